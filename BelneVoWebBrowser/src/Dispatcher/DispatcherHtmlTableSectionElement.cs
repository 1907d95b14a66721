/*
 * Wraps a native table section element and supplies a Dispatch factory that fetches a section and
 * wraps it within one _bbc.Invoke call.
 */
using System;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlTableSectionElement : DispatcherElement, IBrowserHtmlTableSectionElement
    {
        public DispatcherHtmlTableSectionElement(BrowserBaseControl bbc, IBrowserHtmlTableSectionElement domObject) : base(bbc, domObject)
        {
        }

        public static new IBrowserHtmlTableSectionElement Dispatch(BrowserBaseControl bbc, Func<IBrowserHtmlTableSectionElement> f)
        {
            return (IBrowserHtmlTableSectionElement)bbc.Invoke(new BrowserDispatcher(() =>
            {
                var element = f();
                // A null section, such as a missing head or foot, stays null instead of being
                // wrapped.
                return element == null ? null : Create(bbc, element);
            }));
        }
    }
}
