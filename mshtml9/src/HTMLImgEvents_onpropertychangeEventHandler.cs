/*
 * Declares a parameterless delegate type with no return value, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onpropertychangeEventHandler();
}
