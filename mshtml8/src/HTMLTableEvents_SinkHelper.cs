namespace mshtml8 {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// _HTMLTableEvents_SinkHelper 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLTableEvents_SinkHelper {
        
        /// <summary>
        /// ondragleave is the specialized handler for the event ondragleave
        /// </summary>
        public void ondragleave() {
            // The void events only check for a handler and call it. There is no result to pass
            // back, so an unset handler makes the event a silent no-op.
            if ((this.m_ondragleaveDelegate != null)) {
                // The handler takes no arguments. Any details about the drag, such as position or
                // data, are not passed through this method and must be fetched elsewhere.
                m_ondragleaveDelegate();
            }
        }
        /// <summary>
        /// ondrop is the specialized handler for the event ondrop
        /// </summary>
        public bool ondrop() {
            // The bool events return whatever the handler gives back. When no handler is set they
            // return false. So false can mean two things: either no handler is set, or a handler
            // was set and chose false. A caller cannot tell these apart from the result alone.
            if ((this.m_ondropDelegate != null)) {
                return m_ondropDelegate();
            }
            else {
                // This false is the fixed answer for an unset drop handler. Code that needs a
                // different default has to set a handler, because this method never returns true
                // by itself.
                return false;
            }
        }
        /// <summary>
        /// onbeforecut is the specialized handler for the event onbeforecut
        /// </summary>
        public bool onbeforecut() {
            if ((this.m_onbeforecutDelegate != null)) {
                // The before-clipboard events (cut, copy, paste) pass the handler's bool straight
                // through, the same way as the clipboard events themselves. The sink gives no
                // special meaning of its own to true or false.
                return m_onbeforecutDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// oncut is the specialized handler for the event oncut
        /// </summary>
        public bool oncut() {
            if ((this.m_oncutDelegate != null)) {
                return m_oncutDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onbeforecopy is the specialized handler for the event onbeforecopy
        /// </summary>
        public bool onbeforecopy() {
            if ((this.m_onbeforecopyDelegate != null)) {
                return m_onbeforecopyDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// oncopy is the specialized handler for the event oncopy
        /// </summary>
        public bool oncopy() {
            if ((this.m_oncopyDelegate != null)) {
                return m_oncopyDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onbeforepaste is the specialized handler for the event onbeforepaste
        /// </summary>
        public bool onbeforepaste() {
            if ((this.m_onbeforepasteDelegate != null)) {
                return m_onbeforepasteDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onpaste is the specialized handler for the event onpaste
        /// </summary>
        public bool onpaste() {
            if ((this.m_onpasteDelegate != null)) {
                return m_onpasteDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// oncontextmenu is the specialized handler for the event oncontextmenu
        /// </summary>
        public bool oncontextmenu() {
            if ((this.m_oncontextmenuDelegate != null)) {
                // The context menu event passes back the handler's answer unchanged. With no
                // handler it reports false, just like every other bool event here.
                return m_oncontextmenuDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onrowsdelete is the specialized handler for the event onrowsdelete
        /// </summary>
        public void onrowsdelete() {
            if ((this.m_onrowsdeleteDelegate != null)) {
                // The row deletion, row insertion and cell change events carry no row or cell data
                // into the handler. The handler only learns that the event happened.
                m_onrowsdeleteDelegate();
            }
        }
        /// <summary>
        /// onrowsinserted is the specialized handler for the event onrowsinserted
        /// </summary>
        public void onrowsinserted() {
            if ((this.m_onrowsinsertedDelegate != null)) {
                m_onrowsinsertedDelegate();
            }
        }
        /// <summary>
        /// oncellchange is the specialized handler for the event oncellchange
        /// </summary>
        public void oncellchange() {
            if ((this.m_oncellchangeDelegate != null)) {
                m_oncellchangeDelegate();
            }
        }
        /// <summary>
        /// onreadystatechange is the specialized handler for the event onreadystatechange
        /// </summary>
        public void onreadystatechange() {
            if ((this.m_onreadystatechangeDelegate != null)) {
                m_onreadystatechangeDelegate();
            }
        }
        /// <summary>
        /// onbeforeeditfocus is the specialized handler for the event
        /// onbeforeeditfocus
        /// </summary>
        public void onbeforeeditfocus() {
            if ((this.m_onbeforeeditfocusDelegate != null)) {
                m_onbeforeeditfocusDelegate();
            }
        }
        /// <summary>
        /// onlayoutcomplete is the specialized handler for the event
        /// onlayoutcomplete
        /// </summary>
        public void onlayoutcomplete() {
            if ((this.m_onlayoutcompleteDelegate != null)) {
                m_onlayoutcompleteDelegate();
            }
        }
        /// <summary>
        /// onpage is the specialized handler for the event onpage
        /// </summary>
        public void onpage() {
            if ((this.m_onpageDelegate != null)) {
                m_onpageDelegate();
            }
        }
        /// <summary>
        /// onbeforedeactivate is the specialized handler for the event
        /// onbeforedeactivate
        /// </summary>
        public bool onbeforedeactivate() {
            // The before-deactivate and before-activate events return a bool. The matching
            // activate and deactivate events are void, so only the "before" step can report an
            // answer back.
            if ((this.m_onbeforedeactivateDelegate != null)) {
                return m_onbeforedeactivateDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onbeforeactivate is the specialized handler for the event
        /// onbeforeactivate
        /// </summary>
        public bool onbeforeactivate() {
            if ((this.m_onbeforeactivateDelegate != null)) {
                return m_onbeforeactivateDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onmove is the specialized handler for the event onmove
        /// </summary>
        public void onmove() {
            if ((this.m_onmoveDelegate != null)) {
                m_onmoveDelegate();
            }
        }
        /// <summary>
        /// oncontrolselect is the specialized handler for the event
        /// oncontrolselect
        /// </summary>
        public bool oncontrolselect() {
            if ((this.m_oncontrolselectDelegate != null)) {
                return m_oncontrolselectDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onmovestart is the specialized handler for the event onmovestart
        /// </summary>
        public bool onmovestart() {
            if ((this.m_onmovestartDelegate != null)) {
                // The move start and resize start events report a bool. The move, move end and
                // resize end events are void, so only the start of each step gives the handler a
                // say.
                return m_onmovestartDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onmoveend is the specialized handler for the event onmoveend
        /// </summary>
        public void onmoveend() {
            if ((this.m_onmoveendDelegate != null)) {
                m_onmoveendDelegate();
            }
        }
        /// <summary>
        /// onresizestart is the specialized handler for the event onresizestart
        /// </summary>
        public bool onresizestart() {
            if ((this.m_onresizestartDelegate != null)) {
                return m_onresizestartDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onresizeend is the specialized handler for the event onresizeend
        /// </summary>
        public void onresizeend() {
            if ((this.m_onresizeendDelegate != null)) {
                m_onresizeendDelegate();
            }
        }
        /// <summary>
        /// onmouseenter is the specialized handler for the event onmouseenter
        /// </summary>
        public void onmouseenter() {
            if ((this.m_onmouseenterDelegate != null)) {
                m_onmouseenterDelegate();
            }
        }
        /// <summary>
        /// onmouseleave is the specialized handler for the event onmouseleave
        /// </summary>
        public void onmouseleave() {
            if ((this.m_onmouseleaveDelegate != null)) {
                m_onmouseleaveDelegate();
            }
        }
        /// <summary>
        /// onmousewheel is the specialized handler for the event onmousewheel
        /// </summary>
        public bool onmousewheel() {
            if ((this.m_onmousewheelDelegate != null)) {
                return m_onmousewheelDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onactivate is the specialized handler for the event onactivate
        /// </summary>
        public void onactivate() {
            if ((this.m_onactivateDelegate != null)) {
                m_onactivateDelegate();
            }
        }
        /// <summary>
        /// ondeactivate is the specialized handler for the event ondeactivate
        /// </summary>
        public void ondeactivate() {
            if ((this.m_ondeactivateDelegate != null)) {
                m_ondeactivateDelegate();
            }
        }
        /// <summary>
        /// onfocusin is the specialized handler for the event onfocusin
        /// </summary>
        public void onfocusin() {
            if ((this.m_onfocusinDelegate != null)) {
                m_onfocusinDelegate();
            }
        }
        /// <summary>
        /// onfocusout is the specialized handler for the event onfocusout
        /// </summary>
        public void onfocusout() {
            if ((this.m_onfocusoutDelegate != null)) {
                m_onfocusoutDelegate();
            }
        }
        /// <summary>
        /// onhelp is the specialized handler for the event onhelp
        /// </summary>
        public bool onhelp() {
            if ((this.m_onhelpDelegate != null)) {
                return m_onhelpDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onclick is the specialized handler for the event onclick
        /// </summary>
        public bool onclick() {
            if ((this.m_onclickDelegate != null)) {
                // Click, double click and key press return the handler's answer. Key down, key up
                // and the plain mouse button and motion events are void and return nothing.
                return m_onclickDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// ondblclick is the specialized handler for the event ondblclick
        /// </summary>
        public bool ondblclick() {
            if ((this.m_ondblclickDelegate != null)) {
                return m_ondblclickDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onkeypress is the specialized handler for the event onkeypress
        /// </summary>
        public bool onkeypress() {
            if ((this.m_onkeypressDelegate != null)) {
                return m_onkeypressDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onkeydown is the specialized handler for the event onkeydown
        /// </summary>
        public void onkeydown() {
            if ((this.m_onkeydownDelegate != null)) {
                // Key down has no result even though key press does. Do not change one of these
                // method signatures to match the other, because each method's return type follows
                // its own event.
                m_onkeydownDelegate();
            }
        }
        /// <summary>
        /// onkeyup is the specialized handler for the event onkeyup
        /// </summary>
        public void onkeyup() {
            if ((this.m_onkeyupDelegate != null)) {
                m_onkeyupDelegate();
            }
        }
        /// <summary>
        /// onmouseout is the specialized handler for the event onmouseout
        /// </summary>
        public void onmouseout() {
            if ((this.m_onmouseoutDelegate != null)) {
                m_onmouseoutDelegate();
            }
        }
        /// <summary>
        /// onmouseover is the specialized handler for the event onmouseover
        /// </summary>
        public void onmouseover() {
            if ((this.m_onmouseoverDelegate != null)) {
                m_onmouseoverDelegate();
            }
        }
        /// <summary>
        /// onmousemove is the specialized handler for the event onmousemove
        /// </summary>
        public void onmousemove() {
            if ((this.m_onmousemoveDelegate != null)) {
                m_onmousemoveDelegate();
            }
        }
        /// <summary>
        /// onmousedown is the specialized handler for the event onmousedown
        /// </summary>
        public void onmousedown() {
            if ((this.m_onmousedownDelegate != null)) {
                m_onmousedownDelegate();
            }
        }
        /// <summary>
        /// onmouseup is the specialized handler for the event onmouseup
        /// </summary>
        public void onmouseup() {
            if ((this.m_onmouseupDelegate != null)) {
                m_onmouseupDelegate();
            }
        }
        /// <summary>
        /// onselectstart is the specialized handler for the event onselectstart
        /// </summary>
        public bool onselectstart() {
            if ((this.m_onselectstartDelegate != null)) {
                // Select start returns the handler's bool. With no handler it reports false.
                return m_onselectstartDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onfilterchange is the specialized handler for the event onfilterchange
        /// </summary>
        public void onfilterchange() {
            if ((this.m_onfilterchangeDelegate != null)) {
                m_onfilterchangeDelegate();
            }
        }
        /// <summary>
        /// ondragstart is the specialized handler for the event ondragstart
        /// </summary>
        public bool ondragstart() {
            if ((this.m_ondragstartDelegate != null)) {
                // Drag start, drag, drag enter and drag over all return a bool. Drag end and drag
                // leave are void. Keep this split when editing the drag methods.
                return m_ondragstartDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onbeforeupdate is the specialized handler for the event onbeforeupdate
        /// </summary>
        public bool onbeforeupdate() {
            if ((this.m_onbeforeupdateDelegate != null)) {
                // Before update, error update and row exit return the handler's bool. After
                // update, row enter and the dataset events are void.
                return m_onbeforeupdateDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onafterupdate is the specialized handler for the event onafterupdate
        /// </summary>
        public void onafterupdate() {
            if ((this.m_onafterupdateDelegate != null)) {
                m_onafterupdateDelegate();
            }
        }
        /// <summary>
        /// onerrorupdate is the specialized handler for the event onerrorupdate
        /// </summary>
        public bool onerrorupdate() {
            if ((this.m_onerrorupdateDelegate != null)) {
                return m_onerrorupdateDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onrowexit is the specialized handler for the event onrowexit
        /// </summary>
        public bool onrowexit() {
            if ((this.m_onrowexitDelegate != null)) {
                return m_onrowexitDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// onrowenter is the specialized handler for the event onrowenter
        /// </summary>
        public void onrowenter() {
            if ((this.m_onrowenterDelegate != null)) {
                m_onrowenterDelegate();
            }
        }
        /// <summary>
        /// ondatasetchanged is the specialized handler for the event
        /// ondatasetchanged
        /// </summary>
        public void ondatasetchanged() {
            if ((this.m_ondatasetchangedDelegate != null)) {
                m_ondatasetchangedDelegate();
            }
        }
        /// <summary>
        /// ondataavailable is the specialized handler for the event ondataavailable
        /// </summary>
        public void ondataavailable() {
            if ((this.m_ondataavailableDelegate != null)) {
                m_ondataavailableDelegate();
            }
        }
        /// <summary>
        /// ondatasetcomplete is the specialized handler for the event
        /// ondatasetcomplete
        /// </summary>
        public void ondatasetcomplete() {
            if ((this.m_ondatasetcompleteDelegate != null)) {
                m_ondatasetcompleteDelegate();
            }
        }
        /// <summary>
        /// onlosecapture is the specialized handler for the event onlosecapture
        /// </summary>
        public void onlosecapture() {
            if ((this.m_onlosecaptureDelegate != null)) {
                m_onlosecaptureDelegate();
            }
        }
        /// <summary>
        /// onpropertychange is the specialized handler for the event
        /// onpropertychange
        /// </summary>
        public void onpropertychange() {
            // The property change event gives the handler no property name. The handler only
            // learns that some property changed.
            if ((this.m_onpropertychangeDelegate != null)) {
                m_onpropertychangeDelegate();
            }
        }
        /// <summary>
        /// onscroll is the specialized handler for the event onscroll
        /// </summary>
        public void onscroll() {
            if ((this.m_onscrollDelegate != null)) {
                m_onscrollDelegate();
            }
        }
        /// <summary>
        /// onfocus is the specialized handler for the event onfocus
        /// </summary>
        public void onfocus() {
            if ((this.m_onfocusDelegate != null)) {
                m_onfocusDelegate();
            }
        }
        /// <summary>
        /// onblur is the specialized handler for the event onblur
        /// </summary>
        public void onblur() {
            if ((this.m_onblurDelegate != null)) {
                m_onblurDelegate();
            }
        }
        /// <summary>
        /// onresize is the specialized handler for the event onresize
        /// </summary>
        public void onresize() {
            if ((this.m_onresizeDelegate != null)) {
                m_onresizeDelegate();
            }
        }
        /// <summary>
        /// ondrag is the specialized handler for the event ondrag
        /// </summary>
        public bool ondrag() {
            if ((this.m_ondragDelegate != null)) {
                return m_ondragDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// ondragend is the specialized handler for the event ondragend
        /// </summary>
        public void ondragend() {
            if ((this.m_ondragendDelegate != null)) {
                m_ondragendDelegate();
            }
        }
        /// <summary>
        /// ondragenter is the specialized handler for the event ondragenter
        /// </summary>
        public bool ondragenter() {
            if ((this.m_ondragenterDelegate != null)) {
                return m_ondragenterDelegate();
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// ondragover is the specialized handler for the event ondragover
        /// </summary>
        public bool ondragover() {
            if ((this.m_ondragoverDelegate != null)) {
                // This is the last event method. Its handler field is also the last one cleared in
                // the constructor below, which keeps the two lists in the same order.
                return m_ondragoverDelegate();
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// Only code inside this assembly can construct the sink, and every new instance starts
        /// with no handlers set. Until a handler is assigned, each void event does nothing and each
        /// bool event answers false.
        /// </summary>
        internal HTMLTableEvents_SinkHelper() {
            // The cookie starts at zero, and this constructor sets no other value for it. Any code
            // that reads it before it is assigned will see zero, so it should not treat zero as a
            // real value.
            this.m_dwCookie = 0;
            // Every handler field is cleared here, one per event, in the same order as the methods
            // above. When an event is added, its field needs a matching line in this list and a
            // matching method. Otherwise the new event has no place to start from a known empty
            // state.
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
    }
}
