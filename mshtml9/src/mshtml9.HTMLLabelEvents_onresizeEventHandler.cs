/*
 * Declares a void delegate taking no arguments, kept out of COM exposure.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onresizeEventHandler();
}
