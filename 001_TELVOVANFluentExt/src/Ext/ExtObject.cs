using System;
using System.Collections.Generic;
using TELVOVAN.FluentExt.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// Configuration object - holds optional parameters which can be used to configure each component. 
	/// </summary>
	[JsonConverter(typeof(JsonExtObjectConverter))]
	public abstract class ExtObject
	{
		// Sorted, for unit testing to be deterministic and make sense.
		// Also results in nice, easier to read debug output in Visual Studio.
		internal SortedDictionary<string, object> configDictionary = new SortedDictionary<string, object>();

		protected abstract string ExtNamespace
		{
			get;
		}

		/// <summary>
		/// For example, new Ext.Button({"id":"b1","text":"OK"}).
		/// </summary>
		public virtual string ToConstructor()
		{
			return "new {0}({1})".FormatWith(ExtNamespace, ToString());
		}

		public string GetId()
		{
			object idValue;
			// Id stores a string, so this returns the id as given, or null when no id is set.
			return configDictionary.TryGetValue("id", out idValue) ? idValue.ToString() : null;
		}

		public string ToJavascriptVar(string varName = null)
		{
			if (varName == null)
			{
				// The id becomes the JavaScript variable name verbatim, so it must be a valid
				// identifier; "my-btn" would make the emitted script invalid.
				varName = GetId();
				
				if (varName == null)
				{
					throw new ArgumentNullException("varName", "The varName argument can be ommited only if this component has an id set");
				}
			}

			return "var {0}={1};".FormatWith(varName, ToConstructor());
		}

		public override string ToString()
		{
			// Keys come out in the SortedDictionary's sorted key order. The converter writes
			// DateTime values as JavaScript Date constructors instead of strings.
			return JsonConvert.SerializeObject(configDictionary, Formatting.None, new JavaScriptDateTimeConverter());
		}

		protected T Config<T>(string key, object value) where T : ExtObject
		{
			// The indexer overwrites, so repeating a setter replaces the earlier value. A null
			// value is stored and written as null.
			configDictionary[key] = value;
			// The as cast yields null when this object is not a T, which breaks chaining.
			return this as T;
		}
	}
}
