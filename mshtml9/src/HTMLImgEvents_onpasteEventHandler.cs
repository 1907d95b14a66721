/*
 * Declares a parameterless delegate type whose handlers return a bool; not COM-visible.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onpasteEventHandler();
}
