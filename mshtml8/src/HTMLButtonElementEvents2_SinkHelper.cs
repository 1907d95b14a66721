/*
 * Forwards each event of an HTML button element's event set to a managed delegate, with one method
 * and one delegate field per event. Each method checks its field for null and, if it is set, calls
 * it with the event object it received. Methods declared void drop the event when no delegate is
 * set. Methods returning bool give false in that case, and otherwise return whatever the delegate
 * returns. The internal constructor sets the cookie to zero and every delegate field to null, so
 * no event reaches managed code until a delegate is assigned.
 */
using System.Runtime.Versioning;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace mshtml8{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLButtonElementEvents2_SinkHelper
    {
        /// <summary>
        /// Void handlers like this one have nothing to report back, so an unassigned delegate makes
        /// the call a silent no-op. The event object is passed on exactly as received, and that
        /// includes null.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            // The null check is required because invoking a null delegate throws
            // NullReferenceException, which would otherwise escape to whoever raised the event.
            if (m_ondragleaveDelegate != null)
            {
                this.m_ondragleaveDelegate(a);
            }
        }

        /// <summary>
        /// Bool handlers return the delegate's answer. Trace: with no delegate assigned, ondrop
        /// returns false. With a delegate that returns true, it returns true.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            // The && short-circuits, so the delegate is invoked only after the null test passes. A
            // null field yields false without any call.
            return m_ondropDelegate != null && this.m_ondropDelegate(a);
        }

        public bool onbeforecut(IHTMLEventObj a)
        {
            return m_onbeforecutDelegate != null && this.m_onbeforecutDelegate(a);
        }

        public bool oncut(IHTMLEventObj a)
        {
            return m_oncutDelegate != null && this.m_oncutDelegate(a);
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            return m_onbeforecopyDelegate != null && this.m_onbeforecopyDelegate(a);
        }

        public bool oncopy(IHTMLEventObj a)
        {
            return m_oncopyDelegate != null && this.m_oncopyDelegate(a);
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            return m_onbeforepasteDelegate != null && this.m_onbeforepasteDelegate(a);
        }

        public bool onpaste(IHTMLEventObj a)
        {
            return m_onpasteDelegate != null && this.m_onpasteDelegate(a);
        }

        /// <summary>
        /// As with every bool handler here, the caller cannot tell "no delegate assigned" from
        /// "delegate returned false", because both give false.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return m_oncontextmenuDelegate != null && this.m_oncontextmenuDelegate(a);
        }

        /// <summary>
        /// Adding an event means adding a method here, a matching delegate field and a null
        /// assignment in the constructor. The constructor lists every field, so the starting state
        /// can be read in one place.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null)
            {
                this.m_onrowsdeleteDelegate(a);
            }
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null)
            {
                this.m_onrowsinsertedDelegate(a);
            }
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null)
            {
                this.m_oncellchangeDelegate(a);
            }
        }

        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null)
            {
                this.m_onreadystatechangeDelegate(a);
            }
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                this.m_onlayoutcompleteDelegate(a);
            }
        }

        public void onpage(IHTMLEventObj a)
        {
            if (m_onpageDelegate != null)
            {
                this.m_onpageDelegate(a);
            }
        }

        public void onmouseenter(IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null)
            {
                this.m_onmouseenterDelegate(a);
            }
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null)
            {
                this.m_onmouseleaveDelegate(a);
            }
        }

        public void onactivate(IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null)
            {
                this.m_onactivateDelegate(a);
            }
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null)
            {
                this.m_ondeactivateDelegate(a);
            }
        }

        /// <summary>
        /// If a multicast delegate is assigned, every delegate in its invocation list runs. Only
        /// the last one's bool comes back, so earlier results are discarded.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return m_onbeforedeactivateDelegate != null && this.m_onbeforedeactivateDelegate(a);
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return m_onbeforeactivateDelegate != null && this.m_onbeforeactivateDelegate(a);
        }

        public void onfocusin(IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null)
            {
                this.m_onfocusinDelegate(a);
            }
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null)
            {
                this.m_onfocusoutDelegate(a);
            }
        }

        public void onmove(IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null)
            {
                this.m_onmoveDelegate(a);
            }
        }

        public bool oncontrolselect(IHTMLEventObj a)
        {
            return m_oncontrolselectDelegate != null && this.m_oncontrolselectDelegate(a);
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            return m_onmovestartDelegate != null && this.m_onmovestartDelegate(a);
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null)
            {
                this.m_onmoveendDelegate(a);
            }
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            return m_onresizestartDelegate != null && this.m_onresizestartDelegate(a);
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null)
            {
                this.m_onresizeendDelegate(a);
            }
        }

        /// <summary>
        /// The returned value passes through unchanged. The sink adds no logic of its own, so any
        /// meaning of true or false is settled between the delegate and the caller.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return m_onmousewheelDelegate != null && this.m_onmousewheelDelegate(a);
        }

        public bool onhelp(IHTMLEventObj a)
        {
            return m_onhelpDelegate != null && this.m_onhelpDelegate(a);
        }

        /// <summary>
        /// onclick and ondblclick return bool, while onmousedown and onmouseup are void. Whether a
        /// method is void or bool decides if the delegate's answer reaches the caller at all.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return m_onclickDelegate != null && this.m_onclickDelegate(a);
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return m_ondblclickDelegate != null && this.m_ondblclickDelegate(a);
        }

        public bool onkeypress(IHTMLEventObj a)
        {
            return m_onkeypressDelegate != null && this.m_onkeypressDelegate(a);
        }

        /// <summary>
        /// onkeydown and onkeyup are void, while onkeypress returns bool. Any result a delegate
        /// produces for these two is therefore not passed back.
        /// </summary>
        public void onkeydown(IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null)
            {
                this.m_onkeydownDelegate(a);
            }
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null)
            {
                this.m_onkeyupDelegate(a);
            }
        }

        public void onmouseout(IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null)
            {
                this.m_onmouseoutDelegate(a);
            }
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null)
            {
                this.m_onmouseoverDelegate(a);
            }
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null)
            {
                this.m_onmousemoveDelegate(a);
            }
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null)
            {
                this.m_onmousedownDelegate(a);
            }
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null)
            {
                this.m_onmouseupDelegate(a);
            }
        }

        /// <summary>
        /// onselectstart returns the delegate's bool, or false when no delegate is assigned, in the
        /// same way as the other bool handlers.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return m_onselectstartDelegate != null && this.m_onselectstartDelegate(a);
        }

        public void onfilterchange(IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null)
            {
                this.m_onfilterchangeDelegate(a);
            }
        }

        /// <summary>
        /// The drag events are mixed. ondragstart, ondrag, ondragenter, ondragover and ondrop
        /// return bool, while ondragend and ondragleave are void, so check the method's signature
        /// before assuming a result is passed back.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a)
        {
            return m_ondragstartDelegate != null && this.m_ondragstartDelegate(a);
        }

        /// <summary>
        /// Among the data-binding events, onbeforeupdate, onerrorupdate and onrowexit return bool,
        /// while onafterupdate, onrowenter and the dataset events are void.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return m_onbeforeupdateDelegate != null && this.m_onbeforeupdateDelegate(a);
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null)
            {
                this.m_onafterupdateDelegate(a);
            }
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            return m_onerrorupdateDelegate != null && this.m_onerrorupdateDelegate(a);
        }

        public bool onrowexit(IHTMLEventObj a)
        {
            return m_onrowexitDelegate != null && this.m_onrowexitDelegate(a);
        }

        public void onrowenter(IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null)
            {
                this.m_onrowenterDelegate(a);
            }
        }

        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null)
            {
                this.m_ondatasetchangedDelegate(a);
            }
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null)
            {
                this.m_ondataavailableDelegate(a);
            }
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                this.m_ondatasetcompleteDelegate(a);
            }
        }

        public void onlosecapture(IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate(a);
            }
        }

        public void onpropertychange(IHTMLEventObj a)
        {
            // None of the handlers catches exceptions. If the delegate throws, the exception
            // propagates out of this method to the code that raised the event.
            if (m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate(a);
            }
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null)
            {
                this.m_onscrollDelegate(a);
            }
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null)
            {
                this.m_onfocusDelegate(a);
            }
        }

        public void onblur(IHTMLEventObj a)
        {
            if (m_onblurDelegate != null)
            {
                this.m_onblurDelegate(a);
            }
        }

        public void onresize(IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null)
            {
                this.m_onresizeDelegate(a);
            }
        }

        /// <summary>
        /// Like ondragstart, ondrag gives false both when no delegate is set and when the delegate
        /// says false.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return m_ondragDelegate != null && this.m_ondragDelegate(a);
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate(a);
            }
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            return m_ondragenterDelegate != null && this.m_ondragenterDelegate(a);
        }

        public bool ondragover(IHTMLEventObj a)
        {
            return m_ondragoverDelegate != null && this.m_ondragoverDelegate(a);
        }

        /// <summary>
        /// Being internal, the sink can be created only by code in this assembly, and it starts
        /// with no delegates attached.
        /// </summary>
        internal HTMLButtonElementEvents2_SinkHelper()
        {
            // The cookie starts at zero, and none of the handlers shown reads or changes it.
            m_dwCookie = 0;
            // C# already defaults delegate fields to null, so these assignments record the
            // starting state rather than alter it. While a field is null, its void handler does
            // nothing and its bool handler returns false.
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
            m_onlayoutcompleteDelegate = null;
            m_onpageDelegate = null;
            m_onmouseenterDelegate = null;
            m_onmouseleaveDelegate = null;
            m_onactivateDelegate = null;
            m_ondeactivateDelegate = null;
            m_onbeforedeactivateDelegate = null;
            m_onbeforeactivateDelegate = null;
            m_onfocusinDelegate = null;
            m_onfocusoutDelegate = null;
            m_onmoveDelegate = null;
            m_oncontrolselectDelegate = null;
            m_onmovestartDelegate = null;
            m_onmoveendDelegate = null;
            m_onresizestartDelegate = null;
            m_onresizeendDelegate = null;
            m_onmousewheelDelegate = null;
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
            // After construction, every event is inert until its matching field is assigned. Each
            // field is independent, so assigning one delegate enables exactly one event method.
            m_ondragoverDelegate = null;

        }
    }
}
