/*
 * Forwards HTML style element events, each delivered as an IHTMLEventObj, to optional delegates
 * kept in one field per event method. Void methods call their delegate when one is set and
 * otherwise do nothing, while bool methods return the delegate's answer, or false when no delegate
 * is set. The internal constructor clears the cookie field and every delegate field, so a new
 * instance ignores all events until delegates are stored. ClassInterfaceType.None means COM
 * generates no class interface, so callers reach instances only through interfaces the class
 * implements. FHidden marks the type as hidden in type library browsers.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime;

namespace mshtml9
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLStyleElementEvents2_SinkHelper 
	{
		/// <summary>
		/// Void-style handler: the event object is passed to the delegate as is, nothing is
		/// reported back, and any exception thrown by the delegate propagates to whoever raised the
		/// event.
		/// </summary>
		public void ondragleave(IHTMLEventObj a)
		{
			// The null check is the only guard; without it an unset handler would throw a
			// NullReferenceException on every ondragleave.
			if (null != m_ondragleaveDelegate) { m_ondragleaveDelegate(a);return ; }
			return ;
		}

		/// <summary>
		/// Bool-style handler: the result is exactly the value of the &amp;&amp; expression, so the
		/// delegate's answer comes back when one is set and false when none is set.
		/// </summary>
		public bool ondrop(IHTMLEventObj a)
		{
			// Because && short-circuits, the delegate is never called when the field is null. If
			// several handlers are combined in one multicast delegate, all of them run but only
			// the last one's return value reaches the caller.
			return (null != m_ondropDelegate && m_ondropDelegate(a)) ? true : false ;
		}

		public bool onbeforecut(IHTMLEventObj a)
		{
			return (null != m_onbeforecutDelegate && m_onbeforecutDelegate(a)) ? true : false ;
		}

		public bool oncut(IHTMLEventObj a)
		{
			return (null != m_oncutDelegate && m_oncutDelegate(a)) ? true : false ;
		}

		public bool onbeforecopy(IHTMLEventObj a)
		{
			return (null != m_onbeforecopyDelegate && m_onbeforecopyDelegate(a)) ? true : false ;
		}

		public bool oncopy(IHTMLEventObj a)
		{
			return (null != m_oncopyDelegate && m_oncopyDelegate(a)) ? true : false ;
		}

		public bool onbeforepaste(IHTMLEventObj a)
		{
			return (null != m_onbeforepasteDelegate && m_onbeforepasteDelegate(a)) ? true : false ;
		}

		public bool onpaste(IHTMLEventObj a)
		{
			return (null != m_onpasteDelegate && m_onpasteDelegate(a)) ? true : false ;
		}

		public bool oncontextmenu(IHTMLEventObj a)
		{
			return (null != m_oncontextmenuDelegate && m_oncontextmenuDelegate(a)) ? true : false ;
		}

		/// <summary>
		/// The row and cell notifications use the void pattern, so a handler here has no return
		/// value through which to answer the event source.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a)
		{
			if (null != m_onrowsdeleteDelegate) { m_onrowsdeleteDelegate(a);return ; }
			return ;
		}

		public void onrowsinserted(IHTMLEventObj a)
		{
			if (null != m_onrowsinsertedDelegate) { m_onrowsinsertedDelegate(a);return ; }
			return ;
		}

		public void oncellchange(IHTMLEventObj a)
		{
			if (null != m_oncellchangeDelegate) { m_oncellchangeDelegate(a);return ; }
			return ;
		}

		/// <summary>
		/// onreadystatechange and the layout, page and mouse enter or leave methods below it share
		/// the void pattern. With no delegate they return immediately and have no effect.
		/// </summary>
		public void onreadystatechange(IHTMLEventObj a)
		{
			if (null != m_onreadystatechangeDelegate) { m_onreadystatechangeDelegate(a);return ; }
			return ;
		}

		public void onlayoutcomplete(IHTMLEventObj a)
		{
			if (null != m_onlayoutcompleteDelegate) { m_onlayoutcompleteDelegate(a);return ; }
			return ;
		}

		public void onpage(IHTMLEventObj a)
		{
			if (null != m_onpageDelegate) { m_onpageDelegate(a);return ; }
			return ;
		}

		public void onmouseenter(IHTMLEventObj a)
		{
			if (null != m_onmouseenterDelegate) { m_onmouseenterDelegate(a);return ; }
			return ;
		}

		public void onmouseleave(IHTMLEventObj a)
		{
			if (null != m_onmouseleaveDelegate) { m_onmouseleaveDelegate(a);return ; }
			return ;
		}

		public void onactivate(IHTMLEventObj a)
		{
			if (null != m_onactivateDelegate) { m_onactivateDelegate(a);return ; }
			return ;
		}

		public void ondeactivate(IHTMLEventObj a)
		{
			if (null != m_ondeactivateDelegate) { m_ondeactivateDelegate(a);return ; }
			return ;
		}

		/// <summary>
		/// A missing delegate and a handler that returns false give the same result, so the caller
		/// cannot tell "no handler" from "handler said false".
		/// </summary>
		public bool onbeforedeactivate(IHTMLEventObj a)
		{
			return (null != m_onbeforedeactivateDelegate && m_onbeforedeactivateDelegate(a)) ? true : false ;
		}

		/// <summary>
		/// The bool result type requires the stored delegate to return bool, since its value is
		/// used as an operand of &amp;&amp;.
		/// </summary>
		public bool onbeforeactivate(IHTMLEventObj a)
		{
			return (null != m_onbeforeactivateDelegate && m_onbeforeactivateDelegate(a)) ? true : false ;
		}

		public void onfocusin(IHTMLEventObj a)
		{
			if (null != m_onfocusinDelegate) { m_onfocusinDelegate(a);return ; }
			return ;
		}

		public void onfocusout(IHTMLEventObj a)
		{
			if (null != m_onfocusoutDelegate) { m_onfocusoutDelegate(a);return ; }
			return ;
		}

		public void onmove(IHTMLEventObj a)
		{
			if (null != m_onmoveDelegate) { m_onmoveDelegate(a);return ; }
			return ;
		}

		/// <summary>
		/// Example: with a delegate that returns true, oncontrolselect returns true. With the field
		/// left null by the constructor, it returns false without calling anything.
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a)
		{
			return (null != m_oncontrolselectDelegate && m_oncontrolselectDelegate(a)) ? true : false ;
		}

		public bool onmovestart(IHTMLEventObj a)
		{
			return (null != m_onmovestartDelegate && m_onmovestartDelegate(a)) ? true : false ;
		}

		public void onmoveend(IHTMLEventObj a)
		{
			if (null != m_onmoveendDelegate) { m_onmoveendDelegate(a);return ; }
			return ;
		}

		/// <summary>
		/// The start events (onmovestart and onresizestart) answer with bool, while their matching
		/// end events (onmoveend and onresizeend) are void. A handler's reply therefore only has an
		/// effect at the start of a move or resize.
		/// </summary>
		public bool onresizestart(IHTMLEventObj a)
		{
			return (null != m_onresizestartDelegate && m_onresizestartDelegate(a)) ? true : false ;
		}

		public void onresizeend(IHTMLEventObj a)
		{
			if (null != m_onresizeendDelegate) { m_onresizeendDelegate(a);return ; }
			return ;
		}

		public bool onmousewheel(IHTMLEventObj a)
		{
			return (null != m_onmousewheelDelegate && m_onmousewheelDelegate(a)) ? true : false ;
		}

		/// <summary>
		/// onload and onerror follow the void pattern, so they cannot be answered. They only notify
		/// whatever delegate is stored at the moment of the call.
		/// </summary>
		public void onload(IHTMLEventObj a)
		{
			if (null != m_onloadDelegate) { m_onloadDelegate(a);return ; }
			return ;
		}

		public void onerror(IHTMLEventObj a)
		{
			if (null != m_onerrorDelegate) { m_onerrorDelegate(a);return ; }
			return ;
		}

		public bool onhelp(IHTMLEventObj a)
		{
			return (null != m_onhelpDelegate && m_onhelpDelegate(a)) ? true : false ;
		}

		/// <summary>
		/// The delegate field is read at call time, so replacing it between events changes which
		/// handler the next click reaches, with no re-registration step.
		/// </summary>
		public bool onclick(IHTMLEventObj a)
		{
			return (null != m_onclickDelegate && m_onclickDelegate(a)) ? true : false ;
		}

		public bool ondblclick(IHTMLEventObj a)
		{
			return (null != m_ondblclickDelegate && m_ondblclickDelegate(a)) ? true : false ;
		}

		public bool onkeypress(IHTMLEventObj a)
		{
			return (null != m_onkeypressDelegate && m_onkeypressDelegate(a)) ? true : false ;
		}

		/// <summary>
		/// onkeydown and onkeyup are void, whereas onkeypress above returns bool. Only the keypress
		/// handler's answer is passed back.
		/// </summary>
		public void onkeydown(IHTMLEventObj a)
		{
			if (null != m_onkeydownDelegate) { m_onkeydownDelegate(a);return ; }
			return ;
		}

		public void onkeyup(IHTMLEventObj a)
		{
			if (null != m_onkeyupDelegate) { m_onkeyupDelegate(a);return ; }
			return ;
		}

		public void onmouseout(IHTMLEventObj a)
		{
			if (null != m_onmouseoutDelegate) { m_onmouseoutDelegate(a);return ; }
			return ;
		}

		public void onmouseover(IHTMLEventObj a)
		{
			if (null != m_onmouseoverDelegate) { m_onmouseoverDelegate(a);return ; }
			return ;
		}

		public void onmousemove(IHTMLEventObj a)
		{
			if (null != m_onmousemoveDelegate) { m_onmousemoveDelegate(a);return ; }
			return ;
		}

		public void onmousedown(IHTMLEventObj a)
		{
			if (null != m_onmousedownDelegate) { m_onmousedownDelegate(a);return ; }
			return ;
		}

		public void onmouseup(IHTMLEventObj a)
		{
			if (null != m_onmouseupDelegate) { m_onmouseupDelegate(a);return ; }
			return ;
		}

		/// <summary>
		/// onselectstart, ondragstart and onbeforeupdate below use the bool pattern, so each one
		/// yields false whenever its field is still null.
		/// </summary>
		public bool onselectstart(IHTMLEventObj a)
		{
			return (null != m_onselectstartDelegate && m_onselectstartDelegate(a)) ? true : false ;
		}

		public void onfilterchange(IHTMLEventObj a)
		{
			if (null != m_onfilterchangeDelegate) { m_onfilterchangeDelegate(a);return ; }
			return ;
		}

		public bool ondragstart(IHTMLEventObj a)
		{
			return (null != m_ondragstartDelegate && m_ondragstartDelegate(a)) ? true : false ;
		}

		public bool onbeforeupdate(IHTMLEventObj a)
		{
			return (null != m_onbeforeupdateDelegate && m_onbeforeupdateDelegate(a)) ? true : false ;
		}

		public void onafterupdate(IHTMLEventObj a)
		{
			if (null != m_onafterupdateDelegate) { m_onafterupdateDelegate(a);return ; }
			return ;
		}

		public bool onerrorupdate(IHTMLEventObj a)
		{
			return (null != m_onerrorupdateDelegate && m_onerrorupdateDelegate(a)) ? true : false ;
		}

		/// <summary>
		/// onrowexit returns the handler's answer, while onrowenter after it is void. Keep this
		/// asymmetry when the delegate types are changed.
		/// </summary>
		public bool onrowexit(IHTMLEventObj a)
		{
			return (null != m_onrowexitDelegate && m_onrowexitDelegate(a)) ? true : false ;
		}

		public void onrowenter(IHTMLEventObj a)
		{
			if (null != m_onrowenterDelegate) { m_onrowenterDelegate(a);return ; }
			return ;
		}

		public void ondatasetchanged(IHTMLEventObj a)
		{
			if (null != m_ondatasetchangedDelegate) { m_ondatasetchangedDelegate(a);return ; }
			return ;
		}

		public void ondataavailable(IHTMLEventObj a)
		{
			if (null != m_ondataavailableDelegate) { m_ondataavailableDelegate(a);return ; }
			return ;
		}

		public void ondatasetcomplete(IHTMLEventObj a)
		{
			if (null != m_ondatasetcompleteDelegate) { m_ondatasetcompleteDelegate(a);return ; }
			return ;
		}

		public void onlosecapture(IHTMLEventObj a)
		{
			if (null != m_onlosecaptureDelegate) { m_onlosecaptureDelegate(a);return ; }
			return ;
		}

		/// <summary>
		/// onpropertychange follows the void pattern. It also has no filtering of its own: every
		/// call reaches the delegate once one is stored.
		/// </summary>
		public void onpropertychange(IHTMLEventObj a)
		{
			if (null != m_onpropertychangeDelegate) { m_onpropertychangeDelegate(a);return ; }
			return ;
		}

		public void onscroll(IHTMLEventObj a)
		{
			if (null != m_onscrollDelegate) { m_onscrollDelegate(a);return ; }
			return ;
		}

		public void onfocus(IHTMLEventObj a)
		{
			if (null != m_onfocusDelegate) { m_onfocusDelegate(a);return ; }
			return ;
		}

		public void onblur(IHTMLEventObj a)
		{
			if (null != m_onblurDelegate) { m_onblurDelegate(a);return ; }
			return ;
		}

		public void onresize(IHTMLEventObj a)
		{
			if (null != m_onresizeDelegate) { m_onresizeDelegate(a);return ; }
			return ;
		}

		/// <summary>
		/// The drag family mixes both patterns. ondrag, ondragenter and ondragover return bool, and
		/// ondragend and ondragleave are void.
		/// </summary>
		public bool ondrag(IHTMLEventObj a)
		{
			return (null != m_ondragDelegate && m_ondragDelegate(a)) ? true : false ;
		}

		public void ondragend(IHTMLEventObj a)
		{
			if (null != m_ondragendDelegate) { m_ondragendDelegate(a);return ; }
			return ;
		}

		public bool ondragenter(IHTMLEventObj a)
		{
			return (null != m_ondragenterDelegate && m_ondragenterDelegate(a)) ? true : false ;
		}

		/// <summary>
		/// Example: with no delegate set, ondragover returns false. With a handler that returns
		/// true, it returns true.
		/// </summary>
		public bool ondragover(IHTMLEventObj a)
		{
			return (null != m_ondragoverDelegate && m_ondragoverDelegate(a)) ? true : false ;
		}

		/// <summary>
		/// internal restricts construction to code in the same assembly. Code outside it can only
		/// use instances handed to it.
		/// </summary>
		internal HTMLStyleElementEvents2_SinkHelper()			 
		{
			// The cookie starts at 0 and is not read or changed by any method in this class.
			m_dwCookie = 0;
			// The explicit null resets match the runtime's default field values. After
			// construction, every event method takes its no-handler branch: void methods do
			// nothing and bool methods return false.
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
			// Each delegate field that an event method reads should also be reset in this list, so
			// that a new instance stays silent for every event.
			m_ondragoverDelegate = null;
		}
	}
}
