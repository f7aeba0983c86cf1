/*
 * Builds the listeners config as a map from event name to listener; two listeners for one event
 * make ToDictionary throw.
 */
using System.Linq;

namespace TELVOVAN.FluentExt.Ext
{
	public abstract class Observable<T> : ExtObject where T : ExtObject
	{
		public T Listeners(params Listener[] listeners)
		{
			return Config<T>("listeners", listeners.ToDictionary(k => k.eventName, Raw.Object));
		}
	}
}
