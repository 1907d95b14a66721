/*
 * Declares a parameterless, void-returning delegate type; ComVisible(false) hides it from COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onreadystatechangeEventHandler();
}
