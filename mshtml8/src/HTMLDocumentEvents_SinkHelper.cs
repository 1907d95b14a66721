/*
 * Forwards HTML document events to optional per-event delegates: each public method checks its own
 * delegate field and, when it is set, calls it with no arguments. Methods returning void only call
 * the delegate. Methods returning bool hand back the delegate's result, or false when no delegate
 * is attached, through short-circuit evaluation. The internal constructor sets m_dwCookie to zero
 * and every delegate field to null, so a new instance forwards nothing until a delegate is
 * assigned.
 */
namespace mshtml8
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLDocumentEvents_SinkHelper
    {
        /// <summary>
        /// A void event has nothing to report back, so when no delegate is attached the call just
        /// returns.
        /// </summary>
        public void onfocusin()
        {
            // The null test keeps an unsubscribed event from throwing NullReferenceException. The
            // delegate takes no arguments, so no event data reaches the handler.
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
        /// For a bool event, the result is whatever the attached delegate returns. With no
        /// delegate, &amp;&amp; stops at the null test and yields false without invoking anything.
        /// </summary>
        public bool onbeforeactivate()
        {
            // For example, a delegate returning true makes this return true, and setting the field
            // back to null makes the next call return false.
            return ((this.m_onbeforeactivateDelegate != null) && this.m_onbeforeactivateDelegate());
        }

        public bool onbeforedeactivate()
        {
            return ((this.m_onbeforedeactivateDelegate != null) && this.m_onbeforedeactivateDelegate());
        }

        public bool onhelp()
        {
            return ((this.m_onhelpDelegate != null) && this.m_onhelpDelegate());
        }

        /// <summary>
        /// Click and double-click follow the bool pattern, so their handlers can return a value to
        /// the caller.
        /// </summary>
        public bool onclick()
        {
            return ((this.m_onclickDelegate != null) && this.m_onclickDelegate());
        }

        public bool ondblclick()
        {
            return ((this.m_ondblclickDelegate != null) && this.m_ondblclickDelegate());
        }

        /// <summary>
        /// Key down and key up are void, unlike onkeypress below, so their handlers cannot return a
        /// value.
        /// </summary>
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
        /// This is the one key event with a bool result, which is false when no delegate is
        /// attached.
        /// </summary>
        public bool onkeypress()
        {
            return ((this.m_onkeypressDelegate != null) && this.m_onkeypressDelegate());
        }

        /// <summary>
        /// The button, move, out and over mouse events are all void. Only the wheel event near the
        /// end of the class returns bool.
        /// </summary>
        public void onmousedown()
        {
            if (this.m_onmousedownDelegate != null)
            {
                this.m_onmousedownDelegate();
            }
        }

        public void onmousemove()
        {
            if (this.m_onmousemoveDelegate != null)
            {
                this.m_onmousemoveDelegate();
            }
        }

        public void onmouseup()
        {
            if (this.m_onmouseupDelegate != null)
            {
                this.m_onmouseupDelegate();
            }
        }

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

        /// <summary>
        /// This event is void, so the handler's work cannot be reported back through this call.
        /// </summary>
        public void onreadystatechange()
        {
            if (this.m_onreadystatechangeDelegate != null)
            {
                this.m_onreadystatechangeDelegate();
            }
        }

        /// <summary>
        /// The before-update event returns bool and its after-update counterpart is void, so only
        /// the earlier step can report a handler's answer.
        /// </summary>
        public bool onbeforeupdate()
        {
            return ((this.m_onbeforeupdateDelegate != null) && this.m_onbeforeupdateDelegate());
        }

        public void onafterupdate()
        {
            if (this.m_onafterupdateDelegate != null)
            {
                this.m_onafterupdateDelegate();
            }
        }

        /// <summary>
        /// Row exit returns bool while row enter below is void; the same before/after split
        /// applies.
        /// </summary>
        public bool onrowexit()
        {
            return ((this.m_onrowexitDelegate != null) && this.m_onrowexitDelegate());
        }

        public void onrowenter()
        {
            if (this.m_onrowenterDelegate != null)
            {
                this.m_onrowenterDelegate();
            }
        }

        /// <summary>
        /// Drag start and select start both return false when unsubscribed, the same as every bool
        /// method here.
        /// </summary>
        public bool ondragstart()
        {
            return ((this.m_ondragstartDelegate != null) && this.m_ondragstartDelegate());
        }

        public bool onselectstart()
        {
            return ((this.m_onselectstartDelegate != null) && this.m_onselectstartDelegate());
        }

        public bool onerrorupdate()
        {
            return ((this.m_onerrorupdateDelegate != null) && this.m_onerrorupdateDelegate());
        }

        public bool oncontextmenu()
        {
            return ((this.m_oncontextmenuDelegate != null) && this.m_oncontextmenuDelegate());
        }

        /// <summary>
        /// The stop event follows the bool pattern.
        /// </summary>
        public bool onstop()
        {
            return ((this.m_onstopDelegate != null) && this.m_onstopDelegate());
        }

        /// <summary>
        /// The rows-deleted, rows-inserted and cell-change events are void and only notify the
        /// delegate.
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
        /// Like the other void events, this passes no argument, so the handler is not told which
        /// property changed.
        /// </summary>
        public void onpropertychange()
        {
            if (this.m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate();
            }
        }

        /// <summary>
        /// The three dataset events are void and are forwarded independently, with no ordering
        /// between them enforced here.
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

        /// <summary>
        /// This is void, unlike onbeforeactivate and onbeforeupdate, so it returns nothing to the
        /// caller.
        /// </summary>
        public void onbeforeeditfocus()
        {
            if (this.m_onbeforeeditfocusDelegate != null)
            {
                this.m_onbeforeeditfocusDelegate();
            }
        }

        public void onselectionchange()
        {
            if (this.m_onselectionchangeDelegate != null)
            {
                this.m_onselectionchangeDelegate();
            }
        }

        /// <summary>
        /// Control select follows the bool pattern and yields false without a delegate.
        /// </summary>
        public bool oncontrolselect()
        {
            return ((this.m_oncontrolselectDelegate != null) && this.m_oncontrolselectDelegate());
        }

        /// <summary>
        /// This is the only mouse event with a bool result, which is false when no delegate is
        /// attached.
        /// </summary>
        public bool onmousewheel()
        {
            return ((this.m_onmousewheelDelegate != null) && this.m_onmousewheelDelegate());
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink
        /// instance.
        /// </summary>
        internal HTMLDocumentEvents_SinkHelper()
        {
            // The cookie starts at zero. The methods shown here neither read nor change it.
            this.m_dwCookie = 0;
            // Setting each field to null repeats the runtime default for reference fields, so the
            // starting state is visible here: every void method does nothing and every bool method
            // returns false.
            this.m_onfocusinDelegate = null;
            this.m_onfocusoutDelegate = null;
            this.m_onactivateDelegate = null;
            this.m_ondeactivateDelegate = null;
            this.m_onbeforeactivateDelegate = null;
            this.m_onbeforedeactivateDelegate = null;
            this.m_onhelpDelegate = null;
            this.m_onclickDelegate = null;
            this.m_ondblclickDelegate = null;
            this.m_onkeydownDelegate = null;
            this.m_onkeyupDelegate = null;
            this.m_onkeypressDelegate = null;
            this.m_onmousedownDelegate = null;
            this.m_onmousemoveDelegate = null;
            this.m_onmouseupDelegate = null;
            this.m_onmouseoutDelegate = null;
            this.m_onmouseoverDelegate = null;
            this.m_onreadystatechangeDelegate = null;
            this.m_onbeforeupdateDelegate = null;
            this.m_onafterupdateDelegate = null;
            this.m_onrowexitDelegate = null;
            this.m_onrowenterDelegate = null;
            this.m_ondragstartDelegate = null;
            this.m_onselectstartDelegate = null;
            this.m_onerrorupdateDelegate = null;
            this.m_oncontextmenuDelegate = null;
            this.m_onstopDelegate = null;
            this.m_onrowsdeleteDelegate = null;
            this.m_onrowsinsertedDelegate = null;
            this.m_oncellchangeDelegate = null;
            this.m_onpropertychangeDelegate = null;
            this.m_ondatasetchangedDelegate = null;
            this.m_ondataavailableDelegate = null;
            this.m_ondatasetcompleteDelegate = null;
            this.m_onbeforeeditfocusDelegate = null;
            this.m_onselectionchangeDelegate = null;
            this.m_oncontrolselectDelegate = null;
            this.m_onmousewheelDelegate = null;
        }
    }
}
