/*
 * Declares the delegate types that give the handler signatures for the HTML text container's
 * events, in two families. Each HTMLTextContainerEvents2_ delegate receives the event's
 * IHTMLEventObj as a COM interface pointer. Each HTMLTextContainerEvents_ delegate takes no
 * arguments, so its handlers get no event object through their parameters. Each delegate returns
 * either void or bool depending on the event, and wherever both families declare the same event,
 * they give it the same return type; every delegate is marked ComVisible(false) so these managed
 * types are not exposed to COM.
 */
namespace mshtml9{
using System.Runtime.InteropServices;
/// <summary>
/// Every delegate in this family uses the same parameter shape. [In] marshals the argument one way,
/// into the handler, and MarshalAs(UnmanagedType.Interface) passes it as a COM interface pointer
/// typed by the declared IHTMLEventObj. Because these delegates are public, changing this parameter
/// list or a return type breaks any code that subscribes with them.
/// </summary>
[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onactivateEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onafterupdateEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// The first bool-returning delegate in the family. A handler's bool result flows back to whatever
/// invokes the delegate. A void lambda or method cannot be bound to it, so subscribers must return
/// a value on every path.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onbeforeactivateEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onbeforecopyEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onbeforecutEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onbeforedeactivateEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onbeforepasteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onbeforeupdateEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onblurEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_oncellchangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onchangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// The click handler returns bool while the nearby blur, change and cellchange handlers return
/// void. The return type has to be checked per event rather than assumed from its neighbours.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onclickEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_oncontextmenuEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_oncontrolselectEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_oncopyEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_oncutEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_ondataavailableEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_ondatasetchangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_ondatasetcompleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_ondblclickEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// The deactivate handler returns void, unlike onbeforedeactivate above, which returns bool. In
/// this family only the "before" event of that pair hands a result back to its caller.
/// </summary>
[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_ondeactivateEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// The drag events alternate. drag, dragenter, dragover, dragstart and drop return bool, while
/// dragend and dragleave return void. A single shared handler method cannot be bound to all of them
/// without adapting its return type.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_ondragEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_ondragendEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_ondragenterEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_ondragleaveEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_ondragoverEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_ondragstartEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_ondropEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onerrorupdateEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onfilterchangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onfocusEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onfocusinEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onfocusoutEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// The help handler returns bool, while the focus, focusin and focusout handlers just above it
/// return void.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onhelpEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// keydown and keyup return void, but keypress between them returns bool. Only keypress hands a
/// result back among the three keyboard delegates.
/// </summary>
[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onkeydownEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onkeypressEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onkeyupEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onlayoutcompleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onlosecaptureEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// From mousedown through mouseup, every mouse delegate in this family returns void. The mousewheel
/// delegate that follows is the only one with a bool result.
/// </summary>
[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmousedownEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmouseenterEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmouseleaveEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmousemoveEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmouseoutEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmouseoverEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmouseupEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// mousewheel returns bool, unlike every other mouse delegate declared here, so a handler written
/// for mousemove cannot be reused for it unchanged.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onmousewheelEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmoveEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onmoveendEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// The move events follow a start/continue/end pattern. movestart returns bool, while move and
/// moveend return void.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onmovestartEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onpageEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onpasteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onpropertychangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onreadystatechangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onresizeEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onresizeendEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// The resize events mirror the move ones: resizestart returns bool, and resize and resizeend
/// return void.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onresizestartEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onrowenterEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// rowexit returns bool while rowenter, rowsdelete and rowsinserted return void. The row events do
/// not share one signature even though all take the same event object.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onrowexitEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onrowsdeleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onrowsinsertedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onscrollEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLTextContainerEvents2_onselectEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// selectstart returns bool and select returns void. This is the last delegate of the family that
/// receives an IHTMLEventObj; the declarations after it take no arguments.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents2_onselectstartEventHandler([In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

/// <summary>
/// The parameterless family starts here. These delegates keep the ComVisible(false) attribute and
/// the per-event return types, but they have no parameter and so no [In] or MarshalAs attributes. A
/// handler needing event details cannot get them through its arguments.
/// </summary>
[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onactivateEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onafterupdateEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onbeforeactivateEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onbeforecopyEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onbeforecutEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onbeforedeactivateEventHandler();

/// <summary>
/// beforeeditfocus is declared only in this parameterless family, not in the
/// HTMLTextContainerEvents2_ family. Unlike the other "before" delegates around it, which return
/// bool, it returns void.
/// </summary>
[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onbeforeeditfocusEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onbeforepasteEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onbeforeupdateEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onblurEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_oncellchangeEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onchangeEventHandler();

/// <summary>
/// Same bool return as the HTMLTextContainerEvents2_ click delegate. The two click signatures
/// differ only in whether the event object is passed.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onclickEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_oncontextmenuEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_oncontrolselectEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_oncopyEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_oncutEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_ondataavailableEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_ondatasetchangedEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_ondatasetcompleteEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_ondblclickEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_ondeactivateEventHandler();

/// <summary>
/// The drag events keep the same bool/void split as in the other family: drag, dragenter, dragover,
/// dragstart and drop return bool; dragend and dragleave return void.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_ondragEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_ondragendEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_ondragenterEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_ondragleaveEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_ondragoverEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_ondragstartEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_ondropEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onerrorupdateEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onfilterchangeEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onfocusEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onfocusinEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onfocusoutEventHandler();

[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onhelpEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onkeydownEventHandler();

/// <summary>
/// As in the other family, keypress is the only bool-returning keyboard delegate; keydown and keyup
/// return void.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLTextContainerEvents_onkeypressEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onkeyupEventHandler();

[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onlayoutcompleteEventHandler();

/// <summary>
/// The last declaration in the namespace. Like the other HTMLTextContainerEvents_ delegates here,
/// it takes no arguments and, like its HTMLTextContainerEvents2_ counterpart, returns void.
/// </summary>
[ComVisible(false)]
public delegate void HTMLTextContainerEvents_onlosecaptureEventHandler();
}
