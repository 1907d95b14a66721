/*
 * Declares a parameterless delegate type returning a bool, kept hidden from COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate bool HTMLImgEvents_onresizestartEventHandler();
}
