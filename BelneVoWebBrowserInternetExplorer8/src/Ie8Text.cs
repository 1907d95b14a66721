using BelneVo.WebBrowser.Base;
using mshtml;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Text node wrapper for version 8; all behaviour comes from the common base.
    /// </summary>
    public sealed class Ie8Text : CommonIeText
    {
        public Ie8Text(IHTMLDOMNode node, IBrowserDocument document)
            : base(node, document)
        {
        }
    }
}
