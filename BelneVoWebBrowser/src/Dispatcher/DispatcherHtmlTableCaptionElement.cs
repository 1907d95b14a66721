/*
 * Wraps a native table caption element and supplies a Dispatch factory that fetches a caption and
 * wraps it within a single _bbc.Invoke call.
 */
using System;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlTableCaptionElement : DispatcherElement, IBrowserHtmlTableCaptionElement
    {
        public DispatcherHtmlTableCaptionElement(BrowserBaseControl bbc, IBrowserHtmlTableCaptionElement domObject) : base(bbc, domObject)
        {
        }

        public static new IBrowserHtmlTableCaptionElement Dispatch(BrowserBaseControl bbc, Func<IBrowserHtmlTableCaptionElement> f)
        {
            return (IBrowserHtmlTableCaptionElement)bbc.Invoke(new BrowserDispatcher(() =>
            {
                var element = f();
                // A null caption stays null instead of being wrapped, so callers can test for a
                // missing caption.
                return element == null ? null : Create(bbc, element);
            }));
        }
    }
}
