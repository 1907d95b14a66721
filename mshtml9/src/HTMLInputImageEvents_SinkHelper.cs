/*
 * Forwards each named event call to a matching delegate field, so other code can receive these
 * events by assigning delegates. Every handler reads its own field and invokes it with no
 * arguments when it is set; otherwise it does nothing. The bool-returning handlers pass back the
 * delegate's result, or false when no delegate is assigned. The constructor sets m_dwCookie to
 * zero and clears every delegate field, so until a delegate is stored a call has no effect beyond
 * returning false where a value is expected. The class attributes tell COM interop to generate no
 * class interface and to mark the type hidden in the type library.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace mshtml9
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLInputImageEvents_SinkHelper
    {
        /// <summary>
        /// Void handlers like this one pass no arguments, so the delegate gets no event data from
        /// this call. An exception thrown by the delegate is not caught here and reaches whoever
        /// called the handler.
        /// </summary>
        public void onerror()
        {
            // Testing the field before calling it turns an event with no subscriber into a no-op;
            // invoking a null delegate directly would throw NullReferenceException.
            if (m_onerrorDelegate != null)
            {
                m_onerrorDelegate();
            }
        }



        public void onabort()
        {
            if (m_onabortDelegate != null)
            {
                m_onabortDelegate();
            }
        }



        public void ondragleave()
        {
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate();
            }
        }



        /// <summary>
        /// Bool handlers use the same null test but also carry a result back to the caller:
        /// whatever the delegate returns is returned unchanged.
        /// </summary>
        public bool ondrop()
        {
            if (m_ondropDelegate != null)
            {
                // If several methods are combined into this delegate, they run in order and only
                // the last one's return value comes back here.
                return m_ondropDelegate();
            }
            else
            {
                // default(bool) is false, so calling ondrop while m_ondropDelegate is null returns
                // false; the caller cannot tell this apart from a delegate that itself returned
                // false.
                return default(bool);
            }
        }



        public bool onbeforecut()
        {
            if (m_onbeforecutDelegate != null)
            {
                return m_onbeforecutDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool oncut()
        {
            if (m_oncutDelegate != null)
            {
                return m_oncutDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool onbeforecopy()
        {
            if (m_onbeforecopyDelegate != null)
            {
                return m_onbeforecopyDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool oncopy()
        {
            if (m_oncopyDelegate != null)
            {
                return m_oncopyDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool onbeforepaste()
        {
            if (m_onbeforepasteDelegate != null)
            {
                return m_onbeforepasteDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool onpaste()
        {
            if (m_onpasteDelegate != null)
            {
                return m_onpasteDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool oncontextmenu()
        {
            if (m_oncontextmenuDelegate != null)
            {
                return m_oncontextmenuDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        /// <summary>
        /// Void handlers give their caller no value even when a delegate is set, so a method stored
        /// in m_onrowsdeleteDelegate can react to the call but cannot report anything back through
        /// it.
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
        /// Each handler reads only its own field. Assigning m_onbeforeactivateDelegate has no
        /// effect here, and this method keeps returning false until m_onbeforedeactivateDelegate
        /// itself is set.
        /// </summary>
        public bool onbeforedeactivate()
        {
            if (m_onbeforedeactivateDelegate != null)
            {
                return m_onbeforedeactivateDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool onbeforeactivate()
        {
            if (m_onbeforeactivateDelegate != null)
            {
                return m_onbeforeactivateDelegate();
            }
            else
            {
                return default(bool);
            }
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
            if (m_oncontrolselectDelegate != null)
            {
                return m_oncontrolselectDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool onmovestart()
        {
            if (m_onmovestartDelegate != null)
            {
                return m_onmovestartDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public void onmoveend()
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate();
            }
        }



        /// <summary>
        /// onresizestart returns bool while onresizeend returns void, and onmovestart and onmoveend
        /// split the same way. Only the start calls can carry a delegate's answer back.
        /// </summary>
        public bool onresizestart()
        {
            if (m_onresizestartDelegate != null)
            {
                return m_onresizestartDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public void onresizeend()
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate();
            }
        }



        /// <summary>
        /// Replacing a delegate field at any time changes what the next call runs. Nothing here
        /// queues or replays calls made while the field was null, so events arriving before
        /// assignment are dropped.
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



        public bool onmousewheel()
        {
            if (m_onmousewheelDelegate != null)
            {
                return m_onmousewheelDelegate();
            }
            else
            {
                return default(bool);
            }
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



        public bool onhelp()
        {
            if (m_onhelpDelegate != null)
            {
                return m_onhelpDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        /// <summary>
        /// Whether a handler returns bool or void is fixed by its signature. Changing onclick to
        /// void, or the reverse, changes what callers see, so the delegate field's return type has
        /// to change with it for the forwarding line to compile.
        /// </summary>
        public bool onclick()
        {
            if (m_onclickDelegate != null)
            {
                return m_onclickDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool ondblclick()
        {
            if (m_ondblclickDelegate != null)
            {
                return m_ondblclickDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool onkeypress()
        {
            if (m_onkeypressDelegate != null)
            {
                return m_onkeypressDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        /// <summary>
        /// onkeydown and onkeyup are void while onkeypress returns bool, so among the key handlers
        /// only onkeypress passes a delegate result back to the caller.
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



        public bool onselectstart()
        {
            if (m_onselectstartDelegate != null)
            {
                return m_onselectstartDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate();
            }
        }



        /// <summary>
        /// ondragstart, ondrag, ondragenter, ondragover and ondrop return bool, while ondragend and
        /// ondragleave return void; each still depends only on its own field.
        /// </summary>
        public bool ondragstart()
        {
            if (m_ondragstartDelegate != null)
            {
                return m_ondragstartDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool onbeforeupdate()
        {
            if (m_onbeforeupdateDelegate != null)
            {
                return m_onbeforeupdateDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public void onafterupdate()
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate();
            }
        }



        /// <summary>
        /// onerrorupdate reads a field separate from the one onerror uses and returns bool, so
        /// setting m_onerrorDelegate does not reach it.
        /// </summary>
        public bool onerrorupdate()
        {
            if (m_onerrorupdateDelegate != null)
            {
                return m_onerrorupdateDelegate();
            }
            else
            {
                return default(bool);
            }
        }



        public bool onrowexit()
        {
            if (m_onrowexitDelegate != null)
            {
                return m_onrowexitDelegate();
            }
            else
            {
                return default(bool);
            }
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



        /// <summary>
        /// Each invocation runs synchronously on the caller's thread, so the handler returns only
        /// after the delegate has finished.
        /// </summary>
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



        public bool ondrag()
        {
            if (m_ondragDelegate != null)
            {
                return m_ondragDelegate();
            }
            else
            {
                return default(bool);
            }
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
            else
            {
                return default(bool);
            }
        }



        public bool ondragover()
        {
            if (m_ondragoverDelegate != null)
            {
                return m_ondragoverDelegate();
            }
            else
            {
                // As with every bool handler before it, ondragover falls back to false rather than
                // throwing when its field is null.
                return default(bool);
            }
        }



        /// <summary>
        /// Provide default initialization for the COM visible object. 
        /// </summary>
        internal HTMLInputImageEvents_SinkHelper()
        {
            // Because the constructor is internal, only code in the same assembly can create
            // instances. Starting m_dwCookie at zero gives it a known value before any other code
            // sets it.
            m_dwCookie = 0;
            // The constructor body runs after any field initializers, so once construction ends
            // every delegate field is null. Until a delegate is assigned, each void handler is a
            // no-op and each bool handler returns false.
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
            // This clears the last field, matching ondragover as the last handler. A new handler
            // needs its field added to this list to keep the starting state explicit.
            m_ondragoverDelegate = null;
        }
    }
}
