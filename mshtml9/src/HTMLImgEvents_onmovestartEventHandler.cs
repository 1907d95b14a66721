/*
 * Declares a parameterless delegate type returning a bool, marked ComVisible(false) against COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onmovestartEventHandler();
}
