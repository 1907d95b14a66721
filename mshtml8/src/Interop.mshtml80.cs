/*
 * Declares the delegate types that managed code uses to handle events raised on HTML form elements
 * through COM interop, in two parallel families. Delegates whose names contain Events2 take one
 * IHTMLEventObj argument, marshaled as a COM interface pointer. Delegates whose names contain only
 * Events take no arguments. Within each family a handler returns either bool or void depending on
 * the event, and every event name found in both families has the same return type in each. No
 * state is shared and no call order is imposed; each type only fixes the signature that a
 * subscribing method must match.
 */
namespace mshtml8 {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComVisibleAttribute(false) hides this delegate type from COM when the assembly is exposed or
    /// its type library is exported, so the type serves only as a managed handler signature; every
    /// delegate in the file carries the same attribute. The In attribute marshals pEvtObj into the
    /// handler only. UnmanagedType.Interface passes it as an IHTMLEventObj interface pointer rather
    /// than as a generic IUnknown or IDispatch. Because the return type is void, the handler passes
    /// nothing back to whoever invokes it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onactivateEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onafterupdateEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// This is the first bool-returning signature, so invoking the delegate yields a value back to
    /// the caller. If several methods are combined into one multicast instance, invocation runs
    /// them in order and returns only the last method's result. For example, if handlers A and B
    /// return true and false, invoking A+B returns false and A's answer is lost. The shown code
    /// gives no meaning to true or false; the invoker decides that.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onbeforeactivateEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Copy, cut and paste each have a before-event and a main event, and all six of their
    /// signatures in this family return bool. A handler written with a void return can't be bound
    /// to any of them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onbeforecopyEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onbeforecutEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onbeforedeactivateEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onbeforepasteEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// The before-update event returns bool, while its after-update counterpart above returns void;
    /// the error-update event below also returns bool. Code that switches a handler between these
    /// events must change its return type to match.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onbeforeupdateEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Focus handlers in this family return void: onblur, onfocus, onfocusin and onfocusout. By
    /// contrast, onbeforedeactivate above returns bool and ondeactivate returns void, so the
    /// before/after pattern seen elsewhere applies here too.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onblurEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_oncellchangeEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Click, double-click and context-menu handlers return bool. The plain button and movement
    /// handlers further down (mousedown, mouseup, mousemove and the rest) return void, so these
    /// signatures are not interchangeable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onclickEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_oncontextmenuEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_oncontrolselectEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_oncopyEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_oncutEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// The data-related events here all return void: data-available, dataset-changed and
    /// dataset-complete, along with cellchange above. Their only input is the event object passed
    /// in pEvtObj.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_ondataavailableEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_ondatasetchangedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_ondatasetcompleteEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_ondblclickEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_ondeactivateEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// In the drag group, ondrag, ondragenter, ondragover, ondragstart and ondrop return bool,
    /// while ondragend and ondragleave return void. A single method can't subscribe to every drag
    /// event unless overloads with both return types exist.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_ondragEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_ondragendEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_ondragenterEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_ondragleaveEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_ondragoverEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_ondragstartEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_ondropEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onerrorupdateEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onfilterchangeEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onfocusEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onfocusinEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onfocusoutEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// The help handler returns bool, like the clipboard and click handlers, and receives the same
    /// interface-typed event object as every other delegate in this family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onhelpEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Of the three keyboard signatures, only keypress returns bool; keydown and keyup return void.
    /// Code that handles all three with one method needs separate methods for the two shapes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onkeydownEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onkeypressEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onkeyupEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onlayoutcompleteEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onlosecaptureEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// All pointer movement and button signatures from mousedown through mouseup return void;
    /// mousewheel is the only mouse event in this family that returns bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmousedownEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmouseenterEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmouseleaveEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmousemoveEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmouseoutEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmouseoverEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmouseupEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onmousewheelEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Move and resize follow the same pattern. The start events (onmovestart, onresizestart)
    /// return bool, while the plain events and the end events (onmove, onmoveend, onresize,
    /// onresizeend) return void.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmoveEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onmoveendEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onmovestartEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onpageEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onpasteEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Property-change and ready-state-change handlers return void. Whatever changed is not a
    /// parameter, so any detail a handler needs has to come through the pEvtObj interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onpropertychangeEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onreadystatechangeEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Reset and submit both return bool. Under the multicast rule, when several subscribers are
    /// combined only the last one's result reaches the invoker.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onresetEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onresizeEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onresizeendEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onresizestartEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Among the row events, only onrowexit returns bool; onrowenter, onrowsdelete and
    /// onrowsinserted return void.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onrowenterEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onrowexitEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onrowsdeleteEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onrowsinsertedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// Scroll returns void and selectstart returns bool; the select-start delegate is the last
    /// member of the Events2 family in this file.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents2_onscrollEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onselectstartEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents2_onsubmitEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    
    /// <summary>
    /// The parameterless family starts here. Its handlers receive no event object, so they can't
    /// read event details from their arguments. Method group conversion needs matching parameter
    /// lists, so a method written for an Events2 signature can't be bound to the same-named
    /// delegate here, and the reverse also fails.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onactivateEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onafterupdateEventHandler();
    
    /// <summary>
    /// This is the first bool-returning parameterless signature. The multicast rule still applies:
    /// only the last combined handler's result is returned, even though no argument distinguishes
    /// one invocation from another.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onbeforeactivateEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onbeforecopyEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onbeforecutEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onbeforedeactivateEventHandler();
    
    /// <summary>
    /// onbeforeeditfocus appears only in this parameterless family in this file. It returns void,
    /// unlike the other before-events around it, which all return bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onbeforeeditfocusEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onbeforepasteEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onbeforeupdateEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onblurEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_oncellchangeEventHandler();
    
    /// <summary>
    /// Click returns bool here, as it does in the Events2 family. A handler migrated between the
    /// two families keeps its return type and only gains or loses the pEvtObj parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onclickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_oncontextmenuEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_oncontrolselectEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_oncopyEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_oncutEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_ondataavailableEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_ondatasetchangedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_ondatasetcompleteEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_ondblclickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_ondeactivateEventHandler();
    
    /// <summary>
    /// The drag delegates in this family repeat the Events2 split: ondragend and ondragleave return
    /// void, and the other drag events return bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_ondragEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_ondragendEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_ondragenterEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_ondragleaveEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_ondragoverEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_ondragstartEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_ondropEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onerrorupdateEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onfilterchangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onfocusEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onfocusinEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onfocusoutEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onhelpEventHandler();
    
    /// <summary>
    /// The keyboard split also matches the other family: keypress returns bool, and keydown and
    /// keyup return void, with no key information passed in.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onkeydownEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLFormElementEvents_onkeypressEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onkeyupEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onlayoutcompleteEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onlosecaptureEventHandler();
    
    /// <summary>
    /// The mouse signatures from mousedown to mousemove are all void and take nothing, so a single
    /// parameterless void method can be bound to each of them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onmousedownEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onmouseenterEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onmouseleaveEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLFormElementEvents_onmousemoveEventHandler();
}
