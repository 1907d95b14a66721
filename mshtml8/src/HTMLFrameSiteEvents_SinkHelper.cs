/*
 * Forwards events from an HTML frame site to handler delegates kept in one field per event. Each
 * public method checks its own delegate field and, if one is set, invokes it with no arguments.
 * Methods typed bool pass the delegate's result back to the caller and return false when no
 * handler is set; void methods simply do nothing in that case. The internal constructor sets
 * m_dwCookie to zero and every delegate field to null, so a new sink ignores all events until
 * handlers are assigned. No event data reaches the handlers through these methods, only the call
 * itself.
 */
using System.Runtime.InteropServices;

namespace mshtml8
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLFrameSiteEvents_SinkHelper
	{
		/// <summary>
		/// This is the void pattern used throughout: a null field means no subscriber, and the call
		/// returns quietly. Setting the field back to null later turns the event off again.
		/// </summary>
		public void ondragleave()
		{
			if (m_ondragleaveDelegate != null)
			{
				m_ondragleaveDelegate();
			}
		}

		public bool ondrop()
		{
            // False is the answer when nobody handles the drop, so a sink with no delegate always
            // reports false here.
            bool eventResult = false;
			if (m_ondropDelegate != null)
			{
				// The handler's value is returned unchanged. For example, a delegate that returns
				// true makes ondrop return true, and clearing the delegate makes it return false
				// again.
				eventResult = m_ondropDelegate();
			}
			return eventResult;
		}

		/// <summary>
		/// Cut, copy and paste each come as a before/after pair. Both halves of every pair use the
		/// bool pattern, so either one can report a handler's answer.
		/// </summary>
		public bool onbeforecut()
		{
            bool eventResult = false;
			if (m_onbeforecutDelegate != null)
			{
				eventResult = m_onbeforecutDelegate();
			}
			return eventResult;
		}

		public bool oncut()
		{
            bool eventResult = false;
			if (m_oncutDelegate != null)
			{
				eventResult = m_oncutDelegate();
			}
			return eventResult;
		}

		public bool onbeforecopy()
		{
            bool eventResult = false;
			if (m_onbeforecopyDelegate != null)
			{
				eventResult = m_onbeforecopyDelegate();
			}
			return eventResult;
		}

		public bool oncopy()
		{
            bool eventResult = false;
			if (m_oncopyDelegate != null)
			{
				eventResult = m_oncopyDelegate();
			}
			return eventResult;
		}

		public bool onbeforepaste()
		{
            bool eventResult = false;
			if (m_onbeforepasteDelegate != null)
			{
				eventResult = m_onbeforepasteDelegate();
			}
			return eventResult;
		}

		public bool onpaste()
		{
            bool eventResult = false;
			if (m_onpasteDelegate != null)
			{
				eventResult = m_onpasteDelegate();
			}
			return eventResult;
		}

		public bool oncontextmenu()
		{
            bool eventResult = false;
			if (m_oncontextmenuDelegate != null)
			{
				eventResult = m_oncontextmenuDelegate();
			}
			return eventResult;
		}

		/// <summary>
		/// The row and cell notifications are void, so the caller gets no value back whatever the
		/// handler does.
		/// </summary>
		public void onrowsdelete()
		{
			if (m_onrowsdeleteDelegate != null)
			{
				m_onrowsdeleteDelegate();
			}
		}

		public void onrowsinserted()
		{
			if (m_onrowsinsertedDelegate != null)
			{
				m_onrowsinsertedDelegate();
			}
		}

		public void oncellchange()
		{
			if (m_oncellchangeDelegate != null)
			{
				m_oncellchangeDelegate();
			}
		}

		public void onreadystatechange()
		{
			if (m_onreadystatechangeDelegate != null)
			{
				m_onreadystatechangeDelegate();
			}
		}

		public void onbeforeeditfocus()
		{
			if (m_onbeforeeditfocusDelegate != null)
			{
				m_onbeforeeditfocusDelegate();
			}
		}

		public void onlayoutcomplete()
		{
			if (m_onlayoutcompleteDelegate != null)
			{
				m_onlayoutcompleteDelegate();
			}
		}

		public void onpage()
		{
			if (m_onpageDelegate != null)
			{
				m_onpageDelegate();
			}
		}

		/// <summary>
		/// onbeforedeactivate and onbeforeactivate return the handler's bool, while onactivate and
		/// ondeactivate further down are void. Changing a return type here changes the method's
		/// signature for every caller.
		/// </summary>
		public bool onbeforedeactivate()
		{
            bool eventResult = false;
			if (m_onbeforedeactivateDelegate != null)
			{
				eventResult = m_onbeforedeactivateDelegate();
			}
			return eventResult;
		}

		public bool onbeforeactivate()
		{
            bool eventResult = false;
			if (m_onbeforeactivateDelegate != null)
			{
				eventResult = m_onbeforeactivateDelegate();
			}
			return eventResult;
		}

		public void onmove()
		{
			if (m_onmoveDelegate != null)
			{
				m_onmoveDelegate();
			}
		}

		public bool oncontrolselect()
		{
            bool eventResult = false;
			if (m_oncontrolselectDelegate != null)
			{
				eventResult = m_oncontrolselectDelegate();
			}
			return eventResult;
		}

		/// <summary>
		/// Only the start events, onmovestart and onresizestart, pass a handler's answer back.
		/// onmove, onmoveend and onresizeend are void.
		/// </summary>
		public bool onmovestart()
		{
            bool eventResult = false;
			if (m_onmovestartDelegate != null)
			{
				eventResult = m_onmovestartDelegate();
			}
			return eventResult;
		}

		public void onmoveend()
		{
			if (m_onmoveendDelegate != null)
			{
				m_onmoveendDelegate();
			}
		}

		public bool onresizestart()
		{
            bool eventResult = false;
			if (m_onresizestartDelegate != null)
			{
				eventResult = m_onresizestartDelegate();
			}
			return eventResult;
		}

		public void onresizeend()
		{
			if (m_onresizeendDelegate != null)
			{
				m_onresizeendDelegate();
			}
		}

		public void onmouseenter()
		{
			if (m_onmouseenterDelegate != null)
			{
				m_onmouseenterDelegate();
			}
		}

		public void onmouseleave()
		{
			if (m_onmouseleaveDelegate != null)
			{
				m_onmouseleaveDelegate();
			}
		}

		/// <summary>
		/// Of the methods named onmouse*, this is the only one that returns the handler's bool. The
		/// enter, leave, out, over, move, down and up methods are all void.
		/// </summary>
		public bool onmousewheel()
		{
            bool eventResult = false;
			if (m_onmousewheelDelegate != null)
			{
				eventResult = m_onmousewheelDelegate();
			}
			return eventResult;
		}

		public void onactivate()
		{
			if (m_onactivateDelegate != null)
			{
				m_onactivateDelegate();
			}
		}

		public void ondeactivate()
		{
			if (m_ondeactivateDelegate != null)
			{
				m_ondeactivateDelegate();
			}
		}

		public void onfocusin()
		{
			if (m_onfocusinDelegate != null)
			{
				m_onfocusinDelegate();
			}
		}

		public void onfocusout()
		{
			if (m_onfocusoutDelegate != null)
			{
				m_onfocusoutDelegate();
			}
		}

		public void onload()
		{
			if (m_onloadDelegate != null)
			{
				m_onloadDelegate();
			}
		}

		/// <summary>
		/// onhelp, onclick, ondblclick and onkeypress share the bool pattern, so with no handler
		/// each returns false.
		/// </summary>
		public bool onhelp()
		{
            bool eventResult = false;
			if (m_onhelpDelegate != null)
			{
				eventResult = m_onhelpDelegate();
			}
			return eventResult;
		}

		public bool onclick()
		{
            bool eventResult = false;
			if (m_onclickDelegate != null)
			{
				eventResult = m_onclickDelegate();
			}
			return eventResult;
		}

		public bool ondblclick()
		{
            bool eventResult = false;
			if (m_ondblclickDelegate != null)
			{
				eventResult = m_ondblclickDelegate();
			}
			return eventResult;
		}

		public bool onkeypress()
		{
            bool eventResult = false;
			if (m_onkeypressDelegate != null)
			{
				eventResult = m_onkeypressDelegate();
			}
			return eventResult;
		}

		/// <summary>
		/// Unlike onkeypress above, onkeydown and onkeyup pass no result back to the caller.
		/// </summary>
		public void onkeydown()
		{
			if (m_onkeydownDelegate != null)
			{
				m_onkeydownDelegate();
			}
		}

		public void onkeyup()
		{
			if (m_onkeyupDelegate != null)
			{
				m_onkeyupDelegate();
			}
		}

		public void onmouseout()
		{
			if (m_onmouseoutDelegate != null)
			{
				m_onmouseoutDelegate();
			}
		}

		public void onmouseover()
		{
			if (m_onmouseoverDelegate != null)
			{
				m_onmouseoverDelegate();
			}
		}

		public void onmousemove()
		{
			if (m_onmousemoveDelegate != null)
			{
				m_onmousemoveDelegate();
			}
		}

		public void onmousedown()
		{
			if (m_onmousedownDelegate != null)
			{
				m_onmousedownDelegate();
			}
		}

		public void onmouseup()
		{
			if (m_onmouseupDelegate != null)
			{
				m_onmouseupDelegate();
			}
		}

		/// <summary>
		/// onselectstart uses the bool pattern, as ondragstart does below, so a handler's answer to
		/// the start of a selection or drag reaches the caller.
		/// </summary>
		public bool onselectstart()
		{
            bool eventResult = false;
			if (m_onselectstartDelegate != null)
			{
				eventResult = m_onselectstartDelegate();
			}
			return eventResult;
		}

		public void onfilterchange()
		{
			if (m_onfilterchangeDelegate != null)
			{
				m_onfilterchangeDelegate();
			}
		}

		public bool ondragstart()
		{
            bool eventResult = false;
			if (m_ondragstartDelegate != null)
			{
				eventResult = m_ondragstartDelegate();
			}
			return eventResult;
		}

		/// <summary>
		/// In the update and row group, onbeforeupdate, onerrorupdate and onrowexit return the
		/// handler's bool. onafterupdate and onrowenter are void.
		/// </summary>
		public bool onbeforeupdate()
		{
            bool eventResult = false;
			if (m_onbeforeupdateDelegate != null)
			{
				eventResult = m_onbeforeupdateDelegate();
			}
			return eventResult;
		}

		public void onafterupdate()
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate();
			}
		}

		public bool onerrorupdate()
		{
            bool eventResult = false;
			if (m_onerrorupdateDelegate != null)
			{
				eventResult = m_onerrorupdateDelegate();
			}
			return eventResult;
		}

		public bool onrowexit()
		{
            bool eventResult = false;
			if (m_onrowexitDelegate != null)
			{
				eventResult = m_onrowexitDelegate();
			}
			return eventResult;
		}

		public void onrowenter()
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate();
			}
		}

		/// <summary>
		/// The three data-set notifications are void and differ only in which delegate field they
		/// invoke.
		/// </summary>
		public void ondatasetchanged()
		{
			if (m_ondatasetchangedDelegate != null)
			{
				m_ondatasetchangedDelegate();
			}
		}

		public void ondataavailable()
		{
			if (m_ondataavailableDelegate != null)
			{
				m_ondataavailableDelegate();
			}
		}

		public void ondatasetcomplete()
		{
			if (m_ondatasetcompleteDelegate != null)
			{
				m_ondatasetcompleteDelegate();
			}
		}

		public void onlosecapture()
		{
			if (m_onlosecaptureDelegate != null)
			{
				m_onlosecaptureDelegate();
			}
		}

		public void onpropertychange()
		{
			if (m_onpropertychangeDelegate != null)
			{
				m_onpropertychangeDelegate();
			}
		}

		public void onscroll()
		{
			if (m_onscrollDelegate != null)
			{
				m_onscrollDelegate();
			}
		}

		public void onfocus()
		{
			if (m_onfocusDelegate != null)
			{
				m_onfocusDelegate();
			}
		}

		public void onblur()
		{
			if (m_onblurDelegate != null)
			{
				m_onblurDelegate();
			}
		}

		public void onresize()
		{
			if (m_onresizeDelegate != null)
			{
				m_onresizeDelegate();
			}
		}

		/// <summary>
		/// Among the drag methods, ondrag, ondragenter, ondragover, ondrop and ondragstart return
		/// the handler's bool. ondragleave and ondragend are void.
		/// </summary>
		public bool ondrag()
		{
            bool eventResult = false;
			if (m_ondragDelegate != null)
			{
				eventResult = m_ondragDelegate();
			}
			return eventResult;
		}

		public void ondragend()
		{
			if (m_ondragendDelegate != null)
			{
				m_ondragendDelegate();
			}
		}

		public bool ondragenter()
		{
            bool eventResult = false;
			if (m_ondragenterDelegate != null)
			{
				eventResult = m_ondragenterDelegate();
			}
			return eventResult;
		}

		public bool ondragover()
		{
            bool eventResult = false;
			if (m_ondragoverDelegate != null)
			{
				eventResult = m_ondragoverDelegate();
			}
			return eventResult;
		}

		#region Initialization

		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create a sink. These
		/// assignments run after any field initializers, so whatever those set, the sink always
		/// leaves the constructor with the cookie at zero and every handler null.
		/// </summary>
		internal HTMLFrameSiteEvents_SinkHelper()
		{
			// None of the event methods read or change m_dwCookie. Zero is simply its starting
			// value.
			m_dwCookie = 0;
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
			// When adding an event method, reset its delegate field here as well, so the new event
			// also starts unhandled and returns false or does nothing until a handler is assigned.
			m_ondragoverDelegate = null;
		}
		#endregion
	}
}
