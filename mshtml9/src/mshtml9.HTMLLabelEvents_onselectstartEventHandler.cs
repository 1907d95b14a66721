/*
 * Declares a no-argument delegate that yields a bool, kept invisible to COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onselectstartEventHandler();
}
