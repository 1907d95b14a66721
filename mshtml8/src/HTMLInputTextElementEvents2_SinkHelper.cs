/*
 * Routes each incoming event call to a handler delegate stored in a field of its own, with one
 * public method per event. Each method copies its field into a local, checks the copy for null,
 * and calls it with the event object unchanged. Methods with no return value do nothing when no
 * handler is set. Methods that return Boolean pass back the handler's result, or false when none
 * is set. The type is hidden in the type library and gets no generated class interface, so COM
 * clients see no class interface for it.
 */
using System;
using System.Runtime.InteropServices;

namespace mshtml8
{
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed partial class HTMLInputTextElementEvents2_SinkHelper
	{
		/// <summary>
		/// onload shows the pattern every method here follows: copy the field, test the copy,
		/// invoke the copy. The field is read once, so another thread may assign null to
		/// m_onloadDelegate between the test and the call. The local still holds the earlier
		/// delegate, and no NullReferenceException is thrown.
		/// </summary>
		public void onload(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onloadDelegate;
			if ((evtDelegate != null))
			{
				// The event object goes on as received, so a null a reaches the handler as null.
				// Any exception the handler throws goes back to whoever called onload.
				evtDelegate(a);
			}
		}
		/// <summary>
		/// onerror, onabort and ondragleave return nothing, so with no handler set the call simply
		/// returns. It is not an error.
		/// </summary>
		public void onerror(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onerrorDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onabort(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onabortDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void ondragleave(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_ondragleaveDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// ondrop is the first method whose field is an IHTMLEventObj_Delegate_Raw_Boolean. The
		/// value from invoking that delegate is handed straight back to the caller.
		/// </summary>
		public System.Boolean ondrop(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_ondropDelegate;
			if ((evtDelegate != null))
			{
				// If the delegate combines several handlers, all of them run in order and only the
				// last one's Boolean is returned. For example, handlers returning true and then
				// false make ondrop return false.
				return evtDelegate(a);
			}
			// With no handler assigned, the result is default(bool), which is false. A caller
			// therefore cannot tell an unset handler from one that returned false.
			return default(System.Boolean);
		}
		/// <summary>
		/// onbeforecut, oncut, onbeforecopy, oncopy, onbeforepaste and onpaste each read their own
		/// field. Setting a handler for one of them leaves the others unset and still returning
		/// false.
		/// </summary>
		public System.Boolean onbeforecut(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onbeforecutDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean oncut(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_oncutDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean onbeforecopy(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onbeforecopyDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean oncopy(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_oncopyDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean onbeforepaste(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onbeforepasteDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean onpaste(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onpasteDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// oncontextmenu returns the handler's Boolean like the methods above it. The methods after
		/// it, from onrowsdelete on, go back to the void delegate type.
		/// </summary>
		public System.Boolean oncontextmenu(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_oncontextmenuDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// onrowsdelete starts a run of void methods that ends at ondeactivate. For these, the
		/// handler's side effects are the only outcome the caller sees.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onrowsdeleteDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onrowsinserted(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onrowsinsertedDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void oncellchange(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_oncellchangeDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// Worked case: while m_onreadystatechangeDelegate is null, onreadystatechange(e) returns
		/// at once. Once a handler H is stored in the field, the same call runs H(e) once. A
		/// multicast delegate holding H twice runs it twice.
		/// </summary>
		public void onreadystatechange(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onreadystatechangeDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onlayoutcomplete(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onlayoutcompleteDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onpage(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onpageDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onmouseenter(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmouseenterDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onmouseleave(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmouseleaveDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// onactivate and ondeactivate are void. The Boolean-returning onbeforedeactivate and
		/// onbeforeactivate below them are the ones whose handler result reaches the caller.
		/// </summary>
		public void onactivate(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onactivateDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void ondeactivate(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_ondeactivateDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// The two "before" methods use IHTMLEventObj_Delegate_Raw_Boolean. A handler stored in
		/// their fields must therefore return a bool, or the return statement will not compile.
		/// </summary>
		public System.Boolean onbeforedeactivate(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onbeforedeactivateDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean onbeforeactivate(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onbeforeactivateDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// onfocusin, onfocusout and onmove are void and ignore nothing but the missing-handler
		/// case, which returns immediately.
		/// </summary>
		public void onfocusin(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onfocusinDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onfocusout(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onfocusoutDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onmove(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmoveDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// oncontrolselect, onmovestart and onresizestart return the handler's value. The nearby
		/// onmove, onmoveend and onresizeend do not. Each method's return type has to match the
		/// delegate type of the field it reads.
		/// </summary>
		public System.Boolean oncontrolselect(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_oncontrolselectDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean onmovestart(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onmovestartDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public void onmoveend(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmoveendDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public System.Boolean onresizestart(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onresizestartDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public void onresizeend(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onresizeendDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// onmousewheel and onchange both return false when their fields are null. Otherwise they
		/// return whatever the stored delegate returns.
		/// </summary>
		public System.Boolean onmousewheel(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onmousewheelDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean onchange(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onchangeDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// onselect is void, while the onhelp that follows returns Boolean. Adjacent methods here
		/// do not share a delegate type, so check each field's type before editing one.
		/// </summary>
		public void onselect(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onselectDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public System.Boolean onhelp(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onhelpDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// onclick, ondblclick and onkeypress return Boolean. onkeydown, onkeyup and the mouse out,
		/// over, move, down and up methods after them are void.
		/// </summary>
		public System.Boolean onclick(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onclickDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean ondblclick(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_ondblclickDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean onkeypress(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onkeypressDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// onkeydown and onkeyup each read a field separate from onkeypress, so the three key
		/// methods can have different handlers, or none.
		/// </summary>
		public void onkeydown(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onkeydownDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onkeyup(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onkeyupDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onmouseout(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmouseoutDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onmouseover(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmouseoverDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// onmousemove follows the same copy-test-invoke steps as the rest. A handler that takes
		/// long to run delays the caller, because the call is synchronous.
		/// </summary>
		public void onmousemove(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmousemoveDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onmousedown(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmousedownDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onmouseup(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onmouseupDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// onselectstart returns the handler's Boolean, or false when unset, and the void
		/// onfilterchange follows it.
		/// </summary>
		public System.Boolean onselectstart(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onselectstartDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public void onfilterchange(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onfilterchangeDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// ondragstart and onbeforeupdate return Boolean. The void onafterupdate then sits between
		/// them and onerrorupdate.
		/// </summary>
		public System.Boolean ondragstart(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_ondragstartDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public System.Boolean onbeforeupdate(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onbeforeupdateDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public void onafterupdate(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onafterupdateDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public System.Boolean onerrorupdate(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onerrorupdateDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// onrowexit returns the handler's result. onrowenter, just below, discards nothing because
		/// its delegate type returns no value.
		/// </summary>
		public System.Boolean onrowexit(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_onrowexitDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public void onrowenter(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onrowenterDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// ondatasetchanged, ondataavailable and ondatasetcomplete are void. With no handler set,
		/// each returns without doing anything.
		/// </summary>
		public void ondatasetchanged(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_ondatasetchangedDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void ondataavailable(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_ondataavailableDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void ondatasetcomplete(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_ondatasetcompleteDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// onlosecapture, onpropertychange, onscroll, onfocus, onblur and onresize all use
		/// IHTMLEventObj_Delegate and read one field each.
		/// </summary>
		public void onlosecapture(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onlosecaptureDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onpropertychange(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onpropertychangeDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onscroll(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onscrollDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onfocus(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onfocusDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onblur(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onblurDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public void onresize(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_onresizeDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		/// <summary>
		/// ondrag, ondragenter and ondragover return Boolean, as do ondrop and ondragstart earlier.
		/// ondragend, like ondragleave near the top, is void.
		/// </summary>
		public System.Boolean ondrag(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_ondragDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		public void ondragend(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate evtDelegate;
			evtDelegate = this.m_ondragendDelegate;
			if ((evtDelegate != null))
			{
				evtDelegate(a);
			}
		}
		public System.Boolean ondragenter(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_ondragenterDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// ondragover is the last dispatch method. Like every Boolean one, it returns false when
		/// m_ondragoverDelegate is null.
		/// </summary>
		public System.Boolean ondragover(IHTMLEventObj a)
		{
			IHTMLEventObj_Delegate_Raw_Boolean evtDelegate;
			evtDelegate = this.m_ondragoverDelegate;
			if ((evtDelegate != null))
			{
				return evtDelegate(a);
			}
			return default(System.Boolean);
		}
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create an instance. It
		/// sets m_dwCookie to 0 and nulls every delegate field that a dispatch method above reads.
		/// </summary>
		internal HTMLInputTextElementEvents2_SinkHelper()
		{
			// m_dwCookie starts at 0. None of the dispatch methods here read or change it.
			this.m_dwCookie = 0;
			// Each delegate field is set to null here, so every method starts on its no-handler
			// path. Void methods return at once, and Boolean ones return false.
			this.m_onloadDelegate = null;
			this.m_onerrorDelegate = null;
			this.m_onabortDelegate = null;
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
			this.m_onselectDelegate = null;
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
			// The resets run in the same order as the methods above, from m_onloadDelegate through
			// m_ondragoverDelegate. Each field a dispatch method reads has a matching line in this
			// list.
			this.m_ondragoverDelegate = null;
		}
	}
}
