/*
 * Declares the managed delegate signatures through which .NET code handles form-element events
 * raised by the MSHTML COM object, with one delegate per event. There are two families. The
 * Events2 delegates take the event object as their single interface argument, and the Events
 * delegates take no arguments at all. In both families an event either returns nothing or returns
 * a bool, which becomes the result of the COM event call. So each delegate's return type has to
 * stay in step with the event method it mirrors.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
	/// <summary>
	/// ComVisible(false) keeps this delegate out of any type library exported when the assembly is
	/// registered for COM, and every declaration below repeats it. The [In] flag marshals pEvtObj
	/// in one direction only, from the COM caller into the handler. UnmanagedType.Interface passes
	/// it as a COM interface pointer of type IHTMLEventObj rather than as a variant.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onafterupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// This is the first bool-returning signature, in contrast with the void onactivate above. The
	/// handler's bool is handed back to the event source as the call's return value. Turning it
	/// into void, or a void delegate into bool, changes the signature the event sink must match.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// Among the clipboard events, onbeforecopy, onbeforecut and onbeforepaste all return bool, and
	/// so do oncopy, oncut and onpaste further down. A maintainer adding another clipboard event
	/// should check its return type against this group rather than assume void.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforecopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforecutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforedeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforepasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforeupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onblur returns void, so a handler for it produces no result for the event source. Compare
	/// onclick just below, which returns bool even though both take the same IHTMLEventObj
	/// argument.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onblurEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_oncellchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_oncontextmenuEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_oncontrolselectEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_oncopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_oncutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// The data events ondataavailable, ondatasetchanged and ondatasetcomplete all return void.
	/// Only onbeforeupdate, onerrorupdate and onrowexit in the data-binding group return bool.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondataavailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondatasetchangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondatasetcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondblclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// Within the drag sequence the return type alternates. ondrag, ondragenter, ondragover,
	/// ondragstart and ondrop return bool, while ondragend and ondragleave return void. Each
	/// delegate therefore has to be checked individually instead of copied from a neighbour.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondragEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondragendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondragenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondragleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondragoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondragstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondropEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onerrorupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onfilterchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onfocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onfocusinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onfocusoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onhelpEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// In the keyboard trio only onkeypress returns bool. onkeydown and onkeyup return void, so
	/// swapping their signatures would change what the event source receives.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onkeydownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onkeypressEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onkeyupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onlayoutcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onlosecaptureEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmousedownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmousemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onmousewheel is the only mouse event here that returns bool. onmousedown, onmouseup,
	/// onmousemove, onmouseover, onmouseout, onmouseenter and onmouseleave all return void.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onmousewheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmoveendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// The start of a move returns bool, while onmove and onmoveend return void. onresizestart and
	/// onresizeend below follow the same pattern, with only the start event carrying a result.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onmovestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onpageEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onpasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onpropertychangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onreadystatechangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onreset and onsubmit both return bool, so the form's reset and submit handlers each hand a
	/// value back to the event source.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onresetEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onresizeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onresizeendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onresizestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onrowenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onrowexit returns bool, while onrowenter, onrowsdelete and onrowsinserted return void.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onrowexitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onrowsdeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onrowsinsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onscrollEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onselectstart returns bool like the other start events, whereas onscroll just above returns
	/// void.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onselectstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onsubmitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// From here on, the Events family declares the same kind of handlers with no parameters at
	/// all. These delegates receive no event object from the call, so anything a handler needs
	/// about the event cannot come from this signature.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onactivateEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onafterupdateEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforeactivateEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforecopyEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforecutEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforedeactivateEventHandler();

	/// <summary>
	/// onbeforeeditfocus returns void even though the other before-events return bool. It also
	/// appears only in this parameterless family and has no Events2 delegate in this file.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onbeforeeditfocusEventHandler();

	/// <summary>
	/// onbeforepaste keeps the bool return it has in the Events2 family. For events present in both
	/// families, the return types shown here match, and only the argument list differs.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforepasteEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforeupdateEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onblurEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_oncellchangeEventHandler();

	/// <summary>
	/// onclick returns bool here as in Events2, so a parameterless handler can still return a value
	/// to the event source.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onclickEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_oncontextmenuEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_oncontrolselectEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_oncopyEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_oncutEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondataavailableEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondatasetchangedEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondatasetcompleteEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondblclickEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondeactivateEventHandler();

	/// <summary>
	/// The drag delegates repeat the Events2 pattern exactly: bool for drag, dragenter, dragover,
	/// dragstart and drop, and void for dragend and dragleave.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondragEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondragendEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondragenterEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondragleaveEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondragoverEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondragstartEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondropEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onerrorupdateEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onfilterchangeEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onfocusEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onfocusinEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onfocusoutEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onhelpEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onkeydownEventHandler();

	/// <summary>
	/// onkeypress is again the only keyboard event with a bool result in this family.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onkeypressEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onkeyupEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onlayoutcompleteEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onlosecaptureEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmousedownEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmouseenterEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmouseleaveEventHandler();

	/// <summary>
	/// onmousemove returns void, matching its Events2 counterpart. It is the last delegate declared
	/// in the namespace.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmousemoveEventHandler();
}
