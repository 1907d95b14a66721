/*
 * Presents a document's sub-windows as frames. GeckoFrameCollection indexes a native window
 * collection and wraps each window in a GeckoFrame that shares the collection's parent
 * GeckoDocument. Each read of a frame's Document builds a new GeckoDocument from the window's
 * document, with the browser taken from the parent document's owner. Enumeration copies every
 * frame into a list first.
 */
using System.Collections.Generic;
using System.Collections;


namespace BelneVo.WebBrowser.Gecko
{
    using BelneVo.WebBrowser.Base;


	#region GeckoFrame

	public class GeckoFrame : IBrowserHtmlFrameBase
    {
        private readonly nsIDOMWindow _frameWindow;
        private readonly GeckoDocument _document;

        public GeckoFrame(nsIDOMWindow frameWindow, GeckoDocument document)
        {
            _frameWindow = frameWindow;
            _document = document;
        }
        #region IBrowserHtmlFrameBase Members

        public IBrowserDocument Document
        {
            get
            {
                // The as-cast yields null when the window's document is not an HTML document, and
                // each read makes a separate wrapper.
                return new GeckoDocument(_frameWindow.GetDocument() as nsIDOMHTMLDocument, _document.OwnerDocument.Browser);
            }
        }

        #endregion

    }
    #endregion

	#region GeckoFrameCollection

	public class GeckoFrameCollection : IBrowserFrameCollection
	{
		private readonly nsIDOMWindowCollection _frames;
		private readonly GeckoDocument _document;
		
		public GeckoFrameCollection(nsIDOMWindowCollection frames, GeckoDocument document)
		{
			_frames = frames;
			_document = document;
		}

		#region IBrowserHtmlFrameCollection Members

		public int Count
		{
			// The native length is unsigned and is cast to int for the interface.
			get { return (int)_frames.GetLength(); }
		}

		public IBrowserHtmlFrameBase this[int index]
		{
			get
			{
				// The index is cast to uint as given, and each call wraps the returned window in a
				// new GeckoFrame.
				nsIDOMWindow window = _frames.Item((uint)index);
				
				return new GeckoFrame(window, _document);
			}
		}

		#endregion

		#region IEnumerable<IBrowserHtmlFrameBase> Members

		public IEnumerator<IBrowserHtmlFrameBase>  GetEnumerator()
		{
			// The list is filled eagerly, so the enumerator reflects the frames present when it
			// was created, not later changes.
			List<IBrowserHtmlFrameBase> list = new List<IBrowserHtmlFrameBase>();
			for (int i = 0; i < this.Count; i++)
			{
				list.Add(this[i]);
			}
			return list.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#endregion
	}

	#endregion
}
