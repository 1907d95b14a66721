/*
 * Forwards each event method of the HTMLLabelEvents2 interface to a delegate field of its own, so
 * managed code reacts to an event by assigning a handler to the matching field. Methods declared
 * void call their delegate only when it is set. Methods returning bool give false when their
 * delegate is unset, and the delegate's own result otherwise. The internal constructor starts
 * every field empty and the cookie at zero, so a new object does nothing until handlers are
 * assigned. Each method reads only its own field, so the methods share no other state and can be
 * called in any order.
 */
namespace mshtml8
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLLabelEvents2_SinkHelper : HTMLLabelEvents2
    {
        /// <summary>
        /// The null check is needed because invoking a null delegate throws NullReferenceException,
        /// so with no handler the call just returns. An exception thrown by the handler is not
        /// caught here and passes to whoever called ondragleave.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            if (this.m_ondragleaveDelegate != null)
            {
                this.m_ondragleaveDelegate(a);
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits. When m_ondropDelegate is null the delegate is never
        /// invoked and false is returned. Otherwise the handler's result is returned unchanged, so
        /// a handler returning true makes ondrop return true.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            return ((this.m_ondropDelegate != null) && this.m_ondropDelegate(a));
        }

        /// <summary>
        /// onbeforecut and oncut use separate fields, so a handler assigned to one never runs for
        /// the other, and each must be set on its own.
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
        /// If several handlers are combined into m_oncontextmenuDelegate, all of them run in order,
        /// but only the last one's bool is returned. For example, handlers returning true and then
        /// false make oncontextmenu return false.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return ((this.m_oncontextmenuDelegate != null) && this.m_oncontextmenuDelegate(a));
        }

        /// <summary>
        /// onrowsdelete returns nothing, so no handler result reaches the caller. A handler can act
        /// only through the IHTMLEventObj it is given.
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
        /// The event object is handed to the handler as received. This method neither reads nor
        /// changes it, so all event details come from the handler's own use of a.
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

        /// <summary>
        /// The null check and the call read m_onmouseenterDelegate separately. The handler that
        /// runs is whatever the field holds at the moment of the call.
        /// </summary>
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
        /// onbeforedeactivate returns bool, while ondeactivate above returns nothing. Of the two,
        /// only this one passes a handler's answer back to the caller, and false when no handler is
        /// set.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforedeactivateDelegate != null) && this.m_onbeforedeactivateDelegate(a));
        }

        /// <summary>
        /// The same split applies to the activate pair: onbeforeactivate passes a result back, and
        /// onactivate only runs its handler.
        /// </summary>
        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforeactivateDelegate != null) && this.m_onbeforeactivateDelegate(a));
        }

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

        public void onmove(IHTMLEventObj a)
        {
            if (this.m_onmoveDelegate != null)
            {
                this.m_onmoveDelegate(a);
            }
        }

        /// <summary>
        /// With no handler assigned, oncontrolselect returns false without evaluating the right
        /// side of &amp;&amp;.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return ((this.m_oncontrolselectDelegate != null) && this.m_oncontrolselectDelegate(a));
        }

        /// <summary>
        /// onmovestart returns the handler's bool, while onmove and onmoveend around it return
        /// nothing. Only the start of a move can hand a result back.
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
        /// Like onmovestart, onresizestart returns a result and onresizeend does not. Assigning
        /// only the end handler leaves onresizestart returning false.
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
        /// onmousewheel gives false when no handler is set. A handler therefore has to return true
        /// explicitly for the caller to receive true.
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
        /// onclick and ondblclick return bool, while onmousedown and onmouseup below return
        /// nothing. A handler that needs to answer a click must be attached to these two fields.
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
        /// Of the three key methods, only onkeypress returns a result. onkeydown and onkeyup only
        /// run their handlers.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            return ((this.m_onkeypressDelegate != null) && this.m_onkeypressDelegate(a));
        }

        /// <summary>
        /// onkeydown returns void, so a handler here cannot send a result back, unlike one on
        /// m_onkeypressDelegate.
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
        /// onselectstart follows the bool pattern: false when unset, otherwise the last combined
        /// handler's result.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return ((this.m_onselectstartDelegate != null) && this.m_onselectstartDelegate(a));
        }

        public void onfilterchange(IHTMLEventObj a)
        {
            if (this.m_onfilterchangeDelegate != null)
            {
                this.m_onfilterchangeDelegate(a);
            }
        }

        /// <summary>
        /// Among the drag methods, ondragstart, ondrag, ondragenter and ondragover return bool,
        /// while ondragend and ondragleave return nothing.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a)
        {
            return ((this.m_ondragstartDelegate != null) && this.m_ondragstartDelegate(a));
        }

        /// <summary>
        /// onbeforeupdate and onerrorupdate return the handler's bool, while onafterupdate between
        /// them only invokes its handler.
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

        public bool onerrorupdate(IHTMLEventObj a)
        {
            return ((this.m_onerrorupdateDelegate != null) && this.m_onerrorupdateDelegate(a));
        }

        /// <summary>
        /// onrowexit returns a result and onrowenter does not. The two fields are independent, so
        /// setting one leaves the other method as before.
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

        public void onlosecapture(IHTMLEventObj a)
        {
            if (this.m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate(a);
            }
        }

        /// <summary>
        /// No filtering happens here: every call is forwarded, and any selection by event details
        /// is up to the handler.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {
            if (this.m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate(a);
            }
        }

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
        /// ondrag returns false whenever m_ondragDelegate is null, the same as a handler that
        /// returns false. The caller cannot tell the two apart.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return ((this.m_ondragDelegate != null) && this.m_ondragDelegate(a));
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (this.m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate(a);
            }
        }

        /// <summary>
        /// ondragenter and ondragover both pass the handler's bool back. ondragleave at the top of
        /// the class returns nothing.
        /// </summary>
        public bool ondragenter(IHTMLEventObj a)
        {
            return ((this.m_ondragenterDelegate != null) && this.m_ondragenterDelegate(a));
        }

        public bool ondragover(IHTMLEventObj a)
        {
            return ((this.m_ondragoverDelegate != null) && this.m_ondragoverDelegate(a));
        }

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create an instance.
        /// </summary>
        internal HTMLLabelEvents2_SinkHelper()
        {
            // m_dwCookie starts at 0, and none of the event methods read or change it.
            this.m_dwCookie = 0;
            // These null assignments match the default values the fields would get anyway. They
            // make the empty starting state explicit rather than change it. Each event method
            // needs a matching line in this list.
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
            // Once this last field is cleared, no handler is attached. Every bool method then
            // returns false and every void method returns without doing anything until code
            // assigns the fields.
            this.m_ondragoverDelegate = null;
        }
    }
}
