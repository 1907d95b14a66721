using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using log4net;
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    /// <summary>
    /// Represent a node of a document.
    /// </summary>
    public abstract class CommonIeNode : IBrowserNode, IEquatable<IBrowserNode>
    {
        #region private fields

        private static readonly ILog Log = LogManager.GetLogger(typeof(CommonIeNode));
        #endregion

        #region protected fields

        /// <summary>
        /// Reference to the native object implementing IHTMLDOMNode.
        /// </summary>
        protected IHTMLDOMNode NativeDomNode;

        /// <summary>
        /// Shared by every node wrapper so each unsupported native type is logged only once per
        /// process. HashSet is not thread-safe, so Create should be called from a single thread.
        /// </summary>
        protected static HashSet<Type> UnknownTypes = new HashSet<Type>();
        #endregion
        /// <summary>
        /// Every javascript evironment (document) has a Dom.
        /// </summary>
        public IBrowserDocument OwnerDocument { get; set; }

        #region protected properties

        /// <summary>
        /// Create a CommonIeNode.
        /// </summary>
        /// <param name="nativeHtmlDomNode">
        /// Native object implementing IHTMLDOMNode interface.
        /// </param>
        /// <param name="ownerDocument">
        /// The owner document of this node.
        /// </param>
        protected CommonIeNode(IHTMLDOMNode nativeHtmlDomNode, IBrowserDocument ownerDocument)
        {
            NativeDomNode = nativeHtmlDomNode;
            if (NativeDomNode != null)
            {
                // Makes the runtime callable wrapper handle strong so the COM object stays alive
                // as long as this wrapper does.
                Marshal.ChangeWrapperHandleStrength(NativeDomNode, true);
            }
            OwnerDocument = ownerDocument;
        }

        public object DomObject {get { return NativeDomNode; }}

        #endregion

        #region public methods

        /// <summary>
        /// Factory method to create derived types based on the NodeType.
        /// </summary>
        /// <param name="nativeDomNode">The native dom node.</param>
        /// <param name="ownerDocument">The Dom owner</param>
        /// <returns></returns>
        public virtual IBrowserNode Create(IHTMLDOMNode nativeDomNode, IBrowserDocument ownerDocument)
        {
            // Without an owner document and its browser there is no factory to build the wrapper,
            // so null is returned.
            if(nativeDomNode == null || ownerDocument == null || ownerDocument.Browser == null)
                return null;

            switch (nativeDomNode.nodeType)
            {
                case (int)BrowserNodeType.Document:
                    // A document node is always wrapped as a non-main document.
                    return ownerDocument.Browser.CreateDocument(nativeDomNode, ownerDocument.Browser, false);
                case (int)BrowserNodeType.Element:
                    return ownerDocument.Browser.CreateElement(nativeDomNode, ownerDocument) ;
                case (int)BrowserNodeType.Comment:
                    return ownerDocument.Browser.CreateComment(nativeDomNode, ownerDocument);
                case (int) BrowserNodeType.Text:
                    return ownerDocument.Browser.CreateText(nativeDomNode, ownerDocument);
                // Attribute and any other node types are not wrapped; callers get null for them.
                default:

                    if (!UnknownTypes.Contains(nativeDomNode.GetType()))
                    {
                        Log.Warn("Node type " + nativeDomNode.GetType() + " is not adapted.");
                        UnknownTypes.Add(nativeDomNode.GetType());
                    }
                    return null;
            }
        }
        
        /// <summary>
        /// Factory method to create derived types based on the NodeType.
        /// </summary>
        /// <returns>A new instance of a IBrowserNode containing the content of this node.</returns>
        public virtual IBrowserNode Create()
        {
            return Create(NativeDomNode, OwnerDocument);
        }

        

        /// <summary>
        /// Retrieve or set this node's text.
        /// </summary>
        public virtual string TextContent
        {
            get
            {
                if (NativeDomNode != null)
                {
                    switch (NativeDomNode.nodeType)
                    {
                        case (int)BrowserNodeType.Element:
                            // For elements the text is the rendered innerText, not a concatenation
                            // of every descendant node value.
                            return ((IHTMLElement)NativeDomNode).innerText;
                        case (int)BrowserNodeType.Text:
                            return NativeDomNode.nodeValue.ToString();
                        case (int)BrowserNodeType.Comment:
                            return NativeDomNode.nodeValue.ToString();
                        case (int)BrowserNodeType.Attribute:
                            break;
                    }
                    // Attribute and unlisted node types are logged and produce an empty string
                    // rather than null.
                    Log.Warn("Invalid node type " + NativeDomNode.nodeType);
                }
                return "";
            }

            set
            {
                if (NativeDomNode != null)
                {
                    switch (NativeDomNode.nodeType)
                    {
                        case (int)BrowserNodeType.Element:
                            ((IHTMLElement)NativeDomNode).innerText = value;
                            break;
                        case (int)BrowserNodeType.Text:
                            NativeDomNode.nodeValue = value;
                            break;
                        case (int)BrowserNodeType.Comment:
                            NativeDomNode.nodeValue = value;
                            break;
                        default:
                            Log.Warn("Invalid node type " + NativeDomNode.nodeType);
                            break;
                    }
                }
            }
        }

        public virtual string NodeValue
        {
            get
            {
                if (NativeDomNode != null)
                {
                    switch (NativeDomNode.nodeType)
                    {
                        case (int)BrowserNodeType.Element:
                            // Elements have no node value, matching the DOM rule; other unknown
                            // types fall through to an empty string.
                            return null;

                        case (int)BrowserNodeType.Text:
                            if (NativeDomNode.nodeValue == null)
                            {
                                return null;
                            }
                            // Concatenating with an empty string converts the COM variant to text
                            // without a cast that could fail.
                            return NativeDomNode.nodeValue + "";
                        case (int)BrowserNodeType.Comment:
                            if (NativeDomNode.nodeValue == null)
                            {
                                return null;
                            }
                            return NativeDomNode.nodeValue + "";
                        case (int)BrowserNodeType.Attribute:
                            break;
                    }
                    Log.Warn("Invalid node type " + NativeDomNode.nodeType);
                }
                return "";
            }

            // No node type check is made here, unlike the getter.
            set { NativeDomNode.nodeValue = value; }
        }

        /// <summary>
        /// Retrieve the collection of this node's child nodes.
        /// </summary>
        public virtual IBrowserNodeCollection ChildNodes
        {
            get
            {
                if (NativeDomNode == null)
                {
                    return null;
                }

                IHTMLDOMChildrenCollection collection = NativeDomNode.childNodes as IHTMLDOMChildrenCollection;
                if (collection == null)
                {
                    return null;
                }
                return CreateCollection(collection, OwnerDocument);
            }
        }

        /// <summary>
        /// Create a new collection of nodes wrapping a native collection.
        /// </summary>
        /// <param name="collection">The native colelction.</param>
        /// <param name="ownerDocument">The ownser document.</param>
        /// <returns>the wrapped collection.</returns>
        public abstract IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument);

        /// <summary>
        /// Retrieve the first child of this node.
        /// </summary>
        public virtual IBrowserNode FirstChild
        {
            get
            {
                if (NativeDomNode == null)
                {
                    return null;
                }

                IHTMLDOMNode firstChild = NativeDomNode.firstChild;
                if (firstChild == null)
                {
                    return null;
                }
                return Create(firstChild, OwnerDocument);
            }
        }

        /// <summary>
        /// Retrieve this node's last child.
        /// </summary>
        public virtual IBrowserNode LastChild
        {
            get
            {
                if (NativeDomNode == null)
                {
                    return null;
                }

                IHTMLDOMNode lastChild = NativeDomNode.lastChild;
                if (lastChild == null)
                {
                    return null;
                }
                return Create(lastChild, OwnerDocument);
            }
        }

        /// <summary>
        /// Retrieve the next sibling.
        /// </summary>
        /// <returns>Next sibling or null if there is no next sibling.</returns>
        public virtual IBrowserNode NextSibling
        {
            get
            {
                // Unlike most members this reads NativeDomNode without a null check.
                IHTMLDOMNode nativeDomNode = NativeDomNode.nextSibling;
                if (nativeDomNode == null)
                {
                    return null;
                }
                return Create(nativeDomNode, OwnerDocument);
            }
        }

        /// <summary>
        /// Retrieve the previous sibling.
        /// </summary>
        /// <returns>The node's previous sibling or null if there is no previous sibling.</returns>
        public virtual IBrowserNode PreviousSibling
        {
            get
            {
                IHTMLDOMNode nativeDomNode = NativeDomNode.previousSibling;
                if (nativeDomNode != null)
                {
                    return Create(nativeDomNode, OwnerDocument);
                }
                return null;
            }
        }

        /// <summary>
        /// Check if this node has child nodes.
        /// </summary>
        public virtual bool HasChildNodes
        {
            get
            {
                return NativeDomNode != null && NativeDomNode.hasChildNodes();
            }
        }

        /// <summary>
        /// Attach a child node.
        /// </summary>
        /// <param name="node">The node to attach.</param>
        /// <returns>The newly attached node.</returns>
        public virtual IBrowserNode AppendChild(IBrowserNode node)
        {
            if (node == null || NativeDomNode == null)
            {
                return null;
            }
            // The argument is unwrapped to its native node; a wrapper whose DomObject is not an
            // IHTMLDOMNode passes null to MSHTML.
            return Create(NativeDomNode.appendChild(node.DomObject as IHTMLDOMNode), OwnerDocument);
        }

        /// <summary>
        /// Make a copy of this node.
        /// </summary>
        /// <param name="deep">If true, recursively copy all children.</param>
        /// <returns>Copy of this node.</returns>
        public virtual IBrowserNode CloneNode(bool deep)
        {
            if (NativeDomNode == null)
            {
                return null;
            }
            return Create(NativeDomNode.cloneNode(deep), OwnerDocument);
        }

        /// <summary>
        /// Insert a node before another.
        /// </summary>
        /// <param name="newChild">Node to be inserted.</param>
        /// <param name="before">Node where new node should be inserted before.</param>
        /// <returns>The inserted node.</returns>
        public virtual IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before)
        {
            if (newChild == null || before == null || NativeDomNode == null)
            {
                return null;
            }
            return
                Create(
                    NativeDomNode.insertBefore(newChild.DomObject as IHTMLDOMNode, before.DomObject),
                    OwnerDocument);
        }

        /// <summary>
        /// Remove a child.
        /// </summary>
        /// <param name="node">Node to be removed.</param>
        /// <returns>Removed node.</returns>
        public virtual IBrowserNode RemoveChild(IBrowserNode node)
        {
            if (node == null || NativeDomNode == null)
            {
                return null;
            }
            // If the direct removal throws, for example because the node is not a direct child of
            // this one, the fallback removes it from its actual parent.
            try
            {
                var ret = NativeDomNode.removeChild(node.DomObject as IHTMLDOMNode);
                if (ret == null)
                {
                    return null;
                }

                return Create(ret, OwnerDocument);

            }
            catch (Exception ex)
            {
                try
                {
                    IHTMLDOMNode iHtmlDomNode = node.DomObject as IHTMLDOMNode;
                    if (iHtmlDomNode == null || iHtmlDomNode.parentNode == null)
                        return null;
                    var ret = iHtmlDomNode.parentNode.removeChild(iHtmlDomNode);
                    if (ret == null)
                        return null;
                    return Create(ret, OwnerDocument);

                }
                catch(ArgumentException)
                {
                }
                catch (Exception)
                {
                    Log.Error("", ex);
                }
            }

            return null;
        }

        /// <summary>
        /// Replace a child.
        /// </summary>
        /// <param name="newChild">The new node to insert into the HTML.</param>
        /// <param name="oldChild">The old node to remove.</param>
        /// <returns>Replaced node.</returns>
        public virtual IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild)
        {
            if (oldChild == null || NativeDomNode == null)
            {
                return null;
            }
            // newChild is not null-checked and is dereferenced here.
            var ret = NativeDomNode.replaceChild(newChild.DomObject as IHTMLDOMNode, oldChild.DomObject as IHTMLDOMNode);

            if (ret == null)
            {
                return null;
            }

            return Create(ret, OwnerDocument);
        }
        #endregion

        #region abstract members

        /// <summary>
        /// Does this node have any attributes?
        /// </summary>
        /// <returns>True if node has attributes.</returns>
        public abstract bool HasAttributes { get; }

        /// <summary>
        /// One of several collections of attributes for a node.
        /// </summary>
        public abstract IBrowserNamedNodeMap Attributes { get; }

        #endregion

        #region IEquatable<IBrowserNode> Members

        public bool Equals(IBrowserNode other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Two wrappers are equal when they wrap the same native object, so separate wrappers
            // of one DOM node compare equal.
            return Equals(other.DomObject, NativeDomNode);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (!(obj is IBrowserNode))
            {
                return false;
            }
            return Equals((IBrowserNode)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the native object so equal wrappers give equal hashes, in line with Equals.
            return NativeDomNode == null ? 0 : NativeDomNode.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Retrieve the value of the node.
        /// </summary>
        /// <returns>
        /// The nodeName
        /// </returns>
        public virtual string NodeName
        {
            get
            {
                if (NativeDomNode == null)
                {
                    return "";
                }

                return NativeDomNode.nodeName;
            }
        }

        /// <summary>
        /// Retrieve the type of the node.
        /// </summary>
        /// <returns>
        /// The nodeType.
        /// </returns>
        public virtual int NodeType
        {
            get
            {
                if (NativeDomNode == null)
                {
                    return 0;
                }

                return NativeDomNode.nodeType;
            }
        }

        /// <summary>
        /// Parent of this node.
        /// </summary>
        public virtual IBrowserNode Parent
        {
            get
            {
                try
                {
                    if (NativeDomNode == null || NativeDomNode.parentNode == null)
                    {
                        return null;
                    }
                    return Create(NativeDomNode.parentNode, OwnerDocument);
                }
                catch (AccessViolationException)
                {
                }

                return null;
            }
        }

        public virtual IBrowserNode QuerySelector(string selector)
        {
            throw new NotImplementedException();
        }

        public virtual IBrowserNodeCollection QuerySelectorAll(string selector)
        {
            throw new NotImplementedException();
        }
    }
}
