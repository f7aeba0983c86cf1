/*
 * Each test checks one serialization rule on its own: enum casing, raw versus quoted values, the
 * one config behind both views, the errors for a missing var name or a repeated event, and how a
 * date is written.
 */
using System;
using TELVOVAN.FluentExt;
using TELVOVAN.FluentExt.Ext;
using Xunit;

namespace TELVOVAN.FluentExt.Tests
{
	/// <summary>
	/// The rules that the jobs rest on.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void EnumsAreLowerCasedButTemplateWriteModeIsCamelCased()
		{
			// XType values are lower-cased, but TemplateWriteMode keeps camel case, so InsertFirst
			// becomes insertFirst.
			Assert.Equal("{\"tplWriteMode\":\"insertFirst\",\"xtype\":\"menucheckitem\"}",
				new AdvancedComponent().Xtype(XType.MenuCheckItem).TplWriteMode(TemplateWriteMode.InsertFirst).ToString());
		}

		[Fact]
		public void RawValuesAreUnquotedAndStringsQuoted()
		{
			Assert.Equal("{\"renderTo\":\"main\"}", new AdvancedComponent().RenderTo("main").ToString());
			Assert.Equal("{\"renderTo\":document.body}", new AdvancedComponent().RenderTo(Raw.Object("document.body")).ToString());
		}

		[Fact]
		public void AdvancedAndBasicViewsShareOneConfig()
		{
			var button = new Button().Text("A");
			var advanced = button.ToAdvanced().MinWidth(80);
			// An edit made through the basic view of the advanced view still reaches the first
			// button.
			advanced.ToBasic().Tooltip("T");

			Assert.Equal("{\"minWidth\":80,\"text\":\"A\",\"tooltip\":\"T\"}", button.ToString());
			Assert.Equal(button.ToString(), advanced.ToString());
		}

		[Fact]
		public void AVarWithoutIdOrNameThrows()
		{
			// Neither call has an id to name the var, so both throw ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => new Button().Text("A").ToJavascriptVar());
			Assert.Throws<ArgumentNullException>(() => X.ExtScript(X.Button()));
		}

		[Fact]
		public void TwoListenersForOneEventThrow()
		{
			Assert.Throws<ArgumentException>(() => new Component().Listeners(
				Listener.On(Component.Show, Raw.Function("a")), Listener.On(Component.Show, Raw.Function("b"))));
		}

		[Fact]
		public void ADateInDataIsWrittenAsAJavascriptDate()
		{
			var date = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);

			// The date is written as a Javascript Date built from its milliseconds since the Unix
			// epoch.
			Assert.Equal("{\"data\":{\"when\":new Date(1577934245000)}}", new AdvancedComponent().Data(new { when = date }).ToString());
		}
	}
}
