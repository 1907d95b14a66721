/*
 * Implements the HTMLElementEvents interface by forwarding each event method to a matching
 * delegate field held on the instance, so .NET code can receive element events by setting only the
 * delegates it needs. The constructor sets m_dwCookie to zero and clears every delegate field, so
 * a new instance forwards nothing until a field is assigned. A void method calls its delegate when
 * one is set and otherwise does nothing. A bool method returns its delegate's result, or false
 * when no delegate is set. No method takes arguments, so no event details reach the delegates.
 */
using System.Runtime.InteropServices;

namespace mshtml8
{
    // A wrapper object to handle sinking events.
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLElementEvents_SinkHelper : HTMLElementEvents
    {
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create an instance.
        /// The class is sealed and uses ClassInterfaceType.None, so no class interface is generated
        /// and HTMLElementEvents is the interface it presents to COM callers.
        /// </summary>
        internal HTMLElementEvents_SinkHelper()
        {
            // m_dwCookie starts at zero; none of the event methods here read it.
            m_dwCookie = 0;
            // Every delegate field is set to null, the same value a reference field has by
            // default. The assignments make the starting state explicit: every event is unhandled
            // and every bool method will return false.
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
            m_onbeforeeditfocusDelegate = null;
            m_onlayoutcompleteDelegate = null;
            m_onpageDelegate = null;
            m_onbeforedeactivateDelegate = null;
            m_onbeforeactivateDelegate = null;
            m_onmoveDelegate = null;
            m_oncontrolselectDelegate = null;
            m_onmovestartDelegate = null;
            m_onmoveendDelegate = null;
            m_onresizestartDelegate = null;
            m_onresizeendDelegate = null;
            m_onmouseenterDelegate = null;
            m_onmouseleaveDelegate = null;
            m_onmousewheelDelegate = null;
            m_onactivateDelegate = null;
            m_ondeactivateDelegate = null;
            m_onfocusinDelegate = null;
            m_onfocusoutDelegate = null;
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

        /// <summary>
        /// Pattern for the void events: the null check makes an event with no delegate a no-op.
        /// Without it, invoking a null delegate would throw NullReferenceException back to whoever
        /// called the interface method.
        /// </summary>
        public void ondragleave()
        {
            if (m_ondragleaveDelegate != null)
                m_ondragleaveDelegate();
        }

        /// <summary>
        /// Pattern for the bool events: the delegate's return value goes unchanged to the caller.
        /// If the field holds a combined multicast delegate, every handler runs in order but only
        /// the last one's result is returned.
        /// </summary>
        public bool ondrop()
        {
            if (m_ondropDelegate != null)
                return m_ondropDelegate();

            // default(bool) is false. For example, calling ondrop on a freshly constructed
            // instance returns false, because m_ondropDelegate is still null.
            return default(bool);
        }

        public bool onbeforecut()
        {
            if (m_onbeforecutDelegate != null)
                return m_onbeforecutDelegate();

            return default(bool);
        }

        public bool oncut()
        {
            if (m_oncutDelegate != null)
                return m_oncutDelegate();

            return default(bool);
        }

        public bool onbeforecopy()
        {
            if (m_onbeforecopyDelegate != null)
                return m_onbeforecopyDelegate();

            return default(bool);
        }

        public bool oncopy()
        {
            if (m_oncopyDelegate != null)
                return m_oncopyDelegate();

            return default(bool);
        }

        public bool onbeforepaste()
        {
            if (m_onbeforepasteDelegate != null)
                return m_onbeforepasteDelegate();

            return default(bool);
        }

        public bool onpaste()
        {
            if (m_onpasteDelegate != null)
                return m_onpasteDelegate();

            return default(bool);
        }

        /// <summary>
        /// A delegate that returns true makes oncontextmenu return true; with
        /// m_oncontextmenuDelegate null the result is false.
        /// </summary>
        public bool oncontextmenu()
        {
            if (m_oncontextmenuDelegate != null)
                return m_oncontextmenuDelegate();

            return default(bool);
        }

        /// <summary>
        /// An exception thrown by a delegate is not caught here and leaves through this method to
        /// its caller, the same as in every other event method.
        /// </summary>
        public void onrowsdelete()
        {
            if (m_onrowsdeleteDelegate != null)
                m_onrowsdeleteDelegate();
        }

        public void onrowsinserted()
        {
            if (m_onrowsinsertedDelegate != null)
                m_onrowsinsertedDelegate();
        }

        public void oncellchange()
        {
            if (m_oncellchangeDelegate != null)
                m_oncellchangeDelegate();
        }

        /// <summary>
        /// The check runs on every call, so setting a field back to null makes its method a no-op
        /// again from the next call onward.
        /// </summary>
        public void onreadystatechange()
        {
            if (m_onreadystatechangeDelegate != null)
                m_onreadystatechangeDelegate();
        }

        public void onbeforeeditfocus()
        {
            if (m_onbeforeeditfocusDelegate != null)
                m_onbeforeeditfocusDelegate();
        }

        public void onlayoutcomplete()
        {
            if (m_onlayoutcompleteDelegate != null)
                m_onlayoutcompleteDelegate();
        }

        public void onpage()
        {
            if (m_onpageDelegate != null)
                m_onpageDelegate();
        }

        /// <summary>
        /// onbeforedeactivate and onbeforeactivate follow the bool pattern, while onactivate and
        /// ondeactivate below follow the void one, so only the "before" pair can report a value
        /// back.
        /// </summary>
        public bool onbeforedeactivate()
        {
            if (m_onbeforedeactivateDelegate != null)
                return m_onbeforedeactivateDelegate();

            return default(bool);
        }

        public bool onbeforeactivate()
        {
            if (m_onbeforeactivateDelegate != null)
                return m_onbeforeactivateDelegate();

            return default(bool);
        }

        public void onmove()
        {
            if (m_onmoveDelegate != null)
                m_onmoveDelegate();
        }

        /// <summary>
        /// oncontrolselect, onmovestart and onresizestart return their delegate's bool, whereas
        /// onmove, onmoveend and onresizeend return nothing.
        /// </summary>
        public bool oncontrolselect()
        {
            if (m_oncontrolselectDelegate != null)
                return m_oncontrolselectDelegate();

            return default(bool);
        }

        public bool onmovestart()
        {
            if (m_onmovestartDelegate != null)
                return m_onmovestartDelegate();

            return default(bool);
        }

        public void onmoveend()
        {
            if (m_onmoveendDelegate != null)
                m_onmoveendDelegate();
        }

        public bool onresizestart()
        {
            if (m_onresizestartDelegate != null)
                return m_onresizestartDelegate();

            return default(bool);
        }

        public void onresizeend()
        {
            if (m_onresizeendDelegate != null)
                m_onresizeendDelegate();
        }

        /// <summary>
        /// Like every method here, onmouseenter passes nothing to its delegate, so a handler learns
        /// only that the event occurred.
        /// </summary>
        public void onmouseenter()
        {
            if (m_onmouseenterDelegate != null)
                m_onmouseenterDelegate();
        }

        public void onmouseleave()
        {
            if (m_onmouseleaveDelegate != null)
                m_onmouseleaveDelegate();
        }

        public bool onmousewheel()
        {
            if (m_onmousewheelDelegate != null)
                return m_onmousewheelDelegate();

            return default(bool);
        }

        public void onactivate()
        {
            if (m_onactivateDelegate != null)
                m_onactivateDelegate();
        }

        public void ondeactivate()
        {
            if (m_ondeactivateDelegate != null)
                m_ondeactivateDelegate();
        }

        public void onfocusin()
        {
            if (m_onfocusinDelegate != null)
                m_onfocusinDelegate();
        }

        public void onfocusout()
        {
            if (m_onfocusoutDelegate != null)
                m_onfocusoutDelegate();
        }

        public bool onhelp()
        {
            if (m_onhelpDelegate != null)
                return m_onhelpDelegate();

            return default(bool);
        }

        /// <summary>
        /// onclick and ondblclick return their delegate's result, but onmousedown and onmouseup
        /// below are void, so among the mouse button methods only the click methods report a value.
        /// </summary>
        public bool onclick()
        {
            if (m_onclickDelegate != null)
                return m_onclickDelegate();

            return default(bool);
        }

        public bool ondblclick()
        {
            if (m_ondblclickDelegate != null)
                return m_ondblclickDelegate();

            return default(bool);
        }

        /// <summary>
        /// onkeypress is the only key method here that returns bool; onkeydown and onkeyup just
        /// invoke their delegates.
        /// </summary>
        public bool onkeypress()
        {
            if (m_onkeypressDelegate != null)
                return m_onkeypressDelegate();

            return default(bool);
        }

        public void onkeydown()
        {
            if (m_onkeydownDelegate != null)
                m_onkeydownDelegate();
        }

        public void onkeyup()
        {
            if (m_onkeyupDelegate != null)
                m_onkeyupDelegate();
        }

        public void onmouseout()
        {
            if (m_onmouseoutDelegate != null)
                m_onmouseoutDelegate();
        }

        public void onmouseover()
        {
            if (m_onmouseoverDelegate != null)
                m_onmouseoverDelegate();
        }

        public void onmousemove()
        {
            if (m_onmousemoveDelegate != null)
                m_onmousemoveDelegate();
        }

        public void onmousedown()
        {
            if (m_onmousedownDelegate != null)
                m_onmousedownDelegate();
        }

        public void onmouseup()
        {
            if (m_onmouseupDelegate != null)
                m_onmouseupDelegate();
        }

        public bool onselectstart()
        {
            if (m_onselectstartDelegate != null)
                return m_onselectstartDelegate();

            return default(bool);
        }

        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
                m_onfilterchangeDelegate();
        }

        /// <summary>
        /// ondragstart, ondrag, ondragenter, ondragover and ondrop return bool, while ondragend and
        /// ondragleave are void. Each bool drag method still returns false when its delegate is
        /// unset.
        /// </summary>
        public bool ondragstart()
        {
            if (m_ondragstartDelegate != null)
                return m_ondragstartDelegate();

            return default(bool);
        }

        public bool onbeforeupdate()
        {
            if (m_onbeforeupdateDelegate != null)
                return m_onbeforeupdateDelegate();

            return default(bool);
        }

        public void onafterupdate()
        {
            if (m_onafterupdateDelegate != null)
                m_onafterupdateDelegate();
        }

        /// <summary>
        /// onerrorupdate and onbeforeupdate return their delegate's bool, but onafterupdate is
        /// void.
        /// </summary>
        public bool onerrorupdate()
        {
            if (m_onerrorupdateDelegate != null)
                return m_onerrorupdateDelegate();

            return default(bool);
        }

        /// <summary>
        /// onrowexit returns bool, while onrowenter is void.
        /// </summary>
        public bool onrowexit()
        {
            if (m_onrowexitDelegate != null)
                return m_onrowexitDelegate();

            return default(bool);
        }

        public void onrowenter()
        {
            if (m_onrowenterDelegate != null)
                m_onrowenterDelegate();
        }

        public void ondatasetchanged()
        {
            if (m_ondatasetchangedDelegate != null)
                m_ondatasetchangedDelegate();
        }

        public void ondataavailable()
        {
            if (m_ondataavailableDelegate != null)
                m_ondataavailableDelegate();
        }

        public void ondatasetcomplete()
        {
            if (m_ondatasetcompleteDelegate != null)
                m_ondatasetcompleteDelegate();
        }

        public void onlosecapture()
        {
            if (m_onlosecaptureDelegate != null)
                m_onlosecaptureDelegate();
        }

        public void onpropertychange()
        {
            if (m_onpropertychangeDelegate != null)
                m_onpropertychangeDelegate();
        }

        public void onscroll()
        {
            if (m_onscrollDelegate != null)
                m_onscrollDelegate();
        }

        public void onfocus()
        {
            if (m_onfocusDelegate != null)
                m_onfocusDelegate();
        }

        public void onblur()
        {
            if (m_onblurDelegate != null)
                m_onblurDelegate();
        }

        public void onresize()
        {
            if (m_onresizeDelegate != null)
                m_onresizeDelegate();
        }

        public bool ondrag()
        {
            if (m_ondragDelegate != null)
                return m_ondragDelegate();

            return default(bool);
        }

        public void ondragend()
        {
            if (m_ondragendDelegate != null)
                m_ondragendDelegate();
        }

        public bool ondragenter()
        {
            if (m_ondragenterDelegate != null)
                return m_ondragenterDelegate();

            return default(bool);
        }

        /// <summary>
        /// Each method reads its field at call time rather than capturing it at construction, so a
        /// delegate assigned after the instance is created takes effect on the next call.
        /// </summary>
        public bool ondragover()
        {
            if (m_ondragoverDelegate != null)
                return m_ondragoverDelegate();

            return default(bool);
        }
    }
}
