/*
 * Enums whose values go into generated configs; each carries a converter attribute, so Json.NET
 * writes member names as strings instead of numbers. Every enum here uses the lowercase converter
 * except TemplateWriteMode, which uses camel case.
 */
using TELVOVAN.FluentExt.Converters;
using Newtonsoft.Json;

namespace TELVOVAN.FluentExt
{
	/// <summary>
	/// Lowercasing means ArrowAlignment.Bottom is written as "bottom"; renaming any member here
	/// changes the emitted string.
	/// </summary>
	[JsonConverter(typeof (JsonEnumLowerConverter))]
	public enum ArrowAlignment
	{
		Right,
		Bottom
	}

	[JsonConverter(typeof (JsonEnumLowerConverter))]
	public enum ButtonScale
	{
		Small,
		Medium,
		Large
	}

	[JsonConverter(typeof (JsonEnumLowerConverter))]
	public enum ButtonType
	{
		Button,
		Submit,
		Reset
	}

	[JsonConverter(typeof (JsonEnumLowerConverter))]
	public enum HideMode
	{
		Visibility,
		Offsets,
		Display
	}

	[JsonConverter(typeof (JsonEnumLowerConverter))]
	public enum IconAlignment
	{
		Left,
		Top,
		Right,
		Bottom
	}

	[JsonConverter(typeof (JsonEnumLowerConverter))]
	public enum Region
	{
		North,
		West,
		Center,
		East,
		South
	}

	/// <summary>
	/// Camel case keeps the inner capitals, so InsertBefore is written as "insertBefore", whereas
	/// the lowercase converter would give "insertbefore".
	/// </summary>
	[JsonConverter(typeof (JsonEnumCamelConverter))]
	public enum TemplateWriteMode
	{
		Overwrite,
		InsertFirst,
		InsertBefore,
		InsertAfter,
		Append
	}

	[JsonConverter(typeof (JsonEnumLowerConverter))]
	public enum TooltipType
	{
		/// <summary>
		/// QTip is written as "qtip".
		/// </summary>
		QTip,
		Title
	}

	/// <summary>
	/// Registered component types, used as values of the xtype and ptype configs.
	/// </summary>
	[JsonConverter(typeof (JsonEnumLowerConverter))]
	public enum XType
	{
		Box,
		Button,
		ButtonGroup,
		ColorPalette,
		Component,
		Container,
		Cycle,
		DataView,
		DatePicker,
		Editor,
		EditorGrid,
		Flash,
		Grid,
		ListView,
		MultiSlider,
		Panel,
		Progress,
		PropertyGrid,
		Slider,
		Spacer,
		SplitButton,
		TabPanel,
		TreePanel,
		Viewport,
		Window,
		Paging,
		Toolbar,
		/// <summary>
		/// Multiword members lose every capital, so TbFill is written as "tbfill" and ColorPalette
		/// as "colorpalette".
		/// </summary>
		TbFill,
		TbItem,
		TbSeparator,
		TbSpacer,
		TbText,
		Menu,
		ColorMenu,
		DateMenu,
		MenuBaseItem,
		MenuCheckItem,
		MenuItem,
		MenuSeparator,
		MenuTextItem,
		Form,
		Checkbox,
		CheckboxGroup,
		Combo,
		CompositeField,
		DateField,
		DisplayField,
		Field,
		Fieldset,
		Hidden,
		HtmlEditor,
		Label,
		NumberField,
		Radio,
		RadioGroup,
		TextArea,
		TextField,
		TimeField,
		Trigger,
		Chart,
		BarChart,
		CartesianChart,
		ColumnChart,
		LineChart,
		PieChart,
		ArrayStore,
		DirectStore,
		GroupingStore,
		JsonStore,
		Store,
		XmlStore
	}
}
