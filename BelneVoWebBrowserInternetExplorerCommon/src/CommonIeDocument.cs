/*
 * Wraps an MSHTML document as an IBrowserDocument that also acts as a node through CommonIeNode.
 * The constructor builds the node part, keeps the native IHTMLDocument2 and makes the document its
 * own owner. It casts to IHTMLDocument3, 4 or 5 where a member is missing from IHTMLDocument2.
 * Native results go through the Browser factories (CreateElement, CreateElementCollection), always
 * with this document as owner, so every wrapper it returns is tied to it. Scripts run either
 * through the hosting control's WinForms document or through the native parentWindow.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using log4net;
using Microsoft.Win32;
using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    /// <summary>
    /// Represent an HTML document.
    /// </summary>
    public abstract class CommonIeDocument : CommonIeNode, IBrowserDocument
    {
        #region protected fields

        /// <summary>
        /// Native HTML document 2 interface implemented by MSHTML.
        /// </summary>
        protected readonly IHTMLDocument2 NativeHtmlDocument2;
        /// <summary>
        /// Factory and host for every wrapper this document hands out; it is set once in the
        /// constructor, and the accessors below dereference it without a null check.
        /// </summary>
        private readonly IAbstractWebBrowser _browser;
        private IDom _dom;

        /// <summary>
        /// Both attributes keep the sink out of binary and XML serialization of the document.
        /// </summary>
        [NonSerialized] [XmlIgnore]
        internal ChangeSink ChangeSink;
        #endregion

        #region public properties

        public IAbstractWebBrowser Browser
        {
            get { return _browser; }
        }

        public abstract IBrowserStyleSheetCollection StyleSheets { get; }


        /// <summary>
        /// Stored as given and never checked, so it stays null until a caller assigns it.
        /// </summary>
        public IDom Dom
        {
            get { return _dom; }
            set { _dom = value; }
        }

        /// <summary>
        /// Only the three-argument constructor sets this; the two-argument one leaves it false.
        /// </summary>
        public bool IsMain { get; set; }
        #endregion

        #region constructors

        /// <summary>
        /// Create a IE DOM HTML document wrapper.
        /// </summary>
        protected CommonIeDocument(IHTMLDocument document, IAbstractWebBrowser browser)
            : base(((IHTMLDocument3) document).documentElement == null ? null : ((IHTMLDOMNode) ((IHTMLDocument3) document).documentElement).parentNode, null)
        {
            // The base node is the parent of documentElement, which is the native document node,
            // or null when there is no documentElement; in that case node members such as
            // ChildNodes and FirstChild return null.
            _browser = browser;
            NativeHtmlDocument2 = (IHTMLDocument2) document;
            // The same weak-handle call CommonIeNode makes on its native node, applied here to the
            // document interface.
            Marshal.ChangeWrapperHandleStrength(NativeHtmlDocument2, true);
            // The base was given a null owner, so the document becomes its own owner, and Create
            // on its children resolves Browser through this instance.
            if (OwnerDocument == null)
                OwnerDocument = this;
        }

        /// <summary>
        /// Runs the main constructor first and then records whether this is the main document.
        /// </summary>
        protected CommonIeDocument(IHTMLDocument document, IAbstractWebBrowser browser, bool isMain) : this(document, browser)
        {
            IsMain = isMain;
        }
        #endregion

        #region public methods

        /// <summary>
        /// Create a new attribute.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        public abstract IBrowserAttribute CreateAttribute(String name);

        /// <summary>
        /// Create a new attribute.
        /// </summary>
        /// <param name="namespaceUri">Namespace of the attribute.</param>
        /// <param name="qualifiedName">Qualified name of the attribute.</param>
        public abstract IBrowserAttribute CreateAttribute(String namespaceUri, String qualifiedName);
        #endregion

        #region public abstract methods

        public abstract IBrowserNodeCollection GetElementsByClassName(String classes);
        #endregion

        #region mshtml.IHTMLDocument2 property abstractions

        public virtual string Title
        {
            get { return NativeHtmlDocument2.title; }
            set { throw new NotImplementedException(); }
        }

        public virtual IBrowserElementCollection All
        {
            // The native all collection is handed to the Browser factory unchanged, so filtering
            // and wrapping happen there.
            get { return Browser.CreateElementCollection(NativeHtmlDocument2.all, this); }
        }

        public virtual IBrowserElement Body
        {
            get
            {
                // The body is cast with as, so a body that is not an IHTMLDOMNode reaches the
                // factory as null; unlike ActiveElement, there is no null check here.
                return Browser.CreateElement(NativeHtmlDocument2.body as IHTMLDOMNode, this);
            }
        }

        public virtual IBrowserElement DocumentElement
        {
            get
            {
                // documentElement exists only on IHTMLDocument3, hence the cast.
                return Browser.CreateElement(((IHTMLDocument3)NativeHtmlDocument2).documentElement as IHTMLDOMNode, this);
            }
        }

        /// <summary>
        /// new Uri throws UriFormatException when the native url is not an absolute URI.
        /// </summary>
        public virtual Uri Url { get { return new Uri(NativeHtmlDocument2.url); } }

        public virtual IBrowserElementCollection Forms
        {
            get { return Browser.CreateElementCollection(NativeHtmlDocument2.forms, this); }
        }

        public virtual IBrowserFrameCollection Frames
        {
            get { throw new NotImplementedException(); }
        }

        public virtual IBrowserElementCollection Images
        {
            get
            {
                return Browser.CreateElementCollection(NativeHtmlDocument2.images, this);
            }
        }

        public virtual IBrowserElementCollection Anchors
        {
            get { return Browser.CreateElementCollection(NativeHtmlDocument2.anchors, this); }
        }

        public virtual IBrowserElementCollection Applets
        {
            get { return Browser.CreateElementCollection(NativeHtmlDocument2.applets, this); }
        }

        public virtual IBrowserElementCollection Links
        {
            get { return Browser.CreateElementCollection(NativeHtmlDocument2.links, this); }
        }

        public virtual string Cookie
        {
            get { return NativeHtmlDocument2.cookie; }
            set { NativeHtmlDocument2.cookie = value; }
        }

        public virtual string Domain
        {
            get { return NativeHtmlDocument2.domain; }
        }

        public virtual IBrowserElement ActiveElement
        {
            get
            {
                // A null active element returns null before the factory is called.
                var ret = NativeHtmlDocument2.activeElement;
                if (ret == null)
                {
                    return null;
                }

                return Browser.CreateElement(ret as IHTMLDOMNode, this);
            }
        }

        public virtual IBrowserElement GetElementById(string id)
        {
            // Looked up through IHTMLDocument3; a missing id gives null without creating a
            // wrapper.
            var ret = ((IHTMLDocument3)NativeHtmlDocument2).getElementById(id);
            if (ret == null)
            {
                return null;
            }

            return Browser.CreateElement(ret as IHTMLDOMNode, this);
        }

        public virtual IBrowserElementCollection GetElementsByTagName(String tagName)
        {
            return Browser.CreateElementCollection(((IHTMLDocument3)NativeHtmlDocument2).getElementsByTagName(tagName), this);
        }

        public virtual IBrowserElementCollection GetElementsByName(String name)
        {
            return Browser.CreateElementCollection(((IHTMLDocument3) NativeHtmlDocument2).getElementsByName(name), this);
        }

        public virtual IBrowserElement CreateElement(string tagName)
        {
            var element = NativeHtmlDocument2.createElement(tagName);
            if (element != null)
            {
                return Browser.CreateElement(element as IHTMLDOMNode, this);
            }
            return null;
        }

        public virtual IBrowserElement CreateElement(string namespaceUri, string qualifiedName)
        {
            // namespaceUri is ignored, so this behaves exactly like CreateElement(qualifiedName).
            var element = NativeHtmlDocument2.createElement(qualifiedName);
            if (element != null)
            {
                return Browser.CreateElement(element as IHTMLDOMNode, this);
            }
            return null;
        }

        public virtual IBrowserNode ImportNode(IBrowserNode node, bool deep)
        {
            throw new NotImplementedException();
        }

        public virtual bool IsSupported(string feature, string version)
        {
            // Casting to IHTMLDocument5 throws InvalidCastException if the native document does
            // not implement that interface.
            return ((IHTMLDocument5)NativeHtmlDocument2).implementation.hasFeature(feature, version);
        }

        public virtual IBrowserElement ElementFromPoint(int x, int y)
        {
            // The coordinates are passed through unchanged, and a miss returns null.
            var ret = NativeHtmlDocument2.elementFromPoint(x, y);
            if (ret != null)
            {
                return Browser.CreateElement(ret as IHTMLDOMNode, this);
            }
            return null;
        }
        #endregion

        public virtual object CreateEvent(string eventType)
        {
            // eventType is ignored; a blank event object is created with a null template passed by
            // reference.
            object ev = null;
            return ((IHTMLDocument4)NativeHtmlDocument2).CreateEventObject(ref ev);
        }


        /// <summary>
        /// Executes a script that is defined within the document in which the script resides.
        /// </summary>
        /// <param name="scriptName">Name of the script to invoke. </param>
        /// <param name="args">An array of Object containing the arguments to be passed to the invoked script. </param>
        /// <returns>Returns the result of the invoked script, which can be null if the script does not have a return value.</returns>
        public virtual object InvokeScript(string scriptName, object[] args)
        {
            // An empty name returns null before Browser is touched.
            if (string.IsNullOrEmpty(scriptName))
            {
                return null;
            }

            // Only a CommonIEWebBrowser host can run scripts here; any other control gives null.
            // The script runs in the control's current WinForms document, not in
            // NativeHtmlDocument2.
            if (Browser.Control is CommonIEWebBrowser)
            {
                var web = ((CommonIEWebBrowser)Browser.Control).extendedWebBrowser1;
                if (web.Document == null)
                {
                    return null;
                }
                return web.Document.InvokeScript(scriptName, args);
            }

            return null;
        }

        /// <summary>
        /// Executes script code automation.
        /// </summary>
        /// <param name="script">javascript string</param>
        /// <param name="language">JavaScript | VBScript</param>
        public virtual object ExecuteScript(string script, string language)
        {
            // Each of these cases returns null: an empty script, a missing native document or a
            // missing window.
            if (string.IsNullOrEmpty(script) || NativeHtmlDocument2 == null || NativeHtmlDocument2.parentWindow == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(language))
            {
                // The language defaults to JavaScript, so ExecuteScript("f()", null) runs f() as
                // JavaScript.
                language = "JavaScript";
            }

            // execScript runs the code in the document's own window and its result is returned as
            // is.
            return NativeHtmlDocument2.parentWindow.execScript(script, language);
        }
    }
}
