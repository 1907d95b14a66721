/*
 * Forwards COM event callbacks for a text input element to delegate fields held on each instance.
 * Each callback receives an IHTMLEventObj and passes it straight to the delegate of the same event
 * name. A void callback does nothing when its delegate is null. A bool callback returns its
 * delegate's result, or false when the delegate is null. The internal constructor clears each
 * delegate field it lists and sets m_dwCookie to zero, so every callback is a no-op until other
 * code assigns a delegate. ClassInterfaceType.None stops COM from generating a class interface,
 * and FHidden hides the type from type-library browsers.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLInputTextElementEvents2_SinkHelper
    {
        /// <summary>
        /// The event object is handed on unchanged, and a null m_onloadDelegate makes the call
        /// return at once. The methods down to ondragleave follow this same void pattern.
        /// </summary>
        public void onload(IHTMLEventObj a)
        {

            if (m_onloadDelegate != null)
              this.m_onloadDelegate(a);
        }

        public void onerror(IHTMLEventObj a)
        {

            if (m_onerrorDelegate != null)
              this.m_onerrorDelegate(a);
        }

        public void onabort(IHTMLEventObj a)
        {

            if (m_onabortDelegate != null)
              this.m_onabortDelegate(a);
        }

        public void ondragleave(IHTMLEventObj a)
        {

            if (m_ondragleaveDelegate != null)
              this.m_ondragleaveDelegate(a);
        }

        /// <summary>
        /// This is the first method that returns bool. The result is whatever m_ondropDelegate
        /// returns. If the delegate combines several handlers, C# multicast rules make the last
        /// handler's return value the result: handlers returning true and then false give false.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {

            if (m_ondropDelegate != null)
                return this.m_ondropDelegate(a);
            // The bool methods in this class all fall back to false when their delegate is null. A
            // caller therefore cannot tell "no subscriber" from "subscriber returned false".
            return false;
        }

        /// <summary>
        /// onbeforecut and oncut read separate fields. Assigning a delegate to only one of them
        /// leaves the other returning false.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {

            if (m_onbeforecutDelegate != null)
                return this.m_onbeforecutDelegate(a);
            return false;
        }

        public bool oncut(IHTMLEventObj a)
        {

            if (m_oncutDelegate != null)
                return this.m_oncutDelegate(a);
            return false;
        }

        /// <summary>
        /// Same pairing as the cut methods: onbeforecopy answers from m_onbeforecopyDelegate alone,
        /// whatever oncopy has assigned.
        /// </summary>
        public bool onbeforecopy(IHTMLEventObj a)
        {

            if (m_onbeforecopyDelegate != null)
                return this.m_onbeforecopyDelegate(a);
            return false;
        }

        public bool oncopy(IHTMLEventObj a)
        {

            if (m_oncopyDelegate != null)
                return this.m_oncopyDelegate(a);
            return false;
        }

        /// <summary>
        /// onbeforepaste and onpaste likewise keep independent delegates and independent false
        /// defaults.
        /// </summary>
        public bool onbeforepaste(IHTMLEventObj a)
        {

            if (m_onbeforepasteDelegate != null)
                return this.m_onbeforepasteDelegate(a);
            return false;
        }

        public bool onpaste(IHTMLEventObj a)
        {

            if (m_onpasteDelegate != null)
                return this.m_onpasteDelegate(a);
            return false;
        }

        /// <summary>
        /// Returns the context-menu delegate's bool unchanged. With nothing assigned, the value
        /// handed back is false.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {

            if (m_oncontextmenuDelegate != null)
                return this.m_oncontextmenuDelegate(a);
            return false;
        }

        /// <summary>
        /// The row and cell notifications from here to onpage are void. Any value their delegates
        /// could produce has nowhere to go.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {

            if (m_onrowsdeleteDelegate != null)
              this.m_onrowsdeleteDelegate(a);
        }

        public void onrowsinserted(IHTMLEventObj a)
        {

            if (m_onrowsinsertedDelegate != null)
              this.m_onrowsinsertedDelegate(a);
        }

        public void oncellchange(IHTMLEventObj a)
        {

            if (m_oncellchangeDelegate != null)
              this.m_oncellchangeDelegate(a);
        }

        public void onreadystatechange(IHTMLEventObj a)
        {

            if (m_onreadystatechangeDelegate != null)
              this.m_onreadystatechangeDelegate(a);
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {

            if (m_onlayoutcompleteDelegate != null)
              this.m_onlayoutcompleteDelegate(a);
        }

        public void onpage(IHTMLEventObj a)
        {

            if (m_onpageDelegate != null)
              this.m_onpageDelegate(a);
        }

        /// <summary>
        /// onmouseenter and onmouseleave are void, unlike the bool onmousewheel further down. A
        /// delegate assigned here cannot pass a result back to the caller.
        /// </summary>
        public void onmouseenter(IHTMLEventObj a)
        {

            if (m_onmouseenterDelegate != null)
              this.m_onmouseenterDelegate(a);
        }

        public void onmouseleave(IHTMLEventObj a)
        {

            if (m_onmouseleaveDelegate != null)
              this.m_onmouseleaveDelegate(a);
        }

        public void onactivate(IHTMLEventObj a)
        {

            if (m_onactivateDelegate != null)
              this.m_onactivateDelegate(a);
        }

        public void ondeactivate(IHTMLEventObj a)
        {

            if (m_ondeactivateDelegate != null)
              this.m_ondeactivateDelegate(a);
        }

        /// <summary>
        /// The before-variants of activation return bool, while onactivate and ondeactivate above
        /// are void. Only these two can report a value back.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {

            if (m_onbeforedeactivateDelegate != null)
                return this.m_onbeforedeactivateDelegate(a);
            return false;
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {

            if (m_onbeforeactivateDelegate != null)
                return this.m_onbeforeactivateDelegate(a);
            return false;
        }

        /// <summary>
        /// The focusin and focusout callbacks stay separate from onfocus and onblur near the end.
        /// Each of the four checks only its own field.
        /// </summary>
        public void onfocusin(IHTMLEventObj a)
        {

            if (m_onfocusinDelegate != null)
              this.m_onfocusinDelegate(a);
        }

        public void onfocusout(IHTMLEventObj a)
        {

            if (m_onfocusoutDelegate != null)
              this.m_onfocusoutDelegate(a);
        }

        public void onmove(IHTMLEventObj a)
        {

            if (m_onmoveDelegate != null)
              this.m_onmoveDelegate(a);
        }

        /// <summary>
        /// oncontrolselect returns the delegate's bool, or false when m_oncontrolselectDelegate is
        /// null.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {

            if (m_oncontrolselectDelegate != null)
                return this.m_oncontrolselectDelegate(a);
            return false;
        }

        /// <summary>
        /// The move sequence mixes shapes: onmovestart returns bool, while onmove and onmoveend are
        /// void.
        /// </summary>
        public bool onmovestart(IHTMLEventObj a)
        {

            if (m_onmovestartDelegate != null)
                return this.m_onmovestartDelegate(a);
            return false;
        }

        public void onmoveend(IHTMLEventObj a)
        {

            if (m_onmoveendDelegate != null)
              this.m_onmoveendDelegate(a);
        }

        /// <summary>
        /// The resize sequence matches the move sequence: onresizestart returns bool, while
        /// onresizeend and onresize are void.
        /// </summary>
        public bool onresizestart(IHTMLEventObj a)
        {

            if (m_onresizestartDelegate != null)
                return this.m_onresizestartDelegate(a);
            return false;
        }

        public void onresizeend(IHTMLEventObj a)
        {

            if (m_onresizeendDelegate != null)
              this.m_onresizeendDelegate(a);
        }

        /// <summary>
        /// onmousewheel is the only mouse callback here that returns bool. The other mouse
        /// callbacks from onmouseout to onmouseup discard nothing because they return nothing.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {

            if (m_onmousewheelDelegate != null)
                return this.m_onmousewheelDelegate(a);
            return false;
        }

        /// <summary>
        /// onchange returns bool, but the onselect method that follows is void. Handlers for the
        /// two events need different delegate shapes.
        /// </summary>
        public bool onchange(IHTMLEventObj a)
        {

            if (m_onchangeDelegate != null)
                return this.m_onchangeDelegate(a);
            return false;
        }

        public void onselect(IHTMLEventObj a)
        {

            if (m_onselectDelegate != null)
              this.m_onselectDelegate(a);
        }

        public bool onhelp(IHTMLEventObj a)
        {

            if (m_onhelpDelegate != null)
                return this.m_onhelpDelegate(a);
            return false;
        }

        /// <summary>
        /// Worked case: with no delegate, onclick returns false. With a delegate that returns true
        /// for the given event object, onclick returns true.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {

            if (m_onclickDelegate != null)
                return this.m_onclickDelegate(a);
            return false;
        }

        public bool ondblclick(IHTMLEventObj a)
        {

            if (m_ondblclickDelegate != null)
                return this.m_ondblclickDelegate(a);
            return false;
        }

        /// <summary>
        /// onkeypress is the only keyboard callback that returns bool. onkeydown and onkeyup just
        /// invoke their delegate when one is set.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {

            if (m_onkeypressDelegate != null)
                return this.m_onkeypressDelegate(a);
            return false;
        }

        public void onkeydown(IHTMLEventObj a)
        {

            if (m_onkeydownDelegate != null)
              this.m_onkeydownDelegate(a);
        }

        public void onkeyup(IHTMLEventObj a)
        {

            if (m_onkeyupDelegate != null)
              this.m_onkeyupDelegate(a);
        }

        public void onmouseout(IHTMLEventObj a)
        {

            if (m_onmouseoutDelegate != null)
              this.m_onmouseoutDelegate(a);
        }

        public void onmouseover(IHTMLEventObj a)
        {

            if (m_onmouseoverDelegate != null)
              this.m_onmouseoverDelegate(a);
        }

        public void onmousemove(IHTMLEventObj a)
        {

            if (m_onmousemoveDelegate != null)
              this.m_onmousemoveDelegate(a);
        }

        public void onmousedown(IHTMLEventObj a)
        {

            if (m_onmousedownDelegate != null)
              this.m_onmousedownDelegate(a);
        }

        public void onmouseup(IHTMLEventObj a)
        {

            if (m_onmouseupDelegate != null)
              this.m_onmouseupDelegate(a);
        }

        /// <summary>
        /// Gives back the selectstart delegate's bool, or false. onfilterchange below is void.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {

            if (m_onselectstartDelegate != null)
                return this.m_onselectstartDelegate(a);
            return false;
        }

        public void onfilterchange(IHTMLEventObj a)
        {

            if (m_onfilterchangeDelegate != null)
              this.m_onfilterchangeDelegate(a);
        }

        /// <summary>
        /// ondragstart returns bool. Of the later drag callbacks, ondrag, ondragenter and
        /// ondragover also return bool, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a)
        {

            if (m_ondragstartDelegate != null)
                return this.m_ondragstartDelegate(a);
            return false;
        }

        /// <summary>
        /// The update trio splits two ways: onbeforeupdate and onerrorupdate return bool, while
        /// onafterupdate is void.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {

            if (m_onbeforeupdateDelegate != null)
                return this.m_onbeforeupdateDelegate(a);
            return false;
        }

        public void onafterupdate(IHTMLEventObj a)
        {

            if (m_onafterupdateDelegate != null)
              this.m_onafterupdateDelegate(a);
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {

            if (m_onerrorupdateDelegate != null)
                return this.m_onerrorupdateDelegate(a);
            return false;
        }

        /// <summary>
        /// onrowexit returns bool, but onrowenter right after it is void.
        /// </summary>
        public bool onrowexit(IHTMLEventObj a)
        {

            if (m_onrowexitDelegate != null)
                return this.m_onrowexitDelegate(a);
            return false;
        }

        public void onrowenter(IHTMLEventObj a)
        {

            if (m_onrowenterDelegate != null)
              this.m_onrowenterDelegate(a);
        }

        /// <summary>
        /// The dataset callbacks are void. Each checks its own delegate for null before invoking it
        /// with the event object.
        /// </summary>
        public void ondatasetchanged(IHTMLEventObj a)
        {

            if (m_ondatasetchangedDelegate != null)
              this.m_ondatasetchangedDelegate(a);
        }

        public void ondataavailable(IHTMLEventObj a)
        {

            if (m_ondataavailableDelegate != null)
              this.m_ondataavailableDelegate(a);
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {

            if (m_ondatasetcompleteDelegate != null)
              this.m_ondatasetcompleteDelegate(a);
        }

        public void onlosecapture(IHTMLEventObj a)
        {

            if (m_onlosecaptureDelegate != null)
              this.m_onlosecaptureDelegate(a);
        }

        /// <summary>
        /// onpropertychange forwards the event object unchanged when its delegate is set, and
        /// otherwise returns without effect.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {

            if (m_onpropertychangeDelegate != null)
              this.m_onpropertychangeDelegate(a);
        }

        public void onscroll(IHTMLEventObj a)
        {

            if (m_onscrollDelegate != null)
              this.m_onscrollDelegate(a);
        }

        public void onfocus(IHTMLEventObj a)
        {

            if (m_onfocusDelegate != null)
              this.m_onfocusDelegate(a);
        }

        public void onblur(IHTMLEventObj a)
        {

            if (m_onblurDelegate != null)
              this.m_onblurDelegate(a);
        }

        public void onresize(IHTMLEventObj a)
        {

            if (m_onresizeDelegate != null)
              this.m_onresizeDelegate(a);
        }

        /// <summary>
        /// ondrag returns the delegate's bool, or false when m_ondragDelegate is null.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {

            if (m_ondragDelegate != null)
                return this.m_ondragDelegate(a);
            return false;
        }

        public void ondragend(IHTMLEventObj a)
        {

            if (m_ondragendDelegate != null)
              this.m_ondragendDelegate(a);
        }

        public bool ondragenter(IHTMLEventObj a)
        {

            if (m_ondragenterDelegate != null)
                return this.m_ondragenterDelegate(a);
            return false;
        }

        /// <summary>
        /// ondragover is the last callback. Like the other bool methods, it yields false when its
        /// delegate is unset.
        /// </summary>
        public bool ondragover(IHTMLEventObj a)
        {

            if (m_ondragoverDelegate != null)
                return this.m_ondragoverDelegate(a);
            return false;
        }



        /// <summary>
        /// Being internal, the constructor can only be called from code in the same assembly. It
        /// leaves the instance with no delegates, so every callback above takes its null path.
        /// </summary>
        internal HTMLInputTextElementEvents2_SinkHelper()
        {
            // m_dwCookie starts at zero. No method shown here reads or changes it.
            m_dwCookie = 0;
            // The assignments run in the same order as the callback methods above. Keep that order
            // so a new event can be checked against both lists.
            m_onloadDelegate = null;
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
            m_onchangeDelegate = null;
            m_onselectDelegate = null;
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
            // This is the last reset. From here on, each callback does nothing, or returns false,
            // until a delegate field is assigned.
            m_ondragoverDelegate = null;
        }
    }
}
