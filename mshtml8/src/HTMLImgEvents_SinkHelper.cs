/*
 * Forwards each HTMLImgEvents callback to an optional delegate stored in a field for that event,
 * so managed code can react to image-element events raised through the COM interface. Handlers
 * come in two shapes: void handlers run the delegate when one is set and otherwise do nothing, and
 * bool handlers return the delegate's result, or false when no delegate is set. The internal
 * constructor sets m_dwCookie to 0 and every delegate field to null, so a new instance ignores all
 * events until fields are assigned. Handlers share no state beyond these fields and need no
 * particular order of calls.
 */
namespace mshtml8 {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLImgEvents_SinkHelper : HTMLImgEvents
    {
        /// <summary>
        /// Void handler shape: with no delegate assigned the call returns at once with no effect,
        /// and any exception the delegate throws is not caught here but passes back to whoever
        /// raised the event.
        /// </summary>
        public void onerror()
        {
            if ((this.m_onerrorDelegate != null))
            {
                this.m_onerrorDelegate();
            }
        }

        /// <summary>
        /// The delegate takes no arguments and receives none, so a subscriber learns only that the
        /// event fired, not any details about it.
        /// </summary>
        public void onabort()
        {
            if ((this.m_onabortDelegate != null))
            {
                this.m_onabortDelegate();
            }
        }

        /// <summary>
        /// The delegate runs synchronously on the calling thread, so this method returns only after
        /// the subscriber's code has finished.
        /// </summary>
        public void ondragleave()
        {
            if ((this.m_ondragleaveDelegate != null))
            {
                this.m_ondragleaveDelegate();
            }
        }

        /// <summary>
        /// Bool handler shape: &amp;&amp; short-circuits, so the delegate runs only when the field
        /// is non-null, and a null field yields false. Comparing with true leaves the value
        /// unchanged. No delegate gives false, a delegate returning true gives true, and one
        /// returning false gives false.
        /// </summary>
        public bool ondrop()
        {
            return (((this.m_ondropDelegate != null)
                        && this.m_ondropDelegate()) == true);
        }

        public bool onbeforecut()
        {
            return (((this.m_onbeforecutDelegate != null)
                        && this.m_onbeforecutDelegate()) == true);
        }

        /// <summary>
        /// An assigned delegate alone decides the result; nothing here combines it with other state
        /// or with earlier calls.
        /// </summary>
        public bool oncut()
        {
            return (((this.m_oncutDelegate != null)
                        && this.m_oncutDelegate()) == true);
        }

        public bool onbeforecopy()
        {
            return (((this.m_onbeforecopyDelegate != null)
                        && this.m_onbeforecopyDelegate()) == true);
        }

        public bool oncopy()
        {
            return (((this.m_oncopyDelegate != null)
                        && this.m_oncopyDelegate()) == true);
        }

        public bool onbeforepaste()
        {
            return (((this.m_onbeforepasteDelegate != null)
                        && this.m_onbeforepasteDelegate()) == true);
        }

        public bool onpaste()
        {
            return (((this.m_onpasteDelegate != null)
                        && this.m_onpasteDelegate()) == true);
        }

        /// <summary>
        /// As with every bool handler here, false is returned both when no delegate is assigned and
        /// when the delegate itself returns false, so the caller cannot tell these two cases apart.
        /// </summary>
        public bool oncontextmenu()
        {
            return (((this.m_oncontextmenuDelegate != null)
                        && this.m_oncontextmenuDelegate()) == true);
        }

        /// <summary>
        /// Void handler; a null delegate turns the call into a no-op rather than an error.
        /// </summary>
        public void onrowsdelete()
        {
            if ((this.m_onrowsdeleteDelegate != null))
            {
                this.m_onrowsdeleteDelegate();
            }
        }

        public void onrowsinserted()
        {
            if ((this.m_onrowsinsertedDelegate != null))
            {
                this.m_onrowsinsertedDelegate();
            }
        }

        public void oncellchange()
        {
            if ((this.m_oncellchangeDelegate != null))
            {
                this.m_oncellchangeDelegate();
            }
        }

        /// <summary>
        /// The field is read fresh on each call, so assigning or clearing the delegate between
        /// events changes what the next call does.
        /// </summary>
        public void onreadystatechange()
        {
            if ((this.m_onreadystatechangeDelegate != null))
            {
                this.m_onreadystatechangeDelegate();
            }
        }

        public void onbeforeeditfocus()
        {
            if ((this.m_onbeforeeditfocusDelegate != null))
            {
                this.m_onbeforeeditfocusDelegate();
            }
        }

        /// <summary>
        /// Same void forwarding; nothing is recorded when the event fires without a subscriber.
        /// </summary>
        public void onlayoutcomplete()
        {
            if ((this.m_onlayoutcompleteDelegate != null))
            {
                this.m_onlayoutcompleteDelegate();
            }
        }

        public void onpage()
        {
            if ((this.m_onpageDelegate != null))
            {
                this.m_onpageDelegate();
            }
        }

        /// <summary>
        /// Bool handler; with nothing subscribed the return is false, matching the other bool
        /// handlers.
        /// </summary>
        public bool onbeforedeactivate()
        {
            return (((this.m_onbeforedeactivateDelegate != null)
                        && this.m_onbeforedeactivateDelegate()) == true);
        }

        public bool onbeforeactivate()
        {
            return (((this.m_onbeforeactivateDelegate != null)
                        && this.m_onbeforeactivateDelegate()) == true);
        }

        public void onmove()
        {
            if ((this.m_onmoveDelegate != null))
            {
                this.m_onmoveDelegate();
            }
        }

        public bool oncontrolselect()
        {
            return (((this.m_oncontrolselectDelegate != null)
                        && this.m_oncontrolselectDelegate()) == true);
        }

        /// <summary>
        /// The delegate is invoked at most once per call, and only after the null check succeeds.
        /// </summary>
        public bool onmovestart()
        {
            return (((this.m_onmovestartDelegate != null)
                        && this.m_onmovestartDelegate()) == true);
        }

        public void onmoveend()
        {
            if ((this.m_onmoveendDelegate != null))
            {
                this.m_onmoveendDelegate();
            }
        }

        /// <summary>
        /// A delegate that throws stops this method before a value is returned, so no false default
        /// is produced in that case.
        /// </summary>
        public bool onresizestart()
        {
            return (((this.m_onresizestartDelegate != null)
                        && this.m_onresizestartDelegate()) == true);
        }

        public void onresizeend()
        {
            if ((this.m_onresizeendDelegate != null))
            {
                this.m_onresizeendDelegate();
            }
        }

        public void onmouseenter()
        {
            if ((this.m_onmouseenterDelegate != null))
            {
                this.m_onmouseenterDelegate();
            }
        }

        public void onmouseleave()
        {
            if ((this.m_onmouseleaveDelegate != null))
            {
                this.m_onmouseleaveDelegate();
            }
        }

        /// <summary>
        /// Bool handler; the delegate's return value passes back to the caller unchanged.
        /// </summary>
        public bool onmousewheel()
        {
            return (((this.m_onmousewheelDelegate != null)
                        && this.m_onmousewheelDelegate()) == true);
        }

        public void onactivate()
        {
            if ((this.m_onactivateDelegate != null))
            {
                this.m_onactivateDelegate();
            }
        }

        public void ondeactivate()
        {
            if ((this.m_ondeactivateDelegate != null))
            {
                this.m_ondeactivateDelegate();
            }
        }

        public void onfocusin()
        {
            if ((this.m_onfocusinDelegate != null))
            {
                this.m_onfocusinDelegate();
            }
        }

        public void onfocusout()
        {
            if ((this.m_onfocusoutDelegate != null))
            {
                this.m_onfocusoutDelegate();
            }
        }

        /// <summary>
        /// Void handler; the delegate's own outcome is not reported back, since the method returns
        /// nothing.
        /// </summary>
        public void onload()
        {
            if ((this.m_onloadDelegate != null))
            {
                this.m_onloadDelegate();
            }
        }

        public bool onhelp()
        {
            return (((this.m_onhelpDelegate != null)
                        && this.m_onhelpDelegate()) == true);
        }

        /// <summary>
        /// With no delegate, onclick returns false; once a delegate that returns true is assigned,
        /// the same call returns true.
        /// </summary>
        public bool onclick()
        {
            return (((this.m_onclickDelegate != null)
                        && this.m_onclickDelegate()) == true);
        }

        public bool ondblclick()
        {
            return (((this.m_ondblclickDelegate != null)
                        && this.m_ondblclickDelegate()) == true);
        }

        /// <summary>
        /// Bool handler; result follows the delegate, or false when the field is null.
        /// </summary>
        public bool onkeypress()
        {
            return (((this.m_onkeypressDelegate != null)
                        && this.m_onkeypressDelegate()) == true);
        }

        public void onkeydown()
        {
            if ((this.m_onkeydownDelegate != null))
            {
                this.m_onkeydownDelegate();
            }
        }

        public void onkeyup()
        {
            if ((this.m_onkeyupDelegate != null))
            {
                this.m_onkeyupDelegate();
            }
        }

        public void onmouseout()
        {
            if ((this.m_onmouseoutDelegate != null))
            {
                this.m_onmouseoutDelegate();
            }
        }

        public void onmouseover()
        {
            if ((this.m_onmouseoverDelegate != null))
            {
                this.m_onmouseoverDelegate();
            }
        }

        public void onmousemove()
        {
            if ((this.m_onmousemoveDelegate != null))
            {
                this.m_onmousemoveDelegate();
            }
        }

        public void onmousedown()
        {
            if ((this.m_onmousedownDelegate != null))
            {
                this.m_onmousedownDelegate();
            }
        }

        public void onmouseup()
        {
            if ((this.m_onmouseupDelegate != null))
            {
                this.m_onmouseupDelegate();
            }
        }

        /// <summary>
        /// The null check and the call read the same field, so the result comes from whichever
        /// delegate is assigned when the call is made.
        /// </summary>
        public bool onselectstart()
        {
            return (((this.m_onselectstartDelegate != null)
                        && this.m_onselectstartDelegate()) == true);
        }

        public void onfilterchange()
        {
            if ((this.m_onfilterchangeDelegate != null))
            {
                this.m_onfilterchangeDelegate();
            }
        }

        /// <summary>
        /// Bool handler; no subscriber means false and no side effects.
        /// </summary>
        public bool ondragstart()
        {
            return (((this.m_ondragstartDelegate != null)
                        && this.m_ondragstartDelegate()) == true);
        }

        public bool onbeforeupdate()
        {
            return (((this.m_onbeforeupdateDelegate != null)
                        && this.m_onbeforeupdateDelegate()) == true);
        }

        public void onafterupdate()
        {
            if ((this.m_onafterupdateDelegate != null))
            {
                this.m_onafterupdateDelegate();
            }
        }

        /// <summary>
        /// The delegate's result is returned as is; no other logic alters it.
        /// </summary>
        public bool onerrorupdate()
        {
            return (((this.m_onerrorupdateDelegate != null)
                        && this.m_onerrorupdateDelegate()) == true);
        }

        /// <summary>
        /// Bool handler; false is returned whenever the field is null.
        /// </summary>
        public bool onrowexit()
        {
            return (((this.m_onrowexitDelegate != null)
                        && this.m_onrowexitDelegate()) == true);
        }

        public void onrowenter()
        {
            if ((this.m_onrowenterDelegate != null))
            {
                this.m_onrowenterDelegate();
            }
        }

        public void ondatasetchanged()
        {
            if ((this.m_ondatasetchangedDelegate != null))
            {
                this.m_ondatasetchangedDelegate();
            }
        }

        public void ondataavailable()
        {
            if ((this.m_ondataavailableDelegate != null))
            {
                this.m_ondataavailableDelegate();
            }
        }

        public void ondatasetcomplete()
        {
            if ((this.m_ondatasetcompleteDelegate != null))
            {
                this.m_ondatasetcompleteDelegate();
            }
        }

        public void onlosecapture()
        {
            if ((this.m_onlosecaptureDelegate != null))
            {
                this.m_onlosecaptureDelegate();
            }
        }

        /// <summary>
        /// Void handler; repeated calls invoke the delegate once each, with no merging or filtering
        /// here.
        /// </summary>
        public void onpropertychange()
        {
            if ((this.m_onpropertychangeDelegate != null))
            {
                this.m_onpropertychangeDelegate();
            }
        }

        public void onscroll()
        {
            if ((this.m_onscrollDelegate != null))
            {
                this.m_onscrollDelegate();
            }
        }

        public void onfocus()
        {
            if ((this.m_onfocusDelegate != null))
            {
                this.m_onfocusDelegate();
            }
        }

        public void onblur()
        {
            if ((this.m_onblurDelegate != null))
            {
                this.m_onblurDelegate();
            }
        }

        public void onresize()
        {
            if ((this.m_onresizeDelegate != null))
            {
                this.m_onresizeDelegate();
            }
        }

        /// <summary>
        /// Bool handler with the same short-circuit rule: the delegate is not called when the field
        /// is null.
        /// </summary>
        public bool ondrag()
        {
            return (((this.m_ondragDelegate != null)
                        && this.m_ondragDelegate()) == true);
        }

        public void ondragend()
        {
            if ((this.m_ondragendDelegate != null))
            {
                this.m_ondragendDelegate();
            }
        }

        public bool ondragenter()
        {
            return (((this.m_ondragenterDelegate != null)
                        && this.m_ondragenterDelegate()) == true);
        }

        /// <summary>
        /// Last bool handler; like the others, it returns false when the field is null.
        /// </summary>
        public bool ondragover()
        {
            return (((this.m_ondragoverDelegate != null)
                        && this.m_ondragoverDelegate()) == true);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. The values assigned below are
        /// the defaults C# gives fields, so a new instance behaves as one with no subscribers.
        /// </summary>
        internal HTMLImgEvents_SinkHelper()
        {
            // m_dwCookie starts at 0; none of the handlers in this class reads it.
            this.m_dwCookie = 0;
            // While a delegate field is null, its void handler does nothing and its bool handler
            // returns false.
            m_onerrorDelegate = null;
            m_onabortDelegate = null;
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
            m_onloadDelegate = null;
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
            // After this final assignment every delegate field is null, so no event reaches
            // managed code until a field is set.
            m_ondragoverDelegate = null;
        }
    }
}
