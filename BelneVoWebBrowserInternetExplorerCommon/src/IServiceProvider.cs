using System;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    /// <summary>
    /// COM service provider of a document or browser, queried by CommonIEUtils for the browsers
    /// above a frame.
    /// </summary>
    [ComImport, Guid("6D5140C1-7436-11CE-8034-00AA006009FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IServiceProvider
    {
        [PreserveSig]
        int QueryService(ref Guid guidService, ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);
    }
}
