/*
 * Declares a parameterless delegate type whose handlers return a bool, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onrowexitEventHandler();
}
