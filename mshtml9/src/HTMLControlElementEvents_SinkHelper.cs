/*
 * Receives events through the HTMLControlElementEvents interface and forwards each one to a
 * delegate held in a field of this class. Every event method reads its own field, calls the
 * delegate when one is stored, and otherwise does nothing. The bool-returning methods hand back
 * the delegate's result, or true when no delegate is stored. The internal constructor starts the
 * object with m_dwCookie at zero and every delegate field null, so each event stays silent until
 * code assigns a delegate. ClassInterfaceType.None stops COM from generating a class interface, so
 * COM callers reach the object only through the interfaces it implements, and FHidden marks the
 * type as hidden in type library browsers.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace mshtml9 {
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class HTMLControlElementEvents_SinkHelper : mshtml9.HTMLControlElementEvents {
        /// <summary>
        /// Void events have no result to report, so a null field makes the call return with no
        /// effect. A stored delegate is invoked with no arguments, because the interface method
        /// receives none to pass on.
        /// </summary>
        public void ondragleave() {
            if ((this.m_ondragleaveDelegate != null)) {
                this.m_ondragleaveDelegate();
            }
        }
        
        /// <summary>
        /// A stored handler's bool goes back to the caller unchanged, so a handler that returns
        /// false makes this method return false. With no handler stored, the method answers true.
        /// </summary>
        public bool ondrop() {
            if ((this.m_ondropDelegate != null)) {
                return this.m_ondropDelegate();
            }
            else {
                // True is the fallback for every bool event in this class, so the caller cannot
                // tell an unhandled event from a handler that returned true.
                return true;
            }
        }
        
        /// <summary>
        /// The clipboard events from here through onpaste all follow the bool pattern. Each is
        /// paired with its own field, so assigning the cut handler does not affect the copy or
        /// paste methods.
        /// </summary>
        public bool onbeforecut() {
            if ((this.m_onbeforecutDelegate != null)) {
                return this.m_onbeforecutDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool oncut() {
            if ((this.m_oncutDelegate != null)) {
                return this.m_oncutDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool onbeforecopy() {
            if ((this.m_onbeforecopyDelegate != null)) {
                return this.m_onbeforecopyDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool oncopy() {
            if ((this.m_oncopyDelegate != null)) {
                return this.m_oncopyDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool onbeforepaste() {
            if ((this.m_onbeforepasteDelegate != null)) {
                return this.m_onbeforepasteDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool onpaste() {
            if ((this.m_onpasteDelegate != null)) {
                return this.m_onpasteDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// Example: if m_oncontextmenuDelegate holds a handler that returns false, the null test
        /// passes and false is returned. If the field is later set back to null, the same call
        /// returns true.
        /// </summary>
        public bool oncontextmenu() {
            if ((this.m_oncontextmenuDelegate != null)) {
                return this.m_oncontextmenuDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// The row and cell notifications return nothing, so the null test alone decides whether
        /// the delegate runs.
        /// </summary>
        public void onrowsdelete() {
            if ((this.m_onrowsdeleteDelegate != null)) {
                this.m_onrowsdeleteDelegate();
            }
        }
        
        public void onrowsinserted() {
            if ((this.m_onrowsinsertedDelegate != null)) {
                this.m_onrowsinsertedDelegate();
            }
        }
        
        public void oncellchange() {
            if ((this.m_oncellchangeDelegate != null)) {
                this.m_oncellchangeDelegate();
            }
        }
        
        /// <summary>
        /// onreadystatechange, onbeforeeditfocus, onlayoutcomplete and onpage all take the void
        /// path, so a missing handler is simply skipped.
        /// </summary>
        public void onreadystatechange() {
            if ((this.m_onreadystatechangeDelegate != null)) {
                this.m_onreadystatechangeDelegate();
            }
        }
        
        public void onbeforeeditfocus() {
            if ((this.m_onbeforeeditfocusDelegate != null)) {
                this.m_onbeforeeditfocusDelegate();
            }
        }
        
        public void onlayoutcomplete() {
            if ((this.m_onlayoutcompleteDelegate != null)) {
                this.m_onlayoutcompleteDelegate();
            }
        }
        
        public void onpage() {
            if ((this.m_onpageDelegate != null)) {
                this.m_onpageDelegate();
            }
        }
        
        /// <summary>
        /// The before-activate and before-deactivate methods return bool, while onactivate and
        /// ondeactivate further down are void. Only the before forms can carry a handler's answer
        /// back to the caller.
        /// </summary>
        public bool onbeforedeactivate() {
            if ((this.m_onbeforedeactivateDelegate != null)) {
                return this.m_onbeforedeactivateDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool onbeforeactivate() {
            if ((this.m_onbeforeactivateDelegate != null)) {
                return this.m_onbeforeactivateDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// onmove, onmoveend and onresizeend are void. In contrast, onmovestart and onresizestart
        /// return the handler's bool, or true when no handler is set.
        /// </summary>
        public void onmove() {
            if ((this.m_onmoveDelegate != null)) {
                this.m_onmoveDelegate();
            }
        }
        
        /// <summary>
        /// oncontrolselect uses the bool path, so a stored handler decides the value the caller
        /// receives.
        /// </summary>
        public bool oncontrolselect() {
            if ((this.m_oncontrolselectDelegate != null)) {
                return this.m_oncontrolselectDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool onmovestart() {
            if ((this.m_onmovestartDelegate != null)) {
                return this.m_onmovestartDelegate();
            }
            else {
                return true;
            }
        }
        
        public void onmoveend() {
            if ((this.m_onmoveendDelegate != null)) {
                this.m_onmoveendDelegate();
            }
        }
        
        public bool onresizestart() {
            if ((this.m_onresizestartDelegate != null)) {
                return this.m_onresizestartDelegate();
            }
            else {
                return true;
            }
        }
        
        public void onresizeend() {
            if ((this.m_onresizeendDelegate != null)) {
                this.m_onresizeendDelegate();
            }
        }
        
        /// <summary>
        /// Most mouse-named events here are void: enter, leave, over, out, move, down and up. Each
        /// one only runs its delegate when one is present.
        /// </summary>
        public void onmouseenter() {
            if ((this.m_onmouseenterDelegate != null)) {
                this.m_onmouseenterDelegate();
            }
        }
        
        public void onmouseleave() {
            if ((this.m_onmouseleaveDelegate != null)) {
                this.m_onmouseleaveDelegate();
            }
        }
        
        /// <summary>
        /// onmousewheel is the only mouse-movement event in the class that returns a value; the
        /// handler's bool is passed straight back.
        /// </summary>
        public bool onmousewheel() {
            if ((this.m_onmousewheelDelegate != null)) {
                return this.m_onmousewheelDelegate();
            }
            else {
                return true;
            }
        }
        
        public void onactivate() {
            if ((this.m_onactivateDelegate != null)) {
                this.m_onactivateDelegate();
            }
        }
        
        public void ondeactivate() {
            if ((this.m_ondeactivateDelegate != null)) {
                this.m_ondeactivateDelegate();
            }
        }
        
        /// <summary>
        /// onfocusin and onfocusout are void, like onfocus and onblur further down, so focus
        /// changes report nothing back to the caller.
        /// </summary>
        public void onfocusin() {
            if ((this.m_onfocusinDelegate != null)) {
                this.m_onfocusinDelegate();
            }
        }
        
        public void onfocusout() {
            if ((this.m_onfocusoutDelegate != null)) {
                this.m_onfocusoutDelegate();
            }
        }
        
        /// <summary>
        /// onhelp returns bool, giving a stored handler's result to the caller, or true when the
        /// field is null.
        /// </summary>
        public bool onhelp() {
            if ((this.m_onhelpDelegate != null)) {
                return this.m_onhelpDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// onclick and ondblclick return bool, whereas the onmousedown and onmouseup notifications
        /// further down are void.
        /// </summary>
        public bool onclick() {
            if ((this.m_onclickDelegate != null)) {
                return this.m_onclickDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool ondblclick() {
            if ((this.m_ondblclickDelegate != null)) {
                return this.m_ondblclickDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// Among the key events only onkeypress returns bool. onkeydown and onkeyup below have no
        /// result, so their handlers cannot pass a value back.
        /// </summary>
        public bool onkeypress() {
            if ((this.m_onkeypressDelegate != null)) {
                return this.m_onkeypressDelegate();
            }
            else {
                return true;
            }
        }
        
        public void onkeydown() {
            if ((this.m_onkeydownDelegate != null)) {
                this.m_onkeydownDelegate();
            }
        }
        
        public void onkeyup() {
            if ((this.m_onkeyupDelegate != null)) {
                this.m_onkeyupDelegate();
            }
        }
        
        public void onmouseout() {
            if ((this.m_onmouseoutDelegate != null)) {
                this.m_onmouseoutDelegate();
            }
        }
        
        public void onmouseover() {
            if ((this.m_onmouseoverDelegate != null)) {
                this.m_onmouseoverDelegate();
            }
        }
        
        public void onmousemove() {
            if ((this.m_onmousemoveDelegate != null)) {
                this.m_onmousemoveDelegate();
            }
        }
        
        public void onmousedown() {
            if ((this.m_onmousedownDelegate != null)) {
                this.m_onmousedownDelegate();
            }
        }
        
        public void onmouseup() {
            if ((this.m_onmouseupDelegate != null)) {
                this.m_onmouseupDelegate();
            }
        }
        
        /// <summary>
        /// onselectstart follows the bool pattern, returning the handler's value or true.
        /// </summary>
        public bool onselectstart() {
            if ((this.m_onselectstartDelegate != null)) {
                return this.m_onselectstartDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// onfilterchange is a plain notification: the delegate runs if set, and nothing is
        /// returned either way.
        /// </summary>
        public void onfilterchange() {
            if ((this.m_onfilterchangeDelegate != null)) {
                this.m_onfilterchangeDelegate();
            }
        }
        
        public bool ondragstart() {
            if ((this.m_ondragstartDelegate != null)) {
                return this.m_ondragstartDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// onbeforeupdate, onerrorupdate and onrowexit return bool. onafterupdate, onrowenter and
        /// the dataset notifications are void.
        /// </summary>
        public bool onbeforeupdate() {
            if ((this.m_onbeforeupdateDelegate != null)) {
                return this.m_onbeforeupdateDelegate();
            }
            else {
                return true;
            }
        }
        
        public void onafterupdate() {
            if ((this.m_onafterupdateDelegate != null)) {
                this.m_onafterupdateDelegate();
            }
        }
        
        public bool onerrorupdate() {
            if ((this.m_onerrorupdateDelegate != null)) {
                return this.m_onerrorupdateDelegate();
            }
            else {
                return true;
            }
        }
        
        public bool onrowexit() {
            if ((this.m_onrowexitDelegate != null)) {
                return this.m_onrowexitDelegate();
            }
            else {
                return true;
            }
        }
        
        public void onrowenter() {
            if ((this.m_onrowenterDelegate != null)) {
                this.m_onrowenterDelegate();
            }
        }
        
        /// <summary>
        /// The three dataset notifications and onlosecapture share the void pattern and differ only
        /// in which field they read.
        /// </summary>
        public void ondatasetchanged() {
            if ((this.m_ondatasetchangedDelegate != null)) {
                this.m_ondatasetchangedDelegate();
            }
        }
        
        public void ondataavailable() {
            if ((this.m_ondataavailableDelegate != null)) {
                this.m_ondataavailableDelegate();
            }
        }
        
        public void ondatasetcomplete() {
            if ((this.m_ondatasetcompleteDelegate != null)) {
                this.m_ondatasetcompleteDelegate();
            }
        }
        
        public void onlosecapture() {
            if ((this.m_onlosecaptureDelegate != null)) {
                this.m_onlosecaptureDelegate();
            }
        }
        
        /// <summary>
        /// onpropertychange, onscroll, onfocus, onblur and onresize all take the void path: when
        /// the field is null the call simply returns.
        /// </summary>
        public void onpropertychange() {
            if ((this.m_onpropertychangeDelegate != null)) {
                this.m_onpropertychangeDelegate();
            }
        }
        
        public void onscroll() {
            if ((this.m_onscrollDelegate != null)) {
                this.m_onscrollDelegate();
            }
        }
        
        public void onfocus() {
            if ((this.m_onfocusDelegate != null)) {
                this.m_onfocusDelegate();
            }
        }
        
        public void onblur() {
            if ((this.m_onblurDelegate != null)) {
                this.m_onblurDelegate();
            }
        }
        
        public void onresize() {
            if ((this.m_onresizeDelegate != null)) {
                this.m_onresizeDelegate();
            }
        }
        
        /// <summary>
        /// In the drag family, ondragstart, ondrag, ondragenter, ondragover and ondrop return bool,
        /// while ondragleave and ondragend are void.
        /// </summary>
        public bool ondrag() {
            if ((this.m_ondragDelegate != null)) {
                return this.m_ondragDelegate();
            }
            else {
                return true;
            }
        }
        
        public void ondragend() {
            if ((this.m_ondragendDelegate != null)) {
                this.m_ondragendDelegate();
            }
        }
        
        public bool ondragenter() {
            if ((this.m_ondragenterDelegate != null)) {
                return this.m_ondragenterDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// ondragover is the last event method. Like every bool method above, it falls back to true
        /// when its delegate field is null.
        /// </summary>
        public bool ondragover() {
            if ((this.m_ondragoverDelegate != null)) {
                return this.m_ondragoverDelegate();
            }
            else {
                return true;
            }
        }
        
        /// <summary>
        /// Because it is internal, this constructor can only be called from code in the same
        /// assembly. It leaves the object with no handlers, so a fresh helper forwards nothing and
        /// answers true to every bool event.
        /// </summary>
        internal HTMLControlElementEvents_SinkHelper() {
            // m_dwCookie starts at zero; none of the event methods in this class reads it.
            this.m_dwCookie = 0;
            // Each assignment below pairs with one event method above. A reference field that was
            // not assigned here would still be null by default, so these lines state the starting
            // state explicitly rather than change it.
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
            // Once construction ends, assigning any of these fields is what turns the matching
            // method from a no-op into a forwarder. For bool events, it also replaces the fixed
            // true with the handler's answer.
            this.m_ondragoverDelegate = null;
        }
    }
}
