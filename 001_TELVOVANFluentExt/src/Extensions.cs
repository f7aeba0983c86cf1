/*
 * String helpers: FormatWith is String.Format as an extension, and ToCamel lowercases only the
 * first character, turning "InsertAfter" into "insertAfter".
 */
using System;

namespace TELVOVAN.FluentExt
{
	public static class Extensions
	{
		public static string FormatWith(this string format, params object[] args)
		{
			return String.Format(format, args);
		}

		public static string ToCamel(this string value)
		{
			if (value == null)
				return null;
			if (value.Length == 1)
				return value.ToLower();

			return value.Substring(0, 1).ToLower() + value.Substring(1);
		}
	}
}
