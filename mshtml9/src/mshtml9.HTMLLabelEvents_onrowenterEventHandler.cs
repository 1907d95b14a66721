/*
 * Defines a void, parameterless delegate type that ComVisible(false) keeps out of COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onrowenterEventHandler();
}
