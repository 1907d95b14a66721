/*
 * Forwards each event method to the delegate field of the same name. A method with no return value
 * calls its delegate when one is set and otherwise does nothing. A bool method returns the
 * delegate's result, or false when no delegate is set. The methods take no arguments, so a
 * delegate learns only that its event fired. The internal constructor sets the cookie field to 0
 * and every delegate field to null, so a new instance ignores every event and answers false to
 * every bool one until delegates are assigned.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace mshtml8
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLStyleElementEvents_SinkHelper
	{
		/// <summary>
		/// If no delegate is set, this returns with no effect. An exception thrown by the delegate
		/// is not caught here and passes to whoever called onerror.
		/// </summary>
		public void onerror()
		{
			if (m_onerrorDelegate != null)
			{
				m_onerrorDelegate();
				return;
			}
		}
		/// <summary>
		/// If the delegate combines several handlers, they run in invocation order. If one of them
		/// throws, the ones after it do not run.
		/// </summary>
		public void ondragleave()
		{
			if (m_ondragleaveDelegate != null)
			{
				m_ondragleaveDelegate();
				return;
			}
		}
		/// <summary>
		/// The &amp;&amp; short-circuits, so the delegate runs only when it is set. For example,
		/// with no handler the result is false, and with a handler that returns true the result is
		/// true.
		/// </summary>
		public bool ondrop()
		{
			// When the delegate combines several handlers, the value returned is the one from the
			// last handler in its invocation list. The answers of the earlier handlers are
			// dropped.
			return m_ondropDelegate != null && m_ondropDelegate();
		}
		/// <summary>
		/// This method uses the delegate's result as an operand of &amp;&amp;, so the delegate type
		/// of m_onbeforecutDelegate must return bool for this to compile. The same holds for every
		/// bool method here.
		/// </summary>
		public bool onbeforecut()
		{
			return m_onbeforecutDelegate != null && m_onbeforecutDelegate();
		}
		/// <summary>
		/// oncut and onbeforecut are separate entry points with separate fields. Setting one
		/// delegate has no effect on what the other method does or returns.
		/// </summary>
		public bool oncut()
		{
			return m_oncutDelegate != null && m_oncutDelegate();
		}
		public bool onbeforecopy()
		{
			return m_onbeforecopyDelegate != null && m_onbeforecopyDelegate();
		}
		public bool oncopy()
		{
			return m_oncopyDelegate != null && m_oncopyDelegate();
		}
		public bool onbeforepaste()
		{
			return m_onbeforepasteDelegate != null && m_onbeforepasteDelegate();
		}
		public bool onpaste()
		{
			return m_onpasteDelegate != null && m_onpasteDelegate();
		}
		/// <summary>
		/// As with the other bool methods, a missing delegate gives false here rather than an
		/// exception.
		/// </summary>
		public bool oncontextmenu()
		{
			return m_oncontextmenuDelegate != null && m_oncontextmenuDelegate();
		}
		/// <summary>
		/// The void methods return nothing to the caller, so any value the delegate produced is not
		/// passed back through this path.
		/// </summary>
		public void onrowsdelete()
		{
			if (m_onrowsdeleteDelegate != null)
			{
				m_onrowsdeleteDelegate();
				return;
			}
		}
		public void onrowsinserted()
		{
			if (m_onrowsinsertedDelegate != null)
			{
				m_onrowsinsertedDelegate();
				return;
			}
		}
		public void oncellchange()
		{
			if (m_oncellchangeDelegate != null)
			{
				m_oncellchangeDelegate();
				return;
			}
		}
		/// <summary>
		/// Each method reads only its own field and changes no state, so calls may come in any
		/// order and repeated calls simply rerun the delegate.
		/// </summary>
		public void onreadystatechange()
		{
			if (m_onreadystatechangeDelegate != null)
			{
				m_onreadystatechangeDelegate();
				return;
			}
		}
		public void onbeforeeditfocus()
		{
			if (m_onbeforeeditfocusDelegate != null)
			{
				m_onbeforeeditfocusDelegate();
				return;
			}
		}
		public void onlayoutcomplete()
		{
			if (m_onlayoutcompleteDelegate != null)
			{
				m_onlayoutcompleteDelegate();
				return;
			}
		}
		public void onpage()
		{
			if (m_onpageDelegate != null)
			{
				m_onpageDelegate();
				return;
			}
		}
		/// <summary>
		/// onbeforedeactivate returns bool while the matching ondeactivate returns nothing. If the
		/// delegate type of either field changes, its method must change with it.
		/// </summary>
		public bool onbeforedeactivate()
		{
			return m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate();
		}
		public bool onbeforeactivate()
		{
			return m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate();
		}
		public void onmove()
		{
			if (m_onmoveDelegate != null)
			{
				m_onmoveDelegate();
				return;
			}
		}
		/// <summary>
		/// A set delegate that returns false and a missing delegate both give false. The caller
		/// cannot tell the two cases apart from this return value.
		/// </summary>
		public bool oncontrolselect()
		{
			return m_oncontrolselectDelegate != null && m_oncontrolselectDelegate();
		}
		public bool onmovestart()
		{
			return m_onmovestartDelegate != null && m_onmovestartDelegate();
		}
		public void onmoveend()
		{
			if (m_onmoveendDelegate != null)
			{
				m_onmoveendDelegate();
				return;
			}
		}
		/// <summary>
		/// onresizestart returns the delegate's answer, but onresizeend returns nothing. The start
		/// and end methods of a pair do not share a signature.
		/// </summary>
		public bool onresizestart()
		{
			return m_onresizestartDelegate != null && m_onresizestartDelegate();
		}
		public void onresizeend()
		{
			if (m_onresizeendDelegate != null)
			{
				m_onresizeendDelegate();
				return;
			}
		}
		public void onmouseenter()
		{
			if (m_onmouseenterDelegate != null)
			{
				m_onmouseenterDelegate();
				return;
			}
		}
		public void onmouseleave()
		{
			if (m_onmouseleaveDelegate != null)
			{
				m_onmouseleaveDelegate();
				return;
			}
		}
		/// <summary>
		/// onmousewheel is the only bool method among the mouse methods in this class.
		/// onmouseenter, onmouseleave and the other mouse methods return nothing.
		/// </summary>
		public bool onmousewheel()
		{
			return m_onmousewheelDelegate != null && m_onmousewheelDelegate();
		}
		public void onactivate()
		{
			if (m_onactivateDelegate != null)
			{
				m_onactivateDelegate();
				return;
			}
		}
		public void ondeactivate()
		{
			if (m_ondeactivateDelegate != null)
			{
				m_ondeactivateDelegate();
				return;
			}
		}
		public void onfocusin()
		{
			if (m_onfocusinDelegate != null)
			{
				m_onfocusinDelegate();
				return;
			}
		}
		public void onfocusout()
		{
			if (m_onfocusoutDelegate != null)
			{
				m_onfocusoutDelegate();
				return;
			}
		}
		public void onload()
		{
			if (m_onloadDelegate != null)
			{
				m_onloadDelegate();
				return;
			}
		}
		/// <summary>
		/// No handler for onhelp gives false, just as for every other bool method in this class.
		/// </summary>
		public bool onhelp()
		{
			return m_onhelpDelegate != null && m_onhelpDelegate();
		}
		/// <summary>
		/// onclick returns the delegate's result unchanged. A true from the handler reaches the
		/// caller as true.
		/// </summary>
		public bool onclick()
		{
			return m_onclickDelegate != null && m_onclickDelegate();
		}
		public bool ondblclick()
		{
			return m_ondblclickDelegate != null && m_ondblclickDelegate();
		}
		public bool onkeypress()
		{
			return m_onkeypressDelegate != null && m_onkeypressDelegate();
		}
		/// <summary>
		/// onkeydown and onkeyup return nothing, while onkeypress above returns the delegate's
		/// bool.
		/// </summary>
		public void onkeydown()
		{
			if (m_onkeydownDelegate != null)
			{
				m_onkeydownDelegate();
				return;
			}
		}
		public void onkeyup()
		{
			if (m_onkeyupDelegate != null)
			{
				m_onkeyupDelegate();
				return;
			}
		}
		public void onmouseout()
		{
			if (m_onmouseoutDelegate != null)
			{
				m_onmouseoutDelegate();
				return;
			}
		}
		public void onmouseover()
		{
			if (m_onmouseoverDelegate != null)
			{
				m_onmouseoverDelegate();
				return;
			}
		}
		public void onmousemove()
		{
			if (m_onmousemoveDelegate != null)
			{
				m_onmousemoveDelegate();
				return;
			}
		}
		public void onmousedown()
		{
			if (m_onmousedownDelegate != null)
			{
				m_onmousedownDelegate();
				return;
			}
		}
		public void onmouseup()
		{
			if (m_onmouseupDelegate != null)
			{
				m_onmouseupDelegate();
				return;
			}
		}
		/// <summary>
		/// This follows the same &amp;&amp; pattern: the delegate is called only when it is set,
		/// and false is returned otherwise.
		/// </summary>
		public bool onselectstart()
		{
			return m_onselectstartDelegate != null && m_onselectstartDelegate();
		}
		public void onfilterchange()
		{
			if (m_onfilterchangeDelegate != null)
			{
				m_onfilterchangeDelegate();
				return;
			}
		}
		/// <summary>
		/// ondragstart, ondrag, ondragenter, ondragover and ondrop return bool. ondragend and
		/// ondragleave return nothing.
		/// </summary>
		public bool ondragstart()
		{
			return m_ondragstartDelegate != null && m_ondragstartDelegate();
		}
		/// <summary>
		/// onbeforeupdate returns the delegate's bool, while onafterupdate below returns nothing.
		/// </summary>
		public bool onbeforeupdate()
		{
			return m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate();
		}
		public void onafterupdate()
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate();
				return;
			}
		}
		/// <summary>
		/// A missing handler here also gives false, so with no delegate assigned the caller gets
		/// false from this method.
		/// </summary>
		public bool onerrorupdate()
		{
			return m_onerrorupdateDelegate != null && m_onerrorupdateDelegate();
		}
		/// <summary>
		/// onrowexit returns bool, while onrowenter below returns nothing.
		/// </summary>
		public bool onrowexit()
		{
			return m_onrowexitDelegate != null && m_onrowexitDelegate();
		}
		public void onrowenter()
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate();
				return;
			}
		}
		public void ondatasetchanged()
		{
			if (m_ondatasetchangedDelegate != null)
			{
				m_ondatasetchangedDelegate();
				return;
			}
		}
		public void ondataavailable()
		{
			if (m_ondataavailableDelegate != null)
			{
				m_ondataavailableDelegate();
				return;
			}
		}
		public void ondatasetcomplete()
		{
			if (m_ondatasetcompleteDelegate != null)
			{
				m_ondatasetcompleteDelegate();
				return;
			}
		}
		public void onlosecapture()
		{
			if (m_onlosecaptureDelegate != null)
			{
				m_onlosecaptureDelegate();
				return;
			}
		}
		public void onpropertychange()
		{
			if (m_onpropertychangeDelegate != null)
			{
				m_onpropertychangeDelegate();
				return;
			}
		}
		public void onscroll()
		{
			if (m_onscrollDelegate != null)
			{
				m_onscrollDelegate();
				return;
			}
		}
		public void onfocus()
		{
			if (m_onfocusDelegate != null)
			{
				m_onfocusDelegate();
				return;
			}
		}
		public void onblur()
		{
			if (m_onblurDelegate != null)
			{
				m_onblurDelegate();
				return;
			}
		}
		public void onresize()
		{
			if (m_onresizeDelegate != null)
			{
				m_onresizeDelegate();
				return;
			}
		}
		/// <summary>
		/// This has the same result rule as the other bool methods: the delegate's value when it is
		/// set, false when it is not.
		/// </summary>
		public bool ondrag()
		{
			return m_ondragDelegate != null && m_ondragDelegate();
		}
		public void ondragend()
		{
			if (m_ondragendDelegate != null)
			{
				m_ondragendDelegate();
				return;
			}
		}
		public bool ondragenter()
		{
			return m_ondragenterDelegate != null && m_ondragenterDelegate();
		}
		/// <summary>
		/// This is the last bool method. Like the others, it never calls a null delegate, because
		/// the null check runs first.
		/// </summary>
		public bool ondragover()
		{
			return m_ondragoverDelegate != null && m_ondragoverDelegate();
		}
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create an instance.
		/// </summary>
		internal HTMLStyleElementEvents_SinkHelper()
		{
			// The cookie field starts at 0 on every new instance.
			m_dwCookie = 0;
			// From here on each delegate field is set to null. With every field null, each void
			// method returns at once and each bool method returns false.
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
			// After this last assignment no delegate is set. An event method calls its delegate
			// only once a non-null delegate has been assigned to that method's field.
			m_ondragoverDelegate = null;
		}
	}
}
