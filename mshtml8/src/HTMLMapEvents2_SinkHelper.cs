/*
 * Passes incoming event calls on to optional managed callbacks. Each public method takes the
 * IHTMLEventObj it is given and hands it to its own delegate field, and does nothing when that
 * field is null. The methods come in two shapes. Void methods just forward the call. Bool methods
 * return the delegate's result, or false when no delegate is set. The internal constructor zeroes
 * m_dwCookie and clears every delegate field, so a new helper ignores all events until handlers
 * are assigned. Those fields are the only state, and each method reads only the field that matches
 * its own name.
 */
namespace mshtml8 {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class HTMLMapEvents2_SinkHelper {
        
        /// <summary>
        /// This is the void shape used by every void method here. The null check makes an
        /// unassigned handler a no-op rather than a NullReferenceException, and the caller gets no
        /// value back whatever the handler does.
        /// </summary>
        public void ondragleave(IHTMLEventObj a) {
            if ((this.m_ondragleaveDelegate != null)) {
                this.m_ondragleaveDelegate(a);
            }
        }
        
        /// <summary>
        /// This is the bool shape. Because &amp;&amp; short-circuits, a null delegate yields false
        /// without being invoked. The trailing == true compares a bool with true, so it leaves the
        /// value unchanged. For example, no handler gives false, a handler returning true gives
        /// true, and a handler returning false gives false.
        /// </summary>
        public bool ondrop(IHTMLEventObj a) {
            return (((this.m_ondropDelegate != null) 
                        && this.m_ondropDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// Nothing here catches exceptions, so anything the delegate throws passes straight out of
        /// this method to the caller.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a) {
            return (((this.m_onbeforecutDelegate != null) 
                        && this.m_onbeforecutDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// If the field holds a combined multicast delegate, every handler in it runs in order, but
        /// only the last one's return value reaches the caller.
        /// </summary>
        public bool oncut(IHTMLEventObj a) {
            return (((this.m_oncutDelegate != null) 
                        && this.m_oncutDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// The delegate must return bool for this expression to compile. Changing the field's
        /// delegate type to one with another return type would break every bool method built this
        /// way.
        /// </summary>
        public bool onbeforecopy(IHTMLEventObj a) {
            return (((this.m_onbeforecopyDelegate != null) 
                        && this.m_onbeforecopyDelegate(a)) 
                        == true);
        }
        
        public bool oncopy(IHTMLEventObj a) {
            return (((this.m_oncopyDelegate != null) 
                        && this.m_oncopyDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// A false result here looks the same as having no handler at all. From the return value
        /// alone, callers cannot tell an unassigned field from a handler that answered false.
        /// </summary>
        public bool onbeforepaste(IHTMLEventObj a) {
            return (((this.m_onbeforepasteDelegate != null) 
                        && this.m_onbeforepasteDelegate(a)) 
                        == true);
        }
        
        public bool onpaste(IHTMLEventObj a) {
            return (((this.m_onpasteDelegate != null) 
                        && this.m_onpasteDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// The event object is passed through untouched. Whatever the handler needs must come from
        /// that object or from its own captured state.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a) {
            return (((this.m_oncontextmenuDelegate != null) 
                        && this.m_oncontextmenuDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// The void shape again: the handler's outcome is not reported back through this method.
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
        /// The field is read once for the null test and once for the call. Assigning a handler at
        /// any time changes what the next event does, with no other setup needed.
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
        
        /// <summary>
        /// onmouseenter and onmouseleave are both void, so neither can pass a result back through
        /// this helper.
        /// </summary>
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
        
        /// <summary>
        /// onactivate and ondeactivate are void, while the before-prefixed pair below returns bool.
        /// A handler meant for one of them cannot be stored in the field of the other shape.
        /// </summary>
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
        /// This uses the bool shape, with false whenever m_onbeforedeactivateDelegate is null.
        /// Setting this field has no effect on onbeforeactivate, which reads its own field.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a) {
            return (((this.m_onbeforedeactivateDelegate != null) 
                        && this.m_onbeforedeactivateDelegate(a)) 
                        == true);
        }
        
        public bool onbeforeactivate(IHTMLEventObj a) {
            return (((this.m_onbeforeactivateDelegate != null) 
                        && this.m_onbeforeactivateDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// The focus-in and focus-out forwarders follow the plain void pattern and return nothing
        /// to the caller.
        /// </summary>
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
        /// oncontrolselect reports the delegate's bool result, or false when no handler has been
        /// assigned.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a) {
            return (((this.m_oncontrolselectDelegate != null) 
                        && this.m_oncontrolselectDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// onmovestart returns bool, but onmoveend below is void. The start and end methods of a
        /// pair do not share a shape, so each field's delegate type has to match its own method.
        /// </summary>
        public bool onmovestart(IHTMLEventObj a) {
            return (((this.m_onmovestartDelegate != null) 
                        && this.m_onmovestartDelegate(a)) 
                        == true);
        }
        
        public void onmoveend(IHTMLEventObj a) {
            if ((this.m_onmoveendDelegate != null)) {
                this.m_onmoveendDelegate(a);
            }
        }
        
        /// <summary>
        /// onresizestart follows the same rule as onmovestart. Its partner onresizeend further down
        /// is void.
        /// </summary>
        public bool onresizestart(IHTMLEventObj a) {
            return (((this.m_onresizestartDelegate != null) 
                        && this.m_onresizestartDelegate(a)) 
                        == true);
        }
        
        public void onresizeend(IHTMLEventObj a) {
            if ((this.m_onresizeendDelegate != null)) {
                this.m_onresizeendDelegate(a);
            }
        }
        
        /// <summary>
        /// onmousewheel uses the bool shape, with the usual false result when no handler is set.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a) {
            return (((this.m_onmousewheelDelegate != null) 
                        && this.m_onmousewheelDelegate(a)) 
                        == true);
        }
        
        public bool onhelp(IHTMLEventObj a) {
            return (((this.m_onhelpDelegate != null) 
                        && this.m_onhelpDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// onclick and ondblclick use the bool shape. The mouse down, up, move, over and out
        /// methods below are all void.
        /// </summary>
        public bool onclick(IHTMLEventObj a) {
            return (((this.m_onclickDelegate != null) 
                        && this.m_onclickDelegate(a)) 
                        == true);
        }
        
        public bool ondblclick(IHTMLEventObj a) {
            return (((this.m_ondblclickDelegate != null) 
                        && this.m_ondblclickDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// onkeypress returns bool, while onkeydown and onkeyup below return nothing. Only this key
        /// method can pass a handler's answer back.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a) {
            return (((this.m_onkeypressDelegate != null) 
                        && this.m_onkeypressDelegate(a)) 
                        == true);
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
        
        /// <summary>
        /// The mouse-tracking methods from here to onmouseup are all void forwarders with the same
        /// null guard.
        /// </summary>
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
        /// onselectstart uses the bool shape: false for a null field, otherwise the handler's own
        /// value.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a) {
            return (((this.m_onselectstartDelegate != null) 
                        && this.m_onselectstartDelegate(a)) 
                        == true);
        }
        
        public void onfilterchange(IHTMLEventObj a) {
            if ((this.m_onfilterchangeDelegate != null)) {
                this.m_onfilterchangeDelegate(a);
            }
        }
        
        /// <summary>
        /// ondragstart, ondrag, ondragenter and ondragover are bool. ondragend and ondragleave are
        /// void.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a) {
            return (((this.m_ondragstartDelegate != null) 
                        && this.m_ondragstartDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// onbeforeupdate and onerrorupdate are bool, and onafterupdate between them is void. Each
        /// reads its own field only.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a) {
            return (((this.m_onbeforeupdateDelegate != null) 
                        && this.m_onbeforeupdateDelegate(a)) 
                        == true);
        }
        
        public void onafterupdate(IHTMLEventObj a) {
            if ((this.m_onafterupdateDelegate != null)) {
                this.m_onafterupdateDelegate(a);
            }
        }
        
        public bool onerrorupdate(IHTMLEventObj a) {
            return (((this.m_onerrorupdateDelegate != null) 
                        && this.m_onerrorupdateDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// onrowexit uses the bool shape, and its companion onrowenter below is void.
        /// </summary>
        public bool onrowexit(IHTMLEventObj a) {
            return (((this.m_onrowexitDelegate != null) 
                        && this.m_onrowexitDelegate(a)) 
                        == true);
        }
        
        public void onrowenter(IHTMLEventObj a) {
            if ((this.m_onrowenterDelegate != null)) {
                this.m_onrowenterDelegate(a);
            }
        }
        
        /// <summary>
        /// The dataset methods from here to ondatasetcomplete are void forwarders with no return
        /// value to report.
        /// </summary>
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
        
        /// <summary>
        /// onpropertychange forwards the event object unchanged when a handler is set, and
        /// otherwise returns without doing anything.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a) {
            if ((this.m_onpropertychangeDelegate != null)) {
                this.m_onpropertychangeDelegate(a);
            }
        }
        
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
        /// ondrag uses the same short-circuit as ondrop, so an unset field gives false without any
        /// call.
        /// </summary>
        public bool ondrag(IHTMLEventObj a) {
            return (((this.m_ondragDelegate != null) 
                        && this.m_ondragDelegate(a)) 
                        == true);
        }
        
        public void ondragend(IHTMLEventObj a) {
            if ((this.m_ondragendDelegate != null)) {
                this.m_ondragendDelegate(a);
            }
        }
        
        public bool ondragenter(IHTMLEventObj a) {
            return (((this.m_ondragenterDelegate != null) 
                        && this.m_ondragenterDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// ondragover is the last bool forwarder. Like the others, it returns exactly what the
        /// delegate returns.
        /// </summary>
        public bool ondragover(IHTMLEventObj a) {
            return (((this.m_ondragoverDelegate != null) 
                        && this.m_ondragoverDelegate(a)) 
                        == true);
        }
        
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a helper. It
        /// leaves the helper inert: every void method does nothing and every bool method returns
        /// false until a delegate is stored in a field.
        /// </summary>
        internal HTMLMapEvents2_SinkHelper() {
            // m_dwCookie starts at zero. None of the forwarding methods here read or change it.
            this.m_dwCookie = 0;
            // Each assignment from here on nulls one delegate field, one for each forwarding
            // method above. They restate the default null a reference field already has, so the
            // helper starts with no handlers even before anything else runs.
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
            // m_onclickDelegate is cleared like the rest, so onclick returns false on a new
            // helper.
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
            // This is the last field reset. After it, no forwarding method will invoke anything
            // until its field is assigned.
            this.m_ondragoverDelegate = null;
        }
    }
}
