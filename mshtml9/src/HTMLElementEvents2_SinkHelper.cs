/*
 * Receives element event calls through the HTMLElementEvents2 interface and passes each one to a
 * matching delegate field of this partial class. Each event method checks its own field and, when
 * a handler is present, hands over the IHTMLEventObj argument unchanged. Methods that return void
 * do nothing when no handler is set. Methods that return bool pass back the handler's result, or
 * false when no handler is set. The internal constructor starts the object with m_dwCookie at zero
 * and all of the handler fields it lists set to null, so none of those events reaches a handler
 * until a delegate is assigned to its field.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLElementEvents2_SinkHelper : HTMLElementEvents2
	{

		/// <summary>
		/// This is the void-returning pattern. When m_ondragleaveDelegate is null the call returns
		/// at once. Otherwise the event object goes to the delegate as is, and nothing comes back
		/// to the caller.
		/// </summary>
		public void ondragleave(IHTMLEventObj a)
		{
			if (m_ondragleaveDelegate != null)
			{
				m_ondragleaveDelegate(a);
			}
		}

		/// <summary>
		/// This is the bool-returning pattern. A handler's result becomes ondrop's return value. If
		/// the field holds a combined delegate, the result is the one from the last handler in its
		/// invocation list.
		/// </summary>
		public bool ondrop(IHTMLEventObj a)
		{
			if (m_ondropDelegate != null)
			{
				return m_ondropDelegate(a);
			}
			// With no handler attached, default(bool) gives false. For example, an unhandled drop
			// always reports false to the caller, whatever the event object holds.
			return default(bool);
		}

		public bool onbeforecut(IHTMLEventObj a)
		{
			if (m_onbeforecutDelegate != null)
			{
				return m_onbeforecutDelegate(a);
			}
			return default(bool);
		}

		public bool oncut(IHTMLEventObj a)
		{
			if (m_oncutDelegate != null)
			{
				return m_oncutDelegate(a);
			}
			return default(bool);
		}

		public bool onbeforecopy(IHTMLEventObj a)
		{
			if (m_onbeforecopyDelegate != null)
			{
				return m_onbeforecopyDelegate(a);
			}
			return default(bool);
		}

		public bool oncopy(IHTMLEventObj a)
		{
			if (m_oncopyDelegate != null)
			{
				return m_oncopyDelegate(a);
			}
			return default(bool);
		}

		public bool onbeforepaste(IHTMLEventObj a)
		{
			if (m_onbeforepasteDelegate != null)
			{
				return m_onbeforepasteDelegate(a);
			}
			return default(bool);
		}

		public bool onpaste(IHTMLEventObj a)
		{
			if (m_onpasteDelegate != null)
			{
				return m_onpasteDelegate(a);
			}
			return default(bool);
		}

		/// <summary>
		/// oncontextmenu follows the bool pattern. A missing handler yields false, and a set
		/// handler decides the value returned to the event source.
		/// </summary>
		public bool oncontextmenu(IHTMLEventObj a)
		{
			if (m_oncontextmenuDelegate != null)
			{
				return m_oncontextmenuDelegate(a);
			}
			return default(bool);
		}

		/// <summary>
		/// onrowsdelete, onrowsinserted and oncellchange follow the void pattern. Any result a
		/// handler computes cannot travel back through these methods.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a)
		{
			if (m_onrowsdeleteDelegate != null)
			{
				m_onrowsdeleteDelegate(a);
			}
		}

		public void onrowsinserted(IHTMLEventObj a)
		{
			if (m_onrowsinsertedDelegate != null)
			{
				m_onrowsinsertedDelegate(a);
			}
		}

		public void oncellchange(IHTMLEventObj a)
		{
			if (m_oncellchangeDelegate != null)
			{
				m_oncellchangeDelegate(a);
			}
		}

		/// <summary>
		/// onreadystatechange checks and invokes only m_onreadystatechangeDelegate. It has no link
		/// to the other fields, so attaching a handler here leaves every other event unhandled.
		/// </summary>
		public void onreadystatechange(IHTMLEventObj a)
		{
			if (m_onreadystatechangeDelegate != null)
			{
				m_onreadystatechangeDelegate(a);
			}
		}

		public void onlayoutcomplete(IHTMLEventObj a)
		{
			if (m_onlayoutcompleteDelegate != null)
			{
				m_onlayoutcompleteDelegate(a);
			}
		}

		public void onpage(IHTMLEventObj a)
		{
			if (m_onpageDelegate != null)
			{
				m_onpageDelegate(a);
			}
		}

		public void onmouseenter(IHTMLEventObj a)
		{
			if (m_onmouseenterDelegate != null)
			{
				m_onmouseenterDelegate(a);
			}
		}

		public void onmouseleave(IHTMLEventObj a)
		{
			if (m_onmouseleaveDelegate != null)
			{
				m_onmouseleaveDelegate(a);
			}
		}

		public void onactivate(IHTMLEventObj a)
		{
			if (m_onactivateDelegate != null)
			{
				m_onactivateDelegate(a);
			}
		}

		public void ondeactivate(IHTMLEventObj a)
		{
			if (m_ondeactivateDelegate != null)
			{
				m_ondeactivateDelegate(a);
			}
		}

		/// <summary>
		/// Both before-activation methods return bool, while onactivate and ondeactivate return
		/// void. Only the before-events can report a handler's answer back to the caller.
		/// </summary>
		public bool onbeforedeactivate(IHTMLEventObj a)
		{
			if (m_onbeforedeactivateDelegate != null)
			{
				return m_onbeforedeactivateDelegate(a);
			}
			return default(bool);
		}

		public bool onbeforeactivate(IHTMLEventObj a)
		{
			if (m_onbeforeactivateDelegate != null)
			{
				return m_onbeforeactivateDelegate(a);
			}
			return default(bool);
		}

		public void onfocusin(IHTMLEventObj a)
		{
			if (m_onfocusinDelegate != null)
			{
				m_onfocusinDelegate(a);
			}
		}

		public void onfocusout(IHTMLEventObj a)
		{
			if (m_onfocusoutDelegate != null)
			{
				m_onfocusoutDelegate(a);
			}
		}

		public void onmove(IHTMLEventObj a)
		{
			if (m_onmoveDelegate != null)
			{
				m_onmoveDelegate(a);
			}
		}

		/// <summary>
		/// oncontrolselect, onmovestart and onresizestart return the handler's bool, but their
		/// companions onmove, onmoveend and onresizeend are void. This means a start event can
		/// carry a result and a matching end event cannot.
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a)
		{
			if (m_oncontrolselectDelegate != null)
			{
				return m_oncontrolselectDelegate(a);
			}
			return default(bool);
		}

		public bool onmovestart(IHTMLEventObj a)
		{
			if (m_onmovestartDelegate != null)
			{
				return m_onmovestartDelegate(a);
			}
			return default(bool);
		}

		public void onmoveend(IHTMLEventObj a)
		{
			if (m_onmoveendDelegate != null)
			{
				m_onmoveendDelegate(a);
			}
		}

		public bool onresizestart(IHTMLEventObj a)
		{
			if (m_onresizestartDelegate != null)
			{
				return m_onresizestartDelegate(a);
			}
			return default(bool);
		}

		public void onresizeend(IHTMLEventObj a)
		{
			if (m_onresizeendDelegate != null)
			{
				m_onresizeendDelegate(a);
			}
		}

		public bool onmousewheel(IHTMLEventObj a)
		{
			if (m_onmousewheelDelegate != null)
			{
				return m_onmousewheelDelegate(a);
			}
			return default(bool);
		}

		public bool onhelp(IHTMLEventObj a)
		{
			if (m_onhelpDelegate != null)
			{
				return m_onhelpDelegate(a);
			}
			return default(bool);
		}

		/// <summary>
		/// onclick and ondblclick share the bool pattern. Each reads only its own field, so a
		/// handler set for single clicks is never called for double clicks.
		/// </summary>
		public bool onclick(IHTMLEventObj a)
		{
			if (m_onclickDelegate != null)
			{
				return m_onclickDelegate(a);
			}
			return default(bool);
		}

		public bool ondblclick(IHTMLEventObj a)
		{
			if (m_ondblclickDelegate != null)
			{
				return m_ondblclickDelegate(a);
			}
			return default(bool);
		}

		/// <summary>
		/// onkeypress returns the handler's bool, whereas onkeydown and onkeyup below are void.
		/// Whether an event method returns a value follows from the interface member it implements,
		/// not from anything checked at run time.
		/// </summary>
		public bool onkeypress(IHTMLEventObj a)
		{
			if (m_onkeypressDelegate != null)
			{
				return m_onkeypressDelegate(a);
			}
			return default(bool);
		}

		public void onkeydown(IHTMLEventObj a)
		{
			if (m_onkeydownDelegate != null)
			{
				m_onkeydownDelegate(a);
			}
		}

		public void onkeyup(IHTMLEventObj a)
		{
			if (m_onkeyupDelegate != null)
			{
				m_onkeyupDelegate(a);
			}
		}

		public void onmouseout(IHTMLEventObj a)
		{
			if (m_onmouseoutDelegate != null)
			{
				m_onmouseoutDelegate(a);
			}
		}

		public void onmouseover(IHTMLEventObj a)
		{
			if (m_onmouseoverDelegate != null)
			{
				m_onmouseoverDelegate(a);
			}
		}

		/// <summary>
		/// The mouse movement and button methods from onmouseout to onmouseup all follow the void
		/// pattern, forwarding the event object and returning nothing.
		/// </summary>
		public void onmousemove(IHTMLEventObj a)
		{
			if (m_onmousemoveDelegate != null)
			{
				m_onmousemoveDelegate(a);
			}
		}

		public void onmousedown(IHTMLEventObj a)
		{
			if (m_onmousedownDelegate != null)
			{
				m_onmousedownDelegate(a);
			}
		}

		public void onmouseup(IHTMLEventObj a)
		{
			if (m_onmouseupDelegate != null)
			{
				m_onmouseupDelegate(a);
			}
		}

		/// <summary>
		/// onselectstart returns false when no handler is attached, the same as every other bool
		/// method in the class.
		/// </summary>
		public bool onselectstart(IHTMLEventObj a)
		{
			if (m_onselectstartDelegate != null)
			{
				return m_onselectstartDelegate(a);
			}
			return default(bool);
		}

		public void onfilterchange(IHTMLEventObj a)
		{
			if (m_onfilterchangeDelegate != null)
			{
				m_onfilterchangeDelegate(a);
			}
		}

		public bool ondragstart(IHTMLEventObj a)
		{
			if (m_ondragstartDelegate != null)
			{
				return m_ondragstartDelegate(a);
			}
			return default(bool);
		}

		/// <summary>
		/// onbeforeupdate and onerrorupdate return bool, while onafterupdate between them is void.
		/// Code that needs a returned value must use one of the bool events.
		/// </summary>
		public bool onbeforeupdate(IHTMLEventObj a)
		{
			if (m_onbeforeupdateDelegate != null)
			{
				return m_onbeforeupdateDelegate(a);
			}
			return default(bool);
		}

		public void onafterupdate(IHTMLEventObj a)
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate(a);
			}
		}

		public bool onerrorupdate(IHTMLEventObj a)
		{
			if (m_onerrorupdateDelegate != null)
			{
				return m_onerrorupdateDelegate(a);
			}
			return default(bool);
		}

		public bool onrowexit(IHTMLEventObj a)
		{
			if (m_onrowexitDelegate != null)
			{
				return m_onrowexitDelegate(a);
			}
			return default(bool);
		}

		public void onrowenter(IHTMLEventObj a)
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate(a);
			}
		}

		/// <summary>
		/// The three data-set events share the void pattern. Each forwards the event object only if
		/// its own field is set.
		/// </summary>
		public void ondatasetchanged(IHTMLEventObj a)
		{
			if (m_ondatasetchangedDelegate != null)
			{
				m_ondatasetchangedDelegate(a);
			}
		}

		public void ondataavailable(IHTMLEventObj a)
		{
			if (m_ondataavailableDelegate != null)
			{
				m_ondataavailableDelegate(a);
			}
		}

		public void ondatasetcomplete(IHTMLEventObj a)
		{
			if (m_ondatasetcompleteDelegate != null)
			{
				m_ondatasetcompleteDelegate(a);
			}
		}

		public void onlosecapture(IHTMLEventObj a)
		{
			if (m_onlosecaptureDelegate != null)
			{
				m_onlosecaptureDelegate(a);
			}
		}

		public void onpropertychange(IHTMLEventObj a)
		{
			if (m_onpropertychangeDelegate != null)
			{
				m_onpropertychangeDelegate(a);
			}
		}

		public void onscroll(IHTMLEventObj a)
		{
			if (m_onscrollDelegate != null)
			{
				m_onscrollDelegate(a);
			}
		}

		public void onfocus(IHTMLEventObj a)
		{
			if (m_onfocusDelegate != null)
			{
				m_onfocusDelegate(a);
			}
		}

		public void onblur(IHTMLEventObj a)
		{
			if (m_onblurDelegate != null)
			{
				m_onblurDelegate(a);
			}
		}

		public void onresize(IHTMLEventObj a)
		{
			if (m_onresizeDelegate != null)
			{
				m_onresizeDelegate(a);
			}
		}

		/// <summary>
		/// Among the drag methods, ondrag, ondragenter, ondragover and ondragstart return the
		/// handler's bool. ondragend and ondragleave are void, so only the former can report a
		/// result.
		/// </summary>
		public bool ondrag(IHTMLEventObj a)
		{
			if (m_ondragDelegate != null)
			{
				return m_ondragDelegate(a);
			}
			return default(bool);
		}

		public void ondragend(IHTMLEventObj a)
		{
			if (m_ondragendDelegate != null)
			{
				m_ondragendDelegate(a);
			}
		}

		public bool ondragenter(IHTMLEventObj a)
		{
			if (m_ondragenterDelegate != null)
			{
				return m_ondragenterDelegate(a);
			}
			return default(bool);
		}

		/// <summary>
		/// ondragover returns false when no handler is attached, exactly like ondragenter above.
		/// </summary>
		public bool ondragover(IHTMLEventObj a)
		{
			if (m_ondragoverDelegate != null)
			{
				return m_ondragoverDelegate(a);
			}
			return default(bool);
		}

		/// <summary>
		/// Being internal, this constructor can be called only from within the same assembly. Once
		/// it finishes, every listed handler field is null, so each event method takes its
		/// do-nothing or return-false path until a delegate is stored.
		/// </summary>
		internal HTMLElementEvents2_SinkHelper()
			: base()
		{
			// m_dwCookie is set to zero before the handler fields are cleared. None of the event
			// methods read it.
			m_dwCookie = 0;
			// Clearing each field here is what makes the null checks in the event methods take the
			// unhandled path for a newly constructed object.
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
			// This is the last field cleared. After this point the constructor returns with no
			// handler attached to any of the fields it sets.
			m_ondragoverDelegate = null;
		}

	}
}
