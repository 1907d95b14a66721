namespace mshtml8
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///HTMLTextContainerEvents_onmousedownEventHandler - 
    ///on-mousedown 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmousedownEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmouseenterEventHandler - 
    ///on-mouseenter 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmouseenterEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmouseleaveEventHandler - 
    ///on-mouseleave 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmouseleaveEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmousemoveEventHandler - 
    ///on-mousemove 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmousemoveEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmouseoutEventHandler - 
    ///on-mouseout 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmouseoutEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmouseoverEventHandler - 
    ///on-mouseover 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmouseoverEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmouseupEventHandler - 
    ///on-mouseup 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmouseupEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmousewheelEventHandler - 
    ///on-mousewheel 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLTextContainerEvents_onmousewheelEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmoveEventHandler - 
    ///on-move 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmoveEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmoveendEventHandler - 
    ///on-moveend 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onmoveendEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onmovestartEventHandler - 
    ///on-movestart 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLTextContainerEvents_onmovestartEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onpageEventHandler - 
    ///on-page 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onpageEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onpasteEventHandler - 
    ///on-paste 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLTextContainerEvents_onpasteEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onpropertychangeEventHandler - 
    ///on-propertychange 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onpropertychangeEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onreadystatechangeEventHandler - 
    ///on-readystatechange 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onreadystatechangeEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onresizeEventHandler - 
    ///on-resize 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onresizeEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onresizeendEventHandler - 
    ///on-resizeend 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onresizeendEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onresizestartEventHandler - 
    ///on-resizestart 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLTextContainerEvents_onresizestartEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onrowenterEventHandler - 
    ///on-rowenter 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onrowenterEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onrowexitEventHandler - 
    ///on-rowexit 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLTextContainerEvents_onrowexitEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onrowsdeleteEventHandler - 
    ///on-rowsdelete 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onrowsdeleteEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onrowsinsertedEventHandler - 
    ///on-rowsinserted 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onrowsinsertedEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onscrollEventHandler - 
    ///on-scroll 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onscrollEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onselectEventHandler - 
    ///on-select 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLTextContainerEvents_onselectEventHandler();
    
    /// <summary>
    ///HTMLTextContainerEvents_onselectstartEventHandler - 
    ///on-selectstart 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLTextContainerEvents_onselectstartEventHandler();
}
