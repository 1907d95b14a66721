using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
	/// <summary>
	/// Wraps a native image element and adds MimeType, read through the control's Invoke; all other
	/// members come from DispatcherElement.
	/// </summary>
	public sealed class DispatcherHtmlImageElement:DispatcherElement,IBrowserHtmlImageElement
	{
		private readonly IBrowserHtmlImageElement _nativeObject;

		public DispatcherHtmlImageElement(BrowserBaseControl bbc, IBrowserHtmlImageElement nativeObject)
			: base(bbc, nativeObject)
		{
			_nativeObject = nativeObject;
		}

		public string MimeType
		{
			get
			{
				// The returned object is cast to string, and a null result stays null.
				return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.MimeType));
			}
		}
	}
}
