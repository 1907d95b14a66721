/*
 * Adapts the form-element event interface to plain delegates: each interface method looks up its
 * own delegate field and forwards the call only when that field has been set. Methods declared as
 * returning bool pass the delegate's result straight back to the caller. An unset delegate makes
 * them return false. Methods returning void simply do nothing when unset. The internal constructor
 * clears every delegate and zeroes the cookie, so a new helper answers all events harmlessly until
 * delegates are assigned. No class interface is generated for COM, so only the implemented event
 * interface is exposed, and the type is flagged hidden in type libraries.
 */
namespace mshtml9;

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed partial class HTMLFormElementEvents_SinkHelper : HTMLFormElementEvents {
	/// <summary>
	/// The &amp;&amp; short-circuits, so an unset delegate is never invoked and the method yields
	/// false. For example, with no handler onreset returns false. With a handler returning true it
	/// returns true, and with one returning false it returns false.
	/// </summary>
	public bool onreset() { return (m_onresetDelegate != null && m_onresetDelegate()); }
	/// <summary>
	/// Events that return void use an explicit null test instead, because there is no value to fold
	/// the check into.
	/// </summary>
	public void ondragleave() {
		// Invoking a null delegate would throw NullReferenceException, so this guard turns an
		// unsubscribed event into a silent no-op.
		if (m_ondragleaveDelegate != null)
			m_ondragleaveDelegate();
	}
	/// <summary>
	/// Drag events split by return type: ondrop, ondragstart, ondrag, ondragenter and ondragover
	/// report the handler's bool, while ondragleave and ondragend return nothing.
	/// </summary>
	public bool ondrop() { return (m_ondropDelegate != null && m_ondropDelegate()); }
	/// <summary>
	/// The six clipboard events, before and after cut, copy and paste, all return the handler's
	/// bool. Each yields false when no delegate is set.
	/// </summary>
	public bool onbeforecut() { return (m_onbeforecutDelegate != null && m_onbeforecutDelegate()); }
	public bool oncut() { return (m_oncutDelegate != null && m_oncutDelegate()); }
	public bool onbeforecopy() { return (m_onbeforecopyDelegate != null && m_onbeforecopyDelegate()); }
	public bool oncopy() { return (m_oncopyDelegate != null && m_oncopyDelegate()); }
	public bool onbeforepaste() { return (m_onbeforepasteDelegate != null && m_onbeforepasteDelegate()); }
	public bool onpaste() { return (m_onpasteDelegate != null && m_onpasteDelegate()); }
	public bool oncontextmenu() { return (m_oncontextmenuDelegate != null && m_oncontextmenuDelegate()); }
	/// <summary>
	/// Row and cell change notifications return void, so their handlers' outcome cannot reach the
	/// caller.
	/// </summary>
	public void onrowsdelete() {
		if (m_onrowsdeleteDelegate != null)
			m_onrowsdeleteDelegate();
	}
	public void onrowsinserted() {
		if (m_onrowsinsertedDelegate != null)
			m_onrowsinsertedDelegate();
	}
	public void oncellchange() {
		if (m_oncellchangeDelegate != null)
			m_oncellchangeDelegate();
	}
	public void onreadystatechange() {
		if (m_onreadystatechangeDelegate != null)
			m_onreadystatechangeDelegate();
	}
	public void onbeforeeditfocus() {
		if (m_onbeforeeditfocusDelegate != null)
			m_onbeforeeditfocusDelegate();
	}
	public void onlayoutcomplete() {
		if (m_onlayoutcompleteDelegate != null)
			m_onlayoutcompleteDelegate();
	}
	public void onpage() {
		if (m_onpageDelegate != null)
			m_onpageDelegate();
	}
	/// <summary>
	/// The "before" activation events return the handler's bool, whereas onactivate and
	/// ondeactivate further down are void.
	/// </summary>
	public bool onbeforedeactivate() { return (m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate()); }
	public bool onbeforeactivate() { return (m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate()); }
	public void onmove() {
		if (m_onmoveDelegate != null)
			m_onmoveDelegate();
	}
	/// <summary>
	/// Start events for control selection, moving and resizing return bool. The matching end
	/// events, onmoveend and onresizeend, are void.
	/// </summary>
	public bool oncontrolselect() { return (m_oncontrolselectDelegate != null && m_oncontrolselectDelegate()); }
	public bool onmovestart() { return (m_onmovestartDelegate != null && m_onmovestartDelegate()); }
	public void onmoveend() {
		if (m_onmoveendDelegate != null)
			m_onmoveendDelegate();
	}
	public bool onresizestart() { return (m_onresizestartDelegate != null && m_onresizestartDelegate()); }
	public void onresizeend() {
		if (m_onresizeendDelegate != null)
			m_onresizeendDelegate();
	}
	public void onmouseenter() {
		if (m_onmouseenterDelegate != null)
			m_onmouseenterDelegate();
	}
	public void onmouseleave() {
		if (m_onmouseleaveDelegate != null)
			m_onmouseleaveDelegate();
	}
	public bool onmousewheel() { return (m_onmousewheelDelegate != null && m_onmousewheelDelegate()); }
	public void onactivate() {
		if (m_onactivateDelegate != null)
			m_onactivateDelegate();
	}
	public void ondeactivate() {
		if (m_ondeactivateDelegate != null)
			m_ondeactivateDelegate();
	}
	public void onfocusin() {
		if (m_onfocusinDelegate != null)
			m_onfocusinDelegate();
	}
	public void onfocusout() {
		if (m_onfocusoutDelegate != null)
			m_onfocusoutDelegate();
	}
	/// <summary>
	/// Like the other bool events, onsubmit returns exactly what its delegate returns. It returns
	/// false when none is assigned, with no default of true.
	/// </summary>
	public bool onsubmit() { return (m_onsubmitDelegate != null && m_onsubmitDelegate()); }
	public bool onhelp() { return (m_onhelpDelegate != null && m_onhelpDelegate()); }
	public bool onclick() { return (m_onclickDelegate != null && m_onclickDelegate()); }
	public bool ondblclick() { return (m_ondblclickDelegate != null && m_ondblclickDelegate()); }
	public bool onkeypress() { return (m_onkeypressDelegate != null && m_onkeypressDelegate()); }
	/// <summary>
	/// Of the three keyboard events only onkeypress returns a value; onkeydown and onkeyup discard
	/// nothing because their delegates return void.
	/// </summary>
	public void onkeydown() {
		if (m_onkeydownDelegate != null)
			m_onkeydownDelegate();
	}
	public void onkeyup() {
		if (m_onkeyupDelegate != null)
			m_onkeyupDelegate();
	}
	public void onmouseout() {
		if (m_onmouseoutDelegate != null)
			m_onmouseoutDelegate();
	}
	public void onmouseover() {
		if (m_onmouseoverDelegate != null)
			m_onmouseoverDelegate();
	}
	public void onmousemove() {
		if (m_onmousemoveDelegate != null)
			m_onmousemoveDelegate();
	}
	public void onmousedown() {
		if (m_onmousedownDelegate != null)
			m_onmousedownDelegate();
	}
	public void onmouseup() {
		if (m_onmouseupDelegate != null)
			m_onmouseupDelegate();
	}
	/// <summary>
	/// onselectstart follows the same short-circuit rule: false unless a delegate is set and itself
	/// returns true.
	/// </summary>
	public bool onselectstart() { return (m_onselectstartDelegate != null && m_onselectstartDelegate()); }
	public void onfilterchange() {
		if (m_onfilterchangeDelegate != null)
			m_onfilterchangeDelegate();
	}
	public bool ondragstart() { return (m_ondragstartDelegate != null && m_ondragstartDelegate()); }
	/// <summary>
	/// Update events mix both shapes: onbeforeupdate and onerrorupdate return the handler's bool,
	/// while onafterupdate is void.
	/// </summary>
	public bool onbeforeupdate() { return (m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate()); }
	public void onafterupdate() {
		if (m_onafterupdateDelegate != null)
			m_onafterupdateDelegate();
	}
	public bool onerrorupdate() { return (m_onerrorupdateDelegate != null && m_onerrorupdateDelegate()); }
	public bool onrowexit() { return (m_onrowexitDelegate != null && m_onrowexitDelegate()); }
	public void onrowenter() {
		if (m_onrowenterDelegate != null)
			m_onrowenterDelegate();
	}
	public void ondatasetchanged() {
		if (m_ondatasetchangedDelegate != null)
			m_ondatasetchangedDelegate();
	}
	public void ondataavailable() {
		if (m_ondataavailableDelegate != null)
			m_ondataavailableDelegate();
	}
	public void ondatasetcomplete() {
		if (m_ondatasetcompleteDelegate != null)
			m_ondatasetcompleteDelegate();
	}
	public void onlosecapture() {
		if (m_onlosecaptureDelegate != null)
			m_onlosecaptureDelegate();
	}
	public void onpropertychange() {
		if (m_onpropertychangeDelegate != null)
			m_onpropertychangeDelegate();
	}
	public void onscroll() {
		if (m_onscrollDelegate != null)
			m_onscrollDelegate();
	}
	/// <summary>
	/// Focus and blur are void here, unlike the bool activation events above.
	/// </summary>
	public void onfocus() {
		if (m_onfocusDelegate != null)
			m_onfocusDelegate();
	}
	public void onblur() {
		if (m_onblurDelegate != null)
			m_onblurDelegate();
	}
	public void onresize() {
		if (m_onresizeDelegate != null)
			m_onresizeDelegate();
	}
	public bool ondrag() { return (m_ondragDelegate != null && m_ondragDelegate()); }
	public void ondragend() {
		if (m_ondragendDelegate != null)
			m_ondragendDelegate();
	}
	public bool ondragenter() { return (m_ondragenterDelegate != null && m_ondragenterDelegate()); }
	public bool ondragover() { return (m_ondragoverDelegate != null && m_ondragoverDelegate()); }

	/// <summary>
	/// Internal, so instances can be created only inside this assembly. Each assignment below
	/// restates the default the runtime already gives these fields, which makes the empty starting
	/// state explicit: every event method called before setup returns false or does nothing.
	/// </summary>
	internal HTMLFormElementEvents_SinkHelper() {
		// The cookie starts at zero and is not read by any method shown here.
		m_dwCookie = 0;
		m_onresetDelegate = null;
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
		m_onsubmitDelegate = null;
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
		// After the last assignment every delegate field is null, matching the no-handler branch
		// in each event method above.
		m_ondragoverDelegate = null;
	}
}
