namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// Builder for the full Ext.Component setting set. It derives from Observable&lt;T&gt;, not
	/// Component&lt;T&gt;, so Id, Disabled and FieldLabel are not inherited; convert with ToBasic
	/// to reach them, since the dictionary is shared.
	/// </summary>
	public abstract class AdvancedComponent<T> : Observable<T> where T : ExtObject
	{
		/// <summary>
		/// Fires after a Component has been added to a Container.
		/// Parameters: container, number index
		/// </summary>
		public static Event Added
		{
			// Every event property builds a fresh Event. Two accesses give distinct objects that
			// serialize to the same name.
			get { return new Event("added"); }
		}

		/// <summary>
		/// Fires after the component rendering is finished.
		/// The afterrender event is fired after this Component has been rendered, been postprocesed by any
		/// afterRender method defined for the Component.
		/// </summary>
		public static Event AfterRender
		{
			get { return new Event("afterrender"); }
		}

		/// <summary>
		/// Fires before the component is destroyed.
		/// Return false from an event handler to stop the destroy.
		/// </summary>
		public static Event BeforeDestroy
		{
			// Serialized as "beforedestroy". The Event constructor lower-cases names anyway, so
			// the casing here does not affect output.
			get { return new Event("beforedestroy"); }
		}

		/// <summary>
		/// Fires before the component is hidden when calling the hide method.
		/// Return false from an event handler to stop the hide.
		/// </summary>
		public static Event BeforeHide
		{
			get { return new Event("beforehide"); }
		}

		/// <summary>
		/// Fires before the component is rendered.
		/// Return false from an event handler to stop the render.
		/// </summary>
		public static Event BeforeRender
		{
			get { return new Event("beforerender"); }
		}

		/// <summary>
		/// Fires before the component is shown when calling the show method.
		/// Return false from an event handler to stop the show.
		/// </summary>
		public static Event BeforeShow
		{
			get { return new Event("beforeshow"); }
		}

		/// <summary>
		/// Fires before the state of the object is restored.
		/// </summary>
		public static Event BeforeStateRestore
		{
			get { return new Event("beforestaterestore"); }
		}

		/// <summary>
		/// Fires before the state of the object is saved to the configured state provider.
		/// Return false to stop the save.
		/// </summary>
		public static Event BeforeStateSave
		{
			get { return new Event("beforestatesave"); }
		}

		/// <summary>
		/// Fires after the component is destroyed.
		/// </summary>
		public static Event Destroy
		{
			get { return new Event("destroy"); }
		}

		/// <summary>
		/// Fires after the component is hidden.
		/// Fires after the component is hidden when calling the hide method.
		/// </summary>
		public static Event Hide
		{
			get { return new Event("hide"); }
		}

		/// <summary>
		/// Fires after a Component has been removed from a Container.
		/// Parameters: container, number index
		/// </summary>
		public static Event Removed
		{
			get { return new Event("removed"); }
		}

		/// <summary>
		/// Fires after the component markup is rendered.
		/// Fires after the component is rendered.
		/// The render event is fired after this Component has been rendered but before any layout of the Component
		/// has taken place.
		/// Contrast after the <see cref="AfterRender"/> event which occurs right after the layout event.
		/// </summary>
		public static Event Render
		{
			get { return new Event("render"); }
		}

		/// <summary>
		/// Fires after the state of the object is restored.
		/// </summary>
		public static Event StateRestore
		{
			get { return new Event("staterestore"); }
		}

		/// <summary>
		/// Fires after the state of the object is saved to the configured state provider.
		/// </summary>
		public static Event StateSave
		{
			get { return new Event("statesave"); }
		}

		/**
		 * By default when moving a Component between Containers it is removed from its current Container then
		 * added to the new Container. If this property is set to true, the Component's Element will be moved
		 * from one Container's element to the other using the Element's DOM move method rather that Destroying
		 * the DOM elements and recreating them in the target Container.
		 * Defaults to: false
		 */

		public T AllowDomMove(bool allowDomMove)
		{
			// Written as a JSON boolean under "allowDomMove".
			return Config<T>("allowDomMove", allowDomMove);
		}

		/**
		 * The id of the node, a DOM node or an existing Element corresponding to a DIV that is already present in the document that specifies some structural markup for this component.
		 * When `applyTo` is used, constituent parts of the component can also be specified by id or CSS class name within the main element, and the component being created will attempt to create its internal structure using that markup.
		 * Constituent part ids should be specified using the `idName` property to indicate the class name to use when interrogating the host element.
		 * Using this config, a Component may use an already existing node, or will find the element if the id is specified on the config.
		 * Otherwise it will render itself and append itself to the node specified by the `renderTo` config.
		 * **Notes**
		 *
		 * When using `applyTo`, it's important to remember that all DOM operations must be complete **before** the component is constructed, and should not be undertaken by scripts executing in the body of the HTML file before the construction call.
		 *
		 * If the overall component HTML structure that HTML is not contained in an element, it will not be associated with the `applyTo` target, and must be created using the `renderTo` option.
		 * A config object with an `id` property may be used in place of this property.
		 * Setting this property after construction will have no effect. To bind a Component to an HTML element, see the `[el](http://docs.sencha.com/#!/api/Ext.Component-cfg-el)` config.
		 * Defaults to: undefined
		 */
		public T ApplyTo(string applyTo)
		{
			// The string overload writes a quoted id, such as "main".
			return Config<T>("applyTo", applyTo);
		}

		/**
		 * The id of the node, a DOM node or an existing Element corresponding to a DIV that is already present in the document that specifies some structural markup for this component.
		 * When `applyTo` is used, constituent parts of the component can also be specified by id or CSS class name within the main element, and the component being created will attempt to create its internal structure using that markup.
		 * Constituent part ids should be specified using the `idName` property to indicate the class name to use when interrogating the host element.
		 * Using this config, a Component may use an already existing node, or will find the element if the id is specified on the config.
		 * Otherwise it will render itself and append itself to the node specified by the `renderTo` config.
		 * **Notes**
		 *
		 * When using `applyTo`, it's important to remember that all DOM operations must be complete **before** the component is constructed, and should not be undertaken by scripts executing in the body of the HTML file before the construction call.
		 *
		 * If the overall component HTML structure that HTML is not contained in an element, it will not be associated with the `applyTo` target, and must be created using the `renderTo` option.
		 * A config object with an `id` property may be used in place of this property.
		 * Setting this property after construction will have no effect. To bind a Component to an HTML element, see the `[el](http://docs.sencha.com/#!/api/Ext.Component-cfg-el)` config.
		 * Defaults to: undefined
		 */
		public T ApplyTo(Raw applyTo)
		{
			// The Raw overload writes a JavaScript expression, such as
			// Raw.Object("Ext.get('main')"). Both overloads use the "applyTo" key, and the later
			// call wins.
			return Config<T>("applyTo", applyTo);
		}

		/**
		 * A tag name or DomHelper spec used to create the Element which will
		 * encapsulate this Component.
		 * You do not normally need to specify this. For the base classes Component and
		 * BoxComponent, this defaults to 'div'. The more complex Sencha classes use a more
		 * complex DOM structure specified by their own template
		 * properties.
		 * Specifying `autoEl` as an object creates an `el` instance with the specified properties.
		 * Specifying `autoEl` in a subclass will override the default value on Ext.Component.
		 * If one or more configs has changed from the default value, then `autoEl` will be passed in a `config` object.
		 * Specifying `autoEl` as a string will create an instance of Ext.Element with the resulting el.
		 * In any case any automatically created el that is not an instance of Ext.Element wil be passed in
		 * the `config` object as the `el` option and `autoEl` will be eliminated.
		 *
		 * This option does not apply to Components which are declared as configured objects in a Container.
		 */
		public T AutoEl(string autoEl)
		{
			// The string overload stores a tag name, such as "div".
			return Config<T>("autoEl", autoEl);
		}

		/**
		 * A tag name or DomHelper spec used to create the Element which will
		 * encapsulate this Component.
		 * You do not normally need to specify this. For the base classes Component and
		 * BoxComponent, this defaults to 'div'. The more complex Sencha classes use a more
		 * complex DOM structure specified by their own template
		 * properties.
		 * Specifying `autoEl` as an object creates an `el` instance with the specified properties.
		 * Specifying `autoEl` in a subclass will override the default value on Ext.Component.
		 * If one or more configs has changed from the default value, then `autoEl` will be passed in a `config` object.
		 * Specifying `autoEl` as a string will create an instance of Ext.Element with the resulting el.
		 * In any case any automatically created el that is not an instance of Ext.Element wil be passed in
		 * the `config` object as the `el` option and `autoEl` will be eliminated.
		 *
		 * This option does not apply to Components which are declared as configured objects in a Container.
		 */
		public T AutoEl(DomHelper autoEl)
		{
			// Shares the "autoEl" key with the string overload; whichever is called last is the
			// one serialized.
			return Config<T>("autoEl", autoEl);
		}

		/**
		 * true to automatically call the show method after the component is rendered.
		 * Defaults to: false
		 */

		public T AutoShow(bool autoShow)
		{
			return Config<T>("autoShow", autoShow);
		}

		/// <summary>
		/// An array of events that, when fired, should be bubbled to any parent container.
		/// Defaults to <see langword="null"/>
		/// </summary>
		public T BubbleEvents(params Event[] bubbleEvents)
		{
			// The Event array is written as lower-case name strings, so BubbleEvents(Added,
			// Removed) gives ["added","removed"]. A call with no arguments stores an empty array;
			// it does not remove the key.
			return Config<T>("bubbleEvents", bubbleEvents);
		}

		/**
		 * An extra CSS class to add to the div.x-clear element when doing raw Template
		 * layouts that don't use child frames. Currently applies only to SimpleTemplates
		 * and DDView.
		 * Defaults to: 'x-form-clear-left'
		 */

		public T ClearCls(string clearCls)
		{
			return Config<T>("clearCls", clearCls);
		}

		/**
		 * An optional extra CSS class that will be added to this Component's Element.
		 * This can be useful for adding customized styles to the Component or any of its children using standard CSS rules.
		 * Defaults to: ""
		 */

		public T Cls(string cls)
		{
			// AdvancedButton.Cls hides this setter but writes the same "cls" key.
			return Config<T>("cls", cls);
		}

		/**
		 * The id of an existing HTML node to be used as the Components content.
		 * Using this config, Margins, padding, and border settings of the content element will be ignored, as they are only
		 * meaningful if the content will be populated by the layout of a container.
		 * See <see cref="Html(string)"/>
		 */

		public T ContentEl(string contentEl)
		{
			return Config<T>("contentEl", contentEl);
		}

		/**
		 * An optional extra CSS class that will be used when this Component is rendered.
		 * Same as <see cref="Cls"/> but repeated classes will not be taken into account.
		 * Defaults to: undefined
		 */

		public T CtCls(string ctCls)
		{
			return Config<T>("ctCls", ctCls);
		}

		/// <summary>
		/// Arbitrary data that can be associated with this component.
		/// For example:
		/// component.config("data", new { first: "fooname", last: "lastname" });
		/// </summary>
		public T Data(object data)
		{
			// Serialized by Json.NET's default rules, so new { first = "a" } becomes
			// {"first":"a"}.
			return Config<T>("data", data);
		}

		/// <summary>
		/// CSS class added to the component when it is disabled.
		/// Default value: 'x-item-disabled'
		/// </summary>
		public T DisabledClass(string disabledClass)
		{
			return Config<T>("disabledClass", disabledClass);
		}

		/**
		 * Render this component hidden (default is false). If true, the hide: isHidden
		 * config will be used to hide the component.
		 * Defaults to: undefined
		 */

		public T Hidden(bool hidden)
		{
			// AdvancedButton.Hidden hides this setter but writes the same "hidden" key.
			return Config<T>("hidden", hidden);
		}

		/// <summary>
		/// True to completely hide the label element of this component when it is rendered by a form layout.
		/// Defaults to: false
		/// </summary>
		public T HideLabel(bool hideLabel)
		{
			return Config<T>("hideLabel", hideLabel);
		}

		/**
		 * A String which specifies how this Components hidden state should be managed. Defaults to 'display'.
		 */

		public T HideMode(HideMode hideMode)
		{
			// HideMode is written lower-cased, so Offsets becomes "offsets".
			return Config<T>("hideMode", hideMode);
		}

		/**
		 * True to hide and show the component's container when hide/show is called on the component, false to
		 * hide and show the component itself (the default). Defaults to false.
		 */

		public T HideParent(bool hideParent)
		{
			return Config<T>("hideParent", hideParent);
		}

		/// <summary>
		/// An HTML fragment, or A DomHelper specification to use as the layout element content.
		/// The HTML content is added after the component is rendered, replacing any existing element content.
		/// </summary>
		public T Html(string html)
		{
			// Both Html overloads write the "html" key, and the later call replaces the earlier
			// one.
			return Config<T>("html", html);
		}

		/// <summary>
		/// An HTML fragment, or A DomHelper specification to use as the layout element content.
		/// The HTML content is added after the component is rendered, replacing any existing element content.
		/// </summary>
		public T Html(DomHelper html)
		{
			// Takes a DomHelper spec instead of markup text; this overload overwrites any earlier
			// Html(string) value.
			return Config<T>("html", html);
		}

		/// <summary>
		/// An additional CSS class to apply to items within this layout (defaults to '').
		/// Applies only when this component is rendered by a form layout.
		/// Default value: undefined
		/// </summary>
		public T ItemCls(string itemCls)
		{
			return Config<T>("itemCls", itemCls);
		}

		/// <summary>
		/// An itemId can be used as an alternative way to get a reference to a component
		/// when no object reference is available.
		/// Since itemIds are an index to the container's internal MixedCollection,
		/// the itemId can be duplicated (useful for radio buttons in a different containers).
		/// </summary>
		public T ItemId(string itemId)
		{
			return Config<T>("itemId", itemId);
		}

		/// <summary>
		/// The separator to use between the label and the field. Should only be used when this component
		/// is rendered by a form layout.
		/// </summary>
		public T LabelSeparator(string labelSeparator)
		{
			return Config<T>("labelSeparator", labelSeparator);
		}

		/// <summary>
		/// A CSS style specification string to apply directly to this field's label.
		/// Defaults to undefined.
		///	Note: Should only be used when this component is rendered by a form layout.
		/// </summary>
		public T LabelStyle(string labelStyle)
		{
			return Config<T>("labelStyle", labelStyle);
		}

		/// <summary>
		/// An optional extra CSS class that will be added to this component's Element when the mouse moves
		/// over the Element, and removed when the mouse moves out.
		/// </summary>
		public T OverCls(string overCls)
		{
			return Config<T>("overCls", overCls);
		}

		/// <summary>
		/// An array of plugins to be added to this component.
		/// </summary>
		public T Plugins(params IPlugin[] plugins)
		{
			// A call with no arguments stores an empty array; it does not clear the key.
			return Config<T>("plugins", plugins);
		}

		/**
		 * The registered ptype of this component when it is used as a plugin.
		 */

		public T Ptype(XType ptype)
		{
			// XType is written lower-cased, so SplitButton becomes "splitbutton".
			return Config<T>("ptype", ptype);
		}

		/// <summary>
		/// The component reference for this component.
		/// Default value: undefined.
		/// </summary>
		public T Ref(string @ref)
		{
			return Config<T>("ref", @ref);
		}

		/**
		 * The id of the node, a DOM node or an existing  Element that will be the parent
		 * node the Component's element. If this is not  specified it will be rendered
		 * as part of the Container's layout.
		 * Ignored if the Component is floating or independent of the view (ie an ownerCmp).
		 * Defaults to: undefined
		 */

		public T RenderTo(string renderTo)
		{
			// RenderTo("main") writes "main" as a quoted string.
			return Config<T>("renderTo", renderTo);
		}

		/**
		 * The id of the node, a DOM node or an existing  Element that will be the parent
		 * node the Component's element. If this is not  specified it will be rendered
		 * as part of the Container's layout.
		 * Ignored if the Component is floating or independent of the view (ie an ownerCmp).
		 * Defaults to: undefined
		 */
		public T RenderTo(Raw renderTo)
		{
			// RenderTo(Raw.Object("Ext.getBody()")) writes the expression unquoted. Both overloads
			// use the "renderTo" key.
			return Config<T>("renderTo", renderTo);
		}

		/**
		 * An array of events that, when fired, should trigger this component's state to be saved if state
		 * handling is enabled.
		 * Defaults to: ["beforeshow"]
		 */

		public T StateEvents(params Event[] stateEvents)
		{
			// Replaces the whole list. Repeated calls do not append events to it.
			return Config<T>("stateEvents", stateEvents);
		}

		/**
		 * true to make this Component restore its state from the state provider on startup and save it
		 * when one of the state events fires.
		 */

		public T Stateful(bool stateful)
		{
			return Config<T>("stateful", stateful);
		}

		/**
		 * The unique id for this component to use for state management purposes (defaults to the component id if one was set).
		 * Defaults to: undefined
		 */

		public T StateId(string stateId)
		{
			return Config<T>("stateId", stateId);
		}

		/**
		 * A custom style specification to be applied to this component's Element.
		 * Should be a valid argument to Ext.Element.applyStyles.
		 * Defaults to: undefined. Example Value: "background-color: yellow"
		 */
		public T Style(string style)
		{
			return Config<T>("style", style);
		}

		/// <summary>
		/// Returns basic ExtJS component.
		/// WARNING: Operation works like a cast (doesn't alter internal <see cref="configDictionary"/>).
		/// You can freely modify it's settings after this operation, and keep track on changes
		/// (both components are connected by reference).
		/// </summary>
		public Component ToBasic()
		{
			// The Component shares the dictionary. Keys set here that Component has no setter for
			// are still serialized.
			return new Component {configDictionary = configDictionary};
		}

		/// <summary>
		/// The template method used when updating the content area of the component with its template.
		/// Defaults to: 'overwrite'
		/// </summary>
		public T TplWriteMode(TemplateWriteMode tplWriteMode)
		{
			// TemplateWriteMode uses the camel-case converter, so InsertFirst becomes
			// "insertFirst" rather than "insertfirst".
			return Config<T>("tplWriteMode", tplWriteMode);
		}

		/// <summary>
		/// The registered xtype used to create this component lazily.
		/// </summary>
		public T Xtype(XType xtype)
		{
			// XType is written lower-cased, so EditorGrid becomes "editorgrid".
			return Config<T>("xtype", xtype);
		}
	}

	/// <summary>
	/// Concrete builder that closes T over itself.
	/// </summary>
	public class AdvancedComponent : AdvancedComponent<AdvancedComponent>
	{
		protected override string ExtNamespace
		{
			// Same Ext class as Component; the builders differ only in their setters.
			get { return "Ext.Component"; }
		}
	}
}
