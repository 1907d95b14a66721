/*
 * Receives the anchor event callbacks and passes each one to a delegate field held by the class,
 * so .NET code can react to an event by assigning one field instead of implementing the whole
 * interface. Each interface method checks its own field and calls the delegate only when the field
 * is set. Methods returning bool hand the delegate's result back to the caller and return false
 * when no delegate is present. Void methods do nothing in that case. The internal constructor
 * zeroes the cookie field and nulls the handler fields, so a new instance ignores events until a
 * delegate is assigned.
 */
namespace mshtml8
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLAnchorEvents_SinkHelper : HTMLAnchorEvents
    {
        #region HTMLAnchorEvents Members

        /// <summary>
        /// When no delegate is assigned the call returns at once, so an event that nobody
        /// subscribed to is dropped here and is not forwarded anywhere else.
        /// </summary>
        public void ondragleave()
        {
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate();
            }
        }

        /// <summary>
        /// The delegate's bool is passed back unchanged to whoever raised the event. For example, a
        /// delegate that returns true makes ondrop return true, and once the field is null again
        /// the same call returns false.
        /// </summary>
        public bool ondrop()
        {
            if (m_ondropDelegate != null)
            {
                return m_ondropDelegate();
            }

            return false;
        }

        /// <summary>
        /// The before and after variants of cut, copy and paste read separate fields, so assigning
        /// only m_oncutDelegate leaves onbeforecut returning false while oncut returns whatever
        /// that delegate gives.
        /// </summary>
        public bool onbeforecut()
        {
            if (m_onbeforecutDelegate != null)
            {
                return m_onbeforecutDelegate();
            }

            return false;
        }

        public bool oncut()
        {
            if (m_oncutDelegate != null)
            {
                return m_oncutDelegate();
            }

            return false;
        }

        /// <summary>
        /// This follows the same null check and pass-through as onbeforecut. Only the field
        /// consulted differs.
        /// </summary>
        public bool onbeforecopy()
        {
            if (m_onbeforecopyDelegate != null)
            {
                return m_onbeforecopyDelegate();
            }

            return false;
        }

        public bool oncopy()
        {
            if (m_oncopyDelegate != null)
            {
                return m_oncopyDelegate();
            }

            return false;
        }

        /// <summary>
        /// With no paste delegates set, both onbeforepaste and onpaste report false.
        /// </summary>
        public bool onbeforepaste()
        {
            if (m_onbeforepasteDelegate != null)
            {
                return m_onbeforepasteDelegate();
            }

            return false;
        }

        public bool onpaste()
        {
            if (m_onpasteDelegate != null)
            {
                return m_onpasteDelegate();
            }

            return false;
        }

        /// <summary>
        /// A handler returning false and an unassigned handler produce the same result, so the
        /// caller cannot tell the two cases apart from the return value.
        /// </summary>
        public bool oncontextmenu()
        {
            if (m_oncontextmenuDelegate != null)
            {
                return m_oncontextmenuDelegate();
            }

            return false;
        }

        /// <summary>
        /// This is a void callback, so any value computed inside the delegate has no way back to
        /// the caller through this method.
        /// </summary>
        public void onrowsdelete()
        {
            if (m_onrowsdeleteDelegate != null)
            {
                m_onrowsdeleteDelegate();
            }
        }

        public void onrowsinserted()
        {
            if (m_onrowsinsertedDelegate != null)
            {
                m_onrowsinsertedDelegate();
            }
        }

        public void oncellchange()
        {
            if (m_oncellchangeDelegate != null)
            {
                m_oncellchangeDelegate();
            }
        }

        /// <summary>
        /// The delegate runs on whatever thread the caller uses to invoke this method. Nothing in
        /// this class marshals or queues the call.
        /// </summary>
        public void onreadystatechange()
        {
            if (m_onreadystatechangeDelegate != null)
            {
                m_onreadystatechangeDelegate();
            }
        }

        public void onbeforeeditfocus()
        {
            if (m_onbeforeeditfocusDelegate != null)
            {
                m_onbeforeeditfocusDelegate();
            }
        }

        public void onlayoutcomplete()
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                m_onlayoutcompleteDelegate();
            }
        }

        public void onpage()
        {
            if (m_onpageDelegate != null)
            {
                m_onpageDelegate();
            }
        }

        /// <summary>
        /// Activation is split into bool before callbacks and void onactivate and ondeactivate
        /// callbacks. Only the before callbacks can send a result back.
        /// </summary>
        public bool onbeforedeactivate()
        {
            if (m_onbeforedeactivateDelegate != null)
            {
                return m_onbeforedeactivateDelegate();
            }

            return false;
        }

        public bool onbeforeactivate()
        {
            if (m_onbeforeactivateDelegate != null)
            {
                return m_onbeforeactivateDelegate();
            }

            return false;
        }

        /// <summary>
        /// The three move callbacks differ in shape. onmove and onmoveend return nothing, while
        /// onmovestart returns its delegate's bool or false.
        /// </summary>
        public void onmove()
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate();
            }
        }

        public bool oncontrolselect()
        {
            if (m_oncontrolselectDelegate != null)
            {
                return m_oncontrolselectDelegate();
            }

            return false;
        }

        /// <summary>
        /// The default result is false when m_onmovestartDelegate is null, the same default used by
        /// every bool method in this class.
        /// </summary>
        public bool onmovestart()
        {
            if (m_onmovestartDelegate != null)
            {
                return m_onmovestartDelegate();
            }

            return false;
        }

        public void onmoveend()
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate();
            }
        }

        /// <summary>
        /// Resize start reports a value but resize end does not, which matches the pattern of the
        /// move callbacks above.
        /// </summary>
        public bool onresizestart()
        {
            if (m_onresizestartDelegate != null)
            {
                return m_onresizestartDelegate();
            }

            return false;
        }

        public void onresizeend()
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate();
            }
        }

        /// <summary>
        /// The enter and leave callbacks are independent. Assigning one does not enable the other.
        /// </summary>
        public void onmouseenter()
        {
            if (m_onmouseenterDelegate != null)
            {
                m_onmouseenterDelegate();
            }
        }

        public void onmouseleave()
        {
            if (m_onmouseleaveDelegate != null)
            {
                m_onmouseleaveDelegate();
            }
        }

        /// <summary>
        /// The wheel callback is the only mouse-pointer event here that returns a value. The enter,
        /// leave, over, out, move, down and up callbacks are all void.
        /// </summary>
        public bool onmousewheel()
        {
            if (m_onmousewheelDelegate != null)
            {
                return m_onmousewheelDelegate();
            }

            return false;
        }

        public void onactivate()
        {
            if (m_onactivateDelegate != null)
            {
                m_onactivateDelegate();
            }
        }

        public void ondeactivate()
        {
            if (m_ondeactivateDelegate != null)
            {
                m_ondeactivateDelegate();
            }
        }

        public void onfocusin()
        {
            if (m_onfocusinDelegate != null)
            {
                m_onfocusinDelegate();
            }
        }

        public void onfocusout()
        {
            if (m_onfocusoutDelegate != null)
            {
                m_onfocusoutDelegate();
            }
        }

        /// <summary>
        /// The delegate result is returned as is, with no inversion or logging, so its meaning to
        /// the caller is exactly what the delegate decides.
        /// </summary>
        public bool onhelp()
        {
            if (m_onhelpDelegate != null)
            {
                return m_onhelpDelegate();
            }

            return false;
        }

        /// <summary>
        /// onclick and ondblclick use separate fields. A click handler alone gives false for double
        /// clicks.
        /// </summary>
        public bool onclick()
        {
            if (m_onclickDelegate != null)
            {
                return m_onclickDelegate();
            }

            return false;
        }

        public bool ondblclick()
        {
            if (m_ondblclickDelegate != null)
            {
                return m_ondblclickDelegate();
            }

            return false;
        }

        /// <summary>
        /// Among the key callbacks only onkeypress returns a bool. onkeydown and onkeyup invoke
        /// their delegates and discard nothing, since those delegates return no value.
        /// </summary>
        public bool onkeypress()
        {
            if (m_onkeypressDelegate != null)
            {
                return m_onkeypressDelegate();
            }

            return false;
        }

        public void onkeydown()
        {
            if (m_onkeydownDelegate != null)
            {
                m_onkeydownDelegate();
            }
        }

        public void onkeyup()
        {
            if (m_onkeyupDelegate != null)
            {
                m_onkeyupDelegate();
            }
        }

        /// <summary>
        /// Each mouse callback from here to onmouseup forwards with no arguments, so a delegate
        /// gets no event details from this class.
        /// </summary>
        public void onmouseout()
        {
            if (m_onmouseoutDelegate != null)
            {
                m_onmouseoutDelegate();
            }
        }

        public void onmouseover()
        {
            if (m_onmouseoverDelegate != null)
            {
                m_onmouseoverDelegate();
            }
        }

        public void onmousemove()
        {
            if (m_onmousemoveDelegate != null)
            {
                m_onmousemoveDelegate();
            }
        }

        public void onmousedown()
        {
            if (m_onmousedownDelegate != null)
            {
                m_onmousedownDelegate();
            }
        }

        public void onmouseup()
        {
            if (m_onmouseupDelegate != null)
            {
                m_onmouseupDelegate();
            }
        }

        /// <summary>
        /// If m_onselectstartDelegate is unset the result is false, so leaving the field empty and
        /// explicitly returning false look the same to the caller.
        /// </summary>
        public bool onselectstart()
        {
            if (m_onselectstartDelegate != null)
            {
                return m_onselectstartDelegate();
            }

            return false;
        }

        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate();
            }
        }

        /// <summary>
        /// The drag-start result comes straight from the delegate. The other drag callbacks below
        /// follow the same rule for bool methods.
        /// </summary>
        public bool ondragstart()
        {
            if (m_ondragstartDelegate != null)
            {
                return m_ondragstartDelegate();
            }

            return false;
        }

        /// <summary>
        /// The update group mixes bool callbacks (before and error) with a void after callback.
        /// </summary>
        public bool onbeforeupdate()
        {
            if (m_onbeforeupdateDelegate != null)
            {
                return m_onbeforeupdateDelegate();
            }

            return false;
        }

        public void onafterupdate()
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate();
            }
        }

        public bool onerrorupdate()
        {
            if (m_onerrorupdateDelegate != null)
            {
                return m_onerrorupdateDelegate();
            }

            return false;
        }

        /// <summary>
        /// Row exit returns a value while row enter does not, so only the exit delegate's answer
        /// reaches the caller.
        /// </summary>
        public bool onrowexit()
        {
            if (m_onrowexitDelegate != null)
            {
                return m_onrowexitDelegate();
            }

            return false;
        }

        public void onrowenter()
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate();
            }
        }

        /// <summary>
        /// The three data callbacks are void and independent. Each runs its delegate only when its
        /// own field is set.
        /// </summary>
        public void ondatasetchanged()
        {
            if (m_ondatasetchangedDelegate != null)
            {
                m_ondatasetchangedDelegate();
            }
        }

        public void ondataavailable()
        {
            if (m_ondataavailableDelegate != null)
            {
                m_ondataavailableDelegate();
            }
        }

        public void ondatasetcomplete()
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                m_ondatasetcompleteDelegate();
            }
        }

        public void onlosecapture()
        {
            if (m_onlosecaptureDelegate != null)
            {
                m_onlosecaptureDelegate();
            }
        }

        /// <summary>
        /// No property name or value is passed to the delegate. It only learns that the callback
        /// fired.
        /// </summary>
        public void onpropertychange()
        {
            if (m_onpropertychangeDelegate != null)
            {
                m_onpropertychangeDelegate();
            }
        }

        public void onscroll()
        {
            if (m_onscrollDelegate != null)
            {
                m_onscrollDelegate();
            }
        }

        public void onfocus()
        {
            if (m_onfocusDelegate != null)
            {
                m_onfocusDelegate();
            }
        }

        public void onblur()
        {
            if (m_onblurDelegate != null)
            {
                m_onblurDelegate();
            }
        }

        public void onresize()
        {
            if (m_onresizeDelegate != null)
            {
                m_onresizeDelegate();
            }
        }

        /// <summary>
        /// ondrag, ondragenter and ondragover return the delegate's bool or false, while ondragend,
        /// like ondragleave at the top, is void.
        /// </summary>
        public bool ondrag()
        {
            if (m_ondragDelegate != null)
            {
                return m_ondragDelegate();
            }

            return false;
        }

        public void ondragend()
        {
            if (m_ondragendDelegate != null)
            {
                m_ondragendDelegate();
            }
        }

        public bool ondragenter()
        {
            if (m_ondragenterDelegate != null)
            {
                return m_ondragenterDelegate();
            }

            return false;
        }

        /// <summary>
        /// This is the last interface method and follows the same check-then-call shape.
        /// </summary>
        public bool ondragover()
        {
            if (m_ondragoverDelegate != null)
            {
                return m_ondragoverDelegate();
            }

            return false;
        }
        #endregion

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a helper. Its
        /// instances start with no handlers attached.
        /// </summary>
        internal HTMLAnchorEvents_SinkHelper()
        {
            // The cookie starts at zero before any handler is set.
            m_dwCookie = 0;
            // Starting each handler at null means every bool callback returns false and every void
            // callback is a no-op until a delegate is assigned.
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
            // After this assignment the helper is fully reset. Reassigning any field later changes
            // behaviour for that one event only.
            m_ondragoverDelegate = null;
        }

    }
}
