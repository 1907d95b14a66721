/*
 * Declares the delegate types that managed code uses as handler signatures for image-element
 * events from the MSHTML COM library, in two families. The HTMLImgEvents2 delegates each receive
 * the event as an IHTMLEventObj interface, while the HTMLImgEvents delegates take no arguments at
 * all. Within both families a handler returns either void or bool, and the return type is what
 * separates events that expect an answer back from those that only notify. Every delegate here is
 * marked ComVisible(false), so these are managed-side types rather than part of what the assembly
 * exposes to COM.
 */
namespace mshtml8
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate out of the COM view of the assembly, so only managed
    /// code sees it. [In] marks the event object as flowing from caller to handler only.
    /// MarshalAs(UnmanagedType.Interface) makes it cross as a COM interface pointer, which the
    /// handler sees as a runtime wrapper implementing IHTMLEventObj. The same attributes and
    /// parameter repeat on every HTMLImgEvents2 delegate below, so a change to one should normally
    /// be copied to all of them.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onabortEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onafterupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// This is the first handler in the family to return bool instead of void. The value is handed
    /// back to whoever raised the event. Changing it to void, or the reverse, alters the signature
    /// that callers bind to, so the return type must stay matched to the event it describes.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onbeforeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onbeforecopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onbeforecutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onbeforedeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onbeforepasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onbeforeupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Focus notifications such as blur return void, so a handler here has no way to answer the
    /// event through its return value.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onblurEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_oncellchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Click returns bool, unlike mousedown and mouseup further down, which return void. Keep each
    /// delegate's return type as declared, because the two shapes cannot be swapped.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_oncontextmenuEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_oncontrolselectEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_oncopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_oncutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// The data-binding events in this group all return void and carry only the event object.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondataavailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondatasetchangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondatasetcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_ondblclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// In the drag group, drag, dragenter, dragover, dragstart and drop return bool, while dragend
    /// and dragleave return void. A single drag gesture can therefore reach handlers of both
    /// shapes.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_ondragEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondragendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_ondragenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondragleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_ondragoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_ondragstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_ondropEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Both onerror and onerrorupdate are error events, yet onerror returns void and onerrorupdate
    /// returns bool. Their names are close, so check the return type before reusing one delegate
    /// for the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onerrorEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onerrorupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onfilterchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onfocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onfocusinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onfocusoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onhelpEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Keydown and keyup return void, but keypress between them returns bool. A handler written for
    /// one of the three key events cannot simply be assigned to another.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onkeydownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onkeypressEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onkeyupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onlayoutcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Load passes the same IHTMLEventObj argument as every other delegate in this family, and the
    /// handler returns nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onloadEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onlosecaptureEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmousedownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmousemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Mousewheel is the only mouse event in this family that returns bool. Down, enter, leave,
    /// move, out, over and up are all void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onmousewheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmoveendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Among the move events only movestart returns bool. Move and moveend are void, and the resize
    /// group below follows the same pattern with resizestart.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onmovestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onpageEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onpasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onpropertychangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onreadystatechangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onresizeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onresizeendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onresizestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onrowenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Of the row events, rowexit is the only one that returns bool. Rowenter, rowsdelete and
    /// rowsinserted are void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onrowexitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onrowsdeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onrowsinsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onscrollEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Selectstart is the last delegate in the HTMLImgEvents2 family and follows the same attribute
    /// pattern as the ones above.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents2_onselectstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Here the parameterless family begins. These delegates take no arguments, so a handler gets
    /// no event object from its invocation. Each one keeps the void or bool return type of its
    /// HTMLImgEvents2 counterpart wherever both families name the same event.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onabortEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onactivateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onafterupdateEventHandler();
    /// <summary>
    /// Like its HTMLImgEvents2 counterpart, beforeactivate returns bool here, but it receives no
    /// event object to inspect.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onbeforeactivateEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onbeforecopyEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onbeforecutEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onbeforedeactivateEventHandler();
    /// <summary>
    /// Beforeeditfocus appears only in this parameterless family and returns void, unlike the other
    /// "before" events around it, which return bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onbeforeeditfocusEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onbeforepasteEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onbeforeupdateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onblurEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_oncellchangeEventHandler();
    /// <summary>
    /// Click stays bool in this family too, so only the missing parameter separates it from
    /// HTMLImgEvents2_onclickEventHandler.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onclickEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_oncontextmenuEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_oncontrolselectEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_oncopyEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_oncutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondataavailableEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondatasetchangedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondatasetcompleteEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_ondblclickEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondeactivateEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_ondragEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondragendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_ondragenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondragleaveEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_ondragoverEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_ondragstartEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_ondropEventHandler();
    /// <summary>
    /// Error handlers here are void and take no arguments, matching the void onerror of the other
    /// family apart from the parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onerrorEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onerrorupdateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onfilterchangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onfocusEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onfocusinEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onfocusoutEventHandler();
    /// <summary>
    /// Help returns bool in both families, consistent with its counterpart further up.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onhelpEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onkeydownEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onkeypressEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onkeyupEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onlayoutcompleteEventHandler();
    /// <summary>
    /// Load is void with no arguments, the parameterless form of HTMLImgEvents2_onloadEventHandler.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onloadEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onlosecaptureEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmousedownEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmouseenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmouseleaveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmousemoveEventHandler();
    /// <summary>
    /// Mouseout closes the file and, like the other mouse events in this family, returns void with
    /// no parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmouseoutEventHandler();
}
