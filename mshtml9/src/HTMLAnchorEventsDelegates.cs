/*
 * Declares the delegate signatures that managed handlers must match to receive anchor element
 * events, in two parallel groups: one whose delegates take no arguments, and one whose delegates
 * each take an IHTMLEventObj passed in as a COM interface pointer. Within both groups the return
 * type splits the events into those whose handlers hand a bool back to the invoker and those whose
 * handlers return nothing. Every delegate carries ComVisible(false), so none of these types is
 * exposed to COM. No state or call order is involved; the types only fix the shape of handler
 * methods.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    /// <summary>
    /// ComVisible(false) keeps this delegate type out of any type library exported or registered
    /// for COM, so only managed code can use it; the attribute is repeated on each delegate below,
    /// and removing it from one would change the COM visibility of that single type only.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onblurEventHandler();

    /// <summary>
    /// A bool return means the invoking code gets a value back from the handler. If several
    /// handlers are combined into one multicast delegate, invoking it runs them in order and
    /// returns only the last one's result: with handlers returning true and then false, the
    /// invocation yields false and the true is lost.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onmousewheelEventHandler();

    /// <summary>
    /// Handlers of the parameterless delegates in this first group learn nothing about the event
    /// beyond the fact that it fired; the second group further down passes an event object instead.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onafterupdateEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondataavailableEventHandler();

    /// <summary>
    /// Key events do not share a shape: keypress returns bool while keyup and keydown return void.
    /// A handler cannot be moved between them freely, since C# converts a method group only to a
    /// delegate whose return type matches, so a void method cannot be attached here.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onkeypressEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondragEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondeactivateEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onkeyupEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseleaveEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondragendEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onlosecaptureEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onactivateEventHandler();

    /// <summary>
    /// Most before-prefixed delegates in this group return bool, while their counterparts, such as
    /// onactivate just above and ondeactivate, return void; check which side of the pair an event
    /// is on before writing its handler.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforeactivateEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforecopyEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforecutEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforedeactivateEventHandler();

    /// <summary>
    /// Unlike the other before-prefixed delegates here, this one returns void, so no value flows
    /// back from its handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onbeforeeditfocusEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforepasteEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforeupdateEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_oncellchangeEventHandler();

    /// <summary>
    /// Click and double-click return bool, while mousedown and mouseup return void, so a handler
    /// can hand a value back for these two but not for the separate button press and release
    /// delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onclickEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_oncontextmenuEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_oncontrolselectEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_oncopyEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_oncutEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondatasetchangedEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondatasetcompleteEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondblclickEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondragenterEventHandler();

    /// <summary>
    /// Among the drag delegates, in this group and in the second one alike, only dragend and
    /// dragleave return void; drag, dragenter, dragover, dragstart and drop all return bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondragleaveEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondragoverEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondragstartEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondropEventHandler();

    /// <summary>
    /// The update events differ in return type: beforeupdate and errorupdate return bool while
    /// afterupdate returns void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onerrorupdateEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onfilterchangeEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onfocusEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onfocusinEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onfocusoutEventHandler();

    /// <summary>
    /// onhelp returns bool, whereas the focus delegates around it return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onhelpEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onkeydownEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onlayoutcompleteEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmousedownEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseenterEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmousemoveEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseoutEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseoverEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseupEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmoveEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmoveendEventHandler();

    /// <summary>
    /// The second group repeats the events with one parameter. [In] marks pEvtObj as flowing from
    /// caller to handler only, and MarshalAs(UnmanagedType.Interface) has it passed as a COM
    /// interface pointer typed as IHTMLEventObj rather than as a generic IUnknown or IDispatch
    /// pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onactivateEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// For every event name that appears in both groups, the return type is the same and only the
    /// parameter differs, so a handler can be moved to this group by adding the pEvtObj parameter
    /// and keeping its return type.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onafterupdateEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforeactivateEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforecopyEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforecutEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforedeactivateEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforepasteEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforeupdateEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onblurEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_oncellchangeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// A handler here can read the event through pEvtObj and also return a bool to the invoker; the
    /// same last-handler-wins rule for multicast return values applies.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onclickEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_oncontextmenuEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_oncontrolselectEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_oncopyEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_oncutEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondataavailableEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondatasetchangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondatasetcompleteEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondblclickEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondeactivateEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondragEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondragendEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondragenterEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondragleaveEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondragoverEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondragstartEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondropEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onerrorupdateEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onfilterchangeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onfocusEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onfocusinEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onfocusoutEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onhelpEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// As in the first group, keydown and keyup return void while keypress returns bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onkeydownEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onkeypressEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onkeyupEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onlayoutcompleteEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onlosecaptureEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmousedownEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseenterEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseleaveEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmousemoveEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseoutEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseoverEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseupEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// mousewheel is the only mouse delegate returning bool; mousedown, mouseenter, mouseleave,
    /// mousemove, mouseout, mouseover and mouseup all return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onmousewheelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmoveEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmoveendEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// The move delegates follow the before/after split: movestart returns bool, while move and
    /// moveend return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onmovestartEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onpageEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// paste returns bool, matching copy and cut and the beforepaste, beforecopy and beforecut
    /// delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onpasteEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// propertychange and readystatechange return void, so handlers of them can only observe
    /// through pEvtObj and cannot hand a value back.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onpropertychangeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onreadystatechangeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onresizeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onresizeendEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// resizestart returns bool, while resize and resizeend return void, the same pattern as the
    /// move delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onresizestartEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onrowenterEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// Among the row delegates only rowexit returns bool; rowenter, rowsdelete and rowsinserted
    /// return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onrowexitEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onrowsdeleteEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onrowsinsertedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onscrollEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// selectstart returns bool; like every public type here, its name ties it to one event, and
    /// renaming it breaks any code that declares or attaches handlers with it.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onselectstartEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
}
