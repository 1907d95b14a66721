/*
 * Declares parameterless delegate types for text-container events: mouse, move, page, paste,
 * property and ready-state change, resize, row, scroll and select. Each is marked
 * ComVisible(false), so it is left out of COM type export and serves only managed code. Most
 * return void. Those for mouse wheel, move start, paste, resize start, row exit and select start
 * return bool, so a handler passes a value back to the code that invokes it.
 */
namespace mshtml9 {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Handlers receive no arguments, so the invocation itself carries no event details.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmousedownEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseenterEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseleaveEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmousemoveEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseoutEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseoverEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseupEventHandler();
    
    /// <summary>
    /// Unlike the other mouse delegates, this one returns bool, so a handler must produce a result.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onmousewheelEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmoveEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmoveendEventHandler();
    
    /// <summary>
    /// Only the start of a move returns bool; move and move end return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onmovestartEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onpageEventHandler();
    
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onpasteEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onpropertychangeEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onreadystatechangeEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onresizeEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onresizeendEventHandler();
    
    /// <summary>
    /// As with moving, only resize start returns a value; resize and resize end do not.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onresizestartEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onrowenterEventHandler();
    
    /// <summary>
    /// Row exit returns bool, while row enter returns void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onrowexitEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onrowsdeleteEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onrowsinsertedEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onscrollEventHandler();
    
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onselectEventHandler();
    
    /// <summary>
    /// Select start returns bool, while select and scroll return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onselectstartEventHandler();
}
