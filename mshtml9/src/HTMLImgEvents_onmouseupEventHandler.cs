/*
 * Declares a parameterless delegate type returning nothing; ComVisible(false) keeps it from COM.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLImgEvents_onmouseupEventHandler();
}
