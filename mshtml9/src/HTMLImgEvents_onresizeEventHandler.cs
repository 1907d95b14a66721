/*
 * Declares a parameterless delegate type returning nothing, excluded from COM by
 * ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onresizeEventHandler();
}
