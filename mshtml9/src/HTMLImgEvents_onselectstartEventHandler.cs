/*
 * Declares a parameterless delegate type returning a bool; ComVisible(false) hides it from COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onselectstartEventHandler();
}
