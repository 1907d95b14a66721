/*
 * Routes each event method of the HTMLControlElementEvents2 interface to its own private delegate
 * field. Every method takes one of two shapes. Methods returning bool pass the event object to the
 * delegate and return its boolean result, or return false when no delegate is held. Void methods
 * call the delegate only when it is non-null, and otherwise do nothing. The constructor leaves
 * every delegate null, so a freshly built instance ignores every event and answers false wherever
 * a boolean is required. Event methods share no state beyond the instance's own fields, and they
 * need no call order.
 */
namespace mshtml9
{
    using System.Runtime.InteropServices;    

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// reach this object only through the interfaces it implements, here HTMLControlElementEvents2.
    /// FHidden marks the type as hidden in its type library, so type browsers do not list it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class HTMLControlElementEvents2_SinkHelper : HTMLControlElementEvents2
    {
        /// <summary>
        /// An integer that the constructor sets to zero. None of the event methods below read it,
        /// so dispatch does not depend on its value.
        /// </summary>
        private int m_dwCookie;
        /// <summary>
        /// One delegate per event method. A null field means that event is ignored: its void method
        /// returns at once, and its bool method returns false. Fields used by bool methods must
        /// hold delegates that return bool, because those methods combine the delegate's result
        /// with &amp;&amp;.
        /// </summary>
        private HTMLControlElementEvents2_ondragleaveEventHandler m_ondragleaveDelegate;
        private HTMLControlElementEvents2_ondropEventHandler m_ondropDelegate;
        private HTMLControlElementEvents2_onbeforecutEventHandler m_onbeforecutDelegate;
        private HTMLControlElementEvents2_oncutEventHandler m_oncutDelegate;
        private HTMLControlElementEvents2_onbeforecopyEventHandler m_onbeforecopyDelegate;
        private HTMLControlElementEvents2_oncopyEventHandler m_oncopyDelegate;
        private HTMLControlElementEvents2_onbeforepasteEventHandler m_onbeforepasteDelegate;
        private HTMLControlElementEvents2_onpasteEventHandler m_onpasteDelegate;
        private HTMLControlElementEvents2_oncontextmenuEventHandler m_oncontextmenuDelegate;
        private HTMLControlElementEvents2_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        private HTMLControlElementEvents2_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        private HTMLControlElementEvents2_oncellchangeEventHandler m_oncellchangeDelegate;
        private HTMLControlElementEvents2_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        private HTMLControlElementEvents2_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        private HTMLControlElementEvents2_onpageEventHandler m_onpageDelegate;
        private HTMLControlElementEvents2_onmouseenterEventHandler m_onmouseenterDelegate;
        private HTMLControlElementEvents2_onmouseleaveEventHandler m_onmouseleaveDelegate;
        private HTMLControlElementEvents2_onactivateEventHandler m_onactivateDelegate;
        private HTMLControlElementEvents2_ondeactivateEventHandler m_ondeactivateDelegate;
        private HTMLControlElementEvents2_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        private HTMLControlElementEvents2_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        private HTMLControlElementEvents2_onfocusinEventHandler m_onfocusinDelegate;
        private HTMLControlElementEvents2_onfocusoutEventHandler m_onfocusoutDelegate;
        private HTMLControlElementEvents2_onmoveEventHandler m_onmoveDelegate;
        private HTMLControlElementEvents2_oncontrolselectEventHandler m_oncontrolselectDelegate;
        private HTMLControlElementEvents2_onmovestartEventHandler m_onmovestartDelegate;
        private HTMLControlElementEvents2_onmoveendEventHandler m_onmoveendDelegate;
        private HTMLControlElementEvents2_onresizestartEventHandler m_onresizestartDelegate;
        private HTMLControlElementEvents2_onresizeendEventHandler m_onresizeendDelegate;
        private HTMLControlElementEvents2_onmousewheelEventHandler m_onmousewheelDelegate;
        private HTMLControlElementEvents2_onhelpEventHandler m_onhelpDelegate;
        private HTMLControlElementEvents2_onclickEventHandler m_onclickDelegate;
        private HTMLControlElementEvents2_ondblclickEventHandler m_ondblclickDelegate;
        private HTMLControlElementEvents2_onkeypressEventHandler m_onkeypressDelegate;
        private HTMLControlElementEvents2_onkeydownEventHandler m_onkeydownDelegate;
        private HTMLControlElementEvents2_onkeyupEventHandler m_onkeyupDelegate;
        private HTMLControlElementEvents2_onmouseoutEventHandler m_onmouseoutDelegate;
        private HTMLControlElementEvents2_onmouseoverEventHandler m_onmouseoverDelegate;
        private HTMLControlElementEvents2_onmousemoveEventHandler m_onmousemoveDelegate;
        private HTMLControlElementEvents2_onmousedownEventHandler m_onmousedownDelegate;
        private HTMLControlElementEvents2_onmouseupEventHandler m_onmouseupDelegate;
        private HTMLControlElementEvents2_onselectstartEventHandler m_onselectstartDelegate;
        private HTMLControlElementEvents2_onfilterchangeEventHandler m_onfilterchangeDelegate;
        private HTMLControlElementEvents2_ondragstartEventHandler m_ondragstartDelegate;
        private HTMLControlElementEvents2_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        private HTMLControlElementEvents2_onafterupdateEventHandler m_onafterupdateDelegate;
        private HTMLControlElementEvents2_onerrorupdateEventHandler m_onerrorupdateDelegate;
        private HTMLControlElementEvents2_onrowexitEventHandler m_onrowexitDelegate;
        private HTMLControlElementEvents2_onrowenterEventHandler m_onrowenterDelegate;
        private HTMLControlElementEvents2_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        private HTMLControlElementEvents2_ondataavailableEventHandler m_ondataavailableDelegate;
        private HTMLControlElementEvents2_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        private HTMLControlElementEvents2_onlosecaptureEventHandler m_onlosecaptureDelegate;
        private HTMLControlElementEvents2_onpropertychangeEventHandler m_onpropertychangeDelegate;
        private HTMLControlElementEvents2_onscrollEventHandler m_onscrollDelegate;
        private HTMLControlElementEvents2_onfocusEventHandler m_onfocusDelegate;
        private HTMLControlElementEvents2_onblurEventHandler m_onblurDelegate;
        private HTMLControlElementEvents2_onresizeEventHandler m_onresizeDelegate;
        private HTMLControlElementEvents2_ondragEventHandler m_ondragDelegate;
        private HTMLControlElementEvents2_ondragendEventHandler m_ondragendDelegate;
        private HTMLControlElementEvents2_ondragenterEventHandler m_ondragenterDelegate;
        private HTMLControlElementEvents2_ondragoverEventHandler m_ondragoverDelegate;

        /// <summary>
        /// Internal, so only code in the same assembly can construct the sink.
        /// </summary>
        internal HTMLControlElementEvents2_SinkHelper()
        {
            // The integer is zeroed first, and then every delegate field is cleared.
            this.m_dwCookie = 0;
            // These assignments match the CLR's default field values, so the object starts with no
            // handler attached for any event. A delegate field left out of this list would still
            // start as null.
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
            this.m_ondragoverDelegate = null;
        }

        /// <summary>
        /// Void shape: nothing is reported back to the caller, so a handler for this event cannot
        /// affect its outcome through a return value.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            // The null check avoids a NullReferenceException when no handler is set. When a
            // handler is present, any exception it throws propagates out of this method to whoever
            // raised the event.
            if (this.m_ondragleaveDelegate != null)
            {
                this.m_ondragleaveDelegate(a);
            }
        }

        /// <summary>
        /// Bool shape: &amp;&amp; short-circuits, so the delegate runs only when it is non-null. A
        /// null field yields false without any call; a handler returning true yields true.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            // If the delegate combines several handlers, they all run in order, but only the last
            // one's return value reaches the caller.
            return ((this.m_ondropDelegate != null) && this.m_ondropDelegate(a));
        }

        /// <summary>
        /// Same bool pattern as ondrop. The clipboard methods from here through onpaste pair a
        /// before-event with a main event, and both halves of each pair return bool.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return ((this.m_onbeforecutDelegate != null) && this.m_onbeforecutDelegate(a));
        }

        public bool oncut(IHTMLEventObj a)
        {
            return ((this.m_oncutDelegate != null) && this.m_oncutDelegate(a));
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            return ((this.m_onbeforecopyDelegate != null) && this.m_onbeforecopyDelegate(a));
        }

        public bool oncopy(IHTMLEventObj a)
        {
            return ((this.m_oncopyDelegate != null) && this.m_oncopyDelegate(a));
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            return ((this.m_onbeforepasteDelegate != null) && this.m_onbeforepasteDelegate(a));
        }

        public bool onpaste(IHTMLEventObj a)
        {
            return ((this.m_onpasteDelegate != null) && this.m_onpasteDelegate(a));
        }

        /// <summary>
        /// oncontextmenu also returns the handler's bool. An absent handler and a handler that
        /// returns false look identical to the caller.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return ((this.m_oncontextmenuDelegate != null) && this.m_oncontextmenuDelegate(a));
        }

        /// <summary>
        /// The row and cell methods use the void shape, unlike the clipboard methods above. A
        /// method's return type must match the interface it implements, so it cannot be changed
        /// here alone.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (this.m_onrowsdeleteDelegate != null)
            {
                this.m_onrowsdeleteDelegate(a);
            }
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (this.m_onrowsinsertedDelegate != null)
            {
                this.m_onrowsinsertedDelegate(a);
            }
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (this.m_oncellchangeDelegate != null)
            {
                this.m_oncellchangeDelegate(a);
            }
        }

        /// <summary>
        /// From onreadystatechange through ondeactivate, each method repeats the void pattern. Each
        /// checks only its own field, so setting one delegate leaves the others null.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (this.m_onreadystatechangeDelegate != null)
            {
                this.m_onreadystatechangeDelegate(a);
            }
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (this.m_onlayoutcompleteDelegate != null)
            {
                this.m_onlayoutcompleteDelegate(a);
            }
        }

        public void onpage(IHTMLEventObj a)
        {
            if (this.m_onpageDelegate != null)
            {
                this.m_onpageDelegate(a);
            }
        }

        public void onmouseenter(IHTMLEventObj a)
        {
            if (this.m_onmouseenterDelegate != null)
            {
                this.m_onmouseenterDelegate(a);
            }
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (this.m_onmouseleaveDelegate != null)
            {
                this.m_onmouseleaveDelegate(a);
            }
        }

        public void onactivate(IHTMLEventObj a)
        {
            if (this.m_onactivateDelegate != null)
            {
                this.m_onactivateDelegate(a);
            }
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (this.m_ondeactivateDelegate != null)
            {
                this.m_ondeactivateDelegate(a);
            }
        }

        /// <summary>
        /// Unlike onactivate and ondeactivate just above, the before-variants return bool, so the
        /// handler's answer is passed back; with no handler the answer is false.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforedeactivateDelegate != null) && this.m_onbeforedeactivateDelegate(a));
        }

        /// <summary>
        /// Same shape as onbeforedeactivate, with its own separate delegate field.
        /// </summary>
        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforeactivateDelegate != null) && this.m_onbeforeactivateDelegate(a));
        }

        /// <summary>
        /// The focus-in and focus-out methods are void, so the caller gets no result from the
        /// handler.
        /// </summary>
        public void onfocusin(IHTMLEventObj a)
        {
            if (this.m_onfocusinDelegate != null)
            {
                this.m_onfocusinDelegate(a);
            }
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (this.m_onfocusoutDelegate != null)
            {
                this.m_onfocusoutDelegate(a);
            }
        }

        /// <summary>
        /// onmove is void, while oncontrolselect and onmovestart below return bool.
        /// </summary>
        public void onmove(IHTMLEventObj a)
        {
            if (this.m_onmoveDelegate != null)
            {
                this.m_onmoveDelegate(a);
            }
        }

        /// <summary>
        /// Returns the handler's result; false whenever m_oncontrolselectDelegate is null.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return ((this.m_oncontrolselectDelegate != null) && this.m_oncontrolselectDelegate(a));
        }

        /// <summary>
        /// onmovestart returns bool while onmoveend below returns void, so only the start of a move
        /// passes a handler result back.
        /// </summary>
        public bool onmovestart(IHTMLEventObj a)
        {
            return ((this.m_onmovestartDelegate != null) && this.m_onmovestartDelegate(a));
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (this.m_onmoveendDelegate != null)
            {
                this.m_onmoveendDelegate(a);
            }
        }

        /// <summary>
        /// Same split as the move methods: onresizestart returns the handler's bool, and
        /// onresizeend reports nothing.
        /// </summary>
        public bool onresizestart(IHTMLEventObj a)
        {
            return ((this.m_onresizestartDelegate != null) && this.m_onresizestartDelegate(a));
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (this.m_onresizeendDelegate != null)
            {
                this.m_onresizeendDelegate(a);
            }
        }

        /// <summary>
        /// onmousewheel and onhelp both use the bool shape; each yields false when its own delegate
        /// is null.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return ((this.m_onmousewheelDelegate != null) && this.m_onmousewheelDelegate(a));
        }

        public bool onhelp(IHTMLEventObj a)
        {
            return ((this.m_onhelpDelegate != null) && this.m_onhelpDelegate(a));
        }

        /// <summary>
        /// onclick and ondblclick return the handler's bool unchanged; no conversion or default
        /// other than false is applied.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return ((this.m_onclickDelegate != null) && this.m_onclickDelegate(a));
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return ((this.m_ondblclickDelegate != null) && this.m_ondblclickDelegate(a));
        }

        /// <summary>
        /// onkeypress returns bool, while onkeydown and onkeyup below return nothing, so only the
        /// key-press handler's answer travels back.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            return ((this.m_onkeypressDelegate != null) && this.m_onkeypressDelegate(a));
        }

        /// <summary>
        /// The guard reads m_onkeydownDelegate and then invokes it; when the field is null, the
        /// method simply returns.
        /// </summary>
        public void onkeydown(IHTMLEventObj a)
        {
            if (this.m_onkeydownDelegate != null)
            {
                this.m_onkeydownDelegate(a);
            }
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (this.m_onkeyupDelegate != null)
            {
                this.m_onkeyupDelegate(a);
            }
        }

        /// <summary>
        /// The mouse-out, over, move, down and up methods all follow the void pattern; none of them
        /// return a value.
        /// </summary>
        public void onmouseout(IHTMLEventObj a)
        {
            if (this.m_onmouseoutDelegate != null)
            {
                this.m_onmouseoutDelegate(a);
            }
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (this.m_onmouseoverDelegate != null)
            {
                this.m_onmouseoverDelegate(a);
            }
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (this.m_onmousemoveDelegate != null)
            {
                this.m_onmousemoveDelegate(a);
            }
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (this.m_onmousedownDelegate != null)
            {
                this.m_onmousedownDelegate(a);
            }
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (this.m_onmouseupDelegate != null)
            {
                this.m_onmouseupDelegate(a);
            }
        }

        /// <summary>
        /// onselectstart returns bool, so the handler's true or false reaches the caller; a missing
        /// handler gives false.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return ((this.m_onselectstartDelegate != null) && this.m_onselectstartDelegate(a));
        }

        /// <summary>
        /// onfilterchange is void and does nothing when no delegate is held.
        /// </summary>
        public void onfilterchange(IHTMLEventObj a)
        {
            if (this.m_onfilterchangeDelegate != null)
            {
                this.m_onfilterchangeDelegate(a);
            }
        }

        /// <summary>
        /// ondragstart returns the handler's bool. Of the drag methods, ondragleave at the top and
        /// ondragend below are the only void ones.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a)
        {
            return ((this.m_ondragstartDelegate != null) && this.m_ondragstartDelegate(a));
        }

        /// <summary>
        /// The update methods mix shapes: onbeforeupdate and onerrorupdate return bool, while
        /// onafterupdate between them returns nothing.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return ((this.m_onbeforeupdateDelegate != null) && this.m_onbeforeupdateDelegate(a));
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (this.m_onafterupdateDelegate != null)
            {
                this.m_onafterupdateDelegate(a);
            }
        }

        /// <summary>
        /// Yields false when m_onerrorupdateDelegate is null, and otherwise whatever that delegate
        /// returns.
        /// </summary>
        public bool onerrorupdate(IHTMLEventObj a)
        {
            return ((this.m_onerrorupdateDelegate != null) && this.m_onerrorupdateDelegate(a));
        }

        /// <summary>
        /// onrowexit returns bool while onrowenter below is void, so only leaving a row carries a
        /// handler result.
        /// </summary>
        public bool onrowexit(IHTMLEventObj a)
        {
            return ((this.m_onrowexitDelegate != null) && this.m_onrowexitDelegate(a));
        }

        public void onrowenter(IHTMLEventObj a)
        {
            if (this.m_onrowenterDelegate != null)
            {
                this.m_onrowenterDelegate(a);
            }
        }

        /// <summary>
        /// The three data set methods use the void pattern, each guarded by its own null check.
        /// </summary>
        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (this.m_ondatasetchangedDelegate != null)
            {
                this.m_ondatasetchangedDelegate(a);
            }
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (this.m_ondataavailableDelegate != null)
            {
                this.m_ondataavailableDelegate(a);
            }
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (this.m_ondatasetcompleteDelegate != null)
            {
                this.m_ondatasetcompleteDelegate(a);
            }
        }

        /// <summary>
        /// onlosecapture and onpropertychange are void; with no delegate present they return
        /// immediately.
        /// </summary>
        public void onlosecapture(IHTMLEventObj a)
        {
            if (this.m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate(a);
            }
        }

        public void onpropertychange(IHTMLEventObj a)
        {
            if (this.m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate(a);
            }
        }

        /// <summary>
        /// The scroll, focus, blur and resize methods are void and have no return value for a
        /// handler to influence.
        /// </summary>
        public void onscroll(IHTMLEventObj a)
        {
            if (this.m_onscrollDelegate != null)
            {
                this.m_onscrollDelegate(a);
            }
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (this.m_onfocusDelegate != null)
            {
                this.m_onfocusDelegate(a);
            }
        }

        public void onblur(IHTMLEventObj a)
        {
            if (this.m_onblurDelegate != null)
            {
                this.m_onblurDelegate(a);
            }
        }

        public void onresize(IHTMLEventObj a)
        {
            if (this.m_onresizeDelegate != null)
            {
                this.m_onresizeDelegate(a);
            }
        }

        /// <summary>
        /// ondrag returns bool, and a null m_ondragDelegate gives false without invoking anything.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return ((this.m_ondragDelegate != null) && this.m_ondragDelegate(a));
        }

        /// <summary>
        /// ondragend is void, unlike ondrag above and ondragenter and ondragover below.
        /// </summary>
        public void ondragend(IHTMLEventObj a)
        {
            if (this.m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate(a);
            }
        }

        /// <summary>
        /// ondragenter and ondragover both return the handler's bool, or false when their delegate
        /// is null.
        /// </summary>
        public bool ondragenter(IHTMLEventObj a)
        {
            return ((this.m_ondragenterDelegate != null) && this.m_ondragenterDelegate(a));
        }

        /// <summary>
        /// Same bool shape as ondragenter; each call passes the event object through to the
        /// delegate unchanged.
        /// </summary>
        public bool ondragover(IHTMLEventObj a)
        {
            return ((this.m_ondragoverDelegate != null) && this.m_ondragoverDelegate(a));
        }
    }
}
