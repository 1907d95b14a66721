using System;
using System.Runtime.InteropServices;
using IDataObject = System.Runtime.InteropServices.ComTypes.IDataObject;
using IDropTarget = System.Windows.Forms.IDropTarget;
using IMoniker = System.Runtime.InteropServices.ComTypes.IMoniker;
using tagRECT = mshtml.tagRECT;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    // OLE and MSHTML host interfaces through which the IE control talks to the CommonIEWebBrowser
    // hosting it. Methods return HRESULTs; the order of the methods is their order in the COM vtable.

    [ComImport, Guid("00000112-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleObject
    {
        [PreserveSig] int SetClientSite(IOleClientSite pClientSite);
    }

    [ComImport, Guid("B196B288-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleControl
    {
        [PreserveSig] int GetControlInfo(IntPtr pCI);
        [PreserveSig] int OnMnemonic(IntPtr pMsg);
        [PreserveSig] int OnAmbientPropertyChange(int dispID);
    }

    [ComImport, Guid("00000118-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleClientSite
    {
        [PreserveSig] int SaveObject();
        [PreserveSig] int GetMoniker(uint dwAssign, uint dwWhichMoniker, out IMoniker ppmk);
        [PreserveSig] int GetContainer(out IOleContainer ppContainer);
        [PreserveSig] int ShowObject();
        [PreserveSig] int OnShowWindow(bool fShow);
        [PreserveSig] int RequestNewObjectLayout();
    }

    [ComImport, Guid("0000011B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleContainer { }

    [ComImport, Guid("00000116-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceFrame { }

    [ComImport, Guid("00000115-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceUIWindow { }

    [ComImport, Guid("00000117-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceActiveObject { }

    [ComImport, Guid("B722BCCB-4E68-101B-A2BC-00AA00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleCommandTarget { }

    [ComImport, Guid("00000119-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceSite
    {
        [PreserveSig] int GetWindow(ref IntPtr phwnd);
        [PreserveSig] int ContextSensitiveHelp(bool fEnterMode);
        [PreserveSig] int CanInPlaceActivate();
        [PreserveSig] int OnInPlaceActivate();
        [PreserveSig] int OnUIActivate();
        [PreserveSig] int GetWindowContext(out IOleInPlaceFrame ppFrame, out IOleInPlaceUIWindow ppDoc, ref tagRECT lprcPosRect, ref tagRECT lprcClipRect, ref tagOIFI lpFrameInfo);
        [PreserveSig] int Scroll(ref tagSIZE scrollExtent);
        [PreserveSig] int OnUIDeactivate(bool fUndoable);
        [PreserveSig] int OnInPlaceDeactivate();
        [PreserveSig] int DiscardUndoState();
        [PreserveSig] int DeactivateAndUndo();
        [PreserveSig] int OnPosRectChange(ref tagRECT lprcPosRect);
    }

    [ComImport, Guid("BD3F23C0-D43E-11CF-893B-00AA00BDCE1A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocHostUIHandler
    {
        [PreserveSig] int ShowContextMenu(uint dwID, ref tagPOINT ppt, [MarshalAs(UnmanagedType.IUnknown)] object pcmdtReserved, [MarshalAs(UnmanagedType.IDispatch)] object pdispReserved);
        [PreserveSig] int GetHostInfo(ref DOCHOSTUIINFO pInfo);
        [PreserveSig] int ShowUI(int dwID, IOleInPlaceActiveObject pActiveObject, IOleCommandTarget pCommandTarget, IOleInPlaceFrame pFrame, IOleInPlaceUIWindow pDoc);
        [PreserveSig] int HideUI();
        [PreserveSig] int UpdateUI();
        [PreserveSig] int EnableModeless(bool fEnable);
        [PreserveSig] int OnDocWindowActivate(bool fActivate);
        [PreserveSig] int OnFrameWindowActivate(bool fActivate);
        [PreserveSig] int ResizeBorder(ref tagRECT prcBorder, IOleInPlaceUIWindow pUIWindow, bool fRameWindow);
        [PreserveSig] int TranslateAccelerator(ref tagMSG lpMsg, ref Guid pguidCmdGroup, uint nCmdID);
        [PreserveSig] int GetOptionKeyPath([MarshalAs(UnmanagedType.LPWStr)] out string pchKey, uint dw);
        [PreserveSig] int GetDropTarget(IDropTarget pDropTarget, out IDropTarget ppDropTarget);
        [PreserveSig] int GetExternal([MarshalAs(UnmanagedType.IDispatch)] out object ppDispatch);
        [PreserveSig] int TranslateUrl(uint dwTranslate, [MarshalAs(UnmanagedType.LPWStr)] string pchURLIn, [MarshalAs(UnmanagedType.LPWStr)] out string ppchURLOut);
        [PreserveSig] int FilterDataObject(IDataObject pDO, out IDataObject ppDORet);
    }

    [ComImport, Guid("C4D244B0-D43E-11CF-893B-00AA00BDCE1A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocHostShowUI
    {
        [PreserveSig] int ShowMessage(IntPtr hwnd, [MarshalAs(UnmanagedType.LPWStr)] string lpstrText, [MarshalAs(UnmanagedType.LPWStr)] string lpstrCaption, uint dwType, [MarshalAs(UnmanagedType.LPWStr)] string lpstrHelpFile, uint dwHelpContext, ref int lpResult);
        [PreserveSig] int ShowHelp(IntPtr hwnd, [MarshalAs(UnmanagedType.LPWStr)] string pszHelpFile, uint uCommand, uint dwData, tagPOINT ptMouse, [MarshalAs(UnmanagedType.IDispatch)] object pDispatchObjectHit);
    }

    [ComImport, Guid("79EAC9D0-BAF9-11CE-8C82-00AA004BA90B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAuthenticate
    {
        [PreserveSig] int Authenticate(ref IntPtr phwnd, ref IntPtr pszUsername, ref IntPtr pszPassword);
    }

    [ComImport, Guid("00000100-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumUnknown
    {
        [PreserveSig] int RemoteNext(int celt, [MarshalAs(UnmanagedType.IUnknown)] out object rgelt, out uint pceltFetched);
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DOCHOSTUIINFO
    {
        public uint cbSize;
        public uint dwFlags;
        public uint dwDoubleClick;
        public IntPtr pchHostCss;
        public IntPtr pchHostNS;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagPOINT { public int x; public int y; }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSIZE { public int cx; public int cy; }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagMSG { public IntPtr hwnd; public uint message; public IntPtr wParam; public IntPtr lParam; public uint time; public tagPOINT pt; }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagOIFI { public uint cb; public int fMDIApp; public IntPtr hwndFrame; public IntPtr haccel; public uint cAccelEntries; }

    /// <summary>
    /// DOCHOSTUIINFO.dwFlags bits; a host sets them through CommonIEWebBrowser.SetDocHostUiFlag.
    /// </summary>
    [Flags]
    public enum DOCHOSTUIFLAG : uint { }

    /// <summary>
    /// The download control bits the host reports as the DLCONTROL ambient property.
    /// </summary>
    [Flags]
    public enum DOCDOWNLOADCTLFLAG
    {
        DLIMAGES = 0x10,
        VIDEOS = 0x20,
        BGSOUNDS = 0x40,
        NO_SCRIPTS = 0x80,
        NO_JAVA = 0x100,
        NO_RUNACTIVEXCTLS = 0x200,
        NO_DLACTIVEXCTLS = 0x400,
        DOWNLOADONLY = 0x800,
        NO_FRAMEDOWNLOAD = 0x1000,
        NO_BEHAVIORS = 0x8000,
        NOFRAMES = 0x80000,
        NO_CLIENTPULL = 0x20000000,
        SILENT = 0x40000000
    }

    /// <summary>
    /// Level argument of IWebBrowser2.Refresh2.
    /// </summary>
    public enum RefreshType
    {
        IfExpired = 1
    }
}
