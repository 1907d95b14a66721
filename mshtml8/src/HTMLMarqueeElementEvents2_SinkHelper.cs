/*
 * Relays element events to per-event delegates: each public method takes an IHTMLEventObj, checks
 * whether the matching private delegate field is set, and if so passes the event object to it
 * unchanged. Methods returning void skip the call when no delegate is stored. Methods returning
 * bool give false in that case and otherwise give back whatever the delegate returns. The only
 * state is the set of delegate fields plus one integer, all set to null or zero by the internal
 * constructor, so a new instance forwards nothing until delegates are stored in those fields. The
 * class is sealed, hidden in type libraries, and exposes no automatic class interface to COM.
 */
namespace mshtml8
{
    /// <summary>
	/// This class encapsulates all event interfaces from HTMLMarqueeElement.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class HTMLMarqueeElementEvents2_SinkHelper
    {
		#region Private Data Members

		/// <summary>
		/// Set to zero by the constructor; none of the firing methods below read or change it.
		/// </summary>
		int m_dwCookie;

        /// <summary>
        /// One delegate per event, each read only by the method of the same name below. A null
        /// field means that event is silently dropped, or answered with false where the method
        /// returns bool.
        /// </summary>
        onbounceEventHandler     m_onbounceDelegate;
        onfinishEventHandler     m_onfinishDelegate;
        onstartEventHandler      m_onstartDelegate;
        ondragleaveEventHandler      m_ondragleaveDelegate;
        ondropEventHandler       m_ondropDelegate;
        /// <summary>
        /// This delegate's result is combined with &amp;&amp; in onbeforecut, so its type must
        /// return bool; the same holds for every field whose firing method returns bool.
        /// </summary>
        onbeforecutEventHandler      m_onbeforecutDelegate;
        oncutEventHandler        m_oncutDelegate;
        onbeforecopyEventHandler     m_onbeforecopyDelegate;
        oncopyEventHandler       m_oncopyDelegate;
        onbeforepasteEventHandler    m_onbeforepasteDelegate;
        onpasteEventHandler      m_onpasteDelegate;
        oncontextmenuEventHandler    m_oncontextmenuDelegate;
        onrowsdeleteEventHandler     m_onrowsdeleteDelegate;
        onrowsinsertedEventHandler   m_onrowsinsertedDelegate;
        oncellchangeEventHandler     m_oncellchangeDelegate;
        /// <summary>
        /// Its firing method discards any return value, so for this field and the other void-fired
        /// fields, whatever the delegate returns has no effect on the caller.
        /// </summary>
        onreadystatechangeEventHandler   m_onreadystatechangeDelegate;
        onlayoutcompleteEventHandler     m_onlayoutcompleteDelegate;
        onpageEventHandler               m_onpageDelegate;
        onmouseenterEventHandler     m_onmouseenterDelegate;
        onmouseleaveEventHandler     m_onmouseleaveDelegate;
        onactivateEventHandler       m_onactivateDelegate;
        ondeactivateEventHandler     m_ondeactivateDelegate;
        onbeforedeactivateEventHandler   m_onbeforedeactivateDelegate;
        onbeforeactivateEventHandler     m_onbeforeactivateDelegate;
        onfocusinEventHandler        m_onfocusinDelegate;
        onfocusoutEventHandler       m_onfocusoutDelegate;
        onmoveEventHandler       m_onmoveDelegate;
        oncontrolselectEventHandler      m_oncontrolselectDelegate;
        onmovestartEventHandler      m_onmovestartDelegate;
        onmoveendEventHandler        m_onmoveendDelegate;
        onresizestartEventHandler        m_onresizestartDelegate;
        onresizeendEventHandler      m_onresizeendDelegate;
        onmousewheelEventHandler     m_onmousewheelDelegate;
        onchangeEventHandler     m_onchangeDelegate;
        onselectEventHandler         m_onselectDelegate;
        onhelpEventHandler           m_onhelpDelegate;
        onclickEventHandler          m_onclickDelegate;
        ondblclickEventHandler       m_ondblclickDelegate;
        onkeypressEventHandler       m_onkeypressDelegate;
        onkeydownEventHandler        m_onkeydownDelegate;
        onkeyupEventHandler          m_onkeyupDelegate;
        onmouseoutEventHandler       m_onmouseoutDelegate;
        onmouseoverEventHandler      m_onmouseoverDelegate;
        onmousemoveEventHandler      m_onmousemoveDelegate;
        onmousedownEventHandler      m_onmousedownDelegate;
        onmouseupEventHandler        m_onmouseupDelegate;
        onselectstartEventHandler        m_onselectstartDelegate;
        onfilterchangeEventHandler       m_onfilterchangeDelegate;
        ondragstartEventHandler      m_ondragstartDelegate;
        onbeforeupdateEventHandler       m_onbeforeupdateDelegate;
        onafterupdateEventHandler        m_onafterupdateDelegate;
        onerrorupdateEventHandler        m_onerrorupdateDelegate;
        onrowexitEventHandler        m_onrowexitDelegate;
        onrowenterEventHandler       m_onrowenterDelegate;
        ondatasetchangedEventHandler     m_ondatasetchangedDelegate;
        ondataavailableEventHandler      m_ondataavailableDelegate;
        ondatasetcompleteEventHandler    m_ondatasetcompleteDelegate;
        onlosecaptureEventHandler        m_onlosecaptureDelegate;
        onpropertychangeEventHandler     m_onpropertychangeDelegate;
        onscrollEventHandler         m_onscrollDelegate;
        onfocusEventHandler          m_onfocusDelegate;
        onblurEventHandler               m_onblurDelegate;
        onresizeEventHandler         m_onresizeDelegate;
        ondragEventHandler               m_ondragDelegate;
        ondragendEventHandler            m_ondragendDelegate;
        ondragenterEventHandler      m_ondragenterDelegate;
        ondragoverEventHandler       m_ondragoverDelegate;

		#endregion

		#region Event Firing Methods

		/// <summary>
		/// Passes the event object through untouched. When no delegate is stored it returns without
		/// effect, and because nothing here catches exceptions, anything thrown by the delegate
		/// reaches the caller.
		/// </summary>
		public void onbounce(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			// Invoking a null delegate throws NullReferenceException, so this check is what makes
			// an unset event a harmless no-op.
			if (null != m_onbounceDelegate)
			{
				m_onbounceDelegate(a);
			}
		}

		public void onfinish(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onfinishDelegate)
			{
				m_onfinishDelegate(a);
			}
		}

		public void onstart(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onstartDelegate)
			{
				m_onstartDelegate(a);
			}
		}

		public void ondragleave(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_ondragleaveDelegate)
			{
				m_ondragleaveDelegate(a);
			}
		}

		/// <summary>
		/// The &amp;&amp; short-circuits: with a null field the delegate is never called and the
		/// result is false. With a delegate stored, a true from the delegate gives true and a false
		/// gives false.
		/// </summary>
		public bool ondrop(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_ondropDelegate && m_ondropDelegate(a));
        }

		/// <summary>
		/// False with no delegate, so a caller cannot tell "no handler stored" from "handler
		/// returned false"; both arrive as the same value.
		/// </summary>
		public bool onbeforecut(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onbeforecutDelegate && m_onbeforecutDelegate(a));
        }

		/// <summary>
		/// Same pattern as onbeforecut: the delegate's bool is returned as is, with no inversion or
		/// other change.
		/// </summary>
		public bool oncut(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_oncutDelegate && m_oncutDelegate(a));
        }

		public bool onbeforecopy(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onbeforecopyDelegate && m_onbeforecopyDelegate(a));
        }

		/// <summary>
		/// If the stored delegate combines several handlers, C# runs them all in order and this
		/// method returns only the last one's result.
		/// </summary>
		public bool oncopy(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_oncopyDelegate && m_oncopyDelegate(a));
        }

		public bool onbeforepaste(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onbeforepasteDelegate && m_onbeforepasteDelegate(a));
        }

		public bool onpaste(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onpasteDelegate && m_onpasteDelegate(a));
        }

		/// <summary>
		/// Unlike the void methods above, this one lets the stored delegate's answer reach the
		/// caller; with no delegate the answer is false.
		/// </summary>
		public bool oncontextmenu(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_oncontextmenuDelegate && m_oncontextmenuDelegate(a));
        }

		/// <summary>
		/// The delegate is called for its effect only; nothing flows back to the caller, whatever
		/// the handler does.
		/// </summary>
		public void onrowsdelete(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onrowsdeleteDelegate)
			{
				m_onrowsdeleteDelegate(a);
			}
		}

		public void onrowsinserted(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onrowsinsertedDelegate)
			{
				m_onrowsinsertedDelegate(a);
			}
		}

		/// <summary>
		/// Each event has its own field, so storing a delegate for a related event such as
		/// onrowsinserted does not make this one fire.
		/// </summary>
		public void oncellchange(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_oncellchangeDelegate)
			{
				m_oncellchangeDelegate(a);
			}
		}

		/// <summary>
		/// Same void pattern: forward when set, otherwise do nothing.
		/// </summary>
		public void onreadystatechange(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onreadystatechangeDelegate)
			{
				m_onreadystatechangeDelegate(a);
			}
		}

		public void onlayoutcomplete(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onlayoutcompleteDelegate)
			{
				m_onlayoutcompleteDelegate(a);
			}
		}

		public void onpage(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onpageDelegate)
			{
				m_onpageDelegate(a);
			}
		}

		/// <summary>
		/// onmouseenter and onmouseleave use separate fields; a delegate in one says nothing about
		/// the other, and each may be null on its own.
		/// </summary>
		public void onmouseenter(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmouseenterDelegate)
			{
				m_onmouseenterDelegate(a);
			}
		}

		public void onmouseleave(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmouseleaveDelegate)
			{
				m_onmouseleaveDelegate(a);
			}
		}

		public void onactivate(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onactivateDelegate)
			{
				m_onactivateDelegate(a);
			}
		}

		public void ondeactivate(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_ondeactivateDelegate)
			{
				m_ondeactivateDelegate(a);
			}
		}

		/// <summary>
		/// This method returns the delegate's bool, while ondeactivate below returns nothing, so
		/// only this side of the pair can report an answer.
		/// </summary>
		public bool onbeforedeactivate(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onbeforedeactivateDelegate && m_onbeforedeactivateDelegate(a));
        }

		/// <summary>
		/// False when unset, following the same &amp;&amp; rule as the other bool-returning
		/// methods.
		/// </summary>
		public bool onbeforeactivate(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onbeforeactivateDelegate && m_onbeforeactivateDelegate(a));
        }

		public void onfocusin(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onfocusinDelegate)
			{
				m_onfocusinDelegate(a);
			}
		}

		public void onfocusout(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onfocusoutDelegate)
			{
				m_onfocusoutDelegate(a);
			}
		}

		/// <summary>
		/// A void method: the call is dropped when m_onmoveDelegate is null.
		/// </summary>
		public void onmove(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmoveDelegate)
			{
				m_onmoveDelegate(a);
			}
		}

		/// <summary>
		/// Short-circuit evaluation means the event object is never touched when no delegate is
		/// stored; it is only passed on.
		/// </summary>
		public bool oncontrolselect(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_oncontrolselectDelegate && m_oncontrolselectDelegate(a));
        }

		/// <summary>
		/// Returns bool, while its counterpart onmoveend returns void; a maintainer changing one
		/// should not assume the other has the same signature.
		/// </summary>
		public bool onmovestart(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onmovestartDelegate && m_onmovestartDelegate(a));
        }

		public void onmoveend(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmoveendDelegate)
			{
				m_onmoveendDelegate(a);
			}
		}

		/// <summary>
		/// Reports the delegate's answer, or false if none is stored. onresizeend below only
		/// notifies.
		/// </summary>
		public bool onresizestart(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onresizestartDelegate && m_onresizestartDelegate(a));
        }

		public void onresizeend(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onresizeendDelegate)
			{
				m_onresizeendDelegate(a);
			}
		}

		/// <summary>
		/// Returns false when unset. For example, with a delegate returning true stored, the call
		/// yields true.
		/// </summary>
		public bool onmousewheel(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onmousewheelDelegate && m_onmousewheelDelegate(a));
        }

		public void onchange(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onchangeDelegate)
			{
				m_onchangeDelegate(a);
			}
		}

		/// <summary>
		/// Void: forwards only when m_onselectDelegate has been assigned.
		/// </summary>
		public void onselect(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onselectDelegate)
			{
				m_onselectDelegate(a);
			}
		}

		public bool onhelp(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onhelpDelegate && m_onhelpDelegate(a));
        }

		/// <summary>
		/// onclick, ondblclick and onkeypress return the delegate's bool, while onkeydown and
		/// onkeyup further down return void; which events can report a result is fixed by these
		/// signatures.
		/// </summary>
		public bool onclick(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onclickDelegate && m_onclickDelegate(a));
        }

		public bool ondblclick(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_ondblclickDelegate && m_ondblclickDelegate(a));
        }

		public bool onkeypress(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onkeypressDelegate && m_onkeypressDelegate(a));
        }

		/// <summary>
		/// The result of the delegate, if any, is discarded here.
		/// </summary>
		public void onkeydown(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onkeydownDelegate)
			{
				m_onkeydownDelegate(a);
			}
		}

		public void onkeyup(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onkeyupDelegate)
			{
				m_onkeyupDelegate(a);
			}
		}

		public void onmouseout(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmouseoutDelegate)
			{
				m_onmouseoutDelegate(a);
			}
		}

		public void onmouseover(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmouseoverDelegate)
			{
				m_onmouseoverDelegate(a);
			}
		}

		/// <summary>
		/// Each call checks the field again, so a delegate stored or cleared between events takes
		/// effect from the next call on.
		/// </summary>
		public void onmousemove(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmousemoveDelegate)
			{
				m_onmousemoveDelegate(a);
			}
		}

		public void onmousedown(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmousedownDelegate)
			{
				m_onmousedownDelegate(a);
			}
		}

		public void onmouseup(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onmouseupDelegate)
			{
				m_onmouseupDelegate(a);
			}
		}

		/// <summary>
		/// Same bool pattern: null field gives false, otherwise the delegate's own result.
		/// </summary>
		public bool onselectstart(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onselectstartDelegate && m_onselectstartDelegate(a));
        }

		public void onfilterchange(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onfilterchangeDelegate)
			{
				m_onfilterchangeDelegate(a);
			}
		}

		/// <summary>
		/// ondragstart, ondrag, ondragenter and ondragover return bool, while ondragleave and
		/// ondragend return void.
		/// </summary>
		public bool ondragstart(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_ondragstartDelegate && m_ondragstartDelegate(a));
        }

		/// <summary>
		/// onbeforeupdate and onerrorupdate return the delegate's bool. onafterupdate between them
		/// only notifies.
		/// </summary>
		public bool onbeforeupdate(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onbeforeupdateDelegate && m_onbeforeupdateDelegate(a));
        }

		public void onafterupdate(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onafterupdateDelegate)
			{
				m_onafterupdateDelegate(a);
			}
		}

		public bool onerrorupdate(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onerrorupdateDelegate && m_onerrorupdateDelegate(a));
        }

		/// <summary>
		/// onrowexit returns bool, and onrowenter right after it returns void; the two are not
		/// symmetric.
		/// </summary>
		public bool onrowexit(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_onrowexitDelegate && m_onrowexitDelegate(a));
        }

		public void onrowenter(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onrowenterDelegate)
			{
				m_onrowenterDelegate(a);
			}
		}

		/// <summary>
		/// ondatasetchanged, ondataavailable and ondatasetcomplete all follow the void pattern,
		/// each with its own field.
		/// </summary>
		public void ondatasetchanged(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_ondatasetchangedDelegate)
			{
				m_ondatasetchangedDelegate(a);
			}
		}

		public void ondataavailable(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_ondataavailableDelegate)
			{
				m_ondataavailableDelegate(a);
			}
		}

		public void ondatasetcomplete(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_ondatasetcompleteDelegate)
			{
				m_ondatasetcompleteDelegate(a);
			}
		}

		public void onlosecapture(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onlosecaptureDelegate)
			{
				m_onlosecaptureDelegate(a);
			}
		}

		/// <summary>
		/// Forwards the event object as given; nothing here inspects it.
		/// </summary>
		public void onpropertychange(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onpropertychangeDelegate)
			{
				m_onpropertychangeDelegate(a);
			}
		}

		public void onscroll(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onscrollDelegate)
			{
				m_onscrollDelegate(a);
			}
		}

		public void onfocus(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onfocusDelegate)
			{
				m_onfocusDelegate(a);
			}
		}

		public void onblur(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onblurDelegate)
			{
				m_onblurDelegate(a);
			}
		}

		public void onresize(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_onresizeDelegate)
			{
				m_onresizeDelegate(a);
			}
		}

		/// <summary>
		/// False when no delegate is stored, otherwise the delegate's result, exactly as in
		/// ondragstart.
		/// </summary>
		public bool ondrag(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_ondragDelegate && m_ondragDelegate(a));
        }

		public void ondragend(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
			if (null != m_ondragendDelegate)
			{
				m_ondragendDelegate(a);
			}
		}

		/// <summary>
		/// The delegate's bool is returned unchanged, with false for an empty field.
		/// </summary>
		public bool ondragenter(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_ondragenterDelegate && m_ondragenterDelegate(a));
        }

		/// <summary>
		/// The last bool-returning method; the same &amp;&amp; rule applies.
		/// </summary>
		public bool ondragover(
            mshtml8.IHTMLEventObj /*in*/ a
                                                          )
		{
            return (null != m_ondragoverDelegate && m_ondragoverDelegate(a));
        }


		#endregion

		#region Constructor

		/// <summary>
		/// Internal, so only code in this assembly, or one it grants access to, can create
		/// instances. Every instance starts with no delegates, and every firing method is a no-op
		/// or returns false until fields are set.
		/// </summary>
		internal HTMLMarqueeElementEvents2_SinkHelper()
		{
			// C# already zeroes fields of a new object, so this and the null assignments below
			// leave the same state as the defaults; they spell out the starting point.
			m_dwCookie = 0;
			// Each delegate field starts null, which the firing methods treat as "no handler".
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
			m_onchangeDelegate = null;
			m_onselectDelegate = null;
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
			// After this line every one of the delegate fields is null, so a new instance answers
			// every bool-returning method with false.
			m_ondragoverDelegate = null;
		}

		#endregion
	}
}
