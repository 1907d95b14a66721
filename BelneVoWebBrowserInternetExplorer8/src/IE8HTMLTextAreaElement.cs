/*
 * Wraps a native MSHTML textarea and overrides the base value accessors so they read and write the
 * textarea's value property directly.
 */
namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public sealed class IE8HTMLTextAreaElement : IE8ElementNode, IBrowserHtmlTextAreaElement
	{
		private IHTMLTextAreaElement _textArea
		{
            get { return this._nativeHtmlElement as IHTMLTextAreaElement; }
		}

		public IE8HTMLTextAreaElement(IHTMLTextAreaElement nativeHtmlElement, IE8Document ownerDocument) :
			base((IHTMLElement)nativeHtmlElement, ownerDocument) { }

		public override string GetValue()
		{
			return this._textArea.value;
		}

		public override bool SetValue(string value)
		{
			this._textArea.value = value;

			// Always reports success; a failure in the native setter surfaces as an exception
			// instead of false.
			return true;
		}
	}
}
