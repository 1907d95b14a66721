/*
 * Forwards event method calls to matching delegate fields and does nothing for any event whose
 * field is null. The methods come in two shapes. A void method calls its delegate only when one is
 * stored. A bool method returns its delegate's result, or false when no delegate is stored,
 * because the && stops before the call. The internal constructor sets m_dwCookie to zero and every
 * delegate field to null, so a new helper ignores every event and answers false to every bool
 * method until delegates are assigned.
 */
namespace mshtml9 {
	using System.Runtime.InteropServices;

	/// <summary>
	/// Helper class for HTMLStyleElementEvents events.
	/// Stores delegates to invoke when appropriate events are raised.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLStyleElementEvents_SinkHelper {
		/// <summary>
		/// Void pattern: the null check is the only guard, so an unset handler turns the event into
		/// a no-op. Any exception thrown by the delegate passes straight to whoever called onerror,
		/// because nothing here catches it.
		/// </summary>
		public void onerror() {
			if (null != m_onerrorDelegate) m_onerrorDelegate();
		}

		public void ondragleave() {
			if (null != m_ondragleaveDelegate) m_ondragleaveDelegate();
		}

		/// <summary>
		/// Bool pattern: with m_ondropDelegate null, the left side of &amp;&amp; is false, so the
		/// delegate is never called and ondrop returns false. With a delegate that returns true,
		/// the method returns true. The caller therefore cannot tell "no handler" apart from
		/// "handler returned false".
		/// </summary>
		public bool ondrop() {
			return (null != m_ondropDelegate) && m_ondropDelegate();
		}

		/// <summary>
		/// Same bool shape as ondrop. If several handlers are combined into m_onbeforecutDelegate,
		/// C# delegate invocation runs them all, but only the last handler's return value reaches
		/// the caller.
		/// </summary>
		public bool onbeforecut() {
			return (null != m_onbeforecutDelegate) && m_onbeforecutDelegate();
		}

		public bool oncut() {
			return (null != m_oncutDelegate) && m_oncutDelegate();
		}

		public bool onbeforecopy() {
			return (null != m_onbeforecopyDelegate) && m_onbeforecopyDelegate();
		}

		public bool oncopy() {
			return (null != m_oncopyDelegate) && m_oncopyDelegate();
		}

		public bool onbeforepaste() {
			return (null != m_onbeforepasteDelegate) && m_onbeforepasteDelegate();
		}

		public bool onpaste() {
			return (null != m_onpasteDelegate) && m_onpasteDelegate();
		}

		/// <summary>
		/// Same shape as ondrop: oncontextmenu reports false when no handler is set, and otherwise
		/// reports whatever the stored delegate returns.
		/// </summary>
		public bool oncontextmenu() {
			return (null != m_oncontextmenuDelegate) && m_oncontextmenuDelegate();
		}

		/// <summary>
		/// Void shape: no result is produced, so combined handlers simply run in turn and nothing
		/// is reported back.
		/// </summary>
		public void onrowsdelete() {
			if (null != m_onrowsdeleteDelegate) m_onrowsdeleteDelegate();
		}

		public void onrowsinserted() {
			if (null != m_onrowsinsertedDelegate) m_onrowsinsertedDelegate();
		}

		public void oncellchange() {
			if (null != m_oncellchangeDelegate) m_oncellchangeDelegate();
		}

		public void onreadystatechange() {
			if (null != m_onreadystatechangeDelegate) m_onreadystatechangeDelegate();
		}

		public void onbeforeeditfocus() {
			if (null != m_onbeforeeditfocusDelegate) m_onbeforeeditfocusDelegate();
		}

		public void onlayoutcomplete() {
			if (null != m_onlayoutcompleteDelegate) m_onlayoutcompleteDelegate();
		}

		public void onpage() {
			if (null != m_onpageDelegate) m_onpageDelegate();
		}

		/// <summary>
		/// The before-deactivate and before-activate methods use the bool shape, so their answer
		/// comes entirely from the stored delegate, with false as the fallback when none is stored.
		/// </summary>
		public bool onbeforedeactivate() {
			return (null != m_onbeforedeactivateDelegate) && m_onbeforedeactivateDelegate();
		}

		public bool onbeforeactivate() {
			return (null != m_onbeforeactivateDelegate) && m_onbeforeactivateDelegate();
		}

		public void onmove() {
			if (null != m_onmoveDelegate) m_onmoveDelegate();
		}

		public bool oncontrolselect() {
			return (null != m_oncontrolselectDelegate) && m_oncontrolselectDelegate();
		}

		public bool onmovestart() {
			return (null != m_onmovestartDelegate) && m_onmovestartDelegate();
		}

		public void onmoveend() {
			if (null != m_onmoveendDelegate) m_onmoveendDelegate();
		}

		public bool onresizestart() {
			return (null != m_onresizestartDelegate) && m_onresizestartDelegate();
		}

		public void onresizeend() {
			if (null != m_onresizeendDelegate) m_onresizeendDelegate();
		}

		/// <summary>
		/// Void shape: mouse enter and leave give no answer to the caller, unlike onmousewheel
		/// below, which returns the delegate's bool.
		/// </summary>
		public void onmouseenter() {
			if (null != m_onmouseenterDelegate) m_onmouseenterDelegate();
		}

		public void onmouseleave() {
			if (null != m_onmouseleaveDelegate) m_onmouseleaveDelegate();
		}

		public bool onmousewheel() {
			return (null != m_onmousewheelDelegate) && m_onmousewheelDelegate();
		}

		public void onactivate() {
			if (null != m_onactivateDelegate) m_onactivateDelegate();
		}

		public void ondeactivate() {
			if (null != m_ondeactivateDelegate) m_ondeactivateDelegate();
		}

		public void onfocusin() {
			if (null != m_onfocusinDelegate) m_onfocusinDelegate();
		}

		public void onfocusout() {
			if (null != m_onfocusoutDelegate) m_onfocusoutDelegate();
		}

		public void onload() {
			if (null != m_onloadDelegate) m_onloadDelegate();
		}

		/// <summary>
		/// Bool shape: onhelp returns false when m_onhelpDelegate is null and never calls it in
		/// that case.
		/// </summary>
		public bool onhelp() {
			return (null != m_onhelpDelegate) && m_onhelpDelegate();
		}

		/// <summary>
		/// Worked case: if m_onclickDelegate holds a handler returning true, onclick returns true.
		/// After the field is set back to null, onclick returns false without calling anything.
		/// </summary>
		public bool onclick() {
			return (null != m_onclickDelegate) && m_onclickDelegate();
		}

		public bool ondblclick() {
			return (null != m_ondblclickDelegate) && m_ondblclickDelegate();
		}

		public bool onkeypress() {
			return (null != m_onkeypressDelegate) && m_onkeypressDelegate();
		}

		/// <summary>
		/// The key events are split: onkeypress returns a bool from its delegate, while onkeydown
		/// and onkeyup only invoke theirs.
		/// </summary>
		public void onkeydown() {
			if (null != m_onkeydownDelegate) m_onkeydownDelegate();
		}

		public void onkeyup() {
			if (null != m_onkeyupDelegate) m_onkeyupDelegate();
		}

		public void onmouseout() {
			if (null != m_onmouseoutDelegate) m_onmouseoutDelegate();
		}

		public void onmouseover() {
			if (null != m_onmouseoverDelegate) m_onmouseoverDelegate();
		}

		public void onmousemove() {
			if (null != m_onmousemoveDelegate) m_onmousemoveDelegate();
		}

		public void onmousedown() {
			if (null != m_onmousedownDelegate) m_onmousedownDelegate();
		}

		public void onmouseup() {
			if (null != m_onmouseupDelegate) m_onmouseupDelegate();
		}

		public bool onselectstart() {
			return (null != m_onselectstartDelegate) && m_onselectstartDelegate();
		}

		public void onfilterchange() {
			if (null != m_onfilterchangeDelegate) m_onfilterchangeDelegate();
		}

		/// <summary>
		/// Bool shape: ondragstart returns the stored delegate's result, or false when no delegate
		/// is stored.
		/// </summary>
		public bool ondragstart() {
			return (null != m_ondragstartDelegate) && m_ondragstartDelegate();
		}

		public bool onbeforeupdate() {
			return (null != m_onbeforeupdateDelegate) && m_onbeforeupdateDelegate();
		}

		public void onafterupdate() {
			if (null != m_onafterupdateDelegate) m_onafterupdateDelegate();
		}

		/// <summary>
		/// onerrorupdate and onrowexit return the delegate's bool, while the neighbouring
		/// onafterupdate, onrowenter and dataset methods are void.
		/// </summary>
		public bool onerrorupdate() {
			return (null != m_onerrorupdateDelegate) && m_onerrorupdateDelegate();
		}

		public bool onrowexit() {
			return (null != m_onrowexitDelegate) && m_onrowexitDelegate();
		}

		public void onrowenter() {
			if (null != m_onrowenterDelegate) m_onrowenterDelegate();
		}

		public void ondatasetchanged() {
			if (null != m_ondatasetchangedDelegate) m_ondatasetchangedDelegate();
		}

		public void ondataavailable() {
			if (null != m_ondataavailableDelegate) m_ondataavailableDelegate();
		}

		public void ondatasetcomplete() {
			if (null != m_ondatasetcompleteDelegate) m_ondatasetcompleteDelegate();
		}

		public void onlosecapture() {
			if (null != m_onlosecaptureDelegate) m_onlosecaptureDelegate();
		}

		public void onpropertychange() {
			if (null != m_onpropertychangeDelegate) m_onpropertychangeDelegate();
		}

		public void onscroll() {
			if (null != m_onscrollDelegate) m_onscrollDelegate();
		}

		public void onfocus() {
			if (null != m_onfocusDelegate) m_onfocusDelegate();
		}

		public void onblur() {
			if (null != m_onblurDelegate) m_onblurDelegate();
		}

		public void onresize() {
			if (null != m_onresizeDelegate) m_onresizeDelegate();
		}

		/// <summary>
		/// Among the drag methods, ondrag, ondragenter, ondragover, ondragstart and ondrop return
		/// bool, while ondragleave and ondragend are void.
		/// </summary>
		public bool ondrag() {
			return (null != m_ondragDelegate) && m_ondragDelegate();
		}

		public void ondragend() {
			if (null != m_ondragendDelegate) m_ondragendDelegate();
		}

		public bool ondragenter() {
			return (null != m_ondragenterDelegate) && m_ondragenterDelegate();
		}

		/// <summary>
		/// The last bool method has the same fallback: false when m_ondragoverDelegate is null.
		/// </summary>
		public bool ondragover() {
			return (null != m_ondragoverDelegate) && m_ondragoverDelegate();
		}

		/// <summary>
		/// Internal constructor, so instances can only be created inside this assembly. It starts
		/// with no handlers attached and the cookie at zero.
		/// </summary>
		internal HTMLStyleElementEvents_SinkHelper() {
			// m_dwCookie starts at zero. The code shown here never changes it.
			m_dwCookie = 0;
			// Clearing every delegate explicitly gives each event method its no-handler result
			// until a delegate is assigned: nothing happens for void methods, and false comes back
			// for bool methods.
			m_onerrorDelegate = null;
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
			// The last field cleared, so every delegate field is null once construction ends.
			m_ondragoverDelegate = null;
		}
	}
}
