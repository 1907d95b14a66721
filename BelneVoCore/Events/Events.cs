using System;
using System.Collections.Generic;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Events
{
    public class HighlightFilterNodeEventArgs : EventArgs
    {
        public HighlightFilterNodeEventArgs(IFilterable filter, List<IBrowserElement> elements)
        {
            Filter = filter;
            Elements = elements;
        }

        public IFilterable Filter { get; private set; }

        public List<IBrowserElement> Elements { get; private set; }
    }

    public class PageAddedEventArgs : EventArgs
    {
        public PageAddedEventArgs(Page page)
        {
            Page = page;
        }

        public Page Page { get; private set; }
    }
}
