namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// Basic button builder. The extra button settings are reached through ToAdvanced.
	/// </summary>
	public abstract class Button<T> : BoxComponent<T> where T : ExtObject
	{
		/// <summary>
		/// Fires when this button is clicked
		/// </summary>
		public static Event Click
		{
			get { return new Event("click"); }
		}

		/// <summary>
		/// True to start disabled.
		/// Default value: false
		/// </summary>
		public new T Disabled(bool disabled)
		{
			// Writes the same "disabled" key as Component<T>.Disabled.
			return base.Disabled(disabled);
		}

		/**
		 * The path to an image to display in the button.
		 * Defaults to: Ext.BLANK_IMAGE_URL (when IconCls is not set).
		 * Example Value: "../shared/icons/fam/cog.png"
		 */

		public T Icon(string icon)
		{
			return Config<T>("icon", icon);
		}

		/**
		 * The side of the Button box to render the icon. Four values are allowed:
		 * - 'top'
		 * - 'right'
		 * - 'bottom'
		 * - 'left'
		 * Defaults to: "left"
		 */

		public T IconAlign(IconAlignment iconAlign)
		{
			// IconAlignment is written lower-cased, so Top becomes "top".
			return Config<T>("iconAlign", iconAlign);
		}

		/**
		 * The button text to be used as innerHTML (html tags are accepted).
		 * Defaults to: undefined
		 */

		public T Text(string text)
		{
			return Config<T>("text", text);
		}

		/// <summary>
		/// Returns advanced ExtJS component.
		/// WARNING: Operation works like a cast (doesn't alter internal <see cref="configDictionary"/>).
		/// You can freely modify it's settings after this operation, and keep track on changes
		/// (both components are connected by reference).
		/// </summary>
		public new AdvancedButton ToAdvanced()
		{
			// Shares the dictionary, so settings made through AdvancedButton land in the same
			// config this Button serializes.
			return new AdvancedButton {configDictionary = configDictionary};
		}

		/**
		 * A string to be used as innerHTML (html tags are accepted) to show in a tooltip when mousing over the button.
		 * Note that a plain string will be shown unless the Quicktips manager is enabled, in which case it will provide richer tooltip code.
		 * Defaults to: undefined. Example Value: 'A description for this button.'
		 */

		public T Tooltip(string tooltip)
		{
			return Config<T>("tooltip", tooltip);
		}

		/**
		 * The type of HTML button to create.
		 * Either 'button', 'submit', or 'reset'.
		 * Defaults to: 'button'.
		 */

		public T Type(ButtonType type)
		{
			// ButtonType is written lower-cased, so Submit becomes "submit".
			return Config<T>("type", type);
		}
	}

	public class Button : Button<Button>
	{
		protected override string ExtNamespace
		{
			// Same Ext class as AdvancedButton, so both emit "new Ext.Button(...)".
			get { return "Ext.Button"; }
		}
	}
}
