using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    /// <summary>
    /// The IE browser control's own COM interfaces, with the members this library calls. Both are
    /// dispatch interfaces, so each member is reached by its DISPID.
    /// </summary>
    public static class UnsafeNativeMethods
    {
        [ComImport, Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
        public interface IWebBrowser2
        {
            [DispId(105)] void Refresh2([In] ref object level);
            [DispId(201)] object Parent { get; }
            [DispId(203)] object Document { get; }
            [DispId(211)] string LocationURL { get; }
            [DispId(552)] bool RegisterAsBrowser { get; set; }
        }

        /// <summary>
        /// Browser events sunk by ExtendedWebBrowser.
        /// </summary>
        [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
        public interface DWebBrowserEvents2
        {
            [DispId(104)] void DownloadComplete();
            [DispId(252)] void NavigateComplete2([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object URL);
            [DispId(259)] void DocumentComplete([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object URL);
            [DispId(271)] void NavigateError([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object URL, [In] ref object Frame, [In] ref object StatusCode, [In, Out] ref bool Cancel);
            [DispId(273)] void NewWindow3([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, [In, Out] ref bool Cancel, uint dwFlags, [MarshalAs(UnmanagedType.BStr)] string bstrUrlContext, [MarshalAs(UnmanagedType.BStr)] string bstrUrl);
        }
    }
}
