namespace TELVOVAN.FluentExt.Ext
{
	/// <summary>
	/// Base Ext component builder
	/// </summary>
	/// <typeparam name="T">Component type returned by the configuration methods</typeparam>
	public abstract class Component<T> : Observable<T> where T : ExtObject
	{
		/// <summary>
		/// Fires after the component is disabled.
		/// </summary>
		public static Event Disable 
		{ 
			// These events are declared only on the basic builders; AdvancedComponent<T> does not
			// inherit them.
			get { return new Event("disable"); } 
		}

		/// <summary>
		/// Fires after the component is enabled.
		/// </summary>
		public static Event Enable
		{ 
			get { return new Event("enable"); } 
		}

		/// <summary>
		/// Fires after the component is shown when calling the setVisible method with true.
		/// </summary>
		public static Event Show
		{ 
			get { return new Event("show"); } 
		}

		/// <summary>
		/// true to disable the component.
		/// Default value: false.
		/// </summary>
		public T Disabled(bool disabled)
		{
			// Button<T>.Disabled hides this setter but writes the same key.
			return Config<T>("disabled", disabled);
		}

		/// <summary>
		/// The label for the field.
		/// Note: Should only be used when this component is rendered by a form layout.
		/// Defaults to undefined.
		/// </summary>
		public T FieldLabel(string fieldLabel)
		{
			return Config<T>("fieldLabel", fieldLabel);
		}

		/// <summary>
		/// The unique id of this component.
		/// Defaults to undefined
		/// </summary>
		public T Id(string id)
		{
			// ToJavascriptVar uses this value as the default JavaScript variable name, through
			// GetId.
			return Config<T>("id", id);
		}

		/// <summary>
		/// Returns advanced ExtJS component.
		/// WARNING: This operation works like a cast (doesn't alter internal <see cref="configDictionary"/>).
		/// You can freely modify it's settings after this operation, and keep track on changes
		/// (both components are connected by reference).
		/// </summary>
		public AdvancedComponent ToAdvanced()
		{
			// Shares the dictionary. The method is not virtual, so the static type decides which
			// ToAdvanced runs; BoxComponent and Button hide it with their own versions.
			return new AdvancedComponent {configDictionary = configDictionary};
		}
	}

	/// <summary>
	/// Actually is added only for ease of use (there should be other basic components)
	/// </summary>
	public class Component : Component<Component>
	{
		protected override string ExtNamespace
		{
			// Same Ext class as AdvancedComponent.
			get { return "Ext.Component"; }
		}
	}
}
