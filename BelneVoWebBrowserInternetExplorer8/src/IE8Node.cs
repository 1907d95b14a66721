/*
 * Adapts a native MSHTML DOM node to the generic IBrowserNode interface and supplies the factory
 * that picks the wrapper class for any native node. Reads and writes forward to IHTMLDOMNode,
 * using IHTMLElement, IHTMLElement5 and the selector interface for element-only features, and a
 * null native node gives empty or null results for many members. Sibling navigation is computed
 * from the parent's child collection rather than asked of the native node. Wrappers are compared
 * and hashed by the native node they hold, and unadapted native types are logged once per type in
 * a set shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using log4net;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer8.Utils;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public class IE8Node : IBrowserNode, IEquatable<IE8Node>
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(IE8Node));

        /// <summary>
        /// Native runtime types already reported as not adapted. The set is shared by every
        /// IE8Node, so Create warns only once per type.
        /// </summary>
        protected static HashSet<Type> _unknownType = new HashSet<Type>();
        
        /// <summary>
        /// May be null, as for a document wrapper with no root element. Members that check it
        /// return empty, zero or null results.
        /// </summary>
        protected mshtml.IHTMLDOMNode _nativeHtmlDomNode;
        protected IE8Document _ownerDocument;

        public IE8Node(mshtml.IHTMLDOMNode nativeHtmlDomNode, IE8Document ownerDocument)
        {
            _nativeHtmlDomNode = nativeHtmlDomNode;
            if (_nativeHtmlDomNode != null) {
                Marshal.ChangeWrapperHandleStrength(_nativeHtmlDomNode, true);
            }
            _ownerDocument = ownerDocument;
        }

        public virtual object DomObject
        {
            get { return _nativeHtmlDomNode; }
        }

        /// <summary>
        /// Element nodes (type 1) use innerText, while text (3) and comment (8) nodes use
        /// nodeValue. Any other type logs a warning and reads as an empty string, and the setter
        /// then leaves the node unchanged.
        /// </summary>
        public virtual string TextContent
        {
            get
            {
                if (_nativeHtmlDomNode != null) {
                    switch (_nativeHtmlDomNode.nodeType) {
                        case 1:
                            return ((mshtml.IHTMLElement) _nativeHtmlDomNode).innerText;
                        case 3:
                            return _nativeHtmlDomNode.nodeValue.ToString(); ;
                        case 8:
                            return _nativeHtmlDomNode.nodeValue.ToString(); ;
                        default:
                            Log.Warn("Invalid node type " + _nativeHtmlDomNode.nodeType);
                            break;
                    }
                }
                return "";
            }
            set
            {
                if (_nativeHtmlDomNode != null) {
                    switch (_nativeHtmlDomNode.nodeType) {
                        case 1:
                            ((mshtml.IHTMLElement) _nativeHtmlDomNode).innerText = value;
                            break;
                        case 3:
                            _nativeHtmlDomNode.nodeValue = value;
                            break;
                        case 8:
                            _nativeHtmlDomNode.nodeValue = value;
                            break;
                        default:
                            Log.Warn("Invalid node type " + _nativeHtmlDomNode.nodeType);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Elements give null, and text or comment nodes give their value or null. Other node types
        /// and a missing native node give an empty string. The setter writes nodeValue for any
        /// type.
        /// </summary>
        public virtual string NodeValue
        {
            get
            {
                if (_nativeHtmlDomNode != null) {
                    switch (_nativeHtmlDomNode.nodeType) {
                        case 1:
                            return null;
                        case 3:
                            return _nativeHtmlDomNode.nodeValue == null ? null : _nativeHtmlDomNode.nodeValue.ToString();
                        case 8:
                            return _nativeHtmlDomNode.nodeValue == null ? null : _nativeHtmlDomNode.nodeValue.ToString();
                        default:
                            Log.Warn("Invalid node type " + _nativeHtmlDomNode.nodeType);
                            break;
                    }
                }
                return "";
            }
            set
            {
                _nativeHtmlDomNode.nodeValue = value;
            }
        }

        public virtual IBrowserNodeCollection ChildNodes
        {
            get
            {
                var childNodes = _nativeHtmlDomNode.childNodes as mshtml.IHTMLDOMChildrenCollection;
                // Null when the native childNodes object is not an IHTMLDOMChildrenCollection.
                return childNodes == null ? null : new IE8NodeCollection(childNodes, _ownerDocument);
            }
        }

        public virtual IBrowserNode FirstChild
        {
            get
            {
                var firsChild = _nativeHtmlDomNode.firstChild;
                // Create picks the wrapper subclass, so the first child comes back typed by its
                // node kind.
                return firsChild == null ? null : Create(firsChild, _ownerDocument);
            }
        }

        public virtual IBrowserNode LastChild
        {
            get
            {
                var lastChild = _nativeHtmlDomNode.lastChild;
                return lastChild == null ? null : Create(lastChild, _ownerDocument);
            }
        }

        public virtual IBrowserNode NextSibling
        {
            get
            {
                // Finds the next sibling by locating this wrapper in the parent's ChildNodes with
                // IndexOf, then stepping forward past null entries and stopping at the last index.
                // With four children and this at index 1, a null at index 2 moves on to index 3,
                // which is returned if non-null; a node already at index 3 gets null.
                if (Parent == null) {
                    return null;
                }
                IBrowserNodeCollection nodes = Parent.ChildNodes;
                if (nodes == null)
                {
                    return null;
                }
                int idx = nodes.IndexOf(this);
                if (idx == nodes.Count-1)
                {
                    return null;
                }
                idx++;
                while (idx < nodes.Count-1 && nodes[idx] == null)
                {
                    idx++;
                }
                if (nodes[idx] == null)
                {
                    return null;
                }
                return Create(nodes[idx].DomObject as mshtml.IHTMLDOMNode, _ownerDocument);
            }
        }

        public virtual IBrowserNode PreviousSibling
        {
            get
            {
                // Mirrors NextSibling backwards. From index 3 with a null at 2, the walk checks 1
                // and returns it if non-null, going no lower than 0; a node at index 0 gets null.
                if (Parent == null) {
                    return null;
                }
                IBrowserNodeCollection nodes = Parent.ChildNodes;
                if (nodes == null)
                {
                    return null;
                }
                int idx = nodes.IndexOf(this);
                if (idx == 0)
                {
                    return null;
                }
                idx--;
                while (idx > 0 && nodes[idx] == null)
                {
                    idx--;
                }
                if (nodes[idx] == null)
                {
                    return null;
                }
                return Create(nodes[idx].DomObject as mshtml.IHTMLDOMNode, _ownerDocument);
            }
        }

        public virtual bool HasChildNodes
        {
            get
            {
                return _nativeHtmlDomNode.hasChildNodes();
            }
        }

        public virtual bool HasAttributes
        {
            get
            {
                // Only element nodes can report attributes, and then only when the native object
                // implements IHTMLElement5; everything else answers false.
                if (_nativeHtmlDomNode != null && _nativeHtmlDomNode.nodeType == 1) {
                    var elt = _nativeHtmlDomNode as mshtml8.IHTMLElement5;
                    if (elt == null) {
                        return false;
                    }
                    return elt.hasAttributes();
                }
                return false;
            }
        }

        public virtual IBrowserDocument OwnerDocument
        {
            get { return _ownerDocument; }
        }


        public virtual IBrowserNamedNodeMap Attributes
        {
            get
            {
                // Null for non-elements, for a missing native node and for elements lacking
                // IHTMLElement5.
                if ( _nativeHtmlDomNode != null && _nativeHtmlDomNode.nodeType == 1 ) {
                    var elt = _nativeHtmlDomNode as mshtml8.IHTMLElement5;
                    if ( elt != null ) {
                        // A plain IE8Node over an element is wrapped again through Create, which
                        // gives the IE8ElementNode subclass.
                        return new IE8AttributeNamedNodeMap( elt.attributes, (this as IE8ElementNode) ?? (IE8ElementNode)Create(_nativeHtmlDomNode, _ownerDocument), _ownerDocument);
                    }
                }
                return null;
            }
        }

        

        public virtual IBrowserNode AppendChild(IBrowserNode node)
        {
            if (node == null || _nativeHtmlDomNode == null)
            {
                return null;
            }
            var nativeHtmlDomNode = _nativeHtmlDomNode.appendChild( ( node.DomObject as mshtml.IHTMLDOMNode ) );
            // The returned node is a new plain IE8Node, not run through Create, so it is not the
            // typed subclass even for an element. The same holds for CloneNode, InsertBefore,
            // RemoveChild and ReplaceChild.
            return new IE8Node( nativeHtmlDomNode, _ownerDocument );
        }

        public virtual IBrowserNode CloneNode(bool deep)
        {
            if ( _nativeHtmlDomNode == null ) {
                return null;
            }
            // A deep clone copies descendants natively, and the copy shares this node's owner
            // document.
            return new IE8Node( _nativeHtmlDomNode.cloneNode( deep ), _ownerDocument );
        }

        public virtual IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before)
        {
            if (newChild == null || before == null || _nativeHtmlDomNode == null) {
                return null;
            }
            // Both arguments must be non-null. before is handed over as its raw DomObject without
            // a cast to IHTMLDOMNode.
            return new IE8Node( _nativeHtmlDomNode.insertBefore(newChild.DomObject as mshtml.IHTMLDOMNode, before.DomObject), _ownerDocument);
        }

        public virtual IBrowserNode RemoveChild(IBrowserNode node)
        {
            if (node == null  || _nativeHtmlDomNode == null) {
                return null;
            }
            // The first attempt removes node from this node. If that throws, the fallback removes
            // it from its own native parent, so a node that is not a direct child of this one can
            // still be detached.
            try
            {
                var nativeHtmlDomNode = _nativeHtmlDomNode.removeChild((node.DomObject as mshtml.IHTMLDOMNode));
                if (nativeHtmlDomNode == null) {
                    return null;
                }
                return new IE8Node(nativeHtmlDomNode, _ownerDocument);
            }
            catch (Exception e1)
            {
                try
                {
                    var oDomNode = node.DomObject as mshtml.IHTMLDOMNode;
                    // Without a native node or a parent there is nothing to detach, so null is
                    // returned.
                    if (oDomNode == null || oDomNode.parentNode == null) {
                        return null;
                    }
                    var oDomNodeRemoved = oDomNode.parentNode.removeChild(oDomNode);
                    if (oDomNodeRemoved == null) {
                        return null;
                    }
                    return new IE8Node(oDomNodeRemoved, _ownerDocument);
                }
                catch (ArgumentException)
                {
                }
                catch (Exception)
                {
                    // An ArgumentException from the fallback is dropped silently. Any other
                    // failure logs the original exception from the first attempt with an empty
                    // message, and null is returned.
                    Log.Error("", e1);
                }
            }
            return null;
        }

        public virtual IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild)
        {
            // Only oldChild and the native node are checked for null before the native replace
            // runs.
            if (oldChild == null || _nativeHtmlDomNode == null) {
                return null;
            }
            var nativeHtmlDomNode = _nativeHtmlDomNode.replaceChild( newChild.DomObject as mshtml.IHTMLDOMNode, oldChild.DomObject as mshtml.IHTMLDOMNode );
            if (nativeHtmlDomNode == null) {
                return null;
            }
            return new IE8Node( nativeHtmlDomNode, _ownerDocument);
        }

        #region IEquatable<IE8Node> Members

        public bool Equals( IE8Node other )
        {
            if ( ReferenceEquals( null, other ) ) {
                return false;
            }
            if ( ReferenceEquals( this, other ) ) {
                return true;
            }
            // Two wrappers match when their native nodes compare equal via object.Equals, so
            // separate wrappers made for the same native object are equal.
            return Equals( other._nativeHtmlDomNode, _nativeHtmlDomNode );
        }

        public override bool Equals( object obj )
        {
            if ( ReferenceEquals( null, obj ) ) {
                return false;
            }
            if ( ReferenceEquals( this, obj ) ) {
                return true;
            }
            if ( !( obj is IE8Node ) ) {
                return false;
            }
            return Equals( (IE8Node) obj );
        }

        public override int GetHashCode()
        {
            // Hashes the same native node Equals compares, with 0 for a missing node.
            return _nativeHtmlDomNode == null ? 0 : _nativeHtmlDomNode.GetHashCode();
        }

        #endregion

        public virtual string NodeName
        {
            get
            {
                return _nativeHtmlDomNode == null ? "" : _nativeHtmlDomNode.nodeName;
            }
        }

        public virtual int NodeType
        {
            // Gives 0 for a missing native node. Otherwise the type passes through MapNodeType,
            // which throws for types it does not list.
            get { return _nativeHtmlDomNode == null ? 0 : MapNodeType( _nativeHtmlDomNode.nodeType ); }
        }

        public virtual IBrowserNode Parent
        {
            get
            {
                try
                {
                    // Each call wraps the native parent afresh through Create; a root or detached
                    // node gets null.
                    if (_nativeHtmlDomNode == null || _nativeHtmlDomNode.parentNode == null) {
                        return null;
                    }
                    return Create(_nativeHtmlDomNode.parentNode, _ownerDocument);
                }
                catch (AccessViolationException)
                {
                }
                // An AccessViolationException while reading the native parent is swallowed and
                // also yields null.
                return null;
            }
        }

        public IBrowserNodeCollection QuerySelectorAll(string selector)
        {
            // Returns null rather than an empty collection when the native node lacks the element
            // selector interface.
            if (!(_nativeHtmlDomNode is mshtml8.IElementSelector))
        	{
                return null;
        	}
            var selectorDom = _nativeHtmlDomNode as mshtml8.IElementSelector;
            var nodeList = selectorDom.querySelectorAll(selector) as mshtml.IHTMLDOMChildrenCollection;
            return new IE8NodeCollection(nodeList, _ownerDocument);
        }

        public IBrowserNode QuerySelector(string selector)
        {
            if (!(_nativeHtmlDomNode is mshtml8.IElementSelector))
        	{
                return null;
        	}
            var selectorDom = _nativeHtmlDomNode as mshtml8.IElementSelector;
            var node = selectorDom.querySelector(selector) as mshtml.IHTMLElement;
            // No match, or a match that is not an IHTMLElement, reaches Create as null and gives
            // null.
            return Create(node as mshtml.IHTMLDOMNode, _ownerDocument);
        }

        /// <summary>
        /// Factory for every wrapper. Null stays null, and a native document becomes a new
        /// IE8Document for ownerDocument's browser, so ownerDocument must then be non-null. Element
        /// (1), comment (8) and text (3) nodes are all handed to IE8ElementNode.Create. The
        /// document check comes first, so it wins over the nodeType tests. Any other node, such as
        /// a processing instruction, gets a plain IE8Node after a one-time warning for its runtime
        /// type.
        /// </summary>
        public static IE8Node Create(mshtml.IHTMLDOMNode nativeHtmlDomNode, IE8Document ownerDocument)
        {
            if (nativeHtmlDomNode == null)
            {
                return null;
            }
            if ( nativeHtmlDomNode is mshtml.IHTMLDocument) {
                return new IE8Document( nativeHtmlDomNode as mshtml.IHTMLDocument, ownerDocument.Browser );
            }
            if (nativeHtmlDomNode.nodeType == 1)
            {
                return IE8ElementNode.Create( nativeHtmlDomNode, ownerDocument );
            }
            if (nativeHtmlDomNode.nodeType == 8)
            {
                return IE8ElementNode.Create(nativeHtmlDomNode, ownerDocument);
            }
            if (nativeHtmlDomNode.nodeType == 3)
            {
                return IE8ElementNode.Create(nativeHtmlDomNode, ownerDocument);
            }
            if (!_unknownType.Contains(nativeHtmlDomNode.GetType()))
            {
                Log.Warn("Node type " + (nativeHtmlDomNode.GetType()) + " is not adapted.");
                _unknownType.Add(nativeHtmlDomNode.GetType());
            }
            return new IE8Node( nativeHtmlDomNode, ownerDocument );
        }

        /// <summary>
        /// Identity map for DOM node types 1 (element), 3 (text), 7 (processing instruction), 8
        /// (comment) and 9 (document). Any other value, such as 2 for an attribute or 11 for a
        /// fragment, throws ArgumentException.
        /// </summary>
        public static int MapNodeType( int ieNodeType )
        {
            switch (ieNodeType)
            {
                case 1:
                    return 1;
                case 3:
                    return 3;
                case 7:
                    return 7;
                case 8:
                    return 8;
                case 9:
                    return 9;
                default:
                    throw new ArgumentException( "Invalid node type argument got" + ieNodeType );
            }
        }
    }
}
