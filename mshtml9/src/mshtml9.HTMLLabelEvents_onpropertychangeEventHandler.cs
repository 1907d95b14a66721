/*
 * Declares a parameterless, void-returning delegate type that ComVisible(false) hides from COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onpropertychangeEventHandler();
}
