namespace mshtml9
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;

    /// <summary>
    /// Implements the events in the HTMLScriptEvents_Event interface
    /// using the IConnectionPoint design pattern.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLScriptEvents_SinkHelper
    {
        /// <summary>
        /// Only code in this assembly can create the helper. Every handler starts unset, so each
        /// trigger method is a no-op or returns false until the host assigns a delegate.
        /// </summary>
        internal HTMLScriptEvents_SinkHelper()
        {
            // A new helper always starts with the cookie at 0. These assignments only repeat the
            // field defaults, so removing them would not change behaviour.
            m_dwCookie = 0;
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
            m_onerrorDelegate = null;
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
            m_ondragoverDelegate = null;
        }

        #region Event trigger methods

        /// <summary>
        /// Triggered when ondragleave event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void ondragleave()
        {
            // An unset handler is skipped silently, so a page event with nothing registered raises
            // no exception here.
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate();
            }
        }



        /// <summary>
        /// Triggered when ondrop event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool ondrop()
        {
            // With no handler this returns false, so the default answer for a drop is false.
            // Whatever the handler returns is passed back unchanged.
            return m_ondropDelegate != null ? m_ondropDelegate() : false;
        }



        /// <summary>
        /// Triggered when onbeforecut event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onbeforecut()
        {
            // Cancellable events share one rule: the handler's return value is the answer, and
            // false is the answer when no handler is set.
            return m_onbeforecutDelegate != null ? m_onbeforecutDelegate() : false;
        }



        /// <summary>
        /// Triggered when oncut event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool oncut()
        {
            // Same rule as onbeforecut: false without a handler, otherwise the handler's value.
            return m_oncutDelegate != null ? m_oncutDelegate() : false;
        }



        /// <summary>
        /// Triggered when onbeforecopy event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onbeforecopy()
        {
            // No handler gives false. Changing this default changes the answer for every unhandled
            // before-copy event.
            return m_onbeforecopyDelegate != null ? m_onbeforecopyDelegate() : false;
        }



        /// <summary>
        /// Triggered when oncopy event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool oncopy()
        {
            // Returns the handler's result, or false when none is set.
            return m_oncopyDelegate != null ? m_oncopyDelegate() : false;
        }



        /// <summary>
        /// Triggered when onbeforepaste event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onbeforepaste()
        {
            // Returns the handler's result, or false when none is set.
            return m_onbeforepasteDelegate != null ? m_onbeforepasteDelegate() : false;
        }



        /// <summary>
        /// Triggered when onpaste event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onpaste()
        {
            // Returns the handler's result, or false when none is set.
            return m_onpasteDelegate != null ? m_onpasteDelegate() : false;
        }



        /// <summary>
        /// Triggered when oncontextmenu event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool oncontextmenu()
        {
            // Returns the handler's result, or false when none is set.
            return m_oncontextmenuDelegate != null ? m_oncontextmenuDelegate() : false;
        }



        /// <summary>
        /// Triggered when onrowsdelete event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onrowsdelete()
        {
            // Void events have no answer to report, so an unset handler simply means nothing runs.
            if (m_onrowsdeleteDelegate != null)
            {
                m_onrowsdeleteDelegate();
            }
        }



        /// <summary>
        /// Triggered when onrowsinserted event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onrowsinserted()
        {
            if (m_onrowsinsertedDelegate != null)
            {
                m_onrowsinsertedDelegate();
            }
        }



        /// <summary>
        /// Triggered when oncellchange event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void oncellchange()
        {
            if (m_oncellchangeDelegate != null)
            {
                m_oncellchangeDelegate();
            }
        }



        /// <summary>
        /// Triggered when onreadystatechange event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onreadystatechange()
        {
            if (m_onreadystatechangeDelegate != null)
            {
                m_onreadystatechangeDelegate();
            }
        }



        /// <summary>
        /// Triggered when onbeforeeditfocus event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onbeforeeditfocus()
        {
            if (m_onbeforeeditfocusDelegate != null)
            {
                m_onbeforeeditfocusDelegate();
            }
        }



        /// <summary>
        /// Triggered when onlayoutcomplete event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onlayoutcomplete()
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                m_onlayoutcompleteDelegate();
            }
        }



        /// <summary>
        /// Triggered when onpage event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onpage()
        {
            if (m_onpageDelegate != null)
            {
                m_onpageDelegate();
            }
        }



        /// <summary>
        /// Triggered when onbeforedeactivate event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onbeforedeactivate()
        {
            // Before-deactivate reports an answer. Without a handler that answer is false.
            return m_onbeforedeactivateDelegate != null ? m_onbeforedeactivateDelegate() : false;
        }



        /// <summary>
        /// Triggered when onbeforeactivate event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onbeforeactivate()
        {
            // Before-activate reports an answer. Without a handler that answer is false.
            return m_onbeforeactivateDelegate != null ? m_onbeforeactivateDelegate() : false;
        }



        /// <summary>
        /// Triggered when onmove event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmove()
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate();
            }
        }



        /// <summary>
        /// Triggered when oncontrolselect event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool oncontrolselect()
        {
            // Returns the handler's result, or false when none is set.
            return m_oncontrolselectDelegate != null ? m_oncontrolselectDelegate() : false;
        }



        /// <summary>
        /// Triggered when onmovestart event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onmovestart()
        {
            // Only the start of a move reports an answer. onmoveend below is void.
            return m_onmovestartDelegate != null ? m_onmovestartDelegate() : false;
        }



        /// <summary>
        /// Triggered when onmoveend event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmoveend()
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate();
            }
        }



        /// <summary>
        /// Triggered when onresizestart event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onresizestart()
        {
            // Only the start of a resize reports an answer. onresizeend below is void.
            return m_onresizestartDelegate != null ? m_onresizestartDelegate() : false;
        }



        /// <summary>
        /// Triggered when onresizeend event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onresizeend()
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate();
            }
        }



        /// <summary>
        /// Triggered when onmouseenter event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmouseenter()
        {
            if (m_onmouseenterDelegate != null)
            {
                m_onmouseenterDelegate();
            }
        }



        /// <summary>
        /// Triggered when onmouseleave event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmouseleave()
        {
            if (m_onmouseleaveDelegate != null)
            {
                m_onmouseleaveDelegate();
            }
        }



        /// <summary>
        /// Triggered when onmousewheel event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onmousewheel()
        {
            // Returns the handler's result, or false when none is set.
            return m_onmousewheelDelegate != null ? m_onmousewheelDelegate() : false;
        }



        /// <summary>
        /// Triggered when onactivate event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onactivate()
        {
            if (m_onactivateDelegate != null)
            {
                m_onactivateDelegate();
            }
        }



        /// <summary>
        /// Triggered when ondeactivate event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void ondeactivate()
        {
            if (m_ondeactivateDelegate != null)
            {
                m_ondeactivateDelegate();
            }
        }



        /// <summary>
        /// Triggered when onfocusin event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onfocusin()
        {
            if (m_onfocusinDelegate != null)
            {
                m_onfocusinDelegate();
            }
        }



        /// <summary>
        /// Triggered when onfocusout event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onfocusout()
        {
            if (m_onfocusoutDelegate != null)
            {
                m_onfocusoutDelegate();
            }
        }



        /// <summary>
        /// Triggered when onerror event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onerror()
        {
            if (m_onerrorDelegate != null)
            {
                m_onerrorDelegate();
            }
        }



        /// <summary>
        /// Triggered when onhelp event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onhelp()
        {
            // Returns the handler's result, or false when none is set.
            return m_onhelpDelegate != null ? m_onhelpDelegate() : false;
        }



        /// <summary>
        /// Triggered when onclick event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onclick()
        {
            // Click reports the handler's answer. Unlike onmousedown and onmouseup, which are
            // void, it returns false when unhandled.
            return m_onclickDelegate != null ? m_onclickDelegate() : false;
        }



        /// <summary>
        /// Triggered when ondblclick event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool ondblclick()
        {
            // Returns the handler's result, or false when none is set.
            return m_ondblclickDelegate != null ? m_ondblclickDelegate() : false;
        }



        /// <summary>
        /// Triggered when onkeypress event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onkeypress()
        {
            // Key press reports an answer, but onkeydown and onkeyup are void and report nothing.
            return m_onkeypressDelegate != null ? m_onkeypressDelegate() : false;
        }



        /// <summary>
        /// Triggered when onkeydown event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onkeydown()
        {
            // Void: a handler here cannot return an answer through this method.
            if (m_onkeydownDelegate != null)
            {
                m_onkeydownDelegate();
            }
        }



        /// <summary>
        /// Triggered when onkeyup event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onkeyup()
        {
            if (m_onkeyupDelegate != null)
            {
                m_onkeyupDelegate();
            }
        }



        /// <summary>
        /// Triggered when onmouseout event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmouseout()
        {
            if (m_onmouseoutDelegate != null)
            {
                m_onmouseoutDelegate();
            }
        }



        /// <summary>
        /// Triggered when onmouseover event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmouseover()
        {
            if (m_onmouseoverDelegate != null)
            {
                m_onmouseoverDelegate();
            }
        }



        /// <summary>
        /// Triggered when onmousemove event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmousemove()
        {
            if (m_onmousemoveDelegate != null)
            {
                m_onmousemoveDelegate();
            }
        }



        /// <summary>
        /// Triggered when onmousedown event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmousedown()
        {
            if (m_onmousedownDelegate != null)
            {
                m_onmousedownDelegate();
            }
        }



        /// <summary>
        /// Triggered when onmouseup event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onmouseup()
        {
            if (m_onmouseupDelegate != null)
            {
                m_onmouseupDelegate();
            }
        }



        /// <summary>
        /// Triggered when onselectstart event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onselectstart()
        {
            // Returns the handler's result, or false when none is set.
            return m_onselectstartDelegate != null ? m_onselectstartDelegate() : false;
        }



        /// <summary>
        /// Triggered when onfilterchange event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate();
            }
        }



        /// <summary>
        /// Triggered when ondragstart event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool ondragstart()
        {
            // Drag start reports an answer. The drag sequence mixes bool members (ondrag,
            // ondragenter, ondragover, ondrop) with void members (ondragend, ondragleave).
            return m_ondragstartDelegate != null ? m_ondragstartDelegate() : false;
        }



        /// <summary>
        /// Triggered when onbeforeupdate event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onbeforeupdate()
        {
            // Before-update reports an answer. The matching onafterupdate is void.
            return m_onbeforeupdateDelegate != null ? m_onbeforeupdateDelegate() : false;
        }



        /// <summary>
        /// Triggered when onafterupdate event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onafterupdate()
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate();
            }
        }



        /// <summary>
        /// Triggered when onerrorupdate event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onerrorupdate()
        {
            // Returns the handler's result, or false when none is set.
            return m_onerrorupdateDelegate != null ? m_onerrorupdateDelegate() : false;
        }



        /// <summary>
        /// Triggered when onrowexit event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool onrowexit()
        {
            // Row exit reports an answer, while onrowenter is void.
            return m_onrowexitDelegate != null ? m_onrowexitDelegate() : false;
        }



        /// <summary>
        /// Triggered when onrowenter event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onrowenter()
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate();
            }
        }



        /// <summary>
        /// Triggered when ondatasetchanged event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void ondatasetchanged()
        {
            if (m_ondatasetchangedDelegate != null)
            {
                m_ondatasetchangedDelegate();
            }
        }



        /// <summary>
        /// Triggered when ondataavailable event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void ondataavailable()
        {
            if (m_ondataavailableDelegate != null)
            {
                m_ondataavailableDelegate();
            }
        }



        /// <summary>
        /// Triggered when ondatasetcomplete event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void ondatasetcomplete()
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                m_ondatasetcompleteDelegate();
            }
        }



        /// <summary>
        /// Triggered when onlosecapture event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onlosecapture()
        {
            if (m_onlosecaptureDelegate != null)
            {
                m_onlosecaptureDelegate();
            }
        }



        /// <summary>
        /// Triggered when onpropertychange event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onpropertychange()
        {
            if (m_onpropertychangeDelegate != null)
            {
                m_onpropertychangeDelegate();
            }
        }



        /// <summary>
        /// Triggered when onscroll event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onscroll()
        {
            if (m_onscrollDelegate != null)
            {
                m_onscrollDelegate();
            }
        }



        /// <summary>
        /// Triggered when onfocus event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onfocus()
        {
            if (m_onfocusDelegate != null)
            {
                m_onfocusDelegate();
            }
        }



        /// <summary>
        /// Triggered when onblur event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onblur()
        {
            if (m_onblurDelegate != null)
            {
                m_onblurDelegate();
            }
        }



        /// <summary>
        /// Triggered when onresize event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void onresize()
        {
            if (m_onresizeDelegate != null)
            {
                m_onresizeDelegate();
            }
        }



        /// <summary>
        /// Triggered when ondrag event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool ondrag()
        {
            // Returns the handler's result, or false when none is set.
            return m_ondragDelegate != null ? m_ondragDelegate() : false;
        }



        /// <summary>
        /// Triggered when ondragend event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public void ondragend()
        {
            if (m_ondragendDelegate != null)
            {
                m_ondragendDelegate();
            }
        }



        /// <summary>
        /// Triggered when ondragenter event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool ondragenter()
        {
            // Returns the handler's result, or false when none is set.
            return m_ondragenterDelegate != null ? m_ondragenterDelegate() : false;
        }



        /// <summary>
        /// Triggered when ondragover event is signaled. Executes the event delegate associated with this sink, if any.
        /// </summary>
        public bool ondragover()
        {
            // Returns the handler's result, or false when none is set.
            return m_ondragoverDelegate != null ? m_ondragoverDelegate() : false;
        }



        #endregion
    }
}
