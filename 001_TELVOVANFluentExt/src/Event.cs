/*
 * Event wraps an event name, lowercased on construction and written by JsonEventConverter as a
 * string.
 */
using TELVOVAN.FluentExt.Converters;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt
{
	[JsonConverter(typeof (JsonEventConverter))]
	public sealed class Event
	{
		internal readonly string eventName;

		internal Event(string eventName)
		{
			this.eventName = eventName.ToLower();
		}
	}
}
