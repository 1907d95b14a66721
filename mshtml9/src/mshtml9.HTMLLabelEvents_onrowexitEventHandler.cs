/*
 * Declares a parameterless delegate returning bool, excluded from COM by its attribute.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onrowexitEventHandler();
}
