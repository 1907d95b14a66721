/*
 * Declares a COM-imported class whose single create method the runtime forwards to the underlying
 * COM object, returning the new image element as an interface pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
namespace mshtml8
{
  [ComImport, Guid("3050F38F-98B5-11CF-BB82-00AA00BDCE0B"), ClassInterface(ClassInterfaceType.None), DefaultMember("create")]
  public class HTMLImageElementFactoryClass : IHTMLImageElementFactory, HTMLImageElementFactory
  {
    /// <summary>
    /// Dispatch ID 0 matches the class's default member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IHTMLImgElement create([In, MarshalAs(UnmanagedType.Struct), Optional] object width, [In, MarshalAs(UnmanagedType.Struct), Optional] object height);
  }
}
