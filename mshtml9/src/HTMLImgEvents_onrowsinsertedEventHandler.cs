/*
 * Declares a parameterless delegate type returning nothing, not exposed to COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onrowsinsertedEventHandler();
}
