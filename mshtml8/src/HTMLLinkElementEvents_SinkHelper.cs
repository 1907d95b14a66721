/*
 * Forwards the link element's events to caller-supplied delegates: each interface method reads one
 * delegate field and, if it is set, invokes it with no arguments. Void events simply run the
 * handler, while bool-returning events pass the handler's result back to the caller and fall back
 * to false when nothing is attached. The internal constructor starts the helper with m_dwCookie at
 * zero and every delegate field null, so until fields are assigned any event call does nothing or
 * returns false. FHidden keeps the class out of type-library browsing, and ClassInterfaceType.None
 * means COM sees it only through the interfaces it implements.
 */
namespace mshtml8
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLLinkElementEvents_SinkHelper : HTMLLinkElementEvents
    {
        /// <summary>
        /// A void forwarder. The null check is the only guard, so when no handler is set the call
        /// returns at once. When one is set, it runs on the calling thread, and any exception it
        /// throws propagates out to the caller of onerror.
        /// </summary>
        public void onerror()
        {
            if (this.m_onerrorDelegate != null)
            {
                this.m_onerrorDelegate();
            }
        }

        /// <summary>
        /// Same shape as onerror: the event has no result, so whatever the handler does, nothing
        /// flows back from here.
        /// </summary>
        public void ondragleave()
        {
            if (this.m_ondragleaveDelegate != null)
            {
                this.m_ondragleaveDelegate();
            }
        }

        /// <summary>
        /// A bool forwarder. When a handler is set, its return value becomes the method's result
        /// unchanged. If the delegate combines several handlers, all of them run in order, but C#
        /// returns only the last one's value.
        /// </summary>
        public bool ondrop()
        {
            if (this.m_ondropDelegate != null)
            {
                return this.m_ondropDelegate();
            }
            // Reached only when m_ondropDelegate is null. For example, on a freshly constructed
            // helper ondrop() yields false, because the constructor clears this field.
            return false;
        }

        /// <summary>
        /// The clipboard events come in before/after pairs, and in the pair here both members
        /// return bool. Each looks up its own field, so a handler attached to onbeforecut is never
        /// consulted by oncut.
        /// </summary>
        public bool onbeforecut()
        {
            if (this.m_onbeforecutDelegate != null)
            {
                return this.m_onbeforecutDelegate();
            }
            return false;
        }

        public bool oncut()
        {
            if (this.m_oncutDelegate != null)
            {
                return this.m_oncutDelegate();
            }
            return false;
        }

        /// <summary>
        /// The copy pair mirrors the cut pair. Each member falls back to false independently when
        /// its own field is null.
        /// </summary>
        public bool onbeforecopy()
        {
            if (this.m_onbeforecopyDelegate != null)
            {
                return this.m_onbeforecopyDelegate();
            }
            return false;
        }

        public bool oncopy()
        {
            if (this.m_oncopyDelegate != null)
            {
                return this.m_oncopyDelegate();
            }
            return false;
        }

        /// <summary>
        /// The paste pair follows the same bool pattern. With only m_onpasteDelegate set,
        /// onbeforepaste still returns false while onpaste returns the handler's value.
        /// </summary>
        public bool onbeforepaste()
        {
            if (this.m_onbeforepasteDelegate != null)
            {
                return this.m_onbeforepasteDelegate();
            }
            return false;
        }

        public bool onpaste()
        {
            if (this.m_onpasteDelegate != null)
            {
                return this.m_onpasteDelegate();
            }
            return false;
        }

        /// <summary>
        /// A bool forwarder like the clipboard methods. Its result is false both when no handler is
        /// attached and when the attached handler itself returns false, so callers cannot tell
        /// those cases apart.
        /// </summary>
        public bool oncontextmenu()
        {
            if (this.m_oncontextmenuDelegate != null)
            {
                return this.m_oncontextmenuDelegate();
            }
            return false;
        }

        /// <summary>
        /// The row and cell notifications here are void. A handler attached to them can act on the
        /// event but cannot hand any value back through this helper.
        /// </summary>
        public void onrowsdelete()
        {
            if (this.m_onrowsdeleteDelegate != null)
            {
                this.m_onrowsdeleteDelegate();
            }
        }

        public void onrowsinserted()
        {
            if (this.m_onrowsinsertedDelegate != null)
            {
                this.m_onrowsinsertedDelegate();
            }
        }

        public void oncellchange()
        {
            if (this.m_oncellchangeDelegate != null)
            {
                this.m_oncellchangeDelegate();
            }
        }

        /// <summary>
        /// A void forwarder invoked with no arguments. A handler that needs the element's current
        /// state must obtain it some other way than through this call.
        /// </summary>
        public void onreadystatechange()
        {
            if (this.m_onreadystatechangeDelegate != null)
            {
                this.m_onreadystatechangeDelegate();
            }
        }

        public void onbeforeeditfocus()
        {
            if (this.m_onbeforeeditfocusDelegate != null)
            {
                this.m_onbeforeeditfocusDelegate();
            }
        }

        public void onlayoutcomplete()
        {
            if (this.m_onlayoutcompleteDelegate != null)
            {
                this.m_onlayoutcompleteDelegate();
            }
        }

        public void onpage()
        {
            if (this.m_onpageDelegate != null)
            {
                this.m_onpageDelegate();
            }
        }

        /// <summary>
        /// Of the activation events, the "before" variants return bool and the plain variants
        /// further down are void. Attaching a handler to onactivate therefore has no effect on what
        /// onbeforeactivate returns.
        /// </summary>
        public bool onbeforedeactivate()
        {
            if (this.m_onbeforedeactivateDelegate != null)
            {
                return this.m_onbeforedeactivateDelegate();
            }
            return false;
        }

        public bool onbeforeactivate()
        {
            if (this.m_onbeforeactivateDelegate != null)
            {
                return this.m_onbeforeactivateDelegate();
            }
            return false;
        }

        /// <summary>
        /// Among the move and resize events, onmovestart and onresizestart return bool, while
        /// onmove, onmoveend and onresizeend are void. Only the start events can hand a value back.
        /// </summary>
        public void onmove()
        {
            if (this.m_onmoveDelegate != null)
            {
                this.m_onmoveDelegate();
            }
        }

        /// <summary>
        /// A bool forwarder between the move events. With no handler attached it returns false,
        /// like every other bool method in this class.
        /// </summary>
        public bool oncontrolselect()
        {
            if (this.m_oncontrolselectDelegate != null)
            {
                return this.m_oncontrolselectDelegate();
            }
            return false;
        }

        public bool onmovestart()
        {
            if (this.m_onmovestartDelegate != null)
            {
                return this.m_onmovestartDelegate();
            }
            return false;
        }

        public void onmoveend()
        {
            if (this.m_onmoveendDelegate != null)
            {
                this.m_onmoveendDelegate();
            }
        }

        public bool onresizestart()
        {
            if (this.m_onresizestartDelegate != null)
            {
                return this.m_onresizestartDelegate();
            }
            return false;
        }

        public void onresizeend()
        {
            if (this.m_onresizeendDelegate != null)
            {
                this.m_onresizeendDelegate();
            }
        }

        /// <summary>
        /// Enter and leave are void, unlike onmousewheel just below, which forwards a bool result.
        /// </summary>
        public void onmouseenter()
        {
            if (this.m_onmouseenterDelegate != null)
            {
                this.m_onmouseenterDelegate();
            }
        }

        public void onmouseleave()
        {
            if (this.m_onmouseleaveDelegate != null)
            {
                this.m_onmouseleaveDelegate();
            }
        }

        /// <summary>
        /// Returns the wheel handler's result, or false when m_onmousewheelDelegate is null.
        /// </summary>
        public bool onmousewheel()
        {
            if (this.m_onmousewheelDelegate != null)
            {
                return this.m_onmousewheelDelegate();
            }
            return false;
        }

        public void onactivate()
        {
            if (this.m_onactivateDelegate != null)
            {
                this.m_onactivateDelegate();
            }
        }

        public void ondeactivate()
        {
            if (this.m_ondeactivateDelegate != null)
            {
                this.m_ondeactivateDelegate();
            }
        }

        /// <summary>
        /// The focusin and focusout events are void forwarders with separate fields from onfocus
        /// and onblur further down, so each of the four needs its own handler.
        /// </summary>
        public void onfocusin()
        {
            if (this.m_onfocusinDelegate != null)
            {
                this.m_onfocusinDelegate();
            }
        }

        public void onfocusout()
        {
            if (this.m_onfocusoutDelegate != null)
            {
                this.m_onfocusoutDelegate();
            }
        }

        /// <summary>
        /// A void forwarder. Clearing m_onloadDelegate back to null turns later calls into no-ops.
        /// </summary>
        public void onload()
        {
            if (this.m_onloadDelegate != null)
            {
                this.m_onloadDelegate();
            }
        }

        /// <summary>
        /// onhelp and the click, double-click and keypress methods below all return bool, taking
        /// the handler's value when one is set.
        /// </summary>
        public bool onhelp()
        {
            if (this.m_onhelpDelegate != null)
            {
                return this.m_onhelpDelegate();
            }
            return false;
        }

        /// <summary>
        /// Example: if m_onclickDelegate is a handler returning true, onclick() returns true; if
        /// the field is null, it returns false without running anything.
        /// </summary>
        public bool onclick()
        {
            if (this.m_onclickDelegate != null)
            {
                return this.m_onclickDelegate();
            }
            return false;
        }

        public bool ondblclick()
        {
            if (this.m_ondblclickDelegate != null)
            {
                return this.m_ondblclickDelegate();
            }
            return false;
        }

        public bool onkeypress()
        {
            if (this.m_onkeypressDelegate != null)
            {
                return this.m_onkeypressDelegate();
            }
            return false;
        }

        /// <summary>
        /// Key down and key up are void, while onkeypress above returns bool. This split decides
        /// which keyboard handlers can pass a value back.
        /// </summary>
        public void onkeydown()
        {
            if (this.m_onkeydownDelegate != null)
            {
                this.m_onkeydownDelegate();
            }
        }

        public void onkeyup()
        {
            if (this.m_onkeyupDelegate != null)
            {
                this.m_onkeyupDelegate();
            }
        }

        /// <summary>
        /// The mouse movement and button methods in this run are all void forwarders and ignore
        /// anything else about the helper's state.
        /// </summary>
        public void onmouseout()
        {
            if (this.m_onmouseoutDelegate != null)
            {
                this.m_onmouseoutDelegate();
            }
        }

        public void onmouseover()
        {
            if (this.m_onmouseoverDelegate != null)
            {
                this.m_onmouseoverDelegate();
            }
        }

        public void onmousemove()
        {
            if (this.m_onmousemoveDelegate != null)
            {
                this.m_onmousemoveDelegate();
            }
        }

        public void onmousedown()
        {
            if (this.m_onmousedownDelegate != null)
            {
                this.m_onmousedownDelegate();
            }
        }

        public void onmouseup()
        {
            if (this.m_onmouseupDelegate != null)
            {
                this.m_onmouseupDelegate();
            }
        }

        /// <summary>
        /// Returns the handler's value or false, following the same bool pattern as ondragstart
        /// below.
        /// </summary>
        public bool onselectstart()
        {
            if (this.m_onselectstartDelegate != null)
            {
                return this.m_onselectstartDelegate();
            }
            return false;
        }

        /// <summary>
        /// A void forwarder that is independent of every other field on the helper.
        /// </summary>
        public void onfilterchange()
        {
            if (this.m_onfilterchangeDelegate != null)
            {
                this.m_onfilterchangeDelegate();
            }
        }

        public bool ondragstart()
        {
            if (this.m_ondragstartDelegate != null)
            {
                return this.m_ondragstartDelegate();
            }
            return false;
        }

        /// <summary>
        /// The update events split as follows: onbeforeupdate and onerrorupdate return bool, while
        /// onafterupdate is void.
        /// </summary>
        public bool onbeforeupdate()
        {
            if (this.m_onbeforeupdateDelegate != null)
            {
                return this.m_onbeforeupdateDelegate();
            }
            return false;
        }

        public void onafterupdate()
        {
            if (this.m_onafterupdateDelegate != null)
            {
                this.m_onafterupdateDelegate();
            }
        }

        /// <summary>
        /// Falls back to false when no error-update handler is attached, just as the other bool
        /// forwarders do.
        /// </summary>
        public bool onerrorupdate()
        {
            if (this.m_onerrorupdateDelegate != null)
            {
                return this.m_onerrorupdateDelegate();
            }
            return false;
        }

        /// <summary>
        /// onrowexit returns the handler's bool, but the matching onrowenter below is void, so only
        /// leaving a row carries a result.
        /// </summary>
        public bool onrowexit()
        {
            if (this.m_onrowexitDelegate != null)
            {
                return this.m_onrowexitDelegate();
            }
            return false;
        }

        public void onrowenter()
        {
            if (this.m_onrowenterDelegate != null)
            {
                this.m_onrowenterDelegate();
            }
        }

        /// <summary>
        /// The three dataset notifications are void and share no state, so each fires only its own
        /// delegate.
        /// </summary>
        public void ondatasetchanged()
        {
            if (this.m_ondatasetchangedDelegate != null)
            {
                this.m_ondatasetchangedDelegate();
            }
        }

        public void ondataavailable()
        {
            if (this.m_ondataavailableDelegate != null)
            {
                this.m_ondataavailableDelegate();
            }
        }

        public void ondatasetcomplete()
        {
            if (this.m_ondatasetcompleteDelegate != null)
            {
                this.m_ondatasetcompleteDelegate();
            }
        }

        public void onlosecapture()
        {
            if (this.m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate();
            }
        }

        /// <summary>
        /// A void forwarder with no arguments. The handler receives no indication of which property
        /// changed.
        /// </summary>
        public void onpropertychange()
        {
            if (this.m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate();
            }
        }

        public void onscroll()
        {
            if (this.m_onscrollDelegate != null)
            {
                this.m_onscrollDelegate();
            }
        }

        /// <summary>
        /// Focus and blur are void. Attaching one does not affect onfocusin or onfocusout.
        /// </summary>
        public void onfocus()
        {
            if (this.m_onfocusDelegate != null)
            {
                this.m_onfocusDelegate();
            }
        }

        public void onblur()
        {
            if (this.m_onblurDelegate != null)
            {
                this.m_onblurDelegate();
            }
        }

        public void onresize()
        {
            if (this.m_onresizeDelegate != null)
            {
                this.m_onresizeDelegate();
            }
        }

        /// <summary>
        /// In the drag group, ondrag, ondragstart, ondragenter and ondragover return bool, while
        /// ondragend and ondragleave are void.
        /// </summary>
        public bool ondrag()
        {
            if (this.m_ondragDelegate != null)
            {
                return this.m_ondragDelegate();
            }
            return false;
        }

        public void ondragend()
        {
            if (this.m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate();
            }
        }

        /// <summary>
        /// Both enter and over forward the handler's bool, defaulting to false when their own field
        /// is null.
        /// </summary>
        public bool ondragenter()
        {
            if (this.m_ondragenterDelegate != null)
            {
                return this.m_ondragenterDelegate();
            }
            return false;
        }

        public bool ondragover()
        {
            if (this.m_ondragoverDelegate != null)
            {
                return this.m_ondragoverDelegate();
            }
            return false;
        }

        /// <summary>
        /// Being internal, the constructor can be called only by code in the same assembly. It puts
        /// the helper into a known empty state before any handler is attached.
        /// </summary>
        internal HTMLLinkElementEvents_SinkHelper()
        {
            // m_dwCookie starts at zero, and nothing else in the class reads or changes it.
            this.m_dwCookie = 0;
            // Each delegate field is set to null explicitly. This guarantees that every forwarder
            // takes its no-handler path (return nothing, or return false) until a field is
            // assigned.
            this.m_onerrorDelegate = null;
            this.m_ondragleaveDelegate = null;
            this.m_ondropDelegate = null;
            this.m_onbeforecutDelegate = null;
            this.m_oncutDelegate = null;
            this.m_onbeforecopyDelegate = null;
            this.m_oncopyDelegate = null;
            this.m_onbeforepasteDelegate = null;
            this.m_onpasteDelegate = null;
            this.m_oncontextmenuDelegate = null;
            this.m_onrowsdeleteDelegate = null;
            this.m_onrowsinsertedDelegate = null;
            this.m_oncellchangeDelegate = null;
            this.m_onreadystatechangeDelegate = null;
            this.m_onbeforeeditfocusDelegate = null;
            this.m_onlayoutcompleteDelegate = null;
            this.m_onpageDelegate = null;
            this.m_onbeforedeactivateDelegate = null;
            this.m_onbeforeactivateDelegate = null;
            this.m_onmoveDelegate = null;
            this.m_oncontrolselectDelegate = null;
            this.m_onmovestartDelegate = null;
            this.m_onmoveendDelegate = null;
            this.m_onresizestartDelegate = null;
            this.m_onresizeendDelegate = null;
            this.m_onmouseenterDelegate = null;
            this.m_onmouseleaveDelegate = null;
            this.m_onmousewheelDelegate = null;
            this.m_onactivateDelegate = null;
            this.m_ondeactivateDelegate = null;
            this.m_onfocusinDelegate = null;
            this.m_onfocusoutDelegate = null;
            this.m_onloadDelegate = null;
            this.m_onhelpDelegate = null;
            this.m_onclickDelegate = null;
            this.m_ondblclickDelegate = null;
            this.m_onkeypressDelegate = null;
            this.m_onkeydownDelegate = null;
            this.m_onkeyupDelegate = null;
            this.m_onmouseoutDelegate = null;
            this.m_onmouseoverDelegate = null;
            this.m_onmousemoveDelegate = null;
            this.m_onmousedownDelegate = null;
            this.m_onmouseupDelegate = null;
            this.m_onselectstartDelegate = null;
            this.m_onfilterchangeDelegate = null;
            this.m_ondragstartDelegate = null;
            this.m_onbeforeupdateDelegate = null;
            this.m_onafterupdateDelegate = null;
            this.m_onerrorupdateDelegate = null;
            this.m_onrowexitDelegate = null;
            this.m_onrowenterDelegate = null;
            this.m_ondatasetchangedDelegate = null;
            this.m_ondataavailableDelegate = null;
            this.m_ondatasetcompleteDelegate = null;
            this.m_onlosecaptureDelegate = null;
            this.m_onpropertychangeDelegate = null;
            this.m_onscrollDelegate = null;
            this.m_onfocusDelegate = null;
            this.m_onblurDelegate = null;
            this.m_onresizeDelegate = null;
            this.m_ondragDelegate = null;
            this.m_ondragendDelegate = null;
            this.m_ondragenterDelegate = null;
            // This is the last field cleared. After this point every forwarder in the class is in
            // its no-handler state.
            this.m_ondragoverDelegate = null;
        }
    }
}
