/*
 * Write-only converter that emits any enum as its member name with the first letter lowercased, so
 * InsertBefore becomes "insertBefore"; reading JSON back throws.
 */
using System;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt.Converters
{
	public class JsonEnumCamelConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType.IsEnum;
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			// The enum's name comes from ToString, so renaming a member changes the emitted
			// string.
			writer.WriteValue(value.ToString().ToCamel());
		}
	}
}
