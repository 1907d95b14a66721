/*
 * Extends the element contract for tables with a settable caption, collections of rows and bodies,
 * and read-only head and foot sections.
 */
using BelneVo.WebBrowser.Standard.Html.Interface;

namespace BelneVo.WebBrowser.Base
{
    public interface IBrowserHtmlTableElement : IBrowserElement 
    {
        IBrowserHtmlTableCaptionElement Caption { get; set; }
        IBrowserElementCollection Rows { get;  }
        IBrowserElementCollection Bodies { get; }
        IBrowserHtmlTableSectionElement Foot { get; }
        IBrowserHtmlTableSectionElement Head { get; }
    }
}
