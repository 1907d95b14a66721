using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;
using mshtml;
using System;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    /// <summary>
    /// An attribute of a node.
    /// </summary>
    public abstract class CommonIeAttributeNode : CommonIeNode, IEquatable<CommonIeAttributeNode>
    {
        /// <summary>
        /// Kept separately because an attribute object may not implement IHTMLDOMNode, in which
        /// case the base node is null.
        /// </summary>
        protected readonly object AttrObj;

        /// <summary>
        /// A reference to the element containing the attribute.
        /// </summary>
        public IBrowserElement OwnerElement { get; private set; }
        #region public properties

        /// <summary>
        /// Create wrapper around an IE attribute.
        /// </summary>
        /// <param name="attr">
        /// IE attribute object.
        /// </param>
        /// <param name="ownerElement">
        /// Element that the attribute belongs to.
        /// </param>
        /// <param name="ownerDocument">
        /// Document that the attribute is found in.
        /// </param>
        protected CommonIeAttributeNode(object attr, IBrowserElement ownerElement, IBrowserDocument ownerDocument)
            : base(attr as IHTMLDOMNode, ownerDocument)
        {
            AttrObj = attr;
            // Unlike the base constructor this does not check for null before strengthening the
            // handle.
            Marshal.ChangeWrapperHandleStrength(AttrObj, true);
            OwnerElement = ownerElement;
        }

        /// <summary>
        /// Returns the node type of this wrapper.
        /// </summary>
        /// <returns>
        /// Attribute node type constant.
        /// </returns>
        public new int NodeType
        {
            get
            {
                return (int)BrowserNodeType.Attribute;
            }
        }
        #endregion

        #region IEquatable<IBrowserNode> Members

        public bool Equals(CommonIeAttributeNode other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Equality and hashing use the raw attribute object rather than the base node, so they
            // also work when that node is null.
            return Equals(other.AttrObj, AttrObj);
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
            if (!(obj is CommonIeAttributeNode))
            {
                return false;
            }
            return Equals((CommonIeAttributeNode)obj);
        }

        public override int GetHashCode()
        {
            return AttrObj == null ? 0 : AttrObj.GetHashCode();
        }

        #endregion
    }
}
