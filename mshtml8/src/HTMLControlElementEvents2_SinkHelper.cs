/*
 * Connects the HTMLControlElementEvents2 event interface to managed delegates: when the event
 * source calls one of the interface methods on this object, that method passes its IHTMLEventObj
 * argument to the matching m_...Delegate field if one is set. Methods declared void do nothing
 * when their field is null. Methods declared bool return false when their field is null, and
 * otherwise return whatever the delegate returns. The event methods only read the fields, and the
 * constructor sets them all to null, so an event has no effect until a delegate is stored in its
 * field. The class exposes no generated class interface to COM and is hidden in type libraries, so
 * COM clients reach it through the interface it implements.
 */
using System.Runtime.InteropServices;

namespace mshtml8
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLControlElementEvents2_SinkHelper : HTMLControlElementEvents2
    {
        /// <summary>
        /// A void event has no result to report, so when m_ondragleaveDelegate is null the call
        /// simply ends. The event object is neither touched nor passed anywhere else.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            if (this.m_ondragleaveDelegate == null)
                return;
            this.m_ondragleaveDelegate(a);
        }

        /// <summary>
        /// A bool event returns its delegate's result unchanged. For example, if the delegate
        /// stored in m_ondropDelegate returns true, ondrop returns true; if no delegate is stored,
        /// the fallback below returns false.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            if (this.m_ondropDelegate != null)
                return this.m_ondropDelegate(a);
            // False is the fixed result for an unhandled bool event. A caller therefore cannot
            // tell a missing handler apart from a handler that returned false.
            return false;
        }

        /// <summary>
        /// The before-cut, before-copy and before-paste methods each return their own delegate's
        /// result. Each pairs with the cut, copy or paste method after it, and the two halves of a
        /// pair read separate fields, so setting one does not set the other.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            if (this.m_onbeforecutDelegate != null)
                return this.m_onbeforecutDelegate(a);
            return false;
        }

        public bool oncut(IHTMLEventObj a)
        {
            if (this.m_oncutDelegate != null)
                return this.m_oncutDelegate(a);
            return false;
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            if (this.m_onbeforecopyDelegate != null)
                return this.m_onbeforecopyDelegate(a);
            return false;
        }

        public bool oncopy(IHTMLEventObj a)
        {
            if (this.m_oncopyDelegate != null)
                return this.m_oncopyDelegate(a);
            return false;
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            if (this.m_onbeforepasteDelegate != null)
                return this.m_onbeforepasteDelegate(a);
            return false;
        }

        public bool onpaste(IHTMLEventObj a)
        {
            if (this.m_onpasteDelegate != null)
                return this.m_onpasteDelegate(a);
            return false;
        }

        /// <summary>
        /// oncontextmenu is the only bool event in the first group that is not a clipboard or drop
        /// event; its delegate's result goes back to the caller the same way.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            if (this.m_oncontextmenuDelegate != null)
                return this.m_oncontextmenuDelegate(a);
            return false;
        }

        /// <summary>
        /// The row and cell methods for rows deleted, rows inserted and cell change are void. A
        /// delegate attached here runs only for its side effects, because its call has no result to
        /// pass back.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (this.m_onrowsdeleteDelegate == null)
                return;
            this.m_onrowsdeleteDelegate(a);
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (this.m_onrowsinsertedDelegate == null)
                return;
            this.m_onrowsinsertedDelegate(a);
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (this.m_oncellchangeDelegate == null)
                return;
            this.m_oncellchangeDelegate(a);
        }

        /// <summary>
        /// onreadystatechange, onlayoutcomplete and onpage share the void pattern. A null field
        /// makes the call a no-op, and the event object is otherwise forwarded as is.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (this.m_onreadystatechangeDelegate == null)
                return;
            this.m_onreadystatechangeDelegate(a);
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (this.m_onlayoutcompleteDelegate == null)
                return;
            this.m_onlayoutcompleteDelegate(a);
        }

        public void onpage(IHTMLEventObj a)
        {
            if (this.m_onpageDelegate == null)
                return;
            this.m_onpageDelegate(a);
        }

        /// <summary>
        /// onmouseenter and onmouseleave use different fields from onmouseover and onmouseout
        /// further down. A handler stored for one pair is not invoked by the other pair's methods.
        /// </summary>
        public void onmouseenter(IHTMLEventObj a)
        {
            if (this.m_onmouseenterDelegate == null)
                return;
            this.m_onmouseenterDelegate(a);
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (this.m_onmouseleaveDelegate == null)
                return;
            this.m_onmouseleaveDelegate(a);
        }

        /// <summary>
        /// The activation methods split by return type: onactivate and ondeactivate are void, while
        /// onbeforeactivate and onbeforedeactivate return bool. Only the bool pair lets its
        /// delegate report a result back to the caller.
        /// </summary>
        public void onactivate(IHTMLEventObj a)
        {
            if (this.m_onactivateDelegate == null)
                return;
            this.m_onactivateDelegate(a);
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (this.m_ondeactivateDelegate == null)
                return;
            this.m_ondeactivateDelegate(a);
        }

        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            if (this.m_onbeforedeactivateDelegate != null)
                return this.m_onbeforedeactivateDelegate(a);
            return false;
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            if (this.m_onbeforeactivateDelegate != null)
                return this.m_onbeforeactivateDelegate(a);
            return false;
        }

        /// <summary>
        /// onfocusin, onfocusout, onfocus and onblur read four distinct fields. Attaching a handler
        /// to one of these four leaves the other three on their null path.
        /// </summary>
        public void onfocusin(IHTMLEventObj a)
        {
            if (this.m_onfocusinDelegate == null)
                return;
            this.m_onfocusinDelegate(a);
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (this.m_onfocusoutDelegate == null)
                return;
            this.m_onfocusoutDelegate(a);
        }

        /// <summary>
        /// Of the move methods, only onmovestart returns bool, while onmove and onmoveend are void.
        /// The resize methods follow the same split, with onresizestart returning bool and
        /// onresizeend and onresize void.
        /// </summary>
        public void onmove(IHTMLEventObj a)
        {
            if (this.m_onmoveDelegate == null)
                return;
            this.m_onmoveDelegate(a);
        }

        public bool oncontrolselect(IHTMLEventObj a)
        {
            if (this.m_oncontrolselectDelegate != null)
                return this.m_oncontrolselectDelegate(a);
            return false;
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            if (this.m_onmovestartDelegate != null)
                return this.m_onmovestartDelegate(a);
            return false;
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (this.m_onmoveendDelegate == null)
                return;
            this.m_onmoveendDelegate(a);
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            if (this.m_onresizestartDelegate != null)
                return this.m_onresizestartDelegate(a);
            return false;
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (this.m_onresizeendDelegate == null)
                return;
            this.m_onresizeendDelegate(a);
        }

        /// <summary>
        /// Among the methods whose names start with onmouse, only onmousewheel returns bool. The
        /// enter, leave, over, out, move, down and up methods return nothing.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            if (this.m_onmousewheelDelegate != null)
                return this.m_onmousewheelDelegate(a);
            return false;
        }

        public bool onhelp(IHTMLEventObj a)
        {
            if (this.m_onhelpDelegate != null)
                return this.m_onhelpDelegate(a);
            return false;
        }

        /// <summary>
        /// onclick and ondblclick both return their delegate's result, or false when no delegate is
        /// stored. Each reads its own field, so a click handler is not reused for double clicks.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            if (this.m_onclickDelegate != null)
                return this.m_onclickDelegate(a);
            return false;
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            if (this.m_ondblclickDelegate != null)
                return this.m_ondblclickDelegate(a);
            return false;
        }

        /// <summary>
        /// Of the three key methods, only onkeypress returns a result. onkeydown and onkeyup
        /// forward the event with nothing coming back.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            if (this.m_onkeypressDelegate != null)
                return this.m_onkeypressDelegate(a);
            return false;
        }

        public void onkeydown(IHTMLEventObj a)
        {
            if (this.m_onkeydownDelegate == null)
                return;
            this.m_onkeydownDelegate(a);
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (this.m_onkeyupDelegate == null)
                return;
            this.m_onkeyupDelegate(a);
        }

        public void onmouseout(IHTMLEventObj a)
        {
            if (this.m_onmouseoutDelegate == null)
                return;
            this.m_onmouseoutDelegate(a);
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (this.m_onmouseoverDelegate == null)
                return;
            this.m_onmouseoverDelegate(a);
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (this.m_onmousemoveDelegate == null)
                return;
            this.m_onmousemoveDelegate(a);
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (this.m_onmousedownDelegate == null)
                return;
            this.m_onmousedownDelegate(a);
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (this.m_onmouseupDelegate == null)
                return;
            this.m_onmouseupDelegate(a);
        }

        /// <summary>
        /// onselectstart returns bool like the other start methods here: onmovestart, onresizestart
        /// and ondragstart.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            if (this.m_onselectstartDelegate != null)
                return this.m_onselectstartDelegate(a);
            return false;
        }

        /// <summary>
        /// onfilterchange is void; with no delegate stored, the call returns at once.
        /// </summary>
        public void onfilterchange(IHTMLEventObj a)
        {
            if (this.m_onfilterchangeDelegate == null)
                return;
            this.m_onfilterchangeDelegate(a);
        }

        public bool ondragstart(IHTMLEventObj a)
        {
            if (this.m_ondragstartDelegate != null)
                return this.m_ondragstartDelegate(a);
            return false;
        }

        /// <summary>
        /// Among the update methods, onbeforeupdate and onerrorupdate return their delegate's
        /// result, while onafterupdate returns nothing.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            if (this.m_onbeforeupdateDelegate != null)
                return this.m_onbeforeupdateDelegate(a);
            return false;
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (this.m_onafterupdateDelegate == null)
                return;
            this.m_onafterupdateDelegate(a);
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            if (this.m_onerrorupdateDelegate != null)
                return this.m_onerrorupdateDelegate(a);
            return false;
        }

        /// <summary>
        /// onrowexit returns bool and onrowenter is void. A handler for one does not cover the
        /// other.
        /// </summary>
        public bool onrowexit(IHTMLEventObj a)
        {
            if (this.m_onrowexitDelegate != null)
                return this.m_onrowexitDelegate(a);
            return false;
        }

        public void onrowenter(IHTMLEventObj a)
        {
            if (this.m_onrowenterDelegate == null)
                return;
            this.m_onrowenterDelegate(a);
        }

        /// <summary>
        /// The three dataset methods (changed, available, complete) are all void and read separate
        /// fields.
        /// </summary>
        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (this.m_ondatasetchangedDelegate == null)
                return;
            this.m_ondatasetchangedDelegate(a);
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (this.m_ondataavailableDelegate == null)
                return;
            this.m_ondataavailableDelegate(a);
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (this.m_ondatasetcompleteDelegate == null)
                return;
            this.m_ondatasetcompleteDelegate(a);
        }

        /// <summary>
        /// onlosecapture, onpropertychange and onscroll use the same void null check, so each one
        /// is ignored until its field is set.
        /// </summary>
        public void onlosecapture(IHTMLEventObj a)
        {
            if (this.m_onlosecaptureDelegate == null)
                return;
            this.m_onlosecaptureDelegate(a);
        }

        public void onpropertychange(IHTMLEventObj a)
        {
            if (this.m_onpropertychangeDelegate == null)
                return;
            this.m_onpropertychangeDelegate(a);
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (this.m_onscrollDelegate == null)
                return;
            this.m_onscrollDelegate(a);
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (this.m_onfocusDelegate == null)
                return;
            this.m_onfocusDelegate(a);
        }

        public void onblur(IHTMLEventObj a)
        {
            if (this.m_onblurDelegate == null)
                return;
            this.m_onblurDelegate(a);
        }

        public void onresize(IHTMLEventObj a)
        {
            if (this.m_onresizeDelegate == null)
                return;
            this.m_onresizeDelegate(a);
        }

        /// <summary>
        /// Five drag methods return bool: ondrag, ondragenter, ondragover, ondragstart and ondrop.
        /// ondragleave and ondragend are void, so only the bool five can pass a handler's result
        /// back.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            if (this.m_ondragDelegate != null)
                return this.m_ondragDelegate(a);
            return false;
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (this.m_ondragendDelegate == null)
                return;
            this.m_ondragendDelegate(a);
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            if (this.m_ondragenterDelegate != null)
                return this.m_ondragenterDelegate(a);
            return false;
        }

        public bool ondragover(IHTMLEventObj a)
        {
            if (this.m_ondragoverDelegate != null)
                return this.m_ondragoverDelegate(a);
            return false;
        }

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a sink. Every
        /// event method starts on its null path: void events are ignored and bool events return
        /// false until a delegate is stored.
        /// </summary>
        internal HTMLControlElementEvents2_SinkHelper()
        {
            // These assignments give the same values C# already gives the fields of a new object.
            // They spell out the starting state: no handlers and a zero cookie.
            this.m_dwCookie = 0;
            // The order of these assignments does not matter, because each one sets a single field
            // and no event method is called during construction.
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
            // The last four fields cleared here are the drag, drag-end, drag-enter and drag-over
            // delegates. Three of them back bool methods that return false until they are set.
            this.m_ondragDelegate = null;
            this.m_ondragendDelegate = null;
            this.m_ondragenterDelegate = null;
            // Once this field is cleared, every delegate field is null. Any event that arrives
            // before a delegate is assigned takes the null branch of its method.
            this.m_ondragoverDelegate = null;
        }
    }
}
