/*
 * Declares the contract that a browser wrapper fulfils, whatever engine it uses. It covers
 * navigation commands, navigation and progress events, element mouse and key events, and the DOM
 * mutation events inherited from IDomMutationEventProvider. It also has factory methods that turn
 * native engine objects, passed as plain object, into IBrowserDocument, node, element, text,
 * comment and collection wrappers. Callers reach the raw engine only through NativeBrowser.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Policy;
using System.Windows.Forms;
using BelneVo.WebBrowser.Controls;

namespace BelneVo.WebBrowser.Base
{
    public interface IAbstractWebBrowser : IDomMutationEventProvider
    {
        event EventHandler<BrowserWebBrowserNavigatingEventArgs> Navigating;
        event EventHandler<BrowserWebBrowserNavigatedEventArgs> Navigated;
        event EventHandler<BrowserWebBrowserNavigateErrorEventArgs> NavigateError;
        event EventHandler<BrowserWebBrowserDocumentCompletedEventArgs> DocumentCompleted;
        event EventHandler<BrowserProgressChangedEventArgs> ProgressChanged;

        event EventHandler<BrowserMouseEventArgs> ElementMouseUp;
        event EventHandler<BrowserMouseEventArgs> ElementMouseDown;
        event EventHandler<BrowserMouseEventArgs> ElementMouseOver;
        event EventHandler<BrowserMouseEventArgs> ElementMouseClick;
        event EventHandler<BrowserMouseEventArgs> ElementContextMenu;
        event EventHandler<BrowserWebBrowserNewWindowEventArgs> NewWindow;
        event EventHandler<BrowserWebBrowserAuthenticateEventArgs> AuthenticationRequest;
        event EventHandler<BrowserShowMessageEventArgs> DisplayMessage;
        /// <summary>
        /// These two use the Windows Forms key delegates rather than EventHandler&lt;T&gt;, so
        /// handlers get KeyEventArgs and PreviewKeyDownEventArgs directly.
        /// </summary>
        event KeyEventHandler KeyDown;
        event PreviewKeyDownEventHandler PreviewKeyDown;

        [Browsable(false)]
        [DefaultValue("")]
        string DocumentTitle { get; }

        /// <summary>
        /// Url is read-only and returns a Uri, while Navigate and PostData take the target as a
        /// string.
        /// </summary>
        Uri Url { get; }
        [Browsable(false)]
        IBrowserDocument Document { get; }

        string ProductName { get;  }
        /// <summary>
        /// Tells if the browser is supported by the system, based on the required and the current version
        /// </summary>
        bool IsBrowserVersionSupported { get;}

        /// <summary>
        /// Returns the user agent string, containing infos about the version
        /// </summary>
        string CurrentBrowserVersion { get; }

        /// <summary>
        /// Returns the highest version of Internet Explorer browser that may be invoked in Embedded mode.
        /// </summary>
        string RequiredBrowserVersion { get; }

        void Navigate(string url);
        bool GoBack();
        bool GoForward();
        void Stop();
        bool Reload();
        /// <summary>
        /// Only this overload takes a BrowserLoadFlag to choose how the reload is done.
        /// </summary>
        bool Reload(BrowserLoadFlag flag);

        /// <summary>
        /// Configures system settings that affect Internet Explorer.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        bool SystemConfigure(object parameters);
        bool AllowTextSelection { get; set; }
        bool IsBusy { get; }
        BrowserReadyState ReadyState { get; }
        /// <summary>
        /// Sends a raw byte body to the given url, where Navigate sends no body.
        /// </summary>
        void PostData(string url, byte[] data);
        /// <summary>
        /// Goes with InvokeRequired in the same way as the Windows Forms Control pattern: when
        /// InvokeRequired is true, calls go through Invoke, with any arguments passed as args.
        /// </summary>
        object Invoke(Delegate method);
        object Invoke(Delegate method, params object[] args);        
        bool InvokeRequired { get; }
        bool ScriptErrorsSuppressed { get; set; }
        bool IsWebBrowserContextMenuEnabled { get; set; }
        BrowserBaseControl Control { get; }
        object NativeBrowser { get; }

        void SetBrowserConfig(BrowserConfig browserConfig);
        /// <summary>
        /// Document is the single main document, while this list can hold several IBrowserDocument
        /// instances, each marked by its IsMain flag.
        /// </summary>
        List<IBrowserDocument> Documents { get; }
        bool ShowMessages { get; set; }
        bool AllowDragDrop { get; set; }
        object ExecuteScript(string script);

        /// <summary>
        /// Each factory takes the native engine object as object and returns the matching wrapper.
        /// Each node wrapper is tied to the IBrowserDocument passed in. CreateDocument also takes
        /// the owning browser and the isMain flag, which back IBrowserDocument.Browser and IsMain.
        /// </summary>
        IBrowserDocument CreateDocument(object document, IAbstractWebBrowser browser, bool isMain);
        IBrowserNode CreateNode(object node, IBrowserDocument document);
        IBrowserComment CreateComment(object element, IBrowserDocument document);
        IBrowserElement CreateElement(object element, IBrowserDocument document);
        IBrowserText CreateText(object element, IBrowserDocument document);
        IBrowserElementCollection CreateElementCollection(object elementCollection, IBrowserDocument document);

        bool OpeningNewWindow { get; set; }

        int Index { get; }
    }
}
