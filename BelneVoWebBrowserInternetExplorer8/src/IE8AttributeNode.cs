/*
 * Exposes one native MSHTML attribute as an IBrowserAttribute, adding name, value, specified flag
 * and owning element to the leaf-node behaviour inherited from IE8AttributeNodeBase.
 */
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer8.Utils;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public class IE8AttributeNode : IE8AttributeNodeBase, IBrowserAttribute
    {
        public IE8AttributeNode(mshtml.IHTMLDOMAttribute attr, IE8ElementNode ownerElement, IE8Document ownerDocument)
            : base( attr, ownerElement, ownerDocument)
        {
        }

        public string Name
        {
            get { return _attr.nodeName; }
        }

        /// <summary>
        /// Reads and writes go through the IHTMLDOMAttribute3 view, while Name uses the older
        /// IHTMLDOMAttribute interface.
        /// </summary>
        public string Value
        {
            get { return _attr3.value; }
            set { _attr3.value = value; }
        }

        public bool Specified
        {
            get { return _attr3.specified; }
        }

        public IBrowserElement OwnerElement
        {
            get { return _ownerElement; }
        }
    }
}
