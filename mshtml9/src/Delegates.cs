/*
 * Declares the delegate types that managed code uses to handle image element events from MSHTML,
 * in two parallel sets. The HTMLImgEvents2 set passes each handler the IHTMLEventObj for the
 * event, marshaled as an input COM interface pointer. The HTMLImgEvents set declares the same kind
 * of handlers with no parameters. In both sets each delegate returns either Boolean or void, and
 * every event name that appears in both sets has the same return type in each. Every delegate is
 * marked ComVisible(false), which keeps these types out of what is exposed to COM, so only managed
 * subscribers use them.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace mshtml9
{
    // HTMLImgEvents2
    // onabort
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onabortEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onactivate
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onafterupdate
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onafterupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onbeforeactivate
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onbeforeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onbeforecopy
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onbeforecopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onbeforecut
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onbeforecutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onbeforedeactivate
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onbeforedeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onbeforepaste
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onbeforepasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onbeforeupdate
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onbeforeupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onblur
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onblurEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // oncellchange
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_oncellchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onclick
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // oncontextmenu
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_oncontextmenuEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // oncontrolselect
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_oncontrolselectEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // oncopy
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_oncopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // oncut
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_oncutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondataavailable
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondataavailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondatasetchanged
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondatasetchangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondatasetcomplete
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondatasetcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondblclick
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_ondblclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondeactivate
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondrag
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_ondragEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondragend
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondragendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondragenter
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_ondragenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondragleave
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_ondragleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondragover
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_ondragoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondragstart
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_ondragstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // ondrop
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_ondropEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onerror
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onerrorEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onerrorupdate
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onerrorupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onfilterchange
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onfilterchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onfocus
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onfocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onfocusin
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onfocusinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onfocusout
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onfocusoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onhelp
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onhelpEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onkeydown
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onkeydownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onkeypress
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onkeypressEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onkeyup
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onkeyupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onlayoutcomplete
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onlayoutcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onload
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onloadEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onlosecapture
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onlosecaptureEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmousedown
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmousedownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmouseenter
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmouseleave
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmousemove
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmousemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmouseout
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmouseover
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmouseup
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmouseupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmousewheel
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onmousewheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmove
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmoveend
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onmoveendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onmovestart
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onmovestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onpage
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onpageEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onpaste
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onpasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onpropertychange
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onpropertychangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onreadystatechange
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onreadystatechangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onresize
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onresizeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onresizeend
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onresizeendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onresizestart
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onresizestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onrowenter
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onrowenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onrowexit
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onrowexitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onrowsdelete
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onrowsdeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onrowsinserted
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onrowsinsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onscroll
    [ComVisible(false)]
    public delegate void HTMLImgEvents2_onscrollEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    // onselectstart
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents2_onselectstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // HTMLImgEvents
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onabortEventHandler();
    /// <summary>
    /// Parameterless activate handler that returns void, like its HTMLImgEvents2 counterpart, so a
    /// subscriber has no value to report back.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onactivateEventHandler();
    /// <summary>
    /// Void after-update handler; the before-update handler further down returns Boolean, so only
    /// the earlier step of the pair yields a result.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onafterupdateEventHandler();
    /// <summary>
    /// First Boolean delegate in this set. When several subscribers are combined into one multicast
    /// delegate, invoking it returns only the last subscriber's value and drops the earlier
    /// results.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onbeforeactivateEventHandler();
    /// <summary>
    /// Boolean before-copy handler, with the same return type as the HTMLImgEvents2 version but
    /// without the event-object argument.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onbeforecopyEventHandler();
    /// <summary>
    /// Before-cut returns Boolean, as does the cut handler declared further down.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onbeforecutEventHandler();
    /// <summary>
    /// Boolean before-deactivate handler, whereas the deactivate handler below returns void, so the
    /// two are not interchangeable delegate types.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onbeforedeactivateEventHandler();
    /// <summary>
    /// Before-edit-focus appears only in this parameterless set and returns void. All the other
    /// before-events here return Boolean.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onbeforeeditfocusEventHandler();
    /// <summary>
    /// Boolean before-paste handler, the same shape as its HTMLImgEvents2 counterpart minus the
    /// event-object parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onbeforepasteEventHandler();
    /// <summary>
    /// Boolean before-update handler; error-update below also returns Boolean, while after-update
    /// returns void.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onbeforeupdateEventHandler();
    /// <summary>
    /// Void blur handler, matching focus, focusin and focusout below, which are also parameterless
    /// and return nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onblurEventHandler();
    /// <summary>
    /// Void cell-change handler with no arguments, placed among the data-related events that return
    /// void in both sets.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_oncellchangeEventHandler();
    /// <summary>
    /// Click returns Boolean while mousedown further down returns void, so a click handler needs a
    /// return statement that the mouse-button handler does not.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onclickEventHandler();
    /// <summary>
    /// Boolean context-menu handler. With no parameters, it receives no position or source details
    /// through its signature.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_oncontextmenuEventHandler();
    /// <summary>
    /// Boolean control-select handler: no parameters and one bool result, like the other Boolean
    /// delegates here.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_oncontrolselectEventHandler();
    /// <summary>
    /// Copy returns Boolean, like before-copy above, so a lambda assigned to either one must return
    /// a bool.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_oncopyEventHandler();
    /// <summary>
    /// Boolean cut handler, the same return type as before-cut. The two sets' forms of this
    /// delegate differ only in the event-object argument.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_oncutEventHandler();
    /// <summary>
    /// Data-available handler returning void, as do dataset-changed and dataset-complete right
    /// after it.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondataavailableEventHandler();
    /// <summary>
    /// Void dataset-changed handler with no parameters, so every call looks the same to the
    /// subscriber.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondatasetchangedEventHandler();
    /// <summary>
    /// Void dataset-complete handler, the last of three data notifications, none of which returns a
    /// value.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondatasetcompleteEventHandler();
    /// <summary>
    /// Double-click returns Boolean, matching click rather than the void mousedown handler.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_ondblclickEventHandler();
    /// <summary>
    /// Void deactivate handler, in contrast to the Boolean before-deactivate delegate declared
    /// earlier in this set.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondeactivateEventHandler();
    /// <summary>
    /// Drag returns Boolean, as do drag-enter, drag-over, drag-start and drop. Drag-end and
    /// drag-leave return void.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_ondragEventHandler();
    /// <summary>
    /// Void drag-end handler, one of the two drag delegates in this set that have no return value.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondragendEventHandler();
    /// <summary>
    /// Boolean drag-enter handler; the drag-leave handler below returns void, so the two need
    /// different handler signatures.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_ondragenterEventHandler();
    /// <summary>
    /// Void drag-leave handler, parameterless like every delegate in this set.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_ondragleaveEventHandler();
    /// <summary>
    /// Boolean drag-over handler, the same return type as drag-enter and as the drag-over delegate
    /// in HTMLImgEvents2.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_ondragoverEventHandler();
    /// <summary>
    /// Boolean drag-start handler; a method group bound to it must be a bool-returning method with
    /// no parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_ondragstartEventHandler();
    /// <summary>
    /// Boolean drop handler; compare the void drag-end above.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_ondropEventHandler();
    /// <summary>
    /// Void error handler, while error-update below returns Boolean.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onerrorEventHandler();
    /// <summary>
    /// Boolean error-update handler, the only error-named delegate here that returns a value.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onerrorupdateEventHandler();
    /// <summary>
    /// Void filter-change handler taking no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onfilterchangeEventHandler();
    /// <summary>
    /// Void focus handler; focusin and focusout follow with the same parameterless void shape.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onfocusEventHandler();
    /// <summary>
    /// Void focusin handler, with the same shape as focus and focusout.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onfocusinEventHandler();
    /// <summary>
    /// Void focusout handler, the last of the focus trio.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onfocusoutEventHandler();
    /// <summary>
    /// Help returns Boolean; it is the only delegate between filter-change and keydown that does.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onhelpEventHandler();
    /// <summary>
    /// Keydown returns void but keypress below returns Boolean, so the key handlers cannot share
    /// one delegate type.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onkeydownEventHandler();
    /// <summary>
    /// Boolean keypress handler; as with any multicast delegate, combined subscribers report only
    /// the final handler's value.
    /// </summary>
    [ComVisible(false)]
    public delegate Boolean HTMLImgEvents_onkeypressEventHandler();
    /// <summary>
    /// Void keyup handler, matching keydown rather than keypress.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onkeyupEventHandler();
    /// <summary>
    /// Void layout-complete handler with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onlayoutcompleteEventHandler();
    /// <summary>
    /// Void load handler. No event object is passed, so a subscriber learns only that the event
    /// fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onloadEventHandler();
    /// <summary>
    /// Void lose-capture handler, parameterless.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onlosecaptureEventHandler();
    /// <summary>
    /// Void mousedown handler; unlike click, it returns nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmousedownEventHandler();
    /// <summary>
    /// Void mouse-enter handler, paired with mouse-leave below; neither returns a value.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmouseenterEventHandler();
    /// <summary>
    /// Void mouse-leave handler, the counterpart of mouse-enter.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmouseleaveEventHandler();
    /// <summary>
    /// Void mousemove handler, with no parameters and no result.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmousemoveEventHandler();
    /// <summary>
    /// Void mouseout handler, the last delegate declared in the parameterless set; its
    /// HTMLImgEvents2 counterpart also returns void.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmouseoutEventHandler();
}

#pragma warning restore 1591
