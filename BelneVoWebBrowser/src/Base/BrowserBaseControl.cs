using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using log4net;
using BelneVo.Utilities;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Base for the concrete browser controls. Members a browser engine must supply either throw
    /// NotSupportedException or return a neutral default (true, empty string or null) until a
    /// subclass overrides them.
    /// </summary>
    [ComVisible(true)]
    public class BrowserBaseControl : UserControl, IAbstractWebBrowser, IDomMutationEventProvider
    {
        /// <summary>
        ///   Navigating
        /// </summary>
        public event EventHandler<BrowserWebBrowserNavigatingEventArgs> Navigating;

        /// <summary>
        ///   Navigated
        /// </summary>
        public event EventHandler<BrowserWebBrowserNavigatedEventArgs> Navigated;

        /// <summary>
        ///   NavigateError
        /// </summary>
        public event EventHandler<BrowserWebBrowserNavigateErrorEventArgs> NavigateError;

        /// <summary>
        ///   DocumentCompleted
        /// </summary>
        public event EventHandler<BrowserWebBrowserDocumentCompletedEventArgs> DocumentCompleted;

        /// <summary>
        ///   NewWindow
        /// </summary>
        public event EventHandler<BrowserWebBrowserNewWindowEventArgs> NewWindow;

        /// <summary>
        ///   DisplayMessage
        /// </summary>
        public event EventHandler<BrowserShowMessageEventArgs> DisplayMessage;

        /// <summary>
        ///   ProgressChanged
        /// </summary>
        public event EventHandler<BrowserProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// ElementMouseDown
        /// </summary>
        public event EventHandler<BrowserMouseEventArgs> ElementMouseDown;

        /// <summary>
        /// ElementMouseOver
        /// </summary>
        public event EventHandler<BrowserMouseEventArgs> ElementMouseOver;

        /// <summary>
        /// ElementMouseUp
        /// </summary>
        public event EventHandler<BrowserMouseEventArgs> ElementMouseUp;

        /// <summary>
        /// ElementMouseMove
        /// </summary>
        public event EventHandler<BrowserMouseEventArgs> ElementMouseMove;

        /// <summary>
        /// ElementMouseClick
        /// </summary>
        public event EventHandler<BrowserMouseEventArgs> ElementMouseClick;

        /// <summary>
        /// ElementContextMenu
        /// </summary>
        public event EventHandler<BrowserMouseEventArgs> ElementContextMenu;

        /// <summary>
        /// AuthenticationRequest
        /// </summary>
        public event EventHandler<BrowserWebBrowserAuthenticateEventArgs> AuthenticationRequest;

        /// <summary>
        /// The setter is public, so the list can be replaced or set to null. AddDocument and
        /// ClearDocuments both do nothing to the list when it is null.
        /// </summary>
        public List<IBrowserDocument> Documents { get; set; }

        /// <summary>
        /// Clears the Documents.
        /// </summary>
        public virtual void ClearDocuments()
        {
            Log.Debug("ClearDocuments");
            // A null list is tolerated here because the public setter allows it.
            if (Documents != null) Documents.Clear();
        }

        /// <summary>
        /// AddDocument
        /// </summary>
        /// <param name="document"></param>
        public virtual void AddDocument(IBrowserDocument document)
        {
            // Null documents are logged and never added to Documents.
            if (document == null)
            {
                Log.Debug("AddDocument(null)");
                return;
            }
            Log.Debug("AddDocument url=" + (document == null ? "null" : document.Url + " isMain=" + (document != null && document.IsMain)));
            if (Documents != null && document != null)
            {
                Documents.Add(document);
                Log.Debug("Documents.Count=" + Documents.Count);
            }
        }


        /// <summary>
        /// By default every browser version counts as supported, and the version strings are empty.
        /// </summary>
        public virtual bool IsBrowserVersionSupported
        {
            get { return true; }
        }
        public virtual string CurrentBrowserVersion
        {
            get { return ""; }
        }
        public virtual string RequiredBrowserVersion
        {
            get { return ""; }
        }
        public virtual IBrowserDocument Document
        {
            get { throw new NotSupportedException(); }
        }
        public virtual bool ScriptErrorsSuppressed
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
        public virtual bool IsWebBrowserContextMenuEnabled
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
        public BrowserBaseControl Control
        {
            get { return this; }
        }
        /// <summary>
        /// Null means there is no underlying engine object to expose.
        /// </summary>
        public virtual object NativeBrowser
        {
            get { return null; }
        }
        /// <summary>
        /// Defaults to false, so no drag starts until a caller enables it.
        /// </summary>
        public virtual bool AllowDragDrop { get; set; }
        public bool AllowTextSelection { get; set; }
        /// <summary>
        /// The number of pixels the mouse should move before a drag operation begins.
        /// Default is 10.
        /// </summary>
        public int DragThreshold { get; set; }
        public int Index { get; set; }
        
        public bool OpeningNewWindow
        {
            get { return _openingNewWindow; }
            set { _openingNewWindow = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref = "BrowserBaseControl" /> class.
        /// </summary>
        public BrowserBaseControl()
        {
            InitializeComponent();
            // Sets the threshold before Documents and Index are assigned; none of these depend on
            // each other.
            DragThreshold = 10;
            Documents = new List<IBrowserDocument>();
            // Index takes the number of controls constructed before this one, so the first control
            // gets 0. This class only increments Count and never lowers it, so an index is not
            // handed out again after a control is disposed.
            Index = Count;
            Count++;
        }
        /// <summary>
        /// Raises the <see cref="DocumentCompleted" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserWebBrowserDocumentCompletedEventArgs" /> that contains the event data.</param>
        protected virtual void OnDocumentCompleted(BrowserWebBrowserDocumentCompletedEventArgs e)
        {
            DocumentCompleted.Raise(this, e);
        }
        /// <summary>
        /// Executes the specified JavaScript in this WebBrowser.
        /// </summary>
        /// <param name="script"></param>
        public virtual object ExecuteScript(string script)
        {
            return null;
        }

        /// <summary>
        /// Raises the <see cref="NewWindow" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserWebBrowserNewWindowEventArgs" /> that contains the event data.</param>
        protected void InvokeNewWindow(BrowserWebBrowserNewWindowEventArgs e)
        {
            NewWindow.Raise(this, e);
        }
        /// <summary>
        /// Raises the <see cref="ProgressChanged" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserProgressChangedEventArgs" /> that contains the event data.</param>
        protected virtual void OnProgressChanged(BrowserProgressChangedEventArgs e)
        {
            ProgressChanged.Raise(this, e);
        }
        /// <summary>
        /// Raises the <see cref="Navigated" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserWebBrowserNavigatedEventArgs" /> that contains the event data.</param>
        protected virtual void OnNavigated(BrowserWebBrowserNavigatedEventArgs e)
        {
            Navigated.Raise(this, e);
        }
        /// <summary>
        /// Raises the <see cref="NewWindow" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserWebBrowserNewWindowEventArgs" /> that contains the event data.</param>
        protected virtual void OnNewWindow(BrowserWebBrowserNewWindowEventArgs e)
        {
            NewWindow.Raise(this, e);
        }
        /// <summary>
        /// Raises the <see cref="Navigating" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserWebBrowserNavigatingEventArgs" /> that contains the event data.</param>
        protected virtual void OnNavigating(BrowserWebBrowserNavigatingEventArgs e)
        {
            Navigating.Raise(this, e);
        }

        /// <summary>
        /// Raises the <see cref="NavigateError" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserWebBrowserNavigateErrorEventArgs" /> that contains the event data.</param>
        protected virtual void OnNavigateError(BrowserWebBrowserNavigateErrorEventArgs e)
        {
            NavigateError.Raise(this, e);
        }

        /// <summary>
        /// Raises the <see cref="ElementMouseDown" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserMouseEventArgs" /> that contains the event data.</param>
        public virtual void OnElementMouseDown(BrowserMouseEventArgs e)
        {
            ElementMouseDown.Raise(this, e);
            // Only the left or right button arms a drag. The press point and element are kept for
            // the threshold test in OnElementMouseMove.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                _dragStartPoint = e.Location;
                _dragElement = e.Element;
            }
        }

        /// <summary>
        /// Raises the <see cref="ElementMouseUp" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserMouseEventArgs" /> that contains the event data.</param>
        public virtual void OnElementMouseUp(BrowserMouseEventArgs e)
        {
            ElementMouseUp.Raise(this, e);
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                ResetDragDrop();
            }
        }
        /// <summary>
        /// Raises the <see cref="AuthenticationRequest" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserWebBrowserAuthenticateEventArgs" /> that contains the event data.</param>
        protected virtual void OnAuthenticationRequest(BrowserWebBrowserAuthenticateEventArgs e)
        {
            AuthenticationRequest.Raise(this, e);
        }

        private bool _openingNewWindow;
        private Point _dragStartPoint;
        private IBrowserElement _dragElement;

        public void ResetDragDrop()
        {
            // The null element is what disarms a drag; the point is only reset to the origin.
            _dragStartPoint = new Point(0, 0);
            _dragElement = null;
        }

        /// <summary>
        /// Raises the <see cref="ElementMouseMove" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserMouseEventArgs" /> that contains the event data.</param>
        public virtual void OnElementMouseMove(BrowserMouseEventArgs e)
        {
            ElementMouseMove.Raise(this, e);
            // A move with no button held means the release never reached OnElementMouseUp, so the
            // armed drag is dropped before the drag check below.
            if (_dragElement != null && e.Button == MouseButtons.None)
            {
                ResetDragDrop();
            }
            if (AllowDragDrop && _dragElement != null)
            {
                if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
                {
                    // A drag starts when either axis alone reaches DragThreshold. With a start of
                    // (100,100) and the default 10, a move to (110,103) starts a drag because X
                    // moved 10, while (109,109) does not.
                    if (Math.Abs(_dragStartPoint.X - e.X) >= DragThreshold || Math.Abs(_dragStartPoint.Y - e.Y) >= DragThreshold)
                    {
                        // The root html element is never dragged; every other element can be.
                        if (_dragElement is IBrowserHtmlHtmlElement == false)
                        {
                            // Windows Forms DoDragDrop does not return until the drop ends. The
                            // element object itself is the drag data.
                            DoDragDrop(_dragElement, DragDropEffects.All);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="ElementMouseOver" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserMouseEventArgs" /> that contains the event data.</param>
        public virtual void OnElementMouseOver(BrowserMouseEventArgs e)
        {
            ElementMouseOver.Raise(this, e);
        }

        /// <summary>
        /// Raises the <see cref="ElementMouseClick" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserMouseEventArgs" /> that contains the event data.</param>
        public virtual void OnElementMouseClick(BrowserMouseEventArgs e)
        {
            ElementMouseClick.Raise(this, e);
        }

        /// <summary>
        /// Raises the <see cref="ElementContextMenu" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserMouseEventArgs" /> that contains the event data.</param>
        public void OnElementContextMenu(BrowserMouseEventArgs e)
        {
            ElementContextMenu.Raise(this, e);
        }
        /// <summary>
        /// Raises the <see cref="DisplayMessage" /> event.
        /// </summary>
        /// <param name="e">A <see cref="BrowserShowMessageEventArgs" /> that contains the event data.</param>
        public bool OnDisplayMessage(BrowserShowMessageEventArgs e)
        {
            // Handlers run first, so the value returned is whatever Display holds after they have
            // set it.
            DisplayMessage.Raise(this, e);
            return e.Display;
        }

        /// <summary>
        /// Goes back (if applicable)
        /// </summary>
        /// <returns></returns>
        public virtual bool GoBack()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Goes forward (if applicable)
        /// </summary>
        /// <returns></returns>
        public virtual bool GoForward()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Stops whatever is happening to the browser
        /// </summary>
        public virtual void Stop()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Reloads the browser using the normal cache strategy
        /// </summary>
        /// <returns></returns>
        public virtual bool Reload()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Reloads the browser using a cache strategy specified by the <see cref="BrowserLoadFlag"/> flag
        /// </summary>
        /// <returns></returns>
        public virtual bool Reload(BrowserLoadFlag flag)
        {
            throw new NotSupportedException();
        }

        public virtual bool IsBusy
        {
            get { throw new NotSupportedException(); }
        }
        public virtual BrowserReadyState ReadyState
        {
            get { throw new NotSupportedException(); }
        }
        public virtual Uri Url
        {
            get { throw new NotSupportedException(); }
        }
        public virtual void Navigate(string url)
        {
            throw new NotSupportedException();
        }
        public virtual void PostData(string url, byte[] data)
        {
            throw new NotSupportedException();
        }
        public virtual string DocumentTitle
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Does nothing by default; subclasses that take configuration override it.
        /// </summary>
        public virtual void SetBrowserConfig(BrowserConfig browserConfig)
        {
        }

        public virtual Image Screenshot(string fileName, int x, int y, int width, int height)
        {
            // Document throws in this class, so a subclass has to override it before Screenshot
            // can be used. With no document or no body the result is null and no file is written.
            if (Document == null || Document.Body == null)
            {
                return null;
            }
            Image image = Document.Body.Render();
            // The file is written as PNG only when a name is given; the rendered image is returned
            // either way.
            if (!String.IsNullOrEmpty(fileName))
            {
                image.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            }
            return image;
        }
        /// <summary>
        /// Reports success by default without doing anything.
        /// </summary>
        public virtual bool SystemConfigure(object parameters)
        {
            return true;
        }
        public virtual bool ShowMessages { get; set; }
        public override string ToString()
        {
            // Url and DocumentTitle throw in this class, so ToString only works once a subclass
            // overrides both. Index follows the type name with no separator, e.g. "...Control3 ".
            return GetType().ToString() + Index + " " + (Url == null ? "" : Url.ToString()) + " - " + DocumentTitle;
        }

        #region IDomMutationEventProvider Members

        /// <summary>
        /// These events are virtual, so a subclass can reroute subscriptions. The On... methods
        /// below always raise the fields declared in this class.
        /// </summary>
        public virtual event EventHandler<DomNodeModifiedEventArgs> DomSubtreeModified;
        public virtual event EventHandler<DomNodeAttributeModifiedEventArgs> DomAttrModified;
        public virtual event EventHandler<DomNodeModifiedEventArgs> DomNodeInserted;
        public virtual event EventHandler<DomNodeModifiedEventArgs> DomNodeRemoved;
        public virtual event EventHandler<DomNodeModifiedEventArgs> DomNodeInsertedIntoDocument;
        public virtual event EventHandler<DomNodeModifiedEventArgs> DomNodeRemovedFromDocument;
        public virtual event EventHandler<DomNodeCharacterDataModifiedEventArgs> DomCharacterDataModified;

        public virtual void OnDomSubtreeModified(IBrowserNode relatedNode)
        {
            DomSubtreeModified.Raise(this, new DomNodeModifiedEventArgs(relatedNode));
        }

        public virtual void OnDomAttrModified(IBrowserNode relatedNode, string attrName, AttrChange attrChange, string prevValue, string newValue)
        {
            DomAttrModified.Raise(this, new DomNodeAttributeModifiedEventArgs(relatedNode, attrName, attrChange, prevValue, newValue));
        }

        public virtual void OnDomNodeInserted(IBrowserNode relatedNode)
        {
            DomNodeInserted.Raise(this, new DomNodeModifiedEventArgs(relatedNode));
        }

        public virtual void OnDomNodeRemoved(IBrowserNode relatedNode)
        {
            DomNodeRemoved.Raise(this, new DomNodeModifiedEventArgs(relatedNode));
        }

        public virtual void OnDomNodeInsertedIntoDocument(IBrowserNode relatedNode)
        {
            DomNodeInsertedIntoDocument.Raise(this, new DomNodeModifiedEventArgs(relatedNode));
        }

        public virtual void OnDomNodeRemovedFromDocument(IBrowserNode relatedNode)
        {
            DomNodeRemovedFromDocument.Raise(this, new DomNodeModifiedEventArgs(relatedNode));
        }

        public virtual void OnDomCharacterDataModified(IBrowserNode relatedNode, string prevValue, string newValue)
        {
            DomCharacterDataModified.Raise(this, new DomNodeCharacterDataModifiedEventArgs(relatedNode, prevValue, newValue));
        }
        #endregion

        #region CreateObject Methods
        /// <summary>
        /// The Create methods wrap an engine-specific object in the browser abstraction. Each
        /// engine has to supply its own versions.
        /// </summary>
        public virtual IBrowserDocument CreateDocument(object document, IAbstractWebBrowser browser, bool isMain)
        {
            throw new NotSupportedException();
        }
        public virtual IBrowserNode CreateNode(object node, IBrowserDocument document)
        {
            throw new NotSupportedException();
        }
        public virtual IBrowserElement CreateElement(object element, IBrowserDocument document)
        {
            throw new NotSupportedException();
        }
        public virtual IBrowserComment CreateComment(object element, IBrowserDocument document)
        {
            throw new NotSupportedException();
        }
        public virtual IBrowserText CreateText(object element, IBrowserDocument document)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Maps a node type to the matching Create method. Unknown types are logged as a warning
        /// and give null, so callers must handle a null node.
        /// </summary>
        public virtual IBrowserNode CreateNodeOfType(BrowserNodeType nodeType, object element, IBrowserDocument document)
        {
            switch (nodeType)
            {
                case BrowserNodeType.ElementNode:
                    return CreateElement(element, document);
                case BrowserNodeType.DocumentNode:
                    // A document node is built with this control as its browser and is never the
                    // main document. The document argument is not passed on here.
                    return CreateDocument(element, this, false);
                case BrowserNodeType.CommentNode:
                    return CreateComment(element, document);
                case BrowserNodeType.TextNode:
                    return CreateText(element, document);
                default:
                    Log.Warn("Unsupported node type " + nodeType);
                    return null;
            }
        }

        #endregion

        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        System.ComponentModel.IContainer components;
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "BrowserBaseControl";
            Size = new Size(446, 252);
            ResumeLayout(false);
        }
        #region Implementation of IAbstractWebBrowser

        public IBrowserElementCollection CreateElementCollection(object elementCollection, IBrowserDocument document)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Implementation of IAbstractWebBrowser

        /// <summary>
        /// Explicit interface members forward to the Control events, so subscribers going through
        /// the interface receive the ordinary Windows Forms key events.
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

        /// <summary>
        /// Returns Control.ProductName, which Windows Forms takes from the assembly that contains
        /// the control.
        /// </summary>
        string IAbstractWebBrowser.ProductName
        {
            get { return ProductName; }
        }

        object IAbstractWebBrowser.Invoke(Delegate e)
        {
            // Control.Invoke runs the delegate on the thread that owns the control handle and
            // blocks the caller until it returns.
            return Invoke(e);
        }

		#endregion

        private static readonly ILog Log = LogManager.GetLogger(typeof(BrowserBaseControl));
        /// <summary>
        /// This counter is shared by all instances and every subclass, and it feeds Index.
        /// </summary>
        public static int Count;
    }
}
