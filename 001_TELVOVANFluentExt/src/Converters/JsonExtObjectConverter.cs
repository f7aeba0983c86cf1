using System;
using TELVOVAN.FluentExt.Ext;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt.Converters
{
	/// <summary>
	/// Write-only serializer for ExtObject values nested in another config; it is attached to
	/// ExtObject by the attribute on that class.
	/// </summary>
	public sealed class JsonExtObjectConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return typeof(ExtObject).IsAssignableFrom(objectType);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Configs are only emitted, never parsed back.
			throw new NotSupportedException();
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			// ToString gives the object's own config JSON, so a DomHelper in AutoEl is written as
			// {"tag":"span"} rather than as an empty object.
			writer.WriteRawValue(value.ToString());
		}
	}
}
