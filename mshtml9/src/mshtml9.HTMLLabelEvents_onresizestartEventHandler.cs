/*
 * Declares a no-argument delegate whose invocation yields a bool, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onresizestartEventHandler();
}
