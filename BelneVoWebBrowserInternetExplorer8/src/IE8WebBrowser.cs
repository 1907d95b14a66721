/*
 * Hosts the Internet Explorer WebBrowser ActiveX control inside a BrowserBaseControl and makes
 * itself that control's OLE client site. The control then asks this class for its download-control
 * ambient flags, host UI flags, credentials, message boxes, context menus and URL translations.
 * Each navigation call first clears the current document state. The wrapped control's navigation
 * events are then turned into the base class's events: navigate-complete rebuilds a tree of frame
 * nodes, one per frame browser, and document-complete records each document. The _mDlCtlFlags bit
 * set is shared by the configuration properties and read back by the control through the
 * AMBIENT_DLCONTROL dispatch member, so each change is followed by an ambient-property-change
 * notice.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer8.ExtendedWebBrowser;
using BelneVo.WebBrowser.InternetExplorer8.IfacesEnumsStructsClasses;
using log4net;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8 {
    /// <summary>
    /// ComVisible lets COM reach this instance, both as the control's client site and as the
    /// scripting object set in the constructor.
    /// </summary>
    [ComVisible(true)]
    public class IE8WebBrowser : Base.BrowserBaseControl, IAuthenticate, IOleClientSite, IDocHostUIHandler, IDocHostShowUI, IOleInPlaceSite {
		private static readonly ILog Log = LogManager.GetLogger (typeof (IE8WebBrowser));

		/// <summary>
		/// Wrapper for the top-level document. It is set by document-complete events whose
		/// IsMainDocument is true and cleared by NewDocument, and Document and DocumentTitle read
		/// it.
		/// </summary>
		private IE8Document _mainDocument;
		/// <summary>
		/// Root of the frame tree rebuilt in ExtendedWebBrowserNavigateCompleted: the root is the
		/// browser with no parent, and child nodes are added as frame browsers finish navigating.
		/// </summary>
		private FrameTreeNode _frameTree;
		/// <summary>
		/// Download-control bits the control reads through DispatchInvokeHandler. They start with
		/// images allowed, Java and ActiveX running and downloading blocked, and SILENT set;
		/// SynchDocdownloadctlflag, SetBrowserConfig and the properties below edit them.
		/// </summary>
		private DOCDOWNLOADCTLFLAG _mDlCtlFlags = (DOCDOWNLOADCTLFLAG) (DOCDOWNLOADCTLFLAG.DLIMAGES |
		                                                                DOCDOWNLOADCTLFLAG.NO_JAVA |
		                                                                DOCDOWNLOADCTLFLAG.NO_RUNACTIVEXCTLS |
		                                                                DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS |
		                                                                DOCDOWNLOADCTLFLAG.SILENT);

		/// <summary>
		/// DOCHOSTUIFLAG bits handed out by GetHostInfo; changed only through SetDocHostUiFlag.
		/// </summary>
		private DOCHOSTUIFLAG _flags;
		/// <summary>
		/// Receives the client site from GetClientSite in OnDocumentCompleted when the completed
		/// document is an ICustomDoc.
		/// </summary>
		private IOleClientSite _defaultDocHostUIHandler;
		/// <summary>
		/// True from a Reload call until the next download-complete event, which then raises the
		/// navigated and document-completed events itself.
		/// </summary>
		private bool _refreshing;

		private IContainer components;
		private ExtendedWebBrowser.ExtendedWebBrowser extendedWebBrowser1;

		public bool RegisterAsBrowser {
			get { return extendedWebBrowser1.AxIWebBrowser2.RegisterAsBrowser; }
			set { extendedWebBrowser1.AxIWebBrowser2.RegisterAsBrowser = value; }
		}

		public override object NativeBrowser {
			get { return extendedWebBrowser1; }
		}

		public bool UseEvents { get; set; }

		/// <summary>
		/// The order matters: InitializeComponent must create the inner browser before its events
		/// and ActiveX instance are touched. UseEvents defaults to true so that frame nodes advise
		/// for DOM events.
		/// </summary>
		public IE8WebBrowser () {
			InitializeComponent ();
			UseEvents = true;
			_flags = 0;
			// Exposes this instance to page scripts as the scripting object of the inner browser.
			extendedWebBrowser1.ObjectForScripting = this;
			InitExtendedWebBrowserEvents ();
			SetOleSite ();
		}

		/// <summary>
		/// Maps each config switch to its download-control bit. Bits named NO_ take the negated
		/// value, so DownloadJava false sets NO_JAVA. Each call notifies the control, so this
		/// method sends eleven ambient-change notices.
		/// </summary>
		public override void SetBrowserConfig (BrowserConfig browserConfig) {
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS, !browserConfig.DownloadActiveX);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_FRAMEDOWNLOAD, !browserConfig.DownloadFrames);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.DLIMAGES, browserConfig.DownloadImages);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_JAVA, !browserConfig.DownloadJava);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.DOWNLOADONLY, browserConfig.DownloadOnly);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_SCRIPTS, !browserConfig.DownloadScripts);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.BGSOUNDS, browserConfig.DownloadSounds);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.VIDEOS, browserConfig.DownloadVideos);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_BEHAVIORS, !browserConfig.Behaviors);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NOFRAMES, browserConfig.NoFrames);
			SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_CLIENTPULL, !browserConfig.ClientPull);
		}

		/// <summary>
		/// Asks the control to read the download-control flags again once the control has loaded,
		/// because changes made while ActiveXInstance was not an IOleControl sent no notice.
		/// </summary>
		private void IE8WebBrowser_Load (object sender, EventArgs e) {
			AmbientPropertyChangeDocdownloadctlflag ();
		}

		/// <summary>
		/// Installs this object as the ActiveX control's client site so that its IDocHostUIHandler,
		/// IDocHostShowUI, IAuthenticate and AMBIENT_DLCONTROL members are queried. This is skipped
		/// in the designer, where there is no live control.
		/// </summary>
		private void SetOleSite () {
			if (DesignMode) {
				return;
			}

			var oleObject = (IOleObject) extendedWebBrowser1.ActiveXInstance;
			oleObject.SetClientSite (this);
		}

		private void InitExtendedWebBrowserEvents () {
			extendedWebBrowser1.Navigating += ExtendedWebBrowserNavigating;
			extendedWebBrowser1.ExtendedWebBrowserNavigateCompleted += ExtendedWebBrowserNavigateCompleted;
			extendedWebBrowser1.ExtendedWebBrowserDocumentCompleted += ExtendedWebBrowserDocumentCompleted;
			extendedWebBrowser1.ExtendedWebBrowserNavigateError += ExtendedWebBrowserNavigateError;
			extendedWebBrowser1.NewWindow += ExtendedWebBrowserNewWindow;
			extendedWebBrowser1.ExtendedWebBrowserStartNewWindow += ExtendedWebBrowserStartNewWindow;
			extendedWebBrowser1.ExtendedWebBrowserDownloadComplete += ExtendedWebBrowserDownloadComplete;
		}

		private void ExtendedWebBrowserDownloadComplete (object sender, EventArgs e) {
			// When a refresh is pending, this raises a navigate-complete for the main browser,
			// which rebuilds the frame-tree root, and a main document-complete with the current
			// DOM. It then clears the flag so later download-complete events do nothing.
			if (_refreshing) { //mshtml does not always raise events for refresh
				ExtendedWebBrowserNavigateCompleted (this, new ExtendedWebBrowserNavigateCompletedEventArgs (extendedWebBrowser1.AxIWebBrowser2));
				// If the inner browser has no document, IE8Document gets a null DOM and
				// OnDocumentCompleted returns early, so nothing is recorded.
				OnDocumentCompleted (new BrowserWebBrowserDocumentCompletedEventArgs {
					Document = new IE8Document (extendedWebBrowser1.Document == null ? null : extendedWebBrowser1.Document.DomDocument as IHTMLDocument, this),
					IsMainDocument = true,
					Url = extendedWebBrowser1.Url
				});
				_refreshing = false;
			}
		}

		/// <summary>
		/// Lets handlers of the base new-window event choose the browser for a new window; a
		/// non-null choice is copied back so the wrapped control uses it. Errors while assigning
		/// are logged, not thrown.
		/// </summary>
		private void ExtendedWebBrowserStartNewWindow (object sender, ExtendedWebBrowserStartNewWindowEventArgs e) {
			var args = new BrowserWebBrowserNewWindowEventArgs (e.Url, new IE8Document (e.Document, this), e.IsMainDocument);
			InvokeNewWindow (args);

			try {
				// The cast to object makes this a reference null check that bypasses any ==
				// overload on the browser type.
				if ((object) args.BrowserToUse != null) {
					e.BrowserToUse = args.BrowserToUse;
				}
			}
			catch (Exception ex) {
				Log.Error ("", ex);
			}
		}

		/// <summary>
		/// Url arrives as a string and is parsed here, so a malformed value makes new Uri throw
		/// inside the event handler.
		/// </summary>
		private void ExtendedWebBrowserDocumentCompleted (object sender, ExtendedWebBrowserDocumentCompletedEventArgs e) {
			OnDocumentCompleted (new BrowserWebBrowserDocumentCompletedEventArgs {
				Document = new IE8Document (e.Document, this),
				IsMainDocument = e.IsMainDocument,
				Url = new Uri (e.Url)
			});
		}

		private void ExtendedWebBrowserNewWindow (object sender, CancelEventArgs e) { }

		private void ExtendedWebBrowserNavigateError (object sender, ExtendedWebBrowserNavigateErrorEventArgs e) {
			OnNavigateError (new BrowserWebBrowserNavigateErrorEventArgs (e.Url, e.Frame, e.StatusCode));
		}

		/// <summary>
		/// Records each completed document, and documents without an IHTMLDocument DOM are dropped
		/// before the base event fires. A main document replaces _mainDocument, and every document
		/// is appended to Documents, which NewDocument empties. A fresh IE8Document is built from
		/// the DOM rather than reusing e.Document.
		/// </summary>
		protected override void OnDocumentCompleted (BrowserWebBrowserDocumentCompletedEventArgs e) {
			var document = e.Document.DomObject as IHTMLDocument;
			if (document == null)
				return;

			var doc = new IE8Document (document, this);

			if (e.IsMainDocument)
				_mainDocument = doc;

			Documents.Add (doc);

			if (document is ICustomDoc) {
				((IOleObject) this).GetClientSite (out _defaultDocHostUIHandler);
			}

			base.OnDocumentCompleted (e);
		}

		/// <summary>
		/// Passes the cancel flag both ways: the inner event's Cancel is the starting value, and
		/// whatever base handlers set is written back, so they can stop the navigation.
		/// </summary>
		private void ExtendedWebBrowserNavigating (object sender, WebBrowserNavigatingEventArgs e) {
			var args = new BrowserWebBrowserNavigatingEventArgs (e.Url, e.TargetFrameName, e.Cancel);
			OnNavigating (args);
			e.Cancel = args.Cancel;
		}

		/// <summary>
		/// Walks a subtree depth first, unadvising each node while UseEvents is on and then
		/// emptying its child list. A null node is a no-op.
		/// </summary>
		private void UnadviseFrame (FrameTreeNode frameTreeNode) {
			if (frameTreeNode == null) return;
			if (UseEvents) frameTreeNode.Unadvise ();
			foreach (var child in frameTreeNode.Children) {
				UnadviseFrame (child);
			}

			frameTreeNode.Children.Clear ();
		}

		public void UnadviseAllFrames () {
			UnadviseFrame (_frameTree);
		}

		/// <summary>
		/// Keeps _frameTree in step with navigation. A browser without a parent is the top level,
		/// so the old tree is unadvised and replaced by a new root. A frame browser replaces its
		/// old node: the old subtree is unadvised and removed from its parent, and a node for the
		/// new document is added under that parent. A frame that arrives before any root, or whose
		/// parent is not in the tree, is logged and skipped. OnNavigated is raised in every case.
		/// </summary>
		private void ExtendedWebBrowserNavigateCompleted (object sender, ExtendedWebBrowserNavigateCompletedEventArgs e) {
			UnsafeNativeMethods.IWebBrowser2 parentBrowser = IE8Utils.GetParentBrowser (e.WebBrowser);

			if (parentBrowser == null) //main frameset
			{
				if (_frameTree != null) {
					UnadviseAllFrames ();
				}

				_frameTree = new FrameTreeNode (null, e.Document, e.WebBrowser, this);
				if (UseEvents)
					_frameTree.Advise ();
			}
			else if (_frameTree == null) {
				Log.Error ("parentWb!=null but _frameTree==null. url=" + parentBrowser.LocationURL);
			}
			else {
				FrameTreeNode frameTreeNode = _frameTree.FindBrowserNode (e.WebBrowser);
				UnadviseFrame (frameTreeNode);

				FrameTreeNode parentFrameTree = _frameTree.FindBrowserNode (parentBrowser);
				if (parentFrameTree != null) {
					parentFrameTree.Children.Remove (frameTreeNode);
					var newNode = new FrameTreeNode (parentFrameTree, e.Document, e.WebBrowser, this);
					parentFrameTree.Children.Add (newNode);
					if (UseEvents)
						newNode.Advise ();
				}
				else {
					Log.Error ("parentFrameTree==null");
				}
			}

			OnNavigated (new BrowserWebBrowserNavigatedEventArgs (new Uri (e.Url)));
		}

		#region helper functions for mapping browser and dom events

		/// <summary>
		/// Converts an MSHTML event object into base mouse args. Button values 1, 4 and 2 map to
		/// left, middle and right; any other value, such as 3, gives None. Screen coordinates
		/// become the location and the wheel delta is zero.
		/// </summary>
		public BrowserMouseEventArgs MouseEventArgsFromEventObj (IHTMLEventObj e, int clicks) {
			MouseButtons btn = MouseButtons.None;

			if (e.button == 1) btn = MouseButtons.Left;

			else if (e.button == 4) btn = MouseButtons.Middle;

			else if (e.button == 2) btn = MouseButtons.Right;

			var er = new MouseEventArgs (btn, clicks, e.screenX, e.screenY, 0);

			var browserMouseEventArgs = new BrowserMouseEventArgs (er);

			// If the source element's class contains BrowserHighlightDiv, it is a highlight
			// overlay, and HighlightManager supplies the page element to report instead. Otherwise
			// the element is wrapped with its own document, which can be a frame document rather
			// than the main one.
			if (e.srcElement != null) {
				IHTMLElement htmlElement = e.srcElement;
				if (htmlElement.className != null && htmlElement.className.Contains("BrowserHighlightDiv")) {
					browserMouseEventArgs.Element = HighlightManager.Instance.GetElementFromHighlighterElement(new IE8ElementNode(htmlElement, Document as IE8Document));
				}
				else {
					browserMouseEventArgs.Element = IE8ElementNode.Create(e.srcElement as IHTMLDOMNode, new IE8Document(e.srcElement.document as IHTMLDocument, this));
				}
			}

			return browserMouseEventArgs;
		}

		#endregion

		/// <summary>
		/// Drops all state tied to the current page before a new navigation: the main document, the
		/// frame tree with its event subscriptions, and the Documents list. Later navigate-complete
		/// and document-complete events rebuild them.
		/// </summary>
		private void NewDocument () {
			_mainDocument = null;
			UnadviseFrame (_frameTree);
			_frameTree = null;
			Documents.Clear ();
		}

		#region BrowserBaseClass overrides

		/// <summary>
		/// Posts data to url through the inner browser with an empty target frame and empty
		/// headers, after clearing page state.
		/// </summary>
		public override void PostData (string url, byte[] data) {
			NewDocument ();
			extendedWebBrowser1.Navigate (url, "", data, "");
		}

		public override void Navigate (string url) {
			NewDocument ();
			extendedWebBrowser1.Navigate (url);
		}

		/// <summary>
		/// State is cleared before the call, even when there is no history entry and the result is
		/// false.
		/// </summary>
		public override bool GoBack () {
			NewDocument ();
			return extendedWebBrowser1.GoBack ();
		}

		public override bool GoForward () {
			NewDocument ();
			return extendedWebBrowser1.GoForward ();
		}

		public override void Stop () {
			extendedWebBrowser1.Stop ();
		}

		/// <summary>
		/// _refreshing is set after NewDocument so that download-complete can raise the events a
		/// refresh may not raise. The method returns true whatever happens.
		/// </summary>
		public override bool Reload () {
			NewDocument ();
			_refreshing = true;
			extendedWebBrowser1.Refresh ();

			return true;
		}

		/// <summary>
		/// Maps the base flag to the WinForms refresh option; an unmapped flag throws before any
		/// state is cleared.
		/// </summary>
		public override bool Reload (BrowserLoadFlag flag) {
			WebBrowserRefreshOption option;
			if (flag == BrowserLoadFlag.Normal)
				option = WebBrowserRefreshOption.Normal;
			else if (flag == BrowserLoadFlag.IfExpired)
				option = WebBrowserRefreshOption.IfExpired;
			else if (flag == BrowserLoadFlag.Completely)
				option = WebBrowserRefreshOption.Completely;
			else
				throw new NotImplementedException ("Unknown flag " + flag);
			NewDocument ();
			_refreshing = true;
			extendedWebBrowser1.Refresh (option);
			return true;
		}

		public override bool IsBusy {
			get { return extendedWebBrowser1.IsBusy; }
		}

		/// <summary>
		/// Any value not listed, such as Uninitialized, maps to Uninitialized.
		/// </summary>
		public override BrowserReadyState ReadyState {
			get {
				WebBrowserReadyState wbreadyState = extendedWebBrowser1.ReadyState;
				switch (wbreadyState) {
				case WebBrowserReadyState.Complete:
					return BrowserReadyState.Complete;
				case WebBrowserReadyState.Interactive:
					return BrowserReadyState.Interactive;
				case WebBrowserReadyState.Loaded:
					return BrowserReadyState.Loaded;
				case WebBrowserReadyState.Loading:
					return BrowserReadyState.Loading;
				default:
					return BrowserReadyState.Uninitialized;
				}
			}
		}

		public override Uri Url {
			get { return extendedWebBrowser1.Url; }
		}

		public override bool ScriptErrorsSuppressed {
			get { return extendedWebBrowser1.ScriptErrorsSuppressed; }
			set { extendedWebBrowser1.ScriptErrorsSuppressed = value; }
		}

		public override bool IsWebBrowserContextMenuEnabled {
			get { return extendedWebBrowser1.IsWebBrowserContextMenuEnabled; }
			set { extendedWebBrowser1.IsWebBrowserContextMenuEnabled = value; }
		}


		[Browsable (false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public override IBrowserDocument Document {
			get { return _mainDocument; }
		}

		/// <summary>
		/// Returns an empty string, not null, while there is no main document.
		/// </summary>
		public override string DocumentTitle {
			get {
				if (_mainDocument != null) {
					return _mainDocument.Title;
				}
				return "";
			}
		}

		/// <summary>
		/// Accepts only IE8Settings; any other object, or null, returns false and leaves the
		/// settings untouched.
		/// </summary>
		public override bool SystemConfigure (object parameters) {
			var ie8Prefs = parameters as IE8Settings;
			if (ie8Prefs == null) {
				return false;
			}

			IE8Utils.Configure (ie8Prefs);

			return true;
		}

		#endregion

		#region IAuthenticate Members

		/// <summary>
		/// Answers the control's credential request by raising the base authentication event. By
		/// default it returns the canceled code with null name and password. If a handler sets
		/// Handled, name and password are copied into COM task memory as Unicode strings and its
		/// RetValue is taken, but only zero, the other listed code or the canceled code pass
		/// through; any other value falls back to canceled.
		/// </summary>
		int IAuthenticate.Authenticate (ref IntPtr phwnd, ref IntPtr pszUsername, ref IntPtr pszPassword) {
			//Login Dialog canceled
			int hResult = unchecked ((int) 0x80070005);

			int resultValue = hResult;

			// The owner window for any prompt is this control's window; reading Handle creates it
			// if needed.
			phwnd = Handle;
			pszUsername = IntPtr.Zero;
			pszPassword = IntPtr.Zero;

			var webBrowserAuthenticateEventArgs = new BrowserWebBrowserAuthenticateEventArgs ();
			OnAuthenticationRequest (webBrowserAuthenticateEventArgs);

			if (webBrowserAuthenticateEventArgs.Handled) {
				pszUsername = Marshal.StringToCoTaskMemUni (webBrowserAuthenticateEventArgs.UserName);
				pszPassword = Marshal.StringToCoTaskMemUni (webBrowserAuthenticateEventArgs.Password);
				resultValue = webBrowserAuthenticateEventArgs.RetValue;
			}

			if (resultValue == 0 || resultValue == unchecked ((int) 0x80070057) || resultValue == hResult) {
				hResult = resultValue;
			}

			return hResult;
		}

		#endregion

		#region DocHost UI Handler Implementation

		/// <summary>
		/// The control reads the download-control ambient property through IDispatch on its client
		/// site. This DispId routes that read here, so it returns the current bits.
		/// </summary>
		[DispId (DISPID.AMBIENT_DLCONTROL)]
		public int DispatchInvokeHandler () {
			return (int) _mDlCtlFlags;
		}

		int IOleClientSite.SaveObject () {
			return HRESULT.S_OK;
		}

		int IOleClientSite.GetMoniker (uint dwAssign, uint dwWhichMoniker, out IMoniker ppmk) {
			ppmk = (IMoniker) this;
			return HRESULT.S_OK;
		}

		int IOleClientSite.GetContainer (out IOleContainer ppContainer) {
			ppContainer = (IOleContainer) extendedWebBrowser1;
			return HRESULT.S_OK;
		}

		int IOleClientSite.ShowObject () {
			return HRESULT.S_OK;
		}

		int IOleClientSite.OnShowWindow (bool fShow) {
			return HRESULT.S_OK;
		}

		int IOleClientSite.RequestNewObjectLayout () {
			return HRESULT.S_OK;
		}

		#endregion

		#region IOleWindow Implementation

		/// <summary>
		/// Hands out this control's window only once its handle exists, so the call never forces
		/// handle creation; otherwise it returns E_FAIL with a zero handle.
		/// </summary>
		int IOleInPlaceSite.GetWindow (ref IntPtr phwnd) {
			phwnd = IntPtr.Zero;

			if (IsHandleCreated) {
				phwnd = Handle;
				return HRESULT.S_OK;
			}

			return HRESULT.E_FAIL;
		}

		int IOleInPlaceSite.ContextSensitiveHelp (bool fEnterMode) {
			return HRESULT.E_NOTIMPL;
		}

		#endregion

		#region IOleInPlaceSite Interface Implementation

		int IOleInPlaceSite.CanInPlaceActivate () {
			return HRESULT.S_OK;
		}

		int IOleInPlaceSite.OnInPlaceActivate () {
			return HRESULT.S_OK;
		}

		int IOleInPlaceSite.OnUIActivate () {
			return HRESULT.S_OK;
		}

		int IOleInPlaceSite.GetWindowContext (out IOleInPlaceFrame ppFrame, out IOleInPlaceUIWindow ppDoc, ref tagRECT lprcPosRect, ref tagRECT lprcClipRect,
			ref tagOIFI lpFrameInfo) {
			ppDoc = null;
			ppFrame = null;
			return HRESULT.E_NOTIMPL;
		}

		int IOleInPlaceSite.Scroll (ref tagSIZE scrollExtent) {
			return HRESULT.E_NOTIMPL;
		}

		int IOleInPlaceSite.OnUIDeactivate (bool fUndoable) {
			return HRESULT.E_NOTIMPL;
		}

		int IOleInPlaceSite.OnInPlaceDeactivate () {
			return HRESULT.E_NOTIMPL;
		}

		int IOleInPlaceSite.DiscardUndoState () {
			return HRESULT.E_NOTIMPL;
		}

		int IOleInPlaceSite.DeactivateAndUndo () {
			return HRESULT.E_NOTIMPL;
		}

		int IOleInPlaceSite.OnPosRectChange (ref tagRECT lprcPosRect) {
			return HRESULT.E_NOTIMPL;
		}

		#endregion

		#region IDocHostUIHandler Implementation

		/// <summary>
		/// S_OK tells MSHTML the host handled the menu, so none appears; S_FALSE lets MSHTML show
		/// its own. The menu therefore shows only when IsWebBrowserContextMenuEnabled is true.
		/// </summary>
		int IDocHostUIHandler.ShowContextMenu (uint dwId, ref tagPOINT ppt, object pcmdtReserved, object pdispReserved) {
			return (IsWebBrowserContextMenuEnabled) ? HRESULT.S_FALSE : HRESULT.S_OK;
		}

		/// <summary>
		/// cbSize is set from the struct's marshaled size, and the flags come from _flags, so bits
		/// set through SetDocHostUiFlag apply whenever the control asks again.
		/// </summary>
		int IDocHostUIHandler.GetHostInfo (ref DOCHOSTUIINFO pInfo) {
			pInfo.cbSize = (uint) Marshal.SizeOf (pInfo);
			pInfo.dwDoubleClick = (uint) DOCHOSTUIDBLCLICK.DEFAULT;
			pInfo.dwFlags = (uint) _flags;
			return HRESULT.S_OK;
		}

		int IDocHostUIHandler.ShowUI (int dwId, IOleInPlaceActiveObject pActiveObject, IOleCommandTarget pCommandTarget, IOleInPlaceFrame pFrame,
			IOleInPlaceUIWindow pDoc) {
			return HRESULT.S_OK;
		}

		int IDocHostUIHandler.HideUI () {
			//Called when your UI is removed. The destructor for the UI object should restore values changed for the host. 
			return HRESULT.S_OK;
		}

		int IDocHostUIHandler.UpdateUI () {
			//Called when the command state or text for the host's UI changes. 
			//The container should then query the object for the latest values, and update the user interface.
			return HRESULT.S_OK;
		}

		int IDocHostUIHandler.EnableModeless (bool fEnable) {
			//Function enabled/disables buttons that create modeless windows
			return HRESULT.E_NOTIMPL;
		}

		int IDocHostUIHandler.OnDocWindowActivate (bool fActivate) {
			//Function allows container to know if the document window is actovated. 
			return HRESULT.E_NOTIMPL;
		}

		int IDocHostUIHandler.OnFrameWindowActivate (bool fActivate) {
			//Function allows container to know if the frame window is activated
			return HRESULT.E_NOTIMPL;
		}

		int IDocHostUIHandler.ResizeBorder (ref tagRECT prcBorder, IOleInPlaceUIWindow pUiWindow, bool fFrameWindow) {
			//Function alows the container to negotiate the border space
			return HRESULT.E_NOTIMPL;
		}

		int IDocHostUIHandler.TranslateAccelerator (ref tagMSG lpMsg, ref Guid pguidCmdGroup, uint nCmdId) {
			return OnTranslateAccelerator (ref lpMsg, ref pguidCmdGroup, nCmdId);
		}

		int IDocHostUIHandler.GetOptionKeyPath (out string pchKey, uint dw) {
			pchKey = "";
			return HRESULT.E_NOTIMPL;
		}

		int IDocHostUIHandler.GetDropTarget (IfacesEnumsStructsClasses.IDropTarget dropTarget, out IfacesEnumsStructsClasses.IDropTarget pDropTarget) {
			pDropTarget = null;
			return HRESULT.E_NOTIMPL;
		}

		int IDocHostUIHandler.GetExternal (out object ppDispatch) {
			ppDispatch = null;
			return HRESULT.E_NOTIMPL;
		}

		/// <summary>
		/// OnTranslateUrl's result is returned unchanged. With the default, S_FALSE and the input
		/// copied out, the URL is left as it was.
		/// </summary>
		int IDocHostUIHandler.TranslateUrl (uint dwTranslate, string pchUrlIn, out string ppchUrlOut) {
			string urlOut = "";
			int hr = OnTranslateUrl (dwTranslate, pchUrlIn, ref urlOut);

			ppchUrlOut = urlOut;
			return hr;
		}

		int IDocHostUIHandler.FilterDataObject (System.Runtime.InteropServices.ComTypes.IDataObject pDo, out System.Runtime.InteropServices.ComTypes.IDataObject ppDoRet) {
			ppDoRet = null;
			return HRESULT.E_NOTIMPL;
		}

		#endregion

		#region own methods for DocHostUIHandler

		/// <summary>
		/// Override to rewrite URLs by setting urlOut and returning S_OK. The default copies the
		/// input and returns S_FALSE.
		/// </summary>
		protected virtual int OnTranslateUrl (uint dwTranslate, string urlIn, ref string urlOut) {
			urlOut = urlIn;
			return HRESULT.S_FALSE;
		}

		protected virtual int OnTranslateAccelerator (ref tagMSG lpMsg, ref Guid pguidCmdGroup, uint nCmdId) {
			throw new COMException ("", HRESULT.S_FALSE);
		}

		#endregion

		#region Ambient property synchronization

		/// <summary>
		/// Sets or clears one bit, then always notifies the control. The checks make both
		/// directions idempotent: the subtraction runs only when the bit is present, so it equals
		/// clearing it. For example, bits 0x30 minus flag 0x10 give 0x20, and a second clear does
		/// nothing.
		/// </summary>
		private void SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG flag, bool add) {
			if (add) {
				if ((_mDlCtlFlags & flag) == 0) _mDlCtlFlags |= flag;
			}
			else {
				if ((_mDlCtlFlags & flag) != 0)
					_mDlCtlFlags -= (int) flag;
			}

			AmbientPropertyChangeDocdownloadctlflag ();
		}

		/// <summary>
		/// Asks the control to re-read AMBIENT_DLCONTROL, which reaches DispatchInvokeHandler. It
		/// does nothing when the ActiveX instance is not an IOleControl, and COM errors are logged.
		/// </summary>
		private void AmbientPropertyChangeDocdownloadctlflag () {
			if (extendedWebBrowser1.ActiveXInstance is IOleControl) {
				try {
					var ctrl = (IOleControl) extendedWebBrowser1.ActiveXInstance;
					ctrl.OnAmbientPropertyChange (DISPID.AMBIENT_DLCONTROL);
				}
				catch (Exception ex) {
					Log.Error ("", ex);
				}
			}
		}

		/// <summary>
		/// Sets or clears a host UI bit, then reloads the top browser with the if-expired option.
		/// Unlike Reload, it neither calls NewDocument nor sets _refreshing. It is ignored in the
		/// designer, and errors, including a failed refresh, are logged.
		/// </summary>
		public void SetDocHostUiFlag (DOCHOSTUIFLAG flag, bool add) {
			if (!DesignMode) {
				try {
					if (add) {
						_flags |= flag;
					}
					else {
						_flags &= ~flag;
					}

					object type = RefreshType.IfExpired;
					extendedWebBrowser1.AxIWebBrowser2.Refresh2 (ref type);
				}
				catch (Exception ex) {
					Log.Error ("", ex);
				}
			}
		}

		#endregion

		#region IDocHostShowUI Members

		/// <summary>
		/// lpResult is preset to OK. The method returns S_OK when OnDisplayMessage returns false
		/// and S_FALSE when it returns true; under IDocHostShowUI, S_OK means the host took care of
		/// the message and S_FALSE lets MSHTML show its own box.
		/// </summary>
		public int ShowMessage (IntPtr hwnd, string msgText, string msgCaption, uint dwType, string lpstrHelpFile, uint dwHelpContext,
			ref int lpResult) {
			lpResult = (int) DialogResult.OK;

			bool shown = OnDisplayMessage (new BrowserShowMessageEventArgs (msgText, msgCaption, ShowMessages));
			if (!shown) {
				return HRESULT.S_OK;
			}
			return HRESULT.S_FALSE;
		}

		/// <summary>
		/// S_FALSE leaves help handling to MSHTML.
		/// </summary>
		public int ShowHelp (IntPtr hwnd, String pszHelpFile, uint uCommand, uint dwData, tagPOINT ptMouse, object pDispatchObjectHit) {
			return HRESULT.S_FALSE;
		}

		#endregion

		#region script support

		/// <summary>
		/// InvokeScript calls a script function by name in the inner browser's document with no
		/// arguments. It returns null when no document is loaded.
		/// </summary>
		public override object ExecuteScript (string script) {
			if (extendedWebBrowser1.Document == null) {
				return null;
			}

			return extendedWebBrowser1.Document.InvokeScript (script);
		}

		#endregion

		#region DOCDOWNLOADCTLFLAG Properties

		[Category ("DOCDOWNLOADCTLFLAG")]
		public int Wbdocdownloadctlflag {
			get { return (int) _mDlCtlFlags; }
			set {
				_mDlCtlFlags = (DOCDOWNLOADCTLFLAG) value;
				//Make webBrowser aware of changes
				if (extendedWebBrowser1.ActiveXInstance is IOleControl) {
					try {
						var ctrl = (IOleControl) extendedWebBrowser1.ActiveXInstance;
						ctrl.OnAmbientPropertyChange (DISPID.AMBIENT_DLCONTROL);
					}
					catch (Exception ex) {
						Log.Error ("", ex);
					}
				}
			}
		}

		/// <summary>
		/// This property and the six after it are direct: true means the bit is set.
		/// </summary>
		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool NoFrames {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NOFRAMES) != 0); }
			set { SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NOFRAMES, value); }
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool NoBehaviors {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_BEHAVIORS) != 0); }
			set { SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_BEHAVIORS, value); }
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool NoClientPull {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_CLIENTPULL) != 0); }
			set { SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_CLIENTPULL, value); }
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool DownloadOnly {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.DOWNLOADONLY) != 0); }
			set { SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.DOWNLOADONLY, value); }
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool DownloadImages {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.DLIMAGES) != 0); }
			set { SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.DLIMAGES, value); }
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool DownloadSounds {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.BGSOUNDS) != 0); }
			set { SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.BGSOUNDS, value); }
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool DownloadVideo {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.VIDEOS) != 0); }
			set { SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.VIDEOS, value); }
		}

		/// <summary>
		/// This property and the three after it are inverted: true means the NO_ bit is clear, so
		/// setting true clears the bit and setting false sets it.
		/// </summary>
		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool DownloadActiveX {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS) == 0); }
			set {
				if (value) {
					SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS, false);
				}
				else {
					SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS, true);
				}
			}
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool DownloadJava {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_JAVA) == 0); }
			set {
				if (value) {
					SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_JAVA, false);
				}
				else {
					SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_JAVA, true);
				}
			}
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool DownloadFrames {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_FRAMEDOWNLOAD) == 0); }
			set {
				if (value) {
					SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_FRAMEDOWNLOAD, false);
				}
				else {
					SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_FRAMEDOWNLOAD, true);
				}
			}
		}

		[Category ("DOCDOWNLOADCTLFLAG")]
		public bool DownloadScripts {
			get { return ((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_SCRIPTS) == 0); }
			set {
				if (value) {
					SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_SCRIPTS, false);
				}
				else {
					SynchDocdownloadctlflag (DOCDOWNLOADCTLFLAG.NO_SCRIPTS, true);
				}
			}
		}

		#endregion

		#region events

		/// <summary>
		/// Each DOM mutation event uses explicit accessors that store handlers in a private
		/// delegate field.
		/// </summary>
		private EventHandler<DomNodeModifiedEventArgs> _domSubtreeModified;
		public override event EventHandler<DomNodeModifiedEventArgs> DomSubtreeModified {
			add { _domSubtreeModified += value; }
			remove { _domSubtreeModified -= value; }
		}

		private EventHandler<DomNodeAttributeModifiedEventArgs> _domAttrModified;
		public override event EventHandler<DomNodeAttributeModifiedEventArgs> DomAttrModified {
			add { _domAttrModified += value; }
			remove { _domAttrModified -= value; }
		}

		private EventHandler<DomNodeModifiedEventArgs> _domNodeInserted;
		public override event EventHandler<DomNodeModifiedEventArgs> DomNodeInserted {
			add { _domNodeInserted += value; }
			remove { _domNodeInserted -= value; }
		}

		private EventHandler<DomNodeModifiedEventArgs> _domNodeRemoved;
		public override event EventHandler<DomNodeModifiedEventArgs> DomNodeRemoved {
			add { _domNodeRemoved += value; }
			remove { _domNodeRemoved -= value; }
		}

		private EventHandler<DomNodeModifiedEventArgs> _domNodeInsertedIntoDocument;
		public override event EventHandler<DomNodeModifiedEventArgs> DomNodeInsertedIntoDocument {
			add { _domNodeInsertedIntoDocument += value; }
			remove { _domNodeInsertedIntoDocument -= value; }
		}

		private EventHandler<DomNodeModifiedEventArgs> _domNodeRemovedFromDocument;
		public override event EventHandler<DomNodeModifiedEventArgs> DomNodeRemovedFromDocument {
			add { _domNodeRemovedFromDocument += value; }
			remove { _domNodeRemovedFromDocument -= value; }
		}

		private EventHandler<DomNodeCharacterDataModifiedEventArgs> _domCharacterDataModified;
		public override event EventHandler<DomNodeCharacterDataModifiedEventArgs> DomCharacterDataModified {
			add { _domCharacterDataModified += value; }
			remove { _domCharacterDataModified -= value; }
		}

		public void OnClose (IHTMLDocument document) {

		}

		#endregion

		/// <summary>
		/// Unadvises the whole frame tree before the child components are disposed, while the frame
		/// browsers still exist.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (disposing) {
				UnadviseAllFrames ();
				if (components != null)
					components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// The inner browser fills the control, and the Load handler wired here pushes the download
		/// flags once the control has loaded.
		/// </summary>
		private void InitializeComponent () {
			this.extendedWebBrowser1 = new ExtendedWebBrowser.ExtendedWebBrowser ();
			this.SuspendLayout ();
			// 
			// extendedWebBrowser1
			// 
			this.extendedWebBrowser1.Dock = DockStyle.Fill;
			this.extendedWebBrowser1.Location = new System.Drawing.Point (0, 0);
			this.extendedWebBrowser1.MinimumSize = new System.Drawing.Size (20, 20);
			this.extendedWebBrowser1.Name = "extendedWebBrowser1";
			this.extendedWebBrowser1.Size = new System.Drawing.Size (436, 290);
			this.extendedWebBrowser1.TabIndex = 0;
			// 
			// IE8WebBrowser
			// 
			this.Load += new EventHandler (this.IE8WebBrowser_Load);
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add (this.extendedWebBrowser1);
			this.Name = "IE8WebBrowser";
			this.DoubleBuffered = true;
			this.Size = new System.Drawing.Size (436, 290);
			this.ResumeLayout (false);
		}

		#endregion
	}
}
