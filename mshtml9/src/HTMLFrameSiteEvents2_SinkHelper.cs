/*
 * Forwards HTML frame-site events to per-event delegate fields of HTMLFrameSiteEvents2_SinkHelper.
 * Each event arrives as a method call carrying an IHTMLEventObj. Each public method reads its own
 * field, and if a delegate is set it invokes that delegate with the same event object; if not, the
 * call does nothing. Methods declared to return bool pass back the delegate's result cast to bool,
 * and return false when no delegate is set. The internal constructor starts every slot empty and
 * the cookie at 0, so nothing is forwarded until delegates are assigned; the field is read on
 * every call, so assigning or clearing one changes what the next event reaches.
 */
namespace mshtml9 {
    using System.Runtime.InteropServices;

    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class HTMLFrameSiteEvents2_SinkHelper {
    	/// <summary>
    	/// Void handlers give the caller no result. When m_ondragleaveDelegate is null the event is
    	/// simply discarded; otherwise the delegate runs synchronously on the calling thread and
    	/// finishes before this method returns.
    	/// </summary>
    	public void ondragleave(IHTMLEventObj a) {
        	if ((m_ondragleaveDelegate != null)) {
            	m_ondragleaveDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// Every bool handler follows one rule: with no delegate the answer is false, otherwise it
    	/// is whatever the delegate yields. If several handlers are combined into m_ondropDelegate,
    	/// invoking it runs them all in order but only the last one's return value reaches the
    	/// cast. For a chain whose first handler returns true and whose second returns false,
    	/// ondrop returns false.
    	/// </summary>
    	public bool ondrop(IHTMLEventObj a) {
        	if ((m_ondropDelegate != null)) {
            	// Nothing here catches exceptions, so anything thrown by the delegate or by the
            	// cast propagates straight out of ondrop to its caller.
            	return (bool)(m_ondropDelegate(a));
        	}
        	// False is the fixed fallback, so a caller cannot tell a missing handler from one that
        	// returned false.
        	return false;
    	}
    	/// <summary>
    	/// onbeforecut and oncut read separate fields, so a delegate set for one is never called
    	/// for the other; both must be assigned to observe both steps of a cut.
    	/// </summary>
    	public bool onbeforecut(IHTMLEventObj a) {
        	if ((m_onbeforecutDelegate != null)) {
            	return (bool)(m_onbeforecutDelegate(a));
        	}
        	return false;
    	}
    	public bool oncut(IHTMLEventObj a) {
        	if ((m_oncutDelegate != null)) {
            	return (bool)(m_oncutDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// Copy splits the same way: onbeforecopy reads only m_onbeforecopyDelegate, and oncopy
    	/// below reads only m_oncopyDelegate.
    	/// </summary>
    	public bool onbeforecopy(IHTMLEventObj a) {
        	if ((m_onbeforecopyDelegate != null)) {
            	return (bool)(m_onbeforecopyDelegate(a));
        	}
        	return false;
    	}
    	public bool oncopy(IHTMLEventObj a) {
        	if ((m_oncopyDelegate != null)) {
            	return (bool)(m_oncopyDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// Paste follows the same before/after split, and with neither field set both methods
    	/// return false.
    	/// </summary>
    	public bool onbeforepaste(IHTMLEventObj a) {
        	if ((m_onbeforepasteDelegate != null)) {
            	return (bool)(m_onbeforepasteDelegate(a));
        	}
        	return false;
    	}
    	public bool onpaste(IHTMLEventObj a) {
        	if ((m_onpasteDelegate != null)) {
            	return (bool)(m_onpasteDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// oncontextmenu shares the bool shape of the clipboard handlers above, including the false
    	/// fallback.
    	/// </summary>
    	public bool oncontextmenu(IHTMLEventObj a) {
        	if ((m_oncontextmenuDelegate != null)) {
            	return (bool)(m_oncontextmenuDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// The row and cell notifications (onrowsdelete, onrowsinserted, oncellchange) are void, so
    	/// a delegate attached to them cannot send any result back to the caller.
    	/// </summary>
    	public void onrowsdelete(IHTMLEventObj a) {
        	if ((m_onrowsdeleteDelegate != null)) {
            	m_onrowsdeleteDelegate(a);
                return;
        	}
    	}
    	public void onrowsinserted(IHTMLEventObj a) {
        	if ((m_onrowsinsertedDelegate != null)) {
            	m_onrowsinsertedDelegate(a);
                return;
        	}
    	}
    	public void oncellchange(IHTMLEventObj a) {
        	if ((m_oncellchangeDelegate != null)) {
            	m_oncellchangeDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// The IHTMLEventObj is passed through unchanged, so the delegate receives the same
    	/// reference the caller supplied; this method reads nothing from it.
    	/// </summary>
    	public void onreadystatechange(IHTMLEventObj a) {
        	if ((m_onreadystatechangeDelegate != null)) {
            	m_onreadystatechangeDelegate(a);
                return;
        	}
    	}
    	public void onlayoutcomplete(IHTMLEventObj a) {
        	if ((m_onlayoutcompleteDelegate != null)) {
            	m_onlayoutcompleteDelegate(a);
                return;
        	}
    	}
    	public void onpage(IHTMLEventObj a) {
        	if ((m_onpageDelegate != null)) {
            	m_onpageDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// onmouseenter and onmouseleave use their own fields, separate from onmouseover and
    	/// onmouseout further down, so a delegate on one pair is not reached through the other.
    	/// </summary>
    	public void onmouseenter(IHTMLEventObj a) {
        	if ((m_onmouseenterDelegate != null)) {
            	m_onmouseenterDelegate(a);
                return;
        	}
    	}
    	public void onmouseleave(IHTMLEventObj a) {
        	if ((m_onmouseleaveDelegate != null)) {
            	m_onmouseleaveDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// onactivate and ondeactivate are void, while their before counterparts below return bool;
    	/// only the before methods pass a delegate's answer back.
    	/// </summary>
    	public void onactivate(IHTMLEventObj a) {
        	if ((m_onactivateDelegate != null)) {
            	m_onactivateDelegate(a);
                return;
        	}
    	}
    	public void ondeactivate(IHTMLEventObj a) {
        	if ((m_ondeactivateDelegate != null)) {
            	m_ondeactivateDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// Returns false both when no delegate is set and when the delegate itself returns false.
    	/// </summary>
    	public bool onbeforedeactivate(IHTMLEventObj a) {
        	if ((m_onbeforedeactivateDelegate != null)) {
            	return (bool)(m_onbeforedeactivateDelegate(a));
        	}
        	return false;
    	}
    	public bool onbeforeactivate(IHTMLEventObj a) {
        	if ((m_onbeforeactivateDelegate != null)) {
            	return (bool)(m_onbeforeactivateDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// onfocusin and onfocusout read their own fields, separate from onfocus and onblur near
    	/// the end.
    	/// </summary>
    	public void onfocusin(IHTMLEventObj a) {
        	if ((m_onfocusinDelegate != null)) {
            	m_onfocusinDelegate(a);
                return;
        	}
    	}
    	public void onfocusout(IHTMLEventObj a) {
        	if ((m_onfocusoutDelegate != null)) {
            	m_onfocusoutDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// Among the move and resize handlers, onmovestart and onresizestart return bool, whereas
    	/// onmove, onmoveend and onresizeend are void and report nothing back.
    	/// </summary>
    	public void onmove(IHTMLEventObj a) {
        	if ((m_onmoveDelegate != null)) {
            	m_onmoveDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// oncontrolselect returns the delegate's answer, or false when m_oncontrolselectDelegate
    	/// is null.
    	/// </summary>
    	public bool oncontrolselect(IHTMLEventObj a) {
        	if ((m_oncontrolselectDelegate != null)) {
            	return (bool)(m_oncontrolselectDelegate(a));
        	}
        	return false;
    	}
    	public bool onmovestart(IHTMLEventObj a) {
        	if ((m_onmovestartDelegate != null)) {
            	return (bool)(m_onmovestartDelegate(a));
        	}
        	return false;
    	}
    	public void onmoveend(IHTMLEventObj a) {
        	if ((m_onmoveendDelegate != null)) {
            	m_onmoveendDelegate(a);
                return;
        	}
    	}
    	public bool onresizestart(IHTMLEventObj a) {
        	if ((m_onresizestartDelegate != null)) {
            	return (bool)(m_onresizestartDelegate(a));
        	}
        	return false;
    	}
    	public void onresizeend(IHTMLEventObj a) {
        	if ((m_onresizeendDelegate != null)) {
            	m_onresizeendDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// onmousewheel is the only wheel-related slot here, and it returns bool with the same
    	/// fallback.
    	/// </summary>
    	public bool onmousewheel(IHTMLEventObj a) {
        	if ((m_onmousewheelDelegate != null)) {
            	return (bool)(m_onmousewheelDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// onload is void; a delegate assigned after the event has already been delivered is never
    	/// run for it.
    	/// </summary>
    	public void onload(IHTMLEventObj a) {
        	if ((m_onloadDelegate != null)) {
            	m_onloadDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// onhelp, onclick, ondblclick and onkeypress return bool, while the neighbouring key and
    	/// mouse button or motion handlers are void.
    	/// </summary>
    	public bool onhelp(IHTMLEventObj a) {
        	if ((m_onhelpDelegate != null)) {
            	return (bool)(m_onhelpDelegate(a));
        	}
        	return false;
    	}
    	public bool onclick(IHTMLEventObj a) {
        	if ((m_onclickDelegate != null)) {
            	return (bool)(m_onclickDelegate(a));
        	}
        	return false;
    	}
    	public bool ondblclick(IHTMLEventObj a) {
        	if ((m_ondblclickDelegate != null)) {
            	return (bool)(m_ondblclickDelegate(a));
        	}
        	return false;
    	}
    	public bool onkeypress(IHTMLEventObj a) {
        	if ((m_onkeypressDelegate != null)) {
            	return (bool)(m_onkeypressDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// onkeydown and onkeyup return nothing, unlike onkeypress above, so only onkeypress can
    	/// report a result back to the caller.
    	/// </summary>
    	public void onkeydown(IHTMLEventObj a) {
        	if ((m_onkeydownDelegate != null)) {
            	m_onkeydownDelegate(a);
                return;
        	}
    	}
    	public void onkeyup(IHTMLEventObj a) {
        	if ((m_onkeyupDelegate != null)) {
            	m_onkeyupDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// The four pointer handlers that follow, and onmouseup, are all void and differ only in
    	/// the field they read.
    	/// </summary>
    	public void onmouseout(IHTMLEventObj a) {
        	if ((m_onmouseoutDelegate != null)) {
            	m_onmouseoutDelegate(a);
                return;
        	}
    	}
    	public void onmouseover(IHTMLEventObj a) {
        	if ((m_onmouseoverDelegate != null)) {
            	m_onmouseoverDelegate(a);
                return;
        	}
    	}
    	public void onmousemove(IHTMLEventObj a) {
        	if ((m_onmousemoveDelegate != null)) {
            	m_onmousemoveDelegate(a);
                return;
        	}
    	}
    	public void onmousedown(IHTMLEventObj a) {
        	if ((m_onmousedownDelegate != null)) {
            	m_onmousedownDelegate(a);
                return;
        	}
    	}
    	public void onmouseup(IHTMLEventObj a) {
        	if ((m_onmouseupDelegate != null)) {
            	m_onmouseupDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// onselectstart returns the delegate's result, and false when no delegate is set.
    	/// </summary>
    	public bool onselectstart(IHTMLEventObj a) {
        	if ((m_onselectstartDelegate != null)) {
            	return (bool)(m_onselectstartDelegate(a));
        	}
        	return false;
    	}
    	public void onfilterchange(IHTMLEventObj a) {
        	if ((m_onfilterchangeDelegate != null)) {
            	m_onfilterchangeDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// Of the drag handlers, ondragstart, ondrag, ondragenter, ondragover and ondrop return
    	/// bool, while ondragleave and ondragend are void.
    	/// </summary>
    	public bool ondragstart(IHTMLEventObj a) {
        	if ((m_ondragstartDelegate != null)) {
            	return (bool)(m_ondragstartDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// onbeforeupdate, onerrorupdate and onrowexit return bool; onafterupdate and onrowenter
    	/// are void.
    	/// </summary>
    	public bool onbeforeupdate(IHTMLEventObj a) {
        	if ((m_onbeforeupdateDelegate != null)) {
            	return (bool)(m_onbeforeupdateDelegate(a));
        	}
        	return false;
    	}
    	public void onafterupdate(IHTMLEventObj a) {
        	if ((m_onafterupdateDelegate != null)) {
            	m_onafterupdateDelegate(a);
                return;
        	}
    	}
    	public bool onerrorupdate(IHTMLEventObj a) {
        	if ((m_onerrorupdateDelegate != null)) {
            	return (bool)(m_onerrorupdateDelegate(a));
        	}
        	return false;
    	}
    	public bool onrowexit(IHTMLEventObj a) {
        	if ((m_onrowexitDelegate != null)) {
            	return (bool)(m_onrowexitDelegate(a));
        	}
        	return false;
    	}
    	public void onrowenter(IHTMLEventObj a) {
        	if ((m_onrowenterDelegate != null)) {
            	m_onrowenterDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// The three data-set notifications are void and differ only in which field they read.
    	/// </summary>
    	public void ondatasetchanged(IHTMLEventObj a) {
        	if ((m_ondatasetchangedDelegate != null)) {
            	m_ondatasetchangedDelegate(a);
                return;
        	}
    	}
    	public void ondataavailable(IHTMLEventObj a) {
        	if ((m_ondataavailableDelegate != null)) {
            	m_ondataavailableDelegate(a);
                return;
        	}
    	}
    	public void ondatasetcomplete(IHTMLEventObj a) {
        	if ((m_ondatasetcompleteDelegate != null)) {
            	m_ondatasetcompleteDelegate(a);
                return;
        	}
    	}
    	public void onlosecapture(IHTMLEventObj a) {
        	if ((m_onlosecaptureDelegate != null)) {
            	m_onlosecaptureDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// onpropertychange forwards the event object as given; any detail about the change has to
    	/// be read from it by the delegate.
    	/// </summary>
    	public void onpropertychange(IHTMLEventObj a) {
        	if ((m_onpropertychangeDelegate != null)) {
            	m_onpropertychangeDelegate(a);
                return;
        	}
    	}
    	public void onscroll(IHTMLEventObj a) {
        	if ((m_onscrollDelegate != null)) {
            	m_onscrollDelegate(a);
                return;
        	}
    	}
    	public void onfocus(IHTMLEventObj a) {
        	if ((m_onfocusDelegate != null)) {
            	m_onfocusDelegate(a);
                return;
        	}
    	}
    	public void onblur(IHTMLEventObj a) {
        	if ((m_onblurDelegate != null)) {
            	m_onblurDelegate(a);
                return;
        	}
    	}
    	public void onresize(IHTMLEventObj a) {
        	if ((m_onresizeDelegate != null)) {
            	m_onresizeDelegate(a);
                return;
        	}
    	}
    	/// <summary>
    	/// Same shape as ondragstart: the delegate's result, or false when no delegate is set.
    	/// </summary>
    	public bool ondrag(IHTMLEventObj a) {
        	if ((m_ondragDelegate != null)) {
            	return (bool)(m_ondragDelegate(a));
        	}
        	return false;
    	}
    	public void ondragend(IHTMLEventObj a) {
        	if ((m_ondragendDelegate != null)) {
            	m_ondragendDelegate(a);
                return;
        	}
    	}
    	public bool ondragenter(IHTMLEventObj a) {
        	if ((m_ondragenterDelegate != null)) {
            	return (bool)(m_ondragenterDelegate(a));
        	}
        	return false;
    	}
    	/// <summary>
    	/// Last event method; like every bool handler it yields false until m_ondragoverDelegate is
    	/// assigned.
    	/// </summary>
    	public bool ondragover(IHTMLEventObj a) {
        	if ((m_ondragoverDelegate != null)) {
            	return (bool)(m_ondragoverDelegate(a));
        	}
        	return false;
   	  }

        /// <summary>
        /// Internal, so instances can only be created from within this assembly. Each assignment
        /// writes the value the field already holds by default. After construction every method
        /// does nothing, and every bool method returns false, until delegates are attached.
        /// </summary>
        internal HTMLFrameSiteEvents2_SinkHelper() {
            // m_dwCookie is set to 0 alongside the delegate slots.
            m_dwCookie = 0;
            // One field is cleared for each public event method above, in the same order, from
            // m_ondragleaveDelegate through m_ondragoverDelegate.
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
            m_onloadDelegate = null;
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
            // Adding an event method means adding its field to this list as well, to keep the
            // one-to-one match with the methods above.
            m_ondragoverDelegate = null;
        }
    }
}
