/*
 * Defines a parameterless delegate returning nothing, marked so COM cannot see it.
 */
using System.Runtime.InteropServices;

namespace mshtml9
{
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onscrollEventHandler();
}
