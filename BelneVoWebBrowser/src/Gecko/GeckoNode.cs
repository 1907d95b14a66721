#region Using Directives

using System;
using System.Runtime.InteropServices;

using BelneVo.WebBrowser.Base;

#endregion


namespace BelneVo.WebBrowser.Gecko
{
	/// <summary>
	/// Base class for DOM objects in Gecko's DOM
	/// </summary>
	/// <remarks>
	/// <para>
	/// A node in Gecko's DOM.
	/// </para>
	/// <para>
	/// Node encapsulates all the fields and methods common to most Gecko DOM objects. 
	/// Many of the commonly used objects in the DOM directly implement this interface, 
	/// but there are a few additional interfaces which derive from Node and are used by specific nodes in the tree.
	/// </para>
	/// </remarks>
	public class GeckoNode : IBrowserNode
	{
		#region Member Variables
		/// <summary>
		/// Held for the wrapper's whole life, so the native object stays alive for GetHashCode and
		/// == to read its identity.
		/// </summary>
		private nsIDOMNode _DomObject;

		/// <summary>
		/// Filled on first read of OwnerDocument and reused after that.
		/// </summary>
		private IBrowserDocument _ownerDocument;
		#endregion

		#region Constructors
		/// <summary>
		/// No null check here. Create returns null for a null node instead of building a wrapper.
		/// </summary>
		public GeckoNode(nsIDOMNode domObject)
		{
			_DomObject = domObject;
		}
		#endregion

		#region Gecko Node Creation
		/// <summary>
		/// Create a GeckoNode instance for the specified nsIDOMNode with the specified type parameters.
		/// </summary>
		/// <typeparam name="TNative">The type to query from the nsIDOMNode instance.</typeparam>
		/// <typeparam name="TWrapper">The type which derives from GeckoNode that will wrap the native dom node.</typeparam>
		/// <param name="domObject">The node to wrap.</param>
		/// <returns>GeckoNode or null</returns>
		/// <remarks>
		/// It attempts to do QueryInterface to the native type first.
		/// If it succeeds then the GeckoNode constructor is invoked with the native type.
		/// This method will return null if the QueryInterface failed or the type requested in not assignable to GeckoNode.
		/// </remarks>
		internal static GeckoNode Create<TNative, TWrapper>(nsIDOMNode domObject)
		{
			// Returns null when the native object does not expose TNative.
			TNative native = Xpcom.QueryInterface<TNative>((object)domObject);
			if (native != null)
			{
				// Activator picks the TWrapper constructor that matches the runtime type of
				// native. The "as" gives null if TWrapper does not derive from GeckoNode.
				GeckoNode node = Activator.CreateInstance(typeof(TWrapper), native) as GeckoNode;
				return node;
			}
			return null;
		}

		/// <summary>
		/// Create the appropriate GeckoNode specific instance based on the underlying nsIDOMNode
		/// </summary>
		/// <param name="domObject">The node to wrap.</param>
		/// <returns>GeckoNode instance or null</returns>
		/// <remarks>
		/// This method will use the NodeType property to attempt to create the appropriate GeckoNode derived class.
		/// If the node type is not known, a GeckoNode instance is returned.
		/// </remarks>
		internal static GeckoNode Create(nsIDOMNode domObject)
		{
			if (domObject == null)
			{
				return null;
			}
			// The checks are tried in order and the first match wins. Attributes and HTML
			// documents are both nodes, so they must be tested before the generic fallback.
			GeckoNode node = Create<nsIDOMAttr, GeckoAttribute>(domObject);
			if (node != (GeckoNode)null) {
				return node;
			}

			// it is a document
			node = Create<nsIDOMHTMLDocument, GeckoDocument>(domObject);
			if (node != (GeckoNode)null) {
				return node;
			}

			// Only element nodes (type 1) are tried as elements. An element that does not expose
			// nsIDOMHTMLElement ends up as a plain GeckoNode.
			if (domObject.GetNodeType() == 1) { // ELEMENT_NODE
				// This is actually an element
				nsIDOMHTMLElement element = Xpcom.QueryInterface<nsIDOMHTMLElement>((object)domObject);
				if (element != null)
				{
					return GeckoElement.Create(element);
				}

				// none of the above... let's see if it's at least a basic element
				node = Create<nsIDOMHTMLElement, GeckoElement>(domObject);
				if (node != (GeckoNode)null) {
					return node;
				}
			}

			// Default fallback
			return new GeckoNode(domObject);
		}
		#endregion

		#region Properties
		#region DomObject
		/// <summary>
		/// The underlying type.
		/// </summary>
		public object DomObject
		{
			get
			{
				return _DomObject;
			}
		}
		#endregion

		/// <summary>
		/// Equality.
		/// </summary>
		/// <param name="obj">The node to compare with.</param>
		/// <returns>True if they are equal.</returns>
		public override bool Equals(object obj)
		{
			// This uses the operator == below, so two wrappers around the same native node are
			// already equal at this point.
			if (this == obj as GeckoNode)
			{
				return true;
			}
			if (obj is GeckoNode)
			{
				// We can have multiple wrappers around the same native node,
				// For this reason we use a GetHashCode to compare them
				return (this.GetHashCode() == ((GeckoNode)obj).GetHashCode());
			}
			return base.Equals(obj);
		}

		/// <summary>
		/// The hashcode for the node.
		/// </summary>
		/// <returns>The hashcode for the node.</returns>
		/// <remarks>
		/// This method uses the raw IUnknown pointer the nsIDOMNode as the hashcode. 
		/// We do this to ensure that multiple wrappers around the same dom node equate to the same value.
		/// </remarks>
		public override int GetHashCode()
		{
			// COM guarantees one IUnknown pointer per object, so every wrapper of the same node
			// hashes alike. GetIUnknownForObject adds a reference, and the finally block releases
			// it.
			IntPtr iunknown = Marshal.GetIUnknownForObject(_DomObject);
			try
			{
				// The pointer is released before the hash is used. The value stays meaningful
				// because _DomObject still holds the object.
				return iunknown.GetHashCode();
			}
			finally
			{
				if (iunknown != IntPtr.Zero)
				{
					Marshal.Release(iunknown);
				}
			}
		}

		#region TextContent
		/// <summary>
		/// Text contained within <see cref="GeckoNode"/>.
		/// </summary>
		public string TextContent
		{
			get
			{
				// The cast to nsIDOM3Node throws InvalidCastException if the native node does not
				// implement it.
				return nsString.Get(
					new nsString.StringAttributeUnicode(((nsIDOM3Node)_DomObject).GetTextContent)
				);
			}
			set
			{
				nsString.Set(
					new nsString.StringAttributeUnicode(((nsIDOM3Node)_DomObject).SetTextContent), value
				);
			}
		}
		#endregion

		#region NodeValue
		/// <summary>
		/// The value of this node, depending on its type
		/// </summary>
		/// <remarks>
		/// When it is defined to be null, setting it has no effect.
		/// </remarks>
		public string NodeValue
		{
			get
			{
				// Types listed here return null without calling into Gecko. Other types, such as
				// attribute 2, text 3 or comment 8, read the native value.
				switch (_DomObject.GetNodeType())
				{
					case 1: // ELEMENT_NODE -> Element node
					case 5: // ENTITY_REFERENCE_NODE -> Reference to an entity in the XML document
					case 9: // DOCUMENT_NODE -> <document/>
					case 10: // DOCUMENT_TYPE_NODE -> Document Type Declaration (eg, <!DOCTYPE foo>)
					case 11: // DOCUMENT_FRAGMENT_NODE -> Document fragment node
					case 12: // NOTATION_NODE -> Notation declarations in the DTD or schema
						return null;

					default:
						return nsString.Get(
							new nsString.StringAttributeUnicode(_DomObject.GetNodeValue)
						);
				}
			}
			set
			{
				// The setter forwards every type to Gecko, including those the getter reports as
				// null.
				nsString.Set(
					new nsString.StringAttributeUnicode(_DomObject.SetNodeValue), value
				);
			}
		}
		#endregion

		#region NodeName
		/// <summary>
		/// The name of this node. This is dependant on the node type.
		/// </summary>
		public string NodeName
		{
			get
			{
				return nsString.Get(
					new nsString.StringAttributeUnicode(_DomObject.GetNodeName)
				);
			}
		}
		#endregion

		/// <summary>
		/// An integer indicating the type of this node
		/// </summary>
		public int NodeType
		{
			get
			{
				// Throws ArgumentException for any native value outside 1–12. For example, 3 maps
				// to 3 and 0 throws.
				return MapNodeType(_DomObject.GetNodeType());
			}
		}
		/// <summary>
		/// The node that is the parent of this node.
		/// </summary>
		public IBrowserNode Parent
		{
			get
			{
				nsIDOMNode domNode = _DomObject.GetParentNode();
				if (domNode == null)
				{
					return null;
				}
				// Each call builds a new wrapper. Compare results with == or Equals, not by
				// reference.
				return GeckoNode.Create(Xpcom.QueryInterface<nsIDOMNode>(domNode));
			}
		}

		/// <summary>
		/// The child nodes of this node.
		/// </summary>
		public IBrowserNodeCollection ChildNodes
		{
			get
			{
				nsIDOMNodeList domNodeList = _DomObject.GetChildNodes();
				if (domNodeList == null)
				{
					return null;
				}
				return new GeckoNodeCollection(domNodeList);
			}
		}

		/// <summary>
		/// The first child of this node (or null if this node has no children).
		/// </summary>
		public IBrowserNode FirstChild
		{
			get
			{
				return GeckoNode.Create(_DomObject.GetFirstChild());
			}
		}

		/// <summary>
		/// The last child of this node (or null if this node has no children).
		/// </summary>
		public IBrowserNode LastChild
		{
			get
			{
				return GeckoNode.Create(_DomObject.GetLastChild());
			}
		}

		/// <summary>
		/// The next node that has the same parent.
		/// </summary>
		public IBrowserNode NextSibling
		{
			get
			{
				return GeckoNode.Create(_DomObject.GetNextSibling());
			}
		}

		/// <summary>
		/// The previous node that has the same parent.
		/// </summary>
		public IBrowserNode PreviousSibling
		{
			get
			{
				return GeckoNode.Create(_DomObject.GetPreviousSibling());
			}
		}

		/// <summary>
		/// True if this node has child nodes.
		/// </summary>
		public bool HasChildNodes
		{
			get
			{
				return _DomObject.HasChildNodes();
			}
		}

		/// <summary>
		/// True if this node has any attributes.
		/// </summary>
		public bool HasAttributes
		{
			get
			{
				bool ret = _DomObject.HasAttributes();
				return ret;
			}
		}

		/// <summary>
		/// The document that this node is associated with.
		/// </summary>
		public IBrowserDocument OwnerDocument
		{
			get
			{
				// Only a non-null result is cached. A null is computed again on the next read.
				if (_ownerDocument != null)
				{
					return _ownerDocument;
				}

				_ownerDocument = GeckoDocument.Create(Xpcom.QueryInterface<nsIDOMHTMLDocument>(_DomObject.GetOwnerDocument()), null);
				return _ownerDocument;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Appends a node as the last child of the current node.
		/// </summary>
		/// <param name="node">The new child</param>
		/// <returns>node</returns>
		public IBrowserNode AppendChild(IBrowserNode node)
		{
			if (node == null)
			{
				throw new ArgumentNullException("node");
			}
			// The returned node is whatever Gecko reports, wrapped afresh.
			nsIDOMNode domNode = _DomObject.AppendChild(node.DomObject as nsIDOMNode);
			return GeckoNode.Create(domNode);
		}

		/// <summary>
		/// Copies the current node.
		/// </summary>
		/// <param name="deep"> A Boolean parameter. If true, all children of the current node are also cloned.</param>
		/// <returns>A new node.</returns>
		public IBrowserNode CloneNode(bool deep)
		{
			nsIDOMNode domNode = _DomObject.CloneNode(deep);
			return GeckoNode.Create(domNode);
		}

		/// <summary>
		/// Inserts a node as a child of the current node.
		/// </summary>
		/// <param name="newChild">The new node to insert as a child. This parameter is required.</param>
		/// <param name="before">The child node before which to insert the node (optional).</param>
		/// <returns>The new node.</returns>
		public IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before)
		{
			if (newChild == null)
			{
				throw new ArgumentNullException("newChild");
			}
			// A null reference node throws here. Appending at the end goes through AppendChild.
			if (before == null)
			{
				throw new ArgumentNullException("before");
			}

			nsIDOMNode domNode = _DomObject.InsertBefore(newChild.DomObject as nsIDOMNode, before.DomObject as nsIDOMNode);
			return GeckoNode.Create(domNode);
		}

		/// <summary>
		/// Removes a node that is a child of the current node.
		/// </summary>
		/// <param name="node">The child node to remove.</param>
		/// <returns>The removed node.</returns>
		public IBrowserNode RemoveChild(IBrowserNode node)
		{
			if (node == null)
			{
				throw new ArgumentNullException("node");
			}

			nsIDOMNode domNode = _DomObject.RemoveChild(node.DomObject as nsIDOMNode);
			return GeckoNode.Create(domNode);
		}

		/// <summary>
		/// Replaces a node that is a child of the current node.
		/// </summary>
		/// <param name="newChild">The child node to insert.</param>
		/// <param name="oldChild">The child node to replace.</param>
		/// <returns>The old child node.</returns>
		public IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild)
		{
			if (newChild == null)
			{
				throw new ArgumentNullException("newChild");
			}
			if (oldChild == null)
			{
				throw new ArgumentNullException("oldChild");
			}

			nsIDOMNode domNode = _DomObject.ReplaceChild(newChild.DomObject as nsIDOMNode, oldChild.DomObject as nsIDOMNode);
			return GeckoNode.Create(domNode);
		}

		/// <summary>
		/// A list of this node's attributes.
		/// </summary>
		public IBrowserNamedNodeMap Attributes
		{
			get
			{
				return new GeckoNamedNodeMap(_DomObject.GetAttributes());
			}
		}

		#region operator ==
		public static bool operator ==(GeckoNode left, GeckoNode right)
		{
			// True when exactly one side is null.
			if (Object.ReferenceEquals(left, null) != Object.ReferenceEquals(right, null))
			{
				// One of the 2 is null, therefore not equal
				return false;
			}
			if (Object.ReferenceEquals(left, null))
			{
				// Both null, so equal
				return true;
			}

			bool ret;
			// Both start at Zero, so if the first call throws, the finally block releases nothing
			// it did not acquire.
			IntPtr left_unk = IntPtr.Zero;
			IntPtr right_unk = IntPtr.Zero;
			try
			{
				left_unk = Marshal.GetIUnknownForObject(left._DomObject);
				right_unk = Marshal.GetIUnknownForObject(right._DomObject);

				// Identity is the COM IUnknown pointer, not the wrapper reference.
				ret = (left_unk == right_unk);
			}
			finally
			{
				if (left_unk != IntPtr.Zero)
				{
					Marshal.Release(left_unk);
				}
				if (right_unk != IntPtr.Zero)
				{
					Marshal.Release(right_unk);
				}
			}
			return ret;
		}

		public static bool operator !=(GeckoNode left, GeckoNode right)
		{
			return !(left == right);
		}
		#endregion
		#endregion




		#region Css Selectors.

		/// <summary>
		/// Returns the first node that uses this css selector.
		/// </summary>
		/// <param name="selector"></param>
		/// <returns>Null if gecko cannot get the interface.</returns>
		public IBrowserNode QuerySelector(string selector)
		{
			// The "as" on a COM object performs a QueryInterface. The result is null when the node
			// cannot run selectors.
			nsIDOMNodeSelector selectorNode = (this._DomObject as nsIDOMNodeSelector);
			if (selectorNode == null) { return null; }
			// A selector with no match gives a null native node, which Create turns into null.
			nsIDOMNode node = (nsIDOMNode)(selectorNode.querySelector(new nsAString(selector)));
			return GeckoNode.Create(node);
		}

		/// <summary>
		/// Returns a list of nodes that use the given css selector.
		/// </summary>
		/// <param name="selector"></param>
		/// <returns>Null if gecko cannot get the interface.</returns>
		public IBrowserNodeCollection QuerySelectorAll(string selector)
		{
			nsIDOMNodeSelector selectorNode = (this._DomObject as nsIDOMNodeSelector);
			if (selectorNode == null) { return null; }
			// An empty match gives an empty collection, not null.
			return new GeckoNodeCollection(selectorNode.querySelectorAll(new nsAString(selector)));
		}
		#endregion

		#region Node Type Mapping
		/// <summary>
		/// Maps a Gecko node type to the browser node type.
		/// </summary>
		/// <param name="geckoNodeType">The Gecko node type (1 to 12).</param>
		/// <returns>The browser node type.</returns>
		public static int MapNodeType(int geckoNodeType)
		{
			// Values 1–12 are the DOM node type codes, which the browser interface uses unchanged.
			if (geckoNodeType >= 1 && geckoNodeType <= 12)
			{
				return geckoNodeType;
			}
			throw new ArgumentException("Invalid node type argument got" + geckoNodeType);
		}
		#endregion
	}
}
