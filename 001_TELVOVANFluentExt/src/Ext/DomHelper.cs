namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// Element spec used by AutoEl and Html. It has no Ext class name because it is written only as
	/// a plain object.
	/// </summary>
	public class DomHelper : ExtObject
	{
		/// <summary>
		/// The HTML children definition.
		/// </summary>
		public DomHelper Children(DomHelper[] items)
		{
			// Replaces the whole children list on each call.
			return Config<DomHelper>("children", items);
		}

		/// <summary>
		/// The CSS class name to be assigned to the created element.
		/// </summary>
		public DomHelper Cls(string cssClassName)
		{
			return Config<DomHelper>("cls", cssClassName);
		}

		/// <summary>
		/// The HTML text inside the created element.
		/// </summary>
		public DomHelper Html(string html)
		{
			return Config<DomHelper>("html", html);
		}

		/// <summary>
		/// The tag name of the element to be created
		/// </summary>
		public DomHelper Tag(string tagName)
		{
			return Config<DomHelper>("tag", tagName);
		}

		protected override string ExtNamespace
		{
			get { return null; }
		}
	}
}
