/*
 * Write-only converter that serializes an Event as a plain JSON string holding its stored name,
 * which the Event constructor has already lowercased.
 */
using System;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt.Converters
{
	public sealed class JsonEventConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType.Equals(typeof (Event));
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(((Event)value).eventName);
		}
	}
}
