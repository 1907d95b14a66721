/*
 * Wraps a native IHTMLDivElement and treats the element's text content as its generic value for
 * both reads and writes.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLDivElement : IE8ElementNode, IBrowserHtmlDivElement
    {
        public IE8HTMLDivElement(IHTMLDivElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        public override string GetValue()
        {
            return TextContent;
        }

        /// <summary>
        /// Replaces the text through the inherited TextContent and reports success unconditionally.
        /// </summary>
        public override bool SetValue(string value)
        {
            TextContent = value;

            return true;
        }
    }
}
