/*
 * Hosts the Internet Explorer ActiveX browser inside a BrowserBaseControl and acts as its OLE
 * client site, document host UI handler, message display handler and authentication provider.
 * Events from the wrapped extendedWebBrowser1 are translated into the base control's browser
 * events. Each completed navigation builds or extends a tree of FrameTreeNode objects, whose event
 * sinks are advised when UseEvents is true. Navigation entry points first call NewDocument, which
 * unadvises the frame tree and clears stored documents, so later completion handlers start from
 * empty state. Download-control flags live in _mDlCtlFlags, and every change is followed by an
 * ambient property change notification so the control queries the DispId -5512 handler again.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using log4net;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser;
using mshtml;
using BelneVo.Utilities;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
	[ComVisible(true)]
    public partial class CommonIEWebBrowser : BrowserBaseControl, IAuthenticate, IOleClientSite, IDocHostUIHandler, IDocHostShowUI, IOleInPlaceSite
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(CommonIEWebBrowser));
		/// <summary>
		/// Static, so one lock is shared by every instance of the control; navigation, document
		/// completion, NewDocument and the Document getter all take it before touching
		/// _mainDocument or _frameTree.
		/// </summary>
		private static readonly object DocumentLock = new object();
		/// <summary>
		/// Set in OnDocumentCompleted only for documents flagged IsMain, cleared by NewDocument,
		/// and filled lazily by the Document getter when exactly one document is stored.
		/// </summary>
		private IBrowserDocument _mainDocument;
		/// <summary>
		/// Root of the frame tree; null before the first top-level navigation completes and again
		/// after NewDocument.
		/// </summary>
		private FrameTreeNode _frameTree;		
		/// <summary>
		/// DOCHOSTUIFLAG bits handed to the browser through IDocHostUIHandler.GetHostInfo; changed
		/// only by SetDocHostUiFlag.
		/// </summary>
		private DOCHOSTUIFLAG _flags;
		/// <summary>
		/// Set by both Reload overloads and cleared in ExtendedWebBrowserDownloadComplete once the
		/// synthetic completion events have been raised.
		/// </summary>
		private bool _refreshing;
		
		/// <summary>
		/// Passes straight through to the RegisterAsBrowser property of the underlying
		/// IWebBrowser2.
		/// </summary>
		public bool RegisterAsBrowser
		{
			get { return extendedWebBrowser1.AxIWebBrowser2.RegisterAsBrowser; }
			set { extendedWebBrowser1.AxIWebBrowser2.RegisterAsBrowser = value; }
		}
		
		/// <summary>
		/// Always reports false, whatever CurrentBrowserVersion returns.
		/// </summary>
		public override bool IsBrowserVersionSupported {
			get { return false; }
		}

		public override string CurrentBrowserVersion {
			get { return extendedWebBrowser1.Version.ToString(); }
		}

		public override string RequiredBrowserVersion {
			get { return "Internet Explorer 8 or higher"; }
		}

		/// <summary>
		/// Exposes the wrapping ExtendedWebBrowser control rather than the raw ActiveX instance.
		/// </summary>
		public override object NativeBrowser {
			get { return extendedWebBrowser1; }
		}
		
		/// <summary>
		/// When false, frame tree nodes are still created and dropped, but Advise and Unadvise are
		/// never called on them, so no DOM event sinks are attached.
		/// </summary>
		public bool UseEvents { get; set; }

		/// <summary>
		/// Order matters: InitializeComponent creates extendedWebBrowser1, which every later step
		/// uses; ObjectForScripting exposes this control to page script; SetOleSite installs this
		/// object as client site so the host interface members below receive the browser's
		/// callbacks.
		/// </summary>
		public CommonIEWebBrowser()
		{
			InitializeComponent();
			this.UseEvents = true;
			_flags = 0;
			extendedWebBrowser1.ObjectForScripting = this;
			this.InitExtendedWebBrowserEvents();
			SetOleSite();
		}

	    /// <summary>
	    /// Each config switch maps to one DOCDOWNLOADCTLFLAG; flags named NO_ take the negated
	    /// setting, so DownloadScripts = true clears NO_SCRIPTS. Every call also sends its own
	    /// ambient property change, so this issues eleven notifications.
	    /// </summary>
	    public override void SetBrowserConfig(BrowserConfig browserConfig)
		{
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS, !browserConfig.DownloadActiveX);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_FRAMEDOWNLOAD, !browserConfig.DownloadFrames);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.DLIMAGES, browserConfig.DownloadImages);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_JAVA, !browserConfig.DownloadJava);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.DOWNLOADONLY, browserConfig.DownloadOnly);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_SCRIPTS, !browserConfig.DownloadScripts);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.BGSOUNDS, browserConfig.DownloadSounds);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.VIDEOS, browserConfig.DownloadVideos);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_BEHAVIORS, !browserConfig.Behaviors);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NOFRAMES, browserConfig.NoFrames);
			SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_CLIENTPULL, !browserConfig.ClientPull);
		}
		
		#region ctor and initialization 

		/// <summary>
		/// Once the control has loaded, asks the ActiveX control to re-read the download-control
		/// ambient property so flags set earlier take effect.
		/// </summary>
		public void IeWebBrowser_Load(object sender, EventArgs e)
		{
		    AmbientPropertyChangeDocdownloadctlflag();
		}
		
		/// <summary>
		/// Skipped in design mode; otherwise replaces the ActiveX object's client site with this
		/// control, which is what routes host callbacks here.
		/// </summary>
		private void SetOleSite()
		{
			if (DesignMode) {
				return;
			}

			var ole = (IOleObject)extendedWebBrowser1.ActiveXInstance;
			ole.SetClientSite(this);
		}

		/// <summary>
		/// Connects the events of ExtendedWebBrowser with our internal event handlers.
		/// </summary>
		private void InitExtendedWebBrowserEvents()
		{
			
			extendedWebBrowser1.Navigating += ExtendedWebBrowserNavigating;
			extendedWebBrowser1.ExtendedWebBrowserNavigateCompleted += ExtendedWebBrowserNavigateCompleted;
			extendedWebBrowser1.ExtendedWebBrowserDocumentCompleted += ExtendedWebBrowserDocumentCompleted;
			extendedWebBrowser1.ExtendedWebBrowserNavigateError += ExtendedWebBrowserNavigateError;
			extendedWebBrowser1.NewWindow += ExtendedWebBrowserNewWindow;
			extendedWebBrowser1.ExtendedWebBrowserStartNewWindow += ExtendedWebBrowserStartNewWindow;
			extendedWebBrowser1.ExtendedWebBrowserDownloadComplete += ExtendedWebBrowserDownloadComplete;
			extendedWebBrowser1.ProgressChanged += ExtendedWebBrowserProgressChanged;
		}
		
		/// <summary>
		/// Forwards current and maximum progress unchanged.
		/// </summary>
		void ExtendedWebBrowserProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
		{
			OnProgressChanged(new BrowserProgressChangedEventArgs(e.CurrentProgress, e.MaximumProgress));
		}
		
		void ExtendedWebBrowserDownloadComplete(object sender, EventArgs e)
		{
			// While a reload is pending, both completion paths are driven by hand from current
			// browser state, so the frame tree and Documents cleared by NewDocument in Reload are
			// rebuilt; the flag is then reset so later downloads do not repeat this.
			if (_refreshing) {
				//Insert a fake "navigate completed" and "document complete", because refresh doesn't raise these events
				ExtendedWebBrowserNavigateCompleted(
					this, 
					new ExtendedWebBrowserNavigateCompletedEventArgs(extendedWebBrowser1.AxIWebBrowser2)
				);

				// Created as a main document; when the browser has no DOM document this passes
				// null and OnDocumentCompleted returns without storing anything.
				OnDocumentCompleted(new BrowserWebBrowserDocumentCompletedEventArgs {
				    Document = this.CreateDocument(extendedWebBrowser1.Document == null ? null : extendedWebBrowser1.Document.DomDocument as IHTMLDocument, this, true),
				    Url = extendedWebBrowser1.Url
				});
				
				_refreshing = false;
			}
		}

		/// <summary>
		/// Lets subscribers pick a browser for the new window; BrowserToUse is copied back only
		/// when a subscriber set one, so a null leaves the value in e untouched.
		/// </summary>
		void ExtendedWebBrowserStartNewWindow(object sender, ExtendedWebBrowserStartNewWindowEventArgs e)
		{
		    var newWindowEventArgs = new BrowserWebBrowserNewWindowEventArgs(e.Url, this.CreateDocument(e.Document, this, e.IsMainDocument));
		    this.InvokeNewWindow(newWindowEventArgs);

		    if (newWindowEventArgs.BrowserToUse != null) {
		    	e.BrowserToUse = newWindowEventArgs.BrowserToUse;
		    }
		}

		/// <summary>
		/// e.Url is parsed into a Uri here, so a malformed string throws before OnDocumentCompleted
		/// runs.
		/// </summary>
		void ExtendedWebBrowserDocumentCompleted(object sender, ExtendedWebBrowserDocumentCompletedEventArgs e)
		{
			this.OnDocumentCompleted(new BrowserWebBrowserDocumentCompletedEventArgs {
				Document = this.CreateDocument(e.Document, this, e.IsMainDocument),
				Url = new Uri(e.Url)
			});
		}

		/// <summary>
		/// Subscribed but takes no action, so the CancelEventArgs is left as raised.
		/// </summary>
		void ExtendedWebBrowserNewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		/// <summary>
		/// Forwards the URL, frame and status code unchanged.
		/// </summary>
		void ExtendedWebBrowserNavigateError(object sender, ExtendedWebBrowserNavigateErrorEventArgs e)
		{
			OnNavigateError (new BrowserWebBrowserNavigateErrorEventArgs (e.Url, e.Frame, e.StatusCode));
		}

		/// <summary>
		/// Called when the page has finished to load. Stores the main document and adds
		/// the document to the Documents collection.
		/// </summary>
		protected override void OnDocumentCompleted(BrowserWebBrowserDocumentCompletedEventArgs e)
		{
			// Held so storing the main document and adding to Documents cannot interleave with
			// frame-tree changes. Returns silently, raising no base event, for a null document,
			// about:blank, or a DomObject that is not an IHTMLDocument.
			lock (DocumentLock)
			{
				if (e.Document == null) {
					return;
				}
				
				if (e.Url.ToString() == "about:blank") {
					return;
				}
				
				// Cleared only after the null and about:blank checks, so a new window stays
				// flagged until its first real document arrives; while set, NavigateCompleted
				// treats every frame as top level.
				this.OpeningNewWindow = false;
				
				IHTMLDocument doc = e.Document.DomObject as IHTMLDocument;
				if (doc == null) {
					return;
				}

				// Frame documents are only added to the collection; only IsMain documents replace
				// _mainDocument.
				if (e.Document.IsMain) {
					_mainDocument = e.Document;
					Log.Debug("Setting _mainDocument: " + _mainDocument.Url);
				}

				AddDocument(e.Document);
				base.OnDocumentCompleted(e);
			}
		}

		/// <summary>
		/// Event handler for the Navigating event of ExtendedWebBrowser component.
		/// </summary>
		private void ExtendedWebBrowserNavigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// Subscribers may set args.Cancel, which is copied back to cancel the underlying
			// navigation; the lock keeps this from running alongside frame-tree updates.
			lock (DocumentLock)
			{
				Log.Debug("Navigating " + e.Url + " Frame=" + e.TargetFrameName);				
				var args = new BrowserWebBrowserNavigatingEventArgs(e.Url, e.TargetFrameName, e.Cancel);
				OnNavigating(args);
				e.Cancel = args.Cancel;
			}
		}

		/// <summary>
		/// Unadvises the frame and all its child frames (recursively) and removes the child frames.
		/// </summary>
		private void UnadviseFrame(FrameTreeNode frameTreeNode)
		{
			// Null is accepted so callers can pass the root or a failed lookup without checking.
			if (frameTreeNode == null) {
				return;
			}
			
			if (UseEvents) {
				frameTreeNode.Unadvise();
			}
			
			// Children are unadvised depth first and then the list is cleared; the node itself
			// stays in its parent's Children.
			foreach (FrameTreeNode childFrameTreeNode in frameTreeNode.Children) {
				UnadviseFrame(childFrameTreeNode);
			}
			
			frameTreeNode.Children.Clear();
		}
		
		/// <summary>
		/// Dispose also calls this, so event sinks are released when the control is disposed.
		/// </summary>
		public void UnadviseAllFrames()
		{
			UnadviseFrame(_frameTree);
		}

		#endregion

		#region ExtendedWebBrowser event handlers

		/// <summary>
		/// Called when the browsed frame/document has finished navigating. Looks up the
		/// parent browser of the document. If there is none, the document is the top frame:
		/// the frames of the previous document are unadvised and a new frame tree is created.
		/// Otherwise the corresponding parent FrameTreeNode is searched and a new child
		/// FrameTreeNode is added to it and advised.
		/// </summary>
		private void ExtendedWebBrowserNavigateCompleted(object sender, ExtendedWebBrowserNavigateCompletedEventArgs e)
		{
			lock (DocumentLock)
			{
				// When OpeningNewWindow is set the parent lookup is skipped and the document
				// always becomes a new root.
				var parentWb = this.OpeningNewWindow ? null : CommonIEUtils.GetParentBrowser(e.WebBrowser);

				if (parentWb == null) { //This page is a top frame because its browser does not have a parent browser
					if (_frameTree != null) {
						UnadviseAllFrames();
					}

					_frameTree = new FrameTreeNode(null, e.Document, e.WebBrowser, this);

					// A failed Advise is only logged; the tree is kept, so that page simply raises
					// no DOM events.
					if (UseEvents && !_frameTree.Advise ()) {
						Log.Error ("Advise failed");
					}
				} else {
					if (_frameTree == null) {
						Log.Error("parentWb!=null but _frameTree==null. url=" + parentWb.LocationURL);
					} else {
						//Remove the current iFrames, if exist, and also unadvise the events from them.
						var ft = _frameTree.FindBrowserNode(e.WebBrowser);
						UnadviseFrame (ft);

						//Add a new FrameTreeNode to the parent FrameTreeNode children collection
						var parentFrameTree = _frameTree.FindBrowserNode (parentWb);
						if (parentFrameTree != null) {
							// Removing the old node before adding the new one keeps a single node
							// per frame browser, so re-navigating a frame replaces rather than
							// duplicates it.
							parentFrameTree.Children.Remove(ft);
							var frameTreeNode = new FrameTreeNode(parentFrameTree, e.Document, e.WebBrowser, this);
							parentFrameTree.Children.Add(frameTreeNode);
							if (UseEvents) {
							    frameTreeNode.Advise();
							}
						} else {
							// The frame is left untracked when its parent is missing, but
							// OnNavigated below still fires.
							Log.Error("parentFrameTree==null");
						}
					}
				}

				// Raised on every path, including the logged error branches, while the lock is
				// still held.
				var args = new BrowserWebBrowserNavigatedEventArgs(new Uri(e.Url));
				this.OnNavigated(args);
			}
		}

		#endregion

		#region Mouse event helpers

		public BrowserMouseEventArgs MouseEventArgsFromEventObj(IHTMLEventObj e, int clicks)
		{
			MouseButtons button = MouseButtons.None;
			// DOM button codes map as 1 to Left, 4 to Middle and 2 to Right; any other code, such
			// as a combined 3, becomes None.
			if (e.button == 1) {
				button = MouseButtons.Left;
			} else if (e.button == 4) {
				button = MouseButtons.Middle;
			} else if (e.button == 2) {
				button = MouseButtons.Right;
			}
			// Screen coordinates are used and the wheel delta is always zero.
			var args = new MouseEventArgs(button, clicks, e.screenX, e.screenY, 0);
			
			var browserMouseEventArgs = new BrowserMouseEventArgs(args);
			
			var e2 = (IHTMLEventObj2)e;
			var srcElement = e2.srcElement;
			// When the event has no source element, Element is left unset.
			if (srcElement != null) {
			    var document = this.CreateDocument(srcElement.document as IHTMLDocument, this, false);
			    // For elements whose class contains BrowserHighlightDiv, the wrapped element is
			    // passed to HighlightManager.GetElementFromHighlighterElement and its result is
			    // reported instead of the clicked element.
			    if (srcElement.className != null && srcElement.className.Contains("BrowserHighlightDiv")) {
			        browserMouseEventArgs.Element = HighlightManager.Instance.GetElementFromHighlighterElement(this.CreateElement(srcElement, document));
			    } else {
			        browserMouseEventArgs.Element = this.CreateElement(srcElement, document);
			    }
			}

		    return browserMouseEventArgs;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Resets all per-page state under the lock: forgets the main document, unadvises every
		/// frame, drops the tree and clears Documents. Every navigation entry point except Stop
		/// calls it before starting.
		/// </summary>
		private void NewDocument()
		{
			lock (DocumentLock) {
				Log.Debug("NewDocument");
				_mainDocument = null;
				UnadviseFrame(_frameTree);
				_frameTree = null;
				ClearDocuments();
			}
		}

		public override void PostData(string url, byte[] data)
		{
			NewDocument();
			// Navigates with the post body and empty target and headers.
			extendedWebBrowser1.Navigate(url, "", data, "");
		}

		public override void Navigate(string url)
		{
			NewDocument();
			// A null or empty URL loads about:blank, whose completion OnDocumentCompleted ignores,
			// so Document stays null afterwards.
			if (string.IsNullOrEmpty(url)) {
				url = "about:blank";
			}
		    extendedWebBrowser1.Navigate(url);
		}
		
		public override bool GoBack()
		{
			// State is cleared even when there is no history entry and GoBack returns false;
			// GoForward behaves the same.
			NewDocument();
			return extendedWebBrowser1.GoBack();
		}

		public override bool GoForward()
		{
			NewDocument();
			return extendedWebBrowser1.GoForward();
		}

		public override void Stop()
		{
			// Does not call NewDocument, so documents already loaded remain available.
			extendedWebBrowser1.Stop();
		}

		public override bool Reload()
		{
			NewDocument();
			// Set after NewDocument so ExtendedWebBrowserDownloadComplete rebuilds the tree and
			// raises completion; always returns true.
			_refreshing = true;
			extendedWebBrowser1.Refresh();
			return true;
		}
		
		public override bool Reload(BrowserLoadFlag flag)
		{
			WebBrowserRefreshOption option;

			// Completely and IgnoreCache both map to a full refresh; an unknown flag throws before
			// any state is cleared.
			if (flag == BrowserLoadFlag.Normal) {
				option =  WebBrowserRefreshOption.Normal;
			} else if (flag == BrowserLoadFlag.IfExpired) {
				option =  WebBrowserRefreshOption.IfExpired;
			} else if (flag == BrowserLoadFlag.Completely || flag == BrowserLoadFlag.IgnoreCache) {
				option =  WebBrowserRefreshOption.Completely;
			} else {
				throw new NotImplementedException("Unknown flag " + flag);
			}


			NewDocument();
			_refreshing = true;
			extendedWebBrowser1.Refresh(option);
			return true;
		}

		public override bool IsBusy {
			get { return extendedWebBrowser1.IsBusy; }
		}

		public override BrowserReadyState ReadyState {
			get {
				// Maps each state one to one; any other value, including Uninitialized, yields
				// Uninitialized.
				switch (extendedWebBrowser1.ReadyState) {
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

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override IBrowserDocument Document {
			get {
				// If no main document was recorded but exactly one document is stored, that one is
				// promoted and kept as main; with zero or several documents and no main, null is
				// returned.
				lock (DocumentLock) {
					if (_mainDocument == null && Documents.Count == 1) {
						Log.Warn("_mainDocument==null, returning the only document from Documents");
						_mainDocument = Documents[0];
					}
					return _mainDocument;
				}
			}
		}

		public override string DocumentTitle {
			get {
				// Reads _mainDocument without the lock or the fallback in Document, so it can
				// return an empty string where Document would still find a document.
				if (_mainDocument != null) {
					return _mainDocument.Title;
				}
				return "";
			}
		}

		public override bool SystemConfigure(object parameters) {
			// Returns false and changes nothing unless the parameters are
			// InternetExplorerSettings.
			if (! (parameters is InternetExplorerSettings) ) {
				return false;
			}

			CommonIEUtils.Configure((InternetExplorerSettings)parameters);
			return true;
		}
		#endregion

		#region IAuthenticate
		
		int IAuthenticate.Authenticate(ref IntPtr phwnd, ref IntPtr pszUsername, ref IntPtr pszPassword)
		{
			// Starts from access denied with null credentials. When a subscriber handles the
			// request, both strings are copied into COM task memory and its RetValue is used, but
			// only S_OK, E_INVALIDARG or access denied pass through; for example a RetValue of 5
			// returns -2147024891.
			int hr = -2147024891; // E_ACCESSDENIED;
			const int S_OK = 0;
			const int E_INVALIDARG = -2147024809;
			
			int retval = hr;
			// Offers this control's window handle as the owner for any prompt.
			phwnd = Handle;
			pszUsername = IntPtr.Zero;
			pszPassword = IntPtr.Zero;
			var args = new BrowserWebBrowserAuthenticateEventArgs();
			OnAuthenticationRequest(args);
			if (args.Handled) {
				pszUsername = Marshal.StringToCoTaskMemUni(args.UserName);
				pszPassword = Marshal.StringToCoTaskMemUni(args.Password);
				retval = args.RetValue;
			}
			if (retval == S_OK || retval == E_INVALIDARG || retval == -2147024891) {
				hr = retval;
			}
			return hr;
		}
		#endregion
		
		#region IOleClientSite
		
		[DispId(-5512)] // DISPID_AMBIENT_DLCONTROL
		public int DispatchInvokeHandler()
		{
			// Returns the current mask, so changes made through SynchDocdownloadctlflag or
			// Wbdocdownloadctlflag are seen once the control re-queries after an ambient change.
			return (int)_mDlCtlFlags;
		}
		
		int IOleClientSite.SaveObject()
		{
			return 0;
		}
		
		int IOleClientSite.GetMoniker(uint dwAssign, uint dwWhichMoniker, out System.Runtime.InteropServices.ComTypes.IMoniker ppmk)
		{
			ppmk = (System.Runtime.InteropServices.ComTypes.IMoniker)this;
			return 0;
		}

		int IOleClientSite.GetContainer(out IOleContainer ppContainer)
		{
			// Hands out the current DOM document when it implements IOleContainer, otherwise null;
			// exceptions are logged and 0 is still returned.
			ppContainer = null;
			try {
				if (extendedWebBrowser1.Document != null) {
					ppContainer = extendedWebBrowser1.Document.DomDocument as IOleContainer;
				}
			} catch (Exception ex) {
				Log.Debug("", ex);
			}
			
			return 0;
		}

		int IOleClientSite.ShowObject()
		{
			return 0;
		}

		int IOleClientSite.OnShowWindow(bool fShow)
		{
			return 0;
		}

		int IOleClientSite.RequestNewObjectLayout()
		{
			return 0;
		}
		
		#endregion

		#region IOleInPlaceSite
		
		int IOleInPlaceSite.GetWindow(ref IntPtr phwnd)
		{
			phwnd = IntPtr.Zero;
			// Supplies the window only once its handle exists; before that the handle stays zero
			// and a failure code is returned.
			if (IsHandleCreated) {
				phwnd = Handle;
				return 0;
			} else {
				return -2147467259;
			}
		}

		/// <summary>
		/// The remaining in-place site members act on nothing and return a fixed negative code with
		/// null outputs.
		/// </summary>
		int IOleInPlaceSite.ContextSensitiveHelp(bool fEnterMode)
		{
			return -2147467263;
		}

		int IOleInPlaceSite.CanInPlaceActivate()
		{
			return 0;
		}

		int IOleInPlaceSite.OnInPlaceActivate()
		{
			return 0;
		}

		int IOleInPlaceSite.OnUIActivate()
		{
			return 0;
		}

		int IOleInPlaceSite.GetWindowContext(out IOleInPlaceFrame ppFrame, out IOleInPlaceUIWindow ppDoc, ref tagRECT lprcPosRect, ref tagRECT lprcClipRect, ref tagOIFI lpFrameInfo)
		{
			ppDoc = null;
			ppFrame = null;
			return -2147467263;
		}

		int IOleInPlaceSite.Scroll(ref tagSIZE scrollExtent)
		{
			return -2147467263;
		}

		int IOleInPlaceSite.OnUIDeactivate(bool fUndoable)
		{
			return -2147467263;
		}

		int IOleInPlaceSite.OnInPlaceDeactivate()
		{
			return -2147467263;
		}

		int IOleInPlaceSite.DiscardUndoState()
		{
			return -2147467263;
		}

		int IOleInPlaceSite.DeactivateAndUndo()
		{
			return -2147467263;
		}

		int IOleInPlaceSite.OnPosRectChange(ref tagRECT lprcPosRect)
		{
			return -2147467263;
		}
		
		#endregion

		#region IDocHostUIHandler
		
		int IDocHostUIHandler.ShowContextMenu(uint dwId, ref tagPOINT ppt, object pcmdtReserved, object pdispReserved)
		{
			// Returning S_FALSE lets the browser show its own menu; returning S_OK tells it the
			// host dealt with the request, so no menu appears.
			if (IsWebBrowserContextMenuEnabled) {
				return 1;	//S_FALSE
			} else {
				return 0;	//S_OK
			}
		}

		int IDocHostUIHandler.GetHostInfo(ref DOCHOSTUIINFO pInfo)
		{
			// cbSize is taken from the marshalled size of the struct, and the flags come from
			// _flags, so SetDocHostUiFlag changes reach the browser on its next query.
			pInfo.cbSize = (uint)Marshal.SizeOf(pInfo);
			pInfo.dwDoubleClick = 0;
			pInfo.dwFlags = (uint)_flags;
			return 0;
		}

		int IDocHostUIHandler.ShowUI(int dwId, IOleInPlaceActiveObject pActiveObject, IOleCommandTarget pCommandTarget, IOleInPlaceFrame pFrame, IOleInPlaceUIWindow pDoc)
		{
			return 0;
		}

		int IDocHostUIHandler.HideUI()
		{
			return 0;
		}

		int IDocHostUIHandler.UpdateUI()
		{
			return 0;
		}

		int IDocHostUIHandler.EnableModeless(bool fEnable)
		{
			return -2147467263;
		}

		int IDocHostUIHandler.OnDocWindowActivate(bool fActivate)
		{
			return -2147467263;
		}

		int IDocHostUIHandler.OnFrameWindowActivate(bool fActivate)
		{
			return -2147467263;
		}

		int IDocHostUIHandler.ResizeBorder(ref tagRECT prcBorder, IOleInPlaceUIWindow pUiWindow, bool fFrameWindow)
		{
			return -2147467263;
		}

		int IDocHostUIHandler.TranslateAccelerator(ref tagMSG lpMsg, ref Guid pguidCmdGroup, uint nCmdId)
		{
			// Delegates to the virtual OnTranslateAccelerator so subclasses can handle keys.
			return OnTranslateAccelerator(ref lpMsg, ref pguidCmdGroup, nCmdId);
		}

		int IDocHostUIHandler.GetOptionKeyPath(out string pchKey, uint dw)
		{
			pchKey = "";
			return -2147467263;
		}

		int IDocHostUIHandler.GetDropTarget(IDropTarget dropTarget, out IDropTarget pDropTarget)
		{
			pDropTarget = null;
			return -2147467263;
		}

		int IDocHostUIHandler.GetExternal(out object ppDispatch)
		{
			ppDispatch = null;
			return -2147467263;
		}
		
		int IDocHostUIHandler.TranslateUrl(uint dwTranslate, string pchUrlIn, out string ppchUrlOut)
		{
			// Output starts empty and is returned as the override leaves it, together with the
			// override's return code.
			string output = "";
			int ret = OnTranslateUrl(dwTranslate, pchUrlIn, ref output);
			ppchUrlOut = output;
			return ret;
		}

		int IDocHostUIHandler.FilterDataObject(System.Runtime.InteropServices.ComTypes.IDataObject pDo, out System.Runtime.InteropServices.ComTypes.IDataObject ppDoRet)
		{
			ppDoRet = null;
			return -2147467263;
		}

		protected virtual int OnTranslateUrl(uint dwTranslate, string urlIn, ref string urlOut)
		{
			// By default the URL is left unchanged and 1 is returned.
			urlOut = urlIn;
			return 1;
		}
		
		protected virtual int OnTranslateAccelerator(ref tagMSG lpMsg, ref Guid pguidCmdGroup, uint nCmdId)
		{
			return 1; //S_FALSE
		}
		#endregion

		#region DOCDOWNLOADCTLFLAG Properities
		
		/// <summary>
		/// Starts with images enabled, Java and ActiveX running and downloading disabled, and
		/// SILENT set. NO_RUNACTIVEXCTLS and SILENT have no property or config switch here, so only
		/// Wbdocdownloadctlflag changes them.
		/// </summary>
		private DOCDOWNLOADCTLFLAG _mDlCtlFlags = DOCDOWNLOADCTLFLAG.DLIMAGES | 
		                                          DOCDOWNLOADCTLFLAG.NO_JAVA |
		                                          DOCDOWNLOADCTLFLAG.NO_RUNACTIVEXCTLS |	
		                                          DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS |
		                                          DOCDOWNLOADCTLFLAG.SILENT;

		/// <summary>
		/// Sets or clears a flag only when it is not already in that state, so repeated calls
		/// change nothing. Clearing subtracts the flag's value, which equals removing the bit
		/// because the check confirms it is set; with NO_JAVA present, add false removes exactly
		/// that bit.
		/// </summary>
		private void SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG flag, bool add)
		{
			if (add) {
				if((_mDlCtlFlags & flag)==0)
					_mDlCtlFlags|= flag;
			} else {
				if((_mDlCtlFlags & flag)!=0)
					_mDlCtlFlags-= (int)flag;
			}

			//Notify the control that something changed so it can Query us again for DOCHOSTUIINFO.
			//See http://msdn.microsoft.com/en-us/library/aa752048(VS.85).aspx
			AmbientPropertyChangeDocdownloadctlflag();
		}
		
		private void AmbientPropertyChangeDocdownloadctlflag()
		{
			// Does nothing when the ActiveX instance is not an IOleControl; a throwing
			// notification is logged rather than propagated.
			if (extendedWebBrowser1.ActiveXInstance is IOleControl) {
				try {
				    var ctrl = (IOleControl)extendedWebBrowser1.ActiveXInstance;
				    ctrl.OnAmbientPropertyChange(-5512); // DISPID_AMBIENT_DLCONTROL
				} catch (Exception ex) {
					Log.Error("", ex);
				}
			}
		}
		
		public void SetDocHostUiFlag(DOCHOSTUIFLAG flag, bool add)
		{
			
			// Ignored in design mode. After updating _flags it issues Refresh2 with IfExpired so
			// the page reloads with the new flags; this refresh neither calls NewDocument nor sets
			// _refreshing, and any exception is logged.
			if (this.DesignMode) {
				return;
			}
			
			try {
				if (add) {
					_flags |= flag;
				} else {
					_flags &= ~flag;
				}

				object refreshType =  RefreshType.IfExpired;
			    extendedWebBrowser1.AxIWebBrowser2.Refresh2 (ref refreshType);
			} catch (Exception ex) {
				Log.Error("", ex);
			}
		}

		#endregion

		#region IDocHostShowUI

		public int ShowMessage(IntPtr hwnd, string msgText, string msgCaption, uint dwType, string lpstrHelpFile, uint dwHelpContext, ref int lpResult)
		{
			// lpResult is preset to IDOK. Returns 1 when a subscriber handled the message and 0
			// otherwise; the ShowMessages setting is passed to subscribers.
			lpResult = 1; //IDOK
			bool handled = this.OnDisplayMessage(new BrowserShowMessageEventArgs(msgText, msgCaption, this.ShowMessages));
			if (!handled) {
				return 0;
			} else {
				return 1;
			}
		}

		public int ShowHelp(IntPtr hwnd, string pszHelpFile, uint uCommand, uint dwData, tagPOINT ptMouse, object pDispatchObjectHit)
		{
			// Always returns S_FALSE.
			return 1; //S_FALSE
		}

		#endregion

		public override object ExecuteScript(string script)
		{
			// Returns null when no document is loaded; otherwise the string is passed to
			// InvokeScript as the name of the script function to call.
			if (extendedWebBrowser1.Document == null) {
				return null;
			}
			return extendedWebBrowser1.Document.InvokeScript(script);
		}


		#region DOCDOWNLOADCTLFLAG

		[Category("DOCDOWNLOADCTLFLAG")]
		public int Wbdocdownloadctlflag {
			get { return (int)_mDlCtlFlags; }
			set { 
				// Replaces the whole mask at once and notifies the control just as
				// AmbientPropertyChangeDocdownloadctlflag does.
				_mDlCtlFlags = (DOCDOWNLOADCTLFLAG)value;
				
				if (extendedWebBrowser1.ActiveXInstance is IOleControl) {
					try {
						var ctrl = (IOleControl)extendedWebBrowser1.ActiveXInstance;
						ctrl.OnAmbientPropertyChange(-5512); // DISPID_AMBIENT_DLCONTROL
					} catch (Exception ex) {
						Log.Error("", ex);
					}
				}
			}
		}

		[Category("DOCDOWNLOADCTLFLAG")]
		public bool NoFrames {
			// For this group of properties true means the named bit is set.
			get { return !((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NOFRAMES) == 0); }
			set { SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NOFRAMES, value); }
		}

		[Category("DOCDOWNLOADCTLFLAG")]
		public bool NoBehaviors {
			get { return !((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_BEHAVIORS) == 0); }
			set { SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_BEHAVIORS, value); }
		}
		
		
		
		[Category("DOCDOWNLOADCTLFLAG")]
		public bool NoClientPull {
			get { return !((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_CLIENTPULL) == 0); }
			set { SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_CLIENTPULL, value); }
		}

		[Category("DOCDOWNLOADCTLFLAG")]
		public bool DownloadOnly {
			get { return !((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.DOWNLOADONLY) == 0); }
			set { SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.DOWNLOADONLY, value); }
		}
		
		[Category("DOCDOWNLOADCTLFLAG")]
		public bool DownloadImages {
			get { return !((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.DLIMAGES) == 0); }
			set { SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.DLIMAGES, value); }
		}
		
		[Category("DOCDOWNLOADCTLFLAG")]
		public bool DownloadSounds {
			get { return !((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.BGSOUNDS) == 0); }
			set { SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.BGSOUNDS, value); }
		}
		
		[Category("DOCDOWNLOADCTLFLAG")]
		public bool DownloadVideo {
			get { return !((_mDlCtlFlags & DOCDOWNLOADCTLFLAG.VIDEOS) == 0); }
			set { SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.VIDEOS, value); }
		}
		
		[Category("DOCDOWNLOADCTLFLAG")]
		public bool DownloadActiveX {
			// For this group of properties true means the matching NO_ bit is clear, so each
			// setter inverts its value before calling SynchDocdownloadctlflag.
			get { return (_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS) == 0; }
			set {
				if (value) {
					SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS, false);
				} else {
					SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_DLACTIVEXCTLS, true);
				}
			}
		}
		
		[Category("DOCDOWNLOADCTLFLAG")]
		public bool DownloadJava {
			get { return (_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_JAVA) == 0; }
			set {
				if (value) {
					SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_JAVA, false);
				} else {
					SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_JAVA, true);
				}
			}
		}
		
		[Category("DOCDOWNLOADCTLFLAG")]
		public bool DownloadFrames {
			get { return (_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_FRAMEDOWNLOAD) == 0; }
			set {
				if (value) {
					SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_FRAMEDOWNLOAD, false);
				} else {
					SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_FRAMEDOWNLOAD, true);
				}
			}
		}
				
		[Category("DOCDOWNLOADCTLFLAG")]
		public bool DownloadScripts {
			get { return (_mDlCtlFlags & DOCDOWNLOADCTLFLAG.NO_SCRIPTS) == 0; }
			set {
				if (value) {
					SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_SCRIPTS, false);
				} else {
					SynchDocdownloadctlflag(DOCDOWNLOADCTLFLAG.NO_SCRIPTS, true);
				}
			}
		}
		#endregion

		#region HtmlEvent hooks

		/// <summary>
		/// Declared to meet the base class contract; nothing in this class raises these events.
		/// </summary>
		public override event EventHandler<DomNodeModifiedEventArgs> DomSubtreeModified;
		public override event EventHandler<DomNodeAttributeModifiedEventArgs> DomAttrModified;
        public override event EventHandler<DomNodeModifiedEventArgs> DomNodeInserted;
        public override event EventHandler<DomNodeModifiedEventArgs> DomNodeRemoved;
        public override event EventHandler<DomNodeModifiedEventArgs> DomNodeInsertedIntoDocument;
        public override event EventHandler<DomNodeModifiedEventArgs> DomNodeRemovedFromDocument;
        public override event EventHandler<DomNodeCharacterDataModifiedEventArgs> DomCharacterDataModified;


		#endregion
		
		/// <summary>
		/// Empty; closing a document triggers no action here.
		/// </summary>
		public void OnClose(IHTMLDocument document)
		{
		}
	}
}
