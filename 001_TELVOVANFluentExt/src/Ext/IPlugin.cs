namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// A plugin that the caller builds, as a rule its own ExtObject subclass, and gives to
	/// AdvancedComponent&lt;T&gt;.Plugins.
	/// </summary>
	public interface IPlugin
	{
	}
}
