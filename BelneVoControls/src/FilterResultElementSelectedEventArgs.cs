/*
 * Event data that carries a single browser element, given once to the constructor and exposed as a
 * public field.
 */
using System;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Controls
{
    public class FilterResultElementSelectedEventArgs : EventArgs
    {
        public IBrowserElement Element;
        
        public FilterResultElementSelectedEventArgs(IBrowserElement element)
        {
            Element = element;
        }
    }
}
