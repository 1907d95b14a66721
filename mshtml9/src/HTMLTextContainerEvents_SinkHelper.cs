/*
 * Implements the HTMLTextContainerEvents interface by passing each event method on to a matching
 * delegate field, and doing nothing when that field is null. Methods that return bool hand back
 * their delegate's result, or false when no delegate is set. The constructor sets m_dwCookie to 0
 * and leaves every delegate null, so no event reaches a handler until a delegate field is
 * assigned. ClassInterfaceType.None stops COM from generating a class interface, so COM sees the
 * class only through the interfaces it implements. FHidden marks the type as hidden in type
 * library browsers.
 */
using System.Runtime.InteropServices;

namespace mshtml9 {
    #region Interfaces

    #region HTMLTextContainerEvents_SinkHelper Class

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLTextContainerEvents_SinkHelper : HTMLTextContainerEvents {
        /// <summary>
        /// Void event methods like this one call their delegate with no arguments. When no delegate
        /// is assigned, the event is dropped silently, so the caller cannot tell a handled event
        /// from an unhandled one.
        /// </summary>
        public void onselect() {
            // The null check is needed because calling a null delegate throws
            // NullReferenceException. That exception would otherwise travel back out of the event
            // method to whatever raised the event.
            if (m_onselectDelegate != null) 
                m_onselectDelegate();
        }

        public void ondragleave() {
            if (m_ondragleaveDelegate != null) 
                m_ondragleaveDelegate();
        }

        /// <summary>
        /// Bool event methods return the delegate's own result unchanged. With no delegate assigned
        /// they return false, so an unhandled drop always reports false.
        /// </summary>
        public bool ondrop() {
            return m_ondropDelegate != null ? m_ondropDelegate() : false;
        }

        /// <summary>
        /// With no delegate set, this returns false. With a delegate that returns true, it returns
        /// true, so the handler alone decides the value the caller receives.
        /// </summary>
        public bool onbeforecut() {
            return m_onbeforecutDelegate != null ? m_onbeforecutDelegate() : false;
        }

        public bool oncut() {
            return m_oncutDelegate != null ? m_oncutDelegate() : false;
        }

        public bool onbeforecopy() {
            return m_onbeforecopyDelegate != null ? m_onbeforecopyDelegate() : false;
        }

        public bool oncopy() {
            return m_oncopyDelegate != null ? m_oncopyDelegate() : false;
        }

        public bool onbeforepaste() {
            return m_onbeforepasteDelegate != null ? m_onbeforepasteDelegate() : false;
        }

        public bool onpaste() {
            return m_onpasteDelegate != null ? m_onpasteDelegate() : false;
        }

        /// <summary>
        /// A handler's return value passes straight through. No default other than false is ever
        /// substituted, and false is used only in the no-handler case.
        /// </summary>
        public bool oncontextmenu() {
            return m_oncontextmenuDelegate != null ? m_oncontextmenuDelegate() : false;
        }

        /// <summary>
        /// Row, cell and ready-state notifications are void here, so their delegates take no
        /// arguments and cannot return anything to the caller.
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
        /// This one returns a bool, unlike ondeactivate further down, which is void. Only the
        /// "before" form lets its delegate hand a value back.
        /// </summary>
        public bool onbeforedeactivate() {
            return m_onbeforedeactivateDelegate != null ? m_onbeforedeactivateDelegate() : false;
        }

        public bool onbeforeactivate() {
            return m_onbeforeactivateDelegate != null ? m_onbeforeactivateDelegate() : false;
        }

        public void onmove() {
            if (m_onmoveDelegate != null) 
                m_onmoveDelegate();
        }

        public bool oncontrolselect() {
            return m_oncontrolselectDelegate != null ? m_oncontrolselectDelegate() : false;
        }

        /// <summary>
        /// The move start returns its delegate's bool, but onmove and onmoveend are void. A value
        /// can be handed back only at the start of a move.
        /// </summary>
        public bool onmovestart() {
            return m_onmovestartDelegate != null ? m_onmovestartDelegate() : false;
        }

        public void onmoveend() {
            if (m_onmoveendDelegate != null) 
                m_onmoveendDelegate();
        }

        /// <summary>
        /// Like onmovestart, the resize start returns the delegate's bool or false, while
        /// onresizeend below ignores any result because it is void.
        /// </summary>
        public bool onresizestart() {
            return m_onresizestartDelegate != null ? m_onresizestartDelegate() : false;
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
        /// The wheel event reports a result, whereas onmouseenter, onmouseleave and the other
        /// mouse-motion methods in this class are void.
        /// </summary>
        public bool onmousewheel() {
            return m_onmousewheelDelegate != null ? m_onmousewheelDelegate() : false;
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
            return m_onhelpDelegate != null ? m_onhelpDelegate() : false;
        }

        /// <summary>
        /// With no click delegate this returns false. A delegate returning true makes this return
        /// true, and one returning false makes it return false.
        /// </summary>
        public bool onclick() {
            return m_onclickDelegate != null ? m_onclickDelegate() : false;
        }

        public bool ondblclick() {
            return m_ondblclickDelegate != null ? m_ondblclickDelegate() : false;
        }

        /// <summary>
        /// Only the key press returns a value. onkeydown and onkeyup are void, so their delegates
        /// have no way to report anything back.
        /// </summary>
        public bool onkeypress() {
            return m_onkeypressDelegate != null ? m_onkeypressDelegate() : false;
        }

        /// <summary>
        /// Void, unlike onkeypress above. A delegate assigned here is called for its side effects
        /// only.
        /// </summary>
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
        /// Returns false when unhandled, the same as every other bool method in this class.
        /// </summary>
        public bool onselectstart() {
            return m_onselectstartDelegate != null ? m_onselectstartDelegate() : false;
        }

        public void onfilterchange() {
            if (m_onfilterchangeDelegate != null) 
                m_onfilterchangeDelegate();
        }

        public bool ondragstart() {
            return m_ondragstartDelegate != null ? m_ondragstartDelegate() : false;
        }

        /// <summary>
        /// The update events are mixed: onbeforeupdate, onerrorupdate and onrowexit return their
        /// delegate's bool, while onafterupdate and onrowenter are void.
        /// </summary>
        public bool onbeforeupdate() {
            return m_onbeforeupdateDelegate != null ? m_onbeforeupdateDelegate() : false;
        }

        public void onafterupdate() {
            if (m_onafterupdateDelegate != null) 
                m_onafterupdateDelegate();
        }

        /// <summary>
        /// With no delegate assigned, an update error is answered with false. Otherwise the
        /// delegate's answer is passed on unchanged.
        /// </summary>
        public bool onerrorupdate() {
            return m_onerrorupdateDelegate != null ? m_onerrorupdateDelegate() : false;
        }

        public bool onrowexit() {
            return m_onrowexitDelegate != null ? m_onrowexitDelegate() : false;
        }

        public void onrowenter() {
            if (m_onrowenterDelegate != null) 
                m_onrowenterDelegate();
        }

        /// <summary>
        /// The data-set notifications are void and only call their delegate when one is set.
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

        /// <summary>
        /// Void. A property change is forwarded without any arguments, so the delegate has to find
        /// out from elsewhere which property changed.
        /// </summary>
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
        /// ondrag, ondragenter and ondragover return their delegate's bool, while ondragend and
        /// ondragleave are void.
        /// </summary>
        public bool ondrag() {
            return m_ondragDelegate != null ? m_ondragDelegate() : false;
        }

        public void ondragend() {
            if (m_ondragendDelegate != null) 
                m_ondragendDelegate();
        }

        public bool ondragenter() {
            return m_ondragenterDelegate != null ? m_ondragenterDelegate() : false;
        }

        /// <summary>
        /// The same pattern as ondragenter: the delegate's result, or false when none is assigned.
        /// </summary>
        public bool ondragover() {
            return m_ondragoverDelegate != null ? m_ondragoverDelegate() : false;
        }

        #region Constructor/destructor

        /// <summary>
        /// Only code in the same assembly can create this sink, because the constructor is
        /// internal. It starts in a state where every event method takes its no-handler branch.
        /// </summary>
        internal HTMLTextContainerEvents_SinkHelper() {
            // Initialize delegates and variables
            m_dwCookie = 0;

            // Reference fields already default to null, so these assignments change nothing at run
            // time. Each one matches an event method above, which shows at a glance that every
            // handler starts unset.
            m_onselectDelegate = null;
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

        #endregion Constructor/destructor
    }

    #endregion HTMLTextContainerEvents_SinkHelper Class

    #endregion Interfaces
}
