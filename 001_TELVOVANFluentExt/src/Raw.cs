/*
 * Raw marks a value to be emitted verbatim as script rather than as a JSON literal; all three
 * factories set RawValue to true.
 */
using TELVOVAN.FluentExt.Converters;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt
{
	[JsonConverter(typeof(JsonConfigValueConverter))]
	public sealed class Raw
	{
		private Raw()
		{
		}

		public static Raw Function(string value)
		{
			return Object(value);
		}

		public static Raw Object(object value)
		{
			return new Raw {Value = value, RawValue = true};
		}

		public static Raw Script(string value)
		{
			return Object(value);
		}

		/// <summary>
		/// If RawValue is set to false through this setter, the converter writes Value as ordinary
		/// JSON.
		/// </summary>
		public bool RawValue
		{
			get;
			set;
		}

		public object Value
		{
			get;
			set;
		}
	}
}
