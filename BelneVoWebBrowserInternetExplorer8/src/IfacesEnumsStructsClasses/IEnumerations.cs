/*
 * Declares the handler delegate types for focus-change and authentication events.
 */
namespace BelneVo.WebBrowser.InternetExplorer8.IfacesEnumsStructsClasses
{
    public delegate void AllowFocusChangeEventHandler(object sender, AllowFocusChangeEventArgs e);
    public delegate void AuthenticateEventHandler(object sender, AuthenticateEventArgs e);
}
