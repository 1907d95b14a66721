/*
 * Forwards each call made through the HTMLLinkElementEvents interface to a delegate field kept for
 * that one event, so a caller can handle only the events it cares about. Each interface method
 * reads its own field and invokes the delegate only when the field is set. Methods that return
 * void do nothing for an unset field. Methods that return bool yield false for an unset field and
 * otherwise pass back the delegate's own result unchanged. The internal constructor clears every
 * delegate field and zeroes m_dwCookie, so a new instance ignores every event until delegates are
 * assigned.
 */
namespace mshtml9
{
    using Microsoft.Win32;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLLinkElementEvents_SinkHelper : HTMLLinkElementEvents
    {
        /// <summary>
        /// Shows the pattern shared by every void handler here: when m_onerrorDelegate is null the
        /// call returns at once with no effect and no error, and otherwise the delegate runs once
        /// on the caller's thread.
        /// </summary>
        public void onerror()
        {
            if (m_onerrorDelegate != null)
            {
                // The delegate is called with no arguments, so the handler learns only that the
                // event fired, not any details about it.
                m_onerrorDelegate();
                // This return is the last statement of the method, so it behaves the same as
                // falling off the end of the block.
                return;
            }
        }

        /// <summary>
        /// This is the only drag-related handler besides ondragend that returns nothing; ondrop,
        /// ondrag, ondragstart, ondragenter and ondragover all return the delegate's bool.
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
        /// Shows the pattern shared by every bool handler: &amp;&amp; short-circuits, so a null
        /// field yields false without any call. Otherwise the delegate's value comes back as is;
        /// for example, a handler returning true makes ondrop return true.
        /// </summary>
        public bool ondrop()
        {
            return ((m_ondropDelegate != null) && m_ondropDelegate());
        }

        /// <summary>
        /// The before and after clipboard methods from here through onpaste, plus oncontextmenu,
        /// all follow the bool pattern, so each needs a handler returning bool.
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

        public bool oncontextmenu()
        {
            return ((m_oncontextmenuDelegate != null) && m_oncontextmenuDelegate());
        }

        /// <summary>
        /// The row and cell change methods from here through oncellchange return void, so any
        /// result a handler might compute has no place to go.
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
        /// Same void pattern; an unset field simply drops the notification.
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
        /// onbeforedeactivate and onbeforeactivate return the delegate's bool, while the matching
        /// onactivate and ondeactivate further down are void.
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
                return;
            }
        }

        /// <summary>
        /// oncontrolselect and onmovestart report a bool, while onmove and onmoveend are void.
        /// </summary>
        public bool oncontrolselect()
        {
            return ((m_oncontrolselectDelegate != null) && m_oncontrolselectDelegate());
        }

        public bool onmovestart()
        {
            return ((m_onmovestartDelegate != null) && m_onmovestartDelegate());
        }

        public void onmoveend()
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate();
                return;
            }
        }

        /// <summary>
        /// The resize pair mirrors the move pair: the start method returns the delegate's bool and
        /// onresizeend returns nothing.
        /// </summary>
        public bool onresizestart()
        {
            return ((m_onresizestartDelegate != null) && m_onresizestartDelegate());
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
        /// onmouseenter and onmouseleave are void, unlike onmousewheel, which returns a bool.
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
        /// With no handler set this returns false, the same as a handler that returns false, so the
        /// two cases look alike to the caller.
        /// </summary>
        public bool onmousewheel()
        {
            return ((m_onmousewheelDelegate != null) && m_onmousewheelDelegate());
        }

        /// <summary>
        /// The activation and focus-in or focus-out methods from here through onfocusout all use
        /// the void pattern.
        /// </summary>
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

        /// <summary>
        /// Same void pattern; an unset handler means the call has no effect at all.
        /// </summary>
        public void onload()
        {
            if (m_onloadDelegate != null)
            {
                m_onloadDelegate();
                return;
            }
        }

        /// <summary>
        /// onhelp, onclick, ondblclick and onkeypress follow the bool pattern; onkeydown and
        /// onkeyup just below are void.
        /// </summary>
        public bool onhelp()
        {
            return ((m_onhelpDelegate != null) && m_onhelpDelegate());
        }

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

        /// <summary>
        /// Void even though onkeypress returns bool, so a handler here cannot hand any result back
        /// through this method.
        /// </summary>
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

        /// <summary>
        /// The five pointer methods from onmouseout through onmouseup are all void.
        /// </summary>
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
        /// Bool pattern; a null m_onselectstartDelegate yields false.
        /// </summary>
        public bool onselectstart()
        {
            return ((m_onselectstartDelegate != null) && m_onselectstartDelegate());
        }

        /// <summary>
        /// Void pattern, like most of the notifications that follow.
        /// </summary>
        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate();
                return;
            }
        }

        /// <summary>
        /// Bool pattern; ondragend, by contrast, is void.
        /// </summary>
        public bool ondragstart()
        {
            return ((m_ondragstartDelegate != null) && m_ondragstartDelegate());
        }

        /// <summary>
        /// onbeforeupdate returns the delegate's bool, while onafterupdate is void.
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
                return;
            }
        }

        /// <summary>
        /// onerrorupdate and onrowexit return the delegate's bool; onrowenter and the dataset
        /// methods after it are void.
        /// </summary>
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
                return;
            }
        }

        /// <summary>
        /// The three dataset methods share the void pattern and differ only in which field they
        /// read.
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

        /// <summary>
        /// The methods from here through onresize are all void, each reading only its own field.
        /// </summary>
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
        /// Bool pattern; ondragend right after is void.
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
                return;
            }
        }

        /// <summary>
        /// ondragenter and ondragover both use the bool pattern, so with no handler set each
        /// returns false.
        /// </summary>
        public bool ondragenter()
        {
            return ((m_ondragenterDelegate != null) && m_ondragenterDelegate());
        }

        public bool ondragover()
        {
            return ((m_ondragoverDelegate != null) && m_ondragoverDelegate());
        }

        /// <summary>
        /// Internal, so only code in this assembly can create an instance. Nothing here assigns the
        /// delegates, so they have to be set after construction.
        /// </summary>
        internal HTMLLinkElementEvents_SinkHelper()
        {
            // m_dwCookie starts at zero, and nothing else in the code shown here reads or changes
            // it.
            this.m_dwCookie = 0;
            // Each of these assignments matches the default value a reference field already has.
            // Every method reads null as "no handler", so a fresh instance makes every void method
            // do nothing and every bool method return false.
            this.m_onerrorDelegate = null;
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
            this.m_ondragoverDelegate = null;
            // Every field has been cleared by this point, so the instance starts with no handlers
            // attached.
            return;
        }
    }
}
