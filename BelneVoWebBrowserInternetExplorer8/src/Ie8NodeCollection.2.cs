using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Node collection bound to the version 8 wrappers; all behaviour comes from the common base.
    /// </summary>
    public class Ie8NodeCollection : CommonIeNodeCollection
    {
        public Ie8NodeCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument)
            : base(collection, ownerDocument)
        { }
    }
}
