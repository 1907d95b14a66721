/*
 * Wraps a native Gecko frame element so callers can reach the document loaded inside the frame.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlFrameElement : GeckoElement, IBrowserHtmlFrameElement
	{
		public GeckoHtmlFrameElement(nsIDOMHTMLFrameElement nativeHtmlElement) : base(nativeHtmlElement) { }
		private nsIDOMHTMLFrameElement frame
		{
			get { return this.DomObject as nsIDOMHTMLFrameElement; }
		}

		#region IBrowserHtmlFrameElement Members

		public IBrowserDocument Document
		{
            get
            {
                // Each read builds a new wrapper around the frame's content document, queried as
                // an HTML document and bound to the owning document's browser.
                return new GeckoDocument(Xpcom.QueryInterface<nsIDOMHTMLDocument>(frame.GetcontentDocument()), OwnerDocument.Browser);
            }
		}

		#endregion

    }
}
