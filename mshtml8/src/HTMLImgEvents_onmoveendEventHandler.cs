namespace mshtml8
{
    /// <summary>
    /// This delegate is to bind one or more .net methods with the COM onmoveend event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmoveendEventHandler();
}
