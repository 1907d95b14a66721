/*
 * Wraps a native browser node so that every property read, property write and DOM call on it runs
 * through the control's Invoke as a BrowserDispatcher delegate. Nodes returned by those calls are
 * wrapped again, with Create picking the most specific wrapper type, so walking the tree keeps
 * yielding dispatching objects. Equality and hashing follow the wrapped native node, so two
 * wrappers around the same native node compare equal.
 */
#region

using System;
using log4net;
using BelneVo.WebBrowser.Base;

#endregion

namespace BelneVo.WebBrowser.Dispatcher {
	public class DispatcherNode : IBrowserNode, IEquatable<DispatcherNode> {
		/// <summary>
		/// Used only by Create, to report native nodes whose type it does not recognise.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(typeof(DispatcherNode));

		/// <summary>
		/// Kept private; the attribute and document subclasses hold their own typed reference to
		/// the same object.
		/// </summary>
		private readonly IBrowserNode _nativeObject;

		/// <summary>
		/// Protected so subclasses send their calls through the same control.
		/// </summary>
		protected readonly BrowserBaseControl _bbc;

		public DispatcherNode(
			BrowserBaseControl bbc, IBrowserNode domObject) {
			_nativeObject = domObject;
			_bbc = bbc;
		}

		#region IBrowserNode Overrides

		/// <summary>
		/// Returned as-is from Invoke, without wrapping.
		/// </summary>
		public object DomObject {
			get { return _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.DomObject; })); }
		}

		public string TextContent {
			get { return (string) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.TextContent; })); }
			// The lambda returns the assigned value because the delegate must produce a result;
			// Invoke's return value is discarded.
			set { _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.TextContent = value; })); }
		}

		public string NodeValue {
			get { return (string) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.NodeValue; })); }
			set { _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.NodeValue = value; })); }
		}

		public IBrowserNodeCollection ChildNodes {
			get {
				return DispatcherNodeCollection.Dispatch(
					_bbc, () => { return _nativeObject.ChildNodes; });
			}
		}

		/// <summary>
		/// Dispatch runs the native getter and the wrapping inside one Invoke. A missing child
		/// stays null.
		/// </summary>
		public IBrowserNode FirstChild {
			get { return Dispatch(_bbc, () => { return _nativeObject.FirstChild; }); }
		}

		public IBrowserNode LastChild {
			get { return Dispatch(_bbc, () => { return _nativeObject.LastChild; }); }
		}

		public IBrowserNode NextSibling {
			get { return Dispatch(_bbc, () => { return _nativeObject.NextSibling; }); }
		}

		public IBrowserNode PreviousSibling {
			get { return Dispatch(_bbc, () => { return _nativeObject.PreviousSibling; }); }
		}

		public bool HasChildNodes {
			get { return (bool) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.HasChildNodes; })); }
		}

		public bool HasAttributes {
			get { return (bool) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.HasAttributes; })); }
		}

		public IBrowserDocument OwnerDocument {
			get { return DispatcherDocument.Dispatch(_bbc, () => { return _nativeObject.OwnerDocument; }); }
		}

		public IBrowserNamedNodeMap Attributes {
			get { return DispatcherNamedNodeMap.Dispatch(_bbc, () => { return _nativeObject.Attributes; }); }
		}

		public IBrowserNode AppendChild(IBrowserNode node) {
			return Dispatch(_bbc, () => { return _nativeObject.AppendChild(node); });
		}

		public IBrowserNode CloneNode(bool deep) {
			return Dispatch(_bbc, () => { return _nativeObject.CloneNode(deep); });
		}

		public IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before) {
			return Dispatch(_bbc, () => { return _nativeObject.InsertBefore(newChild, before); });
		}

		public IBrowserNode RemoveChild(IBrowserNode node) {
			return Dispatch(_bbc, () => { return _nativeObject.RemoveChild(node); });
		}

		public IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild) {
			return Dispatch(_bbc, () => { return _nativeObject.ReplaceChild(newChild, oldChild); });
		}

		public string NodeName {
			get { return (string) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.NodeName; })); }
		}

		public int NodeType {
			// The unboxing cast requires Invoke to hand back a boxed int.
			get { return (int) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.NodeType; })); }
		}

		public IBrowserNode Parent {
			get { return Dispatch(_bbc, () => { return _nativeObject.Parent; });  }
		}

		/// <summary>
		///     Returns the first element within the <see cref="IBrowserNode" /> that matches the specified group of selectors.
		/// </summary>
		/// <param name="selector">The group of selectors to use when searching.</param>
		/// <returns>IBrowserNode object.</returns>
		public IBrowserNode QuerySelector(string selector) {
			return Dispatch(_bbc, () => { return _nativeObject.QuerySelector(selector); });
		}

		/// <summary>
		///     Returns all elements within the <see cref="IBrowserNode" /> that matches the specified group of selectors.
		/// </summary>
		/// <param name="selector">The group of selectors to use when searching.</param>
		/// <returns>NodeList of matching elements</returns>
		public IBrowserNodeCollection QuerySelectorAll(string selector) {
			return DispatcherNodeCollection.Dispatch(
				_bbc, () => { return _nativeObject.QuerySelectorAll(selector); });
		}

		#endregion

		/// <summary>
		/// Picks the wrapper by testing document first, then attribute, then element. If a native
		/// object implements more than one of these, the first match wins. A node implementing none
		/// of the three logs a warning and gets a plain DispatcherNode. Create does not call Invoke
		/// itself; Dispatch calls it inside its Invoke.
		/// </summary>
		public static DispatcherNode Create(
			BrowserBaseControl bbc, IBrowserNode nativeNode) {
			if(nativeNode == null) {
				return null;
			}

			if(nativeNode is IBrowserDocument) {
				return new DispatcherDocument(bbc, nativeNode as IBrowserDocument);
			}

			if(nativeNode is IBrowserAttribute) {
				return new DispatcherAttribute(bbc, nativeNode as IBrowserAttribute);
			}

			if(nativeNode is IBrowserElement) {
				return DispatcherElement.Create(bbc, nativeNode as IBrowserElement);
			}

			// Logged each time such a node is wrapped, so repeated traversals log repeatedly.
			Log.Warn("Unknown node type: " + nativeNode.GetType());

			return new DispatcherNode(bbc, nativeNode);
		}

		/// <summary>
		/// The native call and the construction of the wrapper happen in the same Invoke. The boxed
		/// result is then cast back to IBrowserNode, and a null result stays null.
		/// </summary>
		public static IBrowserNode Dispatch(BrowserBaseControl bbc, Func<IBrowserNode> f) {
			return (IBrowserNode) bbc.Invoke(new BrowserDispatcher(() => {
				var result = f();
				if(result == null) {
					return null;
				}

				return Create(bbc, result);
			}));
		}

		#region IEquatable/Object Methods

		/// <summary>
		/// Compares the wrapped native nodes with the static object.Equals, which also handles a
		/// null native node on either side.
		/// </summary>
		public bool Equals(DispatcherNode other) {
			if(ReferenceEquals(null, other)) {
				return false;
			}
			if(ReferenceEquals(this, other)) {
				return true;
			}
			return Equals(other._nativeObject, _nativeObject);
		}

		/// <summary>
		/// Any object that is not a DispatcherNode is unequal, including the raw native node this
		/// wrapper holds.
		/// </summary>
		public override bool Equals(object obj) {
			if(ReferenceEquals(null, obj)) {
				return false;
			}
			if(ReferenceEquals(this, obj)) {
				return true;
			}
			if(!(obj is DispatcherNode)) {
				return false;
			}
			return Equals((DispatcherNode) obj);
		}

		/// <summary>
		/// Consistent with Equals because both use the native node. It needs a non-null native
		/// node.
		/// </summary>
		public override int GetHashCode() {
			return _nativeObject.GetHashCode();
		}

		#endregion
	}
}
