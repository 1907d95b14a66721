/*
 * Receives element event calls through the mshtml8.HTMLElementEvents2 interface and relays each
 * one to its own delegate field, so a caller can handle single events without implementing the
 * whole interface. Each event method reads only its matching m_...Delegate field and, when that
 * field is non-null, passes the IHTMLEventObj argument straight to it. Methods declared void just
 * return when no handler is set. Methods declared bool return the handler's result, or false when
 * there is none. The internal constructor starts every delegate field at null and m_dwCookie at 0,
 * so a new helper forwards nothing until fields are assigned.
 */
namespace mshtml8 {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLElementEvents2_SinkHelper : mshtml8.HTMLElementEvents2 {
        
        /// <summary>
        /// This is the void pattern: with no handler the call is a no-op. An exception thrown by a
        /// handler is not caught here, so it passes back to whoever raised the event.
        /// </summary>
        public void ondragleave(mshtml8.IHTMLEventObj a ) {
            if ( m_ondragleaveDelegate != null ) {
                // The event object reference is handed over as received, so the handler sees the
                // same object the caller passed in.
                m_ondragleaveDelegate( a );
            }
        }
        
        /// <summary>
        /// This is the bool pattern: the handler's return value goes back to the caller, and false
        /// stands in when nothing is attached. If the field holds a combined delegate whose
        /// handlers return true and then false, C# delegate invocation yields only the last result,
        /// so false is returned.
        /// </summary>
        public bool ondrop(mshtml8.IHTMLEventObj a ) {
            if ( m_ondropDelegate != null ) {
                return m_ondropDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// onbeforecut and oncut are independent here. Whatever onbeforecut returns, oncut still
        /// runs its own handler when called, because each method reads only its own field.
        /// </summary>
        public bool onbeforecut(mshtml8.IHTMLEventObj a ) {
            if ( m_onbeforecutDelegate != null ) {
                return m_onbeforecutDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// A handler attached only to m_onbeforecutDelegate is never invoked from this method.
        /// </summary>
        public bool oncut(mshtml8.IHTMLEventObj a ) {
            if ( m_oncutDelegate != null ) {
                return m_oncutDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// Copy events follow the same split as cut: onbeforecopy and oncopy each consult a
        /// separate field and share no state.
        /// </summary>
        public bool onbeforecopy(mshtml8.IHTMLEventObj a ) {
            if ( m_onbeforecopyDelegate != null ) {
                return m_onbeforecopyDelegate( a );
            }
            return false;
        }
        
        public bool oncopy(mshtml8.IHTMLEventObj a ) {
            if ( m_oncopyDelegate != null ) {
                return m_oncopyDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// Paste events mirror the cut and copy pair: two separate fields, each returning false
        /// when empty.
        /// </summary>
        public bool onbeforepaste(mshtml8.IHTMLEventObj a ) {
            if ( m_onbeforepasteDelegate != null ) {
                return m_onbeforepasteDelegate( a );
            }
            return false;
        }
        
        public bool onpaste(mshtml8.IHTMLEventObj a ) {
            if ( m_onpasteDelegate != null ) {
                return m_onpasteDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// With no handler attached the result is false.
        /// </summary>
        public bool oncontextmenu(mshtml8.IHTMLEventObj a ) {
            if ( m_oncontextmenuDelegate != null ) {
                return m_oncontextmenuDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// The row-set events differ in return type: onrowsdelete and onrowsinserted are void,
        /// while onrowexit further down returns bool.
        /// </summary>
        public void onrowsdelete(mshtml8.IHTMLEventObj a ) {
            if ( m_onrowsdeleteDelegate != null ) {
                m_onrowsdeleteDelegate( a );
            }
        }
        
        public void onrowsinserted(mshtml8.IHTMLEventObj a ) {
            if ( m_onrowsinsertedDelegate != null ) {
                m_onrowsinsertedDelegate( a );
            }
        }
        
        public void oncellchange(mshtml8.IHTMLEventObj a ) {
            if ( m_oncellchangeDelegate != null ) {
                m_oncellchangeDelegate( a );
            }
        }
        
        /// <summary>
        /// Like every void method here, it gives the caller no result to act on, whether a handler
        /// is attached or not.
        /// </summary>
        public void onreadystatechange(mshtml8.IHTMLEventObj a ) {
            if ( m_onreadystatechangeDelegate != null ) {
                m_onreadystatechangeDelegate( a );
            }
        }
        
        public void onlayoutcomplete(mshtml8.IHTMLEventObj a ) {
            if ( m_onlayoutcompleteDelegate != null ) {
                m_onlayoutcompleteDelegate( a );
            }
        }
        
        public void onpage(mshtml8.IHTMLEventObj a ) {
            if ( m_onpageDelegate != null ) {
                m_onpageDelegate( a );
            }
        }
        
        /// <summary>
        /// onmouseenter and onmouseleave use fields separate from onmouseover and onmouseout.
        /// Attaching a handler to one pair does not cause the other pair's methods to call it.
        /// </summary>
        public void onmouseenter(mshtml8.IHTMLEventObj a ) {
            if ( m_onmouseenterDelegate != null ) {
                m_onmouseenterDelegate( a );
            }
        }
        
        public void onmouseleave(mshtml8.IHTMLEventObj a ) {
            if ( m_onmouseleaveDelegate != null ) {
                m_onmouseleaveDelegate( a );
            }
        }
        
        /// <summary>
        /// onactivate and ondeactivate are void, while their before-variants below return bool.
        /// </summary>
        public void onactivate(mshtml8.IHTMLEventObj a ) {
            if ( m_onactivateDelegate != null ) {
                m_onactivateDelegate( a );
            }
        }
        
        public void ondeactivate(mshtml8.IHTMLEventObj a ) {
            if ( m_ondeactivateDelegate != null ) {
                m_ondeactivateDelegate( a );
            }
        }
        
        /// <summary>
        /// Only the before-variants of activation report a result. An unset field yields false, the
        /// same default as every other bool method in this class.
        /// </summary>
        public bool onbeforedeactivate(mshtml8.IHTMLEventObj a ) {
            if ( m_onbeforedeactivateDelegate != null ) {
                return m_onbeforedeactivateDelegate( a );
            }
            return false;
        }
        
        public bool onbeforeactivate(mshtml8.IHTMLEventObj a ) {
            if ( m_onbeforeactivateDelegate != null ) {
                return m_onbeforeactivateDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// onfocusin and onfocusout have their own fields, separate from onfocus and onblur near
        /// the end of the class.
        /// </summary>
        public void onfocusin(mshtml8.IHTMLEventObj a ) {
            if ( m_onfocusinDelegate != null ) {
                m_onfocusinDelegate( a );
            }
        }
        
        public void onfocusout(mshtml8.IHTMLEventObj a ) {
            if ( m_onfocusoutDelegate != null ) {
                m_onfocusoutDelegate( a );
            }
        }
        
        /// <summary>
        /// The move sequence mixes signatures: onmove and onmoveend are void, and only onmovestart
        /// returns a value.
        /// </summary>
        public void onmove(mshtml8.IHTMLEventObj a ) {
            if ( m_onmoveDelegate != null ) {
                m_onmoveDelegate( a );
            }
        }
        
        /// <summary>
        /// oncontrolselect returns the handler's bool, or false when the field is null.
        /// </summary>
        public bool oncontrolselect(mshtml8.IHTMLEventObj a ) {
            if ( m_oncontrolselectDelegate != null ) {
                return m_oncontrolselectDelegate( a );
            }
            return false;
        }
        
        public bool onmovestart(mshtml8.IHTMLEventObj a ) {
            if ( m_onmovestartDelegate != null ) {
                return m_onmovestartDelegate( a );
            }
            return false;
        }
        
        public void onmoveend(mshtml8.IHTMLEventObj a ) {
            if ( m_onmoveendDelegate != null ) {
                m_onmoveendDelegate( a );
            }
        }
        
        /// <summary>
        /// Among the resize methods only onresizestart returns bool. onresizeend and onresize
        /// further down are void.
        /// </summary>
        public bool onresizestart(mshtml8.IHTMLEventObj a ) {
            if ( m_onresizestartDelegate != null ) {
                return m_onresizestartDelegate( a );
            }
            return false;
        }
        
        public void onresizeend(mshtml8.IHTMLEventObj a ) {
            if ( m_onresizeendDelegate != null ) {
                m_onresizeendDelegate( a );
            }
        }
        
        /// <summary>
        /// onmousewheel follows the bool pattern, and false is returned when no handler is
        /// attached.
        /// </summary>
        public bool onmousewheel(mshtml8.IHTMLEventObj a ) {
            if ( m_onmousewheelDelegate != null ) {
                return m_onmousewheelDelegate( a );
            }
            return false;
        }
        
        public bool onhelp(mshtml8.IHTMLEventObj a ) {
            if ( m_onhelpDelegate != null ) {
                return m_onhelpDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// onclick and ondblclick return bool, while the onmousedown and onmouseup methods below
        /// are void.
        /// </summary>
        public bool onclick(mshtml8.IHTMLEventObj a ) {
            if ( m_onclickDelegate != null ) {
                return m_onclickDelegate( a );
            }
            return false;
        }
        
        public bool ondblclick(mshtml8.IHTMLEventObj a ) {
            if ( m_ondblclickDelegate != null ) {
                return m_ondblclickDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// onkeypress returns a value, but onkeydown and onkeyup do not, so a handler's result can
        /// only come back for key presses.
        /// </summary>
        public bool onkeypress(mshtml8.IHTMLEventObj a ) {
            if ( m_onkeypressDelegate != null ) {
                return m_onkeypressDelegate( a );
            }
            return false;
        }
        
        public void onkeydown(mshtml8.IHTMLEventObj a ) {
            if ( m_onkeydownDelegate != null ) {
                m_onkeydownDelegate( a );
            }
        }
        
        public void onkeyup(mshtml8.IHTMLEventObj a ) {
            if ( m_onkeyupDelegate != null ) {
                m_onkeyupDelegate( a );
            }
        }
        
        /// <summary>
        /// The mouse movement and button methods from here down are all void.
        /// </summary>
        public void onmouseout(mshtml8.IHTMLEventObj a ) {
            if ( m_onmouseoutDelegate != null ) {
                m_onmouseoutDelegate( a );
            }
        }
        
        public void onmouseover(mshtml8.IHTMLEventObj a ) {
            if ( m_onmouseoverDelegate != null ) {
                m_onmouseoverDelegate( a );
            }
        }
        
        public void onmousemove(mshtml8.IHTMLEventObj a ) {
            if ( m_onmousemoveDelegate != null ) {
                m_onmousemoveDelegate( a );
            }
        }
        
        public void onmousedown(mshtml8.IHTMLEventObj a ) {
            if ( m_onmousedownDelegate != null ) {
                m_onmousedownDelegate( a );
            }
        }
        
        public void onmouseup(mshtml8.IHTMLEventObj a ) {
            if ( m_onmouseupDelegate != null ) {
                m_onmouseupDelegate( a );
            }
        }
        
        /// <summary>
        /// onselectstart returns the handler's bool, with false when unset.
        /// </summary>
        public bool onselectstart(mshtml8.IHTMLEventObj a ) {
            if ( m_onselectstartDelegate != null ) {
                return m_onselectstartDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// onfilterchange is void and forwards only when its field is set.
        /// </summary>
        public void onfilterchange(mshtml8.IHTMLEventObj a ) {
            if ( m_onfilterchangeDelegate != null ) {
                m_onfilterchangeDelegate( a );
            }
        }
        
        /// <summary>
        /// ondragstart belongs to the drag group, which is split: ondragstart, ondrag, ondragenter
        /// and ondragover return bool, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondragstart(mshtml8.IHTMLEventObj a ) {
            if ( m_ondragstartDelegate != null ) {
                return m_ondragstartDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// Data-update events: onbeforeupdate and onerrorupdate return bool, and onafterupdate
        /// between them is void.
        /// </summary>
        public bool onbeforeupdate(mshtml8.IHTMLEventObj a ) {
            if ( m_onbeforeupdateDelegate != null ) {
                return m_onbeforeupdateDelegate( a );
            }
            return false;
        }
        
        public void onafterupdate(mshtml8.IHTMLEventObj a ) {
            if ( m_onafterupdateDelegate != null ) {
                m_onafterupdateDelegate( a );
            }
        }
        
        public bool onerrorupdate(mshtml8.IHTMLEventObj a ) {
            if ( m_onerrorupdateDelegate != null ) {
                return m_onerrorupdateDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// onrowexit returns bool, while the paired onrowenter right after it is void.
        /// </summary>
        public bool onrowexit(mshtml8.IHTMLEventObj a ) {
            if ( m_onrowexitDelegate != null ) {
                return m_onrowexitDelegate( a );
            }
            return false;
        }
        
        public void onrowenter(mshtml8.IHTMLEventObj a ) {
            if ( m_onrowenterDelegate != null ) {
                m_onrowenterDelegate( a );
            }
        }
        
        /// <summary>
        /// The data-set events from here are all void.
        /// </summary>
        public void ondatasetchanged(mshtml8.IHTMLEventObj a ) {
            if ( m_ondatasetchangedDelegate != null ) {
                m_ondatasetchangedDelegate( a );
            }
        }
        
        public void ondataavailable(mshtml8.IHTMLEventObj a ) {
            if ( m_ondataavailableDelegate != null ) {
                m_ondataavailableDelegate( a );
            }
        }
        
        public void ondatasetcomplete(mshtml8.IHTMLEventObj a ) {
            if ( m_ondatasetcompleteDelegate != null ) {
                m_ondatasetcompleteDelegate( a );
            }
        }
        
        public void onlosecapture(mshtml8.IHTMLEventObj a ) {
            if ( m_onlosecaptureDelegate != null ) {
                m_onlosecaptureDelegate( a );
            }
        }
        
        /// <summary>
        /// onpropertychange is void and forwards the event object unchanged, like the other void
        /// methods.
        /// </summary>
        public void onpropertychange(mshtml8.IHTMLEventObj a ) {
            if ( m_onpropertychangeDelegate != null ) {
                m_onpropertychangeDelegate( a );
            }
        }
        
        public void onscroll(mshtml8.IHTMLEventObj a ) {
            if ( m_onscrollDelegate != null ) {
                m_onscrollDelegate( a );
            }
        }
        
        public void onfocus(mshtml8.IHTMLEventObj a ) {
            if ( m_onfocusDelegate != null ) {
                m_onfocusDelegate( a );
            }
        }
        
        public void onblur(mshtml8.IHTMLEventObj a ) {
            if ( m_onblurDelegate != null ) {
                m_onblurDelegate( a );
            }
        }
        
        public void onresize(mshtml8.IHTMLEventObj a ) {
            if ( m_onresizeDelegate != null ) {
                m_onresizeDelegate( a );
            }
        }
        
        /// <summary>
        /// ondrag returns its handler's result, or false when m_ondragDelegate is null.
        /// </summary>
        public bool ondrag(mshtml8.IHTMLEventObj a ) {
            if ( m_ondragDelegate != null ) {
                return m_ondragDelegate( a );
            }
            return false;
        }
        
        public void ondragend(mshtml8.IHTMLEventObj a ) {
            if ( m_ondragendDelegate != null ) {
                m_ondragendDelegate( a );
            }
        }
        
        public bool ondragenter(mshtml8.IHTMLEventObj a ) {
            if ( m_ondragenterDelegate != null ) {
                return m_ondragenterDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// ondragover follows the same bool pattern, returning false when no handler is set.
        /// </summary>
        public bool ondragover(mshtml8.IHTMLEventObj a ) {
            if ( m_ondragoverDelegate != null ) {
                return m_ondragoverDelegate( a );
            }
            return false;
        }
        
        /// <summary>
        /// Being internal, the constructor can be called only from code in the same assembly. It
        /// leaves the helper with no handlers attached.
        /// </summary>
        internal HTMLElementEvents2_SinkHelper() {
            // m_dwCookie starts at 0. None of the event methods above read or change it.
            m_dwCookie = 0;
            // These null assignments match the default values C# gives fields, so right after
            // construction every event method takes its no-handler branch: void methods return,
            // and bool methods return false.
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
            // Once this last field is set to null, no delegate field in the helper holds a
            // handler.
            m_ondragoverDelegate = null;
        }
    }
}
