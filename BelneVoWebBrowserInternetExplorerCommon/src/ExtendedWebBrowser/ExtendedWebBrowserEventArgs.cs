using System;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    /// <summary>
    /// May describe a frame rather than the top-level page, so check IsMainDocument before treating
    /// Url as the page address. The fields are public and writable.
    /// </summary>
    public class ExtendedWebBrowserDocumentCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// HTML of the document.
        /// </summary>
        public IHTMLDocument2 Document;

        /// <summary>
        /// Indicates if this is the document's HTML itself, or some frame inside the document.
        /// </summary>
        public bool IsMainDocument;

        /// <summary>
        /// URL of the document.
        /// </summary>
        public string Url;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="doc">IHTMLDocument2.</param>
        /// <param name="isMain">Is main document.</param>
        /// <param name="url">URL.</param>
        public ExtendedWebBrowserDocumentCompletedEventArgs(IHTMLDocument2 doc, bool isMain, string url)
        {
            Document = doc;
            IsMainDocument = isMain;
            Url = url;
        }
    }

    public class ExtendedWebBrowserNavigateCompletedEventArgs : EventArgs
	{
        /// <summary>
        /// Document and Url are read from the browser when the event data is built, so they show
        /// the state at that moment. Url is read through Document, so GetDocument must return a
        /// document or this constructor throws.
        /// </summary>
        public ExtendedWebBrowserNavigateCompletedEventArgs(UnsafeNativeMethods.IWebBrowser2 webBrowser)
        {
            WebBrowser = webBrowser;
            Document = CommonIEUtils.GetDocument(webBrowser);
            Url = Document.url;
        }

        public UnsafeNativeMethods.IWebBrowser2 WebBrowser;
        public IHTMLDocument2 Document;
        public string Url;
    }

	/// <summary>
	/// Cancelable navigation-error data. Url and StatusCode are the only settable properties, so
	/// handlers may replace them. StatusCode is kept as text, not a number.
	/// </summary>
	public class ExtendedWebBrowserNavigateErrorEventArgs : System.ComponentModel.CancelEventArgs
	{
		public ExtendedWebBrowserNavigateErrorEventArgs(IHTMLDocument2 document, bool isMainDocument, Uri url, string frame, string statusCode)
		{
			Document = document;
			IsMainDocument = isMainDocument;
			Url = url;
			Frame = frame;
			StatusCode = statusCode;
		}

		/// <summary>
		/// HTML of the document.
		/// </summary>
		public IHTMLDocument2 Document { get; private set; }


		/// <summary>
		/// Indicates if this is the document's HTML itself, or some frame inside the document.
		/// </summary>
		public bool IsMainDocument { get; private set; }


		/// <summary>
		/// URL being navigated to.
		/// </summary>
		public Uri Url { get; set; }


		/// <summary>
		/// Name of the frame being navigated to (if any).
		/// </summary>
		public string Frame { get; private set; }

		/// <summary>
		/// HTML StatusCode (404, 403, 500, etc).
		/// </summary>
		public string StatusCode { get; set; }
	}

	/// <summary>
	/// Cancelable navigation data. Flags, PostData and Headers are stored untyped, exactly as
	/// passed in.
	/// </summary>
	public class ExtendedWebBrowserNavigatingEventArgs : System.ComponentModel.CancelEventArgs
	{
		public ExtendedWebBrowserNavigatingEventArgs(IHTMLDocument2 document, bool isMainDocument, Uri url, string frame, UrlContext navigationContext, object flags, object postData, object headers)
		{
			Document = document;
			IsMainDocument = isMainDocument;
			Url = url;
			Frame = frame;
			NavigationContext = navigationContext;
			Flags = flags;
			PostData = postData;
			Headers = headers;
		}

		/// <summary>
		/// URL being navigated to.
		/// </summary>
		public Uri Url { get; private set; }


		/// <summary>
		/// Name of the frame being navigated to (if any).
		/// </summary>
		public string Frame { get; private set; }


		/// <summary>
		/// Context indicating why the control is navigating to this URL.  Is it for the URL 
		/// specified, or did the user initiate the navigation?
		/// </summary>
		public UrlContext NavigationContext { get; private set; }


		/// <summary>
		/// The browser to use for the navigation.
		/// </summary>
        public ExtendedWebBrowser BrowserToUse { get; private set; }


		/// <summary>
		/// HTML of the document.
		/// </summary>
		public IHTMLDocument2 Document { get; private set; }


		/// <summary>
		/// Indicates if this is the document's HTML itself, or some frame inside the document.
		/// </summary>
		public bool IsMainDocument { get; private set; }

		/// <summary>Gets the optional POST data.</summary>
		/// <value>The post data.</value>
		public object PostData { get; private set; }
		
		/// <summary>Gets the optional HTTP headers.</summary>
		/// <value>The headers.</value>
		public object Headers { get; private set; }

		/// <summary>Gets the flags.</summary>
		/// <value>The flags.</value>
		public object Flags { get; private set; }
	}

	/// <summary>
	/// Cancelable new-window data. The constructor does not set BrowserToUse, so it starts null.
	/// Because it is publicly settable, a handler can supply the browser to host the new window.
	/// </summary>
	public class ExtendedWebBrowserStartNewWindowEventArgs : System.ComponentModel.CancelEventArgs
	{
		public ExtendedWebBrowserStartNewWindowEventArgs(IHTMLDocument2 document, bool isMainDocument, Uri url, string frame, UrlContext navigationContext)
		{
			Document = document;
			IsMainDocument = isMainDocument;
			Url = url;
			Frame = frame;
			NavigationContext = navigationContext;
		}

		/// <summary>
		/// URL being navigated to.
		/// </summary>
		public Uri Url { get; private set; }


		/// <summary>
		/// Name of the frame being navigated to (if any).
		/// </summary>
		public string Frame { get; private set; }


		/// <summary>
		/// Context indicating why the control is navigating to this URL.  Is it for the URL 
		/// specified, or did the user initiate the navigation?
		/// </summary>
		public UrlContext NavigationContext { get; private set; }


		/// <summary>
		/// The browser to use for the new window.
		/// </summary>
		public Base.IAbstractWebBrowser BrowserToUse { get; set; }


		/// <summary>
		/// HTML of the document.
		/// </summary>
		public IHTMLDocument2 Document { get; private set; }


		/// <summary>
		/// Indicates if this is the document's HTML itself, or some frame inside the document.
		/// </summary>
		public bool IsMainDocument { get; private set; }
	}
}
