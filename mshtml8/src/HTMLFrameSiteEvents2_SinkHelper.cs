/*
 * Passes each event to its own delegate field. Every handler checks its field and, when the field
 * is set, hands the event object straight to it. There are two kinds of handler: void ones do
 * nothing while their field is null, and bool ones return false while their field is null and
 * otherwise return what the delegate returns. The internal constructor starts each instance with a
 * cookie of zero and no delegates, so every handler does nothing until a field is assigned. The
 * handlers share no state, never call one another and never touch the cookie.
 * ClassInterfaceType.None stops the runtime from generating a class interface for COM callers, and
 * FHidden marks the type as hidden in its type library.
 */
namespace mshtml8
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLFrameSiteEvents2_SinkHelper
    {
        /// <summary>
        /// The event object is passed on as received. This method neither reads nor changes it, so
        /// any change to it comes from the delegate alone.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            if (this.m_ondragleaveDelegate != null)
            {
                this.m_ondragleaveDelegate(a);
            }
        }
        
        /// <summary>
        /// The &amp;&amp; short-circuits. With m_ondropDelegate null, the delegate is never called
        /// and the method returns false, so a drop with no handler reports false instead of
        /// throwing a NullReferenceException.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            return ((this.m_ondropDelegate != null) && this.m_ondropDelegate(a));
        }

        /// <summary>
        /// The bool result depends on the field at call time. For example, with a delegate that
        /// returns true assigned, this returns true; after the field is set back to null, the same
        /// event returns false again.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return ((this.m_onbeforecutDelegate != null) && this.m_onbeforecutDelegate(a));
        }

        /// <summary>
        /// A delegate that returns false gives the same false as no delegate at all, so a caller of
        /// this method cannot tell the two cases apart.
        /// </summary>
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
        /// If the field holds a combined delegate built with +=, every handler in its invocation
        /// list runs in order. Only the last one's return value reaches the &amp;&amp; and so the
        /// caller; earlier results are discarded.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return ((this.m_oncontextmenuDelegate != null) && this.m_oncontextmenuDelegate(a));
        }

        /// <summary>
        /// A void handler has no value to report, so with no delegate assigned the event ends here
        /// with no effect.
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
        /// The field is read again on every call, so replacing its delegate takes effect on the
        /// next event without any further registration in this class.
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
        /// The delegate's result comes back unchanged. Nothing here inverts it or combines it with
        /// another handler's result, so true from the delegate is true from this method.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforedeactivateDelegate != null) && this.m_onbeforedeactivateDelegate(a));
        }

        /// <summary>
        /// onbeforeactivate returns a bool, but the activate and deactivate handlers above are
        /// void. Only the "before" pair can pass an answer back to the caller.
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
        /// oncontrolselect, onmovestart and onresizestart return bool, while onmove, onmoveend and
        /// onresizeend are void. Only the start-of-action handlers in this group report a value.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return ((this.m_oncontrolselectDelegate != null) && this.m_oncontrolselectDelegate(a));
        }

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
        /// The same null-gives-false rule applies here: with no delegate assigned, every wheel
        /// event returns false.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return ((this.m_onmousewheelDelegate != null) && this.m_onmousewheelDelegate(a));
        }

        public void onload(IHTMLEventObj a)
        {
            if (this.m_onloadDelegate != null)
            {
                this.m_onloadDelegate(a);
            }
        }
        
        /// <summary>
        /// onhelp, onclick, ondblclick and onkeypress form a run of bool handlers, each guarded
        /// only by its own field. Assigning one of them has no effect on the others.
        /// </summary>
        public bool onhelp(IHTMLEventObj a)
        {
            return ((this.m_onhelpDelegate != null) && this.m_onhelpDelegate(a));
        }

        /// <summary>
        /// There is no try/catch, so an exception thrown by the delegate leaves this method as it
        /// is. The false default covers only the case where the field is null.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return ((this.m_onclickDelegate != null) && this.m_onclickDelegate(a));
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return ((this.m_ondblclickDelegate != null) && this.m_ondblclickDelegate(a));
        }

        public bool onkeypress(IHTMLEventObj a)
        {
            return ((this.m_onkeypressDelegate != null) && this.m_onkeypressDelegate(a));
        }

        /// <summary>
        /// Unlike onkeypress above, onkeydown and onkeyup are void. Whatever a keydown delegate
        /// computes has no way back to the caller.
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
        /// The mouse movement and button handlers from here to onmouseup are all void. Each runs
        /// its delegate for its side effects alone.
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
        /// onselectstart returns the delegate's bool, or false when no delegate is set, in the same
        /// way as ondragstart below.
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
        
        public bool ondragstart(IHTMLEventObj a)
        {
            return ((this.m_ondragstartDelegate != null) && this.m_ondragstartDelegate(a));
        }

        /// <summary>
        /// onbeforeupdate and onerrorupdate return bool, while onafterupdate between them is void.
        /// Only the "before" and "error" stages pass a result back.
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
        /// onrowexit returns bool and onrowenter is void, so only leaving a row can report a value
        /// back to the caller.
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
        /// The three dataset handlers that follow are void and independent; assigning one leaves
        /// the other two inert.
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
        
        public void onlosecapture(IHTMLEventObj a)
        {
            if (this.m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate(a);
            }
        }
        
        /// <summary>
        /// As with every void handler here, the delegate runs on the caller's thread, and this
        /// method returns only after the delegate has returned.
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
        /// Among the drag handlers, ondrag, ondragenter, ondragover and ondragstart return bool,
        /// while ondragend and ondragleave are void.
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
        /// With no delegate assigned, ondragenter returns false.
        /// </summary>
        public bool ondragenter(IHTMLEventObj a)
        {
            return ((this.m_ondragenterDelegate != null) && this.m_ondragenterDelegate(a));
        }

        /// <summary>
        /// ondragover follows the same rule: false with no delegate assigned, otherwise the
        /// delegate's own result.
        /// </summary>
        public bool ondragover(IHTMLEventObj a)
        {
            return ((this.m_ondragoverDelegate != null) && this.m_ondragoverDelegate(a));
        }

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create an instance.
        /// </summary>
        internal HTMLFrameSiteEvents2_SinkHelper()
        {
            // The cookie starts at 0. Nothing in this class reads or changes it afterwards.
            this.m_dwCookie = 0;
            // These explicit nulls equal the fields' default values. They matter because every
            // handler above treats null as "no delegate", so a new instance returns false for
            // every bool event and ignores every void one.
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
            this.m_onloadDelegate = null;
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
            // After this last assignment, no handler calls anything until one of these fields is
            // given a delegate.
            this.m_ondragoverDelegate = null;
        }
    }
}
