using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a CommonIE9 native implementation of a collection of frame objects.
    /// </summary>
    public sealed class Ie9FrameCollection : CommonIeFrameCollection
    {
        /// <summary>
        /// CommonIE9 native frames collection.
        /// </summary>
        private readonly mshtml.FramesCollection _frames;

        /// <summary>
        /// CommonIE9 native owner document.
        /// </summary>
        private readonly Ie9Document _document;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9FrameCollection"/> class.
        /// </summary>
        /// <param name="frames">Frames collection.</param>
        /// <param name="document">Owner document.</param>
        public Ie9FrameCollection(mshtml.FramesCollection frames, Ie9Document document)
        {
            _frames = frames;
            // The strong handle keeps the native frames collection alive as long as this wrapper
            // holds it.
            Marshal.ChangeWrapperHandleStrength(_frames, true);
            _document = document;
        }

        /// <summary>
        /// Gets the number of frames in the collection.
        /// </summary>
        /// <value>The count.</value>
        public override int Count
        {
            get
            {
                return ((mshtml.IHTMLFramesCollection2)_frames).length;
            }
        }

        /// <summary>
        /// Gets the <see cref="IBrowserHtmlFrameElement"/> at the specific index.
        /// </summary>
        /// <param name="index">Index of element to get.</param>
        /// <returns>The element at the specified index.</returns>
        public override IBrowserHtmlFrameBase this[int index]
        {
            get
            {
                // The native item method takes its index by reference as a VARIANT, so the int is
                // boxed into an object first.
                object indexObj = index;

                // The native item is the frame's window; its frame element is wrapped.
                var frame = ((mshtml.IHTMLWindow4)((mshtml.IHTMLFramesCollection2)_frames).item(ref indexObj)).frameElement;

                var doc = new Ie9Document(((mshtml.IHTMLElement)frame).document as mshtml.IHTMLDocument, _document.Browser);

                // Frame is tested before iframe; an item matching neither gives null.
                if (frame is mshtml.IHTMLFrameElement)
                {
                    return new Ie9HtmlFrameElement(frame as mshtml.IHTMLFrameElement, doc);
                }

                if (frame is mshtml.IHTMLIFrameElement)
                {
                    return new Ie9HtmlIFrameElement(frame as mshtml.IHTMLIFrameElement, doc);
                }

                return null;
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection of frames.
        /// </summary>
        /// <returns>An enumerator that iterates 
        /// through the collection of frames.</returns>
        public override IEnumerator<IBrowserHtmlFrameBase> GetEnumerator()
        {
            // A snapshot is taken so later changes to the page's frames don't affect an
            // enumeration already in progress.
            var frames = new List<IBrowserHtmlFrameBase>();

            for (int i = 0; i < Count; ++i)
            {
                frames.Add(this[i]);
            }

            return frames.GetEnumerator();
        }
    }
}
