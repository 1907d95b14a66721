/*
 * Declares a void delegate taking no parameters, hidden from COM via ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onrowsinsertedEventHandler();
}
