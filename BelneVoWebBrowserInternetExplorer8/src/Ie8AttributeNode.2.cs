/*
 * Adapts a native IE attribute to the browser node and attribute interfaces. Value reads and
 * writes go through the IHTMLDOMAttribute3 view taken in the constructor, while Name comes from
 * the mshtml8 view of the base's attribute object. Attributes are leaves here: their attribute map
 * and child collection are built over null native collections, and HasAttributes is false.
 * TextContent and NodeValue are read-only and give an empty string for a null native value.
 */
using System;
using System.Runtime.InteropServices;
using log4net;
using mshtml;
using mshtml8;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public class Ie8AttributeNode : CommonIeAttributeNode, IBrowserAttribute
	{
		private readonly IHTMLDOMAttribute3 _attr3;

		public Ie8AttributeNode(mshtml.IHTMLDOMAttribute attr, IBrowserElement ownerElement, IBrowserDocument ownerDocument) : base(attr, ownerElement, ownerDocument)
		{
			// Precondition: the native attribute must support IHTMLDOMAttribute3, since every
			// value member below reads _attr3 directly.
			_attr3 = attr as IHTMLDOMAttribute3;
			// Passing true asks the runtime to make the wrapper handle of this object weak.
			Marshal.ChangeWrapperHandleStrength(_attr3, true);
		}

		public mshtml8.IHTMLDOMAttribute Attr
		{
			get { return AttrObj as mshtml8.IHTMLDOMAttribute; }
		}

		#region IBrowserNode Members

		public override string TextContent
		{
			// nodeValue is an object and is turned to text with ToString, so a native value of 5
			// reads as "5".
			get { return _attr3.nodeValue == null ? "" : _attr3.nodeValue.ToString(); }
			set { throw new NotSupportedException(); }
		}

		public override string NodeValue
		{
			get { return _attr3.nodeValue == null ? "" : _attr3.nodeValue.ToString(); }
			set { throw new NotSupportedException(); }
		}

		#endregion

		#region IBrowserAttribute Members

		public string Name
		{
			get { return Attr.nodeName; }
		}

		public string Value
		{
			get { return _attr3.value; }
			set { _attr3.value = value; }
		}

		public bool Specified
		{
			get { return _attr3.specified; }
		}

		#endregion

		/// <summary>
		/// Container of attributes
		/// </summary>
		public override IBrowserNamedNodeMap Attributes
		{
			// With a null native collection the map reports Count 0 and returns null for every
			// lookup.
			get { return new Ie8AttributeNamedNodeMap(null, OwnerElement, OwnerDocument); }
		}

		/// <summary>
		/// Container of child nodes
		/// </summary>
		public override IBrowserNodeCollection ChildNodes
		{
			get { return new Ie8NodeCollection(null, OwnerDocument); }
		}

		/// <summary>
		/// Attributes have no child collections to wrap, so this always throws.
		/// </summary>
		public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument)
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Indicates if node has attributes
		/// </summary>
		public override bool HasAttributes
		{
			get { return false; }
		}

		/// <summary>
		/// The node object appropriate for the actual type of the object referenced by the node given as parameter
		/// </summary>
		/// <param name="node">Native node</param>
		public override IBrowserNode Create(IHTMLDOMNode node, IBrowserDocument document)
		{
			// Only native attribute nodes are wrapped, with no owner element; null or any other
			// node kind gives null.
			if (node == null)
				return null;
			if (node is mshtml8.IHTMLDOMAttribute)
				return new Ie8AttributeNode(node as mshtml.IHTMLDOMAttribute, null, document);
			return null;
		}

		// Explicite declarations for interface
		IBrowserElement IBrowserAttribute.OwnerElement
		{
			get { return OwnerElement; }
		}
		int IBrowserNode.NodeType
		{
			get { return NodeType; }
		}
	}
}
