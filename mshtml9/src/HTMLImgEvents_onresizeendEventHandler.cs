/*
 * Declares a parameterless, void-returning delegate type that is not visible to COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onresizeendEventHandler();
}
