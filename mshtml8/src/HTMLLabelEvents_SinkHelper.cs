/*
 * Receives label element events through the HTMLLabelEvents interface and passes each one to a
 * matching delegate field, so a caller can subscribe to single events by setting that field. Each
 * event method reads its own field and calls it only when it is non-null. Methods that return
 * Boolean pass back the delegate's result, or true when no delegate is set; void methods simply do
 * nothing in that case. ClassInterface(None) keeps COM from generating a class interface, so only
 * the implemented event interface is exposed, and FHidden marks the type as hidden in type library
 * browsers. The internal constructor starts with m_dwCookie at zero and every delegate null, so a
 * new instance forwards nothing until fields are assigned.
 */
using System;
using System.Runtime.InteropServices;

namespace mshtml8
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLLabelEvents_SinkHelper : HTMLLabelEvents
	{
		/// <summary>
		/// Void handlers have no result to report, so an unset delegate makes the call a no-op.
		/// </summary>
		public void ondragleave() {if (m_ondragleaveDelegate != null) m_ondragleaveDelegate();}

		/// <summary>
		/// Boolean handlers fall back to true when no delegate is assigned. When one is set, its
		/// return value is passed straight back to the caller, so a delegate returning false makes
		/// ondrop return false.
		/// </summary>
		public Boolean ondrop() {if (m_ondropDelegate != null) return m_ondropDelegate();else return true;}

		public Boolean onbeforecut() {if (m_onbeforecutDelegate != null) return m_onbeforecutDelegate();else return true;}

		public Boolean oncut() {if (m_oncutDelegate != null) return m_oncutDelegate();else return true;}

		public Boolean onbeforecopy() {if (m_onbeforecopyDelegate != null) return m_onbeforecopyDelegate();else return true;}

		public Boolean oncopy() {if (m_oncopyDelegate != null) return m_oncopyDelegate();else return true;}

		public Boolean onbeforepaste() {if (m_onbeforepasteDelegate != null) return m_onbeforepasteDelegate();else return true;}

		public Boolean onpaste() {if (m_onpasteDelegate != null) return m_onpasteDelegate();else return true;}

		/// <summary>
		/// Same pattern as the clipboard handlers above: with m_oncontextmenuDelegate null the
		/// result is true, and otherwise it is whatever the assigned delegate returns.
		/// </summary>
		public Boolean oncontextmenu() {if (m_oncontextmenuDelegate != null) return m_oncontextmenuDelegate();else return true;}

		/// <summary>
		/// The row and cell change notifications below return nothing, so only whether a delegate
		/// is set matters.
		/// </summary>
		public void onrowsdelete() {if (m_onrowsdeleteDelegate != null) m_onrowsdeleteDelegate();}

		public void onrowsinserted() {if (m_onrowsinsertedDelegate != null) m_onrowsinsertedDelegate();}

		public void oncellchange() {if (m_oncellchangeDelegate != null) m_oncellchangeDelegate();}

		public void onreadystatechange() {if (m_onreadystatechangeDelegate != null) m_onreadystatechangeDelegate();}

		public void onbeforeeditfocus() {if (m_onbeforeeditfocusDelegate != null) m_onbeforeeditfocusDelegate();}

		public void onlayoutcomplete() {if (m_onlayoutcompleteDelegate != null) m_onlayoutcompleteDelegate();}

		public void onpage() {if (m_onpageDelegate != null) m_onpageDelegate();}

		/// <summary>
		/// Paired before-events such as onbeforedeactivate and onbeforeactivate report a Boolean,
		/// while the matching onactivate and ondeactivate further down are void.
		/// </summary>
		public Boolean onbeforedeactivate() {if (m_onbeforedeactivateDelegate != null) return m_onbeforedeactivateDelegate();else return true;}

		public Boolean onbeforeactivate() {if (m_onbeforeactivateDelegate != null) return m_onbeforeactivateDelegate();else return true;}

		public void onmove() {if (m_onmoveDelegate != null) m_onmoveDelegate();}

		/// <summary>
		/// An unset m_oncontrolselectDelegate yields true, matching every other Boolean handler in
		/// this class.
		/// </summary>
		public Boolean oncontrolselect() {if (m_oncontrolselectDelegate != null) return m_oncontrolselectDelegate();else return true;}

		public Boolean onmovestart() {if (m_onmovestartDelegate != null) return m_onmovestartDelegate();else return true;}

		public void onmoveend() {if (m_onmoveendDelegate != null) m_onmoveendDelegate();}

		public Boolean onresizestart() {if (m_onresizestartDelegate != null) return m_onresizestartDelegate();else return true;}

		public void onresizeend() {if (m_onresizeendDelegate != null) m_onresizeendDelegate();}

		public void onmouseenter() {if (m_onmouseenterDelegate != null) m_onmouseenterDelegate();}

		public void onmouseleave() {if (m_onmouseleaveDelegate != null) m_onmouseleaveDelegate();}

		/// <summary>
		/// onmousewheel is the only mouse handler here that returns a value; onmouseenter,
		/// onmouseleave and the move, over, out, down and up handlers are void.
		/// </summary>
		public Boolean onmousewheel() {if (m_onmousewheelDelegate != null) return m_onmousewheelDelegate();else return true;}

		public void onactivate() {if (m_onactivateDelegate != null) m_onactivateDelegate();}

		public void ondeactivate() {if (m_ondeactivateDelegate != null) m_ondeactivateDelegate();}

		public void onfocusin() {if (m_onfocusinDelegate != null) m_onfocusinDelegate();}

		public void onfocusout() {if (m_onfocusoutDelegate != null) m_onfocusoutDelegate();}

		public Boolean onhelp() {if (m_onhelpDelegate != null) return m_onhelpDelegate();else return true;}

		/// <summary>
		/// Worked example: with m_onclickDelegate null, onclick() returns true; after assigning a
		/// delegate that returns false, onclick() returns false.
		/// </summary>
		public Boolean onclick() {if (m_onclickDelegate != null) return m_onclickDelegate();else return true;}

		public Boolean ondblclick() {if (m_ondblclickDelegate != null) return m_ondblclickDelegate();else return true;}

		public Boolean onkeypress() {if (m_onkeypressDelegate != null) return m_onkeypressDelegate();else return true;}

		/// <summary>
		/// onkeydown and onkeyup are void, while onkeypress above returns the delegate's Boolean or
		/// true.
		/// </summary>
		public void onkeydown() {if (m_onkeydownDelegate != null) m_onkeydownDelegate();}

		public void onkeyup() {if (m_onkeyupDelegate != null) m_onkeyupDelegate();}

		public void onmouseout() {if (m_onmouseoutDelegate != null) m_onmouseoutDelegate();}

		public void onmouseover() {if (m_onmouseoverDelegate != null) m_onmouseoverDelegate();}

		public void onmousemove() {if (m_onmousemoveDelegate != null) m_onmousemoveDelegate();}

		public void onmousedown() {if (m_onmousedownDelegate != null) m_onmousedownDelegate();}

		public void onmouseup() {if (m_onmouseupDelegate != null) m_onmouseupDelegate();}

		/// <summary>
		/// onselectstart follows the Boolean rule: the delegate's result, or true when the field is
		/// null.
		/// </summary>
		public Boolean onselectstart() {if (m_onselectstartDelegate != null) return m_onselectstartDelegate();else return true;}

		public void onfilterchange() {if (m_onfilterchangeDelegate != null) m_onfilterchangeDelegate();}

		public Boolean ondragstart() {if (m_ondragstartDelegate != null) return m_ondragstartDelegate();else return true;}

		public Boolean onbeforeupdate() {if (m_onbeforeupdateDelegate != null) return m_onbeforeupdateDelegate();else return true;}

		public void onafterupdate() {if (m_onafterupdateDelegate != null) m_onafterupdateDelegate();}

		public Boolean onerrorupdate() {if (m_onerrorupdateDelegate != null) return m_onerrorupdateDelegate();else return true;}

		/// <summary>
		/// onrowexit returns a Boolean, while the onrowenter notification that follows is void.
		/// </summary>
		public Boolean onrowexit() {if (m_onrowexitDelegate != null) return m_onrowexitDelegate();else return true;}

		public void onrowenter() {if (m_onrowenterDelegate != null) m_onrowenterDelegate();}

		public void ondatasetchanged() {if (m_ondatasetchangedDelegate != null) m_ondatasetchangedDelegate();}

		public void ondataavailable() {if (m_ondataavailableDelegate != null) m_ondataavailableDelegate();}

		public void ondatasetcomplete() {if (m_ondatasetcompleteDelegate != null) m_ondatasetcompleteDelegate();}

		public void onlosecapture() {if (m_onlosecaptureDelegate != null) m_onlosecaptureDelegate();}

		public void onpropertychange() {if (m_onpropertychangeDelegate != null) m_onpropertychangeDelegate();}

		public void onscroll() {if (m_onscrollDelegate != null) m_onscrollDelegate();}

		public void onfocus() {if (m_onfocusDelegate != null) m_onfocusDelegate();}

		public void onblur() {if (m_onblurDelegate != null) m_onblurDelegate();}

		public void onresize() {if (m_onresizeDelegate != null) m_onresizeDelegate();}

		/// <summary>
		/// Among the drag handlers, ondrag, ondragenter, ondragover, ondragstart and ondrop return
		/// Boolean and default to true, while ondragend and ondragleave are void.
		/// </summary>
		public Boolean ondrag() {if (m_ondragDelegate != null) return m_ondragDelegate();else return true;}

		public void ondragend() {if (m_ondragendDelegate != null) m_ondragendDelegate();}

		public Boolean ondragenter() {if (m_ondragenterDelegate != null) return m_ondragenterDelegate();else return true;}

		public Boolean ondragover() {if (m_ondragoverDelegate != null) return m_ondragoverDelegate();else return true;}

		/// <summary>
		/// Being internal, instances can only be created inside this assembly; the constructor
		/// gives no way to pass delegates, so they must be assigned afterwards.
		/// </summary>
		internal HTMLLabelEvents_SinkHelper()
		{
			// A fresh helper starts with the cookie at zero.
			m_dwCookie = 0;
			// Clearing each delegate field makes every event method take its no-delegate branch
			// until a field is set.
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
			// This is the last delegate cleared, so once the constructor returns every handler
			// field in the list is null.
			m_ondragoverDelegate = null;
		}
	}
}
