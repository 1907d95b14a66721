/*
 * Wraps a native MSHTML document as an IBrowserDocument and also acts as an IE8Node over the
 * document's own DOM node, so tree navigation works from the root. Most members forward to
 * IHTMLDocument2, casting to IHTMLDocument3, 4 or 5 or to the selector interface for newer calls.
 * Element results go through IE8ElementNode.Create, and collections are wrapped in new
 * IE8ElementCollection, IE8FrameCollection or IE8StyleSheetCollection objects on every access,
 * each carrying this document as owner. The browser passed in is kept so IE8Node.Create can build
 * nested documents for the same browser.
 */
using System;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer8.IfacesEnumsStructsClasses;
using BelneVo.WebBrowser.InternetExplorer8.Utils;
using System.Xml.Serialization;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8Document : IE8Node, IBrowserDocument
    {
        private readonly IHTMLDocument2 _nativeHtmlDocument2;
        private readonly IAbstractWebBrowser _browser;

        /// <summary>
        /// Excluded from both binary and XML serialization.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        internal ChangeSink ChangeSink;

        public IAbstractWebBrowser Browser { get { return _browser; } }

        /// <summary>
        /// The base node is the parent of documentElement, which is the document's own DOM node, or
        /// null when the document has no root element. The base receives a null owner document.
        /// </summary>
        public IE8Document(IHTMLDocument document, IAbstractWebBrowser browser)
			:base( ( (IHTMLDocument3) document).documentElement == null ? null : ( (mshtml.IHTMLDOMNode) ( (IHTMLDocument3) document).documentElement).parentNode, null )
        {
            _browser = browser;
            _nativeHtmlDocument2 = document as IHTMLDocument2;
            Marshal.ChangeWrapperHandleStrength( _nativeHtmlDocument2, true );
            // Because the base got a null owner, this always runs and makes the document its own
            // owner, so OwnerDocument on the root returns itself.
            if (_ownerDocument == null) {
                _ownerDocument = this;
            }
        }

        public string Title
        {
            get
            {
                return _nativeHtmlDocument2.title;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Each call wraps the current native body afresh, so repeated reads give distinct wrapper
        /// objects.
        /// </summary>
        public IBrowserElement Body
        {
            get { return (IE8ElementNode.Create((_nativeHtmlDocument2.body as mshtml.IHTMLDOMNode), this)); }
        }

        public IBrowserElement DocumentElement
        {
            get { return IE8ElementNode.Create((_nativeHtmlDocument2 as IHTMLDocument3).documentElement as mshtml.IHTMLDOMNode, this); }
        }

        public IBrowserStyleSheetCollection StyleSheets
        {
            get { return new IE8StyleSheetCollection(_nativeHtmlDocument2.styleSheets, this); }
        }

        public Uri Url
        {
            // Throws UriFormatException when the native url is not an absolute URI that the Uri
            // class accepts.
            get { return new Uri(_nativeHtmlDocument2.url); }
        }

        public IBrowserElementCollection Forms
        {
            get { return new IE8ElementCollection(_nativeHtmlDocument2.forms, this); }
        }

        public IBrowserFrameCollection Frames
        {
            get { return new IE8FrameCollection(_nativeHtmlDocument2.frames, this); }
        }

        public IBrowserElementCollection Images
        {
            get { return new IE8ElementCollection(_nativeHtmlDocument2.images, this); }
        }

        public IBrowserElementCollection Anchors
        {
            get { return new IE8ElementCollection(_nativeHtmlDocument2.anchors, this); }
        }

        public IBrowserElementCollection Applets
        {
            get { return new IE8ElementCollection(_nativeHtmlDocument2.applets, this); }
        }

        public IBrowserElementCollection Links
        {
            get { return new IE8ElementCollection(_nativeHtmlDocument2.links, this); }
        }

        public string Cookie
        {
            get { return _nativeHtmlDocument2.cookie; }
            set { _nativeHtmlDocument2.cookie = value; }
        }

        public string Domain
        {
            get { return _nativeHtmlDocument2.domain;  }
        }

        public IBrowserElement ActiveElement
        {
            get
            {
                IHTMLElement htmlElement = _nativeHtmlDocument2.activeElement;
                if ( htmlElement == null ) {
                    return null;
                }
                return IE8ElementNode.Create(htmlElement as mshtml.IHTMLDOMNode, this); 
            }
        }

        /// <summary>
        /// A missing id returns null before the factory is called. Otherwise the native element is
        /// re-cast to IHTMLDOMNode for wrapping.
        /// </summary>
        public IBrowserElement GetElementById(string id)
        {
            var htmlElement = (_nativeHtmlDocument2 as mshtml.IHTMLDocument3).getElementById(id);
            if ( htmlElement == null ) {
                return null;
            }
            return IE8ElementNode.Create(htmlElement as mshtml.IHTMLDOMNode, this);
        }

        public IBrowserElementCollection GetElementsByTagName(string tagName)
        {
            return new IE8ElementCollection((_nativeHtmlDocument2 as mshtml.IHTMLDocument3).getElementsByTagName(tagName), this);
        }

        public IBrowserElementCollection GetElementsByName(string name)
        {
            return new IE8ElementCollection((_nativeHtmlDocument2 as mshtml.IHTMLDocument3).getElementsByName(name), this);
        }

        public IBrowserElement CreateElement(string tagName)
        {
            IHTMLElement htmlElement = _nativeHtmlDocument2.createElement(tagName);
            if ( htmlElement == null ) {
                return null;
            }
            return IE8ElementNode.Create( htmlElement as mshtml.IHTMLDOMNode, this);
        }

        /// <summary>
        /// namespaceUri is ignored; the element is created from qualifiedName exactly as in the
        /// one-argument overload.
        /// </summary>
        public IBrowserElement CreateElement(string namespaceUri, string qualifiedName)
        {
            var htmlElement = _nativeHtmlDocument2.createElement(qualifiedName);
            return htmlElement != null ? IE8ElementNode.Create(htmlElement as mshtml.IHTMLDOMNode, this) : null;
        }

        public IBrowserAttribute CreateAttribute(string name)
        {
            // The attribute is created detached, so its wrapper gets a null owner element.
            mshtml.IHTMLDOMAttribute attribute  = (_nativeHtmlDocument2 as mshtml.IHTMLDocument5).createAttribute(name);
            return attribute != null ? new IE8AttributeNode(attribute, null, this) : null;
        }

        public IBrowserAttribute CreateAttribute(string namespaceUri, string qualifiedName)
        {
            throw new NotSupportedException();
        }

        public IBrowserNode ImportNode(IBrowserNode node, bool deep)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Asks the native DOM implementation object from IHTMLDocument5 whether the feature and
        /// version are supported.
        /// </summary>
        public bool IsSupported(string feature, string version)
        {
            return (_nativeHtmlDocument2 as IHTMLDocument5).implementation.hasFeature(feature, version);
        }

        public IBrowserNodeCollection GetElementsByClassName(string classes)
        {
            throw new NotSupportedException();
        }

        public IBrowserElement ElementFromPoint(int x, int y)
        {
            IHTMLElement htmlElement = _nativeHtmlDocument2.elementFromPoint(x, y);
            if ( htmlElement == null ) {
                return null;
            }
            return IE8ElementNode.Create(htmlElement as mshtml.IHTMLDOMNode, this);
        }

        /// <summary>
        /// A null template object is passed by reference, and the native call's return value is
        /// handed straight back to the caller.
        /// </summary>
        public object CreateEvent(string eventType)
        {
            object eventObject = null;
            return ( _nativeHtmlDocument2 as IHTMLDocument4).CreateEventObject(ref eventObject);
        }

        /// <summary>
        /// Returns null without running anything when the script is null or empty, or when no
        /// native document or window is available. Otherwise the script runs through the window's
        /// execScript and its result is returned.
        /// </summary>
        public object ExecuteScript(string script, string language)
        { 
            if (string.IsNullOrEmpty(script) || _nativeHtmlDocument2 == null || _nativeHtmlDocument2.parentWindow == null )
            {
                return null;
            }
            // Fixing parameter do insert language by default set JavaScript
            if (string.IsNullOrEmpty(language))
            {
                language = "JavaScript";
            }
            return _nativeHtmlDocument2.parentWindow.execScript(script, language);
        }
        
        /// <summary>
        /// Returns null, not an empty collection, when the native document does not expose the
        /// selector interface. A result that is not an IHTMLDOMChildrenCollection reaches
        /// IE8NodeCollection as null.
        /// </summary>
        public IBrowserNodeCollection QuerySelectorAll(string selector)
        {
            if (!(_nativeHtmlDocument2 is mshtml8.IDocumentSelector))
        	{
                return null;
        	}
            var docSelector = _nativeHtmlDocument2 as mshtml8.IDocumentSelector;
            var nodeList = docSelector.querySelectorAll(selector) as mshtml.IHTMLDOMChildrenCollection;
            return new IE8NodeCollection(nodeList, this);
        }
    
        /// <summary>
        /// Uses IE8Node.Create, so a match is wrapped according to its node type. No match, or a
        /// result that is not an IHTMLElement, yields null.
        /// </summary>
        public IBrowserNode QuerySelector(string selector)
        {
            if (!(_nativeHtmlDocument2 is mshtml8.IDocumentSelector))
        	{
                return null;
        	}
            var docSelector = _nativeHtmlDocument2 as mshtml8.IDocumentSelector;
            var node = docSelector.querySelector(selector) as IHTMLElement;
            return Create(node as mshtml.IHTMLDOMNode, this);
        }
    }
}
