/*
 * Receives events raised on an anchor element through the HTMLAnchorEvents2 interface and forwards
 * each one to a matching delegate field, one field per event. When a field is null the event is
 * dropped: void events do nothing and bool events return false. When a field is set, bool events
 * return whatever the delegate returns. The fields and the cookie are declared in another part of
 * this partial class. The constructor starts every delegate at null and the cookie at zero, so
 * nothing is forwarded until the owning code assigns a delegate.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLAnchorEvents2_SinkHelper : HTMLAnchorEvents2
	{
		/// <summary>
		/// This is the null-guarded forwarding shape used by every void event below. Without the
		/// null check, an event arriving before a handler is attached would throw a
		/// NullReferenceException back into the event source. Any exception the handler throws is
		/// not caught here, so it reaches the caller.
		/// </summary>
		public void ondragleave(IHTMLEventObj a)
		{
			if (this.m_ondragleaveDelegate != null)
			{
				this.m_ondragleaveDelegate(a);
			}
		}

		/// <summary>
		/// This is the shape used by every bool event below. The &amp;&amp; short-circuits, so an
		/// unset field gives false without calling anything. A set field gives the delegate's own
		/// answer, so a handler returning true yields true and one returning false yields false.
		/// </summary>
		public bool ondrop(IHTMLEventObj a)
		{
			return this.m_ondropDelegate != null && this.m_ondropDelegate(a);
		}

		/// <summary>
		/// The before-cut, before-copy and before-paste events below report the handler's bool just
		/// as their cut, copy and paste partners do. With no handler attached, both of each pair
		/// return false.
		/// </summary>
		public bool onbeforecut(IHTMLEventObj a)
		{
			return this.m_onbeforecutDelegate != null && this.m_onbeforecutDelegate(a);
		}

		public bool oncut(IHTMLEventObj a)
		{
			return this.m_oncutDelegate != null && this.m_oncutDelegate(a);
		}

		public bool onbeforecopy(IHTMLEventObj a)
		{
			return this.m_onbeforecopyDelegate != null && this.m_onbeforecopyDelegate(a);
		}

		public bool oncopy(IHTMLEventObj a)
		{
			return this.m_oncopyDelegate != null && this.m_oncopyDelegate(a);
		}

		public bool onbeforepaste(IHTMLEventObj a)
		{
			return this.m_onbeforepasteDelegate != null && this.m_onbeforepasteDelegate(a);
		}

		public bool onpaste(IHTMLEventObj a)
		{
			return this.m_onpasteDelegate != null && this.m_onpasteDelegate(a);
		}

		/// <summary>
		/// With no context-menu handler attached, this returns false. Only a handler that returns
		/// true makes the result true.
		/// </summary>
		public bool oncontextmenu(IHTMLEventObj a)
		{
			return this.m_oncontextmenuDelegate != null && this.m_oncontextmenuDelegate(a);
		}

		/// <summary>
		/// The row and cell events below return nothing, so any handler result is discarded.
		/// Whatever effect a handler has must come through the event object it is passed.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a)
		{
			if (this.m_onrowsdeleteDelegate != null)
			{
				this.m_onrowsdeleteDelegate(a);
			}
		}

		public void onrowsinserted(IHTMLEventObj a)
		{
			if (this.m_onrowsinsertedDelegate != null)
			{
				this.m_onrowsinsertedDelegate(a);
			}
		}

		public void oncellchange(IHTMLEventObj a)
		{
			if (this.m_oncellchangeDelegate != null)
			{
				this.m_oncellchangeDelegate(a);
			}
		}

		public void onreadystatechange(IHTMLEventObj a)
		{
			if (this.m_onreadystatechangeDelegate != null)
			{
				this.m_onreadystatechangeDelegate(a);
			}
		}

		public void onlayoutcomplete(IHTMLEventObj a)
		{
			if (this.m_onlayoutcompleteDelegate != null)
			{
				this.m_onlayoutcompleteDelegate(a);
			}
		}

		public void onpage(IHTMLEventObj a)
		{
			if (this.m_onpageDelegate != null)
			{
				this.m_onpageDelegate(a);
			}
		}

		public void onmouseenter(IHTMLEventObj a)
		{
			if (this.m_onmouseenterDelegate != null)
			{
				this.m_onmouseenterDelegate(a);
			}
		}

		public void onmouseleave(IHTMLEventObj a)
		{
			if (this.m_onmouseleaveDelegate != null)
			{
				this.m_onmouseleaveDelegate(a);
			}
		}

		public void onactivate(IHTMLEventObj a)
		{
			if (this.m_onactivateDelegate != null)
			{
				this.m_onactivateDelegate(a);
			}
		}

		public void ondeactivate(IHTMLEventObj a)
		{
			if (this.m_ondeactivateDelegate != null)
			{
				this.m_ondeactivateDelegate(a);
			}
		}

		/// <summary>
		/// Before-deactivate and before-activate return the handler's bool, while the plain
		/// activate and deactivate events above return void. Only the "before" pair can report a
		/// value back.
		/// </summary>
		public bool onbeforedeactivate(IHTMLEventObj a)
		{
			return this.m_onbeforedeactivateDelegate != null && this.m_onbeforedeactivateDelegate(a);
		}

		public bool onbeforeactivate(IHTMLEventObj a)
		{
			return this.m_onbeforeactivateDelegate != null && this.m_onbeforeactivateDelegate(a);
		}

		public void onfocusin(IHTMLEventObj a)
		{
			if (this.m_onfocusinDelegate != null)
			{
				this.m_onfocusinDelegate(a);
			}
		}

		public void onfocusout(IHTMLEventObj a)
		{
			if (this.m_onfocusoutDelegate != null)
			{
				this.m_onfocusoutDelegate(a);
			}
		}

		public void onmove(IHTMLEventObj a)
		{
			if (this.m_onmoveDelegate != null)
			{
				this.m_onmoveDelegate(a);
			}
		}

		/// <summary>
		/// Control-select, move-start and resize-start return bool, but move-end and resize-end are
		/// void. Only the start of each action passes a handler result back to the caller.
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a)
		{
			return this.m_oncontrolselectDelegate != null && this.m_oncontrolselectDelegate(a);
		}

		public bool onmovestart(IHTMLEventObj a)
		{
			return this.m_onmovestartDelegate != null && this.m_onmovestartDelegate(a);
		}

		public void onmoveend(IHTMLEventObj a)
		{
			if (this.m_onmoveendDelegate != null)
			{
				this.m_onmoveendDelegate(a);
			}
		}

		public bool onresizestart(IHTMLEventObj a)
		{
			return this.m_onresizestartDelegate != null && this.m_onresizestartDelegate(a);
		}

		public void onresizeend(IHTMLEventObj a)
		{
			if (this.m_onresizeendDelegate != null)
			{
				this.m_onresizeendDelegate(a);
			}
		}

		/// <summary>
		/// With no mouse-wheel handler attached, the result is false. The same rule applies to
		/// help, click, double-click and key-press below.
		/// </summary>
		public bool onmousewheel(IHTMLEventObj a)
		{
			return this.m_onmousewheelDelegate != null && this.m_onmousewheelDelegate(a);
		}

		public bool onhelp(IHTMLEventObj a)
		{
			return this.m_onhelpDelegate != null && this.m_onhelpDelegate(a);
		}

		/// <summary>
		/// A click reaches only the single delegate stored in the field. Whether that delegate fans
		/// out to several handlers depends on how it was built when it was assigned.
		/// </summary>
		public bool onclick(IHTMLEventObj a)
		{
			return this.m_onclickDelegate != null && this.m_onclickDelegate(a);
		}

		public bool ondblclick(IHTMLEventObj a)
		{
			return this.m_ondblclickDelegate != null && this.m_ondblclickDelegate(a);
		}

		public bool onkeypress(IHTMLEventObj a)
		{
			return this.m_onkeypressDelegate != null && this.m_onkeypressDelegate(a);
		}

		/// <summary>
		/// Key-down and key-up are void, while key-press above returns bool. A key-down handler's
		/// return value is never seen by the event source.
		/// </summary>
		public void onkeydown(IHTMLEventObj a)
		{
			if (this.m_onkeydownDelegate != null)
			{
				this.m_onkeydownDelegate(a);
			}
		}

		public void onkeyup(IHTMLEventObj a)
		{
			if (this.m_onkeyupDelegate != null)
			{
				this.m_onkeyupDelegate(a);
			}
		}

		/// <summary>
		/// The mouse-out, over, move, down and up events are all void. They call their handler only
		/// when the field is non-null and otherwise return immediately.
		/// </summary>
		public void onmouseout(IHTMLEventObj a)
		{
			if (this.m_onmouseoutDelegate != null)
			{
				this.m_onmouseoutDelegate(a);
			}
		}

		public void onmouseover(IHTMLEventObj a)
		{
			if (this.m_onmouseoverDelegate != null)
			{
				this.m_onmouseoverDelegate(a);
			}
		}

		public void onmousemove(IHTMLEventObj a)
		{
			if (this.m_onmousemoveDelegate != null)
			{
				this.m_onmousemoveDelegate(a);
			}
		}

		public void onmousedown(IHTMLEventObj a)
		{
			if (this.m_onmousedownDelegate != null)
			{
				this.m_onmousedownDelegate(a);
			}
		}

		public void onmouseup(IHTMLEventObj a)
		{
			if (this.m_onmouseupDelegate != null)
			{
				this.m_onmouseupDelegate(a);
			}
		}

		/// <summary>
		/// Select-start returns the handler's bool, or false when no handler is attached.
		/// </summary>
		public bool onselectstart(IHTMLEventObj a)
		{
			return this.m_onselectstartDelegate != null && this.m_onselectstartDelegate(a);
		}

		public void onfilterchange(IHTMLEventObj a)
		{
			if (this.m_onfilterchangeDelegate != null)
			{
				this.m_onfilterchangeDelegate(a);
			}
		}

		/// <summary>
		/// Drag-start returns a bool, while filter-change above is void. Each method's return type
		/// follows the interface signature, not any shared rule of this class.
		/// </summary>
		public bool ondragstart(IHTMLEventObj a)
		{
			return this.m_ondragstartDelegate != null && this.m_ondragstartDelegate(a);
		}

		/// <summary>
		/// Before-update and error-update return the handler's bool, while after-update between
		/// them is void.
		/// </summary>
		public bool onbeforeupdate(IHTMLEventObj a)
		{
			return this.m_onbeforeupdateDelegate != null && this.m_onbeforeupdateDelegate(a);
		}

		public void onafterupdate(IHTMLEventObj a)
		{
			if (this.m_onafterupdateDelegate != null)
			{
				this.m_onafterupdateDelegate(a);
			}
		}

		public bool onerrorupdate(IHTMLEventObj a)
		{
			return this.m_onerrorupdateDelegate != null && this.m_onerrorupdateDelegate(a);
		}

		/// <summary>
		/// Row-exit returns the handler's bool, while row-enter below is void. Only the exit side
		/// of a row change reports a value back.
		/// </summary>
		public bool onrowexit(IHTMLEventObj a)
		{
			return this.m_onrowexitDelegate != null && this.m_onrowexitDelegate(a);
		}

		public void onrowenter(IHTMLEventObj a)
		{
			if (this.m_onrowenterDelegate != null)
			{
				this.m_onrowenterDelegate(a);
			}
		}

		/// <summary>
		/// The data-set-changed, data-available and data-set-complete events are void and
		/// null-guarded.
		/// </summary>
		public void ondatasetchanged(IHTMLEventObj a)
		{
			if (this.m_ondatasetchangedDelegate != null)
			{
				this.m_ondatasetchangedDelegate(a);
			}
		}

		public void ondataavailable(IHTMLEventObj a)
		{
			if (this.m_ondataavailableDelegate != null)
			{
				this.m_ondataavailableDelegate(a);
			}
		}

		public void ondatasetcomplete(IHTMLEventObj a)
		{
			if (this.m_ondatasetcompleteDelegate != null)
			{
				this.m_ondatasetcompleteDelegate(a);
			}
		}

		public void onlosecapture(IHTMLEventObj a)
		{
			if (this.m_onlosecaptureDelegate != null)
			{
				this.m_onlosecaptureDelegate(a);
			}
		}

		/// <summary>
		/// Property-change, scroll, focus, blur and resize all follow the void, null-guarded shape.
		/// </summary>
		public void onpropertychange(IHTMLEventObj a)
		{
			if (this.m_onpropertychangeDelegate != null)
			{
				this.m_onpropertychangeDelegate(a);
			}
		}

		public void onscroll(IHTMLEventObj a)
		{
			if (this.m_onscrollDelegate != null)
			{
				this.m_onscrollDelegate(a);
			}
		}

		public void onfocus(IHTMLEventObj a)
		{
			if (this.m_onfocusDelegate != null)
			{
				this.m_onfocusDelegate(a);
			}
		}

		public void onblur(IHTMLEventObj a)
		{
			if (this.m_onblurDelegate != null)
			{
				this.m_onblurDelegate(a);
			}
		}

		public void onresize(IHTMLEventObj a)
		{
			if (this.m_onresizeDelegate != null)
			{
				this.m_onresizeDelegate(a);
			}
		}

		/// <summary>
		/// Drag, drag-enter, drag-over and drop return the handler's bool. Drag-end and drag-leave
		/// return void.
		/// </summary>
		public bool ondrag(IHTMLEventObj a)
		{
			return this.m_ondragDelegate != null && this.m_ondragDelegate(a);
		}

		public void ondragend(IHTMLEventObj a)
		{
			if (this.m_ondragendDelegate != null)
			{
				this.m_ondragendDelegate(a);
			}
		}

		public bool ondragenter(IHTMLEventObj a)
		{
			return this.m_ondragenterDelegate != null && this.m_ondragenterDelegate(a);
		}

		public bool ondragover(IHTMLEventObj a)
		{
			return this.m_ondragoverDelegate != null && this.m_ondragoverDelegate(a);
		}

		/// <summary>
		/// Being internal, this constructor can only be called from within the same assembly.
		/// Callers outside it cannot create this object directly.
		/// </summary>
		internal HTMLAnchorEvents2_SinkHelper()
		{
			// The cookie starts at zero. Each delegate field is then set to null, so every event
			// method takes its "no handler" branch until a field is assigned.
			this.m_dwCookie = 0;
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
			this.m_ondragDelegate = null;
			this.m_ondragendDelegate = null;
			this.m_ondragenterDelegate = null;
			// This is the last delegate reset. From here on, any newly added event needs a
			// matching field, a forwarding method and a reset here to keep the same start state.
			this.m_ondragoverDelegate = null;
		}
	}
}
