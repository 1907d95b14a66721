/*
 * Defines a parameterless delegate with no return value, marked invisible to COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onresizeendEventHandler();
}
