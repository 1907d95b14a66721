/*
 * Extends the WinForms WebBrowser by connecting its own sink to the IE control's
 * DWebBrowserEvents2 connection point and raising those callbacks as .NET events. AttachInterfaces
 * stores the native IWebBrowser2, and the sink compares against it to tell events for the top
 * browser from frame events. DetachInterfaces clears that reference. CreateSink connects the extra
 * sink after the base sink, and DetachSink disconnects it before the base sink goes. NavigateError
 * and NewWindow3 copy IE's Cancel into the event args and write the handler's value back.
 * NewWindow3 can also route the new window into another ExtendedWebBrowser.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    /// <summary>
    /// Each command is a single bit, so several combine with OR; None is the empty set.
    /// </summary>
    [Flags]
    public enum BrowserCommands
    {
        /// <summary>
        /// Example: Back | Forward is 0x0C, and (value &amp; Stop) == None is true for it.
        /// </summary>
        None = 0x00000000,
        Home = 0x00000001,
        Search = 0x00000002,
        Back = 0x00000004,
        Forward = 0x00000008,
        Stop = 0x00000010,
        Reload = 0x00000020,
        Print = 0x00000040,
        PrintPreview = 0x00000080
    }

    /// <summary>
    /// Single-bit navigation context flags; None means no flag applies.
    /// </summary>
    [Flags]
    public enum UrlContext
    {
        None = 0x00000000,
        /// <summary>
        /// NewWindow3 casts dwFlags straight to this enum, so changing a value here changes which
        /// incoming bit it names.
        /// </summary>
        Unloading = 0x00000001,
        UserInited = 0x00000002,
        UserFirstInited = 0x00000004,
        OverrideKey = 0x00000008,
        ShowHelp = 0x00000010,
        HtmlDialog = 0x00000020,
        FromProxy = 0x00000040,
    }

    /// <summary>
    /// The WinForms WebBrowser plus the IE events it does not pass on: navigation and document
    /// completion of every frame, navigation errors, new windows with their URL and the end of
    /// each download. AxIWebBrowser2 is the IE control behind it, set once it is created.
    /// </summary>
    public class ExtendedWebBrowser : System.Windows.Forms.WebBrowser
    {
        /// <summary>
        /// Null outside the Attach/Detach window; IsMain compares event sources with it by
        /// reference.
        /// </summary>
        private UnsafeNativeMethods.IWebBrowser2 _axIWebBrowser2;
        /// <summary>
        /// Non-null only while the extra sink is connected; DetachSink needs it to disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie _cookie;

        public event EventHandler<ExtendedWebBrowserNavigateCompletedEventArgs> ExtendedWebBrowserNavigateCompleted;
        public event EventHandler<ExtendedWebBrowserDocumentCompletedEventArgs> ExtendedWebBrowserDocumentCompleted;
        public event EventHandler<ExtendedWebBrowserNavigateErrorEventArgs> ExtendedWebBrowserNavigateError;
        public event EventHandler<ExtendedWebBrowserStartNewWindowEventArgs> ExtendedWebBrowserStartNewWindow;
        public event EventHandler ExtendedWebBrowserDownloadComplete;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UnsafeNativeMethods.IWebBrowser2 AxIWebBrowser2
        {
            get { return _axIWebBrowser2; }
        }

        protected override void AttachInterfaces(object nativeActiveXObject)
        {
            // Kept so AxIWebBrowser2 and IsMain can reach the native browser.
            _axIWebBrowser2 = (UnsafeNativeMethods.IWebBrowser2)nativeActiveXObject;
            base.AttachInterfaces(nativeActiveXObject);
        }

        protected override void DetachInterfaces()
        {
            _axIWebBrowser2 = null;
            base.DetachInterfaces();
        }

        protected override void CreateSink()
        {
            base.CreateSink();
            // A second connection point alongside the base sink, so the base WebBrowser events
            // keep working.
            _cookie = new AxHost.ConnectionPointCookie(ActiveXInstance, new EventSink(this), typeof(UnsafeNativeMethods.DWebBrowserEvents2));
        }

        protected override void DetachSink()
        {
            // Nulling the cookie after Disconnect makes a repeated DetachSink skip straight to the
            // base call.
            if (_cookie != null)
            {
                _cookie.Disconnect();
                _cookie = null;
            }
            base.DetachSink();
        }

        /// <summary>
        /// Receives DWebBrowserEvents2 from IE; pDisp is the browser of the frame the event is about.
        /// </summary>
        private class EventSink : StandardOleMarshalObject, UnsafeNativeMethods.DWebBrowserEvents2
        {
            private readonly ExtendedWebBrowser _owner;

            public EventSink(ExtendedWebBrowser owner)
            {
                _owner = owner;
            }

            private bool IsMain(object pDisp)
            {
                // True only when the event comes from the stored top-level browser, so frame
                // events report false.
                return pDisp == _owner._axIWebBrowser2;
            }

            public void DownloadComplete()
            {
                if (_owner.ExtendedWebBrowserDownloadComplete != null)
                    _owner.ExtendedWebBrowserDownloadComplete(_owner, EventArgs.Empty);
            }

            public void NavigateComplete2(object pDisp, ref object URL)
            {
                // Unlike the other events, no main-frame flag or URL is passed, only the
                // originating browser.
                if (_owner.ExtendedWebBrowserNavigateCompleted != null)
                    _owner.ExtendedWebBrowserNavigateCompleted(_owner, new ExtendedWebBrowserNavigateCompletedEventArgs((UnsafeNativeMethods.IWebBrowser2)pDisp));
            }

            public void DocumentComplete(object pDisp, ref object URL)
            {
                // URL as string yields null when IE passes a non-string value.
                if (_owner.ExtendedWebBrowserDocumentCompleted != null)
                    _owner.ExtendedWebBrowserDocumentCompleted(_owner, new ExtendedWebBrowserDocumentCompletedEventArgs(
                        CommonIEUtils.GetDocument((UnsafeNativeMethods.IWebBrowser2)pDisp), IsMain(pDisp), URL as string));
            }

            public void NavigateError(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel)
            {
                var e = new ExtendedWebBrowserNavigateErrorEventArgs(CommonIEUtils.GetDocument((UnsafeNativeMethods.IWebBrowser2)pDisp),
                    IsMain(pDisp), new Uri((string)URL), Frame as string, Convert.ToString(StatusCode));
                // Seeding Cancel with IE's value means a handler that ignores it leaves the
                // navigation decision unchanged.
                e.Cancel = Cancel;
                if (_owner.ExtendedWebBrowserNavigateError != null)
                    _owner.ExtendedWebBrowserNavigateError(_owner, e);
                // Writing back through the ref parameter is what lets a handler cancel in IE.
                Cancel = e.Cancel;
            }

            public void NewWindow3(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
            {
                var e = new ExtendedWebBrowserStartNewWindowEventArgs(CommonIEUtils.GetDocument(_owner._axIWebBrowser2),
                    true, new Uri(bstrUrl), null, (UrlContext)dwFlags);
                e.Cancel = Cancel;
                if (_owner.ExtendedWebBrowserStartNewWindow != null)
                    _owner.ExtendedWebBrowserStartNewWindow(_owner, e);
                // A handler that supplies an IE browser gets the new window in it.
                var target = e.BrowserToUse == null ? null : e.BrowserToUse.NativeBrowser as ExtendedWebBrowser;
                // With no ExtendedWebBrowser target, ppDisp keeps IE's value and IE chooses the
                // window itself.
                if (target != null)
                    ppDisp = target.ActiveXInstance;
                // The handler's Cancel goes back to IE, so setting it blocks the new window.
                Cancel = e.Cancel;
            }
        }
    }
}
