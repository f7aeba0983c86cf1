namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// Box-level settings shared by advanced components such as AdvancedButton.
	/// </summary>
	public abstract class AdvancedBoxComponent<T> : AdvancedComponent<T> where T : ExtObject
	{
		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.BoxComponent-event-move
		public static Event Move
		{
			get { return new Event("move"); }
		}

		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.BoxComponent-event-resize
		public static Event Resize
		{
			get { return new Event("resize"); }
		}

		/// <summary>
		/// true to automatically adjust the component's height when the browser window is resized or when its content is modified.
		/// Could make container scrollable, if not used wisely (by this reason this option was directly removed from
		/// <see cref="BoxComponent{T}"/>, and this config is accessible only for advanced components).
		/// Default value: false
		/// </summary>
		public T AutoHeight(bool autoHeight)
		{
			// This setter exists only in the advanced builders; BoxComponent<T> has no AutoHeight.
			return Config<T>("autoHeight", autoHeight);
		}

		/// <summary>
		/// True to use overflow:'auto' and create a browser-native scrollbar when the content area is longer than
		/// the height of the panel, false to clip any overflowing content.
		/// Default value: false
		/// </summary>
		public T AutoScroll(bool autoScroll)
		{
			return Config<T>("autoScroll", autoScroll);
		}

		/// <summary>
		/// true to automatically adjust the component's width when the browser window is resized or when its content is modified.
		/// Could make container scrollable, if not used wisely (by this reason this option was directly removed from
		/// <see cref="BoxComponent{T}"/>, and this config is accessible only for advanced components).
		/// Default value: false
		/// </summary>
		public T AutoWidth(bool autoWidth)
		{
			return Config<T>("autoWidth", autoWidth);
		}

		/**
		 * The maximum value in pixels which this Component will set its height to.
		 * Warning: This will override any size management applied by layout managers.
		 * Default value: 1000000000
		 */

		public T BoxMaxHeight(uint boxMaxHeight)
		{
			// uint rules out negative sizes; the value is written as a JSON number.
			return Config<T>("boxMaxHeight", boxMaxHeight);
		}

		/**
		 * The maximum value in pixels which this Component will set its width to.
		 * Warning: This will override any size management applied by layout managers.
		 * Defaults to: 1000000000
		 */

		public T BoxMaxWidth(uint boxMaxWidth)
		{
			return Config<T>("boxMaxWidth", boxMaxWidth);
		}

		/// <summary>
		/// The minimum value in pixels which this Component will set its height to.
		/// Warning: This will override any size management applied by layout managers.
		/// Default value: 0.
		/// </summary>
		public T BoxMinHeight(uint boxMinHeight)
		{
			return Config<T>("boxMinHeight", boxMinHeight);
		}

		/**
		 * The minimum value in pixels which this Component will set its width to.
		 * Warning: This will override any size management applied by layout managers.
		 * Defaults to: 0
		 */

		public T BoxMinWidth(uint boxMinWidth)
		{
			return Config<T>("boxMinWidth", boxMinWidth);
		}

		/// <summary>
		/// An array of {top, right, bottom, left} values for setting the margins of the element when using the Fit layout manager.
		/// The values are applied with the same syntax as CSS style "TRBL": e.g. "10 5 3 0" (or simply 10).
		/// </summary>
		public T Margins(int margins)
		{
			// One value for all sides, written as a JSON number, while the other overloads write a
			// space-separated string.
			return Config<T>("margins", margins);
		}

		/// <summary>
		/// CSS Style syntax: suggested from CSS example, which says that "the vertical padding takes the first
		/// value and the horizontal one the second". In fact it can be one value for all sides, or one for top
		/// and bottom, one for left right, or one for each side, any other case doesn't require validation.
		/// </summary>
		public T Margins(int topAndBottom, int leftAndRight)
		{
			// Margins(10, 5) stores "10 5": 10 for top and bottom, 5 for left and right.
			return Config<T>("margins", "{0} {1}".FormatWith(topAndBottom, leftAndRight));
		}

		public T Margins(int top, int leftAndRight, int bottom)
		{
			// Margins(10, 5, 3) stores "10 5 3".
			return Config<T>("margins", "{0} {1} {2}".FormatWith(top, leftAndRight, bottom));
		}

		public T Margins(int top, int right, int bottom, int left)
		{
			// Margins(10, 5, 3, 0) stores "10 5 3 0", in top, right, bottom, left order as in CSS.
			return Config<T>("margins", "{0} {1} {2} {3}".FormatWith(top, right, bottom, left));
		}

		/**
		 * The page X position to set this component
		 * Default value: undefined
		 */

		public T PageX(int pageX)
		{
			return Config<T>("pageX", pageX);
		}

		/**
		 * The page Y position to set this component
		 * Default value: undefined
		 */

		public T PageY(int pageY)
		{
			return Config<T>("pageY", pageY);
		}

		/**
		 * Note: this config is only used when this Component is rendered by a Container which has been configured to use the BorderLayout layout manager (e.g. specifying layout:'border').
		 * See BorderLayout.Region for both String and Object forms.
		 * Defaults to: null
		 */

		public T Region(Region region)
		{
			// Region is written lower-cased, so Center becomes "center".
			return Config<T>("region", region);
		}

		/**
		 * A string to be used as innerHTML (html tags are accepted) to show in a tooltip when mousing
		 * over the Tab. If tooltip is specified it takes precedence.
		 * Defaults to: ""
		 */

		public T TabTip(string tabTip)
		{
			return Config<T>("tabTip", tabTip);
		}

		/// <summary>
		/// Returns basic ExtJS component.
		/// WARNING: Operation works like a cast (doesn't alter internal <see cref="configDictionary"/>).
		/// You can freely modify it's settings after this operation, and keep track on changes
		/// (both components are connected by reference).
		/// </summary>
		public new BoxComponent ToBasic()
		{
			// Shares the dictionary with this object, so later changes on either are seen by both.
			return new BoxComponent {configDictionary = configDictionary};
		}

		/// <summary>
		/// The local x (left) position to set for this component (note that this can only be set if this component
		/// is a child of an absolute layout container).
		/// Default value: <see langword="null"/>
		/// </summary>
		public T X(int x)
		{
			return Config<T>("x", x);
		}

		/// <summary>
		/// The local y (top) position to set for this component (note that this can only be set if this component
		/// is a child of an absolute layout container).
		/// Default value: <see langword="null"/>
		/// </summary>
		public T Y(int y)
		{
			return Config<T>("y", y);
		}
	}

	/// <summary>
	/// Concrete builder that closes T over itself.
	/// </summary>
	public class AdvancedBoxComponent : AdvancedBoxComponent<AdvancedBoxComponent>
	{
		protected override string ExtNamespace
		{
			// Uses the same Ext class as BoxComponent; the basic and advanced builders emit the
			// same constructor call and differ only in which setters they offer.
			get { return "Ext.BoxComponent"; }
		}
	}
}
