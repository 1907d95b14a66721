/*
 * Forwards each named notification to a managed handler held in its own delegate field, with one
 * method per event and one field per method. Methods without a result call their handler if one is
 * set, and otherwise return without effect. Methods that return bool pass back the handler's
 * answer, or true when no handler is set. The internal constructor starts m_dwCookie at 0 and
 * every delegate field at null, so until handlers are assigned each void method does nothing and
 * each bool method returns true. The attributes stop COM from getting a generated class interface
 * for this type and mark it hidden in a type library.
 */
namespace mshtml8
{
	using System.Runtime.InteropServices;



	[
	ClassInterface( ClassInterfaceType.None ),
	TypeLibType(TypeLibTypeFlags.FHidden),
	]
	public sealed partial class HTMLMarqueeElementEvents_SinkHelper
	{
		// Method is called from native code when this object receives an event
		// from the native control and should be forwarded to managed code (which
		// is the whole point of this shim class in the first place.

		public void onselect() 
		{
			// The null test is what makes an unassigned event harmless; calling a null delegate
			// would instead throw NullReferenceException back into the caller. The handler runs
			// synchronously, so onselect returns only after the handler finishes, and any
			// exception the handler throws propagates out of this method.
			if( m_onselectDelegate != null ) 
			{
				m_onselectDelegate();
			}
		}

		/// <summary>
		/// Forwarding is one-to-one: m_onbounceDelegate serves only onbounce, so assigning one
		/// event's handler never changes how another event behaves.
		/// </summary>
		public void onbounce() 
		{
			if( m_onbounceDelegate != null ) 
			{
				m_onbounceDelegate();
			}
		}

		public void onfinish() 
		{
			if( m_onfinishDelegate != null ) 
			{
				m_onfinishDelegate();
			}
		}

		public void onstart() 
		{
			if( m_onstartDelegate != null ) 
			{
				m_onstartDelegate();
			}
		}

		public void ondragleave() 
		{
			if( m_ondragleaveDelegate != null ) 
			{
				m_ondragleaveDelegate();
			}
		}

		/// <summary>
		/// This is the first event that returns a result. The conditional expression yields the
		/// handler's bool unchanged, or true when m_ondropDelegate is null. For example, with no
		/// handler ondrop() returns true, and with a handler that returns false ondrop() returns
		/// false.
		/// </summary>
		public bool ondrop() 
		{
			return m_ondropDelegate != null ? m_ondropDelegate() : true;
		}

		/// <summary>
		/// In each cut, copy and paste pair, both the before-event and the event itself return a
		/// result, under the same true-by-default rule.
		/// </summary>
		public bool onbeforecut() 
		{
			return m_onbeforecutDelegate != null ? m_onbeforecutDelegate() : true;
		}

		public bool oncut() 
		{
			return m_oncutDelegate != null ? m_oncutDelegate() : true;
		}

		public bool onbeforecopy() 
		{
			return m_onbeforecopyDelegate != null ? m_onbeforecopyDelegate() : true;
		}

		public bool oncopy() 
		{
			return m_oncopyDelegate != null ? m_oncopyDelegate() : true;
		}

		public bool onbeforepaste() 
		{
			return m_onbeforepasteDelegate != null ? m_onbeforepasteDelegate() : true;
		}

		public bool onpaste() 
		{
			return m_onpasteDelegate != null ? m_onpasteDelegate() : true;
		}

		public bool oncontextmenu() 
		{
			return m_oncontextmenuDelegate != null ? m_oncontextmenuDelegate() : true;
		}

		/// <summary>
		/// The row and cell notifications return nothing, so their handlers cannot hand a value
		/// back to the caller.
		/// </summary>
		public void onrowsdelete() 
		{
			if( m_onrowsdeleteDelegate != null ) 
			{
				m_onrowsdeleteDelegate();
			}
		}

		public void onrowsinserted() 
		{
			if( m_onrowsinsertedDelegate != null ) 
			{
				m_onrowsinsertedDelegate();
			}
		}

		public void oncellchange() 
		{
			if( m_oncellchangeDelegate != null ) 
			{
				m_oncellchangeDelegate();
			}
		}

		public void onreadystatechange() 
		{
			if( m_onreadystatechangeDelegate != null ) 
			{
				m_onreadystatechangeDelegate();
			}
		}

		public void onbeforeeditfocus() 
		{
			if( m_onbeforeeditfocusDelegate != null ) 
			{
				m_onbeforeeditfocusDelegate();
			}
		}

		public void onlayoutcomplete() 
		{
			if( m_onlayoutcompleteDelegate != null ) 
			{
				m_onlayoutcompleteDelegate();
			}
		}

		public void onpage() 
		{
			if( m_onpageDelegate != null ) 
			{
				m_onpageDelegate();
			}
		}

		/// <summary>
		/// Among the activation events, only the before-events return a result; onactivate and
		/// ondeactivate further down are void.
		/// </summary>
		public bool onbeforedeactivate() 
		{
			return m_onbeforedeactivateDelegate != null ? m_onbeforedeactivateDelegate() : true;
		}

		public bool onbeforeactivate() 
		{
			return m_onbeforeactivateDelegate != null ? m_onbeforeactivateDelegate() : true;
		}

		public void onmove() 
		{
			if( m_onmoveDelegate != null ) 
			{
				m_onmoveDelegate();
			}
		}

		public bool oncontrolselect() 
		{
			return m_oncontrolselectDelegate != null ? m_oncontrolselectDelegate() : true;
		}

		/// <summary>
		/// Move and resize are split the same way: the start events return bool, while onmove,
		/// onmoveend and onresizeend return nothing.
		/// </summary>
		public bool onmovestart() 
		{
			return m_onmovestartDelegate != null ? m_onmovestartDelegate() : true;
		}

		public void onmoveend() 
		{
			if( m_onmoveendDelegate != null ) 
			{
				m_onmoveendDelegate();
			}
		}

		public bool onresizestart() 
		{
			return m_onresizestartDelegate != null ? m_onresizestartDelegate() : true;
		}

		public void onresizeend() 
		{
			if( m_onresizeendDelegate != null ) 
			{
				m_onresizeendDelegate();
			}
		}

		public void onmouseenter() 
		{
			if( m_onmouseenterDelegate != null ) 
			{
				m_onmouseenterDelegate();
			}
		}

		public void onmouseleave() 
		{
			if( m_onmouseleaveDelegate != null ) 
			{
				m_onmouseleaveDelegate();
			}
		}

		/// <summary>
		/// Among the onmouse-prefixed methods, only onmousewheel returns a result; enter, leave,
		/// out, over, move, down and up are all void.
		/// </summary>
		public bool onmousewheel() 
		{
			return m_onmousewheelDelegate != null ? m_onmousewheelDelegate() : true;
		}

		public void onactivate() 
		{
			if( m_onactivateDelegate != null ) 
			{
				m_onactivateDelegate();
			}
		}

		public void ondeactivate() 
		{
			if( m_ondeactivateDelegate != null ) 
			{
				m_ondeactivateDelegate();
			}
		}

		public void onfocusin() 
		{
			if( m_onfocusinDelegate != null ) 
			{
				m_onfocusinDelegate();
			}
		}

		public void onfocusout() 
		{
			if( m_onfocusoutDelegate != null ) 
			{
				m_onfocusoutDelegate();
			}
		}

		public void onchange() 
		{
			if( m_onchangeDelegate != null ) 
			{
				m_onchangeDelegate();
			}
		}

		public bool onhelp() 
		{
			return m_onhelpDelegate != null ? m_onhelpDelegate() : true;
		}

		public bool onclick() 
		{
			return m_onclickDelegate != null ? m_onclickDelegate() : true;
		}

		public bool ondblclick() 
		{
			return m_ondblclickDelegate != null ? m_ondblclickDelegate() : true;
		}

		/// <summary>
		/// Among the key events, only onkeypress returns a result; onkeydown and onkeyup below are
		/// void.
		/// </summary>
		public bool onkeypress() 
		{
			return m_onkeypressDelegate != null ? m_onkeypressDelegate() : true;
		}

		public void onkeydown() 
		{
			if( m_onkeydownDelegate != null ) 
			{
				m_onkeydownDelegate();
			}
		}

		public void onkeyup() 
		{
			if( m_onkeyupDelegate != null ) 
			{
				m_onkeyupDelegate();
			}
		}

		public void onmouseout() 
		{
			if( m_onmouseoutDelegate != null ) 
			{
				m_onmouseoutDelegate();
			}
		}

		public void onmouseover() 
		{
			if( m_onmouseoverDelegate != null ) 
			{
				m_onmouseoverDelegate();
			}
		}

		public void onmousemove() 
		{
			if( m_onmousemoveDelegate != null ) 
			{
				m_onmousemoveDelegate();
			}
		}

		public void onmousedown() 
		{
			if( m_onmousedownDelegate != null ) 
			{
				m_onmousedownDelegate();
			}
		}

		public void onmouseup() 
		{
			if( m_onmouseupDelegate != null ) 
			{
				m_onmouseupDelegate();
			}
		}

		public bool onselectstart() 
		{
			return m_onselectstartDelegate != null ? m_onselectstartDelegate() : true;
		}

		public void onfilterchange() 
		{
			if( m_onfilterchangeDelegate != null ) 
			{
				m_onfilterchangeDelegate();
			}
		}

		public bool ondragstart() 
		{
			return m_ondragstartDelegate != null ? m_ondragstartDelegate() : true;
		}

		/// <summary>
		/// onbeforeupdate, onerrorupdate and onrowexit return the handler's bool, or true without a
		/// handler, while onafterupdate and onrowenter are void.
		/// </summary>
		public bool onbeforeupdate() 
		{
			return m_onbeforeupdateDelegate != null ? m_onbeforeupdateDelegate() : true;
		}

		public void onafterupdate() 
		{
			if( m_onafterupdateDelegate != null ) 
			{
				m_onafterupdateDelegate();
			}
		}

		public bool onerrorupdate() 
		{
			return m_onerrorupdateDelegate != null ? m_onerrorupdateDelegate() : true;
		}

		public bool onrowexit() 
		{
			return m_onrowexitDelegate != null ? m_onrowexitDelegate() : true;
		}

		public void onrowenter() 
		{
			if( m_onrowenterDelegate != null ) 
			{
				m_onrowenterDelegate();
			}
		}

		public void ondatasetchanged() 
		{
			if( m_ondatasetchangedDelegate != null ) 
			{
				m_ondatasetchangedDelegate();
			}
		}

		public void ondataavailable() 
		{
			if( m_ondataavailableDelegate != null ) 
			{
				m_ondataavailableDelegate();
			}
		}

		public void ondatasetcomplete() 
		{
			if( m_ondatasetcompleteDelegate != null ) 
			{
				m_ondatasetcompleteDelegate();
			}
		}

		public void onlosecapture() 
		{
			if( m_onlosecaptureDelegate != null ) 
			{
				m_onlosecaptureDelegate();
			}
		}

		public void onpropertychange() 
		{
			if( m_onpropertychangeDelegate != null ) 
			{
				m_onpropertychangeDelegate();
			}
		}

		public void onscroll() 
		{
			if( m_onscrollDelegate != null ) 
			{
				m_onscrollDelegate();
			}
		}

		public void onfocus() 
		{
			if( m_onfocusDelegate != null ) 
			{
				m_onfocusDelegate();
			}
		}

		public void onblur() 
		{
			if( m_onblurDelegate != null ) 
			{
				m_onblurDelegate();
			}
		}

		public void onresize() 
		{
			if( m_onresizeDelegate != null ) 
			{
				m_onresizeDelegate();
			}
		}

		/// <summary>
		/// In the drag set, ondrag, ondragenter, ondragover, ondragstart and ondrop return a
		/// result, while ondragend and ondragleave are void.
		/// </summary>
		public bool ondrag() 
		{
			return m_ondragDelegate != null ? m_ondragDelegate() : true;
		}

		public void ondragend() 
		{
			if( m_ondragendDelegate != null ) 
			{
				m_ondragendDelegate();
			}
		}

		public bool ondragenter() 
		{
			return m_ondragenterDelegate != null ? m_ondragenterDelegate() : true;
		}

		public bool ondragover() 
		{
			return m_ondragoverDelegate != null ? m_ondragoverDelegate() : true;
		}


		/// <summary>
		/// Create a new instance of HTMLMarqueeElementEvents_SinkHelper
		/// </summary>
		internal HTMLMarqueeElementEvents_SinkHelper() 
		{
			// Because the constructor is internal, only code in the same assembly can create a
			// helper, and each new helper starts with m_dwCookie at 0.
			m_dwCookie = 0;
			// Clearing every delegate sends each forwarding method down its default branch until a
			// handler is assigned. On a fresh helper, onclick() returns true and onmouseup()
			// returns without doing anything.
			m_onselectDelegate = null;
			m_onbounceDelegate = null;
			m_onfinishDelegate = null;
			m_onstartDelegate = null;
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
			m_onchangeDelegate = null;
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
			// C# already zero-initialises class fields, so this list makes the starting state
			// explicit rather than changing it.
			m_ondragoverDelegate = null;
		}
	}
}
