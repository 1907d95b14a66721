/*
 * Receives events for a select element through the HTMLSelectElementEvents2 interface and hands
 * each one to a delegate stored in a matching field. The class exposes no class interface of its
 * own to COM and is hidden in type libraries, so callers reach it only through the events
 * interface it implements. The internal constructor leaves every delegate field null and the
 * cookie at zero, so an event is dropped until code in the same assembly assigns a delegate.
 * Handlers declared void invoke their delegate when one is set. Handlers declared bool pass the
 * delegate's answer back to the event source, or answer false when no delegate is set.
 */
using System.Runtime.InteropServices;
namespace mshtml8
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLSelectElementEvents2_SinkHelper : HTMLSelectElementEvents2
	{
		/// <summary>
		/// Only code inside this assembly can create the sink. From this starting state, any event
		/// that arrives before a delegate is assigned is ignored, and any bool event reports false.
		/// </summary>
		internal HTMLSelectElementEvents2_SinkHelper()
		{
			// m_dwCookie starts at zero; none of the handler methods below read or change it.
			this.m_dwCookie = 0;
			// Setting each delegate field to null matches the default value the runtime already
			// gives reference fields; every handler tests its field against null before calling
			// it, so this null state is what makes an unassigned event a no-op.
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
			this.m_onchangeDelegate = null;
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
			this.m_ondragoverDelegate = null;
		}
		/// <summary>
		/// Void handler pattern: when m_ondragleaveDelegate is set, the event object is passed
		/// through unchanged; when it is null, the call does nothing and raises no error. The other
		/// void handlers in this class follow the same shape.
		/// </summary>
		public void ondragleave(IHTMLEventObj a)
		{
			if (this.m_ondragleaveDelegate != null)
			{
				this.m_ondragleaveDelegate(a);
				return;
			}
		}
		/// <summary>
		/// Bool handler pattern: the &amp;&amp; short-circuits, so a null delegate is never invoked
		/// and false goes back to the event source; otherwise the delegate's own return value is
		/// returned. For example, with no ondrop delegate the result is false, and with one that
		/// returns true the result is true. The other bool handlers in this class work the same
		/// way.
		/// </summary>
		public bool ondrop(IHTMLEventObj a)
		{
			return this.m_ondropDelegate != null && this.m_ondropDelegate(a);
		}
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
		public bool oncontextmenu(IHTMLEventObj a)
		{
			return this.m_oncontextmenuDelegate != null && this.m_oncontextmenuDelegate(a);
		}
		/// <summary>
		/// The row, cell and ready-state handlers here are void, so a delegate attached to them can
		/// react to the event but cannot pass any value back to the event source.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a)
		{
			if (this.m_onrowsdeleteDelegate != null)
			{
				this.m_onrowsdeleteDelegate(a);
				return;
			}
		}
		public void onrowsinserted(IHTMLEventObj a)
		{
			if (this.m_onrowsinsertedDelegate != null)
			{
				this.m_onrowsinsertedDelegate(a);
				return;
			}
		}
		public void oncellchange(IHTMLEventObj a)
		{
			if (this.m_oncellchangeDelegate != null)
			{
				this.m_oncellchangeDelegate(a);
				return;
			}
		}
		public void onreadystatechange(IHTMLEventObj a)
		{
			if (this.m_onreadystatechangeDelegate != null)
			{
				this.m_onreadystatechangeDelegate(a);
				return;
			}
		}
		public void onlayoutcomplete(IHTMLEventObj a)
		{
			if (this.m_onlayoutcompleteDelegate != null)
			{
				this.m_onlayoutcompleteDelegate(a);
				return;
			}
		}
		public void onpage(IHTMLEventObj a)
		{
			if (this.m_onpageDelegate != null)
			{
				this.m_onpageDelegate(a);
				return;
			}
		}
		public void onmouseenter(IHTMLEventObj a)
		{
			if (this.m_onmouseenterDelegate != null)
			{
				this.m_onmouseenterDelegate(a);
				return;
			}
		}
		public void onmouseleave(IHTMLEventObj a)
		{
			if (this.m_onmouseleaveDelegate != null)
			{
				this.m_onmouseleaveDelegate(a);
				return;
			}
		}
		public void onactivate(IHTMLEventObj a)
		{
			if (this.m_onactivateDelegate != null)
			{
				this.m_onactivateDelegate(a);
				return;
			}
		}
		public void ondeactivate(IHTMLEventObj a)
		{
			if (this.m_ondeactivateDelegate != null)
			{
				this.m_ondeactivateDelegate(a);
				return;
			}
		}
		/// <summary>
		/// With nothing assigned, this before-event answers false. The value comes from the
		/// &amp;&amp; expression, not from anything read off the event object.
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
				return;
			}
		}
		public void onfocusout(IHTMLEventObj a)
		{
			if (this.m_onfocusoutDelegate != null)
			{
				this.m_onfocusoutDelegate(a);
				return;
			}
		}
		public void onmove(IHTMLEventObj a)
		{
			if (this.m_onmoveDelegate != null)
			{
				this.m_onmoveDelegate(a);
				return;
			}
		}
		/// <summary>
		/// Same false-when-unset rule: a delegate that returns false and a missing delegate give
		/// the event source the same answer, so the two cases cannot be told apart from outside.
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
				return;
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
				return;
			}
		}
		public bool onmousewheel(IHTMLEventObj a)
		{
			return this.m_onmousewheelDelegate != null && this.m_onmousewheelDelegate(a);
		}
		/// <summary>
		/// Unlike onclick below, this handler has no return value, so a change delegate can only
		/// observe the event.
		/// </summary>
		public void onchange(IHTMLEventObj a)
		{
			if (this.m_onchangeDelegate != null)
			{
				this.m_onchangeDelegate(a);
				return;
			}
		}
		public bool onhelp(IHTMLEventObj a)
		{
			return this.m_onhelpDelegate != null && this.m_onhelpDelegate(a);
		}
		/// <summary>
		/// onclick and ondblclick both return bool, while onmousedown and onmouseup further down
		/// are void; only the click handlers can report a result back.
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
		/// onkeydown returns nothing, while onkeypress above returns bool; a key-down delegate
		/// therefore cannot hand a value back, only a key-press delegate can.
		/// </summary>
		public void onkeydown(IHTMLEventObj a)
		{
			if (this.m_onkeydownDelegate != null)
			{
				this.m_onkeydownDelegate(a);
				return;
			}
		}
		public void onkeyup(IHTMLEventObj a)
		{
			if (this.m_onkeyupDelegate != null)
			{
				this.m_onkeyupDelegate(a);
				return;
			}
		}
		public void onmouseout(IHTMLEventObj a)
		{
			if (this.m_onmouseoutDelegate != null)
			{
				this.m_onmouseoutDelegate(a);
				return;
			}
		}
		public void onmouseover(IHTMLEventObj a)
		{
			if (this.m_onmouseoverDelegate != null)
			{
				this.m_onmouseoverDelegate(a);
				return;
			}
		}
		public void onmousemove(IHTMLEventObj a)
		{
			if (this.m_onmousemoveDelegate != null)
			{
				this.m_onmousemoveDelegate(a);
				return;
			}
		}
		public void onmousedown(IHTMLEventObj a)
		{
			if (this.m_onmousedownDelegate != null)
			{
				this.m_onmousedownDelegate(a);
				return;
			}
		}
		public void onmouseup(IHTMLEventObj a)
		{
			if (this.m_onmouseupDelegate != null)
			{
				this.m_onmouseupDelegate(a);
				return;
			}
		}
		/// <summary>
		/// Returns false when unset. With a delegate assigned, its result decides the answer: true
		/// in, true out; false in, false out.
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
				return;
			}
		}
		public bool ondragstart(IHTMLEventObj a)
		{
			return this.m_ondragstartDelegate != null && this.m_ondragstartDelegate(a);
		}
		public bool onbeforeupdate(IHTMLEventObj a)
		{
			return this.m_onbeforeupdateDelegate != null && this.m_onbeforeupdateDelegate(a);
		}
		public void onafterupdate(IHTMLEventObj a)
		{
			if (this.m_onafterupdateDelegate != null)
			{
				this.m_onafterupdateDelegate(a);
				return;
			}
		}
		/// <summary>
		/// The update handlers differ in shape: onbeforeupdate and onerrorupdate return bool, while
		/// onafterupdate is void and cannot return an answer.
		/// </summary>
		public bool onerrorupdate(IHTMLEventObj a)
		{
			return this.m_onerrorupdateDelegate != null && this.m_onerrorupdateDelegate(a);
		}
		public bool onrowexit(IHTMLEventObj a)
		{
			return this.m_onrowexitDelegate != null && this.m_onrowexitDelegate(a);
		}
		public void onrowenter(IHTMLEventObj a)
		{
			if (this.m_onrowenterDelegate != null)
			{
				this.m_onrowenterDelegate(a);
				return;
			}
		}
		/// <summary>
		/// The three data-set handlers are void and forward the event object unchanged, so a
		/// delegate must read any details it needs from a itself.
		/// </summary>
		public void ondatasetchanged(IHTMLEventObj a)
		{
			if (this.m_ondatasetchangedDelegate != null)
			{
				this.m_ondatasetchangedDelegate(a);
				return;
			}
		}
		public void ondataavailable(IHTMLEventObj a)
		{
			if (this.m_ondataavailableDelegate != null)
			{
				this.m_ondataavailableDelegate(a);
				return;
			}
		}
		public void ondatasetcomplete(IHTMLEventObj a)
		{
			if (this.m_ondatasetcompleteDelegate != null)
			{
				this.m_ondatasetcompleteDelegate(a);
				return;
			}
		}
		public void onlosecapture(IHTMLEventObj a)
		{
			if (this.m_onlosecaptureDelegate != null)
			{
				this.m_onlosecaptureDelegate(a);
				return;
			}
		}
		/// <summary>
		/// The event object a is forwarded as received; this class neither reads nor keeps it, so
		/// any details of what changed must be taken from a inside the delegate.
		/// </summary>
		public void onpropertychange(IHTMLEventObj a)
		{
			if (this.m_onpropertychangeDelegate != null)
			{
				this.m_onpropertychangeDelegate(a);
				return;
			}
		}
		public void onscroll(IHTMLEventObj a)
		{
			if (this.m_onscrollDelegate != null)
			{
				this.m_onscrollDelegate(a);
				return;
			}
		}
		public void onfocus(IHTMLEventObj a)
		{
			if (this.m_onfocusDelegate != null)
			{
				this.m_onfocusDelegate(a);
				return;
			}
		}
		/// <summary>
		/// onfocus and onblur are void, unlike onbeforeactivate and onbeforedeactivate above, which
		/// return bool; only the before-events can send an answer back.
		/// </summary>
		public void onblur(IHTMLEventObj a)
		{
			if (this.m_onblurDelegate != null)
			{
				this.m_onblurDelegate(a);
				return;
			}
		}
		public void onresize(IHTMLEventObj a)
		{
			if (this.m_onresizeDelegate != null)
			{
				this.m_onresizeDelegate(a);
				return;
			}
		}
		/// <summary>
		/// ondrag returns bool, while ondragend just below is void. A drag delegate can send an
		/// answer back; an end-of-drag delegate cannot.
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
				return;
			}
		}
		public bool ondragenter(IHTMLEventObj a)
		{
			return this.m_ondragenterDelegate != null && this.m_ondragenterDelegate(a);
		}
		/// <summary>
		/// As with ondragenter, a missing delegate yields false and a delegate returning true
		/// yields true; the event object is passed to the delegate without being read here.
		/// </summary>
		public bool ondragover(IHTMLEventObj a)
		{
			return this.m_ondragoverDelegate != null && this.m_ondragoverDelegate(a);
		}
	}
}
