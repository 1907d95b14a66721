/*
 * Adapts native IE elements to the browser element interfaces. CreateElement is the factory: it
 * tests the native element against a fixed run of mshtml interfaces and returns the matching
 * Ie8Html wrapper, falling back to a plain Ie8Element for kinds it does not recognise. Attribute
 * reads, writes and maps go through the IHTMLElement5 view of the native element. Native
 * child-node and element collections are wrapped in Ie8NodeCollection and Ie8ElementCollection.
 */
using System;
using log4net;
using mshtml;
using mshtml8;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public class Ie8Element : CommonIeElement
	{
		/// <summary>
		/// Shared by all instances; it records the unknown-type warning and any failure inside
		/// CreateElement.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(typeof (Ie8Element));

		public Ie8Element(IHTMLElement element, IBrowserDocument document) : base(element, document)
		{
		}

		/// <summary>
		/// Retrieves the value of an attribute
		/// </summary>
		public override string GetAttribute(string attributeName)
		{
			// getAttribute returns an object; a null result stays null, and anything else is
			// turned to text with ToString.
			var attrValue = ((IHTMLElement5)_nativeHtmlElement).getAttribute(attributeName);
			return null == attrValue ? null : attrValue.ToString();
		}

		/// <summary>
		/// Sets an attribute value
		/// </summary>
		/// <param name="attributeName">The name of the attribute to set</param>
		/// <param name="value">Attribute value to set; a string is used, default is null</param>
		public override void SetAttribute(string attributeName, string value)
		{
			((IHTMLElement5)_nativeHtmlElement).setAttribute(attributeName, value);
		}

		/// <summary>
		/// Builds a temporary Ie8Node around the native node and returns what its Create gives,
		/// leaving the choice of wrapper to Ie8Node.
		/// </summary>
		public override IBrowserNode Create(IHTMLDOMNode nativeDomNode, IBrowserDocument ownerDocument)
		{
			return new Ie8Node(nativeDomNode, ownerDocument).Create();
		}


		/// <summary>
		/// Order matters: the tests run top to bottom and the first interface the native object
		/// supports decides the wrapper. An element that exposes more than one of these interfaces
		/// therefore gets the earliest match. Null input gives null.
		/// </summary>
		public override IBrowserElement CreateElement(IHTMLElement element, IBrowserDocument ownerDocument)
		{
			try
			{
				if (null == element)
					return null;
				if (element is IHTMLAnchorElement)
					return new Ie8HtmlAnchorElement(element as IHTMLAnchorElement, ownerDocument);
				if (element is IHTMLAreaElement)
					return new Ie8HtmlAreaElement(element as IHTMLAreaElement, ownerDocument);
				if (element is IHTMLBaseElement)
					return new Ie8HtmlBaseElement(element as IHTMLBaseElement, ownerDocument);
				if (element is IHTMLBaseFontElement)
					return new Ie8HtmlBaseFontElement(element as IHTMLBaseFontElement, ownerDocument);
				if (element is IHTMLBodyElement)
					return new Ie8HtmlBodyElement(element as IHTMLBodyElement, ownerDocument);
				if (element is IHTMLBRElement)
					return new Ie8HtmlBrElement(element as IHTMLBRElement, ownerDocument);
				if (element is IHTMLButtonElement)
					return new Ie8HtmlButtonElement(element as IHTMLButtonElement, ownerDocument);
				if (element is IHTMLDivElement)
					return new Ie8HtmlDivElement(element as IHTMLDivElement, ownerDocument);
				if (element is IHTMLDListElement)
					return new Ie8HtmlDListElement(element as IHTMLDListElement, ownerDocument);
				if (element is IHTMLEmbedElement)
					return new Ie8HtmlEmbedElement(element as IHTMLEmbedElement, ownerDocument);
				if (element is IHTMLFieldSetElement)
					return new Ie8HtmlFieldSetElement(element as IHTMLFieldSetElement, ownerDocument);
				if (element is IHTMLFontElement)
					return new Ie8HtmlFontElement(element as IHTMLFontElement, ownerDocument);
				if (element is IHTMLFormElement)
					return new Ie8HtmlFormElement(element as IHTMLFormElement, ownerDocument);
				if (element is IHTMLFrameElement)
					return new Ie8HtmlFrameElement(element as IHTMLFrameElement, ownerDocument);
				if (element is IHTMLFrameSetElement)
					return new Ie8HtmlFrameSetElement(element as IHTMLFrameSetElement, ownerDocument);
				if (element is IHTMLHeadElement)
					return new Ie8HtmlHeadElement(element as IHTMLHeadElement, ownerDocument);
				if (element is IHTMLHRElement)
					return new Ie8HtmlHRElement(element as IHTMLHRElement, ownerDocument);
				if (element is IHTMLHtmlElement)
					return new Ie8HtmlHtmlElement(element as IHTMLHtmlElement, ownerDocument);
				if (element is IHTMLIFrameElement)
					return new Ie8HtmlIFrameElement(element as IHTMLIFrameElement, ownerDocument);
				if (element is IHTMLIsIndexElement)
					return new Ie8HtmlIsIndexElement(element as IHTMLIsIndexElement, ownerDocument);
				if (element is IHTMLInputElement)
					return new Ie8HtmlInputElement(element as IHTMLInputElement, ownerDocument);
				if (element is IHTMLLabelElement)
					return new Ie8HtmlLabelElement(element as IHTMLLabelElement, ownerDocument);
				if (element is IHTMLLegendElement)
					return new Ie8HtmlLegendElement(element as IHTMLLegendElement, ownerDocument);
				if (element is IHTMLLIElement)
					return new Ie8HtmlLiElement(element as IHTMLLIElement, ownerDocument);
				if (element is IHTMLLinkElement)
					return new Ie8HtmlLinkElement(element as IHTMLLinkElement, ownerDocument);
				if (element is IHTMLMapElement)
					return new Ie8HtmlMapElement(element as IHTMLMapElement, ownerDocument);
				if (element is IHTMLMetaElement)
					return new Ie8HtmlMetaElement(element as IHTMLMetaElement, ownerDocument);
				if (element is IHTMLObjectElement)
					return new Ie8HtmlObjectElement(element as IHTMLObjectElement, ownerDocument);
				if (element is IHTMLOListElement)
					return new Ie8HtmlOListElement(element as IHTMLOListElement, ownerDocument);
				if (element is IHTMLOptionElement)
					return new Ie8HtmlOptionElement(element as IHTMLOptionElement, ownerDocument);
				if (element is IHTMLParaElement)
					return new Ie8HtmlParagraphElement(element as IHTMLParaElement, ownerDocument);
				// Some wrapper names differ from their interface: IHTMLPhraseElement2 maps to
				// Ie8HtmlModElement, IHTMLBlockElement to Ie8HtmlPreElement, and
				// IHTMLNoShowElement to Ie8HtmlNoScriptElement further down.
				if (element is IHTMLPhraseElement2)
					return new Ie8HtmlModElement(element as IHTMLPhraseElement2, ownerDocument);
				if (element is IHTMLParamElement)
					return new Ie8HtmlParamElement(element as IHTMLParamElement, ownerDocument);
				if (element is IHTMLBlockElement)
					return new Ie8HtmlPreElement(element as IHTMLBlockElement, ownerDocument);
				if (element is IHTMLScriptElement)
					return new Ie8HtmlScriptElement(element as IHTMLScriptElement, ownerDocument);
				if (element is IHTMLSelectElement)
					return new Ie8HtmlSelectElement(element as IHTMLSelectElement, ownerDocument);
				if (element is IHTMLStyleElement)
					return new Ie8HtmlStyleElement(element as IHTMLStyleElement, ownerDocument);
				if (element is IHTMLTableCaption)
					return new Ie8HtmlTableCaptionElement(element as IHTMLTableCaption, ownerDocument);
				if (element is IHTMLTableCell)
					return new Ie8HtmlTableCellElement(element as IHTMLTableCell, ownerDocument);
				if (element is IHTMLTableCol)
					return new Ie8HtmlTableColElement(element as IHTMLTableCol, ownerDocument);
				if (element is IHTMLTable)
					return new Ie8HtmlTableElement(element as IHTMLTable, ownerDocument);
				if (element is IHTMLTableRow)
					return new Ie8HtmlTableRowElement(element as IHTMLTableRow, ownerDocument);
				if (element is IHTMLTableSection)
					return new Ie8HtmlTableSectionElement(element as IHTMLTableSection, ownerDocument);
				if (element is IHTMLTextAreaElement)
					return new Ie8HtmlTextAreaElement(element as IHTMLTextAreaElement, ownerDocument);
				if (element is IHTMLTitleElement)
					return new Ie8HtmlTitleElement(element as IHTMLTitleElement, ownerDocument);
				if (element is IHTMLUListElement)
					return new Ie8HtmlUListElement(element as IHTMLUListElement, ownerDocument);
				if (element is IHTMLImgElement)
					return new Ie8HtmlImageElement(element as IHTMLImgElement, ownerDocument);
				if (element is IHTMLHeaderElement)
					return new Ie8HtmlHeadingElement(element as IHTMLHeaderElement, ownerDocument);
				if (element is IHTMLNoShowElement)
					return new Ie8HtmlNoScriptElement(element as IHTMLNoShowElement, ownerDocument);
				if (element is IHTMLCommentElement)
					return new Ie8HtmlCommentElement(element as IHTMLCommentElement, ownerDocument);

				// The runtime type of the native object is the key for the once-per-type warning.
				var type = element.GetType();

				// UnknownTypes is shared through CommonIeNode, so each unmatched type is logged
				// only the first time it appears. For example, three unmatched elements of one
				// type give one warning.
				if (!CommonIeNode.UnknownTypes.Contains(type))
				{
					Log.Warn("Element type `" + type + "` is not adapted.");
					CommonIeNode.UnknownTypes.Add(type);
				}
				// An unmatched element whose last child node is an HTML root element yields null
				// instead of a generic wrapper.
				if (element is IHTMLDOMNode && (element as IHTMLDOMNode).lastChild is IHTMLHtmlElement)
					return null;
				return new Ie8Element(element, ownerDocument);
			}
			catch (Exception exc)
			{
				// Any exception from the type tests or from a wrapper constructor is logged and
				// swallowed, so callers get null rather than an exception.
				Log.Error("", exc);
			}

			return null;
		}

		/// <summary>
		/// Wraps a native element collection in the IE8 collection type, using the given owner
		/// document.
		/// </summary>
		public override IBrowserElementCollection CreateElementCollection(IHTMLElementCollection collection, IBrowserDocument ownerDocument)
		{
			return new Ie8ElementCollection(collection, ownerDocument);
		}

		/// <summary>
		/// Wraps a native child-node collection in the IE8 node collection type, using the given
		/// owner document.
		/// </summary>
		public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument)
		{
			return new Ie8NodeCollection(collection, ownerDocument);
		}

		public override bool HasAttributes
		{
			// Asks the native element through its IHTMLElement5 view; the explicit cast throws if
			// the native object lacks that interface.
			get { return ((IHTMLElement5) _nativeHtmlElement2).hasAttributes(); }
		}

		/// <summary>
		/// Contains all attributes
		/// </summary>
		public override IBrowserNamedNodeMap Attributes
		{
			// Each read builds a new map over the native attribute collection, with this element
			// as owner of every attribute node the map returns.
			get { return new Ie8AttributeNamedNodeMap(((IHTMLElement5) _nativeHtmlElement2).attributes, this, OwnerDocument); }
		}
	}
}
