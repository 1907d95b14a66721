/*
 * Relays the HTMLSelectElementEvents callbacks to per-event delegate fields, one field for each
 * method. When a method is called it checks its own field and invokes the delegate only if one is
 * stored. Methods that return nothing do nothing when no delegate is set. Methods returning bool
 * return false when no delegate is set, and otherwise return whatever the delegate returns. The
 * constructor clears every delegate and sets m_dwCookie to 0, so a new instance starts with no
 * listeners. The interop attributes hide the class from the type library and suppress an automatic
 * class interface, so COM clients reach it only through the interface it implements.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace mshtml8 {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLSelectElementEvents_SinkHelper : HTMLSelectElementEvents {
        /// <summary>
        /// Void handlers share one shape: with a null field the call simply returns, so the caller
        /// sees a normal return whether or not a listener is attached. ondragleave belongs to this
        /// group, while most other drag callbacks below return bool.
        /// </summary>
        public void ondragleave() {
            if (m_ondragleaveDelegate != null)
                m_ondragleaveDelegate();
        }

        /// <summary>
        /// Bool handlers share one shape: &amp;&amp; short-circuits, so when m_ondropDelegate is
        /// null nothing is invoked and false is returned. With a delegate that returns true the
        /// result is true; with one that returns false it is false. The value goes back to whoever
        /// called through the interface.
        /// </summary>
        public bool ondrop() {
            return (m_ondropDelegate != null && m_ondropDelegate());
        }

        /// <summary>
        /// Before-events and their matching events use separate fields, so a delegate stored in
        /// m_onbeforecutDelegate is not called by oncut, and the reverse also holds.
        /// </summary>
        public bool onbeforecut() {
            return (m_onbeforecutDelegate != null && m_onbeforecutDelegate());
        }

        public bool oncut() {
            return (m_oncutDelegate != null && m_oncutDelegate());
        }

        public bool onbeforecopy() {
            return (m_onbeforecopyDelegate != null && m_onbeforecopyDelegate());
        }

        public bool oncopy() {
            return (m_oncopyDelegate != null && m_oncopyDelegate());
        }

        public bool onbeforepaste() {
            return (m_onbeforepasteDelegate != null && m_onbeforepasteDelegate());
        }

        public bool onpaste() {
            return (m_onpasteDelegate != null && m_onpasteDelegate());
        }

        /// <summary>
        /// Like the other bool handlers, a context-menu event with no delegate attached reports
        /// false to the caller.
        /// </summary>
        public bool oncontextmenu() {
            return (m_oncontextmenuDelegate != null && m_oncontextmenuDelegate());
        }

        /// <summary>
        /// onrowsdelete and onrowsinserted are independent void handlers, and either one can be set
        /// without the other.
        /// </summary>
        public void onrowsdelete() {
            if (m_onrowsdeleteDelegate != null)
                m_onrowsdeleteDelegate();
        }

        public void onrowsinserted() {
            if (m_onrowsinsertedDelegate != null)
                m_onrowsinsertedDelegate();
        }

        public void oncellchange() {
            if (m_oncellchangeDelegate != null)
                m_oncellchangeDelegate();
        }

        public void onreadystatechange() {
            if (m_onreadystatechangeDelegate != null)
                m_onreadystatechangeDelegate();
        }

        public void onbeforeeditfocus() {
            if (m_onbeforeeditfocusDelegate != null)
                m_onbeforeeditfocusDelegate();
        }

        public void onlayoutcomplete() {
            if (m_onlayoutcompleteDelegate != null)
                m_onlayoutcompleteDelegate();
        }

        public void onpage() {
            if (m_onpageDelegate != null)
                m_onpageDelegate();
        }

        /// <summary>
        /// onbeforedeactivate and onbeforeactivate return bool, but onactivate and ondeactivate
        /// further down return nothing. Only the before-variants pass a delegate's answer back to
        /// the caller.
        /// </summary>
        public bool onbeforedeactivate() {
            return (m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate());
        }

        public bool onbeforeactivate() {
            return (m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate());
        }

        public void onmove() {
            if (m_onmoveDelegate != null)
                m_onmoveDelegate();
        }

        /// <summary>
        /// oncontrolselect reports false when m_oncontrolselectDelegate is null, the same default
        /// every bool handler uses.
        /// </summary>
        public bool oncontrolselect() {
            return (m_oncontrolselectDelegate != null && m_oncontrolselectDelegate());
        }

        /// <summary>
        /// Move and resize follow the same split: onmovestart and onresizestart return the
        /// delegate's bool. onmove, onmoveend and onresizeend return void, so nothing comes back
        /// from them.
        /// </summary>
        public bool onmovestart() {
            return (m_onmovestartDelegate != null && m_onmovestartDelegate());
        }

        public void onmoveend() {
            if (m_onmoveendDelegate != null)
                m_onmoveendDelegate();
        }

        public bool onresizestart() {
            return (m_onresizestartDelegate != null && m_onresizestartDelegate());
        }

        public void onresizeend() {
            if (m_onresizeendDelegate != null)
                m_onresizeendDelegate();
        }

        public void onmouseenter() {
            if (m_onmouseenterDelegate != null)
                m_onmouseenterDelegate();
        }

        public void onmouseleave() {
            if (m_onmouseleaveDelegate != null)
                m_onmouseleaveDelegate();
        }

        /// <summary>
        /// onmousewheel is the only mouse-movement callback here that returns bool. onmouseenter,
        /// onmouseleave, onmouseover, onmouseout, onmousemove, onmousedown and onmouseup all return
        /// void.
        /// </summary>
        public bool onmousewheel() {
            return (m_onmousewheelDelegate != null && m_onmousewheelDelegate());
        }

        public void onactivate() {
            if (m_onactivateDelegate != null)
                m_onactivateDelegate();
        }

        public void ondeactivate() {
            if (m_ondeactivateDelegate != null)
                m_ondeactivateDelegate();
        }

        public void onfocusin() {
            if (m_onfocusinDelegate != null)
                m_onfocusinDelegate();
        }

        public void onfocusout() {
            if (m_onfocusoutDelegate != null)
                m_onfocusoutDelegate();
        }

        public void onchange() {
            if (m_onchangeDelegate != null)
                m_onchangeDelegate();
        }

        public bool onhelp() {
            return (m_onhelpDelegate != null && m_onhelpDelegate());
        }

        /// <summary>
        /// onclick and ondblclick return the delegate's bool. The separate onmousedown and
        /// onmouseup handlers further down invoke their own fields and return nothing.
        /// </summary>
        public bool onclick() {
            return (m_onclickDelegate != null && m_onclickDelegate());
        }

        public bool ondblclick() {
            return (m_ondblclickDelegate != null && m_ondblclickDelegate());
        }

        /// <summary>
        /// Among the keyboard callbacks only onkeypress returns bool. onkeydown and onkeyup are
        /// void and just invoke their delegates when set.
        /// </summary>
        public bool onkeypress() {
            return (m_onkeypressDelegate != null && m_onkeypressDelegate());
        }

        public void onkeydown() {
            if (m_onkeydownDelegate != null)
                m_onkeydownDelegate();
        }

        public void onkeyup() {
            if (m_onkeyupDelegate != null)
                m_onkeyupDelegate();
        }

        public void onmouseout() {
            if (m_onmouseoutDelegate != null)
                m_onmouseoutDelegate();
        }

        public void onmouseover() {
            if (m_onmouseoverDelegate != null)
                m_onmouseoverDelegate();
        }

        public void onmousemove() {
            if (m_onmousemoveDelegate != null)
                m_onmousemoveDelegate();
        }

        public void onmousedown() {
            if (m_onmousedownDelegate != null)
                m_onmousedownDelegate();
        }

        public void onmouseup() {
            if (m_onmouseupDelegate != null)
                m_onmouseupDelegate();
        }

        /// <summary>
        /// onselectstart returns false when m_onselectstartDelegate is null, and otherwise returns
        /// the delegate's result unchanged.
        /// </summary>
        public bool onselectstart() {
            return (m_onselectstartDelegate != null && m_onselectstartDelegate());
        }

        public void onfilterchange() {
            if (m_onfilterchangeDelegate != null)
                m_onfilterchangeDelegate();
        }

        public bool ondragstart() {
            return (m_ondragstartDelegate != null && m_ondragstartDelegate());
        }

        /// <summary>
        /// Of the update trio, onbeforeupdate and onerrorupdate return bool, while onafterupdate is
        /// void.
        /// </summary>
        public bool onbeforeupdate() {
            return (m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate());
        }

        public void onafterupdate() {
            if (m_onafterupdateDelegate != null)
                m_onafterupdateDelegate();
        }

        public bool onerrorupdate() {
            return (m_onerrorupdateDelegate != null && m_onerrorupdateDelegate());
        }

        /// <summary>
        /// onrowexit returns bool, but its counterpart onrowenter below returns nothing, so only
        /// the exit side can hand a value back.
        /// </summary>
        public bool onrowexit() {
            return (m_onrowexitDelegate != null && m_onrowexitDelegate());
        }

        public void onrowenter() {
            if (m_onrowenterDelegate != null)
                m_onrowenterDelegate();
        }

        /// <summary>
        /// The three dataset callbacks are void handlers, each guarded by its own null check.
        /// </summary>
        public void ondatasetchanged() {
            if (m_ondatasetchangedDelegate != null)
                m_ondatasetchangedDelegate();
        }

        public void ondataavailable() {
            if (m_ondataavailableDelegate != null)
                m_ondataavailableDelegate();
        }

        public void ondatasetcomplete() {
            if (m_ondatasetcompleteDelegate != null)
                m_ondatasetcompleteDelegate();
        }

        public void onlosecapture() {
            if (m_onlosecaptureDelegate != null)
                m_onlosecaptureDelegate();
        }

        public void onpropertychange() {
            if (m_onpropertychangeDelegate != null)
                m_onpropertychangeDelegate();
        }

        public void onscroll() {
            if (m_onscrollDelegate != null)
                m_onscrollDelegate();
        }

        public void onfocus() {
            if (m_onfocusDelegate != null)
                m_onfocusDelegate();
        }

        public void onblur() {
            if (m_onblurDelegate != null)
                m_onblurDelegate();
        }

        public void onresize() {
            if (m_onresizeDelegate != null)
                m_onresizeDelegate();
        }

        /// <summary>
        /// ondrag, ondragenter and ondragover return bool with the false default. ondragend, like
        /// ondragleave at the top of the class, is void.
        /// </summary>
        public bool ondrag() {
            return (m_ondragDelegate != null && m_ondragDelegate());
        }

        public void ondragend() {
            if (m_ondragendDelegate != null)
                m_ondragendDelegate();
        }

        public bool ondragenter() {
            return (m_ondragenterDelegate != null && m_ondragenterDelegate());
        }

        public bool ondragover() {
            return (m_ondragoverDelegate != null && m_ondragoverDelegate());
        }

        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create an
        /// instance. A new instance therefore starts with every delegate null: each void handler is
        /// a no-op and each bool handler returns false until a delegate is assigned.
        /// </summary>
        internal HTMLSelectElementEvents_SinkHelper() {
            // m_dwCookie starts at 0. No method in this class reads or changes it after
            // construction.
            m_dwCookie = 0;
            // The delegate fields are cleared in the same order as the event methods above. Any
            // new event method needs a field added here as well as its own null-checked handler.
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
            m_onchangeDelegate = null;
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
