/*
 * Receives calls made through the HTMLImgEvents2 interface and passes each one to the delegate
 * held in the matching m_on...Delegate field, handing over the IHTMLEventObj unchanged. Two shapes
 * of handler exist: void events simply invoke their delegate when it is set, while bool events
 * return false when no delegate is set and otherwise return whatever the delegate returns. The
 * internal constructor clears m_dwCookie and every delegate field, so a new instance ignores all
 * events until delegates are assigned. ClassInterfaceType.None means no class interface is
 * generated for COM, so callers only reach the members of the implemented interface, and FHidden
 * marks the type as hidden in a type library.
 */
using System.Runtime.InteropServices;

namespace mshtml8
{
	#region HTMLImgEvents2_SinkHelper

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLImgEvents2_SinkHelper : HTMLImgEvents2
	{
		#region Event handler delegate methods.

		/// <summary>
		/// Void pattern shared by every void handler below: the field is tested for null, and only
		/// a non-null delegate is invoked with the event object, so an unassigned event returns
		/// with no effect and no exception.
		/// </summary>
		public void onabort(IHTMLEventObj a)
		{
			if (m_onabortDelegate != null)
				m_onabortDelegate(a);
		}

		public void ondragleave(IHTMLEventObj a)
		{
			if (m_ondragleaveDelegate != null)
				m_ondragleaveDelegate(a);
		}

		/// <summary>
		/// Bool pattern shared by every bool handler below: &amp;&amp; short-circuits, so a null
		/// delegate is never invoked and the method yields false, while a set delegate's own result
		/// is passed back, e.g. a delegate returning true makes ondrop return true.
		/// </summary>
		public bool ondrop(IHTMLEventObj a)
		{
			return m_ondropDelegate != null && m_ondropDelegate(a);
		}

		public bool onbeforecut(IHTMLEventObj a)
		{
			// The before-cut, before-copy and before-paste handlers share the bool pattern, so
			// each reports false whenever no delegate has been attached.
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
		/// Unlike the void row and cell handlers that follow, oncontextmenu returns a value, so
		/// whatever its delegate returns goes straight back to the caller unchanged.
		/// </summary>
		public bool oncontextmenu(IHTMLEventObj a)
		{
			return m_oncontextmenuDelegate != null && m_oncontextmenuDelegate(a);
		}

		/// <summary>
		/// Row, cell, ready-state, layout and page notifications all use the void pattern; a
		/// delegate's side effects are the only outcome.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a)
		{
			if (m_onrowsdeleteDelegate != null)
				m_onrowsdeleteDelegate(a);
		}

		public void onrowsinserted(IHTMLEventObj a)
		{
			if (m_onrowsinsertedDelegate != null)
				m_onrowsinsertedDelegate(a);
		}

		public void oncellchange(IHTMLEventObj a)
		{
			if (m_oncellchangeDelegate != null)
				m_oncellchangeDelegate(a);
		}

		public void onreadystatechange(IHTMLEventObj a)
		{
			if (m_onreadystatechangeDelegate != null)
				m_onreadystatechangeDelegate(a);
		}

		public void onlayoutcomplete(IHTMLEventObj a)
		{
			if (m_onlayoutcompleteDelegate != null)
				m_onlayoutcompleteDelegate(a);
		}

		public void onpage(IHTMLEventObj a)
		{
			if (m_onpageDelegate != null)
				m_onpageDelegate(a);
		}

		public void onmouseenter(IHTMLEventObj a)
		{
			if (m_onmouseenterDelegate != null)
				m_onmouseenterDelegate(a);
		}

		public void onmouseleave(IHTMLEventObj a)
		{
			if (m_onmouseleaveDelegate != null)
				m_onmouseleaveDelegate(a);
		}

		public void onactivate(IHTMLEventObj a)
		{
			if (m_onactivateDelegate != null)
				m_onactivateDelegate(a);
		}

		public void ondeactivate(IHTMLEventObj a)
		{
			if (m_ondeactivateDelegate != null)
				m_ondeactivateDelegate(a);
		}

		/// <summary>
		/// The before-deactivate and before-activate handlers return a value, whereas onactivate
		/// and ondeactivate above return nothing, so only the two "before" handlers can report a
		/// result.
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
			if (m_onfocusinDelegate != null)
				m_onfocusinDelegate(a);
		}

		public void onfocusout(IHTMLEventObj a)
		{
			if (m_onfocusoutDelegate != null)
				m_onfocusoutDelegate(a);
		}

		public void onmove(IHTMLEventObj a)
		{
			if (m_onmoveDelegate != null)
				m_onmoveDelegate(a);
		}

		/// <summary>
		/// oncontrolselect, onmovestart and onresizestart return their delegate's result, while the
		/// matching onmove, onmoveend and onresizeend handlers are void.
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a)
		{
			return m_oncontrolselectDelegate != null && m_oncontrolselectDelegate(a);
		}

		public bool onmovestart(IHTMLEventObj a)
		{
			return m_onmovestartDelegate != null && m_onmovestartDelegate(a);
		}

		public void onmoveend(IHTMLEventObj a)
		{
			if (m_onmoveendDelegate != null)
				m_onmoveendDelegate(a);
		}

		public bool onresizestart(IHTMLEventObj a)
		{
			return m_onresizestartDelegate != null && m_onresizestartDelegate(a);
		}

		public void onresizeend(IHTMLEventObj a)
		{
			if (m_onresizeendDelegate != null)
				m_onresizeendDelegate(a);
		}

		/// <summary>
		/// With no delegate attached, onmousewheel returns false rather than calling anything.
		/// </summary>
		public bool onmousewheel(IHTMLEventObj a)
		{
			return m_onmousewheelDelegate != null && m_onmousewheelDelegate(a);
		}

		/// <summary>
		/// onload and onerror use the void pattern, so the image's load or error notification
		/// reaches code only through these two delegates.
		/// </summary>
		public void onload(IHTMLEventObj a)
		{
			if (m_onloadDelegate != null)
				m_onloadDelegate(a);
		}

		public void onerror(IHTMLEventObj a)
		{
			if (m_onerrorDelegate != null)
				m_onerrorDelegate(a);
		}

		public bool onhelp(IHTMLEventObj a)
		{
			return m_onhelpDelegate != null && m_onhelpDelegate(a);
		}

		/// <summary>
		/// Click, double-click and key-press handlers return the delegate's bool, while onkeydown
		/// and onkeyup below are void and return nothing.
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

		public void onkeydown(IHTMLEventObj a)
		{
			if (m_onkeydownDelegate != null)
				m_onkeydownDelegate(a);
		}

		public void onkeyup(IHTMLEventObj a)
		{
			if (m_onkeyupDelegate != null)
				m_onkeyupDelegate(a);
		}

		/// <summary>
		/// All mouse movement and button handlers from here to onmouseup are void and only forward
		/// the event object.
		/// </summary>
		public void onmouseout(IHTMLEventObj a)
		{
			if (m_onmouseoutDelegate != null)
				m_onmouseoutDelegate(a);
		}

		public void onmouseover(IHTMLEventObj a)
		{
			if (m_onmouseoverDelegate != null)
				m_onmouseoverDelegate(a);
		}

		public void onmousemove(IHTMLEventObj a)
		{
			if (m_onmousemoveDelegate != null)
				m_onmousemoveDelegate(a);
		}

		public void onmousedown(IHTMLEventObj a)
		{
			if (m_onmousedownDelegate != null)
				m_onmousedownDelegate(a);
		}

		public void onmouseup(IHTMLEventObj a)
		{
			if (m_onmouseupDelegate != null)
				m_onmouseupDelegate(a);
		}

		/// <summary>
		/// onselectstart and ondragstart return their delegate's result, and false when none is
		/// set.
		/// </summary>
		public bool onselectstart(IHTMLEventObj a)
		{
			return m_onselectstartDelegate != null && m_onselectstartDelegate(a);
		}

		public void onfilterchange(IHTMLEventObj a)
		{
			if (m_onfilterchangeDelegate != null)
				m_onfilterchangeDelegate(a);
		}

		public bool ondragstart(IHTMLEventObj a)
		{
			return m_ondragstartDelegate != null && m_ondragstartDelegate(a);
		}

		/// <summary>
		/// Among the update and row handlers, onbeforeupdate, onerrorupdate and onrowexit return a
		/// bool, while onafterupdate and onrowenter are void.
		/// </summary>
		public bool onbeforeupdate(IHTMLEventObj a)
		{
			return m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate(a);
		}

		public void onafterupdate(IHTMLEventObj a)
		{
			if (m_onafterupdateDelegate != null)
				m_onafterupdateDelegate(a);
		}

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
			if (m_onrowenterDelegate != null)
				m_onrowenterDelegate(a);
		}

		/// <summary>
		/// The three data-set handlers are void, so any outcome has to come from side effects
		/// inside their delegates.
		/// </summary>
		public void ondatasetchanged(IHTMLEventObj a)
		{
			if (m_ondatasetchangedDelegate != null)
				m_ondatasetchangedDelegate(a);
		}

		public void ondataavailable(IHTMLEventObj a)
		{
			if (m_ondataavailableDelegate != null)
				m_ondataavailableDelegate(a);
		}

		public void ondatasetcomplete(IHTMLEventObj a)
		{
			if (m_ondatasetcompleteDelegate != null)
				m_ondatasetcompleteDelegate(a);
		}

		public void onlosecapture(IHTMLEventObj a)
		{
			if (m_onlosecaptureDelegate != null)
				m_onlosecaptureDelegate(a);
		}

		public void onpropertychange(IHTMLEventObj a)
		{
			if (m_onpropertychangeDelegate != null)
				m_onpropertychangeDelegate(a);
		}

		public void onscroll(IHTMLEventObj a)
		{
			if (m_onscrollDelegate != null)
				m_onscrollDelegate(a);
		}

		/// <summary>
		/// onfocus, onblur and onresize follow the void pattern just like onfocusin and onfocusout
		/// above.
		/// </summary>
		public void onfocus(IHTMLEventObj a)
		{
			if (m_onfocusDelegate != null)
				m_onfocusDelegate(a);
		}

		public void onblur(IHTMLEventObj a)
		{
			if (m_onblurDelegate != null)
				m_onblurDelegate(a);
		}

		public void onresize(IHTMLEventObj a)
		{
			if (m_onresizeDelegate != null)
				m_onresizeDelegate(a);
		}

		/// <summary>
		/// ondrag, ondragenter and ondragover return their delegate's result, and ondragend is
		/// void; together with ondrop and ondragleave these make up the drag handlers.
		/// </summary>
		public bool ondrag(IHTMLEventObj a)
		{
			return m_ondragDelegate != null && m_ondragDelegate(a);
		}

		public void ondragend(IHTMLEventObj a)
		{
			if (m_ondragendDelegate != null)
				m_ondragendDelegate(a);
		}

		public bool ondragenter(IHTMLEventObj a)
		{
			return m_ondragenterDelegate != null && m_ondragenterDelegate(a);
		}

		public bool ondragover(IHTMLEventObj a)
		{
			return m_ondragoverDelegate != null && m_ondragoverDelegate(a);
		}
		#endregion

		#region Constructor / Destructor
		/// <summary>
		/// Being internal, this constructor can only be called from code in the same assembly; it
		/// leaves the helper with every event unhandled.
		/// </summary>
		internal HTMLImgEvents2_SinkHelper()
		{
			// m_dwCookie begins at zero here; no handler in this class reads it.
			m_dwCookie = 0;

			// Every delegate field is cleared before first use, which is what makes each void
			// handler a no-op and each bool handler return false on a fresh instance.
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
			m_onloadDelegate = null;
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
			// This is the last field cleared, so after construction even ondragover, the final
			// handler, returns false until a delegate is assigned.
			m_ondragoverDelegate = null;
		}
		#endregion
	}
	#endregion

}
