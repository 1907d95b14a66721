/*
 * Receives event callbacks through the HTMLControlElementEvents interface and passes each one to a
 * matching delegate field on the same object. Every callback takes one of two shapes. A void
 * callback runs its delegate only when the field is non-null. A bool callback returns its
 * delegate's result, or false when the field is null. The internal constructor clears every
 * delegate field and sets m_dwCookie to 0, so a new instance forwards nothing until code in the
 * same assembly assigns delegates. The class attributes stop COM interop from generating a class
 * interface, so only the implemented event interface is exposed, and they mark the type as hidden
 * in type-library browsers.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.Versioning;

namespace mshtml8
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLControlElementEvents_SinkHelper : HTMLControlElementEvents
    {
        /// <summary>
        /// A void callback gives its caller nothing back, so when no handler is assigned the call
        /// does nothing. The null check keeps an unassigned field from throwing
        /// NullReferenceException.
        /// </summary>
        public void ondragleave()
        {
            // The handler runs synchronously on the calling thread with no arguments. Any
            // exception it throws is not caught here and propagates to whoever invoked the
            // interface method.
            if (m_ondragleaveDelegate != null) { m_ondragleaveDelegate(); }
        }
        /// <summary>
        /// A bool callback hands its handler's answer back to the caller of the interface method
        /// unchanged; nothing here inverts or filters it.
        /// </summary>
        public bool ondrop()
        {
            // With no handler the result defaults to false. For example, if m_ondropDelegate is
            // null, ondrop returns false; if the handler returns true, ondrop returns true. If
            // several handlers are combined into one delegate, only the value from the last one
            // invoked comes back, as with any C# multicast delegate.
            bool cancel = (m_ondropDelegate != null) ? m_ondropDelegate() : false;
            return cancel;
        }
        /// <summary>
        /// Each before-and-after clipboard pair (onbeforecut and oncut, onbeforecopy and oncopy,
        /// onbeforepaste and onpaste) uses a separate delegate field. A handler assigned to one
        /// member of a pair is therefore not called for the other.
        /// </summary>
        public bool onbeforecut()
        {
            bool cancel = (m_onbeforecutDelegate != null) ? m_onbeforecutDelegate() : false;
            return cancel;
        }
        public bool oncut()
        {
            bool cancel = (m_oncutDelegate != null) ? m_oncutDelegate() : false;
            return cancel;
        }
        public bool onbeforecopy()
        {
            bool cancel = (m_onbeforecopyDelegate != null) ? m_onbeforecopyDelegate() : false;
            return cancel;
        }
        public bool oncopy()
        {
            bool cancel = (m_oncopyDelegate != null) ? m_oncopyDelegate() : false;
            return cancel;
        }
        public bool onbeforepaste()
        {
            bool cancel = (m_onbeforepasteDelegate != null) ? m_onbeforepasteDelegate() : false;
            return cancel;
        }
        public bool onpaste()
        {
            bool cancel = (m_onpasteDelegate != null) ? m_onpasteDelegate() : false;
            return cancel;
        }
        /// <summary>
        /// oncontextmenu follows the same bool pattern: false unless a handler is assigned and
        /// returns true.
        /// </summary>
        public bool oncontextmenu()
        {
            bool cancel = (m_oncontextmenuDelegate != null) ? m_oncontextmenuDelegate() : false;
            return cancel;
        }
        /// <summary>
        /// onrowsdelete, onrowsinserted and oncellchange pass nothing to their handlers, so a
        /// handler learns from this call only that the event fired, not which rows or cells were
        /// involved.
        /// </summary>
        public void onrowsdelete()
        {
            if (m_onrowsdeleteDelegate != null) { m_onrowsdeleteDelegate(); }
        }
        public void onrowsinserted()
        {
            if (m_onrowsinsertedDelegate != null) { m_onrowsinsertedDelegate(); }
        }
        public void oncellchange()
        {
            if (m_oncellchangeDelegate != null) { m_oncellchangeDelegate(); }
        }
        public void onreadystatechange()
        {
            if (m_onreadystatechangeDelegate != null) { m_onreadystatechangeDelegate(); }
        }
        public void onbeforeeditfocus()
        {
            if (m_onbeforeeditfocusDelegate != null) { m_onbeforeeditfocusDelegate(); }
        }
        public void onlayoutcomplete()
        {
            if (m_onlayoutcompleteDelegate != null) { m_onlayoutcompleteDelegate(); }
        }
        public void onpage()
        {
            if (m_onpageDelegate != null) { m_onpageDelegate(); }
        }
        /// <summary>
        /// onbeforedeactivate and onbeforeactivate return their handler's result, while onactivate
        /// and ondeactivate further down are void. Only the before variants can report a value back
        /// to the caller.
        /// </summary>
        public bool onbeforedeactivate()
        {
            bool cancel = (m_onbeforedeactivateDelegate != null) ? m_onbeforedeactivateDelegate() : false;
            return cancel;
        }
        public bool onbeforeactivate()
        {
            bool cancel = (m_onbeforeactivateDelegate != null) ? m_onbeforeactivateDelegate() : false;
            return cancel;
        }
        /// <summary>
        /// Move and resize callbacks split the same way: onmovestart and onresizestart return a
        /// bool, whereas onmove, onmoveend and onresizeend return nothing.
        /// </summary>
        public void onmove()
        {
            if (m_onmoveDelegate != null) { m_onmoveDelegate(); }
        }
        public bool oncontrolselect()
        {
            bool cancel = (m_oncontrolselectDelegate != null) ? m_oncontrolselectDelegate() : false;
            return cancel;
        }
        public bool onmovestart()
        {
            bool cancel = (m_onmovestartDelegate != null) ? m_onmovestartDelegate() : false;
            return cancel;
        }
        public void onmoveend()
        {
            if (m_onmoveendDelegate != null) { m_onmoveendDelegate(); }
        }
        public bool onresizestart()
        {
            bool cancel = (m_onresizestartDelegate != null) ? m_onresizestartDelegate() : false;
            return cancel;
        }
        public void onresizeend()
        {
            if (m_onresizeendDelegate != null) { m_onresizeendDelegate(); }
        }
        public void onmouseenter()
        {
            if (m_onmouseenterDelegate != null) { m_onmouseenterDelegate(); }
        }
        public void onmouseleave()
        {
            if (m_onmouseleaveDelegate != null) { m_onmouseleaveDelegate(); }
        }
        /// <summary>
        /// Among the pointer callbacks (wheel, enter, leave, over, out, move, down and up), only
        /// onmousewheel returns a value; the rest are void.
        /// </summary>
        public bool onmousewheel()
        {
            bool cancel = (m_onmousewheelDelegate != null) ? m_onmousewheelDelegate() : false;
            return cancel;
        }
        public void onactivate()
        {
            if (m_onactivateDelegate != null) { m_onactivateDelegate(); }
        }
        public void ondeactivate()
        {
            if (m_ondeactivateDelegate != null) { m_ondeactivateDelegate(); }
        }
        public void onfocusin()
        {
            if (m_onfocusinDelegate != null) { m_onfocusinDelegate(); }
        }
        public void onfocusout()
        {
            if (m_onfocusoutDelegate != null) { m_onfocusoutDelegate(); }
        }
        public bool onhelp()
        {
            bool cancel = (m_onhelpDelegate != null) ? m_onhelpDelegate() : false;
            return cancel;
        }
        /// <summary>
        /// onclick, ondblclick and onkeypress return their handler's bool, while onkeydown and
        /// onkeyup below are void and discard nothing because their delegates return nothing.
        /// </summary>
        public bool onclick()
        {
            bool cancel = (m_onclickDelegate != null) ? m_onclickDelegate() : false;
            return cancel;
        }
        public bool ondblclick()
        {
            bool cancel = (m_ondblclickDelegate != null) ? m_ondblclickDelegate() : false;
            return cancel;
        }
        public bool onkeypress()
        {
            bool cancel = (m_onkeypressDelegate != null) ? m_onkeypressDelegate() : false;
            return cancel;
        }
        public void onkeydown()
        {
            if (m_onkeydownDelegate != null) { m_onkeydownDelegate(); }
        }
        public void onkeyup()
        {
            if (m_onkeyupDelegate != null) { m_onkeyupDelegate(); }
        }
        public void onmouseout()
        {
            if (m_onmouseoutDelegate != null) { m_onmouseoutDelegate(); }
        }
        public void onmouseover()
        {
            if (m_onmouseoverDelegate != null) { m_onmouseoverDelegate(); }
        }
        public void onmousemove()
        {
            if (m_onmousemoveDelegate != null) { m_onmousemoveDelegate(); }
        }
        public void onmousedown()
        {
            if (m_onmousedownDelegate != null) { m_onmousedownDelegate(); }
        }
        public void onmouseup()
        {
            if (m_onmouseupDelegate != null) { m_onmouseupDelegate(); }
        }
        public bool onselectstart()
        {
            bool cancel = (m_onselectstartDelegate != null) ? m_onselectstartDelegate() : false;
            return cancel;
        }
        /// <summary>
        /// onfilterchange is void and forwards only when its field is set.
        /// </summary>
        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null) { m_onfilterchangeDelegate(); }
        }
        public bool ondragstart()
        {
            bool cancel = (m_ondragstartDelegate != null) ? m_ondragstartDelegate() : false;
            return cancel;
        }
        /// <summary>
        /// In the data-update group, onbeforeupdate, onerrorupdate and onrowexit return a bool.
        /// onafterupdate, onrowenter, ondatasetchanged, ondataavailable and ondatasetcomplete are
        /// void.
        /// </summary>
        public bool onbeforeupdate()
        {
            bool cancel = (m_onbeforeupdateDelegate != null) ? m_onbeforeupdateDelegate() : false;
            return cancel;
        }
        public void onafterupdate()
        {
            if (m_onafterupdateDelegate != null) { m_onafterupdateDelegate(); }
        }
        public bool onerrorupdate()
        {
            bool cancel = (m_onerrorupdateDelegate != null) ? m_onerrorupdateDelegate() : false;
            return cancel;
        }
        public bool onrowexit()
        {
            bool cancel = (m_onrowexitDelegate != null) ? m_onrowexitDelegate() : false;
            return cancel;
        }
        public void onrowenter()
        {
            if (m_onrowenterDelegate != null) { m_onrowenterDelegate(); }
        }
        public void ondatasetchanged()
        {
            if (m_ondatasetchangedDelegate != null) { m_ondatasetchangedDelegate(); }
        }
        public void ondataavailable()
        {
            if (m_ondataavailableDelegate != null) { m_ondataavailableDelegate(); }
        }
        public void ondatasetcomplete()
        {
            if (m_ondatasetcompleteDelegate != null) { m_ondatasetcompleteDelegate(); }
        }
        public void onlosecapture()
        {
            if (m_onlosecaptureDelegate != null) { m_onlosecaptureDelegate(); }
        }
        /// <summary>
        /// onpropertychange carries no property name to its handler; it only signals that the event
        /// fired.
        /// </summary>
        public void onpropertychange()
        {
            if (m_onpropertychangeDelegate != null) { m_onpropertychangeDelegate(); }
        }
        public void onscroll()
        {
            if (m_onscrollDelegate != null) { m_onscrollDelegate(); }
        }
        public void onfocus()
        {
            if (m_onfocusDelegate != null) { m_onfocusDelegate(); }
        }
        public void onblur()
        {
            if (m_onblurDelegate != null) { m_onblurDelegate(); }
        }
        public void onresize()
        {
            if (m_onresizeDelegate != null) { m_onresizeDelegate(); }
        }
        /// <summary>
        /// In the drag group, ondragstart, ondrag, ondragenter, ondragover and ondrop return a
        /// bool, while ondragleave and ondragend are void. Each null field yields false or no call.
        /// </summary>
        public bool ondrag()
        {
            bool cancel = (m_ondragDelegate != null) ? m_ondragDelegate() : false;
            return cancel;
        }
        public void ondragend()
        {
            if (m_ondragendDelegate != null) { m_ondragendDelegate(); }
        }
        public bool ondragenter()
        {
            bool cancel = (m_ondragenterDelegate != null) ? m_ondragenterDelegate() : false;
            return cancel;
        }
        public bool ondragover()
        {
            bool cancel = (m_ondragoverDelegate != null) ? m_ondragoverDelegate() : false;
            return cancel;
        }
        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create the
        /// helper. Callers elsewhere can reach an instance only if one is handed to them.
        /// </summary>
        internal HTMLControlElementEvents_SinkHelper()
        {
            // m_dwCookie starts at 0, and none of the callback methods in this class read it.
            m_dwCookie = 0;
            // These explicit null assignments match the default C# already gives reference fields.
            // Every callback therefore starts out doing nothing or returning false until a
            // delegate is assigned.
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
            // ondragover is the last field cleared. A new callback needs both a forwarding method
            // above and a matching null assignment here to keep the constructor's all-cleared
            // starting state consistent.
            m_ondragoverDelegate = null;
        }
    }
}
