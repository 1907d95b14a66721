/*
 * Exposes the frames of one MSHTML document as browser-neutral frame wrappers. The native
 * FramesCollection is kept for the collection's lifetime, and every read goes back to it, so Count
 * and the indexer reflect the page at the time of the call. Each indexed access wraps the hosting
 * frame element together with a new IE8Document. That document is built over the one containing
 * the frame element and over the owner document's browser.
 */
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;
using System.Runtime.InteropServices;
using IHTMLDocument = mshtml.IHTMLDocument;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8FrameCollection : IBrowserFrameCollection
    {
        private readonly mshtml.FramesCollection _frames;
        
        private readonly IE8Document _document;

        public IE8FrameCollection(mshtml.FramesCollection frames, IE8Document document)
        {
            _frames = frames;
            Marshal.ChangeWrapperHandleStrength(_frames, true);
            _document = document;
        }
        #region IBrowserNodeCollection

        public int Count
        {
            get
            {
                return _frames.length;
            }
        }

        /// <summary>
        /// Each access builds new wrappers; a frame that is neither frame nor iframe yields null.
        /// </summary>
        public IBrowserHtmlFrameBase this[int index]
        {
            get
            {
                object i_o = index;
                // Each item is a window; its frameElement is the frame or iframe element that
                // hosts it.
                var newFrame = ((mshtml.IHTMLWindow4)_frames.item(ref i_o)).frameElement;
                var newDoc = new IE8Document((((mshtml.IHTMLElement)newFrame).document) as IHTMLDocument, _document.Browser);
                
                if (newFrame is mshtml.IHTMLFrameElement)
                {                    
                    return new IE8HTMLFrameElement((mshtml.IHTMLFrameElement)newFrame, newDoc);
                }
                if (newFrame is mshtml.IHTMLIFrameElement)
                {
                    return new IE8HTMLIFrameElement((mshtml.IHTMLIFrameElement)newFrame, newDoc);
                }
                //no reasonable frame type
                return null;
            }
        }

        public IEnumerator<IBrowserHtmlFrameBase> GetEnumerator()
        {
            var list = new List<IBrowserHtmlFrameBase>();
            // Enumeration takes a snapshot by indexing every position up front, so null entries
            // for frames of another kind appear in the sequence.
            for (int i = 0; i < Count; i++)
            {
                list.Add(this[i]);
            }
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
