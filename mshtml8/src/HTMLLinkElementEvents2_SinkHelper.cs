/*
 * Adapts the HTMLLinkElementEvents2 event interface to .NET delegates: each interface method
 * receives an IHTMLEventObj and forwards it to the delegate field stored for that one event. Two
 * shapes repeat throughout. Void methods invoke their delegate only when it is set. Bool methods
 * return the delegate's result, or false when none is set. The internal constructor starts the
 * object with every delegate null and m_dwCookie at zero, so every event is ignored until a
 * delegate is assigned.
 */
namespace mshtml8 {
    using System.Runtime.InteropServices;

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class HTMLLinkElementEvents2_SinkHelper : mshtml8.HTMLLinkElementEvents2
    {
        /// <summary>
        /// Void-shaped handler: the event object a is passed on unchanged to m_ondragleaveDelegate,
        /// and when no delegate is stored the call just returns, so an event that arrives before
        /// anything is attached is dropped without error.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            // The null test is needed because invoking a null delegate throws
            // NullReferenceException, which would surface in whatever called this interface
            // method.
            if (m_ondragleaveDelegate != null)
                m_ondragleaveDelegate(a);
        }

        /// <summary>
        /// Bool-shaped handler: the result is false when m_ondropDelegate is null, otherwise
        /// whatever the delegate returns; with a delegate that returns true, ondrop returns true.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            // The && short-circuits, so when the delegate is null its invocation is never
            // evaluated and false is returned directly instead of throwing.
            return (m_ondropDelegate != null) && (m_ondropDelegate(a));
        }

        /// <summary>
        /// Name, parameter and return type must match HTMLLinkElementEvents2 exactly, because the
        /// class declares that it implements that interface; turning a bool handler into void here
        /// would stop the class compiling.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return (m_onbeforecutDelegate != null) && (m_onbeforecutDelegate(a));
        }

        public bool oncut(IHTMLEventObj a)
        {
            return (m_oncutDelegate != null) && (m_oncutDelegate(a));
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            return (m_onbeforecopyDelegate != null) && (m_onbeforecopyDelegate(a));
        }

        public bool oncopy(IHTMLEventObj a)
        {
            return (m_oncopyDelegate != null) && (m_oncopyDelegate(a));
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            return (m_onbeforepasteDelegate != null) && (m_onbeforepasteDelegate(a));
        }

        public bool onpaste(IHTMLEventObj a)
        {
            return (m_onpasteDelegate != null) && (m_onpasteDelegate(a));
        }

        /// <summary>
        /// Same bool pattern: with no m_oncontextmenuDelegate attached the method returns false
        /// rather than leaving the result undefined.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return (m_oncontextmenuDelegate != null) && (m_oncontextmenuDelegate(a));
        }

        /// <summary>
        /// Void handlers give the caller no result, so nothing a delegate computes here is reported
        /// back.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null)
                m_onrowsdeleteDelegate(a);
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null)
                m_onrowsinsertedDelegate(a);
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null)
                m_oncellchangeDelegate(a);
        }

        /// <summary>
        /// Forwards a to m_onreadystatechangeDelegate when one is set; no filtering or inspection
        /// of the event object happens at this layer.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null)
                m_onreadystatechangeDelegate(a);
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null)
                m_onlayoutcompleteDelegate(a);
        }

        public void onpage(IHTMLEventObj a)
        {
            if (m_onpageDelegate != null)
                m_onpageDelegate(a);
        }

        public void onmouseenter(IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null)
                m_onmouseenterDelegate(a);
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null)
                m_onmouseleaveDelegate(a);
        }

        public void onactivate(IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null)
                m_onactivateDelegate(a);
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null)
                m_ondeactivateDelegate(a);
        }

        /// <summary>
        /// Paired with onbeforeactivate below; both return false whenever their delegate is null,
        /// even though the matching onactivate and ondeactivate are void.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return (m_onbeforedeactivateDelegate != null) && (m_onbeforedeactivateDelegate(a));
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return (m_onbeforeactivateDelegate != null) && (m_onbeforeactivateDelegate(a));
        }

        public void onfocusin(IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null)
                m_onfocusinDelegate(a);
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null)
                m_onfocusoutDelegate(a);
        }

        public void onmove(IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null)
                m_onmoveDelegate(a);
        }

        /// <summary>
        /// Returns the attached delegate's answer for oncontrolselect, or false when nothing is
        /// attached.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return (m_oncontrolselectDelegate != null) && (m_oncontrolselectDelegate(a));
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            return (m_onmovestartDelegate != null) && (m_onmovestartDelegate(a));
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null)
                m_onmoveendDelegate(a);
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            return (m_onresizestartDelegate != null) && (m_onresizestartDelegate(a));
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null)
                m_onresizeendDelegate(a);
        }

        /// <summary>
        /// onmousewheel is bool-shaped while onmousemove, onmousedown and onmouseup below are void;
        /// the shape of each method follows its interface signature, not a shared rule.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return (m_onmousewheelDelegate != null) && (m_onmousewheelDelegate(a));
        }

        public void onload(IHTMLEventObj a)
        {
            if (m_onloadDelegate != null)
                m_onloadDelegate(a);
        }

        public void onerror(IHTMLEventObj a)
        {
            if (m_onerrorDelegate != null)
                m_onerrorDelegate(a);
        }

        public bool onhelp(IHTMLEventObj a)
        {
            return (m_onhelpDelegate != null) && (m_onhelpDelegate(a));
        }

        /// <summary>
        /// Example trace: with m_onclickDelegate null, onclick returns false at once; after a
        /// delegate returning true is stored, the same call runs that delegate and returns true.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return (m_onclickDelegate != null) && (m_onclickDelegate(a));
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return (m_ondblclickDelegate != null) && (m_ondblclickDelegate(a));
        }

        public bool onkeypress(IHTMLEventObj a)
        {
            return (m_onkeypressDelegate != null) && (m_onkeypressDelegate(a));
        }

        /// <summary>
        /// onkeydown is void although onkeypress above returns bool, so a delegate attached for
        /// key-down cannot pass a result back through this method.
        /// </summary>
        public void onkeydown(IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null)
                m_onkeydownDelegate(a);
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null)
                m_onkeyupDelegate(a);
        }

        public void onmouseout(IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null)
                m_onmouseoutDelegate(a);
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null)
                m_onmouseoverDelegate(a);
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null)
                m_onmousemoveDelegate(a);
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null)
                m_onmousedownDelegate(a);
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null)
                m_onmouseupDelegate(a);
        }

        /// <summary>
        /// Bool pattern again: false when m_onselectstartDelegate is null, the delegate's result
        /// otherwise.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return (m_onselectstartDelegate != null) && (m_onselectstartDelegate(a));
        }

        public void onfilterchange(IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null)
                m_onfilterchangeDelegate(a);
        }

        public bool ondragstart(IHTMLEventObj a)
        {
            return (m_ondragstartDelegate != null) && (m_ondragstartDelegate(a));
        }

        /// <summary>
        /// onbeforeupdate returns a result, while onafterupdate directly below is void; the two
        /// delegates are stored and checked independently.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return (m_onbeforeupdateDelegate != null) && (m_onbeforeupdateDelegate(a));
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null)
                m_onafterupdateDelegate(a);
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            return (m_onerrorupdateDelegate != null) && (m_onerrorupdateDelegate(a));
        }

        public bool onrowexit(IHTMLEventObj a)
        {
            return (m_onrowexitDelegate != null) && (m_onrowexitDelegate(a));
        }

        public void onrowenter(IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null)
                m_onrowenterDelegate(a);
        }

        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null)
                m_ondatasetchangedDelegate(a);
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null)
                m_ondataavailableDelegate(a);
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null)
                m_ondatasetcompleteDelegate(a);
        }

        public void onlosecapture(IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null)
                m_onlosecaptureDelegate(a);
        }

        /// <summary>
        /// Forwards to m_onpropertychangeDelegate only when set; each event has its own field, so
        /// attaching this delegate has no effect on any other handler.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null)
                m_onpropertychangeDelegate(a);
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null)
                m_onscrollDelegate(a);
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null)
                m_onfocusDelegate(a);
        }

        public void onblur(IHTMLEventObj a)
        {
            if (m_onblurDelegate != null)
                m_onblurDelegate(a);
        }

        public void onresize(IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null)
                m_onresizeDelegate(a);
        }

        /// <summary>
        /// ondrag returns a bool, while ondragend just below returns nothing; code attaching drag
        /// handlers needs delegates of the matching kind for each.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return (m_ondragDelegate != null) && (m_ondragDelegate(a));
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null)
                m_ondragendDelegate(a);
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            return (m_ondragenterDelegate != null) && (m_ondragenterDelegate(a));
        }

        /// <summary>
        /// Last handler; like ondragenter it returns false until m_ondragoverDelegate holds a
        /// delegate.
        /// </summary>
        public bool ondragover(IHTMLEventObj a)
        {
            return (m_ondragoverDelegate != null) && (m_ondragoverDelegate(a));
        }
        /// <summary>
        /// Internal, so only code in the same assembly can create instances; a new instance has no
        /// delegates attached and every handler method is a no-op or returns false.
        /// </summary>
        internal HTMLLinkElementEvents2_SinkHelper()
        {
          // None of the handler methods above read m_dwCookie; the constructor only gives it the
          // starting value zero.
          this.m_dwCookie = 0;
          // Each delegate is set to null explicitly, so every void handler starts as a no-op and
          // every bool handler starts by returning false.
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
          this.m_onloadDelegate = null;
          this.m_onerrorDelegate = null;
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
          // After this last assignment every delegate field is null, so no event reaches any
          // delegate until one is stored in its field.
          this.m_ondragoverDelegate = null;
        }
    }
}
