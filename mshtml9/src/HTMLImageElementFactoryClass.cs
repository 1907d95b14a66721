/*
 * Declares a COM-imported class whose single extern create method runs in the COM object
 * identified by the Guid and is not implemented in managed code.
 */
#pragma warning disable 1591

namespace mshtml9
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using mshtml9;
    
    
    [ComImport]
    [DefaultMember("create")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3050F38F-98B5-11CF-BB82-00AA00BDCE0B")]
    public class HTMLImageElementFactoryClass : IHTMLImageElementFactory, HTMLImageElementFactory
    {
        /// <summary>
        /// DispId 0 makes create the default dispatch member; width and height are optional and
        /// marshaled as VARIANTs, and the image element comes back as a COM interface.
        /// </summary>
        [DispId(0)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IHTMLImgElement create([In] [Optional] [MarshalAsAttribute(UnmanagedType.Struct)] object width, [In] [Optional] [MarshalAsAttribute(UnmanagedType.Struct)] object height);
    }
}
