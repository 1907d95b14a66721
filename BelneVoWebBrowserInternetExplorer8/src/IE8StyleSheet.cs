/*
 * Adapts a native MSHTML style sheet to IBrowserStyleSheet, passing disabled, href and rules
 * straight through and wrapping related objects on each read. A parent sheet reuses the same
 * owning IE8Document. OwnerNode instead builds a new IE8Document from the owning element's
 * document and the current document's Browser.
 */
using System;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;
	using System.Runtime.InteropServices;

	public sealed class IE8StyleSheet : IBrowserStyleSheet
	{
		private readonly IHTMLStyleSheet _styleSheet;
		private readonly IE8Document _document;
        
		public IE8StyleSheet(IHTMLStyleSheet styleSheet, IE8Document document)
		{
			this._styleSheet = styleSheet;
			Marshal.ChangeWrapperHandleStrength(this._styleSheet, true);
			this._document = document;
		}

		#region IBrowserStyleSheet Members

		public object DomStyleSheet
		{
			get { return this._styleSheet; }
		}

		public bool Disabled
		{
			get
			{
				return _styleSheet.disabled;
			}
			set
			{
				_styleSheet.disabled = value;
			}
		}

		public string Href
		{
			get { return _styleSheet.href; }
		}

		public IBrowserStyleSheet ParentStyleSheet
		{
			get
			{
				// Returns null for a top-level sheet with no parent.
				IHTMLStyleSheet parent = this._styleSheet.parentStyleSheet;
				if (parent == null)
					return null;
				return new IE8StyleSheet(parent, this._document);
			}
		}

		public IBrowserStyleRule OwnerRule
		{
			get { throw new NotSupportedException(); }
		}

		public IBrowserNode OwnerNode
        	{
            		get 
			{ 
				// A new document wrapper is created on every read instead of reusing _document, so
				// the returned node's owner is a different IE8Document instance.
				return IE8Node.Create(this._styleSheet.owningElement as IHTMLDOMNode, new IE8Document(this._styleSheet.owningElement.document as IHTMLDocument, this._document.Browser));
        		}
        	}
	

		public IBrowserStyleRuleCollection CssRules
		{
			get 
			{ 
				// The rule collection wrapper is given only the native rules and no owning
				// document.
				return new IE8StyleRuleCollection(this._styleSheet.rules);
        		}
        	}
	

		#endregion
	}
}
