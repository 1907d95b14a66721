/*
 * Wraps a native FieldSet element, leaving all of its behavior to DispatcherElement, which gets
 * the control and the element.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlFieldSetElement : DispatcherElement, IBrowserHtmlFieldSetElement
    {
        public DispatcherHtmlFieldSetElement(BrowserBaseControl bbc, IBrowserHtmlFieldSetElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
