/*
 * Exposes a document's native frames collection as IE8 frame wrappers. Count reads the native
 * length, and the indexer resolves each item to its frame element and wraps it as a frame or
 * iframe element. Enumeration builds a list through the indexer.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8FrameCollection : CommonIeFrameCollection
	{
		private readonly FramesCollection _frames;
		private readonly Ie8Document _document;

		public Ie8FrameCollection(FramesCollection frames, Ie8Document document)
		{
			_frames = frames;
			Marshal.ChangeWrapperHandleStrength(_frames, true);
			_document = document;
		}

		public override int Count
		{
			get { return _frames.length; }
		}

		public override IBrowserHtmlFrameBase this[int index]
		{
			get
			{
				// The native item method takes its index by reference as an object, so the int is
				// boxed first.
				object oIndex = index;
				// The native item is the frame's window; its frame element is wrapped.
				var frame = ((IHTMLWindow4) _frames.item(ref oIndex)).frameElement;
				// Each access builds a new document for the frame, using the browser of the owner.
				var frameDocument = new Ie8Document(((IHTMLElement) frame).document as IHTMLDocument, _document.Browser);
				if (frame is IHTMLFrameElement)
					return new Ie8HtmlFrameElement(frame as IHTMLFrameElement, frameDocument);
				if (frame is IHTMLIFrameElement)
					return new Ie8HtmlIFrameElement(frame as IHTMLIFrameElement, frameDocument);
				// A frame element that is neither kind yields null rather than an exception.
				return null;
			}
		}

		public override IEnumerator<IBrowserHtmlFrameBase> GetEnumerator()
		{
			var items = new List<IBrowserHtmlFrameBase>();
			// Count is read on each pass, and the list is a snapshot, so frames added or removed
			// later do not change an enumeration already started.
			for (var i = 0; i < Count; i++)
				items.Add(this[i]);
			return items.GetEnumerator();
		}
	}
}
