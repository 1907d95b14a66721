/*
 * Forwards HTML select-element events to optional managed delegates. Each public on-method takes
 * an IHTMLEventObj and hands it to the delegate field of the matching name, but only when that
 * field is non-null. Methods declared void do nothing when no delegate is set. Methods declared
 * bool return false in that case, and otherwise return whatever the delegate returns. The class
 * attributes are standard COM interop settings: ClassInterfaceType.None stops a class interface
 * from being generated, and FHidden marks the type as hidden in a type library.
 */
namespace mshtml9
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLSelectElementEvents2_SinkHelper
    {
        /// <summary>
        /// Every void handler has this shape. It reads its delegate field, invokes it only when
        /// non-null, and gives the caller no sign of whether a delegate actually ran.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            // Without this null check, invoking an unassigned delegate field would throw
            // NullReferenceException whenever the event fires with no handler attached.
            if (this.m_ondragleaveDelegate != null)
            {
                // No try/catch surrounds the call, so an exception thrown by the assigned delegate
                // propagates straight out to whoever invoked ondragleave.
                this.m_ondragleaveDelegate(a);
            }
        }

        /// <summary>
        /// Every bool handler has this shape. The &amp;&amp; short-circuits, so the delegate is
        /// invoked only when set. With m_ondropDelegate null the method returns false; with a
        /// delegate that returns true it returns true. A false result therefore cannot distinguish
        /// "no handler" from "handler answered false".
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            // If the assigned delegate is multicast, C# returns the value from the last delegate
            // in its invocation list, so earlier subscribers' answers are discarded.
            return ((this.m_ondropDelegate != null) && this.m_ondropDelegate(a));
        }

        /// <summary>
        /// All six clipboard handlers (onbeforecut, oncut, onbeforecopy, oncopy, onbeforepaste,
        /// onpaste) follow the bool pattern, each defaulting to false when its delegate is unset.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return ((this.m_onbeforecutDelegate != null) && this.m_onbeforecutDelegate(a));
        }

        public bool oncut(IHTMLEventObj a)
        {
            return ((this.m_oncutDelegate != null) && this.m_oncutDelegate(a));
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            return ((this.m_onbeforecopyDelegate != null) && this.m_onbeforecopyDelegate(a));
        }

        public bool oncopy(IHTMLEventObj a)
        {
            return ((this.m_oncopyDelegate != null) && this.m_oncopyDelegate(a));
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            return ((this.m_onbeforepasteDelegate != null) && this.m_onbeforepasteDelegate(a));
        }

        public bool onpaste(IHTMLEventObj a)
        {
            return ((this.m_onpasteDelegate != null) && this.m_onpasteDelegate(a));
        }

        /// <summary>
        /// oncontextmenu returns the delegate's bool. With no delegate it yields false, exactly
        /// like ondrop.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return ((this.m_oncontextmenuDelegate != null) && this.m_oncontextmenuDelegate(a));
        }

        /// <summary>
        /// onrowsdelete, onrowsinserted and oncellchange are void. Each forwards the event object
        /// only when its own delegate field is non-null.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (this.m_onrowsdeleteDelegate != null)
            {
                this.m_onrowsdeleteDelegate(a);
            }
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (this.m_onrowsinsertedDelegate != null)
            {
                this.m_onrowsinsertedDelegate(a);
            }
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (this.m_oncellchangeDelegate != null)
            {
                this.m_oncellchangeDelegate(a);
            }
        }

        /// <summary>
        /// onreadystatechange, onlayoutcomplete and onpage follow the void pattern, so assigning a
        /// delegate that ignores its argument is enough to observe these events.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (this.m_onreadystatechangeDelegate != null)
            {
                this.m_onreadystatechangeDelegate(a);
            }
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (this.m_onlayoutcompleteDelegate != null)
            {
                this.m_onlayoutcompleteDelegate(a);
            }
        }

        public void onpage(IHTMLEventObj a)
        {
            if (this.m_onpageDelegate != null)
            {
                this.m_onpageDelegate(a);
            }
        }

        /// <summary>
        /// onmouseenter and onmouseleave are void. By contrast, onmousewheel further down returns
        /// the delegate's bool.
        /// </summary>
        public void onmouseenter(IHTMLEventObj a)
        {
            if (this.m_onmouseenterDelegate != null)
            {
                this.m_onmouseenterDelegate(a);
            }
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (this.m_onmouseleaveDelegate != null)
            {
                this.m_onmouseleaveDelegate(a);
            }
        }

        /// <summary>
        /// onactivate and ondeactivate return nothing, while the paired onbeforedeactivate and
        /// onbeforeactivate below pass back the delegate's bool.
        /// </summary>
        public void onactivate(IHTMLEventObj a)
        {
            if (this.m_onactivateDelegate != null)
            {
                this.m_onactivateDelegate(a);
            }
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (this.m_ondeactivateDelegate != null)
            {
                this.m_ondeactivateDelegate(a);
            }
        }

        /// <summary>
        /// Bool result, false when m_onbeforedeactivateDelegate is null. A delegate returning true
        /// produces true.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforedeactivateDelegate != null) && this.m_onbeforedeactivateDelegate(a));
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return ((this.m_onbeforeactivateDelegate != null) && this.m_onbeforeactivateDelegate(a));
        }

        /// <summary>
        /// onfocusin and onfocusout are void and use separate delegate fields from onfocus and
        /// onblur further down. Assigning one pair does not affect the other.
        /// </summary>
        public void onfocusin(IHTMLEventObj a)
        {
            if (this.m_onfocusinDelegate != null)
            {
                this.m_onfocusinDelegate(a);
            }
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (this.m_onfocusoutDelegate != null)
            {
                this.m_onfocusoutDelegate(a);
            }
        }

        public void onmove(IHTMLEventObj a)
        {
            if (this.m_onmoveDelegate != null)
            {
                this.m_onmoveDelegate(a);
            }
        }

        /// <summary>
        /// oncontrolselect, onmovestart and onresizestart return bool. Their counterparts onmove,
        /// onmoveend and onresizeend are void.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return ((this.m_oncontrolselectDelegate != null) && this.m_oncontrolselectDelegate(a));
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            return ((this.m_onmovestartDelegate != null) && this.m_onmovestartDelegate(a));
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (this.m_onmoveendDelegate != null)
            {
                this.m_onmoveendDelegate(a);
            }
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            return ((this.m_onresizestartDelegate != null) && this.m_onresizestartDelegate(a));
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (this.m_onresizeendDelegate != null)
            {
                this.m_onresizeendDelegate(a);
            }
        }

        /// <summary>
        /// With m_onmousewheelDelegate null this returns false. Otherwise it returns the delegate's
        /// answer for this event object.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return ((this.m_onmousewheelDelegate != null) && this.m_onmousewheelDelegate(a));
        }

        /// <summary>
        /// onchange is void, so a delegate attached here can act on the event object but cannot
        /// return a value through this method.
        /// </summary>
        public void onchange(IHTMLEventObj a)
        {
            if (this.m_onchangeDelegate != null)
            {
                this.m_onchangeDelegate(a);
            }
        }

        /// <summary>
        /// onhelp, onclick and ondblclick all use the bool pattern. For example, onclick with no
        /// delegate returns false.
        /// </summary>
        public bool onhelp(IHTMLEventObj a)
        {
            return ((this.m_onhelpDelegate != null) && this.m_onhelpDelegate(a));
        }

        public bool onclick(IHTMLEventObj a)
        {
            return ((this.m_onclickDelegate != null) && this.m_onclickDelegate(a));
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return ((this.m_ondblclickDelegate != null) && this.m_ondblclickDelegate(a));
        }

        /// <summary>
        /// Of the three key handlers, only onkeypress returns the delegate's result. onkeydown and
        /// onkeyup are void.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            return ((this.m_onkeypressDelegate != null) && this.m_onkeypressDelegate(a));
        }

        public void onkeydown(IHTMLEventObj a)
        {
            if (this.m_onkeydownDelegate != null)
            {
                this.m_onkeydownDelegate(a);
            }
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (this.m_onkeyupDelegate != null)
            {
                this.m_onkeyupDelegate(a);
            }
        }

        /// <summary>
        /// onmouseout, onmouseover, onmousemove, onmousedown and onmouseup are void. Among the
        /// mouse handlers, only onmousewheel returns a bool.
        /// </summary>
        public void onmouseout(IHTMLEventObj a)
        {
            if (this.m_onmouseoutDelegate != null)
            {
                this.m_onmouseoutDelegate(a);
            }
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (this.m_onmouseoverDelegate != null)
            {
                this.m_onmouseoverDelegate(a);
            }
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (this.m_onmousemoveDelegate != null)
            {
                this.m_onmousemoveDelegate(a);
            }
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (this.m_onmousedownDelegate != null)
            {
                this.m_onmousedownDelegate(a);
            }
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (this.m_onmouseupDelegate != null)
            {
                this.m_onmouseupDelegate(a);
            }
        }

        /// <summary>
        /// onselectstart uses the bool pattern. onfilterchange just below is void.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return ((this.m_onselectstartDelegate != null) && this.m_onselectstartDelegate(a));
        }

        public void onfilterchange(IHTMLEventObj a)
        {
            if (this.m_onfilterchangeDelegate != null)
            {
                this.m_onfilterchangeDelegate(a);
            }
        }

        public bool ondragstart(IHTMLEventObj a)
        {
            return ((this.m_ondragstartDelegate != null) && this.m_ondragstartDelegate(a));
        }

        /// <summary>
        /// onbeforeupdate and onerrorupdate return the delegate's bool, while onafterupdate between
        /// them is void.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return ((this.m_onbeforeupdateDelegate != null) && this.m_onbeforeupdateDelegate(a));
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (this.m_onafterupdateDelegate != null)
            {
                this.m_onafterupdateDelegate(a);
            }
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            return ((this.m_onerrorupdateDelegate != null) && this.m_onerrorupdateDelegate(a));
        }

        /// <summary>
        /// onrowexit returns bool and onrowenter is void. The same mix of bool and void applies to
        /// the three dataset handlers that follow, which are all void.
        /// </summary>
        public bool onrowexit(IHTMLEventObj a)
        {
            return ((this.m_onrowexitDelegate != null) && this.m_onrowexitDelegate(a));
        }

        public void onrowenter(IHTMLEventObj a)
        {
            if (this.m_onrowenterDelegate != null)
            {
                this.m_onrowenterDelegate(a);
            }
        }

        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (this.m_ondatasetchangedDelegate != null)
            {
                this.m_ondatasetchangedDelegate(a);
            }
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (this.m_ondataavailableDelegate != null)
            {
                this.m_ondataavailableDelegate(a);
            }
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (this.m_ondatasetcompleteDelegate != null)
            {
                this.m_ondatasetcompleteDelegate(a);
            }
        }

        /// <summary>
        /// onlosecapture, onpropertychange, onscroll, onfocus, onblur and onresize are void and
        /// differ only in which delegate field they read.
        /// </summary>
        public void onlosecapture(IHTMLEventObj a)
        {
            if (this.m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate(a);
            }
        }

        public void onpropertychange(IHTMLEventObj a)
        {
            if (this.m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate(a);
            }
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (this.m_onscrollDelegate != null)
            {
                this.m_onscrollDelegate(a);
            }
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (this.m_onfocusDelegate != null)
            {
                this.m_onfocusDelegate(a);
            }
        }

        public void onblur(IHTMLEventObj a)
        {
            if (this.m_onblurDelegate != null)
            {
                this.m_onblurDelegate(a);
            }
        }

        public void onresize(IHTMLEventObj a)
        {
            if (this.m_onresizeDelegate != null)
            {
                this.m_onresizeDelegate(a);
            }
        }

        /// <summary>
        /// Among the drag handlers, ondrag, ondragenter, ondragover, ondragstart and ondrop return
        /// bool, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return ((this.m_ondragDelegate != null) && this.m_ondragDelegate(a));
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (this.m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate(a);
            }
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            return ((this.m_ondragenterDelegate != null) && this.m_ondragenterDelegate(a));
        }

        public bool ondragover(IHTMLEventObj a)
        {
            return ((this.m_ondragoverDelegate != null) && this.m_ondragoverDelegate(a));
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the sink. It
        /// assigns m_dwCookie and every delegate field that a handler above reads, which means each
        /// handler starts as a no-op (void) or returns false (bool) until a delegate is assigned.
        /// </summary>
        internal HTMLSelectElementEvents2_SinkHelper()
        {
            // m_dwCookie starts at 0. None of the handler methods reads it.
            this.m_dwCookie = 0;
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
            this.m_onlayoutcompleteDelegate = null;
            this.m_onpageDelegate = null;
            this.m_onmouseenterDelegate = null;
            this.m_onmouseleaveDelegate = null;
            this.m_onactivateDelegate = null;
            this.m_ondeactivateDelegate = null;
            this.m_onbeforedeactivateDelegate = null;
            this.m_onbeforeactivateDelegate = null;
            this.m_onfocusinDelegate = null;
            this.m_onfocusoutDelegate = null;
            this.m_onmoveDelegate = null;
            this.m_oncontrolselectDelegate = null;
            this.m_onmovestartDelegate = null;
            this.m_onmoveendDelegate = null;
            this.m_onresizestartDelegate = null;
            this.m_onresizeendDelegate = null;
            this.m_onmousewheelDelegate = null;
            this.m_onchangeDelegate = null;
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
            // These assignments follow the same order as the handler methods above. None depends
            // on another, so their order does not matter.
            this.m_ondragoverDelegate = null;
        }
    }
}
