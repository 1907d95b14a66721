/*
 * Receives HTMLElementEvents callbacks and relays each one to a matching parameterless delegate
 * field, so managed code reacts only to the events whose fields it fills. Every callback reads its
 * own field at call time. It does nothing when that field is null and otherwise invokes the
 * delegate. Callbacks declared void drop the event when no delegate is set. Callbacks declared
 * bool return false in that case and otherwise return whatever the delegate returns. The class
 * attributes hide the type from type-library browsing and suppress a generated class interface, so
 * COM callers reach it only through the interfaces it implements.
 */
using System.Runtime.InteropServices;
namespace mshtml9
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLElementEvents_SinkHelper : HTMLElementEvents
    {
        /// <summary>
        /// Void form: the event produces no result, so a null field simply means the event is
        /// ignored. Every void callback in this class repeats this shape with its own field.
        /// </summary>
        public void ondragleave()
        {
            // The check guards the call, since invoking a null delegate would throw
            // NullReferenceException out to whoever raised the event.
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate();
                return;
            }
        }
        /// <summary>
        /// Bool form: the result comes from the delegate when one is set. For example, with
        /// m_ondropDelegate null this returns false, and with a delegate that returns true it
        /// returns true.
        /// </summary>
        public bool ondrop()
        {
            // The && short-circuits, so the delegate runs only after the null test passes, and a
            // missing delegate yields false without any call being made.
            return m_ondropDelegate != null && m_ondropDelegate();
        }
        /// <summary>
        /// The cut, copy and paste callbacks and their before-callbacks are independent. Each reads
        /// only its own field, so setting m_oncutDelegate has no effect on what onbeforecut
        /// returns.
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
        /// onrowsdelete, onrowsinserted and oncellchange use the void form. An exception thrown by
        /// the delegate leaves this method unchanged, because nothing here catches it.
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
        /// <summary>
        /// The delegates take no arguments, so onreadystatechange and the callbacks after it hand
        /// their handlers no details about the event, only the fact that it fired.
        /// </summary>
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
        /// onbeforedeactivate and onbeforeactivate read separate fields, so sharing one handler
        /// between them requires assigning it to both fields.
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
        /// <summary>
        /// oncontrolselect, onmovestart and onresizestart return bool, while onmove, onmoveend and
        /// onresizeend are void. Among the move and resize callbacks, only the start-type ones can
        /// pass a delegate's value back.
        /// </summary>
        public bool oncontrolselect()
        {
            return m_oncontrolselectDelegate != null && m_oncontrolselectDelegate();
        }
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
        /// onmousewheel is the only mouse callback that returns a value. The enter, leave, over,
        /// out, move, down and up callbacks all use the void form.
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
        /// onhelp, onclick, ondblclick and onkeypress return bool, but onkeydown and onkeyup below
        /// are void. Among the key callbacks, only onkeypress passes a delegate's value back.
        /// </summary>
        public bool onclick()
        {
            return m_onclickDelegate != null && m_onclickDelegate();
        }
        public bool ondblclick()
        {
            return m_ondblclickDelegate != null && m_ondblclickDelegate();
        }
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
        /// onbeforeupdate, onerrorupdate and onrowexit return the delegate's bool. onafterupdate,
        /// onrowenter and the three dataset callbacks return nothing.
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
        /// <summary>
        /// onfocus and onblur, like onfocusin and onfocusout above, are void and read separate
        /// fields, so handling both pairs takes four assignments.
        /// </summary>
        public void onfocus()
        {
            if (m_onfocusDelegate != null)
            {
                m_onfocusDelegate();
                return;
            }
        }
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
        /// With no delegate set, all five bool drag callbacks (ondragstart, ondrag, ondragenter,
        /// ondragover and ondrop) return false. ondragend and ondragleave are void.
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
        public bool ondragover()
        {
            return m_ondragoverDelegate != null && m_ondragoverDelegate();
        }
        /// <summary>
        /// Being internal, this constructor lets only code in the same assembly create the helper,
        /// and every instance starts with all callbacks inert.
        /// </summary>
        internal HTMLElementEvents_SinkHelper()
        {
            m_dwCookie = 0;
            // The explicit nulls fix the starting behaviour: with every delegate field null, each
            // void callback does nothing and each bool callback returns false until a field is
            // assigned.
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
            // Assigning any of these fields after construction takes effect on the next matching
            // callback, because each method reads its field when called rather than keeping a
            // copy.
            m_ondragoverDelegate = null;
        }
    }
}
