/*
 * Each test drives one job through the fluent builders and checks the exact output, which is
 * config JSON from ToString, a var statement, a constructor call or a whole page script. The
 * expected strings show the library's rules. Config keys come out in alphabetical order, whatever
 * order the calls set them in. Listeners keep the order they were given. Raw values are written
 * unquoted. ToAdvanced and ToBasic switch views while the chain keeps adding to one config.
 */
using System;
using TELVOVAN.FluentExt;
using TELVOVAN.FluentExt.Ext;
using Xunit;

namespace TELVOVAN.FluentExt.Tests
{
	/// <summary>
	/// One test for each job in JOBS.md, through the library's public calls.
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void PrintsTheConsoleProgramsBox()
		{
			var bc = new BoxComponent();
			// Keys are set out of order here so the expected JSON shows the sorting: allowDomMove
			// is set last but comes first, while show stays ahead of enable inside listeners.
			bc.Id("Something")
				.Listeners(
					Listener.On(Component<Component>.Show, Raw.Function("alert")),
					Listener.On(Component<Component>.Enable, Raw.Function("onEnable")))
				.Width(300)
				.ToAdvanced()
				.BoxMaxHeight(100)
				.ToBasic()
				.Anchor(AnchorUnit.Auto)
				.ToAdvanced()
				.AllowDomMove(false);

			// With no name given, ToJavascriptVar takes the id, Something, as the variable name.
			Assert.Equal("var Something=new Ext.BoxComponent({\"allowDomMove\":false,\"anchor\":\"auto\",\"boxMaxHeight\":100,\"id\":\"Something\",\"listeners\":{\"show\":{\"fn\":alert},\"enable\":{\"fn\":onEnable}},\"width\":300});", bc.ToJavascriptVar());
		}

		[Fact]
		public void WritesAPagesScript()
		{
			var button = X.Button("ok").Text("OK");
			var box = new BoxComponent().Id("box").Height(20);

			// ExtScript puts the var statements of its arguments, in argument order, inside one
			// Ext.onReady function within a script tag.
			Assert.Equal("<script type=\"text/javascript\">\r\nExt.onReady(function(){\r\n"
				+ "var ok=new Ext.Button({\"id\":\"ok\",\"text\":\"OK\"});\r\nvar box=new Ext.BoxComponent({\"height\":20,\"id\":\"box\"});"
				+ Environment.NewLine + "});" + Environment.NewLine + "</script>", X.ExtScript(button, box).ToHtmlString());
			Assert.Equal("ok", button.GetId());
			// ToConstructor gives the same call without the var and semicolon, and
			// ToJavascriptVar("b") uses the given name in place of the id.
			Assert.Equal("new Ext.Button({\"id\":\"ok\",\"text\":\"OK\"})", button.ToConstructor());
			Assert.Equal("var b=new Ext.Button({\"id\":\"ok\",\"text\":\"OK\"});", button.ToJavascriptVar("b"));
		}

		[Fact]
		public void ConfiguresAButton()
		{
			var button = new Button().Text("Save").Icon("save.png").IconAlign(IconAlignment.Top).Tooltip("Saves")
				.Type(ButtonType.Submit).Disabled(true)
				.ToAdvanced().Handler(Raw.Function("save")).Menu("m1").Scale(ButtonScale.Large).EnableToggle(true)
				.ToggleGroup("g").ClickEvent(Button.Click).ArrowAlign(ArrowAlignment.Bottom).TooltipType(TooltipType.QTip)
				.ToBasic();

			// Enum arguments are written lower-cased: IconAlignment.Top becomes top and
			// TooltipType.QTip becomes qtip.
			Assert.Equal("{\"arrowAlign\":\"bottom\",\"clickEvent\":\"click\",\"disabled\":true,\"enableToggle\":true,\"handler\":save,"
				+ "\"icon\":\"save.png\",\"iconAlign\":\"top\",\"menu\":\"m1\",\"scale\":\"large\",\"text\":\"Save\",\"toggleGroup\":\"g\","
				+ "\"tooltip\":\"Saves\",\"tooltipType\":\"qtip\",\"type\":\"submit\"}", button.ToString());
		}

		[Fact]
		public void ConfiguresComponentsAndBoxes()
		{
			// Margins(10, 5, 3, 0) is written as the single string 10 5 3 0, and each event list
			// becomes a JSON array of event names.
			var box = new AdvancedBoxComponent().Margins(10, 5, 3, 0).Region(Region.Center).HideMode(HideMode.Offsets)
				.Xtype(XType.EditorGrid).Ptype(XType.TbFill).TplWriteMode(TemplateWriteMode.InsertAfter)
				.BubbleEvents(AdvancedComponent.Added, AdvancedComponent.Removed).StateEvents(AdvancedComponent.BeforeShow)
				.RenderTo(Raw.Object("Ext.getBody()")).ApplyTo(Raw.Object("Ext.get('main')"))
				.ToBasic().Anchor(AnchorUnit.Percent(100), AnchorUnit.Offset(-20)).Flex(0.5f);
			var component = new Component().Id("c").FieldLabel("Name").Disabled(true).ToAdvanced().ItemId("i");

			// The two anchor units are joined by a space: Percent(100) gives 100% and Offset(-20)
			// gives -20.
			Assert.Equal("{\"anchor\":\"100% -20\",\"applyTo\":Ext.get('main'),\"bubbleEvents\":[\"added\",\"removed\"],\"flex\":0.5,"
				+ "\"hideMode\":\"offsets\",\"margins\":\"10 5 3 0\",\"ptype\":\"tbfill\",\"region\":\"center\",\"renderTo\":Ext.getBody(),"
				+ "\"stateEvents\":[\"beforeshow\"],\"tplWriteMode\":\"insertAfter\",\"xtype\":\"editorgrid\"}", box.ToString());
			Assert.Equal("{\"disabled\":true,\"fieldLabel\":\"Name\",\"id\":\"c\",\"itemId\":\"i\"}", component.ToString());
			// Right and Bottom are written in their short forms, r and b.
			Assert.Equal("{\"anchor\":\"r b\"}", new BoxComponent().Anchor(AnchorUnit.Right, AnchorUnit.Bottom).ToString());
		}

		[Fact]
		public void AttachesListeners()
		{
			var button = X.Button("b").Listeners(
				Listener.On(Button.Click, Raw.Function("onClick")).Buffer(50).Delay(10).Scope(Raw.Object("this")).Single().Target("grid1"),
				Listener.On(AdvancedButton.MenuHide, Raw.Function("onHide")).Target(Raw.Object("panel")));

			// A string Target is wrapped as Ext.getCmp("grid1"), a raw Target is written as it is,
			// and Single() adds single:true.
			Assert.Equal("{\"id\":\"b\",\"listeners\":{\"click\":{\"buffer\":50,\"delay\":10,\"fn\":onClick,\"scope\":this,\"single\":true,"
				+ "\"target\":Ext.getCmp(\"grid1\")},\"menuhide\":{\"fn\":onHide,\"target\":panel}}}", button.ToString());
		}

		[Fact]
		public void DescribesElementContent()
		{
			var list = new DomHelper().Tag("ul").Cls("list").Children(new[] { new DomHelper().Tag("li").Html("a"), new DomHelper().Tag("li").Html("b") });

			// Both DomHelper values, nested children included, are written as their own config
			// objects.
			Assert.Equal("{\"autoEl\":{\"cls\":\"note\",\"tag\":\"span\"},\"html\":{\"children\":[{\"html\":\"a\",\"tag\":\"li\"},{\"html\":\"b\",\"tag\":\"li\"}],\"cls\":\"list\",\"tag\":\"ul\"}}",
				new AdvancedBoxComponent().AutoEl(new DomHelper().Tag("span").Cls("note")).Html(list).ToString());
		}

		/// <summary>
		/// A menu of the caller's own, as IMenu expects; Items stores its buttons under the items
		/// key through Config&lt;Menu&gt;.
		/// </summary>
		private class Menu : ExtObject, IMenu
		{
			public Menu Items(params ExtObject[] items)
			{
				return Config<Menu>("items", items);
			}

			protected override string ExtNamespace
			{
				get { return "Ext.menu.Menu"; }
			}
		}

		/// <summary>
		/// A plugin of the caller's own whose constructor sets only ptype, so each instance is
		/// written as a lone ptype object.
		/// </summary>
		private class Plugin : ExtObject, IPlugin
		{
			public Plugin(string ptype)
			{
				Config<Plugin>("ptype", ptype);
			}

			protected override string ExtNamespace
			{
				get { return null; }
			}
		}

		[Fact]
		public void AttachesACallersMenuAndPlugins()
		{
			var menu = new Menu().Items(new Button().Text("One"), new Button().Text("Two"));

			// The menu and plugins are written inline as their config JSON, with no constructor
			// call around them, and Plugins keeps argument order.
			Assert.Equal("{\"id\":\"m\",\"menu\":{\"items\":[{\"text\":\"One\"},{\"text\":\"Two\"}]},\"plugins\":[{\"ptype\":\"p1\"},{\"ptype\":\"p2\"}]}",
				X.Button("m").ToAdvanced().Menu(menu).Plugins(new Plugin("p1"), new Plugin("p2")).ToString());
		}
	}
}
