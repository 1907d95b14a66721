/*
 * Forwards each named event call to an optional delegate field, so a caller that has assigned a
 * delegate gets the notification, and a caller that left the field null gets a silent no-op. The
 * handlers come in two shapes. Void handlers invoke their delegate only when it is set. Bool
 * handlers start retVal at false and replace it with whatever the delegate returns. The internal
 * constructor clears the cookie and every delegate field, so until a delegate is assigned, every
 * void handler does nothing and every bool handler answers false. The class attributes tell COM
 * interop to generate no class interface and to mark the type hidden in a type library.
 */
namespace mshtml9 {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLButtonElementEvents_SinkHelper {
        /// <summary>
        /// This is the void handler pattern: it reads the delegate field and invokes it only when
        /// it is non-null. With no delegate the call returns with no effect, and an exception
        /// thrown by the delegate propagates out to whoever called ondragleave.
        /// </summary>
        public void ondragleave()
        {
            if ((this.m_ondragleaveDelegate != null))
            {
                this.m_ondragleaveDelegate();
                return;
            }
        }

        /// <summary>
        /// This is the bool handler pattern: retVal starts as false, so an unassigned delegate
        /// yields false. When a delegate is set, its own result replaces the default. For example,
        /// a delegate returning true makes ondrop return true.
        /// </summary>
        public bool ondrop()
        {
            bool retVal = false;
            if ((this.m_ondropDelegate != null))
            {
                // If the delegate combines several methods, C# invokes them in order and this
                // assignment receives only the last method's return value; the earlier results are
                // discarded.
                retVal = this.m_ondropDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// A false result comes back both when no delegate is set and when the delegate itself
        /// returns false, so a caller cannot tell those two cases apart from the return value
        /// alone.
        /// </summary>
        public bool onbeforecut()
        {
            bool retVal = false;
            if ((this.m_onbeforecutDelegate != null))
            {
                retVal = this.m_onbeforecutDelegate();
            }
            return retVal;
        }

        public bool oncut()
        {
            bool retVal = false;
            if ((this.m_oncutDelegate != null))
            {
                retVal = this.m_oncutDelegate();
            }
            return retVal;
        }

        public bool onbeforecopy()
        {
            // retVal is declared before the null test because the method must return a value on
            // every path, including the path where the delegate field is null.
            bool retVal = false;
            if ((this.m_onbeforecopyDelegate != null))
            {
                retVal = this.m_onbeforecopyDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// oncopy follows the same shape as onbeforecopy above, but it reads its own field.
        /// Assigning a delegate to one of the pair has no effect on what the other returns.
        /// </summary>
        public bool oncopy()
        {
            bool retVal = false;
            if ((this.m_oncopyDelegate != null))
            {
                retVal = this.m_oncopyDelegate();
            }
            return retVal;
        }

        public bool onbeforepaste()
        {
            bool retVal = false;
            if ((this.m_onbeforepasteDelegate != null))
            {
                retVal = this.m_onbeforepasteDelegate();
            }
            return retVal;
        }

        public bool onpaste()
        {
            bool retVal = false;
            if ((this.m_onpasteDelegate != null))
            {
                retVal = this.m_onpasteDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// Nothing here inspects or adjusts the delegate's answer. Whatever bool it returns passes
        /// straight back out of oncontextmenu unchanged.
        /// </summary>
        public bool oncontextmenu()
        {
            bool retVal = false;
            if ((this.m_oncontextmenuDelegate != null))
            {
                retVal = this.m_oncontextmenuDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// Void handlers carry no result back, so a delegate attached here cannot report an outcome
        /// through this call's return.
        /// </summary>
        public void onrowsdelete()
        {
            if ((this.m_onrowsdeleteDelegate != null))
            {
                this.m_onrowsdeleteDelegate();
                return;
            }
        }

        public void onrowsinserted()
        {
            if ((this.m_onrowsinsertedDelegate != null))
            {
                this.m_onrowsinsertedDelegate();
                return;
            }
        }

        public void oncellchange()
        {
            if ((this.m_oncellchangeDelegate != null))
            {
                this.m_oncellchangeDelegate();
                return;
            }
        }

        /// <summary>
        /// The handler takes no arguments, so the delegate receives no event details from this
        /// call; it only learns that the notification occurred.
        /// </summary>
        public void onreadystatechange()
        {
            if ((this.m_onreadystatechangeDelegate != null))
            {
                this.m_onreadystatechangeDelegate();
                return;
            }
        }

        public void onbeforeeditfocus()
        {
            if ((this.m_onbeforeeditfocusDelegate != null))
            {
                this.m_onbeforeeditfocusDelegate();
                return;
            }
        }

        public void onlayoutcomplete()
        {
            if ((this.m_onlayoutcompleteDelegate != null))
            {
                this.m_onlayoutcompleteDelegate();
                return;
            }
        }

        public void onpage()
        {
            if ((this.m_onpageDelegate != null))
            {
                this.m_onpageDelegate();
                return;
            }
        }

        /// <summary>
        /// Like the other handlers whose names begin with onbefore, this one returns a bool. It
        /// gives false unless a delegate supplies a different answer.
        /// </summary>
        public bool onbeforedeactivate()
        {
            bool retVal = false;
            if ((this.m_onbeforedeactivateDelegate != null))
            {
                retVal = this.m_onbeforedeactivateDelegate();
            }
            return retVal;
        }

        public bool onbeforeactivate()
        {
            bool retVal = false;
            if ((this.m_onbeforeactivateDelegate != null))
            {
                retVal = this.m_onbeforeactivateDelegate();
            }
            return retVal;
        }

        public void onmove()
        {
            if ((this.m_onmoveDelegate != null))
            {
                this.m_onmoveDelegate();
                return;
            }
        }

        /// <summary>
        /// With a delegate returning true, oncontrolselect returns true; with none assigned, it
        /// returns false.
        /// </summary>
        public bool oncontrolselect()
        {
            bool retVal = false;
            if ((this.m_oncontrolselectDelegate != null))
            {
                retVal = this.m_oncontrolselectDelegate();
            }
            return retVal;
        }

        public bool onmovestart()
        {
            bool retVal = false;
            if ((this.m_onmovestartDelegate != null))
            {
                retVal = this.m_onmovestartDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// onmoveend reads its own field, independent of onmovestart's, so attaching only a start
        /// delegate leaves this call a no-op.
        /// </summary>
        public void onmoveend()
        {
            if ((this.m_onmoveendDelegate != null))
            {
                this.m_onmoveendDelegate();
                return;
            }
        }

        public bool onresizestart()
        {
            bool retVal = false;
            if ((this.m_onresizestartDelegate != null))
            {
                retVal = this.m_onresizestartDelegate();
            }
            return retVal;
        }

        public void onresizeend()
        {
            if ((this.m_onresizeendDelegate != null))
            {
                this.m_onresizeendDelegate();
                return;
            }
        }

        public void onmouseenter()
        {
            if ((this.m_onmouseenterDelegate != null))
            {
                this.m_onmouseenterDelegate();
                return;
            }
        }

        public void onmouseleave()
        {
            if ((this.m_onmouseleaveDelegate != null))
            {
                this.m_onmouseleaveDelegate();
                return;
            }
        }

        /// <summary>
        /// Same default-false rule as the other bool handlers: if m_onmousewheelDelegate is null,
        /// the method returns false without invoking anything.
        /// </summary>
        public bool onmousewheel()
        {
            bool retVal = false;
            if ((this.m_onmousewheelDelegate != null))
            {
                retVal = this.m_onmousewheelDelegate();
            }
            return retVal;
        }

        public void onactivate()
        {
            if ((this.m_onactivateDelegate != null))
            {
                this.m_onactivateDelegate();
                return;
            }
        }

        public void ondeactivate()
        {
            if ((this.m_ondeactivateDelegate != null))
            {
                this.m_ondeactivateDelegate();
                return;
            }
        }

        public void onfocusin()
        {
            if ((this.m_onfocusinDelegate != null))
            {
                this.m_onfocusinDelegate();
                return;
            }
        }

        public void onfocusout()
        {
            if ((this.m_onfocusoutDelegate != null))
            {
                this.m_onfocusoutDelegate();
                return;
            }
        }

        public bool onhelp()
        {
            bool retVal = false;
            if ((this.m_onhelpDelegate != null))
            {
                retVal = this.m_onhelpDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// Worked case: if m_onclickDelegate is null, retVal stays false and onclick returns false.
        /// If it points at a method returning true, retVal becomes true and that value is returned.
        /// </summary>
        public bool onclick()
        {
            bool retVal = false;
            if ((this.m_onclickDelegate != null))
            {
                retVal = this.m_onclickDelegate();
            }
            return retVal;
        }

        public bool ondblclick()
        {
            bool retVal = false;
            if ((this.m_ondblclickDelegate != null))
            {
                retVal = this.m_ondblclickDelegate();
            }
            return retVal;
        }

        public bool onkeypress()
        {
            bool retVal = false;
            if ((this.m_onkeypressDelegate != null))
            {
                retVal = this.m_onkeypressDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// Unlike onkeypress above, this handler returns void, so a delegate attached here has no
        /// way to send a value back through the call.
        /// </summary>
        public void onkeydown()
        {
            if ((this.m_onkeydownDelegate != null))
            {
                this.m_onkeydownDelegate();
                return;
            }
        }

        public void onkeyup()
        {
            if ((this.m_onkeyupDelegate != null))
            {
                this.m_onkeyupDelegate();
                return;
            }
        }

        public void onmouseout()
        {
            if ((this.m_onmouseoutDelegate != null))
            {
                this.m_onmouseoutDelegate();
                return;
            }
        }

        public void onmouseover()
        {
            if ((this.m_onmouseoverDelegate != null))
            {
                this.m_onmouseoverDelegate();
                return;
            }
        }

        /// <summary>
        /// Every void handler re-reads its field at the moment of the call. A delegate assigned
        /// after construction therefore takes effect on the next call without any further setup.
        /// </summary>
        public void onmousemove()
        {
            if ((this.m_onmousemoveDelegate != null))
            {
                this.m_onmousemoveDelegate();
                return;
            }
        }

        public void onmousedown()
        {
            if ((this.m_onmousedownDelegate != null))
            {
                this.m_onmousedownDelegate();
                return;
            }
        }

        public void onmouseup()
        {
            if ((this.m_onmouseupDelegate != null))
            {
                this.m_onmouseupDelegate();
                return;
            }
        }

        /// <summary>
        /// onselectstart reports the delegate's answer directly, so the caller sees false both
        /// before any delegate is attached and when the delegate declines.
        /// </summary>
        public bool onselectstart()
        {
            bool retVal = false;
            if ((this.m_onselectstartDelegate != null))
            {
                retVal = this.m_onselectstartDelegate();
            }
            return retVal;
        }

        public void onfilterchange()
        {
            if ((this.m_onfilterchangeDelegate != null))
            {
                this.m_onfilterchangeDelegate();
                return;
            }
        }

        public bool ondragstart()
        {
            bool retVal = false;
            if ((this.m_ondragstartDelegate != null))
            {
                retVal = this.m_ondragstartDelegate();
            }
            return retVal;
        }

        public bool onbeforeupdate()
        {
            bool retVal = false;
            if ((this.m_onbeforeupdateDelegate != null))
            {
                retVal = this.m_onbeforeupdateDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// onafterupdate is void while its neighbours onbeforeupdate and onerrorupdate return bool.
        /// Attaching a delegate of the wrong shape to one of them fails when that delegate is
        /// assigned, not when this handler is called.
        /// </summary>
        public void onafterupdate()
        {
            if ((this.m_onafterupdateDelegate != null))
            {
                this.m_onafterupdateDelegate();
                return;
            }
        }

        /// <summary>
        /// onerrorupdate returns false by default. If it returned true, that would have to come
        /// from m_onerrorupdateDelegate itself.
        /// </summary>
        public bool onerrorupdate()
        {
            bool retVal = false;
            if ((this.m_onerrorupdateDelegate != null))
            {
                retVal = this.m_onerrorupdateDelegate();
            }
            return retVal;
        }

        public bool onrowexit()
        {
            bool retVal = false;
            if ((this.m_onrowexitDelegate != null))
            {
                retVal = this.m_onrowexitDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// onrowenter only forwards the call. Unlike onrowexit just above, it has no return value
        /// that could carry a decision back.
        /// </summary>
        public void onrowenter()
        {
            if ((this.m_onrowenterDelegate != null))
            {
                this.m_onrowenterDelegate();
                return;
            }
        }

        public void ondatasetchanged()
        {
            if ((this.m_ondatasetchangedDelegate != null))
            {
                this.m_ondatasetchangedDelegate();
                return;
            }
        }

        public void ondataavailable()
        {
            if ((this.m_ondataavailableDelegate != null))
            {
                this.m_ondataavailableDelegate();
                return;
            }
        }

        public void ondatasetcomplete()
        {
            if ((this.m_ondatasetcompleteDelegate != null))
            {
                this.m_ondatasetcompleteDelegate();
                return;
            }
        }

        public void onlosecapture()
        {
            if ((this.m_onlosecaptureDelegate != null))
            {
                this.m_onlosecaptureDelegate();
                return;
            }
        }

        /// <summary>
        /// The field is read once for the null test and again for the invocation. The call goes to
        /// whatever delegate the field holds at the second read.
        /// </summary>
        public void onpropertychange()
        {
            if ((this.m_onpropertychangeDelegate != null))
            {
                this.m_onpropertychangeDelegate();
                return;
            }
        }

        public void onscroll()
        {
            if ((this.m_onscrollDelegate != null))
            {
                this.m_onscrollDelegate();
                return;
            }
        }

        public void onfocus()
        {
            if ((this.m_onfocusDelegate != null))
            {
                this.m_onfocusDelegate();
                return;
            }
        }

        public void onblur()
        {
            if ((this.m_onblurDelegate != null))
            {
                this.m_onblurDelegate();
                return;
            }
        }

        public void onresize()
        {
            if ((this.m_onresizeDelegate != null))
            {
                this.m_onresizeDelegate();
                return;
            }
        }

        /// <summary>
        /// ondrag returns false unless m_ondragDelegate is set, in which case the delegate's bool
        /// is returned as is.
        /// </summary>
        public bool ondrag()
        {
            bool retVal = false;
            if ((this.m_ondragDelegate != null))
            {
                retVal = this.m_ondragDelegate();
            }
            return retVal;
        }

        public void ondragend()
        {
            if ((this.m_ondragendDelegate != null))
            {
                this.m_ondragendDelegate();
                return;
            }
        }

        /// <summary>
        /// ondragenter and ondragover each keep a separate delegate. Setting one leaves the other
        /// returning false.
        /// </summary>
        public bool ondragenter()
        {
            bool retVal = false;
            if ((this.m_ondragenterDelegate != null))
            {
                retVal = this.m_ondragenterDelegate();
            }
            return retVal;
        }

        public bool ondragover()
        {
            bool retVal = false;
            if ((this.m_ondragoverDelegate != null))
            {
                retVal = this.m_ondragoverDelegate();
            }
            return retVal;
        }

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a helper. Each
        /// new instance starts with no delegates attached.
        /// </summary>
        internal HTMLButtonElementEvents_SinkHelper() {
            // m_dwCookie is set to 0 here, and none of the handlers in this file read it. Its
            // value has no effect on which delegate a call reaches.
            this.m_dwCookie = 0;
            // From here on, each delegate field is explicitly set to null, which matches the
            // default every reference field already has. The effect is that each handler method is
            // inert until its field is given a delegate.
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
            // With m_onhelpDelegate null, onhelp takes the false path and returns false without
            // invoking anything.
            this.m_onhelpDelegate = null;
            // Clearing m_onclickDelegate makes onclick return false until a delegate is assigned,
            // as traced in the onclick example above.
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
            // After this last assignment, no field refers to a delegate, so calling any handler on
            // a fresh instance neither invokes code nor throws from a null invocation.
            this.m_ondragoverDelegate = null;
        }
    }
}
