/*
 * Wraps a native Gecko iframe element and exposes the document loaded inside it, in the same way
 * as the frame wrapper.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlIFrameElement : GeckoElement, IBrowserHtmlIFrameElement
	{
		public GeckoHtmlIFrameElement(nsIDOMHTMLIFrameElement nativeHtmlElement) : base(nativeHtmlElement) { }
		private nsIDOMHTMLIFrameElement Frame
		{
			// The as cast yields null when the wrapped DOM object is not an iframe element.
			get { return this.DomObject as nsIDOMHTMLIFrameElement; }
		}

		#region IBrowserHtmlFrameElement Members

		public IBrowserDocument Document
		{
			get
			{
                return new GeckoDocument(Xpcom.QueryInterface<nsIDOMHTMLDocument>(Frame.GetcontentDocument()), OwnerDocument.Browser);
			}
		}


		#endregion

	}
}
