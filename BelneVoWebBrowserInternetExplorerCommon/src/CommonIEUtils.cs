/*
 * Static helpers around the Internet Explorer COM objects. They find the document shown in a frame
 * element by going through the objects embedded in the frame's containing document. They walk from
 * an IWebBrowser2 to its top-level or parent browser through QueryService lookups keyed by the two
 * service ID fields. They also write per-process FeatureControl values into the registry. Lookups
 * that fail are logged and answered with null instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using log4net;
using Microsoft.Win32;
using mshtml;
using BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser;
using UnsafeNativeMethods = BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser.UnsafeNativeMethods;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    public static class CommonIEUtils
    {
        #region Fields

        private static readonly ILog Log = LogManager.GetLogger(typeof(CommonIEUtils));

        /// <summary>
        /// This is the service ID for the WebBrowserApp service.
        /// </summary>
        private static Guid SID_SWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");

        /// <summary>
        /// This is the service ID for GetTopLevelBrowser service.
        /// </summary>
        private static Guid SID_STopLevelBrowser = new Guid(0x4C96BE40, 0x915C, 0x11CF, 0x99, 0xD3, 0x00,
                                                            0xAA, 0x00, 0x4A, 0xE8, 0x37);
        #endregion Fields

        #region IOleContainer interface definition

        /// <summary>
        /// IOleContainer interface, required for GetFrameDocument.
        /// </summary>
        [ComImport()]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [Guid("0000011B-0000-0000-C000-000000000046")]
        public interface IOleContainer
        {
            /// <summary>
            /// A ComImport interface is bound by slot position, so these methods keep the COM order
            /// and EnumObjects stays second.
            /// </summary>
            void ParseDisplayName([In, MarshalAs(UnmanagedType.Interface)] object pbc,
                [In, MarshalAs(UnmanagedType.BStr)] string pszDisplayName,
                [Out, MarshalAs(UnmanagedType.LPArray)]
            int[] pchEaten,
                [Out, MarshalAs(UnmanagedType.LPArray)]
            object[] ppmkOut);

            void EnumObjects([In, MarshalAs(UnmanagedType.U4)] int grfFlags,
                [MarshalAs(UnmanagedType.IUnknown)]
            out object ppenum);

            void LockContainer([In, MarshalAs(UnmanagedType.I4)] int fLock);
        }

        #endregion

        #region Document retrieval

        public static mshtml.IHTMLDocument2 GetFrameDocument(mshtml.IHTMLElement frameElement)
        {
            // The containing document, not the frame, is the container whose embedded objects
            // include the frame's browser.
            var oleCont = frameElement.document as IOleContainer;
            if (oleCont != null)
            {
                // This should give us the frame src url
                var frSrc = ((IHTMLFrameBase) frameElement).src;
                // With no src there is nothing to match, so null is returned here without the
                // warning below.
                if (string.IsNullOrEmpty(frSrc))
                {
                    return null;
                }

                object ppenum;
                // Enumerate all the IOleContainer components (iframes included)
                oleCont.EnumObjects(1, out ppenum);
                var oleEnum = ppenum as IEnumUnknown;
                if (oleEnum != null)
                {
                    // Starts at 1 so the loop runs at least once; RemoteNext then sets it to the
                    // count fetched, and 0 ends the loop when the enumerator is exhausted.
                    uint fetched = 1;
                    while (fetched > 0)
                    {
                        object rgelt;
                        oleEnum.RemoteNext(1, out rgelt, out fetched);
                        if (rgelt != null)
                        {
                            var frameBrowser = rgelt as UnsafeNativeMethods.IWebBrowser2;
                            if (frameBrowser != null && frameBrowser.Document is IHTMLDocument2)
                            {
                                var frameDocument = frameBrowser.Document as IHTMLDocument2;
                                if ((frameDocument.url != null && frameDocument.url.EndsWith(frSrc)) ||
                                    (frameDocument.referrer != null && frameDocument.referrer.EndsWith(frSrc)))
                                {
                                    return frameDocument;
                                }
                            }
                        }
                    }
                }
            }
            // Reached when the document is no container, gives no enumerator, or no embedded
            // document matches.
            Log.Warn("Cannot get frame document");
            return null;
        }

        /// <summary>
        /// Writes a DWORD feature control value for the current process.
        /// </summary>
        private static void SetDwordPerProcess(RegistryKey key, string name, uint value)
        {
            // The FeatureControl value is named after the executable file, such as "Host.exe", so
            // the setting is tied to this program's process name.
            string processName = Process.GetCurrentProcess().ProcessName + ".exe";
            // CreateSubKey opens the feature subkey or creates it; a null result is logged and
            // nothing is written.
            RegistryKey subKey = key.CreateSubKey(name);
            if (subKey != null)
            {
                subKey.SetValue(processName, value, RegistryValueKind.DWord);
                subKey.Close();
            }
            else
            {
                Log.Error("Cannot open subkey: " + key.Name + " " + name);
            }
        }

        /// <summary>
        /// Writes one connection limit under HKCU for the current executable. The same number goes
        /// to both the HTTP 1.0 and the HTTP 1.1 feature subkeys, so a MaxConnectionsPerServer of
        /// 10 stores the DWORD 10 twice.
        /// </summary>
        public static void Configure(InternetExplorerSettings settings)
        {
            const string KEY_NAME = @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl";
            RegistryKey fc = Registry.CurrentUser.CreateSubKey(KEY_NAME);
            if (fc == null)
            {
                Log.Error("Cannot open key: HKCU\\" + KEY_NAME);
            }
            else
            {
                SetDwordPerProcess(fc, "FEATURE_MAXCONNECTIONSPER1_0SERVER", settings.MaxConnectionsPerServer);
                SetDwordPerProcess(fc, "FEATURE_MAXCONNECTIONSPERSERVER", settings.MaxConnectionsPerServer);
                fc.Close();
            }
        }

        /// <summary>
        /// Two-step lookup: the browser's document is asked for the top-level browser's service
        /// provider, and that provider is then asked for its IWebBrowser2. A nonzero HRESULT at
        /// either step, a document that is not a service provider, or any exception yields null.
        /// </summary>
        public static UnsafeNativeMethods.IWebBrowser2 GetTopLevelBrowser(UnsafeNativeMethods.IWebBrowser2 wb)
        {
            try
            {
                IHTMLDocument2 doc = GetDocument(wb);
                var isp = doc as IServiceProvider;
                if (isp != null)
                {
                    object res;
                    Guid guidIServiceProvider = typeof(IServiceProvider).GUID;
                    var result = isp.QueryService(ref SID_STopLevelBrowser,
                                                  ref guidIServiceProvider,
                                                  out res);
                    // 0 is S_OK; on any other HRESULT res is not used.
                    if (result == 0)
                    {
                        var isp1 = res as IServiceProvider;
                        var webBrowser2Guid = typeof(UnsafeNativeMethods.IWebBrowser2).GUID;
                        object res1;
                        if (isp1 != null)
                        {
                            result = isp1.QueryService(ref SID_SWebBrowserApp,
                                                  ref webBrowser2Guid,
                                                  out res1);
                            if (result == 0)
                                return res1 as UnsafeNativeMethods.IWebBrowser2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return null;
        }

        /// <summary>
        /// Asks the browser's Parent for the web browser app service and returns it only when it is
        /// a different object from wb. If the lookup hands back wb itself, null is returned, the
        /// same as on failure.
        /// </summary>
        public static UnsafeNativeMethods.IWebBrowser2 GetParentBrowser(UnsafeNativeMethods.IWebBrowser2 wb)
        {
            try
            {
                object par = wb.Parent;
                var isp = par as IServiceProvider;
                if (isp != null)
                {
                    object res1;
                    Guid guidIServiceProvider = typeof(IServiceProvider).GUID;
                    var result = isp.QueryService(ref SID_SWebBrowserApp,
                                                  ref guidIServiceProvider,
                                                  out res1);
                    if (result == 0 && res1 != wb)
                    {
                        return res1 as UnsafeNativeMethods.IWebBrowser2;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return null;
        }

        /// <summary>
        /// Null when the browser holds no document or one that is not an IHTMLDocument2.
        /// </summary>
        public static IHTMLDocument2 GetDocument(UnsafeNativeMethods.IWebBrowser2 wb)
        {
            return wb.Document as IHTMLDocument2;
        }

        #endregion
    }
}
