/*
 * Declares a parameterless, void-returning delegate type, marked ComVisible(false) so COM cannot
 * see it.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onrowsdeleteEventHandler();
}
