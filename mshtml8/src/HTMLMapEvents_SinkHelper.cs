/*
 * Relays notifications for a map element's events to optional .NET delegates, one delegate field
 * per event. Every public method reads its own delegate field and calls it with no arguments when
 * it is set; when it is null, the call does nothing. Methods typed bool pass the handler's result
 * straight back to the caller and return false when no handler is set, so the caller always gets a
 * definite value. The internal constructor starts the object with m_dwCookie at zero and every
 * delegate unset, so no notification reaches user code until a delegate field is assigned.
 */
namespace mshtml8
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLMapEvents_SinkHelper
    {
        /// <summary>
        /// Void notifications have no result to report, so when no delegate is assigned the call
        /// has no effect at all.
        /// </summary>
        public void ondragleave()
        {
            // The null check keeps an unassigned handler from throwing NullReferenceException;
            // without it, every notification nobody subscribed to would fail inside the caller.
            if (this.m_ondragleaveDelegate != null)
            {
                this.m_ondragleaveDelegate();
            }
        }

        /// <summary>
        /// Bool notifications hand back the handler's answer unchanged: ondrop returns false while
        /// m_ondropDelegate is null, and returns true once an assigned handler returns true.
        /// </summary>
        public bool ondrop()
        {
            if (this.m_ondropDelegate == null)
            {
                // False is the fixed answer for an unhandled event, so callers cannot tell "no
                // handler" apart from "handler returned false".
                return false;
            }
            // The delegate takes no arguments, so this call carries no event data to the handler;
            // it only signals that the event fired and relays the handler's bool.
            return this.m_ondropDelegate();
        }

        /// <summary>
        /// Same shape as ondrop: with no handler the result is false, otherwise it is whatever
        /// m_onbeforecutDelegate returns.
        /// </summary>
        public bool onbeforecut()
        {
            if (this.m_onbeforecutDelegate == null)
            {
                return false;
            }
            return this.m_onbeforecutDelegate();
        }

        public bool oncut()
        {
            if (this.m_oncutDelegate == null)
            {
                return false;
            }
            return this.m_oncutDelegate();
        }

        /// <summary>
        /// The copy pair follows the cut pair exactly, so onbeforecopy and oncopy each report their
        /// own handler's result independently of each other.
        /// </summary>
        public bool onbeforecopy()
        {
            if (this.m_onbeforecopyDelegate == null)
            {
                return false;
            }
            return this.m_onbeforecopyDelegate();
        }

        public bool oncopy()
        {
            if (this.m_oncopyDelegate == null)
            {
                return false;
            }
            return this.m_oncopyDelegate();
        }

        /// <summary>
        /// Each method consults only its own field, so assigning m_onbeforepasteDelegate has no
        /// effect on what onpaste returns.
        /// </summary>
        public bool onbeforepaste()
        {
            if (this.m_onbeforepasteDelegate == null)
            {
                return false;
            }
            return this.m_onbeforepasteDelegate();
        }

        public bool onpaste()
        {
            if (this.m_onpasteDelegate == null)
            {
                return false;
            }
            return this.m_onpasteDelegate();
        }

        public bool oncontextmenu()
        {
            if (this.m_oncontextmenuDelegate == null)
            {
                return false;
            }
            return this.m_oncontextmenuDelegate();
        }

        /// <summary>
        /// The row and cell notifications below return nothing, so whatever their handlers compute
        /// never reaches the caller.
        /// </summary>
        public void onrowsdelete()
        {
            if (this.m_onrowsdeleteDelegate != null)
            {
                this.m_onrowsdeleteDelegate();
            }
        }

        public void onrowsinserted()
        {
            if (this.m_onrowsinsertedDelegate != null)
            {
                this.m_onrowsinsertedDelegate();
            }
        }

        public void oncellchange()
        {
            if (this.m_oncellchangeDelegate != null)
            {
                this.m_oncellchangeDelegate();
            }
        }

        /// <summary>
        /// Like every void method here, this is a plain forward: one field read, one call, no value
        /// returned.
        /// </summary>
        public void onreadystatechange()
        {
            if (this.m_onreadystatechangeDelegate != null)
            {
                this.m_onreadystatechangeDelegate();
            }
        }

        public void onbeforeeditfocus()
        {
            if (this.m_onbeforeeditfocusDelegate != null)
            {
                this.m_onbeforeeditfocusDelegate();
            }
        }

        public void onlayoutcomplete()
        {
            if (this.m_onlayoutcompleteDelegate != null)
            {
                this.m_onlayoutcompleteDelegate();
            }
        }

        public void onpage()
        {
            if (this.m_onpageDelegate != null)
            {
                this.m_onpageDelegate();
            }
        }

        /// <summary>
        /// The activation pair returns a bool while onactivate and ondeactivate further down are
        /// void, so only these two can pass a handler's answer back.
        /// </summary>
        public bool onbeforedeactivate()
        {
            if (this.m_onbeforedeactivateDelegate == null)
            {
                return false;
            }
            return this.m_onbeforedeactivateDelegate();
        }

        public bool onbeforeactivate()
        {
            if (this.m_onbeforeactivateDelegate == null)
            {
                return false;
            }
            return this.m_onbeforeactivateDelegate();
        }

        /// <summary>
        /// onmove is void while onmovestart is bool, so only the start of a move can have a result
        /// returned through this class.
        /// </summary>
        public void onmove()
        {
            if (this.m_onmoveDelegate != null)
            {
                this.m_onmoveDelegate();
            }
        }

        public bool oncontrolselect()
        {
            if (this.m_oncontrolselectDelegate == null)
            {
                return false;
            }
            return this.m_oncontrolselectDelegate();
        }

        /// <summary>
        /// Unset gives false; for example, with m_onmovestartDelegate null, onmovestart returns
        /// false even though onmoveend would simply do nothing.
        /// </summary>
        public bool onmovestart()
        {
            if (this.m_onmovestartDelegate == null)
            {
                return false;
            }
            return this.m_onmovestartDelegate();
        }

        public void onmoveend()
        {
            if (this.m_onmoveendDelegate != null)
            {
                this.m_onmoveendDelegate();
            }
        }

        /// <summary>
        /// onresizestart follows the same bool pattern as onmovestart, and onresizeend is void like
        /// onmoveend.
        /// </summary>
        public bool onresizestart()
        {
            if (this.m_onresizestartDelegate == null)
            {
                return false;
            }
            return this.m_onresizestartDelegate();
        }

        public void onresizeend()
        {
            if (this.m_onresizeendDelegate != null)
            {
                this.m_onresizeendDelegate();
            }
        }

        public void onmouseenter()
        {
            if (this.m_onmouseenterDelegate != null)
            {
                this.m_onmouseenterDelegate();
            }
        }

        public void onmouseleave()
        {
            if (this.m_onmouseleaveDelegate != null)
            {
                this.m_onmouseleaveDelegate();
            }
        }

        /// <summary>
        /// onmousewheel is the only bool among the mouse-enter, mouse-leave and wheel notifications
        /// in this group.
        /// </summary>
        public bool onmousewheel()
        {
            if (this.m_onmousewheelDelegate == null)
            {
                return false;
            }
            return this.m_onmousewheelDelegate();
        }

        public void onactivate()
        {
            if (this.m_onactivateDelegate != null)
            {
                this.m_onactivateDelegate();
            }
        }

        public void ondeactivate()
        {
            if (this.m_ondeactivateDelegate != null)
            {
                this.m_ondeactivateDelegate();
            }
        }

        /// <summary>
        /// The focus-in and focus-out pair is void, unlike onbeforedeactivate and onbeforeactivate
        /// above.
        /// </summary>
        public void onfocusin()
        {
            if (this.m_onfocusinDelegate != null)
            {
                this.m_onfocusinDelegate();
            }
        }

        public void onfocusout()
        {
            if (this.m_onfocusoutDelegate != null)
            {
                this.m_onfocusoutDelegate();
            }
        }

        /// <summary>
        /// From here the bool methods onhelp, onclick, ondblclick and onkeypress each return false
        /// with no handler and the handler's value otherwise.
        /// </summary>
        public bool onhelp()
        {
            if (this.m_onhelpDelegate == null)
            {
                return false;
            }
            return this.m_onhelpDelegate();
        }

        public bool onclick()
        {
            if (this.m_onclickDelegate == null)
            {
                return false;
            }
            return this.m_onclickDelegate();
        }

        public bool ondblclick()
        {
            if (this.m_ondblclickDelegate == null)
            {
                return false;
            }
            return this.m_ondblclickDelegate();
        }

        /// <summary>
        /// onkeypress returns a bool, but onkeydown and onkeyup below are void, so only key presses
        /// can report a handler's result to the caller.
        /// </summary>
        public bool onkeypress()
        {
            if (this.m_onkeypressDelegate == null)
            {
                return false;
            }
            return this.m_onkeypressDelegate();
        }

        public void onkeydown()
        {
            if (this.m_onkeydownDelegate != null)
            {
                this.m_onkeydownDelegate();
            }
        }

        public void onkeyup()
        {
            if (this.m_onkeyupDelegate != null)
            {
                this.m_onkeyupDelegate();
            }
        }

        /// <summary>
        /// The mouse movement and button notifications in this run are all void, so they only
        /// trigger their handlers.
        /// </summary>
        public void onmouseout()
        {
            if (this.m_onmouseoutDelegate != null)
            {
                this.m_onmouseoutDelegate();
            }
        }

        public void onmouseover()
        {
            if (this.m_onmouseoverDelegate != null)
            {
                this.m_onmouseoverDelegate();
            }
        }

        public void onmousemove()
        {
            if (this.m_onmousemoveDelegate != null)
            {
                this.m_onmousemoveDelegate();
            }
        }

        public void onmousedown()
        {
            if (this.m_onmousedownDelegate != null)
            {
                this.m_onmousedownDelegate();
            }
        }

        public void onmouseup()
        {
            if (this.m_onmouseupDelegate != null)
            {
                this.m_onmouseupDelegate();
            }
        }

        /// <summary>
        /// onselectstart returns the handler's bool, or false when m_onselectstartDelegate is null.
        /// </summary>
        public bool onselectstart()
        {
            if (this.m_onselectstartDelegate == null)
            {
                return false;
            }
            return this.m_onselectstartDelegate();
        }

        public void onfilterchange()
        {
            if (this.m_onfilterchangeDelegate != null)
            {
                this.m_onfilterchangeDelegate();
            }
        }

        /// <summary>
        /// ondragstart starts the drag family; ondrag, ondragenter and ondragover at the end of the
        /// class are bool too, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondragstart()
        {
            if (this.m_ondragstartDelegate == null)
            {
                return false;
            }
            return this.m_ondragstartDelegate();
        }

        /// <summary>
        /// onbeforeupdate and onerrorupdate return a bool, while onafterupdate between them is
        /// void.
        /// </summary>
        public bool onbeforeupdate()
        {
            if (this.m_onbeforeupdateDelegate == null)
            {
                return false;
            }
            return this.m_onbeforeupdateDelegate();
        }

        public void onafterupdate()
        {
            if (this.m_onafterupdateDelegate != null)
            {
                this.m_onafterupdateDelegate();
            }
        }

        public bool onerrorupdate()
        {
            if (this.m_onerrorupdateDelegate == null)
            {
                return false;
            }
            return this.m_onerrorupdateDelegate();
        }

        /// <summary>
        /// onrowexit is bool but onrowenter is void, so only leaving a row can pass a handler's
        /// answer back.
        /// </summary>
        public bool onrowexit()
        {
            if (this.m_onrowexitDelegate == null)
            {
                return false;
            }
            return this.m_onrowexitDelegate();
        }

        public void onrowenter()
        {
            if (this.m_onrowenterDelegate != null)
            {
                this.m_onrowenterDelegate();
            }
        }

        /// <summary>
        /// The three data-set notifications are void, so each just runs its handler when one is
        /// set.
        /// </summary>
        public void ondatasetchanged()
        {
            if (this.m_ondatasetchangedDelegate != null)
            {
                this.m_ondatasetchangedDelegate();
            }
        }

        public void ondataavailable()
        {
            if (this.m_ondataavailableDelegate != null)
            {
                this.m_ondataavailableDelegate();
            }
        }

        public void ondatasetcomplete()
        {
            if (this.m_ondatasetcompleteDelegate != null)
            {
                this.m_ondatasetcompleteDelegate();
            }
        }

        public void onlosecapture()
        {
            if (this.m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate();
            }
        }

        /// <summary>
        /// onpropertychange, like the scroll, focus, blur and resize notifications after it,
        /// discards nothing because it has no return value.
        /// </summary>
        public void onpropertychange()
        {
            if (this.m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate();
            }
        }

        public void onscroll()
        {
            if (this.m_onscrollDelegate != null)
            {
                this.m_onscrollDelegate();
            }
        }

        public void onfocus()
        {
            if (this.m_onfocusDelegate != null)
            {
                this.m_onfocusDelegate();
            }
        }

        public void onblur()
        {
            if (this.m_onblurDelegate != null)
            {
                this.m_onblurDelegate();
            }
        }

        public void onresize()
        {
            if (this.m_onresizeDelegate != null)
            {
                this.m_onresizeDelegate();
            }
        }

        /// <summary>
        /// ondrag returns false when unset; with a handler, its result is passed back unchanged on
        /// every call.
        /// </summary>
        public bool ondrag()
        {
            if (this.m_ondragDelegate == null)
            {
                return false;
            }
            return this.m_ondragDelegate();
        }

        public void ondragend()
        {
            if (this.m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate();
            }
        }

        /// <summary>
        /// ondragenter and ondragover follow the same bool rule: false with no handler, otherwise
        /// the handler's own result.
        /// </summary>
        public bool ondragenter()
        {
            if (this.m_ondragenterDelegate == null)
            {
                return false;
            }
            return this.m_ondragenterDelegate();
        }

        public bool ondragover()
        {
            if (this.m_ondragoverDelegate == null)
            {
                return false;
            }
            return this.m_ondragoverDelegate();
        }

        /// <summary>
        /// Internal, so only code in the same assembly can create an instance; a new instance calls
        /// nothing until its delegate fields are assigned.
        /// </summary>
        internal HTMLMapEvents_SinkHelper()
        {
            // m_dwCookie starts at zero on every new instance.
            this.m_dwCookie = 0;
            // Fields already default to null, but clearing each one explicitly makes the starting
            // state visible: every void method is a no-op and every bool method returns false.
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
            // A new event added to this class needs both a forwarding method above and a matching
            // reset line here to keep that starting state.
            this.m_ondragoverDelegate = null;
        }
    }
}
