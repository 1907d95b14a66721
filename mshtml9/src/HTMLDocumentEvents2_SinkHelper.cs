/*
 * Forwards HTML document events to managed code. Each public method takes the event object a and
 * passes it to the delegate in its matching m_...Delegate field, and does nothing when that field
 * is null. Void methods drop the event when no handler is set. Bool methods return the handler's
 * result, or false when there is no handler. The internal constructor clears the cookie and every
 * delegate, so a new instance forwards nothing until a delegate is stored.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{ 
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]  
	public sealed partial class HTMLDocumentEvents2_SinkHelper
	{
		/// <summary>
		/// Void-returning forwarders like this one give the caller no result; the null check is the
		/// only guard, so with no delegate the event is dropped silently.
		/// </summary>
		public void onfocusin( IHTMLEventObj a )
		{
			if ( this.m_onfocusinDelegate != null )
				m_onfocusinDelegate(a);
		}
		public void onfocusout( IHTMLEventObj a )
		{
			if ( this.m_onfocusoutDelegate != null )
				m_onfocusoutDelegate(a);
		}
		public void onactivate( IHTMLEventObj a )
		{
			if ( this.m_onactivateDelegate != null )
				m_onactivateDelegate(a);
		}
		public void ondeactivate( IHTMLEventObj a )
		{
			if ( this.m_ondeactivateDelegate != null )
				m_ondeactivateDelegate(a);
		}
		/// <summary>
		/// Bool-returning forwarders use &amp;&amp; so a null delegate short-circuits to false
		/// without invoking anything: with no handler onbeforeactivate returns false, and with a
		/// handler returning true it returns true.
		/// </summary>
		public bool onbeforeactivate( IHTMLEventObj a )
		{
			// If several handlers are combined into this delegate, C# invocation returns only the
			// last handler's value, so the earlier handlers' results are lost.
			return ( this.m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate(a) );
		}
		public bool onbeforedeactivate( IHTMLEventObj a )
		{
			return ( this.m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate(a) );
		}
		public bool onhelp( IHTMLEventObj a )
		{
			return ( this.m_onhelpDelegate != null && m_onhelpDelegate(a) );
		}
		public bool onclick( IHTMLEventObj a )
		{
			return ( this.m_onclickDelegate != null && m_onclickDelegate(a) );
		}
		public bool ondblclick( IHTMLEventObj a )
		{
			return ( this.m_ondblclickDelegate != null && m_ondblclickDelegate(a) );
		}
		/// <summary>
		/// Key down and key up pass no result back, unlike onkeypress below, which returns its
		/// handler's bool.
		/// </summary>
		public void onkeydown( IHTMLEventObj a )
		{
			if ( this.m_onkeydownDelegate != null )
				m_onkeydownDelegate(a);
		}
		public void onkeyup( IHTMLEventObj a )
		{
			if ( this.m_onkeyupDelegate != null )
				m_onkeyupDelegate(a);
		}
		public bool onkeypress( IHTMLEventObj a )
		{
			return ( this.m_onkeypressDelegate != null && m_onkeypressDelegate(a) );
		}
		/// <summary>
		/// Of the onmouse forwarders, down, move, up, out and over return void; only onmousewheel
		/// at the end of the class reports a result.
		/// </summary>
		public void onmousedown( IHTMLEventObj a )
		{
			if ( this.m_onmousedownDelegate != null )
				m_onmousedownDelegate(a);
		}
		public void onmousemove( IHTMLEventObj a )
		{
			if ( this.m_onmousemoveDelegate != null )
				m_onmousemoveDelegate(a);
		}
		public void onmouseup( IHTMLEventObj a )
		{
			if ( this.m_onmouseupDelegate != null )
				m_onmouseupDelegate(a);
		}
		public void onmouseout( IHTMLEventObj a )
		{
			if ( this.m_onmouseoutDelegate != null )
				m_onmouseoutDelegate(a);
		}
		public void onmouseover( IHTMLEventObj a )
		{
			if ( this.m_onmouseoverDelegate != null )
				m_onmouseoverDelegate(a);
		}
		public void onreadystatechange( IHTMLEventObj a )
		{
			if ( this.m_onreadystatechangeDelegate != null )
				m_onreadystatechangeDelegate(a);
		}
		/// <summary>
		/// onbeforeupdate returns its handler's answer, while onafterupdate returns nothing.
		/// </summary>
		public bool onbeforeupdate( IHTMLEventObj a )
		{
			return ( this.m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate(a) );
		}
		public void onafterupdate( IHTMLEventObj a )
		{
			if ( this.m_onafterupdateDelegate != null )
				m_onafterupdateDelegate(a);
		}
		public bool onrowexit( IHTMLEventObj a )
		{
			return ( this.m_onrowexitDelegate != null && m_onrowexitDelegate(a) );
		}
		public void onrowenter( IHTMLEventObj a )
		{
			if ( this.m_onrowenterDelegate != null )
				m_onrowenterDelegate(a);
		}
		/// <summary>
		/// Drag start, select start, error update, context menu and stop return the handler's bool,
		/// so a missing handler yields false for each.
		/// </summary>
		public bool ondragstart( IHTMLEventObj a )
		{
			return ( this.m_ondragstartDelegate != null && m_ondragstartDelegate(a) );
		}
		public bool onselectstart( IHTMLEventObj a )
		{
			return ( this.m_onselectstartDelegate != null && m_onselectstartDelegate(a) );
		}
		public bool onerrorupdate( IHTMLEventObj a )
		{
			return ( this.m_onerrorupdateDelegate != null && m_onerrorupdateDelegate(a) );
		}
		public bool oncontextmenu( IHTMLEventObj a )
		{
			return ( this.m_oncontextmenuDelegate != null && m_oncontextmenuDelegate(a) );
		}
		public bool onstop( IHTMLEventObj a )
		{
			return ( this.m_onstopDelegate != null && m_onstopDelegate(a) );
		}
		/// <summary>
		/// The row, cell, property and dataset forwarders from here down to onselectionchange all
		/// return void.
		/// </summary>
		public void onrowsdelete( IHTMLEventObj a )
		{
			if ( this.m_onrowsdeleteDelegate != null )
				m_onrowsdeleteDelegate(a);
		}
		public void onrowsinserted( IHTMLEventObj a )
		{
			if ( this.m_onrowsinsertedDelegate != null )
				m_onrowsinsertedDelegate(a);
		}
		public void oncellchange( IHTMLEventObj a )
		{
			if ( this.m_oncellchangeDelegate != null )
				m_oncellchangeDelegate(a);
		}
		public void onpropertychange( IHTMLEventObj a )
		{
			if ( this.m_onpropertychangeDelegate != null )
				m_onpropertychangeDelegate(a);
		}
		public void ondatasetchanged( IHTMLEventObj a )
		{
			if ( this.m_ondatasetchangedDelegate != null )
				m_ondatasetchangedDelegate(a);
		}
		public void ondataavailable( IHTMLEventObj a )
		{
			if ( this.m_ondataavailableDelegate != null )
				m_ondataavailableDelegate(a);
		}
		public void ondatasetcomplete( IHTMLEventObj a )
		{
			if ( this.m_ondatasetcompleteDelegate != null )
				m_ondatasetcompleteDelegate(a);
		}
		/// <summary>
		/// Despite its before prefix, this forwarder returns void, so its handler cannot pass a
		/// result back through this method.
		/// </summary>
		public void onbeforeeditfocus( IHTMLEventObj a )
		{
			if ( this.m_onbeforeeditfocusDelegate != null )
				m_onbeforeeditfocusDelegate(a);
		}
		public void onselectionchange( IHTMLEventObj a )
		{
			if ( this.m_onselectionchangeDelegate != null )
				m_onselectionchangeDelegate(a);
		}
		/// <summary>
		/// The last two forwarders return bool and follow the same rule of returning false when no
		/// delegate is set.
		/// </summary>
		public bool oncontrolselect( IHTMLEventObj a )
		{
			return ( this.m_oncontrolselectDelegate != null && m_oncontrolselectDelegate(a) );
		}
		public bool onmousewheel( IHTMLEventObj a )
		{
			return ( this.m_onmousewheelDelegate != null && m_onmousewheelDelegate(a) );
		}
		/// <summary>
		/// Being internal, the constructor can be called only from this assembly; it resets
		/// m_dwCookie to 0 and sets all 38 delegate fields to null.
		/// </summary>
		internal HTMLDocumentEvents2_SinkHelper()
		{
			m_dwCookie = 0;
			m_onfocusinDelegate = null;
			m_onfocusoutDelegate = null;
			m_onactivateDelegate = null;
			m_ondeactivateDelegate = null;
			m_onbeforeactivateDelegate = null;
			m_onbeforedeactivateDelegate = null;
			m_onhelpDelegate = null;
			m_onclickDelegate = null;
			m_ondblclickDelegate = null;
			m_onkeydownDelegate = null;
			m_onkeyupDelegate = null;
			m_onkeypressDelegate = null;
			m_onmousedownDelegate = null;
			m_onmousemoveDelegate = null;
			m_onmouseupDelegate = null;
			m_onmouseoutDelegate = null;
			m_onmouseoverDelegate = null;
			m_onreadystatechangeDelegate = null;
			m_onbeforeupdateDelegate = null;
			m_onafterupdateDelegate = null;
			m_onrowexitDelegate = null;
			m_onrowenterDelegate = null;
			m_ondragstartDelegate = null;
			m_onselectstartDelegate = null;
			m_onerrorupdateDelegate = null;
			m_oncontextmenuDelegate = null;
			m_onstopDelegate = null;
			m_onrowsdeleteDelegate = null;
			m_onrowsinsertedDelegate = null;
			m_oncellchangeDelegate = null;
			m_onpropertychangeDelegate = null;
			m_ondatasetchangedDelegate = null;
			m_ondataavailableDelegate = null;
			m_ondatasetcompleteDelegate = null;
			m_onbeforeeditfocusDelegate = null;
			m_onselectionchangeDelegate = null;
			m_oncontrolselectDelegate = null;
			// After this last reset, every forwarder above sees null and either returns nothing or
			// returns false until a delegate is stored.
			m_onmousewheelDelegate = null;
		}
	}
}
