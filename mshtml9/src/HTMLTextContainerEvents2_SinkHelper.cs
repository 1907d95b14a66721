/*
 * Receives the event callbacks of the HTMLTextContainerEvents2 interface and hands each one to its
 * own delegate field, so managed code can subscribe to individual events by filling in only the
 * fields it needs. Every callback has one of two shapes: void methods invoke their delegate when
 * it is set and otherwise do nothing, while bool methods pass back the delegate's result or false
 * when no delegate is set. The constructor starts every delegate at null and m_dwCookie at zero,
 * so a new instance ignores every event until a delegate is assigned. ClassInterface(None) stops
 * the runtime from generating a class interface, so COM clients reach the object only through the
 * interfaces it implements. FHidden marks the type as hidden in type library browsers. The
 * constructor is internal, so ordinary construction is limited to code in the same assembly.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class HTMLTextContainerEvents2_SinkHelper : HTMLTextContainerEvents2
    {
        /// <summary>
        /// Void-shaped callback: when m_ondragleaveDelegate is null the event is dropped, since
        /// there is no result to report back to the caller; every void callback below repeats this
        /// shape with its own field.
        /// </summary>
        public void ondragleave(IHTMLEventObj eventObj)
        {
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// Bool-shaped callback: the delegate's answer goes straight back to the event source, and
        /// with no delegate default(bool), which is false, is returned, so the source sees the same
        /// value as from a handler that answered false.
        /// </summary>
        public bool ondrop(IHTMLEventObj eventObj)
        {
            // If the field holds a multicast delegate, every target runs in order and only the
            // last target's return value reaches the caller; earlier targets' answers are
            // discarded.
            if (m_ondropDelegate != null) return m_ondropDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// onbeforecut and oncut each read only their own field; nothing links a before-callback to
        /// its matching after-callback, so a handler set on one never sees the other's events.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj eventObj)
        {
            if (m_onbeforecutDelegate != null) return m_onbeforecutDelegate(eventObj);
            return default(bool);
        }

        public bool oncut(IHTMLEventObj eventObj)
        {
            if (m_oncutDelegate != null) return m_oncutDelegate(eventObj);
            return default(bool);
        }

        public bool onbeforecopy(IHTMLEventObj eventObj)
        {
            if (m_onbeforecopyDelegate != null) return m_onbeforecopyDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// Same bool shape as oncut: with m_oncopyDelegate unset, oncopy returns false without
        /// touching eventObj.
        /// </summary>
        public bool oncopy(IHTMLEventObj eventObj)
        {
            if (m_oncopyDelegate != null) return m_oncopyDelegate(eventObj);
            return default(bool);
        }

        public bool onbeforepaste(IHTMLEventObj eventObj)
        {
            if (m_onbeforepasteDelegate != null) return m_onbeforepasteDelegate(eventObj);
            return default(bool);
        }

        public bool onpaste(IHTMLEventObj eventObj)
        {
            if (m_onpasteDelegate != null) return m_onpasteDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// eventObj is handed to the delegate exactly as received; this class neither inspects nor
        /// replaces it, so any reading or changing of the event object is the handler's job.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj eventObj)
        {
            if (m_oncontextmenuDelegate != null) return m_oncontextmenuDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// Row, cell and ready-state callbacks are notifications with no return value; an exception
        /// thrown by the delegate is not caught here and propagates out of the callback to whoever
        /// raised the event.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj eventObj)
        {
            if (m_onrowsdeleteDelegate != null)
            {
                m_onrowsdeleteDelegate(eventObj);
                return;
            }
        }

        public void onrowsinserted(IHTMLEventObj eventObj)
        {
            if (m_onrowsinsertedDelegate != null)
            {
                m_onrowsinsertedDelegate(eventObj);
                return;
            }
        }

        public void oncellchange(IHTMLEventObj eventObj)
        {
            if (m_oncellchangeDelegate != null)
            {
                m_oncellchangeDelegate(eventObj);
                return;
            }
        }

        public void onreadystatechange(IHTMLEventObj eventObj)
        {
            if (m_onreadystatechangeDelegate != null)
            {
                m_onreadystatechangeDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// onlayoutcomplete and onpage share the void shape; each needs its own delegate assigned,
        /// as neither forwards to the other.
        /// </summary>
        public void onlayoutcomplete(IHTMLEventObj eventObj)
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                m_onlayoutcompleteDelegate(eventObj);
                return;
            }
        }

        public void onpage(IHTMLEventObj eventObj)
        {
            if (m_onpageDelegate != null)
            {
                m_onpageDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// onmouseenter and onmouseleave use separate fields, so assigning one leaves the other
        /// null and its events ignored; a subscriber who wants both must set both.
        /// </summary>
        public void onmouseenter(IHTMLEventObj eventObj)
        {
            if (m_onmouseenterDelegate != null)
            {
                m_onmouseenterDelegate(eventObj);
                return;
            }
        }

        public void onmouseleave(IHTMLEventObj eventObj)
        {
            if (m_onmouseleaveDelegate != null)
            {
                m_onmouseleaveDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// onactivate and ondeactivate are void, while their before-counterparts further down
        /// return bool, so only the before-stage gets an answer back from the handler.
        /// </summary>
        public void onactivate(IHTMLEventObj eventObj)
        {
            if (m_onactivateDelegate != null)
            {
                m_onactivateDelegate(eventObj);
                return;
            }
        }

        public void ondeactivate(IHTMLEventObj eventObj)
        {
            if (m_ondeactivateDelegate != null)
            {
                m_ondeactivateDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// Unlike ondeactivate above, this callback has a result: the value from
        /// m_onbeforedeactivateDelegate, or false when that field is null.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj eventObj)
        {
            if (m_onbeforedeactivateDelegate != null) return m_onbeforedeactivateDelegate(eventObj);
            return default(bool);
        }

        public bool onbeforeactivate(IHTMLEventObj eventObj)
        {
            if (m_onbeforeactivateDelegate != null) return m_onbeforeactivateDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// onfocusin and onfocusout, like onfocus and onblur further down, are all void, so no
        /// focus callback reports a value back.
        /// </summary>
        public void onfocusin(IHTMLEventObj eventObj)
        {
            if (m_onfocusinDelegate != null)
            {
                m_onfocusinDelegate(eventObj);
                return;
            }
        }

        public void onfocusout(IHTMLEventObj eventObj)
        {
            if (m_onfocusoutDelegate != null)
            {
                m_onfocusoutDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// onmove and onmoveend are void while onmovestart between them returns bool; of the three
        /// move callbacks, only the start stage passes a handler's answer back.
        /// </summary>
        public void onmove(IHTMLEventObj eventObj)
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate(eventObj);
                return;
            }
        }

        public bool oncontrolselect(IHTMLEventObj eventObj)
        {
            if (m_oncontrolselectDelegate != null) return m_oncontrolselectDelegate(eventObj);
            return default(bool);
        }

        public bool onmovestart(IHTMLEventObj eventObj)
        {
            if (m_onmovestartDelegate != null) return m_onmovestartDelegate(eventObj);
            return default(bool);
        }

        public void onmoveend(IHTMLEventObj eventObj)
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// Same split as the move callbacks: onresizestart returns the delegate's bool or false,
        /// and onresizeend below returns nothing.
        /// </summary>
        public bool onresizestart(IHTMLEventObj eventObj)
        {
            if (m_onresizestartDelegate != null) return m_onresizestartDelegate(eventObj);
            return default(bool);
        }

        public void onresizeend(IHTMLEventObj eventObj)
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// onmousewheel is the one bool-shaped mouse-motion callback; onmousemove, onmouseover and
        /// onmouseout below are void.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj eventObj)
        {
            if (m_onmousewheelDelegate != null) return m_onmousewheelDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// onchange and onselect are plain notifications; onselectstart, further down, is the
        /// bool-shaped callback for selection.
        /// </summary>
        public void onchange(IHTMLEventObj eventObj)
        {
            if (m_onchangeDelegate != null)
            {
                m_onchangeDelegate(eventObj);
                return;
            }
        }

        public void onselect(IHTMLEventObj eventObj)
        {
            if (m_onselectDelegate != null)
            {
                m_onselectDelegate(eventObj);
                return;
            }
        }

        public bool onhelp(IHTMLEventObj eventObj)
        {
            if (m_onhelpDelegate != null) return m_onhelpDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// onclick and ondblclick return bool, yet onmousedown and onmouseup further down are void;
        /// a handler must be attached to the exact field for the event it wants, since no callback
        /// forwards to another.
        /// </summary>
        public bool onclick(IHTMLEventObj eventObj)
        {
            if (m_onclickDelegate != null) return m_onclickDelegate(eventObj);
            return default(bool);
        }

        public bool ondblclick(IHTMLEventObj eventObj)
        {
            if (m_ondblclickDelegate != null) return m_ondblclickDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// Of the three keyboard callbacks only onkeypress returns a value; with
        /// m_onkeypressDelegate null it returns false, and onkeydown and onkeyup below report
        /// nothing back.
        /// </summary>
        public bool onkeypress(IHTMLEventObj eventObj)
        {
            if (m_onkeypressDelegate != null) return m_onkeypressDelegate(eventObj);
            return default(bool);
        }

        public void onkeydown(IHTMLEventObj eventObj)
        {
            if (m_onkeydownDelegate != null)
            {
                m_onkeydownDelegate(eventObj);
                return;
            }
        }

        public void onkeyup(IHTMLEventObj eventObj)
        {
            if (m_onkeyupDelegate != null)
            {
                m_onkeyupDelegate(eventObj);
                return;
            }
        }

        public void onmouseout(IHTMLEventObj eventObj)
        {
            if (m_onmouseoutDelegate != null)
            {
                m_onmouseoutDelegate(eventObj);
                return;
            }
        }

        public void onmouseover(IHTMLEventObj eventObj)
        {
            if (m_onmouseoverDelegate != null)
            {
                m_onmouseoverDelegate(eventObj);
                return;
            }
        }

        public void onmousemove(IHTMLEventObj eventObj)
        {
            if (m_onmousemoveDelegate != null)
            {
                m_onmousemoveDelegate(eventObj);
                return;
            }
        }

        public void onmousedown(IHTMLEventObj eventObj)
        {
            if (m_onmousedownDelegate != null)
            {
                m_onmousedownDelegate(eventObj);
                return;
            }
        }

        public void onmouseup(IHTMLEventObj eventObj)
        {
            if (m_onmouseupDelegate != null)
            {
                m_onmouseupDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// Returns the handler's bool for a selection start, or false when m_onselectstartDelegate
        /// has not been assigned.
        /// </summary>
        public bool onselectstart(IHTMLEventObj eventObj)
        {
            if (m_onselectstartDelegate != null) return m_onselectstartDelegate(eventObj);
            return default(bool);
        }

        public void onfilterchange(IHTMLEventObj eventObj)
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// The drag callbacks are mixed: ondragstart, ondrag, ondragenter, ondragover and ondrop
        /// return bool, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondragstart(IHTMLEventObj eventObj)
        {
            if (m_ondragstartDelegate != null) return m_ondragstartDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// Among the data-binding callbacks, onbeforeupdate, onerrorupdate and onrowexit return
        /// bool, while onafterupdate, onrowenter and the dataset callbacks are void.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj eventObj)
        {
            if (m_onbeforeupdateDelegate != null) return m_onbeforeupdateDelegate(eventObj);
            return default(bool);
        }

        public void onafterupdate(IHTMLEventObj eventObj)
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate(eventObj);
                return;
            }
        }

        public bool onerrorupdate(IHTMLEventObj eventObj)
        {
            if (m_onerrorupdateDelegate != null) return m_onerrorupdateDelegate(eventObj);
            return default(bool);
        }

        public bool onrowexit(IHTMLEventObj eventObj)
        {
            if (m_onrowexitDelegate != null) return m_onrowexitDelegate(eventObj);
            return default(bool);
        }

        public void onrowenter(IHTMLEventObj eventObj)
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// ondatasetchanged, ondataavailable and ondatasetcomplete follow the void shape; an
        /// unassigned field means the notification has no effect.
        /// </summary>
        public void ondatasetchanged(IHTMLEventObj eventObj)
        {
            if (m_ondatasetchangedDelegate != null)
            {
                m_ondatasetchangedDelegate(eventObj);
                return;
            }
        }

        public void ondataavailable(IHTMLEventObj eventObj)
        {
            if (m_ondataavailableDelegate != null)
            {
                m_ondataavailableDelegate(eventObj);
                return;
            }
        }

        public void ondatasetcomplete(IHTMLEventObj eventObj)
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                m_ondatasetcompleteDelegate(eventObj);
                return;
            }
        }

        public void onlosecapture(IHTMLEventObj eventObj)
        {
            if (m_onlosecaptureDelegate != null)
            {
                m_onlosecaptureDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// onpropertychange passes eventObj on unchanged like the rest; with
        /// m_onpropertychangeDelegate null the call returns immediately.
        /// </summary>
        public void onpropertychange(IHTMLEventObj eventObj)
        {
            if (m_onpropertychangeDelegate != null)
            {
                m_onpropertychangeDelegate(eventObj);
                return;
            }
        }

        public void onscroll(IHTMLEventObj eventObj)
        {
            if (m_onscrollDelegate != null)
            {
                m_onscrollDelegate(eventObj);
                return;
            }
        }

        public void onfocus(IHTMLEventObj eventObj)
        {
            if (m_onfocusDelegate != null)
            {
                m_onfocusDelegate(eventObj);
                return;
            }
        }

        public void onblur(IHTMLEventObj eventObj)
        {
            if (m_onblurDelegate != null)
            {
                m_onblurDelegate(eventObj);
                return;
            }
        }

        public void onresize(IHTMLEventObj eventObj)
        {
            if (m_onresizeDelegate != null)
            {
                m_onresizeDelegate(eventObj);
                return;
            }
        }

        /// <summary>
        /// ondrag returns m_ondragDelegate's answer or false, the same default as every other bool
        /// callback when no handler is set.
        /// </summary>
        public bool ondrag(IHTMLEventObj eventObj)
        {
            if (m_ondragDelegate != null) return m_ondragDelegate(eventObj);
            return default(bool);
        }

        public void ondragend(IHTMLEventObj eventObj)
        {
            if (m_ondragendDelegate != null)
            {
                m_ondragendDelegate(eventObj);
                return;
            }
        }

        public bool ondragenter(IHTMLEventObj eventObj)
        {
            if (m_ondragenterDelegate != null) return m_ondragenterDelegate(eventObj);
            return default(bool);
        }

        /// <summary>
        /// Last callback; like ondragenter above, it returns false when m_ondragoverDelegate is
        /// null.
        /// </summary>
        public bool ondragover(IHTMLEventObj eventObj)
        {
            if (m_ondragoverDelegate != null) return m_ondragoverDelegate(eventObj);
            return default(bool);
        }


        //Constructor for the SinkHelper class
		
        internal HTMLTextContainerEvents2_SinkHelper()
            : base()
        {
            // m_dwCookie starts at zero, and none of the callbacks read or change it, so any other
            // value has to be assigned from outside them.
            m_dwCookie = 0;
            // Each delegate field is set to null, the value a new object's reference fields
            // already hold; with all of them null, every void callback does nothing and every bool
            // callback returns false.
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
            // With m_onclickDelegate null, onclick answers false until a handler is assigned to
            // this field.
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
            // After the last assignment no event reaches managed code; each field must be set
            // individually before its callback has any effect.
            m_ondragoverDelegate = null;
        }
    }
}
