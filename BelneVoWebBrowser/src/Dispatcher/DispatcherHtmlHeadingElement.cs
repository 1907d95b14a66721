/*
 * Wraps a native Heading element; the constructor passes both arguments to DispatcherElement and
 * is the only member.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlHeadingElement : DispatcherElement, IBrowserHtmlHeadingElement
    {
        public DispatcherHtmlHeadingElement(BrowserBaseControl bbc, IBrowserHtmlHeadingElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
