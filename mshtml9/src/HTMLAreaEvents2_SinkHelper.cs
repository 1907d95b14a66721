/*
 * Relays events to per-event delegate fields: each public method checks its own field and, when
 * one is set, calls it with the event object it received. The methods take two shapes: void ones
 * either call the delegate or do nothing, while bool ones join the null test and the call with a
 * short-circuit &&, so an unset field yields false and a set one yields whatever the delegate
 * returns. The internal constructor sets a cookie field to zero and every delegate field to null,
 * so a new instance does nothing for any event until fields are assigned. The class carries
 * ClassInterfaceType.None, so no class interface is generated for COM clients, and
 * TypeLibTypeFlags.FHidden, which marks the type hidden in a type library.
 */
namespace mshtml9 {
    
    
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLAreaEvents2_SinkHelper {
        
        /// <summary>
        /// Void pattern: the null test guards the call, because invoking a null delegate field
        /// throws NullReferenceException. With no delegate set, the event object is ignored and the
        /// method just returns.
        /// </summary>
        public void ondragleave(IHTMLEventObj a) {
            if ((this.m_ondragleaveDelegate != null)) {
                this.m_ondragleaveDelegate(a);
            }
        }
        
        /// <summary>
        /// Bool pattern: &amp;&amp; evaluates its right side only when the field is non-null, so
        /// the delegate runs at most once per call. For example, no delegate gives false, and a
        /// delegate that returns true gives true.
        /// </summary>
        public bool ondrop(IHTMLEventObj a) {
            return ((this.m_ondropDelegate != null) 
                        && this.m_ondropDelegate(a));
        }
        
        /// <summary>
        /// If the stored delegate combines several handlers, invoking it runs them all in order and
        /// only the last handler's result is returned. For example, handlers returning true then
        /// false make this method return false.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a) {
            return ((this.m_onbeforecutDelegate != null) 
                        && this.m_onbeforecutDelegate(a));
        }
        
        public bool oncut(IHTMLEventObj a) {
            return ((this.m_oncutDelegate != null) 
                        && this.m_oncutDelegate(a));
        }
        
        public bool onbeforecopy(IHTMLEventObj a) {
            return ((this.m_onbeforecopyDelegate != null) 
                        && this.m_onbeforecopyDelegate(a));
        }
        
        public bool oncopy(IHTMLEventObj a) {
            return ((this.m_oncopyDelegate != null) 
                        && this.m_oncopyDelegate(a));
        }
        
        public bool onbeforepaste(IHTMLEventObj a) {
            return ((this.m_onbeforepasteDelegate != null) 
                        && this.m_onbeforepasteDelegate(a));
        }
        
        /// <summary>
        /// Exceptions thrown by the delegate are not caught here, so they propagate to whoever
        /// called onpaste.
        /// </summary>
        public bool onpaste(IHTMLEventObj a) {
            return ((this.m_onpasteDelegate != null) 
                        && this.m_onpasteDelegate(a));
        }
        
        /// <summary>
        /// The event object is passed on unchanged; this method neither reads its members nor
        /// stores it anywhere.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a) {
            return ((this.m_oncontextmenuDelegate != null) 
                        && this.m_oncontextmenuDelegate(a));
        }
        
        /// <summary>
        /// Unlike the bool methods, this void one has no result to report, so the caller cannot
        /// tell whether a delegate ran.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a) {
            if ((this.m_onrowsdeleteDelegate != null)) {
                this.m_onrowsdeleteDelegate(a);
            }
        }
        
        public void onrowsinserted(IHTMLEventObj a) {
            if ((this.m_onrowsinsertedDelegate != null)) {
                this.m_onrowsinsertedDelegate(a);
            }
        }
        
        public void oncellchange(IHTMLEventObj a) {
            if ((this.m_oncellchangeDelegate != null)) {
                this.m_oncellchangeDelegate(a);
            }
        }
        
        /// <summary>
        /// Each method reads only its own field, so assigning one delegate never makes another
        /// event's method fire. Here only m_onreadystatechangeDelegate is consulted.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a) {
            if ((this.m_onreadystatechangeDelegate != null)) {
                this.m_onreadystatechangeDelegate(a);
            }
        }
        
        public void onlayoutcomplete(IHTMLEventObj a) {
            if ((this.m_onlayoutcompleteDelegate != null)) {
                this.m_onlayoutcompleteDelegate(a);
            }
        }
        
        public void onpage(IHTMLEventObj a) {
            if ((this.m_onpageDelegate != null)) {
                this.m_onpageDelegate(a);
            }
        }
        
        public void onmouseenter(IHTMLEventObj a) {
            if ((this.m_onmouseenterDelegate != null)) {
                this.m_onmouseenterDelegate(a);
            }
        }
        
        public void onmouseleave(IHTMLEventObj a) {
            if ((this.m_onmouseleaveDelegate != null)) {
                this.m_onmouseleaveDelegate(a);
            }
        }
        
        public void onactivate(IHTMLEventObj a) {
            if ((this.m_onactivateDelegate != null)) {
                this.m_onactivateDelegate(a);
            }
        }
        
        public void ondeactivate(IHTMLEventObj a) {
            if ((this.m_ondeactivateDelegate != null)) {
                this.m_ondeactivateDelegate(a);
            }
        }
        
        /// <summary>
        /// The result comes straight from the delegate; beyond returning false for an unset field,
        /// the method adds no default of its own.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a) {
            return ((this.m_onbeforedeactivateDelegate != null) 
                        && this.m_onbeforedeactivateDelegate(a));
        }
        
        public bool onbeforeactivate(IHTMLEventObj a) {
            return ((this.m_onbeforeactivateDelegate != null) 
                        && this.m_onbeforeactivateDelegate(a));
        }
        
        public void onfocusin(IHTMLEventObj a) {
            if ((this.m_onfocusinDelegate != null)) {
                this.m_onfocusinDelegate(a);
            }
        }
        
        public void onfocusout(IHTMLEventObj a) {
            if ((this.m_onfocusoutDelegate != null)) {
                this.m_onfocusoutDelegate(a);
            }
        }
        
        public void onmove(IHTMLEventObj a) {
            if ((this.m_onmoveDelegate != null)) {
                this.m_onmoveDelegate(a);
            }
        }
        
        /// <summary>
        /// A delegate that returns false and a missing delegate both give false, so the return
        /// value alone does not show which case occurred.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a) {
            return ((this.m_oncontrolselectDelegate != null) 
                        && this.m_oncontrolselectDelegate(a));
        }
        
        /// <summary>
        /// onmovestart returns bool while its counterpart onmoveend below is void, so only the
        /// start of a move passes a delegate result back.
        /// </summary>
        public bool onmovestart(IHTMLEventObj a) {
            return ((this.m_onmovestartDelegate != null) 
                        && this.m_onmovestartDelegate(a));
        }
        
        public void onmoveend(IHTMLEventObj a) {
            if ((this.m_onmoveendDelegate != null)) {
                this.m_onmoveendDelegate(a);
            }
        }
        
        /// <summary>
        /// As with onmovestart, onresizestart reports the delegate's result, whereas onresizeend
        /// below only invokes its delegate.
        /// </summary>
        public bool onresizestart(IHTMLEventObj a) {
            return ((this.m_onresizestartDelegate != null) 
                        && this.m_onresizestartDelegate(a));
        }
        
        public void onresizeend(IHTMLEventObj a) {
            if ((this.m_onresizeendDelegate != null)) {
                this.m_onresizeendDelegate(a);
            }
        }
        
        /// <summary>
        /// onmousewheel returns the delegate's value, unlike onmouseenter, onmouseleave,
        /// onmouseout, onmouseover, onmousemove, onmousedown and onmouseup, which are all void.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a) {
            return ((this.m_onmousewheelDelegate != null) 
                        && this.m_onmousewheelDelegate(a));
        }
        
        public bool onhelp(IHTMLEventObj a) {
            return ((this.m_onhelpDelegate != null) 
                        && this.m_onhelpDelegate(a));
        }
        
        public bool onclick(IHTMLEventObj a) {
            return ((this.m_onclickDelegate != null) 
                        && this.m_onclickDelegate(a));
        }
        
        public bool ondblclick(IHTMLEventObj a) {
            return ((this.m_ondblclickDelegate != null) 
                        && this.m_ondblclickDelegate(a));
        }
        
        /// <summary>
        /// Among the key methods, only onkeypress returns a value; onkeydown and onkeyup below just
        /// invoke their delegates.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a) {
            return ((this.m_onkeypressDelegate != null) 
                        && this.m_onkeypressDelegate(a));
        }
        
        public void onkeydown(IHTMLEventObj a) {
            if ((this.m_onkeydownDelegate != null)) {
                this.m_onkeydownDelegate(a);
            }
        }
        
        public void onkeyup(IHTMLEventObj a) {
            if ((this.m_onkeyupDelegate != null)) {
                this.m_onkeyupDelegate(a);
            }
        }
        
        public void onmouseout(IHTMLEventObj a) {
            if ((this.m_onmouseoutDelegate != null)) {
                this.m_onmouseoutDelegate(a);
            }
        }
        
        public void onmouseover(IHTMLEventObj a) {
            if ((this.m_onmouseoverDelegate != null)) {
                this.m_onmouseoverDelegate(a);
            }
        }
        
        public void onmousemove(IHTMLEventObj a) {
            if ((this.m_onmousemoveDelegate != null)) {
                this.m_onmousemoveDelegate(a);
            }
        }
        
        public void onmousedown(IHTMLEventObj a) {
            if ((this.m_onmousedownDelegate != null)) {
                this.m_onmousedownDelegate(a);
            }
        }
        
        public void onmouseup(IHTMLEventObj a) {
            if ((this.m_onmouseupDelegate != null)) {
                this.m_onmouseupDelegate(a);
            }
        }
        
        /// <summary>
        /// onselectstart follows the bool pattern, so an unset m_onselectstartDelegate makes it
        /// return false rather than throw.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a) {
            return ((this.m_onselectstartDelegate != null) 
                        && this.m_onselectstartDelegate(a));
        }
        
        public void onfilterchange(IHTMLEventObj a) {
            if ((this.m_onfilterchangeDelegate != null)) {
                this.m_onfilterchangeDelegate(a);
            }
        }
        
        public bool ondragstart(IHTMLEventObj a) {
            return ((this.m_ondragstartDelegate != null) 
                        && this.m_ondragstartDelegate(a));
        }
        
        /// <summary>
        /// onbeforeupdate and onerrorupdate return the delegate's result, while onafterupdate
        /// between them is void.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a) {
            return ((this.m_onbeforeupdateDelegate != null) 
                        && this.m_onbeforeupdateDelegate(a));
        }
        
        public void onafterupdate(IHTMLEventObj a) {
            if ((this.m_onafterupdateDelegate != null)) {
                this.m_onafterupdateDelegate(a);
            }
        }
        
        public bool onerrorupdate(IHTMLEventObj a) {
            return ((this.m_onerrorupdateDelegate != null) 
                        && this.m_onerrorupdateDelegate(a));
        }
        
        /// <summary>
        /// onrowexit returns bool, but its counterpart onrowenter below is void.
        /// </summary>
        public bool onrowexit(IHTMLEventObj a) {
            return ((this.m_onrowexitDelegate != null) 
                        && this.m_onrowexitDelegate(a));
        }
        
        public void onrowenter(IHTMLEventObj a) {
            if ((this.m_onrowenterDelegate != null)) {
                this.m_onrowenterDelegate(a);
            }
        }
        
        public void ondatasetchanged(IHTMLEventObj a) {
            if ((this.m_ondatasetchangedDelegate != null)) {
                this.m_ondatasetchangedDelegate(a);
            }
        }
        
        public void ondataavailable(IHTMLEventObj a) {
            if ((this.m_ondataavailableDelegate != null)) {
                this.m_ondataavailableDelegate(a);
            }
        }
        
        public void ondatasetcomplete(IHTMLEventObj a) {
            if ((this.m_ondatasetcompleteDelegate != null)) {
                this.m_ondatasetcompleteDelegate(a);
            }
        }
        
        public void onlosecapture(IHTMLEventObj a) {
            if ((this.m_onlosecaptureDelegate != null)) {
                this.m_onlosecaptureDelegate(a);
            }
        }
        
        public void onpropertychange(IHTMLEventObj a) {
            if ((this.m_onpropertychangeDelegate != null)) {
                this.m_onpropertychangeDelegate(a);
            }
        }
        
        /// <summary>
        /// Same guard as the other void methods: a null m_onscrollDelegate means the call returns
        /// at once with no effect.
        /// </summary>
        public void onscroll(IHTMLEventObj a) {
            if ((this.m_onscrollDelegate != null)) {
                this.m_onscrollDelegate(a);
            }
        }
        
        public void onfocus(IHTMLEventObj a) {
            if ((this.m_onfocusDelegate != null)) {
                this.m_onfocusDelegate(a);
            }
        }
        
        public void onblur(IHTMLEventObj a) {
            if ((this.m_onblurDelegate != null)) {
                this.m_onblurDelegate(a);
            }
        }
        
        public void onresize(IHTMLEventObj a) {
            if ((this.m_onresizeDelegate != null)) {
                this.m_onresizeDelegate(a);
            }
        }
        
        /// <summary>
        /// Of the drag methods, ondrag, ondragenter, ondragover, ondragstart and ondrop return
        /// bool, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondrag(IHTMLEventObj a) {
            return ((this.m_ondragDelegate != null) 
                        && this.m_ondragDelegate(a));
        }
        
        public void ondragend(IHTMLEventObj a) {
            if ((this.m_ondragendDelegate != null)) {
                this.m_ondragendDelegate(a);
            }
        }
        
        public bool ondragenter(IHTMLEventObj a) {
            return ((this.m_ondragenterDelegate != null) 
                        && this.m_ondragenterDelegate(a));
        }
        
        public bool ondragover(IHTMLEventObj a) {
            return ((this.m_ondragoverDelegate != null) 
                        && this.m_ondragoverDelegate(a));
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create an
        /// instance. The body puts the object in its starting state, where no event method calls
        /// anything.
        /// </summary>
        internal HTMLAreaEvents2_SinkHelper() {
            // The cookie field starts at zero; none of the event methods above reads it.
            this.m_dwCookie = 0;
            // Reference fields already default to null in the CLR, so these explicit assignments
            // make the starting state visible rather than change it.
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
            this.m_onlayoutcompleteDelegate = null;
            this.m_onpageDelegate = null;
            this.m_onmouseenterDelegate = null;
            this.m_onmouseleaveDelegate = null;
            this.m_onactivateDelegate = null;
            this.m_ondeactivateDelegate = null;
            this.m_onbeforedeactivateDelegate = null;
            this.m_onbeforeactivateDelegate = null;
            this.m_onfocusinDelegate = null;
            this.m_onfocusoutDelegate = null;
            this.m_onmoveDelegate = null;
            this.m_oncontrolselectDelegate = null;
            this.m_onmovestartDelegate = null;
            this.m_onmoveendDelegate = null;
            this.m_onresizestartDelegate = null;
            this.m_onresizeendDelegate = null;
            this.m_onmousewheelDelegate = null;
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
            // A new event needs both a forwarding method above and a matching reset here. Keep the
            // resets in the same order as the methods so the two lists can be checked against each
            // other.
            this.m_ondragoverDelegate = null;
        }
    }
}
