/*
 * Receives the image-element event calls of the HTMLImgEvents interface and hands each one to its
 * own delegate field, one field per event. Methods declared void call their delegate only when one
 * is assigned, and otherwise do nothing. Methods declared bool return false when no delegate is
 * assigned, and otherwise pass on the delegate's own result. The internal constructor sets every
 * delegate field to null and m_dwCookie to zero, so a new instance ignores every event until a
 * handler is assigned. ClassInterfaceType.None exposes the class to COM only through the
 * interfaces it implements, and FHidden marks it hidden in the type library.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLImgEvents_SinkHelper : HTMLImgEvents
	{
		/// <summary>
		/// Every void sink method works the same way. The handler takes no arguments, runs
		/// synchronously on the thread that raised the event, and any exception it throws goes back
		/// to that caller.
		/// </summary>
		public void onerror()
		{
			// Without this check, an event with no handler would throw NullReferenceException
			// instead of being ignored.
			if (m_onerrorDelegate != null)
			{
				m_onerrorDelegate();
			}
		}

		public void onabort()
		{
			if (m_onabortDelegate != null)
			{
				m_onabortDelegate();
			}
		}

		public void ondragleave()
		{
			if (m_ondragleaveDelegate != null)
			{
				m_ondragleaveDelegate();
			}
		}

		/// <summary>
		/// Every bool sink method passes the handler's answer back to the caller. Because
		/// &amp;&amp; short-circuits, the delegate is not called when it is null, and the result is
		/// false.
		/// </summary>
		public bool ondrop()
		{
			// Example: a handler returning true gives true, a handler returning false gives false,
			// and a null handler gives false without anything being called.
			return (m_ondropDelegate != null && m_ondropDelegate());
		}

		public bool onbeforecut()
		{
			return (m_onbeforecutDelegate != null && m_onbeforecutDelegate());
		}

		public bool oncut()
		{
			return (m_oncutDelegate != null && m_oncutDelegate());
		}

		public bool onbeforecopy()
		{
			return (m_onbeforecopyDelegate != null && m_onbeforecopyDelegate());
		}

		public bool oncopy()
		{
			return (m_oncopyDelegate != null && m_oncopyDelegate());
		}

		public bool onbeforepaste()
		{
			return (m_onbeforepasteDelegate != null && m_onbeforepasteDelegate());
		}

		public bool onpaste()
		{
			return (m_onpasteDelegate != null && m_onpasteDelegate());
		}

		/// <summary>
		/// A false result here can mean either that no handler is set or that the handler returned
		/// false. The return value alone cannot tell these two cases apart.
		/// </summary>
		public bool oncontextmenu()
		{
			return (m_oncontextmenuDelegate != null && m_oncontextmenuDelegate());
		}

		/// <summary>
		/// The HTMLImgEvents interface fixes which methods are void and which return bool. Changing
		/// a return type here would stop the class from implementing that interface member.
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

		public bool onbeforedeactivate()
		{
			return (m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate());
		}

		public bool onbeforeactivate()
		{
			return (m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate());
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
			return (m_oncontrolselectDelegate != null && m_oncontrolselectDelegate());
		}

		public bool onmovestart()
		{
			return (m_onmovestartDelegate != null && m_onmovestartDelegate());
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
			return (m_onresizestartDelegate != null && m_onresizestartDelegate());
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

		public bool onmousewheel()
		{
			return (m_onmousewheelDelegate != null && m_onmousewheelDelegate());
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

		public bool onhelp()
		{
			return (m_onhelpDelegate != null && m_onhelpDelegate());
		}

		/// <summary>
		/// Each event has its own field. Assigning m_onclickDelegate affects only onclick, not
		/// ondblclick or any other sink method.
		/// </summary>
		public bool onclick()
		{
			return (m_onclickDelegate != null && m_onclickDelegate());
		}

		public bool ondblclick()
		{
			return (m_ondblclickDelegate != null && m_ondblclickDelegate());
		}

		public bool onkeypress()
		{
			return (m_onkeypressDelegate != null && m_onkeypressDelegate());
		}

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

		public bool onselectstart()
		{
			return (m_onselectstartDelegate != null && m_onselectstartDelegate());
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
			return (m_ondragstartDelegate != null && m_ondragstartDelegate());
		}

		public bool onbeforeupdate()
		{
			return (m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate());
		}

		public void onafterupdate()
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate();
			}
		}

		/// <summary>
		/// onerrorupdate returns bool, while onerror at the top of the class is void. They are
		/// separate events with separate delegate fields.
		/// </summary>
		public bool onerrorupdate()
		{
			return (m_onerrorupdateDelegate != null && m_onerrorupdateDelegate());
		}

		public bool onrowexit()
		{
			return (m_onrowexitDelegate != null && m_onrowexitDelegate());
		}

		public void onrowenter()
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate();
			}
		}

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
		/// ondrag, ondragenter and ondragover pass the handler's bool back. ondragend and
		/// ondragleave are void and report nothing back.
		/// </summary>
		public bool ondrag()
		{
			return (m_ondragDelegate != null && m_ondragDelegate());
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
			return (m_ondragenterDelegate != null && m_ondragenterDelegate());
		}

		public bool ondragover()
		{
			return (m_ondragoverDelegate != null && m_ondragoverDelegate());
		}

		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create a sink.
		/// </summary>
		internal HTMLImgEvents_SinkHelper()
		{
			// m_dwCookie starts at zero. None of the sink methods reads or changes it.
			m_dwCookie = 0;
			// These null assignments leave every sink method doing nothing, or returning false,
			// until a handler is assigned. Their order does not matter because none of them
			// depends on another.
			m_onerrorDelegate = null;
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
			m_ondragoverDelegate = null;
		}
	}
}
