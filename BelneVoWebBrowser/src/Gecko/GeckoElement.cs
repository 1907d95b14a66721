using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.Runtime.InteropServices;
using log4net;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko
{
	/// <summary>
	/// HTML element that can have children.
	/// </summary>
	public class GeckoElement : GeckoNode, IBrowserElement
	{

		private readonly nsIDOMHTMLElement _domElement;
		private readonly nsIDOMNSElement _domNsElement;
		private readonly nsIDOMNSHTMLElement _domNsHtmlElement;

		/// <summary>
		/// Initializes a new instance of the <see cref="GeckoElement"/> class.
		/// </summary>
		/// <param name="element">Wrapped DOM element.</param>
		public GeckoElement(nsIDOMHTMLElement element)
			: base(element)
		{
			_domElement = element;
			// These casts are unchecked, so an element that lacks either interface fails here at
			// construction rather than later on first use.
			_domNsElement = (nsIDOMNSElement)element;
			_domNsHtmlElement = (nsIDOMNSHTMLElement)element;

			// Both extra interface views are made strong COM handles so they stay alive as long as
			// this wrapper, even when nothing else holds them.
			Marshal.ChangeWrapperHandleStrength(_domNsHtmlElement, true);
			Marshal.ChangeWrapperHandleStrength(_domNsElement, true);
		}

		/// <summary>
		/// Gets the parent.
		/// </summary>
		/// <value>The parent.</value>
		public IBrowserElement Parent
		{
			get
			{
				var node = _domElement.GetParentNode();
				if (node == null)
					return null;
				// This is null if the parent is a node type that does not implement
				// IBrowserElement.
				return GeckoNode.Create(node) as IBrowserElement;
			}
		}

		/// <summary>
		/// Element tag name, in uppercase.
		/// </summary>
		/// <value>Element tag name.</value>
		public string TagName
		{
			get { return nsString.Get(_domElement.GetTagName); }
		}

		/// <summary>
		/// Gets the id.
		/// </summary>
		/// <value>Identifier.</value>
		/// <returns></returns>
		public string Id
		{
			get { return nsString.Get(_domElement.GetId); }
			set { nsString.Set(_domElement.SetId, value); }
		}

		/// <summary>
		/// Class of this element.
		/// </summary>
		public string ClassName
		{
			get { return nsString.Get(_domElement.GetClassName); }
			set { nsString.Set(_domElement.SetClassName, value); }
		}

		/// <summary>
		/// Get all child <see cref="IBrowserElement"/>s of this element that has the
		/// specified tag, in tree order.
		/// </summary>
		/// <param name="tagName">Tag name to search, in uppercase.</param>
		/// <returns>Collection of items that are <see cref="IBrowserElement"/>, or null if passed tag name is empty.</returns>
		public IBrowserElementCollection GetElementsByTagName(string tagName)
		{
			// An empty tag name returns null instead of an empty collection, so callers must check
			// for null.
			if (string.IsNullOrEmpty(tagName))
				return null;
			return new GeckoElementCollection(_domElement.GetElementsByTagName(new nsAString(tagName)));
		}

		/// <summary>
		/// Gets attribute value by specified name.
		/// </summary>
		/// <param name="attributeName">Attribute name.</param>
		/// <returns>Attribute value, or empty string if no such attribute exists.</returns>
		/// <exception cref="System.ArgumentException">if <paramref name="attributeName"/> is empty.</exception>
		public string GetAttribute(string attributeName)
		{
			if (string.IsNullOrEmpty(attributeName))
				throw new ArgumentException("attributeName");

			using (var name = new nsAString())
			{
				_domElement.GetAttribute(new nsAString(attributeName), name);
				return name.ToString();
			}
		}

		/// <summary>
		/// Gets attribute value by specified name and namespace.
		/// </summary>
		/// <param name="namespaceUri">Attribute namespace.</param>
		/// <param name="attributeName">Attribute name.</param>
		/// <returns>Attribute value, or empty string if no such attribute exists.</returns>
		/// <exception cref="System.ArgumentException">if <paramref name="attributeName"/> is empty.</exception>
		public string GetAttributeNs(string namespaceUri, string attributeName)
		{
			// An empty namespace falls back to the plain attribute lookup, and that lookup also
			// enforces the name check.
			if (string.IsNullOrEmpty(namespaceUri))
				return GetAttribute(attributeName);
			if (string.IsNullOrEmpty(attributeName))
				throw new ArgumentException("attributeName");

			using (var name = new nsAString())
			{
				_domElement.GetAttributeNS(new nsAString(namespaceUri), new nsAString(attributeName), name);
				return name.ToString();
			}
		}

		/// <summary>
		/// Sets the named attribute to the specified string.
		/// </summary>
		/// <param name="attributeName">Attribute name to set.</param>
		/// <param name="value">Value to use.</param>
		/// <exception cref="System.ArgumentException">if <paramref name="attributeName"/> is empty.</exception>
		public void SetAttribute(string attributeName, string value)
		{
			if (string.IsNullOrEmpty(attributeName))
				throw new ArgumentException("attributeName");

			_domElement.SetAttribute(new nsAString(attributeName), new nsAString(value));
		}

		/// <summary>
		/// Sets the named attribute (which may have a namespace prefix) to the specified string.
		/// </summary>
		/// <param name="namespaceUri">Attribute namespace to set.</param>
		/// <param name="attributeName">Attribute name to set.</param>
		/// <param name="value">Value to use.</param>
		/// <exception cref="System.ArgumentException">if <paramref name="attributeName"/> is
		/// empty.</exception>
		public void SetAttributeNs(string namespaceUri, string attributeName, string value)
		{
			// An empty namespace falls back to SetAttribute, which then validates the name.
			if (string.IsNullOrEmpty(namespaceUri))
			{
				SetAttribute(attributeName, value);
				return;
			}
			if (string.IsNullOrEmpty(attributeName))
				throw new ArgumentException("attributeName");

			_domElement.SetAttributeNS(new nsAString(namespaceUri), new nsAString(attributeName), new nsAString(value));
		}

		/// <summary>
		/// Removes specified attribute.
		/// </summary>
		/// <param name="attributeName">Attribute name value to set.</param>
		/// <exception cref="System.ArgumentException">if <paramref name="attributeName"/> is
		/// empty.</exception>
		public void RemoveAttribute(string attributeName)
		{
			if (string.IsNullOrEmpty(attributeName))
				throw new ArgumentException("attributeName");

			_domElement.RemoveAttribute(new nsAString(attributeName));
		}

		/// <summary>
		/// Gets or sets horizontal scroll offset of the element. Default value is 0.
		/// </summary>
		public int ScrollLeft
		{
			get { return _domNsElement.GetScrollLeft(); }
			set { _domNsElement.SetScrollLeft(value); }
		}

		/// <summary>
		/// Gets or sets vertical scroll offset of an element. Default value is 0.
		/// </summary>
		public int ScrollTop
		{
			get { return _domNsElement.GetScrollTop(); }
			set { _domNsElement.SetScrollTop(value); }
		}

		/// <summary>
		/// Gets scroll view width, including the element padding.
		/// </summary>
		public int ScrollWidth
		{
			get { return _domNsElement.GetScrollWidth(); }
		}

		/// <summary>
		/// Gets scroll view height, including the element padding.
		/// </summary>
		public int ScrollHeight
		{
			get { return _domNsElement.GetScrollHeight(); }
		}

		/// <summary>
		/// Gets calculated offset relative to the left-top corner of the parent.
		/// </summary>
		public int OffsetLeft
		{
			get { return _domNsHtmlElement.GetOffsetLeft(); }
		}

		/// <summary>
		/// Gets calculated offset relative to the top-left corner of the parent
		/// </summary>
		public int OffsetTop
		{
			get { return _domNsHtmlElement.GetOffsetTop(); }
		}

		/// <summary>
		/// Gets width of the element, including borders and scrollbars in a viewport-based browsers.
		/// </summary>
		public int OffsetWidth
		{
			get { return _domNsHtmlElement.GetOffsetWidth(); }
		}

		/// <summary>
		/// Gets height of the element, including borders and scrollbars in a viewport-based browsers.
		/// </summary>
		public int OffsetHeight
		{
			get { return _domNsHtmlElement.GetOffsetHeight(); }
		}

		/// <summary>
		/// Gets visible width of the element in pixels, including horizontal padding, but not border, scroll bar or margin.
		/// </summary>
		public int ClientWidth
		{
			get { return _domNsElement.GetClientWidth(); }
		}

		/// <summary>
		/// Gets visible height of the element in pixels, including vertical padding, but not horizontal scroll bar, horizontal border or margin.
		/// </summary>
		public int ClientHeight
		{
			get { return _domNsElement.GetClientHeight(); }
		}

		/// <summary>
		/// The left border width in pixels, in reference to the <see cref="IBrowserElement.ClientLeft"/> property.
		/// If the text direction of the border is right to left and there is an horizontal overflow, this includes
		/// the width of the vertical scroll bar.
		/// </summary>
		/// <remarks>
		/// <seealso href="https://developer.mozilla.org/en-US/docs/Web/API/Element/clientLeft">View Mozilla Documentation</seealso>
		/// </remarks>
		public int ClientLeft
		{
			get { return _domNsElement.GetClientLeft(); }
		}

		/// <summary>
		/// The top border width in pixels, in reference to the <see cref="IBrowserElement.ClientTop"/> property.
		/// If the text direction of the border is right to left and there is an vertical overflow, this includes
		/// the height of the horizontal scroll bar.
		/// </summary>
		/// <remarks>
		/// <seealso href="https://developer.mozilla.org/en-US/docs/Web/API/Element/clientTop">View Mozilla Documentation</seealso>
		/// </remarks>
		public int ClientTop
		{
			get { return _domNsElement.GetClientTop(); }
		}

		/// <summary>
		/// Gets offset parent of this element.
		/// </summary>
		/// <returns>Offset parent of the element.</returns>
		public IBrowserElement OffsetParent
		{
			// Offset parents are wrapped through Create, so the result has the specific wrapper
			// type for its tag.
			get { return _domNsHtmlElement.GetOffsetParent() == null ? null : Create((nsIDOMHTMLElement)_domNsHtmlElement.GetOffsetParent()); }
		}

		/// <summary>
		/// Scrolls element to the view.
		/// </summary>
		/// <param name="top">If true, element's top is aligned to the top of the visible area of the scroll frame,
		/// otherwise the bottom is aligned.</param>
		/// <remarks>
		/// <seealso href="https://developer.mozilla.org/en-US/docs/Web/API/Element/scrollIntoView">View Mozilla Documentation</seealso>
		/// </remarks>
		public void ScrollIntoView(bool top)
		{
			_domNsHtmlElement.ScrollIntoView(top);
		}

		/// <summary>
		/// Parses a fragment of HTML from string and replaces content of this element with
		/// resulting nodes.
		/// </summary>
		/// <remarks>
		/// <seealso href="https://developer.mozilla.org/en-US/docs/Web/API/Element/innerHTML">View Mozilla Documentation</seealso>
		/// </remarks>
		public string InnerHtml
		{
			get { return nsString.Get(_domNsHtmlElement.GetInnerHTML); }
			set { nsString.Set(_domNsHtmlElement.SetInnerHTML, value); }
		}

		/// <summary>
		/// Extracts textual content from and element or creates a new <see cref="IBrowserNode"/> and
		/// all its children by parsing the HTML string passed and replaces this element this the parsed element.
		/// </summary>
		/// <remarks>
		/// <seealso href="https://developer.mozilla.org/en-US/docs/Web/API/Element/outerHTML">View Mozilla Documentation</seealso>
		/// </remarks>
		public string OuterHtml
		{
			get
			{
				// The markup is serialized through a range that selects this whole node, so the
				// output includes the element's own tag as well as its content.
				var documentRange = Xpcom.QueryInterface<nsIDOMDocumentRange>(OwnerDocument.DomObject);
				var range = documentRange.createRange();

				var domNode = DomObject as nsIDOMNode;

				range.SelectNode(domNode);
				var docEncoder =
					Xpcom.CreateInstance<nsIDocumentEncoder>("@mozilla.org/layout/documentEncoder;1?type=text/html");
				var domDoc = OwnerDocument.DomObject as nsIDOMDocument;

				docEncoder.Init(domDoc, new nsAString("text/html"), 1 << 14);
				docEncoder.SetRange(range);

				var aString = new nsAString();
				docEncoder.EncodeToString(aString);

				var result = aString.ToString();

				return result;
			}
			set
			{
				// A detached element has no parent to hold a replacement, so setting OuterHtml
				// does nothing in that case.
				if (Parent == null)
					return;

				var node = DomObject as nsIDOMNode;
				var nodeRange = (OwnerDocument.DomObject as nsIDOMDocumentRange).createRange() as nsIDOMRange;
				var nsRange = nodeRange as nsIDOMNSRange;

				// Placing the range start before the node gives the fragment parser the parent's
				// context, so the new markup is parsed as the element's siblings would be.
				nodeRange.SetStartBefore(node);


				var newHtmlContent = nsRange.CreateContextualFragment(new nsAString(value));

				// This element is swapped out of the tree. The wrapper then points at a detached
				// node.
				Parent.ReplaceChild(GeckoNode.Create(newHtmlContent as nsIDOMNode), this);

			}
		}

		/// <summary>
		/// Gets all the textual contents of an element or node without any markup tags - does the same
		/// thing as a text node.
		/// </summary>
		/// <remarks>
		/// <seealso href="https://developer.mozilla.org/en-US/docs/Web/API/Element/textContent">View Mozilla Documentation</seealso>
		/// </remarks>
		public string InnerText
		{
			get { return TextContent; }
			set { TextContent = value; }
		}

		/// <summary>
		/// Gets all the textual contents of an element or node's parent without any markup tags - does the same
		/// thing as a text node of its parent.
		/// </summary>
		/// <remarks>
		/// <seealso href="https://developer.mozilla.org/en-US/docs/Web/API/Element/textContent">View Mozilla Documentation</seealso>
		/// </remarks>
		public string OuterText
		{
			// This returns the parent's whole text, not only the part belonging to this element,
			// and an empty string when there is no parent.
			get { return Parent != null ? Parent.InnerText : ""; }
			// Setting OuterText replaces the parent's entire text content, which removes this
			// element and all of its siblings.
			set { if (Parent != null) Parent.InnerText = value; }
		}

		/// <summary>
		/// Gets the inner HTML of this element if it has no children, otherwise an empty string.
		/// Setting this property has no effect.
		/// </summary>
		public string LeafInnerHtml
		{
			get
			{
				var children = ChildNodes;
				// A null or empty child list counts as a leaf. Any child, including a text node,
				// makes the result empty.
				return children == null || children.Count == 0 ? InnerHtml : "";
			}
			// The setter ignores the value so that the property can meet the interface's get/set
			// shape.
			set
			{
			}
		}

		/// <summary>
		/// Gets the textual contents of an element without any markup tags if it has no children,
		/// otherwise an empty string. Setting this property has no effect.
		/// </summary>
		public string LeafInnerText
		{
			get
			{
				var children = ChildNodes;
				return children == null || children.Count == 0 ? InnerText : "";
			}
			set
			{
			}
		}

		/// <summary>
		/// Gives focus to the element.
		/// </summary>
		public void Focus()
		{
			_domNsHtmlElement.Focus();
		}

		/// <summary>
		/// Causes the blur event to be triggered, which means that the element loses focus.
		/// </summary>
		public void Blur()
		{
			_domNsHtmlElement.Blur();
		}

		/// <summary>
		/// Gets or sets the tab index.
		/// </summary>
		/// <value>The tab index.</value>
		public int TabIndex
		{
			get { return _domNsHtmlElement.GetTabIndex(); }
			set { _domNsHtmlElement.SetTabIndex(value); }
		}

		public HighlightBase Highlight
		{
			get
			{
				return HighlightManager.Instance.GetHighlightFromElement(this, typeof(OverlayHighlight));
			}
			set
			{
				// Only a change of state acts: a new value is shown when no overlay exists yet,
				// and the overlay is removed on null. Assigning a different highlight while one is
				// already present has no effect.
				bool isAlreadySet = HighlightManager.Instance.IsElementHighlighted(this, typeof(OverlayHighlight));
				//add an overlay
				if (!isAlreadySet && value != null)
				{
					// The value shows itself. This property does not register it with
					// HighlightManager here.
					value.Show();
					return;
				}

				//remove the overlay
				if (isAlreadySet && value == null)
				{
					HighlightManager.Instance.Remove(this, typeof(OverlayHighlight));
				}
			}
		}

		public HighlightBase Outline
		{
			get
			{
				return HighlightManager.Instance.GetHighlightFromElement(this, typeof(OutlineHighlight));
			}
			set
			{
				// This follows the same rules as Highlight, keyed on OutlineHighlight, so an
				// overlay and an outline can exist on the same element independently.
				bool isAlreadySet = HighlightManager.Instance.IsElementHighlighted(this, typeof(OutlineHighlight));
				//add an outline
				if (!isAlreadySet && value != null)
				{
					value.Show();
					return;
				}

				//remove the outline
				if (isAlreadySet && value == null)
				{
					HighlightManager.Instance.Remove(this, typeof(OutlineHighlight));
				}
			}
		}

		public IBrowserNodeCollection GetElementsByClassName(string classes)
		{
			// The native string is disposed when this block exits. The collection is built before
			// that, from the query result.
			using (var str = new nsAString(classes))
			{
				return new GeckoNodeCollection(_domNsElement.GetElementsByClassName(str));
			}
		}

		/// <summary>
		/// Dimensions of a <see cref="GeckoElement"/>, with respect to the parent viewport.
		/// </summary>
		public RectangleF BoundingClientRect
		{
			get
			{
				var rect = _domNsElement.GetBoundingClientRect();

				// The viewport rectangle is shifted by the body scroll offsets, so the result is
				// in page coordinates. For example, a top of 20 with the body scrolled 300 down
				// gives 320.
				var left = OwnerDocument.Body.ScrollLeft;
				var top = OwnerDocument.Body.ScrollTop;

				return RectangleF.FromLTRB(rect.GetLeft() + left, rect.GetTop() + top,
					rect.GetRight() + left, rect.GetBottom() + top);
			}
		}

		/// <summary>
		/// A collection with each element on the screen generates one or more items.
		/// Each item indicates the bounding rectangle of that element in viewport coordinates.
		/// </summary>
		public RectangleF[] GetClientRects()
		{
			// Unlike BoundingClientRect, these rectangles are left in viewport coordinates with no
			// scroll adjustment.
			var rects = _domNsElement.GetClientRects();

			var result = new RectangleF[rects.GetLength()];
			for (var i = 0; i < result.Length; i++)
			{
				var rect = rects.Item(i);
				result[i] = RectangleF.FromLTRB(rect.GetLeft(), rect.GetTop(),
					rect.GetRight(), rect.GetBottom());
			}

			return result;
		}

		public static bool operator ==(GeckoElement left, GeckoElement right)
		{
			// Exactly one side null means not equal. Both null means equal. Past these checks both
			// sides are non-null.
			if (ReferenceEquals(left, null) != ReferenceEquals(right, null))
				return false;
			if (ReferenceEquals(left, null))
				return true;

			bool result;
			IntPtr leftPtr = IntPtr.Zero, rightPtr = IntPtr.Zero;
			try
			{
				// Equality compares the IUnknown pointers, not the wrapper objects, so two
				// wrappers made separately for the same DOM element compare equal.
				leftPtr = Marshal.GetIUnknownForObject(left._domElement);
				rightPtr = Marshal.GetIUnknownForObject(right._domElement);
				result = leftPtr == rightPtr;
			}
			finally
			{
				// Each GetIUnknownForObject call adds a reference. The finally block releases only
				// the pointers actually obtained, so a failure on the second call still frees the
				// first.
				if (leftPtr != IntPtr.Zero) Marshal.Release(leftPtr);
				if (rightPtr != IntPtr.Zero) Marshal.Release(rightPtr);
			}

			return result;
		}

		public static bool operator !=(GeckoElement left, GeckoElement right)
		{
			return !(left == right);
		}

		public override int GetHashCode()
		{
			// This hashes the runtime wrapper of the DOM element, not its IUnknown pointer.
			return _domElement != null ? _domElement.GetHashCode() : 0;
		}

		public override bool Equals(object obj)
		{
			// A non-GeckoElement argument becomes null, so it is equal only when this side is null
			// too, which cannot happen for an instance call.
			return this == (obj as GeckoElement);
		}

		/// <summary>
		/// Clicks and element in the browser.
		/// </summary>
		public void Click()
		{
			// A synthetic click that bubbles and can be cancelled, with zero coordinates, no
			// modifier keys and no related target. It is dispatched straight to the element
			// without moving any real pointer.
			var mouseEvent = ((_domElement.GetOwnerDocument() as nsIDOMDocumentEvent)).CreateEvent(new nsAString("MouseEvents")) as nsIDOMMouseEvent;
			// This throws if the document cannot produce a mouse event, whereas FireEvent returns
			// false in that case.
			if (mouseEvent == null)
			{
				throw new System.InvalidOperationException("Cannot create event");
			}

			var documentView = OwnerDocument.DomObject as nsIDOMDocumentView;
			nsIDOMAbstractView view;
			documentView.getDefaultView(out view);

			mouseEvent.InitMouseEvent(new nsAString("click"), true, true, view, 0, 0, 0, 0, 0, false, false, false, false, 0, null);

			(_domElement as nsIDOMEventTarget).DispatchEvent(mouseEvent);
		}

		public Dictionary<string, string> GetCurrentStyle()
		{
			var result = new Dictionary<string, string>();

			var documentView = OwnerDocument.DomObject as nsIDOMDocumentView;

			// Without a document view there is no computed style, so an empty dictionary is
			// returned rather than throwing.
			if (documentView == null)
			{
				return result;
			}

			nsIDOMAbstractView view;
			documentView.getDefaultView(out view);

			var cssView = view as nsIDOMViewCSS;

			nsIDOMCSSStyleDeclaration styleDecl;

			// An empty pseudo-element string asks for the style of the element itself.
			cssView.getComputedStyle(DomObject as nsIDOMElement, new nsAString(""), out styleDecl);

			var count = styleDecl.GetLength();

			for (var i = 0; i < count; i++)
			{
				var property = new nsAString();
				styleDecl.Item(i, property);

				var value = new nsAString();
				styleDecl.GetPropertyValue(property, value);

				// Indexer assignment means a property listed twice keeps its last value instead of
				// throwing.
				result[property.ToString()] = value.ToString();
			}

			return result;
		}

		public Dictionary<string, string> GetDefinedStyle()
		{
			var result = new Dictionary<string, string>();

			// Only the inline style attribute is read here. Stylesheet rules do not appear in the
			// result.
			var styleRetriever = DomObject as nsIDOMElementCSSInlineStyle;
			var style = styleRetriever.GetStyle();

			var count = style.GetLength();
			for (var i = 0; i < count; i++)
			{
				var property = new nsAString();
				style.Item(i, property);

				var value = new nsAString();
				style.GetPropertyValue(property, value);

				result[property.ToString()] = value.ToString();
			}

			return result;
		}


		/// <summary>
		/// Sets a CSS style on this element
		/// </summary>
		public bool SetStyle(string attribute, string value)
		{
			var result = false;

			var styleRetriever = DomObject as nsIDOMElementCSSInlineStyle;
			var style = styleRetriever.GetStyle();

			// The empty priority string sets the property without "important".
			style.SetProperty(new nsAString(attribute), new nsAString(value), new nsAString(""));
			return result;
		}

		/// <summary>
		/// Convert some standard DOM event names into the Gecko equivalents.
		/// </summary>
		/// <param name="eventName">A DOM event name, starting with "on"</param>
		/// <returns>A Gecko event name</returns>
		private string ConvertEventName(string eventName)
		{
			// Only these six "on" names are mapped. Any other name is passed through unchanged, so
			// both "onclick" and "click" produce a click event.
			if (eventName == "onclick")
			{
				eventName = "click";
			}
			else if (eventName == "onmousedown")
			{
				eventName = "mousedown";
			}
			else if (eventName == "onmouseup")
			{
				eventName = "mouseup";
			}
			else if (eventName == "onmouseover")
			{
				eventName = "mouseover";
			}
			else if (eventName == "onmousemove")
			{
				eventName = "mousemove";
			}
			else if (eventName == "onmouseout")
			{
				eventName = "mouseout";
			}
			return eventName;
		}

		/// <summary>
		/// Raise an event on the current element
		/// </summary>
		/// <param name="eventName">The name of the event (some mouse event names have their "on" prefix removed)</param>
		/// <param name="eventObj">ignored</param>
		/// <returns>The result of dispatching the event, or false if the event could not be created.</returns>
		public bool FireEvent(string eventName, object eventObj)
		{
			eventName = ConvertEventName(eventName);

			// A generic event is created, so mouse-specific fields such as coordinates and buttons
			// are not set even for mouse event names.
			var interfaceName = "Events";
			var domEvent = ((_domElement.GetOwnerDocument() as nsIDOMDocumentEvent)).CreateEvent(new nsAString(interfaceName));

			if (domEvent == null)
			{
				return false;
			}

			var documentView = OwnerDocument.DomObject as nsIDOMDocumentView;
			nsIDOMAbstractView view;
			documentView.getDefaultView(out view);

			domEvent.InitEvent(new nsACString(eventName), true, true);

			var parentEvent = (_domElement as nsIDOMEventTarget);

			// DispatchEvent reports whether the event was not cancelled, so false can mean either
			// creation failure or a handler calling preventDefault.
			var eventTarget = parentEvent.DispatchEvent(domEvent);
			return eventTarget;
		}

		/// <summary>
		/// Set the value of this element (used on <INPUT> or similar elements)
		/// </summary>
		public virtual bool SetValue(string value)
		{
			//To be over-ridden in derived classes.
			return false;
		}



		/// <summary>
		/// Get the value of this element
		/// </summary>
		public virtual string GetValue()
		{
			//To be over-ridden in derived classes.
			return null;
		}

		public bool IsVisible()
		{
			return IsVisible(_domElement);
		}

		/// <summary>
		/// The check walks up through the ancestors. Any element with computed display none or
		/// visibility hidden makes the result false. Reaching a null node ends the walk as visible.
		/// </summary>
		private bool IsVisible(nsIDOMHTMLElement element)
		{
			//we did not hit any element that would lead to displaying this node
			if (element == null || element is IBrowserDocument || element is IBrowserHtmlBodyElement)
			{
				return true;
			}

			nsIDOMNode parent = element.GetParentNode();

			//this element has no parent so it's not displayed
			if (parent == null)
			{
				// A node with no parent is detached from the document and is reported as not
				// displayed.
				return false;
			}

			IBrowserElement el = Create(element);
			var style = el.GetCurrentStyle();

			//we hit something that has display none
			if (style["display"] == "none")
			{
				return false;
			}

			//something has visibility hidden
			if (style["visibility"] == "hidden")
			{
				return false;
			}

			// A parent that is not an HTML element becomes null here, and the walk then ends as
			// visible.
			return IsVisible(parent as nsIDOMHTMLElement);
		}

		public void SetOpacity(int opacity)
		{
			// Percent is scaled to a fraction with two decimals, for example 45 becomes "0.45".
			// The comma swap keeps a period decimal separator under cultures that format with a
			// comma.
			var opacityNormalized = Math.Round(opacity / 100d, 2).ToString().Replace(',', '.');
			SetStyle("opacity", opacityNormalized);
		}

		#region Protected and Internal

		/// <summary>
		/// The type checks run in a fixed order and the first interface the node supports wins.
		/// Attribute and document checks come before the specific HTML element types.
		/// </summary>
		internal static GeckoElement Create(nsIDOMHTMLElement domObject)
		{
			if (domObject == null)
				return null;
			var element = Create<nsIDOMAttr, GeckoAttribute>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLDocument, GeckoDocument>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLAnchorElement, GeckoHtmlAnchorElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLAppletElement, GeckoHtmlAppletElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLBaseElement, GeckoHtmlBaseElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLBodyElement, GeckoHtmlBodyElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLBRElement, GeckoHtmlBRElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLButtonElement, GeckoHtmlButtonElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLDivElement, GeckoHtmlDivElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLDListElement, GeckoHtmlDListElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLEmbedElement, GeckoHtmlEmbedElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLFieldSetElement, GeckoHtmlFieldSetElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLFontElement, GeckoHtmlFontElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLFormElement, GeckoHtmlFormElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLFrameElement, GeckoHtmlFrameElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLFrameSetElement, GeckoHtmlFrameSetElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLIFrameElement, GeckoHtmlIFrameElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLHeadElement, GeckoHtmlHeadElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLHeadingElement, GeckoHtmlHeadingElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLHRElement, GeckoHtmlHrElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLHtmlElement, GeckoHtmlHtmlElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLFrameElement, GeckoHtmlFrameElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLImageElement, GeckoHtmlImageElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLInputElement, GeckoHtmlInputElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLLabelElement, GeckoHtmlLabelElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLLIElement, GeckoHtmlLIElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLLinkElement, GeckoHtmlLinkElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLMenuElement, GeckoHtmlMenuElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLMetaElement, GeckoHtmlMetaElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLObjectElement, GeckoHtmlObjectElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLOListElement, GeckoHtmlOListElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLOptGroupElement, GeckoHtmlOptGroupElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLParagraphElement, GeckoHtmlParagraphElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLParamElement, GeckoHtmlParamElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLPreElement, GeckoHtmlPreElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLScriptElement, GeckoHtmlScriptElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLSelectElement, GeckoHtmlSelectElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLOptionElement, GeckoHtmlOptionElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLStyleElement, GeckoHtmlStyleElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLTableCaptionElement, GeckoHtmlTableCaptionElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLTableCellElement, GeckoHtmlTableCellElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLTableColElement, GeckoHtmlTableColElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLTableElement, GeckoHtmlTableElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLTableRowElement, GeckoHtmlTableRowElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLTableSectionElement, GeckoHtmlTableSectionElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLTextAreaElement, GeckoHtmlTextAreaElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLTitleElement, GeckoHtmlTitleElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLUListElement, GeckoHtmlUListElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLQuoteElement, GeckoHtmlQuoteElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLModElement, GeckoHtmlModElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLDirectoryElement, GeckoHtmlDirectoryElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLMapElement, GeckoHtmlMapElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLBaseFontElement, GeckoHtmlBaseFontElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLAreaElement, GeckoHtmlAreaElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLIsIndexElement, GeckoHtmlIsIndexElement>(domObject);
			if (element != null)
				return element;
			element = Create<nsIDOMHTMLLegendElement, GeckoHtmlLegendElement>(domObject);
			if (element != null)
				return element;

			// Unknown element types still get a plain wrapper, so callers never receive null for a
			// non-null input.
			Log.Error("Unresolved type: " + domObject.GetType());
			return new GeckoElement(domObject);
		}

		internal static GeckoElement Create<TNative,TWrapper>(nsIDOMNode domObject)
		{
			// A null result from QueryInterface means the node does not implement TNative, so the
			// caller moves on to the next candidate.
			var dom = Xpcom.QueryInterface<TNative>(domObject);
			if (dom != null)
				return Activator.CreateInstance(typeof(TWrapper), dom) as GeckoElement;
			return null;
		}

		#endregion

		private static readonly ILog Log = LogManager.GetLogger(typeof(GeckoElement));
	}
}
