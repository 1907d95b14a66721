using BelneVo.WebBrowser.Base;
using mshtml;
using mshtml8;
using BelneVo.WebBrowser.InternetExplorer.Common;
using log4net;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Node wrapper that uses the version 8 element and selector interfaces for attribute and
    /// selector queries.
    /// </summary>
    public class Ie8Node : CommonIeNode
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Ie8Node));

        public Ie8Node(IHTMLDOMNode nativeHtmlDomNode, IBrowserDocument ownerDocument)
            : base(nativeHtmlDomNode, ownerDocument)
        {
        }

        public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument)
        {
            // If the owner is not an Ie8Document, the cast yields null and the collection is given
            // no owner.
            return new Ie8NodeCollection(collection, ownerDocument as Ie8Document);
        }

        public override bool HasAttributes
        {
            get
            {
                // Only element nodes carry attributes; text, comment and other node types always
                // report false.
                if (NativeDomNode != null && NativeDomNode.nodeType == (int)BrowserNodeType.Element)
                {
                    // Nodes that do not expose the version 8 element interface are treated as
                    // having no attributes.
                    var doc = NativeDomNode as IHTMLElement5;
                    return doc != null && doc.hasAttributes();
                }
                return false;
            }
        }

        public override IBrowserNamedNodeMap Attributes
        {
            get
            {
                // Returns null, not an empty map, for non-element nodes or nodes without the
                // version 8 element interface.
                if (NativeDomNode != null && NativeDomNode.nodeType == (int)BrowserNodeType.Element)
                {
                    var doc = NativeDomNode as IHTMLElement5;
                    if (doc != null)
                        return new Ie8AttributeNamedNodeMap(doc.attributes, null, OwnerDocument);
                }
                return null;
            }
        }


        public override IBrowserNodeCollection QuerySelectorAll(string selector)
        {
            // Returns null when the node does not support selector queries, so callers must tell
            // this apart from an empty result.
            if (NativeDomNode is IElementSelector)
            {
                var elementSelector = (IElementSelector) NativeDomNode;
                var selected = elementSelector.querySelectorAll(selector) as IHTMLDOMChildrenCollection;
                return new Ie8NodeCollection(selected, OwnerDocument);

            }
            return null;
        }

        public override IBrowserNode QuerySelector(string selector)
        {
            if (NativeDomNode is IElementSelector)
            {
                var elementSelector = (IElementSelector)NativeDomNode;
                var selected = elementSelector.querySelector(selector) as IHTMLElement;
                // The match is wrapped and then passed through Create so that the most specific
                // wrapper type is returned.
                return new Ie8Node(selected as IHTMLDOMNode, OwnerDocument).Create();

            }
            return null;
        }

        public override IBrowserNode Create(IHTMLDOMNode nativeDomNode, IBrowserDocument ownerDocument)
        {

            // The base class picks a specialised wrapper when it can; a plain Ie8Node is the
            // fallback when it returns null.
            var newNode = base.Create(nativeDomNode, ownerDocument);
            if (newNode != null)
                return newNode;
            return new Ie8Node(nativeDomNode, ownerDocument);
        }
    }
}
