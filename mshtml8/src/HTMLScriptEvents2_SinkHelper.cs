/*
 * Passes HTML event notifications on to handler delegates. Each public method takes the
 * IHTMLEventObj it receives and hands it, unchanged, to the delegate field paired with it, but
 * only if that field holds a handler. Methods that return void drop the event when no handler is
 * set. Methods that return bool pass back the handler's result, or false when none is set. The
 * constructor starts the cookie at 0 and every handler field at null, so a fresh instance forwards
 * nothing. Each method reads its field again on every call, so assigning or clearing a handler
 * takes effect from the next event; the class attributes hide the type in the type library and
 * generate no COM class interface for it.
 */
namespace mshtml8
{
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLScriptEvents2_SinkHelper
    {
        
        /// <summary>
        /// Every void event method has this shape. It checks the paired delegate field for null
        /// and, if a handler is set, calls it with the same event object. With no handler the call
        /// returns at once without doing anything, so an unhandled event never raises an exception
        /// here.
        /// </summary>
        public void ondragleave(IHTMLEventObj a)
        {
            if (m_ondragleaveDelegate != null)
            {
                // The handler gets the very object that arrived; this class neither reads nor
                // changes it before or after the call.
                m_ondragleaveDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Every bool event method uses a conditional expression instead of an if block. The
        /// handler's result is returned as it is, and false is returned when no handler is set. For
        /// example, with m_ondropDelegate null ondrop returns false, and with a handler that
        /// returns true it returns true.
        /// </summary>
        public bool ondrop(IHTMLEventObj a)
        {
            return ((m_ondropDelegate != null ? m_ondropDelegate(a) : false));
        }
        /// <summary>
        /// This works like ondrop. The caller sees only the returned value, so a handler that
        /// returns false cannot be told apart from having no handler at all.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return ((m_onbeforecutDelegate != null ? m_onbeforecutDelegate(a) : false));
        }
        public bool oncut(IHTMLEventObj a)
        {
            return ((m_oncutDelegate != null ? m_oncutDelegate(a) : false));
        }
        public bool onbeforecopy(IHTMLEventObj a)
        {
            return ((m_onbeforecopyDelegate != null ? m_onbeforecopyDelegate(a) : false));
        }
        public bool oncopy(IHTMLEventObj a)
        {
            return ((m_oncopyDelegate != null ? m_oncopyDelegate(a) : false));
        }
        public bool onbeforepaste(IHTMLEventObj a)
        {
            return ((m_onbeforepasteDelegate != null ? m_onbeforepasteDelegate(a) : false));
        }
        public bool onpaste(IHTMLEventObj a)
        {
            return ((m_onpasteDelegate != null ? m_onpasteDelegate(a) : false));
        }
        /// <summary>
        /// oncontextmenu returns bool, so with no handler assigned the caller always gets false
        /// back.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return ((m_oncontextmenuDelegate != null ? m_oncontextmenuDelegate(a) : false));
        }
        /// <summary>
        /// The row and cell notifications from here to oncellchange are void, so no result reaches
        /// the caller whether or not a handler is set.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null)
            {
                m_onrowsdeleteDelegate(a);
                return;
            }
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null)
            {
                m_onrowsinsertedDelegate(a);
                return;
            }
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null)
            {
                m_oncellchangeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onreadystatechange returns nothing. The handler runs only for its side effects, and a
        /// null field skips it silently.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null)
            {
                m_onreadystatechangeDelegate(a);
                return;
            }
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                m_onlayoutcompleteDelegate(a);
                return;
            }
        }

        public void onpage(IHTMLEventObj a)
        {
            if (m_onpageDelegate != null)
            {
                m_onpageDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onmouseenter and onmouseleave are void. Unlike onmousewheel further down, they return no
        /// value to the caller.
        /// </summary>
        public void onmouseenter(IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null)
            {
                m_onmouseenterDelegate(a);
                return;
            }
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null)
            {
                m_onmouseleaveDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onactivate and ondeactivate are void, while onbeforeactivate and onbeforedeactivate
        /// below return bool. Whether a method is void or bool decides whether a handler's answer
        /// can reach the caller.
        /// </summary>
        public void onactivate(IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null)
            {
                m_onactivateDelegate(a);
                return;
            }
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null)
            {
                m_ondeactivateDelegate(a);
                return;
            }
        }

        /// <summary>
        /// With m_onbeforedeactivateDelegate null this returns false. With a handler set it returns
        /// exactly what the handler returns.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return ((m_onbeforedeactivateDelegate != null ? m_onbeforedeactivateDelegate(a) : false));
        }
        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return ((m_onbeforeactivateDelegate != null ? m_onbeforeactivateDelegate(a) : false));
        }
        public void onfocusin(IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null)
            {
                m_onfocusinDelegate(a);
                return;
            }
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null)
            {
                m_onfocusoutDelegate(a);
                return;
            }
        }

        /// <summary>
        /// In the move and resize group, onmovestart and onresizestart return bool. onmove,
        /// onmoveend and onresizeend are void, so only the start events can hand a result back.
        /// </summary>
        public void onmove(IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate(a);
                return;
            }
        }

        /// <summary>
        /// oncontrolselect follows the bool pattern: it returns the handler's result, or false when
        /// the field is null.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return ((m_oncontrolselectDelegate != null ? m_oncontrolselectDelegate(a) : false));
        }
        public bool onmovestart(IHTMLEventObj a)
        {
            return ((m_onmovestartDelegate != null ? m_onmovestartDelegate(a) : false));
        }
        public void onmoveend(IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate(a);
                return;
            }
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            return ((m_onresizestartDelegate != null ? m_onresizestartDelegate(a) : false));
        }
        public void onresizeend(IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onmousewheel is the only mouse-motion event here that returns bool. The others, such as
        /// onmousemove, drop any handler outcome.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return ((m_onmousewheelDelegate != null ? m_onmousewheelDelegate(a) : false));
        }
        public void onerror(IHTMLEventObj a)
        {
            if (m_onerrorDelegate != null)
            {
                m_onerrorDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onhelp, onclick, ondblclick and onkeypress all return bool and fall back to false when
        /// their field is null.
        /// </summary>
        public bool onhelp(IHTMLEventObj a)
        {
            return ((m_onhelpDelegate != null ? m_onhelpDelegate(a) : false));
        }
        public bool onclick(IHTMLEventObj a)
        {
            return ((m_onclickDelegate != null ? m_onclickDelegate(a) : false));
        }
        public bool ondblclick(IHTMLEventObj a)
        {
            return ((m_ondblclickDelegate != null ? m_ondblclickDelegate(a) : false));
        }
        public bool onkeypress(IHTMLEventObj a)
        {
            return ((m_onkeypressDelegate != null ? m_onkeypressDelegate(a) : false));
        }
        /// <summary>
        /// The methods from onkeydown through onmouseup are void. Of the key events, only
        /// onkeypress above returns a value.
        /// </summary>
        public void onkeydown(IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null)
            {
                m_onkeydownDelegate(a);
                return;
            }
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null)
            {
                m_onkeyupDelegate(a);
                return;
            }
        }

        public void onmouseout(IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null)
            {
                m_onmouseoutDelegate(a);
                return;
            }
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null)
            {
                m_onmouseoverDelegate(a);
                return;
            }
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null)
            {
                m_onmousemoveDelegate(a);
                return;
            }
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null)
            {
                m_onmousedownDelegate(a);
                return;
            }
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null)
            {
                m_onmouseupDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onselectstart returns the handler's result. If no handler is set it returns false.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return ((m_onselectstartDelegate != null ? m_onselectstartDelegate(a) : false));
        }
        public void onfilterchange(IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// ondragstart and onbeforeupdate return bool and follow the same null-to-false rule as the
        /// other bool methods.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a)
        {
            return ((m_ondragstartDelegate != null ? m_ondragstartDelegate(a) : false));
        }
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return ((m_onbeforeupdateDelegate != null ? m_onbeforeupdateDelegate(a) : false));
        }
        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onerrorupdate and onrowexit return bool, while onafterupdate and onrowenter around them
        /// are void, so the paired before and after events do not share a return shape.
        /// </summary>
        public bool onerrorupdate(IHTMLEventObj a)
        {
            return ((m_onerrorupdateDelegate != null ? m_onerrorupdateDelegate(a) : false));
        }
        public bool onrowexit(IHTMLEventObj a)
        {
            return ((m_onrowexitDelegate != null ? m_onrowexitDelegate(a) : false));
        }
        public void onrowenter(IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The data-set methods down to ondatasetcomplete are void. They forward the event object
        /// and ignore whatever the handler does.
        /// </summary>
        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null)
            {
                m_ondatasetchangedDelegate(a);
                return;
            }
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null)
            {
                m_ondataavailableDelegate(a);
                return;
            }
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                m_ondatasetcompleteDelegate(a);
                return;
            }
        }

        public void onlosecapture(IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null)
            {
                m_onlosecaptureDelegate(a);
                return;
            }
        }

        /// <summary>
        /// onpropertychange, onscroll, onfocus, onblur and onresize are void. With their fields
        /// null they return without doing anything.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null)
            {
                m_onpropertychangeDelegate(a);
                return;
            }
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null)
            {
                m_onscrollDelegate(a);
                return;
            }
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null)
            {
                m_onfocusDelegate(a);
                return;
            }
        }

        public void onblur(IHTMLEventObj a)
        {
            if (m_onblurDelegate != null)
            {
                m_onblurDelegate(a);
                return;
            }
        }

        public void onresize(IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null)
            {
                m_onresizeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Among the drag methods, ondrag, ondragstart, ondragenter, ondragover and ondrop return
        /// bool, while ondragend and ondragleave are void. The bool ones give false when their
        /// field is null.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return ((m_ondragDelegate != null ? m_ondragDelegate(a) : false));
        }
        public void ondragend(IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null)
            {
                m_ondragendDelegate(a);
                return;
            }
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            return ((m_ondragenterDelegate != null ? m_ondragenterDelegate(a) : false));
        }
        public bool ondragover(IHTMLEventObj a)
        {
            return ((m_ondragoverDelegate != null ? m_ondragoverDelegate(a) : false));
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create an instance. After
        /// it runs, every void event method returns without doing anything, and every bool event
        /// method returns false until a handler is assigned to its field.
        /// </summary>
        internal HTMLScriptEvents2_SinkHelper()
        {
            // m_dwCookie starts at 0. No method in this file reads or changes it after this.
            m_dwCookie = 0;
            // The fields are reset one per event method, in the same order as the methods above.
            // Keeping the orders matched makes it easy to see whether each new event method also
            // gets its field reset here.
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
            // This is the last reset, for ondragover. From here on no event method calls any
            // handler until a field is assigned.
            m_ondragoverDelegate = null;
        }
    }
}
