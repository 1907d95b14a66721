/*
 * Declares delegate types that .NET code uses to type handlers for element events, from data-set
 * completion through selection start. None takes a parameter. Each either returns nothing or
 * returns a bool that the handler gives back to the code that invokes it. Every delegate is marked
 * ComVisible(false), so type-library export and COM registration leave these types out and they
 * stay usable only from managed code. The file declares types only and holds no state and needs no
 * call order.
 */
namespace mshtml9 {
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

    //-------------------------------------------------------------
    // Event delegates
    //-------------------------------------------------------------

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_ondatasetcompleteEventHandler();
    /// <summary>
    /// The double-click handler must return bool, unlike the data-set handler above it. Changing a
    /// return type here changes the signature that every subscribed method must match, so existing
    /// handlers would stop compiling.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_ondblclickEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_ondeactivateEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_ondragEventHandler();
    /// <summary>
    /// Drag-end and drag-leave return void, while drag, drag-enter, drag-over and drag-start return
    /// bool. The split goes event by event, not by family, so check each delegate before writing a
    /// handler for it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_ondragendEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_ondragenterEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_ondragleaveEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_ondragoverEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_ondragstartEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_ondropEventHandler();
    /// <summary>
    /// Error-update returns bool, while the filter-change handler after it returns void and so
    /// gives nothing back to its caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onerrorupdateEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onfilterchangeEventHandler();
    /// <summary>
    /// The three focus delegates, plain focus, focus-in and focus-out, all return void, so a
    /// handler cannot report a result through them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onfocusEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onfocusinEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onfocusoutEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onhelpEventHandler();
    /// <summary>
    /// Key-down and key-up return void, while key-press between them returns bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onkeydownEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onkeypressEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onkeyupEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onlayoutcompleteEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onlosecaptureEventHandler();
    /// <summary>
    /// The mouse delegates from here through mouse-up all return void. Mouse-wheel, after them, is
    /// the only mouse delegate in the file that returns bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmousedownEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmouseenterEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmouseleaveEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmousemoveEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmouseoutEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmouseoverEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmouseupEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onmousewheelEventHandler();
    /// <summary>
    /// Move and move-end return void and only move-start returns bool. Resize below follows the
    /// same pattern, where only resize-start returns bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmoveEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onmoveendEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onmovestartEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onpageEventHandler();
    /// <summary>
    /// Paste returns bool, while page, property-change and ready-state-change around it return
    /// void.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onpasteEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onpropertychangeEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onreadystatechangeEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onresizeEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onresizeendEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onresizestartEventHandler();
    /// <summary>
    /// Row-exit is the one row delegate that returns bool. Row-enter, rows-delete and rows-inserted
    /// return void.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onrowenterEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onrowexitEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onrowsdeleteEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onrowsinsertedEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLElementEvents_onscrollEventHandler();
    /// <summary>
    /// Select-start closes the list and returns bool. Because no delegate here has parameters, a
    /// handler learns nothing about the event through its arguments and must get any details some
    /// other way.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLElementEvents_onselectstartEventHandler();
}
