using System.Text;
using System.Web;
using System.Linq;
using TELVOVAN.FluentExt.Ext;

namespace TELVOVAN.FluentExt
{
	public static class X
	{
		/// <summary>
		/// Creates script in simple HTML format.
		/// Usage in razor views:
		/// 
		/// @X.ExtScript(component1,...)
		/// </summary>
		/// <param name="components">Components to be defined in global context</param>
		/// <returns>Out of razor code (no need to call Html.Raw(...))</returns>
		public static HtmlString ExtScript(params ExtObject[] components)
		{
			var ret = new StringBuilder();

			// The components are created inside an Ext.onReady callback, so they are constructed
			// only once the page has loaded.
			ret.Append("<script type=\"text/javascript\">\r\n");
			ret.Append("Ext.onReady(function(){\r\n");
			// Each component becomes one "var id=new ...;" line named after its id; a component
			// without an id throws ArgumentNullException here. With no components, the callback
			// body is empty.
			ret.Append(string.Join("\r\n", components.Select(c => c.ToJavascriptVar())));
			ret.AppendLine();
			ret.AppendLine("});");
			ret.Append("</script>");

			// HtmlString stops Razor from encoding the markup again.
			return new HtmlString(ret.ToString());
		}

		public static Button Button(string id = null)
		{
			var button = new Button();

			// Without an id there is no "id" key, and such a button cannot be passed to ExtScript.
			if (id != null)
			{
				button.Id(id);
			}

			return button;
		}
	}
}
