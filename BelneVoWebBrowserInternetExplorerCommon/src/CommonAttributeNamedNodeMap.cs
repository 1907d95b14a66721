using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;
using System.Collections;
using System.Collections.Generic;
using log4net;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    /// <summary>
    /// A collection of attributes.
    /// </summary>
    public abstract class CommonAttributeNamedNodeMap : IBrowserNamedNodeMap
    {
        #region private fields
        private static readonly ILog Log = LogManager.GetLogger(typeof(CommonAttributeNamedNodeMap));
        #endregion 

        #region protected fields

        /// <summary>
        /// References to the element owning this attribute collection.
        /// </summary>
        protected readonly IBrowserElement OwnerElement;

        /// <summary>
        /// References to the document owning the element owning this attribute collection.
        /// </summary>
        protected readonly IBrowserDocument OwnerDocument;
        #endregion

        #region public properties
        /// <summary>
        /// Count of attributes in collection.
        /// </summary>
        public abstract int Count { get; }

        /// <summary>
        /// Retrieve an attribute from a specific index.
        /// </summary>
        /// <param name="index">
        /// Index of the attribute in the collection.
        /// </param>
        /// <returns>
        /// Attribute node.
        /// </returns>
        public abstract IBrowserNode this[int index] { get; }

        /// <summary>
        /// Retrieve an attribute given a name.
        /// </summary>
        /// <param name="name">
        /// Name of the attribute.
        /// </param>
        /// <returns>
        /// Attribute node.
        /// </returns>
        public abstract IBrowserNode this[string name] { get; }
        #endregion 

        #region constructor

        /// <summary>
        /// Create a AttributeNamedNodeMap.
        /// </summary>
        /// <param name="attrs">
        /// Attribute collection that this object is to wrap.
        /// </param>
        /// <param name="ownerElement">
        /// Owner of this collection of attributes.
        /// </param>
        /// <param name="ownerDocument">
        /// Owner document of the element that owns this collection of attributes.
        /// </param>
        protected CommonAttributeNamedNodeMap(object attrs, IBrowserElement ownerElement, IBrowserDocument ownerDocument)
        {
            // The native attribute collection is not stored here; only its runtime callable
            // wrapper handle is made strong so it is not collected while this map exists.
            if (attrs != null)
            {
                Marshal.ChangeWrapperHandleStrength(attrs, true);
            }
            OwnerElement = ownerElement;
            OwnerDocument = ownerDocument;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Builds a snapshot list by index, so the enumerator is unaffected by later changes to the
        /// attributes, and Count and the indexer are each called once per attribute while it is
        /// built.
        /// </summary>
        public virtual IEnumerator<IBrowserNode> GetEnumerator()
        {
            List<IBrowserNode> nodes = new List<IBrowserNode>();
            for (int i = 0; i < Count; i++)
            {
                nodes.Add(this[i]);
            }
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Retrieve an attribute given a namespace and local name.
        /// </summary>
        /// <param name="namespaceUri">
        /// Namespace of the attribute.
        /// </param>
        /// <param name="localName">
        /// Local name of the attribute.
        /// </param>
        /// <returns>
        /// Attribute node.
        /// </returns>
        /// <remarks>
        /// Paramater namespaceUri is ignored.
        /// </remarks>
        public IBrowserNode this[string namespaceUri, string localName]
        {
            get
            {
                // A null or empty local name is logged and yields null instead of reaching the
                // name indexer.
                if (string.IsNullOrEmpty(localName))
                {
                    Log.Error("Missing name");
                    return null;
                }
                // Namespaces are not supported, so the lookup falls back to the local name alone.
                return this[localName];
            }
        }
        #endregion
    }
    
}
