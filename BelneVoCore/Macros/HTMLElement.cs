using System.Linq;
using BelneVo.Core.Classes;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Macros
{
    /// <summary>
    /// An element a macro declares ("var element1 = new HTMLElement(filters, Context);"): the first
    /// element that one of the filters selects in the context's document.
    /// </summary>
    public class HTMLElement
    {
        public HTMLElement(FilterList filters, Context context)
        {
            if (filters != null)
            {
                Element = filters.Select(f => f.SelectAllElements(context))
                    .Where(list => list != null && list.Count > 0)
                    .Select(list => list[0]).FirstOrDefault();
            }
        }

        /// <summary>
        /// The variable name the macro declares it under.
        /// </summary>
        public string Name { get; set; }

        public IBrowserElement Element { get; set; }

        /// <summary>
        /// The value of an input, text area or select.
        /// </summary>
        public string Value
        {
            get { return ((IValueHtmlElement)Element).GetValue(); }
            set { ((IValueHtmlElement)Element).SetValue(value); }
        }

        public void Click()
        {
            Element.Click();
        }
    }
}
