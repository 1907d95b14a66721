/*
 * Wraps a BrowserBaseControl so that callers on any thread can drive it. Navigation, script,
 * document and title calls go through the control's Invoke, which runs them on the thread that
 * owns the control's handle and returns their results. The control's twelve events are re-raised
 * from this object, so subscribers see the wrapper as the sender. The constructor attaches those
 * forwarding handlers and Dispose detaches them. Settings properties and the Control and
 * NativeBrowser accessors go straight to the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher {
    public class DispatcherWebBrowser : IAbstractWebBrowser, IDisposable {
        #region Events
        public event EventHandler<BrowserWebBrowserNavigatingEventArgs> Navigating;
        public event EventHandler<BrowserWebBrowserNavigatedEventArgs> Navigated;
        public event EventHandler<BrowserWebBrowserNavigateErrorEventArgs> NavigateError;
        public event EventHandler<BrowserWebBrowserDocumentCompletedEventArgs> DocumentCompleted;
        public event EventHandler<BrowserShowMessageEventArgs> DisplayMessage;
        public event EventHandler<BrowserMouseEventArgs> ElementMouseUp;
        public event EventHandler<BrowserMouseEventArgs> ElementMouseDown;
        public event EventHandler<BrowserMouseEventArgs> ElementMouseOver;
        public event EventHandler<BrowserMouseEventArgs> ElementMouseClick;
        public event EventHandler<BrowserMouseEventArgs> ElementContextMenu;
        public event EventHandler<BrowserWebBrowserNewWindowEventArgs> NewWindow;
        public event EventHandler<BrowserWebBrowserAuthenticateEventArgs> AuthenticationRequest;
        #endregion

        /// <summary>
        /// The wrapped control. It raises every event forwarded here, runs every Invoke made here,
        /// and is returned as it is by Control and NativeBrowser.
        /// </summary>
        private BrowserBaseControl bbc;

        /// <summary>
        /// Attaches one forwarding handler to each of the control's twelve events, and Dispose
        /// detaches the same twelve. A null control throws a NullReferenceException at the first
        /// subscription.
        /// </summary>
        public DispatcherWebBrowser(BrowserBaseControl bbc) {
            this.bbc = bbc;

            this.bbc.Navigating += InvokeNavigating;
            this.bbc.Navigated += InvokeNavigated;
            this.bbc.DocumentCompleted += InvokeDocumentCompleted;
            this.bbc.NavigateError += InvokeNavigateError;
            this.bbc.DisplayMessage += InvokeDisplayMessage;
            this.bbc.ElementMouseUp += InvokeElementMouseUp;
            this.bbc.ElementMouseDown += InvokeElementMouseDown;
            this.bbc.ElementMouseOver += InvokeElementMouseOver;
            this.bbc.ElementMouseClick += InvokeElementMouseClick;
            this.bbc.ElementContextMenu += InvokeElementContextMenu;
            this.bbc.AuthenticationRequest += InvokeAuthenticationRequest;
            this.bbc.NewWindow += InvokeNewWindow;
        }

        /// <summary>
        /// Re-raises the event with this wrapper as the sender and passes on the same args object,
        /// so any change a subscriber makes to e is seen by the control that raised it. The
        /// navigation, document and message handlers below follow the same pattern.
        /// </summary>
        private void InvokeNewWindow(object sender, BrowserWebBrowserNewWindowEventArgs e) {
            if (NewWindow != null) {
                NewWindow(this, e);
            }
        }

        private void InvokeDisplayMessage(object sender, BrowserShowMessageEventArgs e) {
            if (DisplayMessage != null) {
                DisplayMessage(this, e);
            }
        }

        private void InvokeNavigating(object sender, BrowserWebBrowserNavigatingEventArgs e) {
            if (Navigating == null) return;
            Navigating(this, e);
        }

        private void InvokeNavigated(object sender, BrowserWebBrowserNavigatedEventArgs e) {
            if (Navigated == null) return;
            Navigated(this, e);
        }

        private void InvokeNavigateError(object sender, BrowserWebBrowserNavigateErrorEventArgs e) {
            if (NavigateError == null) return;
            NavigateError(this, e);
        }

        private void InvokeDocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e) {
            if (DocumentCompleted == null) return;
            DocumentCompleted(this, e);
        }

        /// <summary>
        /// Mouse events give subscribers e.Clone() instead of e. Changes a subscriber makes to
        /// those args are not made on the object the control raised. Authentication passes e itself.
        /// </summary>
        private void InvokeElementContextMenu(object sender, BrowserMouseEventArgs e) {
            if (ElementContextMenu == null) return;
            ElementContextMenu(this, (BrowserMouseEventArgs)e.Clone());
        }

        private void InvokeElementMouseUp(object sender, BrowserMouseEventArgs e) {
            if (ElementMouseUp == null) return;
            ElementMouseUp(this, (BrowserMouseEventArgs)e.Clone());
        }

        private void InvokeElementMouseDown(object sender, BrowserMouseEventArgs e) {
            if (ElementMouseDown == null) return;
            ElementMouseDown(this, (BrowserMouseEventArgs)e.Clone());
        }

        private void InvokeElementMouseOver(object sender, BrowserMouseEventArgs e) {
            if (ElementMouseOver == null) return;
            ElementMouseOver(this, (BrowserMouseEventArgs)e.Clone());
        }

        private void InvokeElementMouseClick(object sender, BrowserMouseEventArgs e) {
            if (ElementMouseClick == null) return;
            ElementMouseClick(this, (BrowserMouseEventArgs)e.Clone());
        }

        /// <summary>
        /// Unlike the mouse handlers, this passes e itself, so whatever a subscriber sets on the
        /// args is visible to the control once this returns.
        /// </summary>
        private void InvokeAuthenticationRequest(object sender, BrowserWebBrowserAuthenticateEventArgs e) {
            if (AuthenticationRequest == null) return;
            AuthenticationRequest(this, e);
        }
        #region IAbstractWebBrowser

        #region Document API
        /// <summary>
        /// The document is read through DispatcherDocument.Dispatch, given the control and a lambda
        /// that reads bbc.Document, rather than through a direct Invoke as the other getters do.
        /// </summary>
        public BelneVo.WebBrowser.Base.IBrowserDocument Document {
            get {
                return DispatcherDocument.Dispatch(bbc, () => {
                    return bbc.Document;
                });
            }
        }

        public List<BelneVo.WebBrowser.Base.IBrowserDocument> Documents {
            get {
                // Control.Invoke runs the lambda synchronously on the control's owner thread and
                // returns its result as object. The cast recovers the list type. If the caller is
                // already on that thread, the lambda runs directly.
                return (List<BelneVo.WebBrowser.Base.IBrowserDocument>)bbc.Invoke(new BrowserDispatcher(() => {
                    return bbc.Documents;
                }));
            }
        }

        public object ExecuteScript(string script) {
            return bbc.Invoke(new BrowserDispatcher(() => {
                return bbc.ExecuteScript(script);
            }));
        }

        #endregion

        #region Navigation API
        public bool GoBack() {
            // The (bool) cast unboxes the lambda's result, so a null or non-bool result from
            // Invoke throws InvalidCastException or NullReferenceException here. Reload, IsBusy
            // and ReadyState below rely on the same cast.
            return (bool)bbc.Invoke(new BrowserDispatcher(() => {
                return bbc.GoBack();
            }));
        }

        public bool GoForward() {
            return (bool)bbc.Invoke(new BrowserDispatcher(() => {
                return bbc.GoForward();
            }));
        }

        public void Stop() {
            // A MethodInvoker returns nothing, so Invoke returns null here. The caller only blocks
            // until Stop has finished on the owner thread.
            bbc.Invoke(new MethodInvoker(() => {
                bbc.Stop();
            }));
        }

        public bool Reload() {
            return (bool)bbc.Invoke(new BrowserDispatcher(() => {
                return bbc.Reload();
            }));
        }

        /// <summary>
        /// Same as Reload() but passes the load flag through. The flag is captured by the lambda
        /// and read on the owner thread.
        /// </summary>
        public bool Reload(BrowserLoadFlag flag) {
            return (bool)bbc.Invoke(new BrowserDispatcher(() => {
                return bbc.Reload(flag);
            }));
        }

        public bool IsBusy {
            get {
                return (bool)bbc.Invoke(new BrowserDispatcher(() => {
                    return bbc.IsBusy;
                }));
            }
        }

        public BrowserReadyState ReadyState {
            get {
                return (BrowserReadyState)bbc.Invoke(new BrowserDispatcher(() => {
                    return bbc.ReadyState;
                }));
            }
        }
        #endregion 


        /// <summary>
        /// A cast of a null result to Uri gives null rather than throwing, so a control with no URL
        /// yields null.
        /// </summary>
        public Uri Url {
            get {
                return (Uri)bbc.Invoke(new BrowserDispatcher(() => {
                    return bbc.Url;
                }));
            }
        }

        /// <summary>
        /// Blocks until bbc.Navigate returns on the owner thread. The call does not wait for the
        /// page to load, which is reported later through Navigated and DocumentCompleted.
        /// </summary>
        public void Navigate(string url) {
            bbc.Invoke(new MethodInvoker(() => {
                bbc.Navigate(url);
            }));
        }

        /// <summary>
        /// The lambda captures the same data array the caller passed. Changing that array from
        /// another thread before the invoked call runs would change what is posted.
        /// </summary>
        public void PostData(string url, byte[] data) {
            bbc.Invoke(new MethodInvoker(() => {
                bbc.PostData(url, data);
            }));
        }
        #endregion

        /// <summary>
        /// Detaches the twelve handlers added in the constructor, so the control no longer keeps
        /// this wrapper reachable and the wrapper's events stop firing. The control itself is not
        /// disposed, and handlers subscribed to the wrapper stay attached. A second call only
        /// removes handlers that are already gone, which does nothing.
        /// </summary>
        public void Dispose() {
            bbc.Navigating -= InvokeNavigating;
            bbc.Navigated -= InvokeNavigated;
            bbc.DocumentCompleted -= InvokeDocumentCompleted;
            bbc.NavigateError -= InvokeNavigateError;
            bbc.DisplayMessage -= InvokeDisplayMessage;
            bbc.ElementMouseUp -= InvokeElementMouseUp;
            bbc.ElementMouseDown -= InvokeElementMouseDown;
            bbc.ElementMouseOver -= InvokeElementMouseOver;
            bbc.ElementMouseClick -= InvokeElementMouseClick;
            bbc.ElementContextMenu -= InvokeElementContextMenu;
            bbc.AuthenticationRequest -= InvokeAuthenticationRequest;
            bbc.NewWindow -= InvokeNewWindow;
        }

        #region Control API
        /// <summary>
        /// Hands the delegate to the control's own Invoke, letting callers run their own code on
        /// the same thread the members above use.
        /// </summary>
        public object Invoke(Delegate method) {
            return bbc.Invoke(method);
        }
        public object Invoke(Delegate method, params object[] args) {
            return bbc.Invoke(method, args);
        }
        /// <summary>
        /// True when the calling thread is not the one that owns the control's handle. Callers can
        /// check it before deciding to use Invoke.
        /// </summary>
        public bool InvokeRequired {
            get { return bbc.InvokeRequired; }
        }

        /// <summary>
        /// This setting, and the others in this region, are read and written on bbc directly from
        /// the calling thread, without Invoke.
        /// </summary>
        public bool ScriptErrorsSuppressed {
            get {
                return bbc.ScriptErrorsSuppressed;
            }
            set {
                bbc.ScriptErrorsSuppressed = value;
            }
        }

        public bool AllowDragDrop {
            get {
                return bbc.AllowDragDrop;
            }
            set {
                bbc.AllowDragDrop = value;
            }
        }

        public bool AllowTextSelection {
            get {
                return bbc.AllowTextSelection;
            }
            set {
                bbc.AllowTextSelection = value;
            }
        }

        public bool ShowMessages {
            get {
                return bbc.ShowMessages;
            }
            set {
                bbc.ShowMessages = value;
            }
        }

        /// <summary>
        /// Control and NativeBrowser return the same wrapped instance, one typed as
        /// BrowserBaseControl and the other as object.
        /// </summary>
        public BrowserBaseControl Control {
            get { return bbc; }
        }
        #endregion

        #region Additional API

        public object NativeBrowser {
            get { return bbc; }
        }

        /// <summary>
        /// The cast to string yields null if the control returns no title.
        /// </summary>
        public string DocumentTitle {
            get {
                return (string)bbc.Invoke(new BrowserDispatcher(() => {
                    return bbc.DocumentTitle;
                }));
            }
        }
        #endregion


        #region Abstract Settings/Config
        /// <summary>
        /// Applies the whole configuration in a single call on the owner thread and blocks until it
        /// completes.
        /// </summary>
        public void SetBrowserConfig(BrowserConfig browserConfig) {
            bbc.Invoke(new MethodInvoker(() => {
                bbc.SetBrowserConfig(browserConfig);
            }));
        }

        /// <summary>
        /// Like the settings above, this goes to bbc directly on the caller's thread instead of
        /// through Invoke.
        /// </summary>
        public bool IsWebBrowserContextMenuEnabled {
            get {
                return bbc.IsWebBrowserContextMenuEnabled;
            }
            set {
                bbc.IsWebBrowserContextMenuEnabled = value;
            }
        }

        public bool SystemConfigure(object parameters) {
            return true;
        }

        #endregion
    }
}
