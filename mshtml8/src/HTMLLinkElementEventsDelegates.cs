/*
 * Declares the managed delegate types for handling HTML link element events that arrive through
 * COM interop, in two families. The Events2_ delegates take the event object as a COM interface
 * pointer. The Events_ delegates take no arguments at all. In each family, every event's delegate
 * returns either void or bool, and a handler has to match that exact shape to be assigned to it.
 * Every delegate is marked ComVisible(false), which keeps these types out of what COM sees, so
 * only managed code refers to them.
 */
using System.Runtime.InteropServices;

namespace mshtml8
{
  /// <summary>
  /// [In] makes the event object flow into the handler only. MarshalAs(UnmanagedType.Interface)
  /// passes it as a COM interface pointer typed as IHTMLEventObj, not as a variant or a raw
  /// pointer. Every Events2_ delegate below uses this same parameter declaration, so a handler
  /// written for one of them fits any other with the same return type.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// The return type is void, so a handler for this event hands nothing back to the caller that
  /// raised it.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onafterupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// This is the first delegate in the file that returns bool. The handler's result travels back to
  /// the caller that raised the event, so each handler has to return a value on every path. Several
  /// other "before" events follow with the same shape.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onbeforeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onbeforecopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onbeforecutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onbeforedeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onbeforepasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onbeforeupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Blur uses a void delegate, while the beforedeactivate delegate above returns bool. Don't
  /// assume the focus-related events share one shape; check each delegate before writing a handler.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onblurEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_oncellchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Click returns bool, unlike the mouse up and mouse down delegates further below, which return
  /// void. A method written for one of those can't be assigned here without changing its return
  /// type.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_oncontextmenuEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_oncontrolselectEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_oncopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_oncutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_ondataavailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_ondatasetchangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_ondatasetcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Double click follows the same bool shape as single click.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_ondblclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_ondeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Within the drag group, drag, dragenter, dragover, dragstart and drop return bool, while
  /// dragend and dragleave return void. Each handler must be matched to its own delegate.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_ondragEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_ondragendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_ondragenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_ondragleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_ondragoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_ondragstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_ondropEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Error returns void, but errorupdate just below returns bool. The names are close, yet the
  /// signatures differ.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onerrorEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onerrorupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onfilterchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onfocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onfocusinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onfocusoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onhelpEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Keydown and keyup return void, while keypress, between them, returns bool. A single method
  /// therefore can't serve all three key events unless it is wrapped for keypress.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onkeydownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onkeypressEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onkeyupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onlayoutcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onloadEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onlosecaptureEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// This run of mouse delegates, from mousedown through mouseup, all return void. Mousewheel
  /// further down is the exception.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmousedownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmouseenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmouseleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmousemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmouseoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmouseoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmouseupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Mousewheel is the only mouse event in this family whose handler returns bool.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onmousewheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Move and moveend return void, and movestart returns bool. The same split appears for resize,
  /// resizeend and resizestart.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onmoveendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onmovestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Page is a void event that sits between the bool-returning movestart and paste delegates, so
  /// the shape changes twice in this stretch.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onpageEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onpasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Propertychange and readystatechange both return void.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onpropertychangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onreadystatechangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onresizeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onresizeendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Resizestart returns a bool result, like movestart, while resize and resizeend return void.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onresizestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onrowenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Rowexit returns bool, while rowenter, rowsdelete and rowsinserted return void.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onrowexitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onrowsdeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onrowsinsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents2_onscrollEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// Selectstart is the last delegate of the Events2_ family and returns bool. The parameterless
  /// family begins right after it.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents2_onselectstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

  /// <summary>
  /// These Events_ delegates take no parameters, so a handler bound to them gets no event object. A
  /// method written for an Events2_ delegate can't be assigned here, because the parameter lists
  /// don't match even when the return types do.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onactivateEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onafterupdateEventHandler();

  /// <summary>
  /// Apart from the missing parameter, the bool delegates in this family keep the same return type
  /// as their same-named Events2_ counterparts, for example beforeactivate, beforecopy and
  /// beforecut.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onbeforeactivateEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onbeforecopyEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onbeforecutEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onbeforedeactivateEventHandler();

  /// <summary>
  /// Beforeeditfocus is declared only in this parameterless family; no Events2_ delegate in this
  /// file carries that name. It returns void, even though most neighbouring "before" delegates
  /// return bool.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onbeforeeditfocusEventHandler();

  /// <summary>
  /// Beforepaste and beforeupdate return bool here, just as they do in the Events2_ family.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onbeforepasteEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onbeforeupdateEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onblurEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_oncellchangeEventHandler();

  /// <summary>
  /// Click returns bool with no arguments, and contextmenu, controlselect, copy and cut below share
  /// that shape.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onclickEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_oncontextmenuEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_oncontrolselectEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_oncopyEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_oncutEventHandler();

  /// <summary>
  /// Dataavailable, datasetchanged and datasetcomplete are void here, as they are in the
  /// event-object family.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_ondataavailableEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_ondatasetchangedEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_ondatasetcompleteEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_ondblclickEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_ondeactivateEventHandler();

  /// <summary>
  /// The drag delegates repeat the same bool and void split as in the Events2_ family, now with
  /// empty parameter lists.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_ondragEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_ondragendEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_ondragenterEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_ondragleaveEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_ondragoverEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_ondragstartEventHandler();

  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_ondropEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onerrorEventHandler();

  /// <summary>
  /// Errorupdate returns bool with no arguments. The onerror delegate just above it returns void.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onerrorupdateEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onfilterchangeEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onfocusEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onfocusinEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onfocusoutEventHandler();

  /// <summary>
  /// Help returns bool in both families.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onhelpEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onkeydownEventHandler();

  /// <summary>
  /// Keypress is again the only key event returning bool. Keydown and keyup on either side return
  /// void.
  /// </summary>
  [ComVisible(false)]
  public delegate bool HTMLLinkElementEvents_onkeypressEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onkeyupEventHandler();

  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onlayoutcompleteEventHandler();

  /// <summary>
  /// Load is the last delegate declared in this file and returns void. The parameterless family in
  /// this file runs from activate to load, so every name in it lies in that span.
  /// </summary>
  [ComVisible(false)]
  public delegate void HTMLLinkElementEvents_onloadEventHandler();

}
