/*
 * Declares a parameterless, void-returning delegate type, kept out of COM visibility.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onpageEventHandler();
}
