#region

using System;
using BelneVo.WebBrowser.Base;

#endregion

namespace BelneVo.WebBrowser.Dispatcher {
	/// <summary>
	///     HTML Document
	/// </summary>
	public sealed class DispatcherDocument : DispatcherNode, IBrowserDocument {
		private readonly IBrowserDocument _nativeObject;

		/// <summary>
		/// The wrapping control itself serves as the browser for this document.
		/// </summary>
		public IAbstractWebBrowser Browser {
			get { return _bbc; }
		}

		public DispatcherDocument(
			BrowserBaseControl bbc, IBrowserDocument domObject)
			: base(bbc, domObject) {
			// Kept in its own field typed as a document, because the base field is private and
			// typed only as a node.
			_nativeObject = domObject;
		}

		#region IHTMLDocument Members

		/// <summary>
		///     Contains the title of the document.
		/// </summary>
		public string Title {
			get { return (string) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Title; })); }
			// The assignment runs inside the delegate so the write happens on the control's
			// thread.
			set { _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Title = value; })); }
		}

		/// <summary>
		///     Gets the body of the object.
		/// </summary>
		public IBrowserElement Body {
			get { return DispatcherElement.Dispatch(_bbc, () => { return _nativeObject.Body; }); }
		}

		/// <summary>
		///     Returns the document's root element.
		/// </summary>
		/// <remarks>
		///     This is a read-only attribute.
		/// </remarks>
		public IBrowserElement DocumentElement {
			get { return DispatcherElement.Dispatch(_bbc, () => { return _nativeObject.DocumentElement; }); }
		}

		/// <summary>
		///     Returns the document's style sheets.
		/// </summary>
		public IBrowserStyleSheetCollection StyleSheets {
			get {
				// Style sheets come back through their own collection wrapper, so they are
				// dispatched as well.
				return DispatcherStyleSheetCollection.Dispatch(_bbc, () => { return _nativeObject.StyleSheets; });
			}
		}

		/// <summary>
		///     Contains the URL for the current document.
		/// </summary>
		public Uri Url {
			// Read inside the Invoke delegate, on the control's thread, like every other member.
			get { return (Uri) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Url; })); }
		}

		/// <summary>
		///     Returns a NodeList with all the <see cref="IBrowserElement" />s within the document.
		/// </summary>
		public IBrowserElementCollection Forms {
			get { return DispatcherElementCollection.Dispatch(_bbc, () => { return _nativeObject.Forms; }); }
		}

		/// <summary>
		///     Gets a collection of objects that represent all FRAME elements in the object.
		/// </summary>
		public IBrowserFrameCollection Frames {
			get { return DispatcherFrameCollection.Dispatch(_bbc, () => { return _nativeObject.Frames; }); }
		}

		/// <summary>
		///     Returns a NodeList with all the <see cref="IBrowserElement" />s within the document.
		/// </summary>
		public IBrowserElementCollection Images {
			get { return DispatcherElementCollection.Dispatch(_bbc, () => { return _nativeObject.Images; }); }
		}

		/// <summary>
		///     Gets all the anchors within the document.
		/// </summary>
		public IBrowserElementCollection Anchors {
			get { return DispatcherElementCollection.Dispatch(_bbc, () => { return _nativeObject.Anchors; }); }
		}

		/// <summary>
		///     Gets all the Applets within the document.
		/// </summary>
		public IBrowserElementCollection Applets {
			get { return DispatcherElementCollection.Dispatch(_bbc, () => { return _nativeObject.Applets; }); }
		}

		/// <summary>
		///     Gets all the links within the document.
		/// </summary>
		public IBrowserElementCollection Links {
			get { return DispatcherElementCollection.Dispatch(_bbc, () => { return _nativeObject.Links; }); }
		}

		/// <summary>
		///     Returns or sets the cookie for the document.
		/// </summary>
		public string Cookie {
			get { return (string) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Cookie; })); }
			// Setting the cookie is dispatched like every other write.
			set { _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Cookie = value; })); }
		}

		/// <summary>
		///     Gets the domain of the current document.
		/// </summary>
		public string Domain {
			get { return (string) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Domain; })); }
		}

		/// <summary>
		///     Returns the element that currently has focus.
		/// </summary>
		public IBrowserElement ActiveElement {
			get { return DispatcherElement.Dispatch(_bbc, () => { return _nativeObject.ActiveElement; }); }
		}

		/// <summary>
		///     Returns reference to the <see cref="IBrowserElement" /> object whose id is given by idString.
		/// </summary>
		/// <param name="id">Specify the id of the element from which to retrieve the object.</param>
		/// <returns>Returns a <see cref="IBrowserElement" /> object or null value.</returns>
		/// <remarks>If specified id is not found nohting will be returned.</remarks>
		public IBrowserElement GetElementById(string id) {
			return DispatcherElement.Dispatch(_bbc, () => { return _nativeObject.GetElementById(id); });
		}

		/// <summary>
		///     Returns an <see cref="IBrowserElementCollection" /> of all the elements in the document with the specified tag name.
		/// </summary>
		/// <param name="tagName">TagName of elements to search for.</param>
		/// <returns>IBrowserElementCollection containing found elements with the specified tag name.</returns>
		public IBrowserElementCollection GetElementsByTagName(string tagName) {
			return DispatcherElementCollection.Dispatch(
				_bbc, () => { return _nativeObject.GetElementsByTagName(tagName); });
		}

		/// <summary>
		///     Returns an <see cref="IBrowserElementCollection" /> of all the elements in the document with the specified name.
		/// </summary>
		/// <param name="name">Name of elements to search for.</param>
		/// <returns>IBrowserElementCollection containing found elements with the specified name.</returns>
		public IBrowserElementCollection GetElementsByName(string name) {
			return DispatcherElementCollection.Dispatch(
				_bbc, () => { return _nativeObject.GetElementsByName(name); });
		}

		/// <summary>
		///     Creates an instance of the <see cref="IBrowserElement" /> object for the specified tag.
		/// </summary>
		/// <param name="tagName">Name of the element to construct.</param>
		/// <returns>Returns a <see cref="IBrowserElement" /> object.</returns>
		public IBrowserElement CreateElement(string tagName) {
			return DispatcherElement.Dispatch(_bbc, () => { return _nativeObject.CreateElement(tagName); });
		}

		public IBrowserElement CreateElement(string namespaceUri, string qualifiedName) {
			// The namespaced overload is dispatched the same way as the tag-name overload.
			return DispatcherElement.Dispatch(_bbc, () => { return _nativeObject.CreateElement(namespaceUri, qualifiedName); });
		}

		public IBrowserAttribute CreateAttribute(string name) {
			return DispatcherAttribute.Dispatch(_bbc, () => { return _nativeObject.CreateAttribute(name); });
		}

		public IBrowserAttribute CreateAttribute(string namespaceUri, string qualifiedName) {
			return DispatcherAttribute.Dispatch(_bbc, () => { return _nativeObject.CreateAttribute(namespaceUri, qualifiedName); });
		}

		public IBrowserNode ImportNode(IBrowserNode node, bool deep) {
			// The result goes through DispatcherNode.Create, so it gets the wrapper that matches
			// its actual node type.
			return DispatcherNode.Dispatch(_bbc, () => { return _nativeObject.ImportNode(node, deep); });
		}

		public bool IsSupported(string feature, string version) {
			return (bool) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.IsSupported(feature, version); }));
		}
		#endregion

		public IBrowserNodeCollection GetElementsByClassName(string classes) {
			// Results come back as a node collection, not an element collection, unlike the other
			// lookups.
			return DispatcherNodeCollection.Dispatch(_bbc, () => { return _nativeObject.GetElementsByClassName(classes); });
		}


		public IBrowserElement ElementFromPoint(int x, int y) {
			return DispatcherElement.Dispatch(_bbc, () => { return _nativeObject.ElementFromPoint(x, y); });
		}

		public object CreateEvent(string eventType) {
			// The event object is returned unwrapped, so using it later is not marshalled.
			return _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.CreateEvent(eventType); }));
		}

		public object ExecuteScript(string script, string lang)
		{
			// Only the script run itself is marshalled; whatever it returns is passed back
			// unwrapped.
			return _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.ExecuteScript(script, lang); }));
		}

		/// <summary>
		/// Hides the base Dispatch and always wraps the result as a document; a null result stays
		/// null.
		/// </summary>
		public static new IBrowserDocument Dispatch(
			BrowserBaseControl bbc, Func<IBrowserDocument> f) {
			return (IBrowserDocument) bbc.Invoke(new BrowserDispatcher(() => {
				var result = f();
				if(result == null) {
					return null;
				}

				return new DispatcherDocument(bbc, result);
			}));
		}
	}
}
