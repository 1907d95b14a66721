/*
 * Routes each incoming table event call to a delegate field kept for that event, so one object can
 * relay many differently named events to whatever handlers have been stored on it. Every event
 * method reads its own field and, when the field is non-null, calls it with the event object it
 * received. Methods returning void do nothing when no delegate is set. Methods returning bool
 * yield false in that case and otherwise pass back whatever the delegate returns. The internal
 * constructor starts the object with m_dwCookie at zero and every delegate field null, so no event
 * reaches a handler until a field is assigned.
 */
using System.Runtime.InteropServices;

namespace mshtml8
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLTableEvents2_SinkHelper
    {
        /// <summary>
        /// Void-returning handlers share one shape: test the field, then invoke it. An unset
        /// delegate therefore makes the call a silent no-op rather than a NullReferenceException,
        /// and the event object a is passed straight through to the handler.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            if (m_ondragleaveDelegate != null) m_ondragleaveDelegate(a);
        }
       
        /// <summary>
        /// Bool-returning handlers rely on &amp;&amp; short-circuiting. With no delegate, the right
        /// side is never evaluated and the result is false. For example, ondrop returns false while
        /// m_ondropDelegate is null, and returns true only if a delegate is set and itself returns
        /// true.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            return m_ondropDelegate != null && m_ondropDelegate(a);
        }
       
        /// <summary>
        /// onbeforecut and oncut use separate fields, so a handler stored for one never sees calls
        /// to the other; each must be assigned on its own.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return m_onbeforecutDelegate != null && m_onbeforecutDelegate(a);
        }
       
        public bool oncut(IHTMLEventObj a)
        {
            return m_oncutDelegate != null && m_oncutDelegate(a);
        }
       
        public bool onbeforecopy(IHTMLEventObj a)
        {
            return m_onbeforecopyDelegate != null && m_onbeforecopyDelegate(a);
        }
       
        public bool oncopy(IHTMLEventObj a)
        {
            return m_oncopyDelegate != null && m_oncopyDelegate(a);
        }
       
        public bool onbeforepaste(IHTMLEventObj a)
        {
            return m_onbeforepasteDelegate != null && m_onbeforepasteDelegate(a);
        }
       
        public bool onpaste(IHTMLEventObj a)
        {
            return m_onpasteDelegate != null && m_onpasteDelegate(a);
        }
       
        /// <summary>
        /// If the stored delegate combines several handlers, C# invokes them in order, and the
        /// value returned here is the one from the last handler in the list; earlier handlers'
        /// results are discarded.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return m_oncontextmenuDelegate != null && m_oncontextmenuDelegate(a);
        }
       
        /// <summary>
        /// Row and cell change notifications return nothing, so whatever a handler computes is not
        /// reported back to the caller through this method.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null) m_onrowsdeleteDelegate(a);
        }
       
        public void onrowsinserted(IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null) m_onrowsinsertedDelegate(a);
        }
       
        public void oncellchange(IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null) m_oncellchangeDelegate(a);
        }
       
        /// <summary>
        /// Like the other void forwards, this reads its field twice, once for the test and once for
        /// the call.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null) m_onreadystatechangeDelegate(a);
        }
       
        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null) m_onlayoutcompleteDelegate(a);
        }
       
        public void onpage(IHTMLEventObj a)
        {
            if (m_onpageDelegate != null) m_onpageDelegate(a);
        }
       
        public void onmouseenter(IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null) m_onmouseenterDelegate(a);
        }
       
        public void onmouseleave(IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null) m_onmouseleaveDelegate(a);
        }
       
        public void onactivate(IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null) m_onactivateDelegate(a);
        }
       
        public void ondeactivate(IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null) m_ondeactivateDelegate(a);
        }
       
        /// <summary>
        /// The before and plain forms differ in return type: onbeforedeactivate hands back a bool,
        /// while ondeactivate above returns nothing, so only the before form can carry a handler's
        /// answer to the caller.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate(a);
        }
       
        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate(a);
        }
       
        public void onfocusin(IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null) m_onfocusinDelegate(a);
        }
       
        public void onfocusout(IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null) m_onfocusoutDelegate(a);
        }
       
        public void onmove(IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null) m_onmoveDelegate(a);
        }
       
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return m_oncontrolselectDelegate != null && m_oncontrolselectDelegate(a);
        }
       
        /// <summary>
        /// onmovestart returns the delegate's bool, whereas onmoveend below is void; resizing
        /// follows the same split between onresizestart and onresizeend.
        /// </summary>
        public bool onmovestart(IHTMLEventObj a)
        {
            return m_onmovestartDelegate != null && m_onmovestartDelegate(a);
        }
       
        public void onmoveend(IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null) m_onmoveendDelegate(a);
        }
       
        public bool onresizestart(IHTMLEventObj a)
        {
            return m_onresizestartDelegate != null && m_onresizestartDelegate(a);
        }
       
        public void onresizeend(IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null) m_onresizeendDelegate(a);
        }
       
        public bool onmousewheel(IHTMLEventObj a)
        {
            return m_onmousewheelDelegate != null && m_onmousewheelDelegate(a);
        }
       
        public bool onhelp(IHTMLEventObj a)
        {
            return m_onhelpDelegate != null && m_onhelpDelegate(a);
        }
       
        /// <summary>
        /// A delegate that throws is not caught here; the exception leaves onclick and reaches
        /// whoever invoked it.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return m_onclickDelegate != null && m_onclickDelegate(a);
        }
       
        public bool ondblclick(IHTMLEventObj a)
        {
            return m_ondblclickDelegate != null && m_ondblclickDelegate(a);
        }
       
        public bool onkeypress(IHTMLEventObj a)
        {
            return m_onkeypressDelegate != null && m_onkeypressDelegate(a);
        }
       
        /// <summary>
        /// onkeydown and onkeyup are void, while onkeypress above returns the delegate's bool, so
        /// only onkeypress passes a handler result back.
        /// </summary>
        public void onkeydown(IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null) m_onkeydownDelegate(a);
        }
       
        public void onkeyup(IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null) m_onkeyupDelegate(a);
        }
       
        public void onmouseout(IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null) m_onmouseoutDelegate(a);
        }
       
        public void onmouseover(IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null) m_onmouseoverDelegate(a);
        }
       
        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null) m_onmousemoveDelegate(a);
        }
       
        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null) m_onmousedownDelegate(a);
        }
       
        public void onmouseup(IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null) m_onmouseupDelegate(a);
        }
       
        /// <summary>
        /// With m_onselectstartDelegate null, this call returns false; after a delegate returning
        /// true is assigned, the same call returns true.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return m_onselectstartDelegate != null && m_onselectstartDelegate(a);
        }
       
        public void onfilterchange(IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null) m_onfilterchangeDelegate(a);
        }
       
        public bool ondragstart(IHTMLEventObj a)
        {
            return m_ondragstartDelegate != null && m_ondragstartDelegate(a);
        }
       
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate(a);
        }
       
        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null) m_onafterupdateDelegate(a);
        }
       
        /// <summary>
        /// onerrorupdate returns the delegate's bool, while onafterupdate above returns void;
        /// onbeforeupdate, like onerrorupdate, returns a bool.
        /// </summary>
        public bool onerrorupdate(IHTMLEventObj a)
        {
            return m_onerrorupdateDelegate != null && m_onerrorupdateDelegate(a);
        }
       
        public bool onrowexit(IHTMLEventObj a)
        {
            return m_onrowexitDelegate != null && m_onrowexitDelegate(a);
        }
       
        public void onrowenter(IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null) m_onrowenterDelegate(a);
        }
       
        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null) m_ondatasetchangedDelegate(a);
        }
       
        /// <summary>
        /// The three data notifications, ondatasetchanged, ondataavailable and ondatasetcomplete,
        /// each forward without returning a value.
        /// </summary>
        public void ondataavailable(IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null) m_ondataavailableDelegate(a);
        }
       
        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null) m_ondatasetcompleteDelegate(a);
        }
       
        public void onlosecapture(IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null) m_onlosecaptureDelegate(a);
        }
       
        /// <summary>
        /// onpropertychange forwards the event unchanged; any filtering of property names is left
        /// to the handler.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null) m_onpropertychangeDelegate(a);
        }
       
        public void onscroll(IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null) m_onscrollDelegate(a);
        }
       
        public void onfocus(IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null) m_onfocusDelegate(a);
        }
       
        public void onblur(IHTMLEventObj a)
        {
            if (m_onblurDelegate != null) m_onblurDelegate(a);
        }
       
        public void onresize(IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null) m_onresizeDelegate(a);
        }
       
        /// <summary>
        /// The drag group mixes shapes: ondrag, ondragenter, ondragover and ondragstart return the
        /// delegate's bool, while ondragend and ondragleave return void.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return m_ondragDelegate != null && m_ondragDelegate(a);
        }
       
        public void ondragend(IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null) m_ondragendDelegate(a);
        }
       
        public bool ondragenter(IHTMLEventObj a)
        {
            return m_ondragenterDelegate != null && m_ondragenterDelegate(a);
        }
       
        public bool ondragover(IHTMLEventObj a)
        {
            return m_ondragoverDelegate != null && m_ondragoverDelegate(a);
        }
    
    
    
        // This wrapper class should never be exposed to client code.  
        // Consequently, the constructor is made internal.
        internal HTMLTableEvents2_SinkHelper()
        {
            // The cookie field starts at zero; none of the event methods here read it.
            m_dwCookie = 0;
            // Each explicit null repeats the field's default value and leaves every event method
            // in its no-handler branch until that field is assigned.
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
            // A newly added event field needs a matching null assignment in this list and a
            // forwarding method above that checks the field before invoking it.
            m_ondragoverDelegate = null;
        }
    }
}
