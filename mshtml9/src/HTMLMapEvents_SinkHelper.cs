/*
 * Routes a fixed set of parameterless event notifications to optional delegates held in per-event
 * fields of a sealed partial class. Each public method reads only its own field. Methods with no
 * result call the delegate when one is set and otherwise do nothing. Methods returning bool yield
 * false when no delegate is set and the delegate's own result otherwise. The constructor clears
 * the cookie and every delegate field, so a fresh instance answers each call with nothing or false
 * until code in the assembly assigns a delegate. The interop attributes below suppress an
 * automatic class interface and hide the type in an exported type library.
 */
namespace mshtml9
{
    using System.Runtime.InteropServices; 
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLMapEvents_SinkHelper
    {
        /// <summary>
        /// Being internal, this constructor can only be called from inside this assembly, so
        /// outside code cannot create a sink directly. It runs the object base constructor and then
        /// sets the starting state below.
        /// </summary>
        internal HTMLMapEvents_SinkHelper():base()
        {
            // The cookie starts at 0, and none of the handler methods in this class read it.
            this.m_dwCookie = 0;
            // From here on each per-event delegate is cleared, one line per event. C# already
            // gives reference fields a null default, so these lines make the starting state
            // explicit rather than change it. While a field stays null, its handler method takes
            // the empty path. A new event therefore needs both a line here and a matching method
            // below.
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
            this.m_ondragoverDelegate = null;
        }

        /// <summary>
        /// This is the shape of every notification with no result. The delegate is invoked only
        /// when it is set, so with no subscriber the call simply returns without error.
        /// </summary>
        public void ondragleave()
        {
            // Testing for null first keeps the call from invoking a missing delegate, which would
            // throw NullReferenceException.
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate();
                return;
            }
        }

        /// <summary>
        /// Handlers that return bool use a short-circuit test. When m_ondropDelegate is null,
        /// &amp;&amp; stops before the call and the result is false. When a delegate that returns
        /// true is assigned, the result is true. The caller therefore cannot tell "no subscriber"
        /// apart from "subscriber answered false".
        /// </summary>
        public bool ondrop()
        {
            return m_ondropDelegate != null && m_ondropDelegate();
        }

        /// <summary>
        /// This follows the same pattern as ondrop. The before-cut/cut, before-copy/copy and
        /// before-paste/paste pairs each have their own field. Assigning onbeforecut's delegate
        /// does not make oncut report anything, and oncut stays false until its own field is set.
        /// </summary>
        public bool onbeforecut()
        {
            return m_onbeforecutDelegate != null && m_onbeforecutDelegate();
        }

        public bool oncut()
        {
            return m_oncutDelegate != null && m_oncutDelegate();
        }

        public bool onbeforecopy()
        {
            return m_onbeforecopyDelegate != null && m_onbeforecopyDelegate();
        }

        public bool oncopy()
        {
            return m_oncopyDelegate != null && m_oncopyDelegate();
        }

        public bool onbeforepaste()
        {
            return m_onbeforepasteDelegate != null && m_onbeforepasteDelegate();
        }

        public bool onpaste()
        {
            return m_onpasteDelegate != null && m_onpasteDelegate();
        }

        public bool oncontextmenu()
        {
            return m_oncontextmenuDelegate != null && m_oncontextmenuDelegate();
        }

        /// <summary>
        /// The row, cell, ready-state, edit-focus, layout and page notifications from here to
        /// onpage are all void. Whatever a subscriber does, these methods pass nothing back.
        /// </summary>
        public void onrowsdelete()
        {
            if (m_onrowsdeleteDelegate != null)
            {
                m_onrowsdeleteDelegate();
                return;
            }
        }

        public void onrowsinserted()
        {
            if (m_onrowsinsertedDelegate != null)
            {
                m_onrowsinsertedDelegate();
                return;
            }
        }

        public void oncellchange()
        {
            if (m_oncellchangeDelegate != null)
            {
                m_oncellchangeDelegate();
                return;
            }
        }

        public void onreadystatechange()
        {
            if (m_onreadystatechangeDelegate != null)
            {
                m_onreadystatechangeDelegate();
                return;
            }
        }

        public void onbeforeeditfocus()
        {
            if (m_onbeforeeditfocusDelegate != null)
            {
                m_onbeforeeditfocusDelegate();
                return;
            }
        }

        public void onlayoutcomplete()
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                m_onlayoutcompleteDelegate();
                return;
            }
        }

        public void onpage()
        {
            if (m_onpageDelegate != null)
            {
                m_onpageDelegate();
                return;
            }
        }

        /// <summary>
        /// onbeforedeactivate and onbeforeactivate return the delegate's bool, while onactivate and
        /// ondeactivate further down return nothing. The &amp;&amp; expression only compiles if the
        /// field's delegate returns bool. Changing either the method's return type or the field's
        /// delegate type means changing the other too.
        /// </summary>
        public bool onbeforedeactivate()
        {
            return m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate();
        }

        public bool onbeforeactivate()
        {
            return m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate();
        }

        public void onmove()
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate();
                return;
            }
        }

        public bool oncontrolselect()
        {
            return m_oncontrolselectDelegate != null && m_oncontrolselectDelegate();
        }

        /// <summary>
        /// onmovestart returns bool but onmoveend is void, so only the start of a move passes the
        /// subscriber's answer back. onresizestart and onresizeend below split the same way.
        /// </summary>
        public bool onmovestart()
        {
            return m_onmovestartDelegate != null && m_onmovestartDelegate();
        }

        public void onmoveend()
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate();
                return;
            }
        }

        public bool onresizestart()
        {
            return m_onresizestartDelegate != null && m_onresizestartDelegate();
        }

        public void onresizeend()
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate();
                return;
            }
        }

        /// <summary>
        /// Entering and leaving are plain notifications. The handler is called at most once per
        /// call of this method, with nothing passed in or out.
        /// </summary>
        public void onmouseenter()
        {
            if (m_onmouseenterDelegate != null)
            {
                m_onmouseenterDelegate();
                return;
            }
        }

        public void onmouseleave()
        {
            if (m_onmouseleaveDelegate != null)
            {
                m_onmouseleaveDelegate();
                return;
            }
        }

        /// <summary>
        /// Among the methods named onmouse, this is the only one returning bool. Enter, leave, out,
        /// over, move, down and up are void.
        /// </summary>
        public bool onmousewheel()
        {
            return m_onmousewheelDelegate != null && m_onmousewheelDelegate();
        }

        public void onactivate()
        {
            if (m_onactivateDelegate != null)
            {
                m_onactivateDelegate();
                return;
            }
        }

        public void ondeactivate()
        {
            if (m_ondeactivateDelegate != null)
            {
                m_ondeactivateDelegate();
                return;
            }
        }

        public void onfocusin()
        {
            if (m_onfocusinDelegate != null)
            {
                m_onfocusinDelegate();
                return;
            }
        }

        public void onfocusout()
        {
            if (m_onfocusoutDelegate != null)
            {
                m_onfocusoutDelegate();
                return;
            }
        }

        public bool onhelp()
        {
            return m_onhelpDelegate != null && m_onhelpDelegate();
        }

        /// <summary>
        /// Worked example: with no click delegate assigned, onclick() returns false. After a
        /// delegate returning true is assigned, it returns true. Replacing that delegate with one
        /// returning false gives false again.
        /// </summary>
        public bool onclick()
        {
            return m_onclickDelegate != null && m_onclickDelegate();
        }

        public bool ondblclick()
        {
            return m_ondblclickDelegate != null && m_ondblclickDelegate();
        }

        /// <summary>
        /// onkeypress passes back the subscriber's bool, while onkeydown and onkeyup below are
        /// void.
        /// </summary>
        public bool onkeypress()
        {
            return m_onkeypressDelegate != null && m_onkeypressDelegate();
        }

        public void onkeydown()
        {
            if (m_onkeydownDelegate != null)
            {
                m_onkeydownDelegate();
                return;
            }
        }

        public void onkeyup()
        {
            if (m_onkeyupDelegate != null)
            {
                m_onkeyupDelegate();
                return;
            }
        }

        public void onmouseout()
        {
            if (m_onmouseoutDelegate != null)
            {
                m_onmouseoutDelegate();
                return;
            }
        }

        public void onmouseover()
        {
            if (m_onmouseoverDelegate != null)
            {
                m_onmouseoverDelegate();
                return;
            }
        }

        public void onmousemove()
        {
            if (m_onmousemoveDelegate != null)
            {
                m_onmousemoveDelegate();
                return;
            }
        }

        public void onmousedown()
        {
            if (m_onmousedownDelegate != null)
            {
                m_onmousedownDelegate();
                return;
            }
        }

        public void onmouseup()
        {
            if (m_onmouseupDelegate != null)
            {
                m_onmouseupDelegate();
                return;
            }
        }

        /// <summary>
        /// Like the other bool handlers, onselectstart reports false both when nobody subscribed
        /// and when the subscriber returned false.
        /// </summary>
        public bool onselectstart()
        {
            return m_onselectstartDelegate != null && m_onselectstartDelegate();
        }

        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate();
                return;
            }
        }

        public bool ondragstart()
        {
            return m_ondragstartDelegate != null && m_ondragstartDelegate();
        }

        /// <summary>
        /// In the data-update group, onbeforeupdate, onerrorupdate and onrowexit pass back a bool.
        /// onafterupdate, onrowenter and the three dataset notifications return nothing.
        /// </summary>
        public bool onbeforeupdate()
        {
            return m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate();
        }

        public void onafterupdate()
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate();
                return;
            }
        }

        public bool onerrorupdate()
        {
            return m_onerrorupdateDelegate != null && m_onerrorupdateDelegate();
        }

        public bool onrowexit()
        {
            return m_onrowexitDelegate != null && m_onrowexitDelegate();
        }

        public void onrowenter()
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate();
                return;
            }
        }

        public void ondatasetchanged()
        {
            if (m_ondatasetchangedDelegate != null)
            {
                m_ondatasetchangedDelegate();
                return;
            }
        }

        public void ondataavailable()
        {
            if (m_ondataavailableDelegate != null)
            {
                m_ondataavailableDelegate();
                return;
            }
        }

        public void ondatasetcomplete()
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                m_ondatasetcompleteDelegate();
                return;
            }
        }

        public void onlosecapture()
        {
            if (m_onlosecaptureDelegate != null)
            {
                m_onlosecaptureDelegate();
                return;
            }
        }

        /// <summary>
        /// This method receives and forwards no arguments. The delegate gets no information from
        /// here about which property changed.
        /// </summary>
        public void onpropertychange()
        {
            if (m_onpropertychangeDelegate != null)
            {
                m_onpropertychangeDelegate();
                return;
            }
        }

        public void onscroll()
        {
            if (m_onscrollDelegate != null)
            {
                m_onscrollDelegate();
                return;
            }
        }

        public void onfocus()
        {
            if (m_onfocusDelegate != null)
            {
                m_onfocusDelegate();
                return;
            }
        }

        /// <summary>
        /// Focus notifications are split across onfocusin, onfocusout, onfocus and onblur, each
        /// with its own field. Subscribing to one does not deliver the others.
        /// </summary>
        public void onblur()
        {
            if (m_onblurDelegate != null)
            {
                m_onblurDelegate();
                return;
            }
        }

        public void onresize()
        {
            if (m_onresizeDelegate != null)
            {
                m_onresizeDelegate();
                return;
            }
        }

        /// <summary>
        /// Among the drag notifications, ondrag, ondragenter, ondragover, ondragstart and ondrop
        /// return bool, while ondragleave and ondragend are void.
        /// </summary>
        public bool ondrag()
        {
            return m_ondragDelegate != null && m_ondragDelegate();
        }

        public void ondragend()
        {
            if (m_ondragendDelegate != null)
            {
                m_ondragendDelegate();
                return;
            }
        }

        public bool ondragenter()
        {
            return m_ondragenterDelegate != null && m_ondragenterDelegate();
        }

        /// <summary>
        /// Nothing in this class catches exceptions. If a subscriber throws, the exception leaves
        /// this method and every other handler method unchanged, and the false default does not
        /// apply.
        /// </summary>
        public bool ondragover()
        {
            return m_ondragoverDelegate != null && m_ondragoverDelegate();
        }
    }
}
