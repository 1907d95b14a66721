/*
 * Forwards events from a COM event interface for image elements to per-event managed delegates.
 * Each interface method is called by the event source and passes its IHTMLEventObj argument to the
 * delegate field for that event, if one is set. Methods declared void drop the event when their
 * delegate is null; methods returning bool report false in that case and otherwise return whatever
 * the delegate returns. The internal constructor sets every delegate field to null and the cookie
 * field to zero, so a new helper does nothing until handlers are assigned. ClassInterfaceType.None
 * makes COM clients reach the object only through the interface it implements, and FHidden keeps
 * the type out of type library browsing.
 */
namespace mshtml9
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    #pragma warning disable 108

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLImgEvents2_SinkHelper : HTMLImgEvents2
    {
        #region HTMLImgEvents2 Members

        /// <summary>
        /// For void events, the call simply returns when no handler is assigned, so the caller
        /// cannot tell a handled notification from an ignored one.
        /// </summary>
        public void onabort(IHTMLEventObj a)
        {
            // The null test is needed because invoking a null delegate throws
            // NullReferenceException, and an exception leaving a COM-callable method reaches the
            // COM caller as a failed call.
            if (m_onabortDelegate != null)
                m_onabortDelegate(a);
        }

        public void ondragleave(IHTMLEventObj a)
        {
            if (m_ondragleaveDelegate != null)
                m_ondragleaveDelegate(a);
        }

        /// <summary>
        /// Bool events use a short-circuit &amp;&amp; so the delegate runs only when it is
        /// non-null. With no handler the result is false; with a handler that returns true the
        /// result is true.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            // If the field holds a multicast delegate, every handler in it runs, but only the
            // return value of the last one invoked is returned.
            return (m_ondropDelegate != null) && m_ondropDelegate(a);
        }

        public bool onbeforecut(IHTMLEventObj a)
        {
            return (m_onbeforecutDelegate != null) && m_onbeforecutDelegate(a);
        }

        public bool oncut(IHTMLEventObj a)
        {
            return (m_oncutDelegate != null) && m_oncutDelegate(a);
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            return (m_onbeforecopyDelegate != null) && m_onbeforecopyDelegate(a);
        }

        public bool oncopy(IHTMLEventObj a)
        {
            return (m_oncopyDelegate != null) && m_oncopyDelegate(a);
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            return (m_onbeforepasteDelegate != null) && m_onbeforepasteDelegate(a);
        }

        public bool onpaste(IHTMLEventObj a)
        {
            return (m_onpasteDelegate != null) && m_onpasteDelegate(a);
        }

        /// <summary>
        /// The handler receives the exact IHTMLEventObj reference the caller supplied, not a copy,
        /// so anything it sets through that object acts on the caller's event object.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return (m_oncontextmenuDelegate != null) && m_oncontextmenuDelegate(a);
        }

        public void onrowsdelete(IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null)
                m_onrowsdeleteDelegate(a);
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null)
                m_onrowsinsertedDelegate(a);
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null)
                m_oncellchangeDelegate(a);
        }

        /// <summary>
        /// As with every void member here, exceptions thrown by the handler are not caught and
        /// propagate out of this method to the caller.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null)
                m_onreadystatechangeDelegate(a);
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null)
                m_onlayoutcompleteDelegate(a);
        }

        public void onpage(IHTMLEventObj a)
        {
            if (m_onpageDelegate != null)
                m_onpageDelegate(a);
        }

        public void onmouseenter(IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null)
                m_onmouseenterDelegate(a);
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null)
                m_onmouseleaveDelegate(a);
        }

        public void onactivate(IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null)
                m_onactivateDelegate(a);
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null)
                m_ondeactivateDelegate(a);
        }

        /// <summary>
        /// This is paired with onbeforeactivate below: both return the handler's bool, while the
        /// matching onactivate and ondeactivate are void and return nothing to the caller.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return (m_onbeforedeactivateDelegate != null) && m_onbeforedeactivateDelegate(a);
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return (m_onbeforeactivateDelegate != null) && m_onbeforeactivateDelegate(a);
        }

        public void onfocusin(IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null)
                m_onfocusinDelegate(a);
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null)
                m_onfocusoutDelegate(a);
        }

        public void onmove(IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null)
                m_onmoveDelegate(a);
        }

        public bool oncontrolselect(IHTMLEventObj a)
        {
            return (m_oncontrolselectDelegate != null) && m_oncontrolselectDelegate(a);
        }

        /// <summary>
        /// Start events here return bool and their matching end events (onmoveend, onresizeend) are
        /// void, so only the start side can hand a result back to the caller.
        /// </summary>
        public bool onmovestart(IHTMLEventObj a)
        {
            return (m_onmovestartDelegate != null) && m_onmovestartDelegate(a);
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null)
                m_onmoveendDelegate(a);
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            return (m_onresizestartDelegate != null) && m_onresizestartDelegate(a);
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null)
                m_onresizeendDelegate(a);
        }

        /// <summary>
        /// An unhandled mouse wheel event returns false, the same as a handler that explicitly
        /// returns false; the caller cannot tell these two cases apart.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return (m_onmousewheelDelegate != null) && m_onmousewheelDelegate(a);
        }

        public void onload(IHTMLEventObj a)
        {
            if (m_onloadDelegate != null)
                m_onloadDelegate(a);
        }

        public void onerror(IHTMLEventObj a)
        {
            if (m_onerrorDelegate != null)
                m_onerrorDelegate(a);
        }

        public bool onhelp(IHTMLEventObj a)
        {
            return (m_onhelpDelegate != null) && m_onhelpDelegate(a);
        }

        /// <summary>
        /// The null check and the invocation read the field separately, so the handler that runs is
        /// whatever the field holds at the moment of the call.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return (m_onclickDelegate != null) && m_onclickDelegate(a);
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return (m_ondblclickDelegate != null) && m_ondblclickDelegate(a);
        }

        public bool onkeypress(IHTMLEventObj a)
        {
            return (m_onkeypressDelegate != null) && m_onkeypressDelegate(a);
        }

        /// <summary>
        /// Key down and key up are void, while onkeypress above returns bool, so only key press
        /// results are passed back through this helper.
        /// </summary>
        public void onkeydown(IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null)
                m_onkeydownDelegate(a);
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null)
                m_onkeyupDelegate(a);
        }

        public void onmouseout(IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null)
                m_onmouseoutDelegate(a);
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null)
                m_onmouseoverDelegate(a);
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null)
                m_onmousemoveDelegate(a);
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null)
                m_onmousedownDelegate(a);
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null)
                m_onmouseupDelegate(a);
        }

        public bool onselectstart(IHTMLEventObj a)
        {
            return (m_onselectstartDelegate != null) && m_onselectstartDelegate(a);
        }

        public void onfilterchange(IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null)
                m_onfilterchangeDelegate(a);
        }

        public bool ondragstart(IHTMLEventObj a)
        {
            return (m_ondragstartDelegate != null) && m_ondragstartDelegate(a);
        }

        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return (m_onbeforeupdateDelegate != null) && m_onbeforeupdateDelegate(a);
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null)
                m_onafterupdateDelegate(a);
        }

        /// <summary>
        /// This follows the same bool pattern as onbeforeupdate: false when no handler is set,
        /// otherwise the handler's own result.
        /// </summary>
        public bool onerrorupdate(IHTMLEventObj a)
        {
            return (m_onerrorupdateDelegate != null) && m_onerrorupdateDelegate(a);
        }

        public bool onrowexit(IHTMLEventObj a)
        {
            return (m_onrowexitDelegate != null) && m_onrowexitDelegate(a);
        }

        public void onrowenter(IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null)
                m_onrowenterDelegate(a);
        }

        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null)
                m_ondatasetchangedDelegate(a);
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null)
                m_ondataavailableDelegate(a);
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null)
                m_ondatasetcompleteDelegate(a);
        }

        public void onlosecapture(IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null)
                m_onlosecaptureDelegate(a);
        }

        public void onpropertychange(IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null)
                m_onpropertychangeDelegate(a);
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null)
                m_onscrollDelegate(a);
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null)
                m_onfocusDelegate(a);
        }

        public void onblur(IHTMLEventObj a)
        {
            if (m_onblurDelegate != null)
                m_onblurDelegate(a);
        }

        public void onresize(IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null)
                m_onresizeDelegate(a);
        }

        public bool ondrag(IHTMLEventObj a)
        {
            return (m_ondragDelegate != null) && m_ondragDelegate(a);
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null)
                m_ondragendDelegate(a);
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            return (m_ondragenterDelegate != null) && m_ondragenterDelegate(a);
        }

        /// <summary>
        /// The last bool event follows the same rule as ondrop, ondrag and ondragenter: no handler
        /// means false is returned, not an error.
        /// </summary>
        public bool ondragover(IHTMLEventObj a)
        {
            return (m_ondragoverDelegate != null) && m_ondragoverDelegate(a);
        }

        #endregion

        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create a helper,
        /// and a new instance starts with no handlers and a cookie of zero.
        /// </summary>
        internal HTMLImgEvents2_SinkHelper()
        {
            // Zero is the starting cookie value. None of the event-forwarding members read it, so
            // its value does not change how events are dispatched.
            m_dwCookie = 0;

            // Each delegate field starts null, so until a handler is assigned each void event is
            // ignored and each bool event returns false.
            m_onabortDelegate = null;
            m_ondragleaveDelegate = null;
            m_ondropDelegate = null;
            m_onbeforecutDelegate = null;
            m_oncutDelegate = null;
            m_onbeforecopyDelegate = null;
            m_oncopyDelegate = null;
            m_onbeforepasteDelegate = null;
            m_onpasteDelegate = null;
            m_oncontextmenuDelegate = null;
            m_onrowsdeleteDelegate = null;
            m_onrowsinsertedDelegate = null;
            m_oncellchangeDelegate = null;
            m_onreadystatechangeDelegate = null;
            m_onlayoutcompleteDelegate = null;
            m_onpageDelegate = null;
            m_onmouseenterDelegate = null;
            m_onmouseleaveDelegate = null;
            m_onactivateDelegate = null;
            m_ondeactivateDelegate = null;
            m_onbeforedeactivateDelegate = null;
            m_onbeforeactivateDelegate = null;
            m_onfocusinDelegate = null;
            m_onfocusoutDelegate = null;
            m_onmoveDelegate = null;
            m_oncontrolselectDelegate = null;
            m_onmovestartDelegate = null;
            m_onmoveendDelegate = null;
            m_onresizestartDelegate = null;
            m_onresizeendDelegate = null;
            m_onmousewheelDelegate = null;
            m_onloadDelegate = null;
            m_onerrorDelegate = null;
            m_onhelpDelegate = null;
            m_onclickDelegate = null;
            m_ondblclickDelegate = null;
            m_onkeypressDelegate = null;
            m_onkeydownDelegate = null;
            m_onkeyupDelegate = null;
            m_onmouseoutDelegate = null;
            m_onmouseoverDelegate = null;
            m_onmousemoveDelegate = null;
            m_onmousedownDelegate = null;
            m_onmouseupDelegate = null;
            m_onselectstartDelegate = null;
            m_onfilterchangeDelegate = null;
            m_ondragstartDelegate = null;
            m_onbeforeupdateDelegate = null;
            m_onafterupdateDelegate = null;
            m_onerrorupdateDelegate = null;
            m_onrowexitDelegate = null;
            m_onrowenterDelegate = null;
            m_ondatasetchangedDelegate = null;
            m_ondataavailableDelegate = null;
            m_ondatasetcompleteDelegate = null;
            m_onlosecaptureDelegate = null;
            m_onpropertychangeDelegate = null;
            m_onscrollDelegate = null;
            m_onfocusDelegate = null;
            m_onblurDelegate = null;
            m_onresizeDelegate = null;
            m_ondragDelegate = null;
            m_ondragendDelegate = null;
            m_ondragenterDelegate = null;
            m_ondragoverDelegate = null;
        }
    }
}
