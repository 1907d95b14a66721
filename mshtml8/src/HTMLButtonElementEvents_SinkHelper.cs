/*
 * Forwards element events to optional delegates. Each public method checks its own delegate field
 * and invokes it only when that field is non-null. Methods that return bool pass back the
 * delegate's result, or false when no delegate is set; void methods simply do nothing in that
 * case. The internal constructor starts the cookie at zero and every delegate at null, so nothing
 * reaches user code until a field is assigned. Warning 1591 (missing XML doc comments) is
 * disabled, and the attributes stop a class interface being generated for COM and hide the type in
 * type-library browsers.
 */
#pragma warning disable 1591

namespace mshtml8
{
    using System.Runtime.InteropServices;
    

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLButtonElementEvents_SinkHelper
    {
        /// <summary>
        /// A void event has no result to pass back, so when m_ondragleaveDelegate is null the call
        /// ends without effect. When the delegate is set, it runs once and the method then returns.
        /// </summary>
        public void ondragleave()
        {
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate();
                return;
            }
        }

        /// <summary>
        /// The delegate's result is the method's result. With m_ondropDelegate unset, ondrop
        /// returns false; with a delegate that returns true, it returns true.
        /// </summary>
        public bool ondrop()
        {
            return (m_ondropDelegate != null) ? m_ondropDelegate() : false;
        }

        /// <summary>
        /// onbeforecut and oncut read different fields. A handler assigned for one of them never
        /// runs for the other, and the same holds for the copy and paste pairs below.
        /// </summary>
        public bool onbeforecut()
        {
            return (m_onbeforecutDelegate != null) ? m_onbeforecutDelegate() : false;
        }

        public bool oncut()
        {
            return (m_oncutDelegate != null) ? m_oncutDelegate() : false;
        }

        public bool onbeforecopy()
        {
            return (m_onbeforecopyDelegate != null) ? m_onbeforecopyDelegate() : false;
        }

        public bool oncopy()
        {
            return (m_oncopyDelegate != null) ? m_oncopyDelegate() : false;
        }

        public bool onbeforepaste()
        {
            return (m_onbeforepasteDelegate != null) ? m_onbeforepasteDelegate() : false;
        }

        public bool onpaste()
        {
            return (m_onpasteDelegate != null) ? m_onpasteDelegate() : false;
        }

        /// <summary>
        /// The same null-then-false rule applies to oncontextmenu: if no delegate is assigned, the
        /// caller gets false regardless of what happened.
        /// </summary>
        public bool oncontextmenu()
        {
            return (m_oncontextmenuDelegate != null) ? m_oncontextmenuDelegate() : false;
        }

        /// <summary>
        /// The row and cell notifications below are all void. Their delegates can observe the event
        /// but cannot send a value back through these methods.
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
        /// The before-activate and before-deactivate events return bool and can forward a handler's
        /// answer, while onactivate and ondeactivate further down are void and cannot.
        /// </summary>
        public bool onbeforedeactivate()
        {
            return (m_onbeforedeactivateDelegate != null) ? m_onbeforedeactivateDelegate() : false;
        }

        public bool onbeforeactivate()
        {
            return (m_onbeforeactivateDelegate != null) ? m_onbeforeactivateDelegate() : false;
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
            return (m_oncontrolselectDelegate != null) ? m_oncontrolselectDelegate() : false;
        }

        /// <summary>
        /// Move and resize come in mixed pairs. onmovestart and onresizestart return the delegate's
        /// bool, but onmove, onmoveend and onresizeend are void.
        /// </summary>
        public bool onmovestart()
        {
            return (m_onmovestartDelegate != null) ? m_onmovestartDelegate() : false;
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
            return (m_onresizestartDelegate != null) ? m_onresizestartDelegate() : false;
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
        /// onmouseenter and onmouseleave do not share a field. Assigning one delegate leaves the
        /// other event a no-op.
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
        /// onmousewheel is the only wheel-related method here, and it returns false when
        /// m_onmousewheelDelegate is null.
        /// </summary>
        public bool onmousewheel()
        {
            return (m_onmousewheelDelegate != null) ? m_onmousewheelDelegate() : false;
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

        /// <summary>
        /// onfocusin, onfocusout, onfocus and onblur each have their own delegate field. Code that
        /// wants all four must assign all four.
        /// </summary>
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
            return (m_onhelpDelegate != null) ? m_onhelpDelegate() : false;
        }

        /// <summary>
        /// onclick, ondblclick and onkeypress return bool, while the key down/up and mouse
        /// down/up/move/over/out methods are void. Only the first group can report a handler's
        /// result.
        /// </summary>
        public bool onclick()
        {
            return (m_onclickDelegate != null) ? m_onclickDelegate() : false;
        }

        public bool ondblclick()
        {
            return (m_ondblclickDelegate != null) ? m_ondblclickDelegate() : false;
        }

        public bool onkeypress()
        {
            return (m_onkeypressDelegate != null) ? m_onkeypressDelegate() : false;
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
        /// onselectstart follows the bool pattern: with no delegate it yields false, otherwise it
        /// yields exactly what the delegate returns.
        /// </summary>
        public bool onselectstart()
        {
            return (m_onselectstartDelegate != null) ? m_onselectstartDelegate() : false;
        }

        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate();
                return;
            }
        }

        /// <summary>
        /// Drag events are split. ondragstart, ondrag, ondragenter and ondragover return the
        /// delegate's bool, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondragstart()
        {
            return (m_ondragstartDelegate != null) ? m_ondragstartDelegate() : false;
        }

        /// <summary>
        /// onbeforeupdate and onerrorupdate return bool, but onafterupdate between them is void.
        /// Each of the three reads its own field.
        /// </summary>
        public bool onbeforeupdate()
        {
            return (m_onbeforeupdateDelegate != null) ? m_onbeforeupdateDelegate() : false;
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
            return (m_onerrorupdateDelegate != null) ? m_onerrorupdateDelegate() : false;
        }

        /// <summary>
        /// onrowexit returns the delegate's bool, but onrowenter just below it is void.
        /// </summary>
        public bool onrowexit()
        {
            return (m_onrowexitDelegate != null) ? m_onrowexitDelegate() : false;
        }

        public void onrowenter()
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate();
                return;
            }
        }

        /// <summary>
        /// The three data-set notifications are void and independent, so the code places no
        /// constraint on the order in which their delegates are assigned or called.
        /// </summary>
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
        /// onpropertychange receives no arguments here, so its delegate is told only that the event
        /// occurred, not which property changed.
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
        /// ondrag returns false when m_ondragDelegate is null. If a delegate returns false, the
        /// caller sees the same value and cannot tell the two cases apart.
        /// </summary>
        public bool ondrag()
        {
            return (m_ondragDelegate != null) ? m_ondragDelegate() : false;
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
            return (m_ondragenterDelegate != null) ? m_ondragenterDelegate() : false;
        }

        public bool ondragover()
        {
            return (m_ondragoverDelegate != null) ? m_ondragoverDelegate() : false;
        }

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a helper. It
        /// sets the empty state in which every void method is a no-op and every bool method returns
        /// false.
        /// </summary>
        internal HTMLButtonElementEvents_SinkHelper()
        {
            // The cookie starts at zero. Nothing else in these methods reads or writes it.
            m_dwCookie = 0;
            // The delegate fields are cleared in the same order the event methods appear. The
            // assignments are independent, so their order has no effect on the result.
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
            // After construction onclick returns false until m_onclickDelegate is assigned, like
            // every other bool event here.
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
            // This is the last delegate cleared. Once the constructor returns, no event method
            // will invoke user code until a field is set.
            m_ondragoverDelegate = null;
        }
    }
}
