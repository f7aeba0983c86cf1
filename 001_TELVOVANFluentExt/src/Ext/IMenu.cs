namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// A menu that the caller builds, as a rule its own ExtObject subclass, and gives to
	/// AdvancedButton&lt;T&gt;.Menu.
	/// </summary>
	public interface IMenu
	{
	}
}
