/*
 * Receives event calls, one public method per event, and forwards each to a matching delegate
 * field so that managed code can react to it. The class attributes tell COM interop to generate no
 * class interface for it and to mark the type hidden in a type library. Every handler passes its
 * event object on unchanged: the void handlers only notify, while the bool handlers return the
 * delegate's answer. The only state is the delegate fields and m_dwCookie, which the internal
 * constructor resets, so no handler does anything until a delegate is assigned.
 */
using System.Runtime.InteropServices;

namespace mshtml9 {
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLMarqueeElementEvents2_SinkHelper {

		/// <summary>
		/// Void handlers give nothing back to the caller, so with no delegate assigned the event is
		/// simply dropped. An assigned delegate receives the event object as it is, including null.
		/// </summary>
		public void onbounce(IHTMLEventObj a) {
			// The null check comes first because invoking a null delegate field throws a
			// NullReferenceException.
			if (m_onbounceDelegate != null) m_onbounceDelegate(a);
		}
		
		public void onfinish(IHTMLEventObj a) {
			if (m_onfinishDelegate != null) m_onfinishDelegate(a);
		}
		
		public void onstart(IHTMLEventObj a) {
			if (m_onstartDelegate != null) m_onstartDelegate(a);
		}
		
		public void ondragleave(IHTMLEventObj a) {
			if (m_ondragleaveDelegate != null) m_ondragleaveDelegate(a);
		}
		
		/// <summary>
		/// Bool handlers report the delegate's result. With no delegate the answer is false. If
		/// m_ondropDelegate is set and returns true for a, the caller gets true, and if it returns
		/// false, the caller gets false.
		/// </summary>
		public bool ondrop(IHTMLEventObj a) {
			// The && short-circuits, so the delegate is never invoked when the field is null, and
			// the method returns false without using a.
			return m_ondropDelegate != null && m_ondropDelegate(a);
		}
		
		public bool onbeforecut(IHTMLEventObj a) {
			return m_onbeforecutDelegate != null && m_onbeforecutDelegate(a);
		}
		
		public bool oncut(IHTMLEventObj a) {
			return m_oncutDelegate != null && m_oncutDelegate(a);
		}
		
		public bool onbeforecopy(IHTMLEventObj a) {
			return m_onbeforecopyDelegate != null && m_onbeforecopyDelegate(a);
		}
		
		public bool oncopy(IHTMLEventObj a) {
			return m_oncopyDelegate != null && m_oncopyDelegate(a);
		}
		
		public bool onbeforepaste(IHTMLEventObj a) {
			return m_onbeforepasteDelegate != null && m_onbeforepasteDelegate(a);
		}
		
		public bool onpaste(IHTMLEventObj a) {
			return m_onpasteDelegate != null && m_onpasteDelegate(a);
		}
		
		public bool oncontextmenu(IHTMLEventObj a) {
			return m_oncontextmenuDelegate != null && m_oncontextmenuDelegate(a);
		}
		
		/// <summary>
		/// Unlike the cut, copy, paste and context-menu handlers just above, this one and the
		/// handlers after it up to onactivate are void, so no value is returned for them.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a) {
			if (m_onrowsdeleteDelegate != null) m_onrowsdeleteDelegate(a);
		}
		
		public void onrowsinserted(IHTMLEventObj a) {
			if (m_onrowsinsertedDelegate != null) m_onrowsinsertedDelegate(a);
		}
		
		public void oncellchange(IHTMLEventObj a) {
			if (m_oncellchangeDelegate != null) m_oncellchangeDelegate(a);
		}
		
		public void onreadystatechange(IHTMLEventObj a) {
			if (m_onreadystatechangeDelegate != null) m_onreadystatechangeDelegate(a);
		}
		
		public void onlayoutcomplete(IHTMLEventObj a) {
			if (m_onlayoutcompleteDelegate != null) m_onlayoutcompleteDelegate(a);
		}
		
		public void onpage(IHTMLEventObj a) {
			if (m_onpageDelegate != null) m_onpageDelegate(a);
		}
		
		public void onmouseenter(IHTMLEventObj a) {
			if (m_onmouseenterDelegate != null) m_onmouseenterDelegate(a);
		}
		
		public void onmouseleave(IHTMLEventObj a) {
			if (m_onmouseleaveDelegate != null) m_onmouseleaveDelegate(a);
		}
		
		public void onactivate(IHTMLEventObj a) {
			if (m_onactivateDelegate != null) m_onactivateDelegate(a);
		}
		
		public void ondeactivate(IHTMLEventObj a) {
			if (m_ondeactivateDelegate != null) m_ondeactivateDelegate(a);
		}
		
		/// <summary>
		/// The before-deactivate and before-activate pair return bool, while onactivate and
		/// ondeactivate above are void. Changing a return type here changes the method signature
		/// that callers bind to.
		/// </summary>
		public bool onbeforedeactivate(IHTMLEventObj a) {
			return m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate(a);
		}
		
		public bool onbeforeactivate(IHTMLEventObj a) {
			return m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate(a);
		}
		
		/// <summary>
		/// onfocusin and onfocusout are void, like onfocus and onblur further down.
		/// </summary>
		public void onfocusin(IHTMLEventObj a) {
			if (m_onfocusinDelegate != null) m_onfocusinDelegate(a);
		}
		
		public void onfocusout(IHTMLEventObj a) {
			if (m_onfocusoutDelegate != null) m_onfocusoutDelegate(a);
		}
		
		public void onmove(IHTMLEventObj a) {
			if (m_onmoveDelegate != null) m_onmoveDelegate(a);
		}
		
		/// <summary>
		/// oncontrolselect, onmovestart and onresizestart return bool, whereas onmove, onmoveend
		/// and onresizeend are void.
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a) {
			return m_oncontrolselectDelegate != null && m_oncontrolselectDelegate(a);
		}
		
		public bool onmovestart(IHTMLEventObj a) {
			return m_onmovestartDelegate != null && m_onmovestartDelegate(a);
		}
		
		public void onmoveend(IHTMLEventObj a) {
			if (m_onmoveendDelegate != null) m_onmoveendDelegate(a);
		}
		
		public bool onresizestart(IHTMLEventObj a) {
			return m_onresizestartDelegate != null && m_onresizestartDelegate(a);
		}
		
		public void onresizeend(IHTMLEventObj a) {
			if (m_onresizeendDelegate != null) m_onresizeendDelegate(a);
		}
		
		/// <summary>
		/// onmousewheel is the only handler named onmouse… that returns a value. The enter, leave,
		/// out, over, move, down and up handlers are all void.
		/// </summary>
		public bool onmousewheel(IHTMLEventObj a) {
			return m_onmousewheelDelegate != null && m_onmousewheelDelegate(a);
		}
		
		public void onchange(IHTMLEventObj a) {
			if (m_onchangeDelegate != null) m_onchangeDelegate(a);
		}
		
		public void onselect(IHTMLEventObj a) {
			if (m_onselectDelegate != null) m_onselectDelegate(a);
		}
		
		public bool onhelp(IHTMLEventObj a) {
			return m_onhelpDelegate != null && m_onhelpDelegate(a);
		}
		
		public bool onclick(IHTMLEventObj a) {
			return m_onclickDelegate != null && m_onclickDelegate(a);
		}
		
		public bool ondblclick(IHTMLEventObj a) {
			return m_ondblclickDelegate != null && m_ondblclickDelegate(a);
		}
		
		/// <summary>
		/// Of the three key handlers, only onkeypress returns a value. onkeydown and onkeyup below
		/// are void.
		/// </summary>
		public bool onkeypress(IHTMLEventObj a) {
			return m_onkeypressDelegate != null && m_onkeypressDelegate(a);
		}
		
		public void onkeydown(IHTMLEventObj a) {
			if (m_onkeydownDelegate != null) m_onkeydownDelegate(a);
		}
		
		public void onkeyup(IHTMLEventObj a) {
			if (m_onkeyupDelegate != null) m_onkeyupDelegate(a);
		}
		
		public void onmouseout(IHTMLEventObj a) {
			if (m_onmouseoutDelegate != null) m_onmouseoutDelegate(a);
		}
		
		public void onmouseover(IHTMLEventObj a) {
			if (m_onmouseoverDelegate != null) m_onmouseoverDelegate(a);
		}
		
		public void onmousemove(IHTMLEventObj a) {
			if (m_onmousemoveDelegate != null) m_onmousemoveDelegate(a);
		}
		
		public void onmousedown(IHTMLEventObj a) {
			if (m_onmousedownDelegate != null) m_onmousedownDelegate(a);
		}
		
		public void onmouseup(IHTMLEventObj a) {
			if (m_onmouseupDelegate != null) m_onmouseupDelegate(a);
		}
		
		public bool onselectstart(IHTMLEventObj a) {
			return m_onselectstartDelegate != null && m_onselectstartDelegate(a);
		}
		
		public void onfilterchange(IHTMLEventObj a) {
			if (m_onfilterchangeDelegate != null) m_onfilterchangeDelegate(a);
		}
		
		/// <summary>
		/// Among the drag handlers, ondragstart, ondrag, ondragenter, ondragover and ondrop return
		/// bool, while ondragend and ondragleave are void.
		/// </summary>
		public bool ondragstart(IHTMLEventObj a) {
			return m_ondragstartDelegate != null && m_ondragstartDelegate(a);
		}
		
		/// <summary>
		/// onbeforeupdate, onerrorupdate and onrowexit return bool. onafterupdate, onrowenter and
		/// the three dataset handlers are void.
		/// </summary>
		public bool onbeforeupdate(IHTMLEventObj a) {
			return m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate(a);
		}
		
		public void onafterupdate(IHTMLEventObj a) {
			if (m_onafterupdateDelegate != null) m_onafterupdateDelegate(a);
		}
		
		public bool onerrorupdate(IHTMLEventObj a) {
			return m_onerrorupdateDelegate != null && m_onerrorupdateDelegate(a);
		}
		
		public bool onrowexit(IHTMLEventObj a) {
			return m_onrowexitDelegate != null && m_onrowexitDelegate(a);
		}
		
		public void onrowenter(IHTMLEventObj a) {
			if (m_onrowenterDelegate != null) m_onrowenterDelegate(a);
		}
		
		public void ondatasetchanged(IHTMLEventObj a) {
			if (m_ondatasetchangedDelegate != null) m_ondatasetchangedDelegate(a);
		}
		
		public void ondataavailable(IHTMLEventObj a) {
			if (m_ondataavailableDelegate != null) m_ondataavailableDelegate(a);
		}
		
		public void ondatasetcomplete(IHTMLEventObj a) {
			if (m_ondatasetcompleteDelegate != null) m_ondatasetcompleteDelegate(a);
		}
		
		public void onlosecapture(IHTMLEventObj a) {
			if (m_onlosecaptureDelegate != null) m_onlosecaptureDelegate(a);
		}
		
		public void onpropertychange(IHTMLEventObj a) {
			if (m_onpropertychangeDelegate != null) m_onpropertychangeDelegate(a);
		}
		
		public void onscroll(IHTMLEventObj a) {
			if (m_onscrollDelegate != null) m_onscrollDelegate(a);
		}
		
		public void onfocus(IHTMLEventObj a) {
			if (m_onfocusDelegate != null) m_onfocusDelegate(a);
		}
		
		public void onblur(IHTMLEventObj a) {
			if (m_onblurDelegate != null) m_onblurDelegate(a);
		}
		
		public void onresize(IHTMLEventObj a) {
			if (m_onresizeDelegate != null) m_onresizeDelegate(a);
		}
		
		public bool ondrag(IHTMLEventObj a) {
			return m_ondragDelegate != null && m_ondragDelegate(a);
		}
		
		public void ondragend(IHTMLEventObj a) {
			if (m_ondragendDelegate != null) m_ondragendDelegate(a);
		}
		
		public bool ondragenter(IHTMLEventObj a) {
			return m_ondragenterDelegate != null && m_ondragenterDelegate(a);
		}
		
		public bool ondragover(IHTMLEventObj a) {
			return m_ondragoverDelegate != null && m_ondragoverDelegate(a);
		}

		/// <summary>
		/// Being internal, the constructor can only be called from code in the same assembly. Each
		/// field is explicitly reset to its default value, which produces a helper with no handlers
		/// attached.
		/// </summary>
		internal HTMLMarqueeElementEvents2_SinkHelper() {
			// m_dwCookie starts at 0, and none of the handlers above read or change it.
			m_dwCookie = 0;
			// After these assignments, every bool handler returns false and every void handler
			// does nothing until a delegate is stored in its field.
			m_onbounceDelegate = null;
			m_onfinishDelegate = null;
			m_onstartDelegate = null;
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
			// The resets match the handlers above one for one and in the same order. Each field is
			// named after its handler, with an m_ prefix and a Delegate suffix.
			m_ondragoverDelegate = null;
		}
	}
}
