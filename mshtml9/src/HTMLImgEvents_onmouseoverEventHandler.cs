/*
 * Declares a parameterless, void-returning delegate type, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmouseoverEventHandler();
}
