/*
 * Forwards each named callback to a delegate stored in a field of the same name, so a caller can
 * attach handlers one event at a time. Every public method reads its own field, calls the delegate
 * when one is set, and otherwise does nothing. Methods returning bool pass the delegate's result
 * back unchanged and answer false when no delegate is set. The internal constructor starts every
 * delegate field as null and m_dwCookie as zero, so a new instance answers every call with a no-op
 * or false. The attributes hide the class in a type library and stop COM from generating a class
 * interface for it.
 */
namespace mshtml8
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class HTMLAreaEvents_SinkHelper {
        /// <summary>
        /// Void handlers follow one shape: check the field, then invoke it with no arguments. Any
        /// return from the delegate is not used, and nothing is reported back to the caller.
        /// </summary>
        public void ondragleave() {
            // The null check makes an unset handler harmless, so calling ondragleave on a fresh
            // instance neither throws nor has any effect.
            if (m_ondragleaveDelegate != null) 
                m_ondragleaveDelegate.Invoke();
        }
        
        /// <summary>
        /// Bool handlers hand the delegate's answer straight back. With a delegate that returns
        /// true, ondrop returns true, and one returning false gives false.
        /// </summary>
        public bool ondrop() {
            if (m_ondropDelegate != null)
                return m_ondropDelegate.Invoke();
            // Reached only when no delegate is set, so ondrop on a fresh instance returns false.
            // The caller cannot tell an unset handler from a delegate that returned false.
            return false;
        }
        
        /// <summary>
        /// The cut, copy and paste calls each have a before and an after form with separate fields.
        /// Setting m_oncutDelegate leaves onbeforecut returning false until m_onbeforecutDelegate
        /// is also set.
        /// </summary>
        public bool onbeforecut() {
            if (m_onbeforecutDelegate != null)
                return m_onbeforecutDelegate.Invoke();
            return false;
        }
        
        public bool oncut() {
            if (m_oncutDelegate != null)
                return m_oncutDelegate.Invoke();
            return false;
        }
        
        public bool onbeforecopy() {
            if (m_onbeforecopyDelegate != null)
                return m_onbeforecopyDelegate.Invoke();
            return false;
        }
        
        public bool oncopy() {
            if (m_oncopyDelegate != null)
                return m_oncopyDelegate.Invoke();
            return false;
        }
        
        public bool onbeforepaste() {
            if (m_onbeforepasteDelegate != null)
                return m_onbeforepasteDelegate.Invoke();
            return false;
        }
        
        public bool onpaste() {
            if (m_onpasteDelegate != null)
                return m_onpasteDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// Like the clipboard calls above, oncontextmenu returns the delegate's answer, or false
        /// when none is attached.
        /// </summary>
        public bool oncontextmenu() {
            if (m_oncontextmenuDelegate != null)
                return m_oncontextmenuDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// The row and cell change calls that follow are all void, so a handler attached to them
        /// cannot return a value through this class.
        /// </summary>
        public void onrowsdelete() {
            if (m_onrowsdeleteDelegate != null) 
                m_onrowsdeleteDelegate.Invoke();
        }
        
        public void onrowsinserted() {
            if (m_onrowsinsertedDelegate != null) 
                m_onrowsinsertedDelegate.Invoke();
        }
        
        public void oncellchange() {
            if (m_oncellchangeDelegate != null) 
                m_oncellchangeDelegate.Invoke();
        }
        
        public void onreadystatechange() {
            if (m_onreadystatechangeDelegate != null) 
                m_onreadystatechangeDelegate.Invoke();
        }
        
        public void onbeforeeditfocus() {
            if (m_onbeforeeditfocusDelegate != null) 
                m_onbeforeeditfocusDelegate.Invoke();
        }
        
        public void onlayoutcomplete() {
            if (m_onlayoutcompleteDelegate != null) 
                m_onlayoutcompleteDelegate.Invoke();
        }
        
        public void onpage() {
            if (m_onpageDelegate != null) 
                m_onpageDelegate.Invoke();
        }
        
        /// <summary>
        /// Activation comes in two kinds here. onbeforedeactivate and onbeforeactivate return the
        /// delegate's bool, while onactivate and ondeactivate further down are void.
        /// </summary>
        public bool onbeforedeactivate() {
            if (m_onbeforedeactivateDelegate != null)
                return m_onbeforedeactivateDelegate.Invoke();
            return false;
        }
        
        public bool onbeforeactivate() {
            if (m_onbeforeactivateDelegate != null)
                return m_onbeforeactivateDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// The move and resize calls mix both shapes. onmovestart and onresizestart return bool,
        /// while onmove, onmoveend and onresizeend are void.
        /// </summary>
        public void onmove() {
            if (m_onmoveDelegate != null) 
                m_onmoveDelegate.Invoke();
        }
        
        public bool oncontrolselect() {
            if (m_oncontrolselectDelegate != null)
                return m_oncontrolselectDelegate.Invoke();
            return false;
        }
        
        public bool onmovestart() {
            if (m_onmovestartDelegate != null)
                return m_onmovestartDelegate.Invoke();
            return false;
        }
        
        public void onmoveend() {
            if (m_onmoveendDelegate != null) 
                m_onmoveendDelegate.Invoke();
        }
        
        public bool onresizestart() {
            if (m_onresizestartDelegate != null)
                return m_onresizestartDelegate.Invoke();
            return false;
        }
        
        public void onresizeend() {
            if (m_onresizeendDelegate != null) 
                m_onresizeendDelegate.Invoke();
        }
        
        /// <summary>
        /// onmouseenter and onmouseleave only invoke their delegates, while onmousewheel below is
        /// the one mouse call in this stretch that returns a value.
        /// </summary>
        public void onmouseenter() {
            if (m_onmouseenterDelegate != null) 
                m_onmouseenterDelegate.Invoke();
        }
        
        public void onmouseleave() {
            if (m_onmouseleaveDelegate != null) 
                m_onmouseleaveDelegate.Invoke();
        }
        
        public bool onmousewheel() {
            if (m_onmousewheelDelegate != null)
                return m_onmousewheelDelegate.Invoke();
            return false;
        }
        
        public void onactivate() {
            if (m_onactivateDelegate != null) 
                m_onactivateDelegate.Invoke();
        }
        
        public void ondeactivate() {
            if (m_ondeactivateDelegate != null) 
                m_ondeactivateDelegate.Invoke();
        }
        
        /// <summary>
        /// The focusin and focusout calls are void and independent of onfocus and onblur further
        /// down, which use their own fields.
        /// </summary>
        public void onfocusin() {
            if (m_onfocusinDelegate != null) 
                m_onfocusinDelegate.Invoke();
        }
        
        public void onfocusout() {
            if (m_onfocusoutDelegate != null) 
                m_onfocusoutDelegate.Invoke();
        }
        
        /// <summary>
        /// onhelp returns the delegate's bool, or false when no handler is set, like every other
        /// bool method in the class.
        /// </summary>
        public bool onhelp() {
            if (m_onhelpDelegate != null)
                return m_onhelpDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// onclick returns the delegate's result. If m_onclickDelegate is set to a delegate
        /// returning true, the call returns true. After the field is set back to null, it returns
        /// false.
        /// </summary>
        public bool onclick() {
            if (m_onclickDelegate != null)
                return m_onclickDelegate.Invoke();
            return false;
        }
        
        public bool ondblclick() {
            if (m_ondblclickDelegate != null)
                return m_ondblclickDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// Of the three key calls, only onkeypress returns a value. onkeydown and onkeyup below are
        /// void, so only the keypress handler can answer the caller.
        /// </summary>
        public bool onkeypress() {
            if (m_onkeypressDelegate != null)
                return m_onkeypressDelegate.Invoke();
            return false;
        }
        
        public void onkeydown() {
            if (m_onkeydownDelegate != null) 
                m_onkeydownDelegate.Invoke();
        }
        
        public void onkeyup() {
            if (m_onkeyupDelegate != null) 
                m_onkeyupDelegate.Invoke();
        }
        
        /// <summary>
        /// All five plain mouse calls from here to onmouseup are void and differ only in which
        /// field they read.
        /// </summary>
        public void onmouseout() {
            if (m_onmouseoutDelegate != null) 
                m_onmouseoutDelegate.Invoke();
        }
        
        public void onmouseover() {
            if (m_onmouseoverDelegate != null) 
                m_onmouseoverDelegate.Invoke();
        }
        
        public void onmousemove() {
            if (m_onmousemoveDelegate != null) 
                m_onmousemoveDelegate.Invoke();
        }
        
        public void onmousedown() {
            if (m_onmousedownDelegate != null) 
                m_onmousedownDelegate.Invoke();
        }
        
        public void onmouseup() {
            if (m_onmouseupDelegate != null) 
                m_onmouseupDelegate.Invoke();
        }
        
        /// <summary>
        /// onselectstart and ondragstart both return the delegate's bool, or false when their
        /// fields are null.
        /// </summary>
        public bool onselectstart() {
            if (m_onselectstartDelegate != null)
                return m_onselectstartDelegate.Invoke();
            return false;
        }
        
        public void onfilterchange() {
            if (m_onfilterchangeDelegate != null) 
                m_onfilterchangeDelegate.Invoke();
        }
        
        public bool ondragstart() {
            if (m_ondragstartDelegate != null)
                return m_ondragstartDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// The update calls differ in shape. onbeforeupdate and onerrorupdate return bool, while
        /// onafterupdate is void.
        /// </summary>
        public bool onbeforeupdate() {
            if (m_onbeforeupdateDelegate != null)
                return m_onbeforeupdateDelegate.Invoke();
            return false;
        }
        
        public void onafterupdate() {
            if (m_onafterupdateDelegate != null) 
                m_onafterupdateDelegate.Invoke();
        }
        
        public bool onerrorupdate() {
            if (m_onerrorupdateDelegate != null)
                return m_onerrorupdateDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// onrowexit returns the delegate's bool, while onrowenter just below is void, so only the
        /// exit handler can answer the caller.
        /// </summary>
        public bool onrowexit() {
            if (m_onrowexitDelegate != null)
                return m_onrowexitDelegate.Invoke();
            return false;
        }
        
        public void onrowenter() {
            if (m_onrowenterDelegate != null) 
                m_onrowenterDelegate.Invoke();
        }
        
        /// <summary>
        /// The three dataset and data calls are void and invoke their delegates with no arguments.
        /// </summary>
        public void ondatasetchanged() {
            if (m_ondatasetchangedDelegate != null) 
                m_ondatasetchangedDelegate.Invoke();
        }
        
        public void ondataavailable() {
            if (m_ondataavailableDelegate != null) 
                m_ondataavailableDelegate.Invoke();
        }
        
        public void ondatasetcomplete() {
            if (m_ondatasetcompleteDelegate != null) 
                m_ondatasetcompleteDelegate.Invoke();
        }
        
        public void onlosecapture() {
            if (m_onlosecaptureDelegate != null) 
                m_onlosecaptureDelegate.Invoke();
        }
        
        /// <summary>
        /// onpropertychange receives no arguments and passes none on, so a handler learns only that
        /// the call happened.
        /// </summary>
        public void onpropertychange() {
            if (m_onpropertychangeDelegate != null) 
                m_onpropertychangeDelegate.Invoke();
        }
        
        public void onscroll() {
            if (m_onscrollDelegate != null) 
                m_onscrollDelegate.Invoke();
        }
        
        public void onfocus() {
            if (m_onfocusDelegate != null) 
                m_onfocusDelegate.Invoke();
        }
        
        public void onblur() {
            if (m_onblurDelegate != null) 
                m_onblurDelegate.Invoke();
        }
        
        public void onresize() {
            if (m_onresizeDelegate != null) 
                m_onresizeDelegate.Invoke();
        }
        
        /// <summary>
        /// In the drag group, ondrag, ondragenter and ondragover return bool, while ondragend and
        /// ondragleave at the top of the class are void.
        /// </summary>
        public bool ondrag() {
            if (m_ondragDelegate != null)
                return m_ondragDelegate.Invoke();
            return false;
        }
        
        public void ondragend() {
            if (m_ondragendDelegate != null) 
                m_ondragendDelegate.Invoke();
        }
        
        public bool ondragenter() {
            if (m_ondragenterDelegate != null)
                return m_ondragenterDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// Last of the forwarding methods. An unset m_ondragoverDelegate makes the call return
        /// false.
        /// </summary>
        public bool ondragover() {
            if (m_ondragoverDelegate != null)
                return m_ondragoverDelegate.Invoke();
            return false;
        }
        
        /// <summary>
        /// Being internal, the constructor can be called only from code in the same assembly. It
        /// puts the instance into the state where no handler is attached.
        /// </summary>
        internal HTMLAreaEvents_SinkHelper() {
            // m_dwCookie starts at zero, and nothing else in this class reads or changes it.
            m_dwCookie = 0;
            // Each delegate field starts as null, so every forwarding method takes its no-op or
            // false branch until that specific field is assigned.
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
            // The last field reset completes the start state, with all delegates cleared before
            // the instance is handed back.
            m_ondragoverDelegate = null;
        }
    }
}
