/*
 * Forwards HTML script element events to optional delegates, one delegate field per event. Each
 * public method checks its own field and calls the delegate with no arguments. Methods declared
 * void call the delegate only when one is set. Methods declared bool return the delegate's result,
 * or false when none is set. The constructor clears every delegate field and zeroes m_dwCookie, so
 * until a caller assigns a delegate, void handlers do nothing and bool handlers report false. The
 * class has no class interface for COM (ClassInterfaceType.None) and is flagged hidden in type
 * library browsers (FHidden).
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace mshtml8
{
	#region HTMLScriptEvents_SinkHelper

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLScriptEvents_SinkHelper
	{
		#region HTMLScriptEvents_SinkHelper Members

		/// <summary>
		/// The null check lets this method run safely for an event that has no subscriber. Without
		/// a delegate it returns at once, and nothing is passed in or returned.
		/// </summary>
		public				void			ondragleave()
		{
			if (m_ondragleaveDelegate != null)
			{
				m_ondragleaveDelegate();
			}
		}

		/// <summary>
		/// The &amp;&amp; short-circuits, so the delegate runs only when it is set. With
		/// m_ondropDelegate null this returns false without a call. With a delegate that returns
		/// true it returns true.
		/// </summary>
		public				bool			ondrop()
		{
			return m_ondropDelegate != null && m_ondropDelegate();
		}

		/// <summary>
		/// Each event has its own field, so assigning only m_oncutDelegate still leaves this method
		/// returning false.
		/// </summary>
		public				bool			onbeforecut()
		{
			return m_onbeforecutDelegate != null && m_onbeforecutDelegate();
		}

		public				bool			oncut()
		{
			return m_oncutDelegate != null && m_oncutDelegate();
		}

		public				bool			onbeforecopy()
		{
			return m_onbeforecopyDelegate != null && m_onbeforecopyDelegate();
		}

		public				bool			oncopy()
		{
			return m_oncopyDelegate != null && m_oncopyDelegate();
		}

		public				bool			onbeforepaste()
		{
			return m_onbeforepasteDelegate != null && m_onbeforepasteDelegate();
		}

		public				bool			onpaste()
		{
			return m_onpasteDelegate != null && m_onpasteDelegate();
		}

		/// <summary>
		/// The value returned is exactly what the delegate returns. The helper adds no default of
		/// its own beyond false when the field is unset.
		/// </summary>
		public				bool			oncontextmenu()
		{
			return m_oncontextmenuDelegate != null && m_oncontextmenuDelegate();
		}

		public				void			onrowsdelete()
		{
			if (m_onrowsdeleteDelegate != null)
			{
				m_onrowsdeleteDelegate();
			}
		}

		public				void			onrowsinserted()
		{
			if (m_onrowsinsertedDelegate != null)
			{
				m_onrowsinsertedDelegate();
			}
		}

		public				void			oncellchange()
		{
			if (m_oncellchangeDelegate != null)
			{
				m_oncellchangeDelegate();
			}
		}

		/// <summary>
		/// The delegate takes no parameters, so a subscriber learns only that the event fired. Any
		/// detail about the change has to come from somewhere other than this call.
		/// </summary>
		public				void			onreadystatechange()
		{
			if (m_onreadystatechangeDelegate != null)
			{
				m_onreadystatechangeDelegate();
			}
		}

		public				void			onbeforeeditfocus()
		{
			if (m_onbeforeeditfocusDelegate != null)
			{
				m_onbeforeeditfocusDelegate();
			}
		}

		public				void			onlayoutcomplete()
		{
			if (m_onlayoutcompleteDelegate != null)
			{
				m_onlayoutcompleteDelegate();
			}
		}

		public				void			onpage()
		{
			if (m_onpageDelegate != null)
			{
				m_onpageDelegate();
			}
		}

		public				bool			onbeforedeactivate()
		{
			return m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate();
		}

		public				bool			onbeforeactivate()
		{
			return m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate();
		}

		public				void			onmove()
		{
			if (m_onmoveDelegate != null)
			{
				m_onmoveDelegate();
			}
		}

		/// <summary>
		/// A void delegate type could not be used here, because its call is an operand of
		/// &amp;&amp; and must yield a bool.
		/// </summary>
		public				bool			oncontrolselect()
		{
			return m_oncontrolselectDelegate != null && m_oncontrolselectDelegate();
		}

		public				bool			onmovestart()
		{
			return m_onmovestartDelegate != null && m_onmovestartDelegate();
		}

		public				void			onmoveend()
		{
			if (m_onmoveendDelegate != null)
			{
				m_onmoveendDelegate();
			}
		}

		public				bool			onresizestart()
		{
			return m_onresizestartDelegate != null && m_onresizestartDelegate();
		}

		public				void			onresizeend()
		{
			if (m_onresizeendDelegate != null)
			{
				m_onresizeendDelegate();
			}
		}

		public				void			onmouseenter()
		{
			if (m_onmouseenterDelegate != null)
			{
				m_onmouseenterDelegate();
			}
		}

		public				void			onmouseleave()
		{
			if (m_onmouseleaveDelegate != null)
			{
				m_onmouseleaveDelegate();
			}
		}

		/// <summary>
		/// Whether an event reports a result depends on this method's return type. Switching a
		/// handler between void and bool also means changing the type of its delegate field.
		/// </summary>
		public				bool			onmousewheel()
		{
			return m_onmousewheelDelegate != null && m_onmousewheelDelegate();
		}

		public				void			onactivate()
		{
			if (m_onactivateDelegate != null)
			{
				m_onactivateDelegate();
			}
		}

		public				void			ondeactivate()
		{
			if (m_ondeactivateDelegate != null)
			{
				m_ondeactivateDelegate();
			}
		}

		public				void			onfocusin()
		{
			if (m_onfocusinDelegate != null)
			{
				m_onfocusinDelegate();
			}
		}

		public				void			onfocusout()
		{
			if (m_onfocusoutDelegate != null)
			{
				m_onfocusoutDelegate();
			}
		}

		public				void			onerror()
		{
			if (m_onerrorDelegate != null)
			{
				m_onerrorDelegate();
			}
		}

		public				bool			onhelp()
		{
			return m_onhelpDelegate != null && m_onhelpDelegate();
		}

		/// <summary>
		/// No try/catch wraps the delegate call, so an exception thrown by the subscriber
		/// propagates out of onclick to whoever raised the event.
		/// </summary>
		public				bool			onclick()
		{
			return m_onclickDelegate != null && m_onclickDelegate();
		}

		public				bool			ondblclick()
		{
			return m_ondblclickDelegate != null && m_ondblclickDelegate();
		}

		public				bool			onkeypress()
		{
			return m_onkeypressDelegate != null && m_onkeypressDelegate();
		}

		public				void			onkeydown()
		{
			if (m_onkeydownDelegate != null)
			{
				m_onkeydownDelegate();
			}
		}

		public				void			onkeyup()
		{
			if (m_onkeyupDelegate != null)
			{
				m_onkeyupDelegate();
			}
		}

		public				void			onmouseout()
		{
			if (m_onmouseoutDelegate != null)
			{
				m_onmouseoutDelegate();
			}
		}

		public				void			onmouseover()
		{
			if (m_onmouseoverDelegate != null)
			{
				m_onmouseoverDelegate();
			}
		}

		/// <summary>
		/// Only one delegate is read per event. A multicast delegate stored in the field still runs
		/// all of its targets through this single call.
		/// </summary>
		public				void			onmousemove()
		{
			if (m_onmousemoveDelegate != null)
			{
				m_onmousemoveDelegate();
			}
		}

		public				void			onmousedown()
		{
			if (m_onmousedownDelegate != null)
			{
				m_onmousedownDelegate();
			}
		}

		public				void			onmouseup()
		{
			if (m_onmouseupDelegate != null)
			{
				m_onmouseupDelegate();
			}
		}

		/// <summary>
		/// If the field holds a multicast delegate, the &amp;&amp; sees only the last target's
		/// return value, because that is what a multicast invocation returns.
		/// </summary>
		public				bool			onselectstart()
		{
			return m_onselectstartDelegate != null && m_onselectstartDelegate();
		}

		public				void			onfilterchange()
		{
			if (m_onfilterchangeDelegate != null)
			{
				m_onfilterchangeDelegate();
			}
		}

		public				bool			ondragstart()
		{
			return m_ondragstartDelegate != null && m_ondragstartDelegate();
		}

		public				bool			onbeforeupdate()
		{
			return m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate();
		}

		public				void			onafterupdate()
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate();
			}
		}

		/// <summary>
		/// Like the other bool handlers, an unset delegate yields false here, not an exception.
		/// </summary>
		public				bool			onerrorupdate()
		{
			return m_onerrorupdateDelegate != null && m_onerrorupdateDelegate();
		}

		public				bool			onrowexit()
		{
			return m_onrowexitDelegate != null && m_onrowexitDelegate();
		}

		public				void			onrowenter()
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate();
			}
		}

		public				void			ondatasetchanged()
		{
			if (m_ondatasetchangedDelegate != null)
			{
				m_ondatasetchangedDelegate();
			}
		}

		public				void			ondataavailable()
		{
			if (m_ondataavailableDelegate != null)
			{
				m_ondataavailableDelegate();
			}
		}

		public				void			ondatasetcomplete()
		{
			if (m_ondatasetcompleteDelegate != null)
			{
				m_ondatasetcompleteDelegate();
			}
		}

		public				void			onlosecapture()
		{
			if (m_onlosecaptureDelegate != null)
			{
				m_onlosecaptureDelegate();
			}
		}

		public				void			onpropertychange()
		{
			if (m_onpropertychangeDelegate != null)
			{
				m_onpropertychangeDelegate();
			}
		}

		/// <summary>
		/// The field is read at the moment the event arrives, so assigning or clearing
		/// m_onscrollDelegate takes effect for the next scroll without any re-registration step
		/// here.
		/// </summary>
		public				void			onscroll()
		{
			if (m_onscrollDelegate != null)
			{
				m_onscrollDelegate();
			}
		}

		public				void			onfocus()
		{
			if (m_onfocusDelegate != null)
			{
				m_onfocusDelegate();
			}
		}

		public				void			onblur()
		{
			if (m_onblurDelegate != null)
			{
				m_onblurDelegate();
			}
		}

		public				void			onresize()
		{
			if (m_onresizeDelegate != null)
			{
				m_onresizeDelegate();
			}
		}

		public				bool			ondrag()
		{
			return m_ondragDelegate != null && m_ondragDelegate();
		}

		public				void			ondragend()
		{
			if (m_ondragendDelegate != null)
			{
				m_ondragendDelegate();
			}
		}

		public				bool			ondragenter()
		{
			return m_ondragenterDelegate != null && m_ondragenterDelegate();
		}

		/// <summary>
		/// The bool result follows the same rule as ondragenter: false with no delegate, otherwise
		/// the delegate's own value.
		/// </summary>
		public				bool			ondragover()
		{
			return m_ondragoverDelegate != null && m_ondragoverDelegate();
		}

		#endregion
		#region HTMLScriptEvents_SinkHelper Constructor

		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create a sink helper.
		/// Callers outside must obtain one indirectly.
		/// </summary>
		internal HTMLScriptEvents_SinkHelper()
		{
			// m_dwCookie starts at zero. Nothing in this file reads or changes it afterwards.
			m_dwCookie = 0;
			// Every delegate starts out null. That guarantees the "no subscriber" path in each
			// handler until a caller assigns a delegate.
			m_ondragleaveDelegate			=		null;
			m_ondropDelegate				=		null;
			m_onbeforecutDelegate			=		null;
			m_oncutDelegate					=		null;
			m_onbeforecopyDelegate			=		null;
			m_oncopyDelegate				=		null;
			m_onbeforepasteDelegate			=		null;
			m_onpasteDelegate				=		null;
			m_oncontextmenuDelegate			=		null;
			m_onrowsdeleteDelegate			=		null;
			m_onrowsinsertedDelegate		=		null;
			m_oncellchangeDelegate			=		null;
			m_onreadystatechangeDelegate	=		null;
			m_onbeforeeditfocusDelegate		=		null;
			m_onlayoutcompleteDelegate		=		null;
			m_onpageDelegate				=		null;
			m_onbeforedeactivateDelegate	=		null;
			m_onbeforeactivateDelegate		=		null;
			m_onmoveDelegate				=		null;
			m_oncontrolselectDelegate		=		null;
			m_onmovestartDelegate			=		null;
			m_onmoveendDelegate				=		null;
			m_onresizestartDelegate			=		null;
			m_onresizeendDelegate			=		null;
			m_onmouseenterDelegate			=		null;
			m_onmouseleaveDelegate			=		null;
			m_onmousewheelDelegate			=		null;
			m_onactivateDelegate			=		null;	
			m_ondeactivateDelegate			=		null;
			m_onfocusinDelegate				=		null;
			m_onfocusoutDelegate			=		null;
			m_onerrorDelegate				=		null;
			m_onhelpDelegate				=		null;
			m_onclickDelegate				=		null;
			m_ondblclickDelegate			=		null;
			m_onkeypressDelegate			=		null;
			m_onkeydownDelegate				=		null;
			m_onkeyupDelegate				=		null;
			m_onmouseoutDelegate			=		null;
			m_onmouseoverDelegate			=		null;
			m_onmousemoveDelegate			=		null;
			m_onmousedownDelegate			=		null;
			m_onmouseupDelegate				=		null;
			m_onselectstartDelegate			=		null;
			m_onfilterchangeDelegate		=		null;
			m_ondragstartDelegate			=		null;
			m_onbeforeupdateDelegate		=		null;
			m_onafterupdateDelegate			=		null;
			m_onerrorupdateDelegate			=		null;
			m_onrowexitDelegate				=		null;
			m_onrowenterDelegate			=		null;
			m_ondatasetchangedDelegate		=		null;
			m_ondataavailableDelegate		=		null;
			m_ondatasetcompleteDelegate		=		null;
			m_onlosecaptureDelegate			=		null;
			m_onpropertychangeDelegate		=		null;
			m_onscrollDelegate				=		null;
			m_onfocusDelegate				=		null;
			m_onblurDelegate				=		null;
			m_onresizeDelegate				=		null;
			m_ondragDelegate				=		null;
			m_ondragendDelegate				=		null;
			m_ondragenterDelegate			=		null;
			// These assignments are independent of each other, so their order has no effect. A new
			// event added to the class needs its own field reset here to keep the same starting
			// state.
			m_ondragoverDelegate			=		null;
		}

		#endregion
	}
	#endregion
}
