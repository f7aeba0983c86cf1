/*
 * Serializes Raw values for Json.NET: raw ones are written verbatim as script text, other ones as
 * ordinary JSON values, and reading JSON back is not supported.
 */
using System;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt.Converters
{
	public sealed class JsonConfigValueConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType.Equals(typeof(Raw));
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var rawValue = (Raw) value;

			// Verbatim output lets a function body or expression appear unquoted in the generated
			// JavaScript.
			if (rawValue.RawValue)
			{
				writer.WriteRawValue(rawValue.Value.ToString());
			}
			else
			{
				writer.WriteValue(rawValue.Value);
			}
		}
	}
}
