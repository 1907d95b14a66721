/*
 * Forwards document event notifications, each arriving as an IHTMLEventObj, to optional handler
 * delegates held in one field per event. Each public method checks only its own delegate field and
 * calls it when set. The void methods do nothing when that field is null. The bool methods return
 * false unless a handler is set and itself returns true. The internal constructor starts every
 * delegate field at null and the cookie field at zero, so each event is ignored or answered with
 * false until its field is assigned.
 */
using System.Runtime.InteropServices;

namespace mshtml8
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLDocumentEvents2_SinkHelper
    {
        /// <summary>
        /// Void events all follow one pattern: the stored delegate receives the same event object
        /// unchanged, and with no delegate the call just returns, so a missing handler never raises
        /// an error.
        /// </summary>
        public void onfocusin(IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null)
            {
                m_onfocusinDelegate(a);
                return;
            }
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null)
            {
                m_onfocusoutDelegate(a);
                return;
            }
        }

        public void onactivate(IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null)
            {
                m_onactivateDelegate(a);
                return;
            }
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null)
            {
                m_ondeactivateDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Bool events use a short-circuiting &amp;&amp; so the delegate is never invoked when the
        /// field is null and false comes back; an unset handler and a handler returning false look
        /// the same to the caller.
        /// </summary>
        public bool onbeforeactivate(IHTMLEventObj a)
        {
            // When a handler is set, the value returned is exactly that handler's own result, with
            // nothing added or inverted.
            return m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate(a);
        }

        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate(a);
        }

        /// <summary>
        /// For example, with no help handler assigned this returns false, and with a handler that
        /// returns true it returns true.
        /// </summary>
        public bool onhelp(IHTMLEventObj a)
        {
            return m_onhelpDelegate != null && m_onhelpDelegate(a);
        }

        public bool onclick(IHTMLEventObj a)
        {
            return m_onclickDelegate != null && m_onclickDelegate(a);
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return m_ondblclickDelegate != null && m_ondblclickDelegate(a);
        }

        /// <summary>
        /// Key down and key up are void, unlike keypress below, so their handlers cannot pass a
        /// result back through these methods.
        /// </summary>
        public void onkeydown(IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null)
            {
                m_onkeydownDelegate(a);
                return;
            }
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null)
            {
                m_onkeyupDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Keypress sits between two void key events but returns the handler's bool, or false when
        /// no handler is set.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            return m_onkeypressDelegate != null && m_onkeypressDelegate(a);
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null)
            {
                m_onmousedownDelegate(a);
                return;
            }
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null)
            {
                m_onmousemoveDelegate(a);
                return;
            }
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null)
            {
                m_onmouseupDelegate(a);
                return;
            }
        }

        public void onmouseout(IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null)
            {
                m_onmouseoutDelegate(a);
                return;
            }
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null)
            {
                m_onmouseoverDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Ready state changes send no result back; the event object is only handed on to the
        /// handler if one exists.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null)
            {
                m_onreadystatechangeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The update events differ in shape: before-update, row-exit and error-update return the
        /// handler's bool, while after-update and row-enter are void.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate(a);
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate(a);
                return;
            }
        }

        public bool onrowexit(IHTMLEventObj a)
        {
            return m_onrowexitDelegate != null && m_onrowexitDelegate(a);
        }

        public void onrowenter(IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Drag start and select start both report false when no handler is assigned, because
        /// &amp;&amp; stops before the call.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a)
        {
            return m_ondragstartDelegate != null && m_ondragstartDelegate(a);
        }

        public bool onselectstart(IHTMLEventObj a)
        {
            return m_onselectstartDelegate != null && m_onselectstartDelegate(a);
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            return m_onerrorupdateDelegate != null && m_onerrorupdateDelegate(a);
        }

        public bool oncontextmenu(IHTMLEventObj a)
        {
            return m_oncontextmenuDelegate != null && m_oncontextmenuDelegate(a);
        }

        public bool onstop(IHTMLEventObj a)
        {
            return m_onstopDelegate != null && m_onstopDelegate(a);
        }

        /// <summary>
        /// From here through selection change, the row, cell, property and dataset events are all
        /// void and only forward the event object when a handler is set.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null)
            {
                m_onrowsdeleteDelegate(a);
                return;
            }
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null)
            {
                m_onrowsinsertedDelegate(a);
                return;
            }
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null)
            {
                m_oncellchangeDelegate(a);
                return;
            }
        }

        public void onpropertychange(IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null)
            {
                m_onpropertychangeDelegate(a);
                return;
            }
        }

        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null)
            {
                m_ondatasetchangedDelegate(a);
                return;
            }
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null)
            {
                m_ondataavailableDelegate(a);
                return;
            }
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                m_ondatasetcompleteDelegate(a);
                return;
            }
        }

        public void onbeforeeditfocus(IHTMLEventObj a)
        {
            if (m_onbeforeeditfocusDelegate != null)
            {
                m_onbeforeeditfocusDelegate(a);
                return;
            }
        }

        public void onselectionchange(IHTMLEventObj a)
        {
            if (m_onselectionchangeDelegate != null)
            {
                m_onselectionchangeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Control selection returns the handler's bool, with false as the default when the field
        /// is null.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return m_oncontrolselectDelegate != null && m_oncontrolselectDelegate(a);
        }

        /// <summary>
        /// Mouse wheel is the last bool event: with a handler returning true the caller gets true,
        /// and otherwise false.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return m_onmousewheelDelegate != null && m_onmousewheelDelegate(a);
        }

        /// <summary>
        /// Internal, so only code in this assembly can construct the helper; every event stays
        /// inert until its delegate field is assigned.
        /// </summary>
        internal HTMLDocumentEvents2_SinkHelper()
        {
            // The cookie field begins at zero, and none of the event methods here read or change
            // it.
            m_dwCookie = 0;
            // Starting every delegate at null is what makes void events do nothing and bool events
            // return false.
            m_onfocusinDelegate = null;
            m_onfocusoutDelegate = null;
            m_onactivateDelegate = null;
            m_ondeactivateDelegate = null;
            m_onbeforeactivateDelegate = null;
            m_onbeforedeactivateDelegate = null;
            m_onhelpDelegate = null;
            m_onclickDelegate = null;
            m_ondblclickDelegate = null;
            m_onkeydownDelegate = null;
            m_onkeyupDelegate = null;
            m_onkeypressDelegate = null;
            m_onmousedownDelegate = null;
            m_onmousemoveDelegate = null;
            m_onmouseupDelegate = null;
            m_onmouseoutDelegate = null;
            m_onmouseoverDelegate = null;
            m_onreadystatechangeDelegate = null;
            m_onbeforeupdateDelegate = null;
            m_onafterupdateDelegate = null;
            m_onrowexitDelegate = null;
            m_onrowenterDelegate = null;
            m_ondragstartDelegate = null;
            m_onselectstartDelegate = null;
            m_onerrorupdateDelegate = null;
            m_oncontextmenuDelegate = null;
            m_onstopDelegate = null;
            m_onrowsdeleteDelegate = null;
            m_onrowsinsertedDelegate = null;
            m_oncellchangeDelegate = null;
            m_onpropertychangeDelegate = null;
            m_ondatasetchangedDelegate = null;
            m_ondataavailableDelegate = null;
            m_ondatasetcompleteDelegate = null;
            m_onbeforeeditfocusDelegate = null;
            m_onselectionchangeDelegate = null;
            m_oncontrolselectDelegate = null;
            // An event added later needs both a forwarding method above and a matching null
            // assignment here, so that every field starts in the same empty state.
            m_onmousewheelDelegate = null;
        }
    }
}
