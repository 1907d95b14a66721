#region Using Directives


using BelneVo.WebBrowser.Base;

#endregion


namespace BelneVo.WebBrowser.Gecko
{
	/// <summary>
	/// An attribute of a Node
	/// </summary>
	public class GeckoAttribute : GeckoNode, IBrowserNode
	{
		#region Member Variables
		/// <summary>
		/// Kept as nsIDOMAttr next to the base nsIDOMNode, so attribute members need no re-query.
		/// </summary>
		private readonly nsIDOMAttr _domAttr;
		#endregion
		
		#region Constructors
		public GeckoAttribute(nsIDOMAttr attr)
			: base(attr)
		{
			_domAttr = attr;
		}
		#endregion
		
		#region Methods
		internal static GeckoAttribute Create(nsIDOMAttr attr)
		{
			// Null in gives null out, matching GeckoNode.Create.
			if (attr != null)
			{
				return new GeckoAttribute(attr);
			}
			return null;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// The name of this attribute.
		/// </summary>
		public string Name
		{
			get
			{
				return nsString.Get(
					new nsString.StringAttributeUnicode(_domAttr.GetName)
				);
			}
		}

		/// <summary>
		/// The value of this attribute.
		/// </summary>
		public string Value
		{
			get
			{
				return nsString.Get(
					new nsString.StringAttributeUnicode(_domAttr.GetValue)
				);
			}
			set
			{
				nsString.Set(
					new nsString.StringAttributeUnicode(_domAttr.SetValue), value
				);
			}
		}

		/// <summary>
		/// If this attribute was explicitly given a value in the original document, this is true; otherwise, it is false.
		/// </summary>
		public bool Specified
		{
			get
			{
				return _domAttr.GetSpecified();
			}
		}

		/// <summary>
		/// The node this attribute is associated with.
		/// </summary>
		public GeckoElement OwnerElement
		{
			get
			{
				// This is a safe COM cast. It yields null when the owner is not an HTML element.
				return GeckoElement.Create(_domAttr.GetOwnerElement() as nsIDOMHTMLElement);
			}
		}
		#endregion
	}
}
