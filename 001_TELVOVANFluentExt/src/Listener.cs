using TELVOVAN.FluentExt.Ext;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt
{
	/// <summary>
	/// One entry of an Observable listeners config. Its ExtNamespace is null, and it is written
	/// only as JSON inside Observable.Listeners.
	/// </summary>
	public sealed class Listener : ExtObject
	{
		internal readonly string eventName;

		private Listener(string eventName)
		{
			this.eventName = eventName;
		}

		public static Listener On(Event @event, Raw handler)
		{
			// Takes the already lower-cased name from the Event. Observable.Listeners uses this
			// name as the dictionary key.
			var listener = new Listener(@event.eventName);

			// The handler goes under "fn", and the option setters below add keys to the same
			// object.
			listener.Config<Listener>("fn", handler);

			return listener;
		}

		/// <summary>
		/// Causes the handler to be scheduled to run in an Ext.util.DelayedTask delayed
		/// by the specified number of milliseconds. If the event fires again within that time,
		/// the original handler is not invoked, but the new handler is scheduled in its place.
		/// </summary>
		public Listener Buffer(uint buffer)
		{
			// Milliseconds; uint rules out negative values.
			return Config<Listener>("buffer", buffer);
		}

		/// <summary>
		/// Causes the handler to be delayed by the specified number of milliseconds.
		/// </summary>
		public Listener Delay(uint delay)
		{
			return Config<Listener>("delay", delay);
		}

		/// <summary>
		/// The scope (this reference) in which the handler function is executed.
		/// </summary>
		public Listener Scope(Raw scope)
		{
			return Config<Listener>("scope", scope);
		}

		/// <summary>
		/// Handle just the next firing of the event, then remove the handler.
		/// </summary>
		public Listener Single()
		{
			// Writes "single":true. No method writes false.
			return Config<Listener>("single", true);
		}

		/// <summary>
		/// The id of the component on which the event must be fired for the handler to be called.
		/// </summary>
		public Listener Target(string targetId)
		{
			// JsonConvert.ToString quotes and escapes the id, so Target("grid1") emits
			// target:Ext.getCmp("grid1") as code.
			return Config<Listener>("target", Raw.Object("Ext.getCmp({0})".FormatWith(JsonConvert.ToString(targetId))));
		}

		/// <summary>
		/// The component on which the event must be fired for the handler to be called.
		/// </summary>
		public Listener Target(Raw target)
		{
			// The Raw overload is written verbatim. Both overloads use the "target" key.
			return Config<Listener>("target", target);
		}

		protected override string ExtNamespace
		{
			get { return null; }
		}
	}
}
