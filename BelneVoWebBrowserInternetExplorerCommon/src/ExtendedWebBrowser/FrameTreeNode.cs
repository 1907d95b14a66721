/*
 * Models a tree of browser frames, where each node holds a frame's browser object and document and
 * links to its parent and child nodes. A node can attach a DHTML event handler to its document
 * through Advise and detach it through Unadvise. FindDocumentNode and FindBrowserNode search the
 * subtree rooted at a node depth-first. They return the first node whose document or browser is
 * the same reference as the argument, or null if none matches.
 */
using System.Collections.Generic;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    public class FrameTreeNode
    {

        /// <summary>
        /// Starts empty in the constructor, and both Find methods recurse through it.
        /// </summary>
        public List<FrameTreeNode> Children;
        public FrameTreeNode Parent;

        public UnsafeNativeMethods.IWebBrowser2 WebBrowser;
        public IHTMLDocument Document;

        /// <summary>
        /// Null until Advise runs and again after Unadvise, so Unadvise returns early when nothing
        /// is attached.
        /// </summary>
        WebBrowserDhtmlEvents _eventHandler;
        CommonIEWebBrowser _webBrowserControl;

        public FrameTreeNode(FrameTreeNode parent, IHTMLDocument document, UnsafeNativeMethods.IWebBrowser2 webBrowser, CommonIEWebBrowser webBrowserControl)
        {
            Children = new List<FrameTreeNode>();
            Parent = parent;
            Document = document;
            WebBrowser = webBrowser;
            _webBrowserControl = webBrowserControl;
        }

        /// <summary>
        /// Creates a new event handler for this frame's document and attaches it to that document's
        /// events. Returns false if the document has no events to attach to.
        /// </summary>
        public bool Advise()
        {
            _eventHandler = new WebBrowserDhtmlEvents(_webBrowserControl, Document);
            try
            {
                _eventHandler.Advise();
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        public void Unadvise()
        {
            if (_eventHandler == null)
                return;

            _eventHandler.Unadvise();
            _eventHandler = null;
        }

        public FrameTreeNode FindDocumentNode(IHTMLDocument document)
        {
            // Reference comparison that checks this node before its children, so the first match
            // in pre-order wins.
            if (Document == document)
            {
                return this;
            }
            else
            {
                foreach (FrameTreeNode child in Children)
                {
                    FrameTreeNode ret = child.FindDocumentNode(document);

                    if (ret != null)
                        return ret;
                }
            }

            return null;
        }

        public FrameTreeNode FindBrowserNode(UnsafeNativeMethods.IWebBrowser2 webBrowser)
        {
            // Same pre-order search as FindDocumentNode, matching on the browser object instead of
            // the document.
            if (WebBrowser == webBrowser)
            {
                return this;
            }
            else
            {
                foreach (FrameTreeNode child in Children)
                {
                    FrameTreeNode ret = child.FindBrowserNode(webBrowser);

                    if (ret != null)
                        return ret;
                }
            }

            return null;
        }

    }
}
