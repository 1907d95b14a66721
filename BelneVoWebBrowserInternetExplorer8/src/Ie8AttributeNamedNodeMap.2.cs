/*
 * Wraps an element's native attribute collection so callers can count its attributes and look them
 * up by position or by name. Each lookup returns a new Ie8AttributeNode bound to the same owner
 * element and document. A null collection is treated as empty, and a native failure while reading
 * the length is logged and counted as zero.
 */
using System;
using log4net;
using mshtml;
using mshtml8;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8AttributeNamedNodeMap : CommonAttributeNamedNodeMap
	{
		private readonly IHTMLAttributeCollection3 _attrs3;
		private static readonly ILog Log = LogManager.GetLogger(typeof (Ie8AttributeNamedNodeMap));

		public Ie8AttributeNamedNodeMap(IHTMLAttributeCollection3 attrs, IBrowserElement ownerElement, IBrowserDocument ownerDocument)
			: base(attrs, ownerElement, ownerDocument)
		{
			_attrs3 = attrs;
		}

		public override int Count
		{
			get
			{
				if (_attrs3 == null)
					return 0;
				try
				{
					return _attrs3.length;
				}
				catch (Exception exc)
				{
					Log.Error("", exc);
				}
				return 0;
			}
		}

		public override IBrowserNode this[int index]
		{
			get
			{
				if (_attrs3 == null)
					return null;
				// Count is read again here, so an index of 3 on a map of 3 attributes is rejected
				// with a logged error and a null result, not an exception.
				if (index < 0 || index >= Count)
				{
					Log.Error("Invalid index: " + index + " Count=" + Count);
					return null;
				}
				return new Ie8AttributeNode((mshtml.IHTMLDOMAttribute)_attrs3.item(index), OwnerElement, OwnerDocument);
			}
		}

		public override IBrowserNode this[string name]
		{
			get
			{
				if (String.IsNullOrEmpty(name))
				{
					Log.Error("Missing name");
					return null;
				}
				if (_attrs3 == null)
					return null;
				// The native result is cast to the older attribute interface that
				// Ie8AttributeNode's constructor takes; when the native call gives null, no node
				// is built.
				var tmpAttr = (mshtml.IHTMLDOMAttribute) _attrs3.getNamedItem(name);
				if (tmpAttr == null)
					return null;
				return new Ie8AttributeNode(tmpAttr, OwnerElement, OwnerDocument);
			}
		}
	}
}
