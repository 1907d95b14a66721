/*
 * Defines a no-argument delegate returning nothing, excluded from COM visibility by its attribute.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onreadystatechangeEventHandler();
}
