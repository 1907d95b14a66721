using System;
using log4net;
using mshtml;
using mshtml9;
using IHTMLDOMNode = mshtml.IHTMLDOMNode;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9
{
	/// <summary>
	/// Element wrapper built on the IE9 interfaces (IHTMLElement6, IHTMLElement5), and the factory
	/// that picks the most specific wrapper for a native element.
	/// </summary>
	public class Ie9Element : CommonIeElement
	{
		//==========================================================
		#region Variables statiques
		//------------------------------------------------------
		private static readonly ILog Log = LogManager.GetLogger(typeof(Ie9Element));
		#endregion

		#region Constructeurs
		public Ie9Element(IHTMLElement element, IBrowserDocument document)
			: base(element, document)
		{    //------------------------------------------------------    
		}
		#endregion

		//==========================================================
		#region Méthodes
		//------------------------------------------------------
		public override IBrowserNode Create(IHTMLDOMNode node, IBrowserDocument document)
		{    //------------------------------------------------------    
			return new Ie9Node(node, document).Create();
		}

		//------------------------------------------------------
		public override IBrowserElementCollection CreateElementCollection(IHTMLElementCollection collection, IBrowserDocument ownerDocument)
		{    //------------------------------------------------------    
			// The "as" casts give null when the native collection lacks the IE9 interface; that
			// null reaches the collection constructor.
			return new Ie9ElementCollection(collection as IHTMLElementCollection4, ownerDocument);
		}

		//------------------------------------------------------
		public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument)
		{    //------------------------------------------------------    
			return new Ie9NodeCollection(collection as IHTMLDOMChildrenCollection2, ownerDocument);
		}

		//------------------------------------------------------
		public override string GetAttribute(string attributeName)
		{    //------------------------------------------------------    
			// Reads through IHTMLElement6; a native value that is not null is converted with
			// ToString, so non-string attribute values come back as their text form.
			var element6 = _nativeHtmlElement as IHTMLElement6;
			var val = element6.getAttribute(attributeName);
			if (val != null)
				return val.ToString();
			return null;
		}

		//------------------------------------------------------
		public override void SetAttribute(string attributeName, string value)
		{    //------------------------------------------------------    
			var element6 = _nativeHtmlElement as IHTMLElement6;
			// The native setter takes the value by reference as an object, hence the boxed local.
			object val = value;
			element6.setAttribute(attributeName, ref val);
		}

		//------------------------------------------------------
		public override IBrowserElement CreateElement(IHTMLElement element, IBrowserDocument ownerDocument)
		{    //------------------------------------------------------
			try
			{
				if (element == null)
					return null;
				// Order matters: the first interface the element implements wins, so an element
				// implementing several of these gets the earliest match in this list.
				if (element is IHTMLAnchorElement)
					return new Ie9HtmlAnchorElement(element as IHTMLAnchorElement, ownerDocument);
				if (element is IHTMLAreaElement)
					return new Ie9HtmlAreaElement(element as IHTMLAreaElement, ownerDocument);
				if (element is IHTMLBaseElement)
					return new Ie9HtmlBaseElement(element as IHTMLBaseElement, ownerDocument);
				if (element is IHTMLBaseFontElement)
					return new Ie9HtmlBaseFontElement(element as IHTMLBaseFontElement, ownerDocument);
				if (element is IHTMLBodyElement)
					return new Ie9HtmlBodyElement(element as IHTMLBodyElement, ownerDocument);
				if (element is IHTMLBRElement)
					return new Ie9HtmlBrElement(element as IHTMLBRElement, ownerDocument);
				if (element is IHTMLButtonElement)
					return new Ie9HtmlButtonElement(element as IHTMLButtonElement, ownerDocument);
				if (element is IHTMLDivElement)
					return new Ie9HtmlDivElement(element as IHTMLDivElement, ownerDocument);
				if (element is IHTMLDListElement)
					return new Ie9HtmlDListElement(element as IHTMLDListElement, ownerDocument);
				if (element is IHTMLEmbedElement)
					return new Ie9HtmlEmbedElement(element as IHTMLEmbedElement, ownerDocument);
				if (element is IHTMLFieldSetElement)
					return new Ie9HtmlFieldSetElement(element as IHTMLFieldSetElement, ownerDocument);
				if (element is IHTMLFontElement)
					return new Ie9HtmlFontElement(element as IHTMLFontElement, ownerDocument);
				if (element is IHTMLFormElement)
					return new Ie9HtmlFormElement(element as IHTMLFormElement, ownerDocument);
				if (element is IHTMLFrameElement)
					return new Ie9HtmlFrameElement(element as IHTMLFrameElement, ownerDocument);
				if (element is IHTMLFrameSetElement)
					return new Ie9HtmlFrameSetElement(element as IHTMLFrameSetElement, ownerDocument);
				if (element is IHTMLHeadElement)
					return new Ie9HtmlHeadElement(element as IHTMLHeadElement, ownerDocument);
				if (element is IHTMLHRElement)
					return new Ie9HtmlHrElement(element as IHTMLHRElement, ownerDocument);
				if (element is IHTMLHtmlElement)
					return new Ie9HtmlHtmlElement(element as IHTMLHtmlElement, ownerDocument);
				if (element is IHTMLIFrameElement)
					return new Ie9HtmlIFrameElement(element as IHTMLIFrameElement, ownerDocument);
				if (element is IHTMLIsIndexElement)
					return new Ie9HtmlIsIndexElement(element as IHTMLIsIndexElement, ownerDocument);
				if (element is IHTMLInputElement)
					return new Ie9HtmlInputElement(element as IHTMLInputElement, ownerDocument);
				if (element is IHTMLLabelElement)
					return new Ie9HtmlLabelElement(element as IHTMLLabelElement, ownerDocument);
				if (element is IHTMLLegendElement)
					return new Ie9HtmlLegendElement(element as IHTMLLegendElement, ownerDocument);
				if (element is IHTMLLIElement)
					return new Ie9HtmlLiElement(element as IHTMLLIElement, ownerDocument);
				if (element is IHTMLLinkElement)
					return new Ie9HtmlLinkElement(element as IHTMLLinkElement, ownerDocument);
				if (element is IHTMLMapElement)
					return new Ie9HtmlMapElement(element as IHTMLMapElement, ownerDocument);
				if (element is IHTMLMetaElement)
					return new Ie9HtmlMetaElement(element as IHTMLMetaElement, ownerDocument);
				if (element is IHTMLObjectElement)
					return new Ie9HtmlObjectElement(element as IHTMLObjectElement, ownerDocument);
				if (element is IHTMLOListElement)
					return new Ie9HtmlOListElement(element as IHTMLOListElement, ownerDocument);
				if (element is IHTMLOptionElement)
					return new Ie9HtmlOptionElement(element as IHTMLOptionElement, ownerDocument);
				if (element is IHTMLParaElement)
					return new Ie9HtmlParagraphElement(element as IHTMLParaElement, ownerDocument);
				if (element is IHTMLPhraseElement2)
					return new Ie9HtmlModElement(element as IHTMLPhraseElement2, ownerDocument);
				if (element is IHTMLParamElement)
					return new Ie9HtmlParamElement(element as IHTMLParamElement, ownerDocument);
				if (element is IHTMLBlockElement)
					return new Ie9HtmlPreElement(element as IHTMLBlockElement, ownerDocument);
				if (element is IHTMLScriptElement)
					return new Ie9HtmlScriptElement(element as IHTMLScriptElement, ownerDocument);
				if (element is IHTMLSelectElement)
					return new Ie9HtmlSelectElement(element as IHTMLSelectElement, ownerDocument);
				if (element is IHTMLStyleElement)
					return new Ie9HtmlStyleElement(element as IHTMLStyleElement, ownerDocument);
				if (element is IHTMLTableCaption)
					return new Ie9HtmlTableCaptionElement(element as IHTMLTableCaption, ownerDocument);
				if (element is IHTMLTableCell)
					return new Ie9HtmlTableCellElement(element as IHTMLTableCell, ownerDocument);
				if (element is IHTMLTableCol)
					return new Ie9HtmlTableColElement(element as IHTMLTableCol, ownerDocument);
				if (element is IHTMLTable)
					return new Ie9HtmlTableElement(element as IHTMLTable, ownerDocument);
				if (element is IHTMLTableRow)
					return new Ie9HtmlTableRowElement(element as IHTMLTableRow, ownerDocument);
				if (element is IHTMLTableSection)
					return new Ie9HtmlTableSectionElement(element as IHTMLTableSection, ownerDocument);
				if (element is IHTMLTextAreaElement)
					return new Ie9HtmlTextAreaElement(element as IHTMLTextAreaElement, ownerDocument);
				if (element is IHTMLTitleElement)
					return new Ie9HtmlTitleElement(element as IHTMLTitleElement, ownerDocument);
				if (element is IHTMLUListElement)
					return new Ie9HtmlUListElement(element as IHTMLUListElement, ownerDocument);
				if (element is IHTMLImgElement)
					return new Ie9HtmlImageElement(element as IHTMLImgElement, ownerDocument);
				if (element is IHTMLHeaderElement)
					return new Ie9HtmlHeadingElement(element as IHTMLHeaderElement, ownerDocument);
				if (element is IHTMLNoShowElement)
					return new Ie9HtmlNoScriptElement(element as IHTMLNoShowElement, ownerDocument);
				if (element is IHTMLCommentElement)
					return new Ie9HtmlCommentElement(element as IHTMLCommentElement, ownerDocument);
				var type = element.GetType();
				// Each unadapted COM type is logged once per UnknownTypes set, so repeated
				// elements of the same type do not flood the log.
				if (!UnknownTypes.Contains(type))
				{
					Log.Warn("Element type `" + type + "` is not adapted.");
					UnknownTypes.Add(type);
				}
				// An element whose last child is an html element gets no wrapper at all and null
				// is returned; this check runs only for elements that matched no interface above.
				if (element is IHTMLDOMNode && ((IHTMLDOMNode)element).lastChild is IHTMLHtmlElement)
				{
					return null;
				}
				return new Ie9Element(element, ownerDocument);
			}
			catch (Exception ex)
			{
				// Any failure while probing or wrapping is logged and turned into a null result,
				// so callers must handle null both for a null input and for an error.
				Log.Error("", ex);
			}
			return null;
		}
		#endregion

		//==========================================================
		#region Propriétés

		//------------------------------------------------------
		public override string NodeName
		{
			get
			{
				var element6 = _nativeHtmlElement as IHTMLElement6;
				return element6.nodeName;
			}
		}

		//------------------------------------------------------
		public override string TagName
		{
			get
			{
				var element6 = _nativeHtmlElement as IHTMLElement6;
				return element6.tagName;
			}
		}

		//------------------------------------------------------
		public override void RemoveAttribute(string attributeName)
		{    //------------------------------------------------------    
			var element6 = _nativeHtmlElement as IHTMLElement6;
			// Looks up the attribute node first because removal through IHTMLElement6 works on
			// nodes, not names.
			var node = element6.getAttributeNode(attributeName);
			element6.removeAttributeNode(node);
		}

		//------------------------------------------------------
		public override bool HasAttributes
		{
			get
			{
				var element6 = _nativeHtmlElement as IHTMLElement6;
				return element6.hasAttributes();
			}
		}

		//------------------------------------------------------
		public override IBrowserNamedNodeMap Attributes
		{
			get
			{
				// Attributes come through IHTMLElement5, unlike the other members which use
				// IHTMLElement6.
				var element5 = _nativeHtmlElement as IHTMLElement5;
				var attributeCollection = element5.attributes as IHTMLAttributeCollection4;
				return new Ie9AttributeNamedNodeMap(attributeCollection, this, OwnerDocument);
			}
		}
		#endregion

	}
}
