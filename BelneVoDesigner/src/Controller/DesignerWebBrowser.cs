/*
 * Hosts a browser engine chosen by class name, re-raises each engine event to its own subscribers
 * and feeds most of them to the BrowserPlugins list, and implements IAbstractWebBrowser mostly by
 * handing calls to that engine. Init must run after construction: it stores the designer, creates
 * the engine, initialises the plugins and applies the current mode. Mode changes switch the engine
 * between design settings (no native context menu, drag-drop on) and browse settings. A 500 ms
 * timer compares the element last under the mouse with the previous one and, when a form field was
 * edited, raises ElementFocusChanged and tells the plugins. LoadedUrls records pages reached since
 * the last Navigate, Stop, GoBack, GoForward or Reload, and design mode uses it to block
 * link-follow navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using log4net;

using BelneVo.Controls;
using BelneVo.Core.Plugins;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.Designer.FormPlugins;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Controller
{
	/// <summary>
	/// Is the designer's browser surface: it wraps the engine in WebBrowser and adds design-mode
	/// rules on navigation, context menus and focus tracking.
	/// </summary>
	public sealed class DesignerWebBrowser : UserControl, IAbstractWebBrowser, IDomMutationEventProvider
	{
		private static readonly ILog Log = 
			LogManager.GetLogger(typeof(DesignerWebBrowser));


		/// <summary>
		/// Raised by CheckFocusChange with the newly hovered element first and the previously
		/// tracked element second.
		/// </summary>
		public event EventHandler<ElementFocusChangedEventArgs> ElementFocusChanged;

        /// <summary>
        /// Returns null when no engine exists, whereas Document dereferences WebBrowser without a
        /// check.
        /// </summary>
        public IBrowserDocument MainDocument
        {
            get
            {
                if (WebBrowser != null)
                    return WebBrowser.Document;

                return null;
            }
        }

		/// <summary>
		/// Used to open new-window tabs and to find this browser's tab page when a document
		/// completes; only the DocumentCompleted path checks it for null.
		/// </summary>
		public DesignerWebBrowserContainer WebBrowserContainer
		{
			get;
			set;
		}

		public BrowserPluginList BrowserPlugins
		{
			get;
			set;
		}


		public DesignerWebBrowser() 
		{
			BrowserPlugins = new BrowserPluginList();

			Dock = DockStyle.Fill;

			// A Windows Forms timer ticks on the UI thread, so CheckFocusChange never runs at the
			// same time as the engine's event handlers; until an engine exists each tick returns
			// at once.
			_timer = new Timer { Interval = 500 };
			_timer.Tick += Timer_Tick;
			_timer.Start();

			// Mode.OnSet is a static event, so the handler is removed in Dispose to stop it from
			// holding this control after disposal.
			Mode.OnSet += Mode_OnSet;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_timer.Stop();
				_timer.Dispose();
				Mode.OnSet -= Mode_OnSet;
			}
			base.Dispose(disposing);
		}


		#region WebBrowser

		/// <summary>
		/// An empty name falls back to the configured class; an engine that does not derive from
		/// BrowserBaseControl is logged and dropped, leaving WebBrowser null, which Init checks
		/// before going on.
		/// </summary>
		public void CreateWebBrowser(string browserClass)
		{
			if (string.IsNullOrEmpty(browserClass))
				browserClass = Designer.Configuration.BrowserClass;

			WebBrowser = Factory.CreateItem<IAbstractWebBrowser>(browserClass);

			if (!(WebBrowser is BrowserBaseControl))
			{
				Log.Error("WebBrowser has to inherit from BrowserBaseControl");
				WebBrowser = null;
				return;
			}

			// Handlers are wired before the engine is added as a child control.
			SetupEventHandlers();

			var browserBase = (BrowserBaseControl)WebBrowser;

			browserBase.Dock = DockStyle.Fill;

			Controls.Add(browserBase);
		}

		private void SetupEventHandlers()
		{
			WebBrowser.ElementMouseDown += WebBrowser_ElementMouseDown;
			WebBrowser.ElementMouseUp += WebBrowser_ElementMouseUp;

			WebBrowser.AuthenticationRequest += WebBrowser_AuthenticationRequest;
			WebBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
			WebBrowser.ElementMouseClick += WebBrowser_ElementMouseClick;
			WebBrowser.ElementMouseOver += WebBrowser_ElementMouseOver;
			WebBrowser.ElementContextMenu += WebBrowser_ElementContextMenu;

			WebBrowser.Navigated += WebBrowser_Navigated;
			WebBrowser.NavigateError += WebBrowser_NavigateError;
			WebBrowser.Navigating += WebBrowser_Navigating;
			WebBrowser.NewWindow += WebBrowser_NewWindow;

			WebBrowser.DisplayMessage += WebBrowser_DisplayMessage;
			WebBrowser.ProgressChanged += WebBrowser_ProgressChanged;

			WebBrowser.KeyDown += WebBrowser_KeyDown;
			WebBrowser.PreviewKeyDown += WebBrowser_PreviewKeyDown;
		}



		private void WebBrowser_ProgressChanged(object sender, BrowserProgressChangedEventArgs e)
		{
			ProgressChanged.Raise(sender, e);
		}

		private void WebBrowser_DisplayMessage(object sender, BrowserShowMessageEventArgs e)
		{
			Log.Info("Browser message:" +
					 Environment.NewLine +
					 "Title: " + e.Title +
					 Environment.NewLine +
					 "Text: " + e.Text);

			DisplayMessage.Raise(sender, e);
		}

		/// <summary>
		/// Either opens a new tab browser in the container, flagged with OpeningNewWindow until its
		/// main document completes, or reuses this engine by navigating it to the target URL;
		/// subscribers are told after e.BrowserToUse is set.
		/// </summary>
		private void WebBrowser_NewWindow(object sender, BrowserWebBrowserNewWindowEventArgs e)
		{
			Log.Debug("NewWindow " + WebBrowser);

			if (!Designer.Configuration.UseCurrentWindowForNewWindow)
			{
				var browser = WebBrowserContainer.CreateBrowser();
				browser.WebBrowser.OpeningNewWindow = true;
				WebBrowserContainer.AddBrowser(browser);
				e.BrowserToUse = browser;
			}
			else
			{
				WebBrowser.Navigate(e.Url.ToString());
				e.BrowserToUse = WebBrowser;
			}

			NewWindow.Raise(sender, e);
		}

		/// <summary>
		/// Subscribers and plugins run before the cancel decision, so a plugin can set
		/// Mode.Current.AllowNavigation to let this navigation through.
		/// </summary>
		private void WebBrowser_Navigating(object sender, BrowserWebBrowserNavigatingEventArgs e)
		{
			Log.Debug("Navigating: " + e.Url + " Frame: " + e.TargetFrameName + " " + WebBrowser);

			Navigating.Raise(sender, e);

			Designer.SetBrowserStatus("Navigating");
			Designer.SetBrowserStatusText(e.Url.ToString());

			BrowserPlugins.OnNavigating(sender, e);

			// AllowNavigation acts as a one-shot pass: it is consumed here unless a Navigate call
			// is still loading, in which case it stays set until the main document completes.
			if (Mode.Current.AllowNavigation)
			{
				if (!Loading)
					Mode.Current.AllowNavigation = false;
				return;
			}
			
			if (Mode.Current.IsDesign)
			{
				// Only top-level navigations are checked. After Navigate clears LoadedUrls the
				// first page loads; once Navigated has added a URL, clicking a link in design mode
				// is cancelled unless Control is held down.
				if (string.IsNullOrEmpty(e.TargetFrameName) || e.TargetFrameName.Contains("No__Name"))
				{
					if (LoadedUrls.Count > 0)
					{
						e.Cancel = !Utils.IsKeyPressed(Keys.ControlKey);
					}
				}
			}
		}

		private void WebBrowser_NavigateError(object sender, BrowserWebBrowserNavigateErrorEventArgs e)
		{
			Log.Debug("NavigateError " + e.Url + " " + WebBrowser);
			
			Designer.SetBrowserStatus("NavigateError");
			Designer.SetBrowserStatusText(e.Url.ToString());

			NavigateError.Raise(sender, e);
		}

		private void WebBrowser_Navigated(object sender, BrowserWebBrowserNavigatedEventArgs e)
		{
			Log.Debug("WebBrowser_Navigated " + e.Url + " " + WebBrowser);
			
			Designer.SetBrowserStatus("Navigated");
			Designer.SetBrowserStatusText(e.Url.ToString());

			Navigated.Raise(sender, e);

			BrowserPlugins.OnNavigated(sender, e);

			// Every Navigated call, frames included, adds a URL, so any completed navigation turns
			// on the design-mode block for later top-level ones.
			LoadedUrls.Add(e.Url.ToString());
		}

		private void WebBrowser_ElementMouseOver(object sender, BrowserMouseEventArgs e)
		{
			if (e.Element == null)
			{
				Designer.SetBrowserStatusText("");
				return;
			}

			// SrcElement is the element the focus timer, key handling and the mouse-down
			// correction all rely on.
			SrcElement = e.Element; 

			var href = Core.Common.HtmlUtils.GetLinkedHref(e.Element);

			Designer.SetBrowserStatusText(!string.IsNullOrEmpty(href) ? href : "");

			ElementMouseOver.Raise(sender, e);

			BrowserPlugins.OnMouseOver(sender, e);
		}

		/// <summary>
		/// Subscribers get the element as reported; only the plugins see the corrected element
		/// below.
		/// </summary>
		private void WebBrowser_ElementMouseDown(object sender, BrowserMouseEventArgs e)
		{
			ElementMouseDown.Raise(sender, e);

			//Added for IE9 element resolution fix
			if ((e.Element != null) && (e.Element.OwnerDocument != null) && (e.Element.OwnerDocument.Url.ToString() == "about:blank"))
			{
				// An element reported in an about:blank document is re-homed onto the main
				// document.
				e.Element.OwnerDocument = this.MainDocument;
			}
			
			//Added for IE8 and IE9
			// A click reported on a plain Ie8Element or Ie9Element is taken to be on the element last
			// under the mouse (SrcElement): after a click in a designer dropdown IE can add a fake
			// parent IFrame that moves an image down, so the reported element is the wrong one.
			if (e.Element != null)
			{
				if (e.Element.GetType().ToString() == "BelneVo.WebBrowser.InternetExplorer8.Ie8Element" || e.Element.GetType().ToString() == "BelneVo.WebBrowser.InternetExplorer9.Ie9Element")
				{
					// SrcElement may be null if no hover was seen, and then the plugins receive a
					// null element.
					e.Element = SrcElement;
				}
			}

			BrowserPlugins.OnMouseDown(sender, e);
		}

		private void WebBrowser_ElementMouseUp(object sender, BrowserMouseEventArgs e)
		{
			ElementMouseUp.Raise(sender, e);
		}

		private void WebBrowser_ElementMouseClick(object sender, BrowserMouseEventArgs e)
		{
			ElementMouseClick.Raise(sender, e);
		}
		
		private void WebBrowser_ElementContextMenu(object sender, BrowserMouseEventArgs e)
		{
			// In design mode the native menu is cancelled and the strip is cleared and refilled by
			// the plugins on every request, then shown at the event coordinates; subscribers are
			// told in either mode.
			if (Mode.Current.IsDesign)
			{
				e.Cancel = true;

				if (e.Element != null && ContextMenuStrip != null)
				{
					ContextMenuStrip.Items.Clear();
					BrowserPlugins.OnContextMenu(sender, e, ContextMenuStrip);

					ContextMenuStrip.Show(new Point(e.X, e.Y));
				}
			}

			ElementContextMenu.Raise(sender, e);
		}
		
		/// <summary>
		/// Only the main document updates UI state; frame documents are just logged. Any exception
		/// is logged and shown in a message box, and subscribers and plugins are still notified
		/// afterwards.
		/// </summary>
		private void WebBrowser_DocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e)
		{
			try
			{
				if (e.Document != null && e.Document.IsMain)
				{
					// Make sure we dont treat the main document as a new window frame
					WebBrowser.OpeningNewWindow = false;

					if (WebBrowserContainer != null)
					{
						var tabPage = WebBrowserContainer.GetBrowserTabPage(this);
						// The URL text box is updated only when this browser's tab is the selected
						// one, so background tabs do not overwrite it.
						if (tabPage != null && tabPage.TabControl.SelectedTabPage == tabPage)
						{
							var formPlugin = WebBrowserContainer.Designer.PluginContext.GetFormPlugin<BrowserFormPlugin>();
							var browserControl = (BrowserFormPluginControl)formPlugin.Control;
							browserControl.toolStripTextBox_Url.Text = e.Url.ToString();
						}

						Designer.SetBrowserStatus("Completed");
						Designer.SetBrowserStatusText(e.Url.ToString());
					}

					Log.Debug("Main document completed: " + e.Url + " " + WebBrowser);

					// Clearing Loading lets the next Navigating consume AllowNavigation.
					Loading = false;

					// Resetting the tracked element makes the next timer tick re-baseline on the
					// current SrcElement instead of comparing against an element from the old
					// page.
					_prevActiveElement = null;

					string url = e.Url.ToString();

					// Pages with this query flag, this host or a local file path holding "BelneVo"
					// are switched to browse mode so they can be used normally.
					if (url.Contains("ForceBrowseMode=1") || e.Url.Host.ToLower().Contains("belnevo.example") ||
						(e.Url.IsFile && e.Url.LocalPath.Contains("BelneVo")))
						Mode.Browse.Set();
				}
				else
				{
					Log.Debug("Frame document completed: " + e.Url + " " + WebBrowser);
				}

				var readyState = ReadyState;
			}
			catch (Exception ex)
			{
				Log.Error("", ex);
				MessageBox.Show(ex.ToString());
			}

			DocumentCompleted.Raise(sender, e);

			BrowserPlugins.OnDocumentCompleted(sender, e);
		}

		private void WebBrowser_AuthenticationRequest(object sender, BrowserWebBrowserAuthenticateEventArgs e)
		{
			AuthenticationRequest.Raise(sender, e);
		}

		private void WebBrowser_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void WebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
            // Plugins receive the element under the mouse rather than the focused element,
            // matching the element the focus timer tracks.
            BrowserPlugins.OnKeyDown(sender, SrcElement, new KeyEventArgs(e.KeyData));

			var doc = Document;
			if (doc == null)
				return;

			var ae = doc.ActiveElement;
			if (ae == null)
				return;

			// Activate scrapping with data entry checking
		    if (ae is IBrowserHtmlInputElement || 
				ae is IBrowserHtmlTextAreaElement || 
				ae is IBrowserHtmlSelectElement)
			    _inputFieldChanged = true;
		}

		#endregion WebBrowser
		 

		#region IAbstractWebBrowser

		/// <summary>
		/// Null when no engine exists or the engine is not a BrowserBaseControl.
		/// </summary>
		public BrowserBaseControl Control
		{
			get
			{
				return WebBrowser as BrowserBaseControl;
			}
		}

		public bool IsWebBrowserContextMenuEnabled
		{
			get
			{ 
				return WebBrowser != null && WebBrowser.IsWebBrowserContextMenuEnabled;
			}
			set
			{
				if (WebBrowser != null)
					WebBrowser.IsWebBrowserContextMenuEnabled = value;
			}
		}

		/// <summary>
		/// Like most members below, this dereferences WebBrowser directly and so needs Init to have
		/// created an engine; only the context-menu, mode-setting, MainDocument and Control members
		/// check for null.
		/// </summary>
		public bool ScriptErrorsSuppressed
		{
			get
			{
				return WebBrowser.ScriptErrorsSuppressed;
			}
			set
			{
				WebBrowser.ScriptErrorsSuppressed = value;
			}
		}

		public List<IBrowserDocument> Documents
		{
			get
			{
				return WebBrowser.Documents;
			}
		}

		public IBrowserDocument Document
		{
			get
			{
				return WebBrowser.Document;
			}
		}

		public string CurrentBrowserVersion
		{
			get 
			{
				return WebBrowser.CurrentBrowserVersion;
			}
		}

		public string RequiredBrowserVersion
		{
			get 
			{
				return WebBrowser.RequiredBrowserVersion;
			}
		}

		public bool IsBrowserVersionSupported
		{
			get 
			{
				return WebBrowser.IsBrowserVersionSupported;
			}
		}

		public string ProductName
		{
			get
			{
				return WebBrowser.ProductName;
			}
		}

		public string DocumentTitle
		{
			get
			{
				return WebBrowser.DocumentTitle;
			}
		}

		public bool IsBusy
		{
			get
			{
				return WebBrowser.IsBusy;
			}
		}

		public Uri Url
		{
			get
			{
				return WebBrowser.Url;
			}
		}

		public BrowserReadyState ReadyState
		{
			get
			{
				return WebBrowser.ReadyState;
			}
		}
		 
		public bool Reload(BrowserLoadFlag flag)
		{
			return WebBrowser.Reload(flag);
		}

		/// <summary>
		/// Each engine event is re-raised through these by the matching private handler.
		/// </summary>
		public event EventHandler<BrowserWebBrowserNavigatingEventArgs> Navigating;
		public event EventHandler<BrowserWebBrowserNavigatedEventArgs> Navigated;
		public event EventHandler<BrowserWebBrowserNavigateErrorEventArgs> NavigateError;
		public event EventHandler<BrowserWebBrowserDocumentCompletedEventArgs> DocumentCompleted;

		public event EventHandler<BrowserMouseEventArgs> ElementMouseUp;
		public event EventHandler<BrowserMouseEventArgs> ElementMouseDown;
		public event EventHandler<BrowserMouseEventArgs> ElementMouseOver;
		public event EventHandler<BrowserMouseEventArgs> ElementMouseClick;
		public event EventHandler<BrowserMouseEventArgs> ElementContextMenu;

		public event EventHandler<BrowserWebBrowserNewWindowEventArgs> NewWindow;
		public event EventHandler<BrowserWebBrowserAuthenticateEventArgs> AuthenticationRequest;
		public event EventHandler<BrowserShowMessageEventArgs> DisplayMessage;
		public event EventHandler<BrowserProgressChangedEventArgs> ProgressChanged;

		public event EventHandler<DomNodeModifiedEventArgs> DomSubtreeModified;
		public event EventHandler<DomNodeAttributeModifiedEventArgs> DomAttrModified;
		public event EventHandler<DomNodeModifiedEventArgs> DomNodeInserted;
		public event EventHandler<DomNodeModifiedEventArgs> DomNodeRemoved;
		public event EventHandler<DomNodeModifiedEventArgs> DomNodeInsertedIntoDocument;
		public event EventHandler<DomNodeModifiedEventArgs> DomNodeRemovedFromDocument;
		public event EventHandler<DomNodeCharacterDataModifiedEventArgs> DomCharacterDataModified;

		public bool SystemConfigure(object parameters)
		{
			return WebBrowser.SystemConfigure(parameters);
		}

		public void PostData(string url, byte[] data)
		{
			WebBrowser.PostData(url, data);
		}

        public object NativeBrowser
        {
            get { return WebBrowser.NativeBrowser; }
        }

		public bool OpeningNewWindow
		{
			get
			{
				return WebBrowser.OpeningNewWindow;
			}
			set
			{
				WebBrowser.OpeningNewWindow = value;
			}
		}

		public int Index
		{
			get
			{
				return WebBrowser.Index;
			}
		}

		public void SetBrowserConfig(BrowserConfig browserConfig)
		{
			WebBrowser.SetBrowserConfig(browserConfig);
		}

		public object ExecuteScript(string script)
		{
			return WebBrowser.ExecuteScript(script);
		}

		public IBrowserDocument CreateDocument(object document, IAbstractWebBrowser browser, bool isMain)
		{
			return WebBrowser.CreateDocument(document, browser, isMain);
		}

		public IBrowserNode CreateNode(object node, IBrowserDocument document)
		{
			return WebBrowser.CreateNode(node, document);
		}
		
		public IBrowserElement CreateElement(object element, IBrowserDocument document)
		{
			return WebBrowser.CreateElement(element, document);
		}

		public IBrowserElementCollection CreateElementCollection(object elementCollection, IBrowserDocument document)
		{
			return WebBrowser.CreateElementCollection(elementCollection, document);
		}

		public IBrowserComment CreateComment(object element, IBrowserDocument document)
		{
			return WebBrowser.CreateComment(element, document);
		}

		public IBrowserText CreateText(object element, IBrowserDocument document)
		{
			return WebBrowser.CreateText(element, document);
		}

		/// <summary>
		/// Routes the interface call to Control.Invoke, which marshals the delegate onto this
		/// control's UI thread.
		/// </summary>
		object IAbstractWebBrowser.Invoke(Delegate d)
		{
			return Invoke(d);
		}

		/// <summary>
		/// The interface key events map to this user control's own key events, not to the engine's,
		/// which are wired separately in SetupEventHandlers.
		/// </summary>
		event KeyEventHandler IAbstractWebBrowser.KeyDown
		{
			add { KeyDown += value; }
			remove { KeyDown -= value; }
		}

		event PreviewKeyDownEventHandler IAbstractWebBrowser.PreviewKeyDown
		{
			add { PreviewKeyDown += value; }
			remove { PreviewKeyDown -= value; }
		}

		#endregion IAbstractWebBrowser


		/// <summary>
		/// Cleared by Navigate, Stop, GoBack, GoForward and Reload; filled by WebBrowser_Navigated.
		/// </summary>
		public List<string> LoadedUrls = new List<string>();
		
		public IAbstractWebBrowser WebBrowser = null;

		public IBrowserElement SrcElement = null;

		/// <summary>
		/// Set by Navigate and cleared when the main document completes; while set, Navigating
		/// keeps AllowNavigation on.
		/// </summary>
		public bool Loading = false;

		#region State functions

		public IDesigner Designer = null;

		/// <summary>
		/// Must run once before the browser is used, since Designer stays null until here.
		/// </summary>
		public void Init(IDesigner designer)
		{
			Designer = designer;

			CreateWebBrowser(Designer.Configuration.BrowserClass);

			// Without an engine there is no page for the plugins and modes to act on.
			if (WebBrowser == null)
				return;

			BrowserPlugins.Init(Designer.PluginContext, this);

			// Applies the current mode's settings to the newly created engine.
			Mode_OnSet(Mode.Current);
		}

		/// <summary>
		/// Always clears and hides the clicked-elements form first; modes other than Design and
		/// Browse change nothing else.
		/// </summary>
		private bool Mode_OnSet(Mode mode)
		{
			// Remove clicked elements
			((ClickedElementsForm)Designer.ClickedElementsForm).RemoveElements();
			Designer.ClickedElementsForm.Hide();

			if (mode == Mode.Design)
			{
				IsWebBrowserContextMenuEnabled = false;

				AllowDragDrop = true;
				AllowTextSelection = false;
				ShowMessages = false;
			}
			else if (mode == Mode.Browse)
			{
				IsWebBrowserContextMenuEnabled = true;

				AllowDragDrop = false;
				AllowTextSelection = true;
				ShowMessages = true;
			}
			return true;
		}

		public bool ShowMessages
		{
			get 
			{
				return WebBrowser != null && WebBrowser.ShowMessages;
			}
			set
			{
				if (WebBrowser != null)
					WebBrowser.ShowMessages = value;
			}
		}

		public bool AllowDragDrop
		{
			get
			{
				return WebBrowser != null && WebBrowser.AllowDragDrop;
			}
			set
			{
				if (WebBrowser != null)
					WebBrowser.AllowDragDrop = value;
			}
		}

		public bool AllowTextSelection
		{
			get
			{
				return WebBrowser != null && WebBrowser.AllowTextSelection;
			}
			set
			{
				if (WebBrowser != null)
					WebBrowser.AllowTextSelection = value;
			}
		}

		#endregion State functions



		private bool _inputFieldChanged = false;
		private IBrowserElement _prevActiveElement = null;
		private string _prevValue = null;

		private readonly Timer _timer;


		// Scrape data from input fields with data entry
		private void Timer_Tick(object sender, EventArgs e)
		{
			CheckFocusChange();
		}

		/// <summary>
		/// Example: hovering field A sets prev to A with value "". After the user types "x" in A
		/// and hovers B, the next tick sees B differ from A with the flag set and raises (B, A),
		/// then tracks B.
		/// </summary>
		public void CheckFocusChange()
		{
			if (WebBrowser == null || Document == null)
				return;

			// Very important: It must be the same source element as in strategies
			// for scraped data to work perfectly

			if (SrcElement == _prevActiveElement)
				return;

			var curValue = _prevActiveElement is IValueHtmlElement ?
				((IValueHtmlElement)_prevActiveElement).GetValue() : null;

			// An event fires either when a key went to a form field or when the previous element's
			// value differs from the value it had when it was first tracked.
			if (_inputFieldChanged || (curValue != null && curValue != _prevValue))
			{
				_inputFieldChanged = false;

				// Run scrape in browse mode here
				ElementFocusChanged.Raise(this,
					new ElementFocusChangedEventArgs(SrcElement, _prevActiveElement));

				BrowserPlugins.OnFocusChange(this, SrcElement, _prevActiveElement);
			}

			// Both are updated whether or not the event was raised, so each element's value is
			// compared only against its value from when it was entered.
			_prevActiveElement = SrcElement;
			// Both fields are updated whether or not the event fired.
			_prevValue = SrcElement is IValueHtmlElement ?
				((IValueHtmlElement)SrcElement).GetValue() : null;
		}

		private void ForceDocumentCompleted()
		{ 
			// Force the document completed event
			// in the cases when it missed the event

			if (Url != null)
			{
				WebBrowser_DocumentCompleted(this,
					new BrowserWebBrowserDocumentCompletedEventArgs(Url, Document));
			}
		}


		/// <summary>
		/// Clearing LoadedUrls lets the first navigation through the design-mode block, and Loading
		/// keeps AllowNavigation until the page completes.
		/// </summary>
		public void Navigate(string url)
		{
			LoadedUrls.Clear();

			Loading = true;
			WebBrowser.Navigate(url);
		}

		/// <summary>
		/// Each of these user-driven calls clears LoadedUrls so the next top-level navigation is
		/// not cancelled in design mode.
		/// </summary>
		public void Stop()
		{
			LoadedUrls.Clear();

			WebBrowser.Stop();
		}

		public bool GoBack()
		{
			LoadedUrls.Clear();

			return WebBrowser.GoBack();
		}

		public bool GoForward()
		{
			LoadedUrls.Clear();

			return WebBrowser.GoForward();
		}

		public bool Reload()
		{
			LoadedUrls.Clear();

			return WebBrowser.Reload();
		}
	}
}
