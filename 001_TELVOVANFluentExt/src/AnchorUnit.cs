namespace TELVOVAN.FluentExt
{
	/// <summary>
	/// A text fragment of an anchor value; ToString returns that text unchanged.
	/// </summary>
	public class AnchorUnit
	{
		protected readonly string value;

		protected AnchorUnit(string value)
		{
			this.value = value;
		}

		public static AnchorUnit Auto
		{
			get { return new AnchorUnit("auto"); }
		}

		public static AnchorUnit Bottom
		{
			// Ext's short forms: "b" for bottom and "r" for right.
			get { return new AnchorUnit("b"); }
		}

		public static AnchorUnit Right
		{
			get { return new AnchorUnit("r"); }
		}

		/// <summary>
		/// Fixed number of offset pixels.
		/// Offsetting is done negatively (the smaller the number, the closer to top/left and closer to bottom/right is).
		/// </summary>
		public static AnchorUnit Offset(int offsetValue)
		{
			// Offset(-20) gives "-20".
			return new AnchorUnit(offsetValue.ToString());
		}

		/// <summary>
		/// Ratio (1 to 100)
		/// </summary>
		public static AnchorUnit Percent(uint percentValue)
		{
			// Percent(50) gives "50%". The value is not range-checked, so 150 gives "150%".
			return new AnchorUnit("{0}%".FormatWith(percentValue));
		}

		public override string ToString()
		{
			return value;
		}
	}
}
