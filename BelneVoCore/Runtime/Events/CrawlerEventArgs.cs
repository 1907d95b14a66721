using System;
using BelneVo.Core.Classes;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Runtime.Events
{
    public class CrawlerReleasedEventArgs : EventArgs
    {
    }

    public class ContextChangedEventArgs : EventArgs
    {
    }

    public class SiteConfigChangedEventArgs : EventArgs
    {
    }

    public class CrawlPageEndEventArgs : EventArgs
    {
    }

    public class DocumentCompletedEventArgs : EventArgs
    {
        public DocumentCompletedEventArgs(IBrowserDocument document)
        {
            Document = document;
        }

        public IBrowserDocument Document { get; private set; }
    }

    public class NavigateErrorEventArgs : EventArgs
    {
        public NavigateErrorEventArgs(string statusCode)
        {
            StatusCode = statusCode;
        }

        public string StatusCode { get; private set; }
    }

    public class CrawlPageBeginEventArgs : EventArgs
    {
        public CrawlPageBeginEventArgs(string url, Page page)
        {
            Url = url;
            Page = page;
        }

        public string Url { get; private set; }
        public Page Page { get; private set; }
    }
}
