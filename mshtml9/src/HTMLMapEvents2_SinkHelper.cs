/*
 * Dispatches incoming event calls, each carrying an IHTMLEventObj, to per-event delegates stored
 * in the same sealed class. Every event method tests its own delegate field for null and, if one
 * is set, invokes it with the same event object. Void events just end when no delegate is set.
 * Bool events return the delegate's result, or false when none is set. The internal constructor
 * sets every delegate field to null and m_dwCookie to zero, so a new instance ignores every event
 * until a delegate field is assigned; ClassInterfaceType.None stops COM interop from generating a
 * class interface for it.
 */
namespace mshtml9
{
    #region HTMLMapEvents2_SinkHelper
    using global::System;
    using global::System.Collections;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLMapEvents2_SinkHelper
    {
        /// <summary>
        /// A void event, so nothing reaches the caller: the event object a is handed over unchanged
        /// when m_ondragleaveDelegate is set, and the call does nothing otherwise.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            // The null test is what keeps an unassigned event harmless, because invoking a null
            // delegate would throw NullReferenceException back to whoever raised the event.
            if (m_ondragleaveDelegate != null)
            {
                // Nothing here catches exceptions, so anything the handler throws propagates
                // straight to the caller of ondragleave.
                m_ondragleaveDelegate(a);
                return;
            }
        }

        /// <summary>
        /// A bool event, so the caller gets whatever m_ondropDelegate returns. When no delegate is
        /// set, the method falls through and yields false rather than failing.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            if (m_ondropDelegate != null)
            {
                // If the delegate combines several handlers, each runs in order with the same
                // object a, and only the last handler's bool is returned. Earlier results are
                // discarded.
                return m_ondropDelegate(a);
            }
            // This is reached only when m_ondropDelegate is null. False is the fixed fallback for
            // every bool event in this class, so callers never see true without a handler.
            return false;
        }

        /// <summary>
        /// The cut, copy and paste methods below all return bool and follow one pattern. Each reads
        /// only its own field, so setting m_oncutDelegate leaves onbeforecut returning false.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            if (m_onbeforecutDelegate != null)
            {
                return m_onbeforecutDelegate(a);
            }
            return false;
        }

        public bool oncut(IHTMLEventObj a)
        {
            if (m_oncutDelegate != null)
            {
                return m_oncutDelegate(a);
            }
            return false;
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            if (m_onbeforecopyDelegate != null)
            {
                return m_onbeforecopyDelegate(a);
            }
            return false;
        }

        public bool oncopy(IHTMLEventObj a)
        {
            if (m_oncopyDelegate != null)
            {
                return m_oncopyDelegate(a);
            }
            return false;
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            if (m_onbeforepasteDelegate != null)
            {
                return m_onbeforepasteDelegate(a);
            }
            return false;
        }

        public bool onpaste(IHTMLEventObj a)
        {
            if (m_onpasteDelegate != null)
            {
                return m_onpasteDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// oncontextmenu is also a bool event, so a handler's true or false goes back to the caller
        /// unchanged. With no handler, the caller sees false.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            if (m_oncontextmenuDelegate != null)
            {
                return m_oncontextmenuDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// onrowsdelete, onrowsinserted and oncellchange are void, so a handler attached here has
        /// no way to hand a value back through this class.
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

        /// <summary>
        /// The same forward-or-ignore shape as every other void event. The event object is passed
        /// through without inspection, and a null a is passed on as it is.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null)
            {
                m_onreadystatechangeDelegate(a);
                return;
            }
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                m_onlayoutcompleteDelegate(a);
                return;
            }
        }

        public void onpage(IHTMLEventObj a)
        {
            if (m_onpageDelegate != null)
            {
                m_onpageDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onmouseenter and onmouseleave are separate void events with separate fields. They stay
        /// distinct from onmouseover and onmouseout further down, which have their own delegates.
        /// </summary>
        public void onmouseenter(IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null)
            {
                m_onmouseenterDelegate(a);
                return;
            }
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null)
            {
                m_onmouseleaveDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onactivate and ondeactivate are void, while onbeforeactivate and onbeforedeactivate
        /// below return bool. Only the before-variants pass a handler's result back to the caller.
        /// </summary>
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
        /// The handler's bool is returned as is. Example: a handler returning true makes
        /// onbeforedeactivate return true; with the field null, it returns false.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            if (m_onbeforedeactivateDelegate != null)
            {
                return m_onbeforedeactivateDelegate(a);
            }
            return false;
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            if (m_onbeforeactivateDelegate != null)
            {
                return m_onbeforeactivateDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// onfocusin and onfocusout are void events, separate from onfocus and onblur near the end,
        /// and each of the four reads its own field.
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

        /// <summary>
        /// onmove and onmoveend are void, but onmovestart returns bool. Each of the three has its
        /// own delegate, so attaching one never triggers the others.
        /// </summary>
        public void onmove(IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate(a);
                return;
            }
        }

        public bool oncontrolselect(IHTMLEventObj a)
        {
            if (m_oncontrolselectDelegate != null)
            {
                return m_oncontrolselectDelegate(a);
            }
            return false;
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            if (m_onmovestartDelegate != null)
            {
                return m_onmovestartDelegate(a);
            }
            return false;
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onresizestart returns the handler's bool, while onresizeend and onresize are void. A
        /// start handler therefore returns a value, while end handlers cannot.
        /// </summary>
        public bool onresizestart(IHTMLEventObj a)
        {
            if (m_onresizestartDelegate != null)
            {
                return m_onresizestartDelegate(a);
            }
            return false;
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The event object is forwarded to the mousewheel handler as is; this class neither copies
        /// nor changes it.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            if (m_onmousewheelDelegate != null)
            {
                return m_onmousewheelDelegate(a);
            }
            return false;
        }

        public bool onhelp(IHTMLEventObj a)
        {
            if (m_onhelpDelegate != null)
            {
                return m_onhelpDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// Example: with m_onclickDelegate set to a handler returning true, onclick returns true.
        /// After the field is set back to null, the same call returns false without invoking
        /// anything.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            if (m_onclickDelegate != null)
            {
                return m_onclickDelegate(a);
            }
            return false;
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            if (m_ondblclickDelegate != null)
            {
                return m_ondblclickDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// onkeypress returns bool, but onkeydown and onkeyup below are void, so only the keypress
        /// handler's result reaches the caller.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            if (m_onkeypressDelegate != null)
            {
                return m_onkeypressDelegate(a);
            }
            return false;
        }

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
        /// The five mouse movement and button methods from here on are all void and do nothing
        /// while their fields are null.
        /// </summary>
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

        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null)
            {
                m_onmousemoveDelegate(a);
                return;
            }
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null)
            {
                m_onmousedownDelegate(a);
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

        /// <summary>
        /// onselectstart follows the bool pattern: the delegate's result is returned, or false when
        /// none is set.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            if (m_onselectstartDelegate != null)
            {
                return m_onselectstartDelegate(a);
            }
            return false;
        }

        public void onfilterchange(IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// ondragstart returns bool, as do ondrag, ondragenter, ondragover and ondrop. ondragend
        /// and ondragleave are the void members of the drag family.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a)
        {
            if (m_ondragstartDelegate != null)
            {
                return m_ondragstartDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// In the update trio, onbeforeupdate and onerrorupdate return bool, while onafterupdate
        /// between them is void.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            if (m_onbeforeupdateDelegate != null)
            {
                return m_onbeforeupdateDelegate(a);
            }
            return false;
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate(a);
                return;
            }
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            if (m_onerrorupdateDelegate != null)
            {
                return m_onerrorupdateDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// onrowexit returns the handler's bool, but onrowenter just below is void, so row entry
        /// cannot report a value back through this class.
        /// </summary>
        public bool onrowexit(IHTMLEventObj a)
        {
            if (m_onrowexitDelegate != null)
            {
                return m_onrowexitDelegate(a);
            }
            return false;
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
        /// The dataset events ondatasetchanged, ondataavailable and ondatasetcomplete are all void
        /// and forward only the event object.
        /// </summary>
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

        public void onlosecapture(IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null)
            {
                m_onlosecaptureDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onpropertychange does not check which property the event object refers to. Every call
        /// goes to the single delegate, if one is set.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null)
            {
                m_onpropertychangeDelegate(a);
                return;
            }
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null)
            {
                m_onscrollDelegate(a);
                return;
            }
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null)
            {
                m_onfocusDelegate(a);
                return;
            }
        }

        public void onblur(IHTMLEventObj a)
        {
            if (m_onblurDelegate != null)
            {
                m_onblurDelegate(a);
                return;
            }
        }

        public void onresize(IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null)
            {
                m_onresizeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// ondrag returns bool, so a caller gets false from it whenever m_ondragDelegate is unset,
        /// including during a drag with no handler.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            if (m_ondragDelegate != null)
            {
                return m_ondragDelegate(a);
            }
            return false;
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null)
            {
                m_ondragendDelegate(a);
                return;
            }
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            if (m_ondragenterDelegate != null)
            {
                return m_ondragenterDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// The last event method: ondragover returns the handler's result or false, exactly like
        /// ondragenter above it.
        /// </summary>
        public bool ondragover(IHTMLEventObj a)
        {
            if (m_ondragoverDelegate != null)
            {
                return m_ondragoverDelegate(a);
            }
            return false;
        }

        /// <summary>
        /// Internal, so only code in the same assembly can construct the helper, and each new
        /// instance starts with no handlers attached.
        /// </summary>
        internal HTMLMapEvents2_SinkHelper()
        {
            // m_dwCookie starts at zero. None of the event methods reads or changes it.
            m_dwCookie = 0;
            // Assigning null repeats the default for reference fields, but it lists explicitly
            // that all 62 event delegates start unset.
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
            // After the last assignment, every event method on the new instance is a no-op: void
            // events return immediately and bool events return false.
            m_ondragoverDelegate = null;
        }
    }

    #endregion HTMLMapEvents2_SinkHelper
}
