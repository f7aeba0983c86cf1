namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// Builder for the extra Ext.Button settings. Every setter stores one key in the shared config
	/// dictionary and returns this object as T, so calls can be chained. T must be the concrete
	/// subclass, because Config&lt;T&gt; returns this as T and yields null for any other type.
	/// </summary>
	public abstract class AdvancedButton<T> : AdvancedBoxComponent<T> where T : ExtObject
	{
		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.button.Button-event-menuhide
		public static Event MenuHide
		{
			// Each access creates a new Event. Its name is lower-cased in the Event constructor
			// and serialized as a plain string such as "menuhide".
			get { return new Event("menuhide"); }
		}

		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.button.Button-event-menushow
		public static Event MenuShow
		{
			get { return new Event("menushow"); }
		}

		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.button.Button-event-menutriggerout
		public static Event MenuTriggerOut
		{
			get { return new Event("menutriggerout"); }
		}

		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.button.Button-event-menutriggerover
		public static Event MenuTriggerOver
		{
			get { return new Event("menutriggerover"); }
		}

		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.button.Button-event-mouseout
		public static Event MouseOut
		{
			get { return new Event("mouseout"); }
		}

		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.button.Button-event-mouseover
		public static Event MouseOver
		{
			get { return new Event("mouseover"); }
		}

		// http://docs.sencha.com/ext-js/4-0/#!/api/Ext.button.Button-event-toggle
		public static Event Toggle
		{
			get { return new Event("toggle"); }
		}

		/// <summary>
		/// False to not allow a pressed Button to be depressed. Only valid when <see cref="EnableToggle"/> is true.
		/// Default value: true
		/// </summary>
		public T AllowDepress(bool allowDepress)
		{
			// Stored as a JSON boolean and written out even when it equals Ext's default.
			return Config<T>("allowDepress", allowDepress);
		}

		/**
		 * The side of the Button box to render the arrow if the button has an associated menu.
		 * Valid values are 'right' and 'bottom'. Defaults to 'right'.
		 */

		public T ArrowAlign(ArrowAlignment arrowAlign)
		{
			// ArrowAlignment is written lower-cased, so ArrowAlignment.Bottom becomes "bottom".
			return Config<T>("arrowAlign", arrowAlign);
		}

		/**
		 * True if width should be calculated automatically based on text and icon.
		 * Note that a Button with iconAlign "top" or "bottom" will automatically receive a width to fit the text. False to size the button to the commonly set value.
		 * Defaults to: undefined
		 */

		public new T AutoWidth(bool autoWidth)
		{
			// Writes the same "autoWidth" key as the inherited setter, so hiding it changes
			// nothing in the output.
			return base.AutoWidth(autoWidth);
		}

		/**
		 * A CSS selector specifying an element to receive focus within this Button. This is used by e.g. Form when
		 * searching for the first component to receive the focus. If unspecified, the entire button is asked to focus.
		 * Example Value: 'em.icon'
		 */
		public T ButtonSelector(string buttonSelector)
		{
			return Config<T>("buttonSelector", buttonSelector);
		}

		/**
		 * The type of event to map to the button's event handler. Possible values are:
		 * - ENTERKEY
		 * - mousedown
		 * - mouseup
		 * - click
		 * Defaults to: 'click'
		 */

		public T ClickEvent(Event clickEvent)
		{
			// The Event is written by JsonEventConverter as its lower-cased name, so Click gives
			// "click".
			return Config<T>("clickEvent", clickEvent);
		}

		/**
		 * An additional CSS class to apply to the button's main element.
		 * Default value: 'x-btn'
		 */
		public new T Cls(string cls)
		{
			// Writes the same "cls" key as the inherited setter.
			return base.Cls(cls);
		}

		/**
		 * True to enable pressed/not pressed toggling.
		 * Defaults to: false
		 */

		public T EnableToggle(bool enableToggle)
		{
			return Config<T>("enableToggle", enableToggle);
		}

		/**
		 * False to stop the Button from adding mouseover, mouseout and mousedown event handling. Defaults to: true.
		 * Default value: true
		 */

		public T HandleMouseEvents(bool handleMouseEvents)
		{
			return Config<T>("handleMouseEvents", handleMouseEvents);
		}

		/// <summary>
		/// A function called when the button is clicked (can be used instead of click event).
		/// The handler is passed the following parameters:
		/// - <see cref="Button"/>	This Button.
		/// - {Event} e				The click event.
		/// Defaults to: undefined
		/// </summary>
		public T Handler(Raw handler)
		{
			// Raw values are written unquoted, so the handler is emitted as JavaScript code, for
			// example Raw.Function("function(b,e){...}").
			return Config<T>("handler", handler);
		}

		/**
		 * True to start hidden.
		 * Default value: false
		 */
		public new T Hidden(bool hidden)
		{
			return base.Hidden(hidden);
		}

		/**
		 * A CSS class which sets a background image to be used as the icon for this button.
		 * Defaults to: ""
		 */

		public T IconCls(string iconCls)
		{
			return Config<T>("iconCls", iconCls);
		}

		/**
		 * A Menu object that will be shown when the split button arrow is clicked.
		 * Menus that are not yet rendered will be rendered to the body.
		 * Defaults to: undefined
		 */
		public T Menu(IMenu menu)
		{
			// Both Menu overloads write the "menu" key, and the later call replaces the earlier
			// value.
			return Config<T>("menu", menu);
		}

		/**
		 * id of a menu that will be shown when the split button arrow is clicked.
		 * Menus that are not yet rendered will be rendered to the body.
		 * Defaults to: undefined
		 */
		public T Menu(string menuId)
		{
			return Config<T>("menu", menuId);
		}

		/// <summary>
		/// The position to align the menu to.
		/// Defaults to: "tl-bl?"
		/// See the Ext.Element.alignTo method for more details about this value.
		/// </summary>
		public T MenuAlign(string menuAlign)
		{
			return Config<T>("menuAlign", menuAlign);
		}

		/**
		 * The minimum width for this button (only applicable when width is unspecified or <c>AutoWidth(true)</c> is used).
		 * Default value: 18
		 */

		public T MinWidth(uint minWidth)
		{
			// uint rules out negative widths at compile time.
			return Config<T>("minWidth", minWidth);
		}

		/**
		 * If used in a Toolbar, the text to be used if this item is shown in the overflow menu.
		 * Defaults to: undefined
		 */

		public T OverflowText(string overflowText)
		{
			return Config<T>("overflowText", overflowText);
		}

		/// <summary>
		/// True if this button should be rendered in the pressed state.
		/// Default value: false
		/// </summary>
		public T Pressed(bool pressed)
		{
			return Config<T>("pressed", pressed);
		}

		/**
		 * True to repeat fire the click event while the mouse is down.
		 * Defaults to: false
		 */

		public T Repeat(bool repeat)
		{
			return Config<T>("repeat", repeat);
		}

		/**
		 * The size of the Button.
		 * Defaults to: 'small'.
		 */

		public T Scale(ButtonScale scale)
		{
			// ButtonScale is written lower-cased, so Medium becomes "medium".
			return Config<T>("scale", scale);
		}

		/**
		 * The scope in which to execute the handler function.
		 * Defaults to the Button.
		 */

		public T Scope(Raw scope)
		{
			// Emitted as a JavaScript expression, not as a string.
			return Config<T>("scope", scope);
		}

		/**
		 * Set a DOM tabIndex for this button.
		 * Defaults to: undefined
		 */

		public T TabIndex(int tabIndex)
		{
			return Config<T>("tabIndex", tabIndex);
		}

		/// <summary>
		/// Returns basic ExtJS component.
		/// WARNING: Operation works like a cast (doesn't alter internal <see cref="configDictionary"/>).
		/// You can freely modify it's settings after this operation, and keep track on changes
		/// (both components are connected by reference).
		/// </summary>
		public new Button ToBasic()
		{
			// The new Button holds the same dictionary instance, so a later setter on either
			// object shows up in both outputs.
			return new Button {configDictionary = configDictionary};
		}

		/**
		 * The group this toggle button is a member of (only one button per group can be pressed).
		 * Defaults to: undefined
		 */

		public T ToggleGroup(string toggleGroup)
		{
			return Config<T>("toggleGroup", toggleGroup);
		}

		/**
		 * A function called when a Button with <see cref="EnableToggle"/> set to true is clicked.
		 * The function receives two arguments:
		 * - button (<see cref="AdvancedButton"/>) This button.
		 * - state (Boolean) The next state of the button, true means pressed.
		 */

		public T ToggleHandler(Raw toggleHandler)
		{
			return Config<T>("toggleHandler", toggleHandler);
		}

		/**
		 * The type of tooltip to use.
		 * Can be 'qtip' or 'title'.
		 * Defaults to: 'qtip'
		 */

		public T TooltipType(TooltipType tooltipType)
		{
			// TooltipType is written lower-cased, so QTip becomes "qtip".
			return Config<T>("tooltipType", tooltipType);
		}
	}

	/// <summary>
	/// Closes T over itself so every setter returns AdvancedButton and chains keep the concrete
	/// type.
	/// </summary>
	public class AdvancedButton : AdvancedButton<AdvancedButton>
	{
		protected override string ExtNamespace
		{
			// ToConstructor uses this name, giving "new Ext.Button({...})".
			get { return "Ext.Button"; }
		}
	}
}
