/*
 * Forwards each named event call to a delegate stored in a field of its own, so that managed code
 * can react to an event by assigning that field. Every handler takes one of two shapes: a void
 * method that invokes its delegate only when the field is non-null, or a bool method that returns
 * false when the field is null and otherwise returns whatever the delegate returns. The internal
 * constructor starts an instance with m_dwCookie at zero and every delegate field null, so until
 * fields are assigned each void call does nothing and each bool call answers false. No handler
 * reads another handler's field, so calls can arrive in any order. The class attributes ask COM
 * interop to generate no class interface and to mark the type hidden in its type library.
 */
namespace mshtml9
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLFrameSiteEvents_SinkHelper
    {
        /// <summary>
        /// With no delegate assigned this call does nothing. Nothing here catches exceptions, so
        /// any exception the delegate throws passes straight back to the caller.
        /// </summary>
        public void ondragleave()
        {
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate();
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the delegate is invoked only when it is set. With none
        /// assigned the result is false; with a delegate that returns true the result is true. If
        /// several handlers were combined into the delegate, C# returns the result of the last one
        /// invoked, so the earlier handlers' answers are lost.
        /// </summary>
        public bool ondrop()
        {
            return ((m_ondropDelegate != null) && m_ondropDelegate());
        }

        /// <summary>
        /// Cut, copy and paste each keep a before-handler and a handler in separate fields, and
        /// neither method calls the other. Assigning only m_oncutDelegate therefore leaves
        /// onbeforecut returning false.
        /// </summary>
        public bool onbeforecut()
        {
            return ((m_onbeforecutDelegate != null) && m_onbeforecutDelegate());
        }

        public bool oncut()
        {
            return ((m_oncutDelegate != null) && m_oncutDelegate());
        }

        public bool onbeforecopy()
        {
            return ((m_onbeforecopyDelegate != null) && m_onbeforecopyDelegate());
        }

        public bool oncopy()
        {
            return ((m_oncopyDelegate != null) && m_oncopyDelegate());
        }

        public bool onbeforepaste()
        {
            return ((m_onbeforepasteDelegate != null) && m_onbeforepasteDelegate());
        }

        public bool onpaste()
        {
            return ((m_onpasteDelegate != null) && m_onpasteDelegate());
        }

        /// <summary>
        /// An unhandled context menu gives false rather than an error, because the null test
        /// answers before any delegate is touched.
        /// </summary>
        public bool oncontextmenu()
        {
            return ((m_oncontextmenuDelegate != null) && m_oncontextmenuDelegate());
        }

        /// <summary>
        /// Void handlers such as this one return nothing to the caller, so the caller cannot tell
        /// whether a delegate ran.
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
        /// Unlike ondeactivate further down, which is void, this method passes the delegate's bool
        /// back. onbeforeactivate and onactivate split the same way.
        /// </summary>
        public bool onbeforedeactivate()
        {
            return ((m_onbeforedeactivateDelegate != null) && m_onbeforedeactivateDelegate());
        }

        public bool onbeforeactivate()
        {
            return ((m_onbeforeactivateDelegate != null) && m_onbeforeactivateDelegate());
        }

        public void onmove()
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate();
            }
        }

        public bool oncontrolselect()
        {
            return ((m_oncontrolselectDelegate != null) && m_oncontrolselectDelegate());
        }

        /// <summary>
        /// Move and resize work the same way: onmovestart and onresizestart return a bool, while
        /// onmoveend and onresizeend are void. Only the start handlers can pass a result back.
        /// </summary>
        public bool onmovestart()
        {
            return ((m_onmovestartDelegate != null) && m_onmovestartDelegate());
        }

        public void onmoveend()
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate();
            }
        }

        public bool onresizestart()
        {
            return ((m_onresizestartDelegate != null) && m_onresizestartDelegate());
        }

        public void onresizeend()
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate();
            }
        }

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
        /// The only bool handler among the mouse-movement events. onmouseenter, onmouseleave,
        /// onmouseover, onmouseout, onmousemove, onmousedown and onmouseup are all void.
        /// </summary>
        public bool onmousewheel()
        {
            return ((m_onmousewheelDelegate != null) && m_onmousewheelDelegate());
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

        public void onload()
        {
            if (m_onloadDelegate != null)
            {
                m_onloadDelegate();
            }
        }

        /// <summary>
        /// When no help delegate is assigned, the result is false.
        /// </summary>
        public bool onhelp()
        {
            return ((m_onhelpDelegate != null) && m_onhelpDelegate());
        }

        /// <summary>
        /// onclick, ondblclick and onkeypress return the delegate's bool, whereas onkeydown and
        /// onkeyup below are void. Changing a delegate's return type means changing which of the
        /// two shapes its method uses.
        /// </summary>
        public bool onclick()
        {
            return ((m_onclickDelegate != null) && m_onclickDelegate());
        }

        public bool ondblclick()
        {
            return ((m_ondblclickDelegate != null) && m_ondblclickDelegate());
        }

        public bool onkeypress()
        {
            return ((m_onkeypressDelegate != null) && m_onkeypressDelegate());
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
        /// Selection start follows the bool shape: with no delegate the result is false, otherwise
        /// it is the delegate's own answer.
        /// </summary>
        public bool onselectstart()
        {
            return ((m_onselectstartDelegate != null) && m_onselectstartDelegate());
        }

        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate();
            }
        }

        public bool ondragstart()
        {
            return ((m_ondragstartDelegate != null) && m_ondragstartDelegate());
        }

        /// <summary>
        /// Among the update and row events, onbeforeupdate, onerrorupdate and onrowexit return
        /// bool, while onafterupdate and onrowenter are void.
        /// </summary>
        public bool onbeforeupdate()
        {
            return ((m_onbeforeupdateDelegate != null) && m_onbeforeupdateDelegate());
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
            return ((m_onerrorupdateDelegate != null) && m_onerrorupdateDelegate());
        }

        public bool onrowexit()
        {
            return ((m_onrowexitDelegate != null) && m_onrowexitDelegate());
        }

        public void onrowenter()
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate();
            }
        }

        /// <summary>
        /// The three data-set notifications that follow are all void and independent of one
        /// another. Assigning one field does not cause the others to fire.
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
        /// Void: the call carries no arguments, so the delegate is told only that the event
        /// occurred, not which property changed.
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
        /// In the drag group, ondrag, ondragenter, ondragover, ondragstart and ondrop return bool,
        /// while ondragend and ondragleave are void.
        /// </summary>
        public bool ondrag()
        {
            return ((m_ondragDelegate != null) && m_ondragDelegate());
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
            return ((m_ondragenterDelegate != null) && m_ondragenterDelegate());
        }

        public bool ondragover()
        {
            return ((m_ondragoverDelegate != null) && m_ondragoverDelegate());
        }

        /// <summary>
        /// Internal, so instances can be created only from inside this assembly. The delegate
        /// fields would already default to null on a new object, so these assignments spell out the
        /// starting state: nothing attached.
        /// </summary>
        internal HTMLFrameSiteEvents_SinkHelper()
        {
            // m_dwCookie starts at zero. None of the handlers here reads or changes it.
            this.m_dwCookie = 0;
            // Clearing every delegate makes each void handler start as a no-op and each bool
            // handler start by returning false, until a caller assigns a field.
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
            // The last of the per-event fields. Adding an event means adding a field, clearing it
            // here and writing a method in the matching void or bool shape.
            this.m_ondragoverDelegate = null;
        }
    }
}
