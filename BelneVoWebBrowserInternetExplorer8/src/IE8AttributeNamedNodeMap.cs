using System;
using System.Collections.Generic;
using log4net;
using mshtml;
using mshtml8;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Read-only view of an element's attributes. Each lookup builds a new IE8AttributeNode, so two
    /// reads of the same attribute give distinct wrapper objects.
    /// </summary>
    public sealed class IE8AttributeNamedNodeMap : IBrowserNamedNodeMap
    {
        /// <summary>
        /// A named node map containing descriptions of interfaces attrs either by themselves or in 
        /// conjunction with the object by which they are implemented.
        /// </summary>
        private readonly IHTMLAttributeCollection3 _attrs3;
        private readonly IE8ElementNode _ownerElement;
        private readonly IE8Document _ownerDocument;

        private static readonly ILog Log = LogManager.GetLogger(typeof(IE8AttributeNamedNodeMap));

        /// <summary>
        /// Initializes a new instance of the <see cref="IE8AttributeNamedNodeMap" /> class.
        /// </summary>
        /// <param name="attrs">The attrs.</param>
        /// <param name="ownerElement">The owner element.</param>
        /// <param name="ownerDocument">The owner document.</param>
        public IE8AttributeNamedNodeMap(IHTMLAttributeCollection3 attrs, IE8ElementNode ownerElement, IE8Document ownerDocument)
        {
            _attrs3 = attrs;
            // A null collection is allowed. The map then reports zero items and every lookup
            // returns null.
            if (_attrs3 != null)
            {
                // Passing true requests a weak handle for this object's COM wrapper.
                Marshal.ChangeWrapperHandleStrength(_attrs3, true);
            }

            _ownerElement = ownerElement;
            _ownerDocument = ownerDocument;
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator<IBrowserNode> GetEnumerator()
        {
            // Items are copied into a list first, so the enumerator does not follow attribute
            // changes made after it is created.
            var list = new List<IBrowserNode>();
            for (var i = 0; i < Count; i++)
            {
                list.Add(this[i]);
            }

            return list.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Gets the number of items in the current node map.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count
        {
            get
            {
                if (_attrs3 == null)
                {
                    return 0;
                }

                // A failure reading the length from COM is logged and reported as zero, so
                // enumeration yields nothing instead of throwing.
                try
                {
                    return _attrs3.length;
                }
                catch (Exception ex)
                {
                    Log.Error("", ex);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets the item at the specified index.
        /// </summary>
        /// <value>
        /// The item at the index.
        /// </value>
        /// <param name="index">The indexed member of the attrs collection requested. No exception will be thrown if this index does not exist.</param>
        public IBrowserNode this[int index]
        {
            get
            {
                if (_attrs3 == null)
                {
                    return null;
                }

                // An out-of-range index is logged and returns null instead of throwing. For
                // example, with Count 3, index 3 gives null. Count is re-read from COM for each
                // check and for the log message.
                if (index < 0
                    || index >= Count)
                {
                    Log.Error("Invalid index: " + index + " Count=" + Count);
                    return null;
                }

                return new IE8AttributeNode((IHTMLDOMAttribute)_attrs3.item(index), _ownerElement, _ownerDocument);
            }
        }

        /// <summary>
        /// Gets the item with the specified name.
        /// </summary>
        /// <value>
        /// The item with the name.
        /// </value>
        /// <param name="name">The retrieved name.</param>
        public IBrowserNode this[string name]
        {
            get
            {
                if (string.IsNullOrEmpty(name))
                {
                    Log.Error("Missing name");
                    return null;
                }

                if (_attrs3 == null)
                {
                    return null;
                }

                // A name that the element does not have returns null.
                var attrNode = (IHTMLDOMAttribute)_attrs3.getNamedItem(name);
                if (attrNode == null)
                {
                    return null;
                }

                return new IE8AttributeNode(attrNode, _ownerElement, _ownerDocument);
            }
        }

        /// <summary>
        /// Gets item corresponding to the supplied namespaceURI and localName parameters. Not supported in IE8 - will use [name]
        /// </summary>
        /// <value>
        /// The item corresponding to the namespace and localName.
        /// </value>
        /// <param name="namespaceUri">Namespace</param>
        /// <param name="localName">Name Local</param>
        public IBrowserNode this[string namespaceUri, string localName]
        {
            get
            {
                // namespaceUri is never read, and null is accepted. Only localName selects the
                // attribute.
                if (string.IsNullOrEmpty(localName))
                {
                    Log.Error("Missing name");
                    return null;
                }

                return this[localName];
            }
        }
    }
}
