/*
 * Base wrapper for an Internet Explorer DOM node. It holds the native IHTMLDOMNode and, when the
 * node supports it, IHTMLDOMNode2. Every native node a call returns is handed to
 * _ownerDocument.Browser.CreateNode or CreateElement, so the browser decides which wrapper class
 * represents it. Methods that take other IBrowserNode arguments reach their native nodes by
 * casting to CommonIeNode. Subclasses provide CreateCollection, HasAttributes and Attributes.
 */
using System.Collections.Generic;
using System.Linq;
using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    public abstract class CommonIeNode : IBrowserNode
    {
        /// <summary>
        /// Node object from HTML DOM document.
        /// </summary>
        protected readonly IHTMLDOMNode NativeDomNode;
        protected readonly IHTMLDOMNode2 NativeDomNode2;
        protected readonly IBrowserDocument _ownerDocument;

        /// <summary>
        /// Instantiate object and mark the link to HTML DOM object as not to be collected.
        /// </summary>
        /// <param name="nativeDomNode">Node object from HTML DOM document</param>
        /// <param name="ownerDocument">owner document object</param>
        protected CommonIeNode(IHTMLDOMNode nativeDomNode, IBrowserDocument ownerDocument)
        {
            NativeDomNode = nativeDomNode;
            // Null when the native node does not implement IHTMLDOMNode2; CompareDocumentPosition
            // is the only member here that uses it.
            NativeDomNode2 = (NativeDomNode as IHTMLDOMNode2);
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(NativeDomNode, true);
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(NativeDomNode2, true);
            _ownerDocument = ownerDocument;
        }

        public abstract IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument);
		
        public virtual object DomObject
        {
            get { return NativeDomNode; }
        }

        public virtual IBrowserNode AppendChild(IBrowserNode newChild)
        {
            // newChild must be a CommonIeNode. For any other type the as cast gives null, and
            // reading NativeDomNode then throws NullReferenceException; the same holds for the
            // node arguments below.
            IHTMLDOMNode node = (newChild as CommonIeNode).NativeDomNode;
            return _ownerDocument.Browser.CreateNode(NativeDomNode.appendChild(node),_ownerDocument);
        }

        public virtual IBrowserNode CloneNode(bool deep)
        {
            // deep true copies the whole subtree and false copies only this node; the copy is
            // wrapped like any other returned node.
            return _ownerDocument.Browser.CreateNode(NativeDomNode.cloneNode(deep), _ownerDocument);
        }

        public virtual short CompareDocumentPosition(IBrowserNode other)
        {
            IHTMLDOMNode node = (other as CommonIeNode).NativeDomNode;
            return NativeDomNode2.compareDocumentPosition(node);
        }

        public virtual IBrowserNodeCollection CreateCollection()
        {
            return CreateCollection(NativeDomNode.childNodes, _ownerDocument);
        }

        public abstract bool HasAttributes { get; }

        public abstract IBrowserNamedNodeMap Attributes { get; }

        public virtual bool HasChildNodes()
        {
            return NativeDomNode.hasChildNodes();
        }

        public virtual IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before)
        {
            IHTMLDOMNode newNode, refNode;
            newNode = (newChild as CommonIeNode).NativeDomNode;
            refNode = (before as CommonIeNode).NativeDomNode;
            return _ownerDocument.Browser.CreateNode(NativeDomNode.insertBefore(newNode, refNode), _ownerDocument);
        }

        public virtual bool IsSameNode(IBrowserNode other)
        {
            IHTMLDOMNode node = (other as CommonIeNode).NativeDomNode;
            // isSameNode returns a COM VARIANT_BOOL, where true is -1, not 1.
            return NativeDomNode.isSameNode(node) == -1;
        }

        public virtual string LocalName
        {
            get 
            { 
                // Returns the full node name unchanged, so LocalName and NodeName always agree
                // here.
                return this.NodeName; 
            }
        }

        public virtual string NamespaceURI
        {
            get { return NativeDomNode.namespaceURI; }
        }

        public virtual IBrowserNode NextSibling
        {
            get { return _ownerDocument.Browser.CreateNode(NativeDomNode.nextSibling, _ownerDocument); }
        }

        public string NodeName
        {
            get { return NativeDomNode.nodeName; }
        }

        public ushort NodeType
        {
            get { return NativeDomNode.nodeType; }
        }

        public virtual string NodeValue
        {
            get { return NativeDomNode.nodeValue.ToString(); }
            set { NativeDomNode.nodeValue = value; }
        }

        public virtual IBrowserDocument OwnerDocument
        {
            get { return _ownerDocument; }
        }

        public virtual IBrowserElement OwnerElement
        {
            // Wraps the parent node as an element; SearchUp climbs the tree through this property.
            get { return _ownerDocument.Browser.CreateElement(NativeDomNode.parentNode, _ownerDocument); }
        }

        public virtual IBrowserNode ParentNode
        {
            get { return _ownerDocument.Browser.CreateNode(NativeDomNode.parentNode, _ownerDocument); }
        }

        public virtual string Prefix
        {
            get
            {
                return NativeDomNode.prefix;
            }
            set
            {
                NativeDomNode.prefix = value;
            }
        }

        public virtual IBrowserNode PreviousSibling
        {
            get { return _ownerDocument.Browser.CreateNode(NativeDomNode.previousSibling, _ownerDocument); }
        }

        public virtual IBrowserNode RemoveChild(IBrowserNode oldChild)
        {
            IHTMLDOMNode node = (oldChild as CommonIeNode).NativeDomNode;
            return _ownerDocument.Browser.CreateNode(NativeDomNode.removeChild(node), _ownerDocument);
        }

        public virtual IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild)
        {
            IHTMLDOMNode newNode, oldNode;
            newNode = (newChild as CommonIeNode).NativeDomNode;
            oldNode = (oldChild as CommonIeNode).NativeDomNode;
            return _ownerDocument.Browser.CreateNode(NativeDomNode.replaceChild(newNode, oldNode), _ownerDocument);
        }

        /// <summary>
        /// Collects every ancestor matching the CSS expression, nearest first, starting at the
        /// parent rather than this node. For a span inside div.a inside div.a, ".a" gives the inner
        /// div and then the outer div. The loop stops when OwnerElement returns null.
        /// </summary>
        public virtual IBrowserNode[] SearchUp(string cssExpression)
        {

            var res = new List<IBrowserNode>();

            var p = OwnerElement;
            while (p != null)
            {
                if (p.Matches(cssExpression))
                {
                    res.Add(p);
                }
                p = p.OwnerElement;
            }

            return res.ToArray();
        }
    }
}
