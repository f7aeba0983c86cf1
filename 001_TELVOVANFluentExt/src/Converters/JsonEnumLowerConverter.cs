/*
 * Write-only converter that emits any enum as its member name fully lowercased, so ButtonGroup
 * becomes "buttongroup".
 */
using System;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt.Converters
{
	public class JsonEnumLowerConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType.IsEnum;
		}

		/// <summary>
		/// Reading JSON back throws, so this converter serves output only.
		/// </summary>
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(value.ToString().ToLower());
		}
	}
}
