/*
 * Adapts a native MSHTML attribute to the generic IBrowserNode interface as a leaf node. It has no
 * children, siblings or attributes, reports DOM node type 2 (attribute) and treats its owner
 * element as its parent. The native object is held through two interface views: one for the name,
 * and one for the value and specified state. Tree-changing and selector operations throw
 * NotSupportedException, and equality is decided by the wrapped native attribute.
 */
using System;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer8.Utils;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public class IE8AttributeNodeBase : IBrowserNode, IEquatable<IE8AttributeNodeBase>
    {
        protected readonly IE8Document        _ownerDocument;
        /// <summary>
        /// Null for attributes created straight from the document by IE8Document.CreateAttribute,
        /// so Parent and OwnerElement can be null.
        /// </summary>
        protected readonly IE8ElementNode     _ownerElement;
        protected readonly mshtml.IHTMLDOMAttribute  _attr;
        /// <summary>
        /// The same native object as _attr seen through IHTMLDOMAttribute3. The as-cast yields null
        /// if the object lacks that interface, and value, nodeValue and specified reads all go
        /// through it.
        /// </summary>
        protected readonly mshtml8.IHTMLDOMAttribute3 _attr3;

        public IE8AttributeNodeBase(mshtml.IHTMLDOMAttribute attr, IE8ElementNode ownerElement, IE8Document ownerDocument)
        {
            _attr = attr;
            _attr3 = attr as mshtml8.IHTMLDOMAttribute3;
            // Both interface views get their wrapper handle strength set to weak (the true
            // argument) before the owners are stored.
            Marshal.ChangeWrapperHandleStrength(_attr, true);
            Marshal.ChangeWrapperHandleStrength(_attr3, true);
            _ownerDocument = ownerDocument;
            _ownerElement  = ownerElement;
        }

        public virtual object DomObject
        {
            get { return _attr; }
        }

        /// <summary>
        /// A null native nodeValue yields an empty string rather than null. NodeValue below behaves
        /// the same way, and neither can be set.
        /// </summary>
        public virtual string TextContent
        {
            get
            {
                return _attr3.nodeValue == null ? "" : _attr3.nodeValue.ToString();
            }
            set
            {
                throw new NotSupportedException();
            }
        }


        public virtual string NodeValue
        {
            get
            {
                return _attr3.nodeValue == null ? "" : _attr3.nodeValue.ToString();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public virtual int NodeType
        {
            get
            {
                return 2;
            }
        }

        public virtual string NodeName
        {
            get
            {
                return _attr.nodeName;
            }
        }


        public IBrowserNode  Parent
        {
            get { return _ownerElement; }
        }

        /// <summary>
        /// Builds a new collection over a null native list rather than returning null.
        /// </summary>
        public IBrowserNodeCollection ChildNodes
        {
            get { return new IE8NodeCollection(null, _ownerDocument); }
        }

        public IBrowserNode FirstChild
        {
            get { return null; }
        }

        public IBrowserNode LastChild
        {
            get { return null; }
        }

        public IBrowserNode NextSibling
        {
            get { return null; }
        }

        public IBrowserNode PreviousSibling
        {
            get { return null; }
        }

        public bool HasChildNodes
        {
            get { return false; }
        }

        public bool HasAttributes
        {
            get { return false; }
        }

        public IBrowserDocument OwnerDocument
        {
            get { return _ownerDocument; }
        }

        /// <summary>
        /// Builds a map over a null native attribute list, keeping the owner element and document,
        /// rather than returning null.
        /// </summary>
        public IBrowserNamedNodeMap Attributes
        {
            get { return new IE8AttributeNamedNodeMap( null, _ownerElement, _ownerDocument ); }
        }

        public virtual IBrowserNode AppendChild(IBrowserNode node)
        {
            throw new NotSupportedException();
        }

        public virtual IBrowserNode CloneNode(bool deep)
        {
            throw new NotSupportedException();
        }

        public virtual IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before)
        {
            throw new NotSupportedException();
        }

        public virtual IBrowserNode RemoveChild(IBrowserNode node)
        {
            throw new NotSupportedException();
        }

        public virtual IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild)
        {
            throw new NotSupportedException();
        }

        IBrowserNode IBrowserNode.QuerySelector(string selector)
        {
            throw new NotSupportedException();
        }

        IBrowserNodeCollection IBrowserNode.QuerySelectorAll(string selector)
        {
            throw new NotSupportedException();
        }

        #region Implementation of IEquatable<IE8AttributeNodeBase>

        /// <summary>
        /// Two wrappers are equal when they are the same object or when their _attr fields compare
        /// equal via object.Equals; _attr3 is not consulted.
        /// </summary>
        public bool Equals(IE8AttributeNodeBase other)
        {
            if ( ReferenceEquals( null, other ) ) {
                return false;
            }
            if ( ReferenceEquals( this, other ) ) {
                return true;
            }
            return Equals( other._attr, _attr );
        }

        public override bool Equals( object obj )
        {
            if ( ReferenceEquals( null, obj ) ) {
                return false;
            }
            if ( ReferenceEquals( this, obj ) ) {
                return true;
            }
            if ( !( obj is IE8AttributeNodeBase ) ) {
                return false;
            }
            return Equals( (IE8AttributeNodeBase) obj );
        }

        /// <summary>
        /// Hashes the same field Equals compares, giving 0 when no native attribute is held, so
        /// equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            if (_attr == null) {
                return 0;
            }
            return _attr.GetHashCode();
        }

        #endregion
    }
}
