namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// Basic box builder with only the common sizing and layout setters.
	/// </summary>
	public abstract class BoxComponent<T> : Component<T> where T : ExtObject
	{
		/// <summary>
		/// How this component is anchored within an anchor layout container (one value for both dimensions).
		/// </summary>
		public T Anchor(AnchorUnit anchor)
		{
			// AnchorUnit.ToString returns its text, so Anchor(AnchorUnit.Percent(50)) stores
			// "50%".
			return Config<T>("anchor", "{0}".FormatWith(anchor));
		}

		/// <summary>
		/// How this component is anchored within an anchor layout container (horizontal and vertical value).
		/// </summary>
		public T Anchor(AnchorUnit horizontalAnchor, AnchorUnit verticalAnchor)
		{
			// Anchor(AnchorUnit.Percent(100), AnchorUnit.Offset(-20)) stores "100% -20",
			// horizontal value first.
			return Config<T>("anchor", "{0} {1}".FormatWith(horizontalAnchor, verticalAnchor));
		}

		/// <summary>
		/// The relative size of this component inside a box layout container.
		/// </summary>
		public T Flex(float flex)
		{
			// A float is written as a JSON number, so 0.5 becomes 0.5.
			return Config<T>("flex", flex);
		}

		/// <summary>
		/// The height of this component in pixels.
		/// </summary>
		public T Height(int height)
		{
			return Config<T>("height", height);
		}

		/// <summary>
		/// Returns advanced ExtJS component.
		/// WARNING: This operation works like a cast (doesn't alter internal <see cref="configDictionary"/>).
		/// You can freely modify it's settings after this operation, and keep track on changes
		/// (both components are connected by reference).
		/// </summary>
		public new AdvancedBoxComponent ToAdvanced()
		{
			// Shares the dictionary with this object. This hides Component<T>.ToAdvanced, so a
			// call through a Component<T> reference returns AdvancedComponent instead.
			return new AdvancedBoxComponent {configDictionary = configDictionary};
		}

		/// <summary>
		/// The width of this component in pixels.
		/// </summary>
		public T Width(uint width)
		{
			return Config<T>("width", width);
		}
	}

	public class BoxComponent : BoxComponent<BoxComponent>
	{
		protected override string ExtNamespace
		{
			get { return "Ext.BoxComponent"; }
		}
	}
}
