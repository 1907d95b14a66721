/*
 * Forwards the anchor event callbacks of the HTMLAnchorEvents interface to delegate fields, one
 * field per event. Each handler method reads its own field and, if it is set, invokes it with no
 * arguments. Handlers that return bool pass the delegate's result back to their caller, and fall
 * back to false when no delegate is attached. Handlers that return void simply do nothing in that
 * case. The constructor starts every delegate field as null and sets m_dwCookie to zero, so until
 * a delegate is assigned, each callback is a no-op. With ClassInterfaceType.None no class
 * interface is generated, so COM sees only the interfaces the class implements, and FHidden marks
 * the type as hidden in the type library.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLAnchorEvents_SinkHelper : 
        HTMLAnchorEvents
    {
        /// <summary>
        /// Void-returning callback: the delegate's work is the only effect, since nothing goes back
        /// to the caller. With the field null the call returns at once. There is no try/catch, so
        /// an exception thrown by the delegate leaves this method unchanged.
        /// </summary>
        public void ondragleave()
        {
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate();
            }
        }

        /// <summary>
        /// Bool-returning callback: the delegate's return value is passed through unaltered, so the
        /// caller sees exactly what the attached handler decided.
        /// </summary>
        public bool ondrop()
        {
            if (m_ondropDelegate != null)
            {
                return m_ondropDelegate();
            }

            // For bool, default is false. With no delegate attached, ondrop therefore reports
            // false rather than failing. The same fallback closes every bool-returning handler in
            // this class.
            return default;
        }

        /// <summary>
        /// This method follows ondrop's pattern: it returns the delegate's bool if one is set,
        /// otherwise false.
        /// </summary>
        public bool onbeforecut()
        {
            if (m_onbeforecutDelegate != null)
            {
                return m_onbeforecutDelegate();
            }

            return default;
        }

        public bool oncut()
        {
            if (m_oncutDelegate != null)
            {
                return m_oncutDelegate();
            }

            return default;
        }

        public bool onbeforecopy()
        {
            if (m_onbeforecopyDelegate != null)
            {
                return m_onbeforecopyDelegate();
            }

            return default;
        }

        public bool oncopy()
        {
            if (m_oncopyDelegate != null)
            {
                return m_oncopyDelegate();
            }

            return default;
        }

        public bool onbeforepaste()
        {
            if (m_onbeforepasteDelegate != null)
            {
                return m_onbeforepasteDelegate();
            }

            return default;
        }

        public bool onpaste()
        {
            if (m_onpasteDelegate != null)
            {
                return m_onpasteDelegate();
            }

            return default;
        }

        /// <summary>
        /// If oncontextmenu has a handler that returns true, the caller receives true. If the field
        /// is cleared back to null, the next call returns false without running any code.
        /// </summary>
        public bool oncontextmenu()
        {
            if (m_oncontextmenuDelegate != null)
            {
                return m_oncontextmenuDelegate();
            }

            return default;
        }

        /// <summary>
        /// This method starts a run of void handlers. They share onrowsdelete's form: a null check
        /// followed by a plain invoke, with no value returned.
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
        /// Trace: with m_onbeforedeactivateDelegate null, the if is skipped and the method returns
        /// false. Once a delegate returning true is assigned, the next call runs it and returns
        /// true.
        /// </summary>
        public bool onbeforedeactivate()
        {
            if (m_onbeforedeactivateDelegate != null)
            {
                return m_onbeforedeactivateDelegate();
            }

            return default;
        }

        public bool onbeforeactivate()
        {
            if (m_onbeforeactivateDelegate != null)
            {
                return m_onbeforeactivateDelegate();
            }

            return default;
        }

        public void onmove()
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate();
            }
        }

        /// <summary>
        /// The bool result here comes only from the attached delegate. This class adds no logic of
        /// its own between the callback and the handler.
        /// </summary>
        public bool oncontrolselect()
        {
            if (m_oncontrolselectDelegate != null)
            {
                return m_oncontrolselectDelegate();
            }

            return default;
        }

        public bool onmovestart()
        {
            if (m_onmovestartDelegate != null)
            {
                return m_onmovestartDelegate();
            }

            return default;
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
            if (m_onresizestartDelegate != null)
            {
                return m_onresizestartDelegate();
            }

            return default;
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
        /// Unlike onmouseenter and onmouseleave above, which are void, onmousewheel returns a bool,
        /// so its delegate's answer is sent back to the caller.
        /// </summary>
        public bool onmousewheel()
        {
            if (m_onmousewheelDelegate != null)
            {
                return m_onmousewheelDelegate();
            }

            return default;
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

        public bool onhelp()
        {
            if (m_onhelpDelegate != null)
            {
                return m_onhelpDelegate();
            }

            return default;
        }

        /// <summary>
        /// Worked case: a handler returning false makes onclick return false, which is the same
        /// value as having no handler at all. A caller therefore cannot tell those two situations
        /// apart from the result alone.
        /// </summary>
        public bool onclick()
        {
            if (m_onclickDelegate != null)
            {
                return m_onclickDelegate();
            }

            return default;
        }

        public bool ondblclick()
        {
            if (m_ondblclickDelegate != null)
            {
                return m_ondblclickDelegate();
            }

            return default;
        }

        public bool onkeypress()
        {
            if (m_onkeypressDelegate != null)
            {
                return m_onkeypressDelegate();
            }

            return default;
        }

        /// <summary>
        /// onkeydown and onkeyup are void, while onkeypress above returns bool. A key handler's
        /// result reaches the caller only through onkeypress.
        /// </summary>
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
        /// This callback returns the delegate's result, or false when the m_onselectstartDelegate
        /// field is null.
        /// </summary>
        public bool onselectstart()
        {
            if (m_onselectstartDelegate != null)
            {
                return m_onselectstartDelegate();
            }

            return default;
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
            if (m_ondragstartDelegate != null)
            {
                return m_ondragstartDelegate();
            }

            return default;
        }

        public bool onbeforeupdate()
        {
            if (m_onbeforeupdateDelegate != null)
            {
                return m_onbeforeupdateDelegate();
            }

            return default;
        }

        public void onafterupdate()
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate();
            }
        }

        /// <summary>
        /// Bool-returning. It returns false when m_onerrorupdateDelegate has not been set, and
        /// otherwise whatever the delegate returns.
        /// </summary>
        public bool onerrorupdate()
        {
            if (m_onerrorupdateDelegate != null)
            {
                return m_onerrorupdateDelegate();
            }

            return default;
        }

        public bool onrowexit()
        {
            if (m_onrowexitDelegate != null)
            {
                return m_onrowexitDelegate();
            }

            return default;
        }

        public void onrowenter()
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate();
            }
        }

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
        /// This handler is void, so a delegate attached here can observe the event but cannot send
        /// a value back through this method.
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
        /// ondrag returns bool, but ondragend just below is void. Only the former can pass a
        /// handler's answer back to its caller.
        /// </summary>
        public bool ondrag()
        {
            if (m_ondragDelegate != null)
            {
                return m_ondragDelegate();
            }

            return default;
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

            return default;
        }

        /// <summary>
        /// This is the last bool handler. It has the same null-check-then-invoke form, and it
        /// returns false when m_ondragoverDelegate is null.
        /// </summary>
        public bool ondragover()
        {
            if (m_ondragoverDelegate != null)
            {
                return m_ondragoverDelegate();
            }

            return default;
        }


        /// <summary>
        /// Being internal, the constructor lets only code in the same assembly create a sink. Being
        /// sealed, the class cannot be subclassed to change the forwarding.
        /// </summary>
        internal HTMLAnchorEvents_SinkHelper()
        {
            // The cookie starts at zero. Its value is not read anywhere in the methods of this
            // class.
            m_dwCookie = 0;
            // All delegate fields are set to null here. As a result, every callback made before a
            // handler is attached takes its no-handler path: void methods return immediately and
            // bool methods return false.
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
            // This is the final field cleared. The constructor sets no other state, so a new sink
            // forwards nothing until its delegate fields are assigned.
            m_ondragoverDelegate = null;
        }
    }
}
