using System;
using log4net;
using mshtml;
using mshtml8;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	/// <summary>
	/// Document wrapper; collections and elements it returns are built on this same document as
	/// their owner.
	/// </summary>
	public sealed class Ie8Document : CommonIeDocument
	{
		public Ie8Document(IHTMLDocument document, IAbstractWebBrowser browser) : base(document, browser)
		{

		}

		/// <summary>
		/// IsMain is set after the base constructor has run.
		/// </summary>
		public Ie8Document(IHTMLDocument document, IAbstractWebBrowser browser, bool isMain) : this(document, browser)
		{
			IsMain = isMain;
		}

		/// <summary>
		/// Container of child nodes
		/// </summary>
		public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument)
		{
			return new Ie8NodeCollection(collection, ownerDocument);
		}

		public override bool HasAttributes
		{
			get { throw new NotSupportedException(); }
		}

		public override IBrowserNamedNodeMap Attributes
		{
			get { throw new NotSupportedException(); }
		}

		public override IBrowserAttribute CreateAttribute(string namespaceUri, string qualifiedName)
		{
			throw new NotSupportedException();
		}

		public override IBrowserNodeCollection GetElementsByClassName(string classes)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Collection of CSS preferred style sheets from document
		/// </summary>
		public override IBrowserStyleSheetCollection StyleSheets
		{
			get { return new Ie8StyleSheetCollection(NativeHtmlDocument2.styleSheets, this); }
		}

		/// <summary>
		/// The URI for the document
		/// </summary>
		public override Uri Url
		{
			// Throws if the native url string is not a valid absolute URI.
			get { return new Uri(NativeHtmlDocument2.url); }
		}

		/// <summary>
		/// Collection of forms
		/// </summary>
		public override IBrowserElementCollection Forms
		{
			get { return new Ie8ElementCollection(NativeHtmlDocument2.forms, this); }
		}

		/// <summary>
		/// Collection of frames
		/// </summary>
		public override IBrowserFrameCollection Frames
		{
			get { return new Ie8FrameCollection(NativeHtmlDocument2.frames, this); }
		}

		/// <summary>
		/// Collection of images
		/// </summary>
		public override IBrowserElementCollection Images
		{
			get { return new Ie8ElementCollection(NativeHtmlDocument2.images, this); }
		}

		/// <summary>
		/// Collection of anchors
		/// </summary>
		public override IBrowserElementCollection Anchors
		{
			get { return new Ie8ElementCollection(NativeHtmlDocument2.anchors, this); }
		}

		/// <summary>
		/// Collection of applets
		/// </summary>
		public override IBrowserElementCollection Applets
		{
			get { return new Ie8ElementCollection(NativeHtmlDocument2.applets, this); }
		}

		/// <summary>
		/// Collection of links
		/// </summary>
		public override IBrowserElementCollection Links
		{
			get { return new Ie8ElementCollection(NativeHtmlDocument2.links, this); }
		}

		/// <summary>
		/// Gets or sets the value of a cookie
		/// </summary>
		public override string Cookie
		{
			get { return NativeHtmlDocument2.cookie; }
			set { NativeHtmlDocument2.cookie = value; }
		}

		/// <summary>
		/// The domain name for the document
		/// </summary>
		public override string Domain
		{
			get { return NativeHtmlDocument2.domain; }
		}

		/// <summary>
		/// The object that has the focus when the parent document is active
		/// </summary>
		public override IBrowserElement ActiveElement
		{
			get
			{
				var root = NativeHtmlDocument2.activeElement;
				// Goes through CreateElement so the result takes the most specific element
				// wrapper, or null.
				return null == root ? null : new Ie8Element(root, this).CreateElement();
			}
		}

		/// <summary>
		/// Retrieves the element object with the specified ID
		/// </summary>
		/// <param name="id">The ID for which the method searches</param>
		/// <returns>The element object with the associated ID</returns>
		/// Notes: this method does not recurse into the structure of frame-related elements.
		/// To search the content of the entire file, including the content of one or more embedded frame elements, see the 
		/// document.all[<see cref="id"/>] property
		public override IBrowserElement GetElementById(string id)
		{
			// The cast throws if the native document does not expose this interface.
			var root = ((IHTMLDocument3) NativeHtmlDocument2).getElementById(id);
			return null == root ? null : new Ie8Element(root, this).CreateElement();
		}

		/// <summary>
		/// Retrieves a collection of objects based on the specified element name
		/// </summary>
		/// <param name="tagName">Specifies the name of an element</param>
		public override IBrowserElementCollection GetElementsByTagName(string tagName)
		{
			var root = ((IHTMLDocument3) NativeHtmlDocument2).getElementsByTagName(tagName);
			return new Ie8ElementCollection(root, this);
		}

		/// <summary>
		/// Returns a collection of elements that have the given name attribute
		/// </summary>
		/// <param name="name">The value to match against a given element's name attribute</param>
		public override IBrowserElementCollection GetElementsByName(string name)
		{
			var root = ((IHTMLDocument3) NativeHtmlDocument2).getElementsByName(name);
			return new Ie8ElementCollection(root, this);
		}

		/// <summary>
		/// Create	an instance of the element for the specified tag name
		/// </summary>
		/// <param name="tagName">A string that specifies the type of element to be created</param>
		public override IBrowserElement CreateElement(string tagName)
		{
			var e = NativeHtmlDocument2.createElement(tagName);
			return null == e ? null : new Ie8Element(e, this).CreateElement();
		}

		/// <summary>
		/// Creates an element with an associated namespace URI
		/// </summary>
		/// <param name="namespaceUri">Access to the namespace</param>
		/// <param name="qualifiedName">The qualified name as a string</param>
		public override IBrowserElement CreateElement(string namespaceUri, string qualifiedName)
		{
			// The namespace URI is not passed on; only the qualified name reaches the native call.
			var el = NativeHtmlDocument2.createElement(qualifiedName);
			return null == el ? null : new Ie8Element(el, this).CreateElement();
		}

		/// <summary>
		/// Creates a default attribute node with the specified name
		/// </summary>
		/// <param name="name">A string that specifies the name of the attribute to create</param>
		public override IBrowserAttribute CreateAttribute(string name)
		{
			var attr = ((IHTMLDocument5) NativeHtmlDocument2).createAttribute(name);
			// A new attribute has no owner element until it is attached.
			return null == attr ? null : new Ie8AttributeNode(attr, null, this);
		}

		/// <summary>
		/// Indicates if a given version of the specified feature is available in the current implementation
		/// </summary>
		/// <param name="feature">The name of the feature</param>
		/// <param name="version">The version of the feature</param>
		public override bool IsSupported(string feature, string version)
		{
			return ((IHTMLDocument5) NativeHtmlDocument2).implementation.hasFeature(feature, version);
		}

		public override object ExecuteScript(string script, string language)
		{
			// A missing script, document or window gives null, not an exception.
			if (string.IsNullOrEmpty(script) || NativeHtmlDocument2 == null || NativeHtmlDocument2.parentWindow == null)
				return null;
			// An empty language defaults to "JavaScript", so callers may pass null.
			if (string.IsNullOrEmpty(language))
				language = "JavaScript";
			return NativeHtmlDocument2.parentWindow.execScript(script, language);
		}

		public override IBrowserNodeCollection QuerySelectorAll(string selector)
		{
			// When the document does not support selector queries, both query methods return null,
			// not an empty result.
			if (!(NativeHtmlDocument2 is IDocumentSelector))
				return null;
			var documentSelector = NativeHtmlDocument2 as IDocumentSelector;
			// A result that is not a children collection becomes null here and is wrapped as such.
			var nodes = documentSelector.querySelectorAll(selector) as IHTMLDOMChildrenCollection;
			return new Ie8NodeCollection(nodes, this);
		}

		public override IBrowserNode QuerySelector(string selector)
		{
			if (!(NativeHtmlDocument2 is IDocumentSelector))
				return null;
			var documentSelector = NativeHtmlDocument2 as IDocumentSelector;
			var element = documentSelector.querySelector(selector) as IHTMLElement;
			// Create picks the wrapper for the native node type; a missing match gives null.
			return Create(element as IHTMLDOMNode, this);
		}
	}
}
