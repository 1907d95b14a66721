/*
 * Receives the HTMLDocumentEvents2 callbacks of one HTML document through a COM connection point
 * and forwards selected ones to a CommonIEWebBrowser. Advise registers this sink and keeps the
 * cookie that Unadvise later uses to detach. Mouse and context-menu callbacks convert the event
 * object with MouseEventArgsFromEventObj and raise the matching browser handler. Property changes
 * become DOM attribute-modification notifications, and stop is reported as a close. Most other
 * callbacks do nothing; the bool ones return true, except ondragstart, which returns false, and
 * onselectstart, which returns the browser's AllowTextSelection.
 */
using System;
using System.Runtime.InteropServices;
using log4net;
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    internal class WebBrowserDhtmlEvents : HTMLDocumentEvents2
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(WebBrowserDhtmlEvents));
        private readonly CommonIEWebBrowser _browser;
        private readonly IHTMLDocument _document;
        /// <summary>
        /// Holds the registration cookie from Advise. Unadvise treats 0 as not registered and
        /// resets the cookie to 0 after detaching.
        /// </summary>
        private int _cookie;
        private UCOMIConnectionPoint _icp;

        /// <summary>
        /// The click counts passed with the mouse events.
        /// </summary>
        private static class MouseEventArgs
        {
            internal static class ScrollActionList
            {
                /// <summary>
                /// None is passed by the click, context-menu and mouse-down handlers, and Down by
                /// the move, over and up handlers. It is the second argument to
                /// MouseEventArgsFromEventObj.
                /// </summary>
                internal const int None = 0, Down = 1;
            }
        }

        public WebBrowserDhtmlEvents(CommonIEWebBrowser browser, IHTMLDocument document)
        {
            _browser = browser;
            _document = document;
        }

        /// <summary>
        /// Casting the document to the container throws InvalidCastException if the document lacks
        /// that interface. A second call replaces _icp and _cookie, so Unadvise then detaches only
        /// the latest registration.
        /// </summary>
        public void Advise()
        {
            UCOMIConnectionPointContainer cpContainer = (UCOMIConnectionPointContainer) _document;
            // The GUID of the event interface picks which outgoing connection point the document
            // returns.
            Guid guid = typeof (HTMLDocumentEvents2).GUID;
            cpContainer.FindConnectionPoint(ref guid, out _icp);
            _icp.Advise(this, out _cookie);
        }

        /// <summary>
        /// Returns at once when not registered, so a second call detaches nothing more. A failure
        /// while detaching is logged and not rethrown.
        /// </summary>
        public void Unadvise()
        {
            try
            {
                if (_cookie == 0)
                    return;
                _icp.Unadvise(_cookie);
                // If Unadvise or the release throws, the catch skips the reset below and leaves
                // _cookie nonzero.
                Marshal.ReleaseComObject(_icp);
                _cookie = 0;
            }
            catch (Exception ex)
            {
                Log.Error("DHtmlEventHandler release was unsuccessful", ex);
            }
        }

        #region DOCUMENT EVENTS IMPLEMENTATION

        public void onactivate(IHTMLEventObj e)
        {
        }

        public void onafterupdate(IHTMLEventObj e)
        {
        }

        public bool onbeforeactivate(IHTMLEventObj e)
        {
            return true;
        }

        public bool onbeforedeactivate(IHTMLEventObj e)
        {
            return true;
        }

        public void onbeforeeditfocus(IHTMLEventObj e)
        {
        }

        public bool onbeforeupdate(IHTMLEventObj e)
        {
            return true;
        }

        public void oncellchange(IHTMLEventObj e)
        {
        }

        public bool onclick(IHTMLEventObj e)
        {
            BrowserMouseEventArgs ea = _browser.MouseEventArgsFromEventObj(e, MouseEventArgs.ScrollActionList.None);
            _browser.OnElementMouseClick(ea);
            // The default action is allowed whatever the handler did, because only oncontextmenu
            // reads Cancel.
            e.returnValue = true;
            return true;
        }

        public bool oncontextmenu(IHTMLEventObj e)
        {
            BrowserMouseEventArgs ea = _browser.MouseEventArgsFromEventObj(e, MouseEventArgs.ScrollActionList.None);
            _browser.OnElementContextMenu(ea);
            // A handler sets Cancel to suppress the built-in menu: when Cancel is true,
            // returnValue becomes false.
            e.returnValue = !ea.Cancel;
            return true;
        }

        public bool oncontrolselect(IHTMLEventObj e)
        {
            return true;
        }

        public void ondataavailable(IHTMLEventObj e)
        {
        }

        public void ondatasetchanged(IHTMLEventObj e)
        {
        }

        public void ondatasetcomplete(IHTMLEventObj e)
        {
        }

        public bool ondblclick(IHTMLEventObj e)
        {
            return true;
        }

        public void ondeactivate(IHTMLEventObj e)
        {
        }

        public bool ondragstart(IHTMLEventObj e)
        {
            return false;
        }

        public bool  onerrorupdate(IHTMLEventObj e)
        {
 	        return true;
        }

        public void onfocusin(IHTMLEventObj e)
        {
 	
        }

        public void onfocusout(IHTMLEventObj e)
        {
 	
        }

        public bool onhelp(IHTMLEventObj e)
        {
            return true;
        }

        public void onkeydown(IHTMLEventObj e)
        {
            
        }

        public bool onkeypress(IHTMLEventObj e)
        {
            return true;
        }

        public void onkeyup(IHTMLEventObj e)
        {
 	
        }

        public void onmousedown(IHTMLEventObj e)
        {
            BrowserMouseEventArgs ea = _browser.MouseEventArgsFromEventObj(e, MouseEventArgs.ScrollActionList.None);
            _browser.OnElementMouseDown(ea);
            e.returnValue = true;
        }

        public void onmousemove(IHTMLEventObj e)
        {
            BrowserMouseEventArgs ea = _browser.MouseEventArgsFromEventObj(e, MouseEventArgs.ScrollActionList.Down);
            _browser.OnElementMouseMove(ea);
            e.returnValue = true;
        }

        public void onmouseout(IHTMLEventObj e)
        {
 	
        }

        public void onmouseover(IHTMLEventObj e)
        {
            BrowserMouseEventArgs ea = _browser.MouseEventArgsFromEventObj(e, MouseEventArgs.ScrollActionList.Down);
            _browser.OnElementMouseOver(ea);
            e.returnValue = true;
        }

        public void onmouseup(IHTMLEventObj e)
        {
            BrowserMouseEventArgs ea = _browser.MouseEventArgsFromEventObj(e, MouseEventArgs.ScrollActionList.Down);
            _browser.OnElementMouseUp(ea);
            e.returnValue = true;
        }

        public bool onmousewheel(IHTMLEventObj e)
        {
            return true;
        }

        public void onpropertychange(IHTMLEventObj e)
        {
            // propertyName exists only on IHTMLEventObj2, so the event is dropped when the object
            // lacks that interface or has no source element.
            IHTMLEventObj2 ev = e as IHTMLEventObj2;
            if (ev == null || e.srcElement == null)
                return;
            // The node is built against the browser's current Document. The old and new values are
            // passed as empty strings, so listeners learn only which property changed.
            _browser.OnDomAttrModified(_browser.CreateNode(e.srcElement, _browser.Document), ev.propertyName, AttrChange.Modification, "", "");
        }

        public void onreadystatechange(IHTMLEventObj e)
        {
        }

        public void onrowenter(IHTMLEventObj e)
        {
        }

        public bool onrowexit(IHTMLEventObj e)
        {
            return true;
        }

        public void onrowsdelete(IHTMLEventObj e)
        {
        }

        public void onrowsinserted(IHTMLEventObj e)
        {
        }

        public void onselectionchange(IHTMLEventObj e)
        {
 	
        }

        public bool onselectstart(IHTMLEventObj e)
        {
            return _browser.AllowTextSelection;
        }

        public bool onstop(IHTMLEventObj e)
        {
            // OnClose receives the document this sink was constructed with.
            _browser.OnClose(_document);
            return true;
        }

        #endregion
    }
}
