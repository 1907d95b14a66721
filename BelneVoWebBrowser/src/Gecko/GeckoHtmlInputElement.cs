/*
 * Exposes a native input element. Each property forwards to the matching native getter and setter,
 * and strings pass through nsString.Get and nsString.Set. GetValue and SetValue override the
 * generic value access and branch on the lower-cased Type. For a checkbox they read or write the
 * checked state as text. Every other type reads or writes the Value attribute.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;


	public class GeckoHtmlInputElement : GeckoElement, IBrowserHtmlInputElement, IValueHtmlElement
	{
		public GeckoHtmlInputElement(nsIDOMHTMLInputElement nativeHtmlElement) : base(nativeHtmlElement) {}

		/// <summary>
		/// Re-casts DomObject on every access, so each property reads the live native element and
		/// not a cached copy.
		/// </summary>
		private nsIDOMHTMLInputElement input
		{
			get { return this.DomObject as nsIDOMHTMLInputElement; }
		}

		#region IBrowserHtmlInputElement Members

		public string Accept
		{
			get { return nsString.Get(input.GetAccept); }
			set { nsString.Set(input.SetAccept, value); }
		}

		public string AccessKey
		{
			get { return nsString.Get(input.GetAccessKey); }
			set { nsString.Set(input.SetAccessKey, value); }
		}

		public string Align
		{
			get { return nsString.Get(input.GetAlign); }
			set { nsString.Set(input.SetAlign, value); }
		}

		public string Alt
		{
			get { return nsString.Get(input.GetAlt); }
			set { nsString.Set(input.SetAlt, value); }
		}

		public bool Checked
		{
			get { return input.GetChecked(); }
			set { input.SetChecked(value); }
		}

		public bool DefaultChecked
		{
			get { return input.GetDefaultChecked(); }
			set { input.SetDefaultChecked(value); }
		}

		public string DefaultValue
		{
			get { return nsString.Get(input.GetDefaultValue); }
			set { nsString.Set(input.SetDefaultValue, value); }
		}

		public bool Disabled
		{
			get { return input.GetDisabled(); }
			set { input.SetDisabled(value); }
		}

		public IBrowserHtmlFormElement Form
		{
			// Wraps the owning form in a new GeckoHtmlFormElement on each read.
			get { return new GeckoHtmlFormElement(input.GetForm()); }
		}

		public int MaxLength
		{
			get { return input.GetMaxLength(); }
			set { input.SetMaxLength(value); }
		}

		public string Name
		{
			get { return nsString.Get(input.GetName); }
			set { nsString.Set(input.SetName, value); }
		}

		public bool ReadOnly
		{
			get { return input.GetReadOnly(); }
			set { input.SetReadOnly(value); }
		}

		public int Size
		{
			get { return input.GetSize(); }
			set { input.SetSize(value); }
		}

		public string Src
		{
			get { return nsString.Get(input.GetSrc); }
			set { nsString.Set(input.SetSrc, value); }
		}

		public string Type
		{
			get { return nsString.Get(input.GetType); }
			set { nsString.Set(input.SetType, value); }
		}

		public string UseMap
		{
			get { return nsString.Get(input.GetUseMap); }
			set { nsString.Set(input.SetUseMap, value); }
		}

		public string Value
		{
			get { return nsString.Get(input.GetValue); }
			set { nsString.Set(input.SetValue, value); }
		}

		public void Select()
		{
			// Forwards to the native select method, whose name is lower-case on the native
			// interface.
			input.select();
		}

		#endregion

		#region IValueHtmlElement Members

		public override string GetValue()
		{
			// Lower-casing makes the match case-insensitive, so a Type of "CheckBox" also takes
			// the checkbox branch.
			string type = (this.Type).ToLower();
			switch (type)
			{
				case "checkbox":
					// The checked state is rendered by bool.ToString as "True" or "False", not as
					// the element's value attribute.
					return input.GetChecked().ToString();
                default:
                    return Value;
			}
		}

		public override bool SetValue(string value)
		{
			string type = (this.Type).ToLower();
			switch (type)
			{
				case "checkbox":
					// bool.Parse accepts "true" or "false" in any case, with surrounding
					// whitespace allowed, and throws on other text. So SetValue("true") checks the
					// box, and GetValue then returns "True", which parses back the same way.
					input.SetChecked(bool.Parse(value));
					break;
				default:
					this.Value = value;
					break;
			}
			// Every path that does not throw returns true.
			return true;
		}

		#endregion
    }
}
