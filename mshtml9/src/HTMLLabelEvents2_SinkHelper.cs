/*
 * Forwards each HTMLLabelEvents2 event callback to its own delegate field, so a managed handler
 * can be attached to a single event without implementing the whole interface. Each method reads
 * its field, and if a delegate is set, invokes it with the event object it received. Methods that
 * return bool pass back the delegate's result, or false when no delegate is set; void methods
 * simply do nothing in that case. The constructor clears every delegate and the cookie, so a new
 * helper does nothing until fields are assigned. ClassInterfaceType.None exposes only the
 * implemented interfaces to COM, and FHidden marks the type hidden in its type library.
 */
namespace mshtml9;

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed partial class HTMLLabelEvents2_SinkHelper : HTMLLabelEvents2
{
    /// <summary>
    /// Void callbacks like this one only notify. With no delegate the call returns at once. The
    /// event object a is a reference that is passed on as received, so anything the handler changes
    /// on it is changed on the caller's object.
    /// </summary>
    public void ondragleave(IHTMLEventObj a)
    {
        // Invoking a null delegate field would throw NullReferenceException back into the caller
        // that raised the event, so this test has to come before the call.
        if (this.m_ondragleaveDelegate != null)
            this.m_ondragleaveDelegate(a);
    }

    /// <summary>
    /// ondrop begins the bool callbacks for drop and the clipboard events, which run through
    /// oncontextmenu. The &amp;&amp; short-circuits, so with no delegate nothing is invoked and the
    /// result is false. With a delegate, its value is returned unchanged: a handler returning true
    /// makes ondrop return true.
    /// </summary>
    public bool ondrop(IHTMLEventObj a)
    {
        return this.m_ondropDelegate != null && this.m_ondropDelegate(a);
    }

    public bool onbeforecut(IHTMLEventObj a)
    {
        return this.m_onbeforecutDelegate != null && this.m_onbeforecutDelegate(a);
    }

    public bool oncut(IHTMLEventObj a)
    {
        return this.m_oncutDelegate != null && this.m_oncutDelegate(a);
    }

    public bool onbeforecopy(IHTMLEventObj a)
    {
        return this.m_onbeforecopyDelegate != null && this.m_onbeforecopyDelegate(a);
    }

    public bool oncopy(IHTMLEventObj a)
    {
        return this.m_oncopyDelegate != null && this.m_oncopyDelegate(a);
    }

    public bool onbeforepaste(IHTMLEventObj a)
    {
        return this.m_onbeforepasteDelegate != null && this.m_onbeforepasteDelegate(a);
    }

    public bool onpaste(IHTMLEventObj a)
    {
        return this.m_onpasteDelegate != null && this.m_onpasteDelegate(a);
    }

    public bool oncontextmenu(IHTMLEventObj a)
    {
        return this.m_oncontextmenuDelegate != null && this.m_oncontextmenuDelegate(a);
    }

    /// <summary>
    /// From onrowsdelete through ondeactivate the callbacks are void again. Handlers for row, cell,
    /// ready-state, layout, page, mouse enter or leave and activation events run for their side
    /// effects only.
    /// </summary>
    public void onrowsdelete(IHTMLEventObj a)
    {
        if (this.m_onrowsdeleteDelegate != null)
            this.m_onrowsdeleteDelegate(a);
    }

    public void onrowsinserted(IHTMLEventObj a)
    {
        if (this.m_onrowsinsertedDelegate != null)
            this.m_onrowsinsertedDelegate(a);
    }

    public void oncellchange(IHTMLEventObj a)
    {
        if (this.m_oncellchangeDelegate != null)
            this.m_oncellchangeDelegate(a);
    }

    public void onreadystatechange(IHTMLEventObj a)
    {
        if (this.m_onreadystatechangeDelegate != null)
            this.m_onreadystatechangeDelegate(a);
    }

    public void onlayoutcomplete(IHTMLEventObj a)
    {
        if (this.m_onlayoutcompleteDelegate != null)
            this.m_onlayoutcompleteDelegate(a);
    }

    public void onpage(IHTMLEventObj a)
    {
        if (this.m_onpageDelegate != null)
            this.m_onpageDelegate(a);
    }

    public void onmouseenter(IHTMLEventObj a)
    {
        if (this.m_onmouseenterDelegate != null)
            this.m_onmouseenterDelegate(a);
    }

    public void onmouseleave(IHTMLEventObj a)
    {
        if (this.m_onmouseleaveDelegate != null)
            this.m_onmouseleaveDelegate(a);
    }

    public void onactivate(IHTMLEventObj a)
    {
        if (this.m_onactivateDelegate != null)
            this.m_onactivateDelegate(a);
    }

    public void ondeactivate(IHTMLEventObj a)
    {
        if (this.m_ondeactivateDelegate != null)
            this.m_ondeactivateDelegate(a);
    }

    /// <summary>
    /// Unlike onactivate and ondeactivate above, the two "before" activation callbacks return bool.
    /// Only these handlers' results reach the caller, and each defaults to false when unset.
    /// </summary>
    public bool onbeforedeactivate(IHTMLEventObj a)
    {
        return this.m_onbeforedeactivateDelegate != null && this.m_onbeforedeactivateDelegate(a);
    }

    public bool onbeforeactivate(IHTMLEventObj a)
    {
        return this.m_onbeforeactivateDelegate != null && this.m_onbeforeactivateDelegate(a);
    }

    public void onfocusin(IHTMLEventObj a)
    {
        if (this.m_onfocusinDelegate != null)
            this.m_onfocusinDelegate(a);
    }

    public void onfocusout(IHTMLEventObj a)
    {
        if (this.m_onfocusoutDelegate != null)
            this.m_onfocusoutDelegate(a);
    }

    public void onmove(IHTMLEventObj a)
    {
        if (this.m_onmoveDelegate != null)
            this.m_onmoveDelegate(a);
    }

    /// <summary>
    /// Control selection and the start of a move or resize return the handler's bool. onmove,
    /// onmoveend and onresizeend, the matching progress and end events, are void.
    /// </summary>
    public bool oncontrolselect(IHTMLEventObj a)
    {
        return this.m_oncontrolselectDelegate != null && this.m_oncontrolselectDelegate(a);
    }

    public bool onmovestart(IHTMLEventObj a)
    {
        return this.m_onmovestartDelegate != null && this.m_onmovestartDelegate(a);
    }

    public void onmoveend(IHTMLEventObj a)
    {
        if (this.m_onmoveendDelegate != null)
            this.m_onmoveendDelegate(a);
    }

    public bool onresizestart(IHTMLEventObj a)
    {
        return this.m_onresizestartDelegate != null && this.m_onresizestartDelegate(a);
    }

    public void onresizeend(IHTMLEventObj a)
    {
        if (this.m_onresizeendDelegate != null)
            this.m_onresizeendDelegate(a);
    }

    /// <summary>
    /// Mouse wheel, help, click, double-click and keypress return the handler's result. The key
    /// down and up events and the mouse button and motion events that follow are void.
    /// </summary>
    public bool onmousewheel(IHTMLEventObj a)
    {
        return this.m_onmousewheelDelegate != null && this.m_onmousewheelDelegate(a);
    }

    public bool onhelp(IHTMLEventObj a)
    {
        return this.m_onhelpDelegate != null && this.m_onhelpDelegate(a);
    }

    public bool onclick(IHTMLEventObj a)
    {
        return this.m_onclickDelegate != null && this.m_onclickDelegate(a);
    }

    public bool ondblclick(IHTMLEventObj a)
    {
        return this.m_ondblclickDelegate != null && this.m_ondblclickDelegate(a);
    }

    public bool onkeypress(IHTMLEventObj a)
    {
        return this.m_onkeypressDelegate != null && this.m_onkeypressDelegate(a);
    }

    public void onkeydown(IHTMLEventObj a)
    {
        if (this.m_onkeydownDelegate != null)
            this.m_onkeydownDelegate(a);
    }

    public void onkeyup(IHTMLEventObj a)
    {
        if (this.m_onkeyupDelegate != null)
            this.m_onkeyupDelegate(a);
    }

    public void onmouseout(IHTMLEventObj a)
    {
        if (this.m_onmouseoutDelegate != null)
            this.m_onmouseoutDelegate(a);
    }

    public void onmouseover(IHTMLEventObj a)
    {
        if (this.m_onmouseoverDelegate != null)
            this.m_onmouseoverDelegate(a);
    }

    public void onmousemove(IHTMLEventObj a)
    {
        if (this.m_onmousemoveDelegate != null)
            this.m_onmousemoveDelegate(a);
    }

    public void onmousedown(IHTMLEventObj a)
    {
        if (this.m_onmousedownDelegate != null)
            this.m_onmousedownDelegate(a);
    }

    public void onmouseup(IHTMLEventObj a)
    {
        if (this.m_onmouseupDelegate != null)
            this.m_onmouseupDelegate(a);
    }

    /// <summary>
    /// onselectstart returns the handler's bool, while onfilterchange, just below it, is void.
    /// </summary>
    public bool onselectstart(IHTMLEventObj a)
    {
        return this.m_onselectstartDelegate != null && this.m_onselectstartDelegate(a);
    }

    public void onfilterchange(IHTMLEventObj a)
    {
        if (this.m_onfilterchangeDelegate != null)
            this.m_onfilterchangeDelegate(a);
    }

    /// <summary>
    /// ondragstart and onbeforeupdate return a value, but onafterupdate, which follows
    /// onbeforeupdate, does not. A handler on the "after" event therefore has no way to hand a
    /// result back.
    /// </summary>
    public bool ondragstart(IHTMLEventObj a)
    {
        return this.m_ondragstartDelegate != null && this.m_ondragstartDelegate(a);
    }

    public bool onbeforeupdate(IHTMLEventObj a)
    {
        return this.m_onbeforeupdateDelegate != null && this.m_onbeforeupdateDelegate(a);
    }

    public void onafterupdate(IHTMLEventObj a)
    {
        if (this.m_onafterupdateDelegate != null)
            this.m_onafterupdateDelegate(a);
    }

    /// <summary>
    /// onerrorupdate and onrowexit return bool with the same false default, while the paired
    /// onrowenter is void.
    /// </summary>
    public bool onerrorupdate(IHTMLEventObj a)
    {
        return this.m_onerrorupdateDelegate != null && this.m_onerrorupdateDelegate(a);
    }

    public bool onrowexit(IHTMLEventObj a)
    {
        return this.m_onrowexitDelegate != null && this.m_onrowexitDelegate(a);
    }

    /// <summary>
    /// onrowenter through onresize form the last run of void callbacks. Each reads only its own
    /// field, so setting m_onscrollDelegate, for example, changes what onscroll does and nothing
    /// else.
    /// </summary>
    public void onrowenter(IHTMLEventObj a)
    {
        if (this.m_onrowenterDelegate != null)
            this.m_onrowenterDelegate(a);
    }

    public void ondatasetchanged(IHTMLEventObj a)
    {
        if (this.m_ondatasetchangedDelegate != null)
            this.m_ondatasetchangedDelegate(a);
    }

    public void ondataavailable(IHTMLEventObj a)
    {
        if (this.m_ondataavailableDelegate != null)
            this.m_ondataavailableDelegate(a);
    }

    public void ondatasetcomplete(IHTMLEventObj a)
    {
        if (this.m_ondatasetcompleteDelegate != null)
            this.m_ondatasetcompleteDelegate(a);
    }

    public void onlosecapture(IHTMLEventObj a)
    {
        if (this.m_onlosecaptureDelegate != null)
            this.m_onlosecaptureDelegate(a);
    }

    public void onpropertychange(IHTMLEventObj a)
    {
        if (this.m_onpropertychangeDelegate != null)
            this.m_onpropertychangeDelegate(a);
    }

    public void onscroll(IHTMLEventObj a)
    {
        if (this.m_onscrollDelegate != null)
            this.m_onscrollDelegate(a);
    }

    public void onfocus(IHTMLEventObj a)
    {
        if (this.m_onfocusDelegate != null)
            this.m_onfocusDelegate(a);
    }

    public void onblur(IHTMLEventObj a)
    {
        if (this.m_onblurDelegate != null)
            this.m_onblurDelegate(a);
    }

    public void onresize(IHTMLEventObj a)
    {
        if (this.m_onresizeDelegate != null)
            this.m_onresizeDelegate(a);
    }

    /// <summary>
    /// ondrag, ondragenter and ondragover return the handler's result. ondragend, like ondragleave
    /// at the top, is void.
    /// </summary>
    public bool ondrag(IHTMLEventObj a)
    {
        return this.m_ondragDelegate != null && this.m_ondragDelegate(a);
    }

    public void ondragend(IHTMLEventObj a)
    {
        if (this.m_ondragendDelegate != null)
            this.m_ondragendDelegate(a);
    }

    public bool ondragenter(IHTMLEventObj a)
    {
        return this.m_ondragenterDelegate != null && this.m_ondragenterDelegate(a);
    }

    public bool ondragover(IHTMLEventObj a)
    {
        return this.m_ondragoverDelegate != null && this.m_ondragoverDelegate(a);
    }

    /// <summary>
    /// The constructor is internal, so only code in the same assembly can create the helper.
    /// Whatever the fields held when construction began, after this body runs the cookie is zero
    /// and no delegate is set.
    /// </summary>
    internal HTMLLabelEvents2_SinkHelper()
    {
        // The cookie starts at zero. None of the event methods reads it, so its value has no
        // effect on how events are forwarded.
        this.m_dwCookie = 0;
        // With every delegate null, a fresh helper answers each bool callback with false and
        // ignores each void one until a field is assigned.
        this.m_ondragleaveDelegate = null;
        this.m_ondropDelegate = null;
        this.m_onbeforecutDelegate = null;
        this.m_oncutDelegate = null;
        this.m_onbeforecopyDelegate = null;
        this.m_oncopyDelegate = null;
        this.m_onbeforepasteDelegate = null;
        this.m_onpasteDelegate = null;
        this.m_oncontextmenuDelegate = null;
        this.m_onrowsdeleteDelegate = null;
        this.m_onrowsinsertedDelegate = null;
        this.m_oncellchangeDelegate = null;
        this.m_onreadystatechangeDelegate = null;
        this.m_onlayoutcompleteDelegate = null;
        this.m_onpageDelegate = null;
        this.m_onmouseenterDelegate = null;
        this.m_onmouseleaveDelegate = null;
        this.m_onactivateDelegate = null;
        this.m_ondeactivateDelegate = null;
        this.m_onbeforedeactivateDelegate = null;
        this.m_onbeforeactivateDelegate = null;
        this.m_onfocusinDelegate = null;
        this.m_onfocusoutDelegate = null;
        this.m_onmoveDelegate = null;
        this.m_oncontrolselectDelegate = null;
        this.m_onmovestartDelegate = null;
        this.m_onmoveendDelegate = null;
        this.m_onresizestartDelegate = null;
        this.m_onresizeendDelegate = null;
        this.m_onmousewheelDelegate = null;
        this.m_onhelpDelegate = null;
        this.m_onclickDelegate = null;
        this.m_ondblclickDelegate = null;
        this.m_onkeypressDelegate = null;
        this.m_onkeydownDelegate = null;
        this.m_onkeyupDelegate = null;
        this.m_onmouseoutDelegate = null;
        this.m_onmouseoverDelegate = null;
        this.m_onmousemoveDelegate = null;
        this.m_onmousedownDelegate = null;
        this.m_onmouseupDelegate = null;
        this.m_onselectstartDelegate = null;
        this.m_onfilterchangeDelegate = null;
        this.m_ondragstartDelegate = null;
        this.m_onbeforeupdateDelegate = null;
        this.m_onafterupdateDelegate = null;
        this.m_onerrorupdateDelegate = null;
        this.m_onrowexitDelegate = null;
        this.m_onrowenterDelegate = null;
        this.m_ondatasetchangedDelegate = null;
        this.m_ondataavailableDelegate = null;
        this.m_ondatasetcompleteDelegate = null;
        this.m_onlosecaptureDelegate = null;
        this.m_onpropertychangeDelegate = null;
        this.m_onscrollDelegate = null;
        this.m_onfocusDelegate = null;
        this.m_onblurDelegate = null;
        this.m_onresizeDelegate = null;
        this.m_ondragDelegate = null;
        this.m_ondragendDelegate = null;
        this.m_ondragenterDelegate = null;
        // Each assignment writes a separate field and nothing is read in between, so the order of
        // these lines has no effect on the resulting state.
        this.m_ondragoverDelegate = null;
    }
}
