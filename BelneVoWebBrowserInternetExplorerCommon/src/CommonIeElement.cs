using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.Utilities;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    /// <summary>
    /// Base wrapper over an MSHTML element; subclasses supply the concrete element and collection
    /// factories so each browser variant can return its own wrapper types.
    /// </summary>
    public abstract class CommonIeElement : CommonIeNode, IBrowserElement
    {
        private static readonly log4net.ILog Log =
            log4net.LogManager.GetLogger(typeof (CommonIeElement));

        protected readonly IHTMLElement _nativeHtmlElement;
        protected readonly IHTMLElement2 _nativeHtmlElement2;

        /// <summary>
        /// Read once per process and shared by both style dumps, so the key set of GetCurrentStyle
        /// and GetDefinedStyle is always the same property list.
        /// </summary>
        public static PropertyInfo[] StyleProperties = typeof (IHTMLCurrentStyle).GetProperties();

        public abstract IBrowserElement CreateElement(IHTMLElement element, IBrowserDocument ownerDocument);
        public abstract IBrowserElementCollection CreateElementCollection(IHTMLElementCollection collection, IBrowserDocument ownerDocument);

        protected CommonIeElement(IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLDOMNode) nativeHtmlElement, ownerDocument)
        {
            _nativeHtmlElement = nativeHtmlElement;
            // May be null when the native object lacks IHTMLElement2; every scroll, client and
            // focus member then throws on use.
            _nativeHtmlElement2 = nativeHtmlElement as IHTMLElement2;
            // Marks the runtime wrappers as strong handles, matching what the base constructor
            // does for the node interfaces.
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_nativeHtmlElement, true);
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_nativeHtmlElement2, true);
        }

        public virtual IBrowserElement CreateElement()
        {
            return CreateElement(_nativeHtmlElement, OwnerDocument);
        }

        public virtual string TagName
        {
            get { return _nativeHtmlElement.tagName; }
        }

        public virtual string Id
        {
            get { return _nativeHtmlElement.id; }
            set { _nativeHtmlElement.id = value; }
        }

        public virtual string ClassName
        {
            get { return _nativeHtmlElement.className; }
            set { _nativeHtmlElement.className = value; }
        }

        public virtual int ScrollLeft
        {
            get { return _nativeHtmlElement2.scrollLeft; }
            set { _nativeHtmlElement2.scrollLeft = value; }
        }

        public virtual int ScrollTop
        {
            get { return _nativeHtmlElement2.scrollTop; }
            set { _nativeHtmlElement2.scrollTop = value; }
        }

        public virtual int ScrollWidth
        {
            get { return _nativeHtmlElement2.scrollWidth; }
        }

        public virtual int ScrollHeight
        {
            get {return _nativeHtmlElement2.scrollHeight; }
        }

        public virtual int OffsetLeft
        {
            get { return _nativeHtmlElement.offsetLeft; }
        }

        public virtual int OffsetTop
        {
            get { return _nativeHtmlElement.offsetTop; }
        }

        public virtual int OffsetWidth
        {
            get { return _nativeHtmlElement.offsetWidth; }
        }

        public virtual int OffsetHeight
        {
            get { return _nativeHtmlElement.offsetHeight; }
        }

        public virtual int ClientWidth
        {
            get { return _nativeHtmlElement2.clientWidth; }
        }

        public virtual int ClientHeight
        {
            get { return _nativeHtmlElement2.clientHeight; }
        }

        public virtual int ClientLeft
        {
            get { return _nativeHtmlElement2.clientLeft; }
        }

        public virtual int ClientTop
        {
            get { return _nativeHtmlElement2.clientTop; }
        }

        public virtual IBrowserElement OffsetParent
        {
            get { return CreateElement(_nativeHtmlElement.offsetParent, OwnerDocument); }
        }

        public virtual string InnerHtml
        {
            get { return _nativeHtmlElement.innerHTML; }
            set { _nativeHtmlElement.innerHTML = value; }
        }

        public virtual string OuterHtml
        {
            get { return _nativeHtmlElement.outerHTML; }
            set { _nativeHtmlElement.outerHTML = value;}
        }

        public virtual string InnerText
        {
            get { return _nativeHtmlElement.innerText; }
            set { _nativeHtmlElement.innerText = value; }
        }
        
        public virtual string OuterText
        {
            get { return _nativeHtmlElement.outerText; }
            set { _nativeHtmlElement.outerText = value; }
        }
        
        /// <summary>
        /// True when there is no children collection, no child nodes, or zero element children; a
        /// node holding only text counts as a leaf because text nodes are not in children.
        /// </summary>
        protected bool IsLeaf()
        {
            var c = _nativeHtmlElement.children as IHTMLElementCollection;
            if (c == null)
            {
                return true;
            }

            var b1 = NativeDomNode.hasChildNodes();
            var i1 = c.length;

            if (b1 == false || i1 == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Non-leaf elements read as an empty string and silently ignore writes, so markup
        /// containing child elements is never overwritten through this property.
        /// </summary>
        public virtual string LeafInnerHtml
        {
            get 
            { 
                if(IsLeaf())
                    return InnerHtml;
                return "";
            }
            set
            {
                if (IsLeaf())
                    InnerHtml = value;
            }
        }

        public virtual string LeafInnerText
        {
            get
            {
                if (IsLeaf())
                    return InnerText;
                return "";
            }
            set
            {
                if(IsLeaf())
                    InnerText = value;
            }
        }

        public virtual int TabIndex
        {
            get { return _nativeHtmlElement2.tabIndex; }
            // Narrowed to short, so values outside -32768..32767 wrap instead of failing.
            set { _nativeHtmlElement2.tabIndex = (short) value; }
        }

        protected static tagRECT ConvertToTagRect(IHTMLRect r)
        {
            return new tagRECT
            {
                left = r.left,
                right = r.right,
                top = r.top,
                bottom = r.bottom
            };
        }

        protected static tagRECT ExtendTagRect(tagRECT r, int by)
        {
            return new tagRECT
            {
                left = r.left - by,
                right = r.right + by,
                top = r.top - by,
                bottom = r.bottom + by
            };
        }

        /// <summary>
        /// Returns the element rectangle in page coordinates, grown by two pixels on each side; a
        /// null element or missing document interfaces give an all-zero rectangle.
        /// </summary>
        protected static tagRECT GetElementRectangle(IHTMLElement el)
        {
            if (el == null)
            {
                return new tagRECT();
            }

            var d = el.document as IHTMLDocument2;
            var d3 = d as IHTMLDocument3;
            var el2 = el as IHTMLElement2;

            if (d == null || d3 == null || el2 == null)
            {
                return new tagRECT();
            }

            // getBoundingClientRect is relative to the viewport, so the scroll offset is added
            // next to get page coordinates.
            var rt = ConvertToTagRect(el2.getBoundingClientRect());
            var de = d3.documentElement as IHTMLElement2;

            if (de != null && d.body is IHTMLElement2)
            {
                var body = d.body as IHTMLElement2;
                // Either the root or the body may carry the scroll depending on the document mode;
                // the larger of the two is taken as the scroll actually in effect.
                var dl = Math.Max(de.scrollLeft, body.scrollLeft);
                var dt = Math.Max(de.scrollTop, body.scrollTop);

                rt.left += dl;
                rt.right += dl;
                rt.top += dt;
                rt.bottom += dt;
            }

            // Subtracts the root border width so that, for example, a 2 pixel border does not
            // shift every rectangle by 2.
            if (de != null)
            {
                var dl = de.clientLeft;
                var dt = de.clientTop;

                rt.left -= dl;
                rt.right -= dl;
                rt.top -= dt;
                rt.bottom -= dt;
            }

            // Padding of 2 turns a 10x10 box at (5,5) into left 3, top 3, right 17, bottom 17.
            return ExtendTagRect(rt, 2);
        }

        /// <summary>
        /// Provides access to the properties BoundingClientRect 
        /// (properties Top, Left, Right, Bottom, Width and Heigth) 
        /// of the HTML element.
        /// </summary>
        public virtual RectangleF BoundingClientRect
        {
            get
            {
                var r = GetElementRectangle(_nativeHtmlElement);

                // Width and height include the 2 pixel padding on both sides, so a 10x10 element
                // reports 14x14.
                return new RectangleF(r.left, r.top, r.right - r.left, r.bottom - r.top);
            }
        }

        /// <summary>
        /// Finds all HTML elements with specified tag name which belongs to current HTML element.
        /// </summary>
        /// <param name="tagName">HTML tag name</param>
        /// <returns>collection of found HTML elements</returns>
        public virtual IBrowserElementCollection GetElementsByTagName(string tagName)
        {
            return CreateElementCollection(_nativeHtmlElement2.getElementsByTagName(tagName), OwnerDocument);
        }

        /// <summary>
        /// Returns the value of a specified HTML attribute belongs to current HTML element.
        /// </summary>
        /// <param name="attributeName">the name of the attribute</param>
        /// <returns>the value of the attribute <code>null</code> if attribute doesn't exist</returns>
        public virtual string GetAttribute(string attributeName)
        {
            // getAttributeNode may return null for an attribute that is not present, and the
            // value is then taken as null.
            var a = ((IHTMLElement4) _nativeHtmlElement).getAttributeNode(attributeName);
            var s = a != null ? a.nodeValue : null;
            if (s != null)
            {
                return s.ToString();   
            }
            return null;
        }

        /// <summary>
        /// Returns the value of a specified HTML attribute belongs to current HTML element.
        /// </summary>
        /// <param name="namespaceUri">
        /// the namespace URI of the attribute to retrieve
        /// when it is necessary this parameter to get only one from different attribues with same names
        /// </param>
        /// <param name="attributeName">the name of the attribute</param>
        /// <returns>the value of the attribute <code>null</code> if attribute doesn't exist</returns>
        public virtual string GetAttributeNs(string namespaceUri, string attributeName)
        {
            // The namespace is ignored; lookup is by name only.
            return GetAttribute(attributeName);
        }

        /// <summary>
        /// Sets the value of a specified HTML attribute belongs to current HTML element.
        /// </summary>
        /// <param name="attributeName">the name of the attribute</param>
        /// <param name="value">The new value of the attribute</param>
        public virtual void SetAttribute(string attributeName, string value)
        {
            // Changes the value through the attribute node and writes it back; a missing node is
            // created through the owner document first.
            var element4 = (IHTMLElement4) _nativeHtmlElement;
            var attr = element4.getAttributeNode(attributeName);
            if (attr == null)
                attr = ((IHTMLDocument5) GetDocument()).createAttribute(attributeName);
            attr.nodeValue = value;
            element4.setAttributeNode(attr);
        }

        /// <summary>
        /// Sets the value of a specified HTML attribute belongs to current HTML element.
        /// </summary>
        /// <param name="namespaceUri">
        /// the namespace URI of the attribute to set
        /// when it is necessary this parameter to distinquish between different attribues with same names
        /// </param>
        /// <param name="attributeName">the name of the attribute</param>
        /// <param name="value">The new value of the attribute</param>
        public virtual void SetAttributeNs(string namespaceUri, string attributeName, string value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Removes a specified HTML attribute from the current HTML element. 
        /// </summary>
        /// <param name="attributeName">Name of the attribute to remove</param>
        public virtual void RemoveAttribute(string attributeName)
        {
            var element4 = (IHTMLElement4) _nativeHtmlElement;
            var attr = element4.getAttributeNode(attributeName);
            element4.removeAttributeNode(attr);
        }

        /// <summary>
        /// Scroll the current HTML element into visible area of the HTML document.
        /// </summary>
        /// <param name="top">
        /// Specifies the desired placement of the element within the available space (top of the available space = true, bottom of the available space = false)
        /// </param>
        public virtual void ScrollIntoView(bool top)
        {
            _nativeHtmlElement.scrollIntoView(top);
        }

        /// <summary>
        /// Moves the focus to the HTML element.
        /// </summary>
        public virtual void Focus()
        {
            _nativeHtmlElement2.focus();
        }

        /// <summary>
        /// Removes the focus from the HTML element. 
        /// </summary>
        public virtual void Blur()
        {
            _nativeHtmlElement2.blur();
        }

        /// <summary>
        /// Finds HTML elements with specified class/classes which belongs to current HTML element.
        /// </summary>
        /// <param name="classes">CSS class name/names separated by space</param>
        /// <returns>collection of found HTML elements</returns>
        public virtual IBrowserNodeCollection GetElementsByClassName(string classes)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the client rectangles for the current HTML element.
        /// </summary>
        /// <returns></returns>
        public virtual RectangleF[] GetClientRects()
        {
            var rectangles = new List<RectangleF>();
            var rects = _nativeHtmlElement2.getClientRects();

            // Each rectangle is taken as MSHTML reports it, in viewport coordinates, without the
            // scroll or border correction used by BoundingClientRect.
            for (int j = 0; j < rects.length; j++)
            {
                object index = j;
                var rc = (IHTMLRect)rects.item(ref index);
                rectangles.Add(new RectangleF(rc.left, rc.top, rc.right - rc.left, rc.bottom - rc.top));
            }

            return rectangles.ToArray();
        }

        public virtual HighlightBase Highlight
        {
            get
            {
                if (HighlightManager.Instance != null)
                    return HighlightManager.Instance.GetHighlightFromElement(this, typeof (OverlayHighlight));
                return null;
            }
            set
            {
                if (HighlightManager.Instance == null) return;
                bool highlighted = HighlightManager.Instance.IsElementHighlighted(this, typeof (OverlayHighlight));
                // Only attaches and shows a highlight when none of this kind is present; assigning
                // a new highlight while one is shown does nothing, and null removes the existing
                // one and the element's outline (a mode outlines clicked elements through this).
                if (!highlighted && value != null)
                {
                    value.Element = this;
                    value.Show();
                    return;
                }

                if (value == null)
                {
                    HighlightManager.Instance.Remove(this, typeof(OverlayHighlight));
                    HighlightManager.Instance.Remove(this, typeof(OutlineHighlight));
                }
            }
        }

        public virtual HighlightBase Outline
        {
            get
            {
                if (HighlightManager.Instance != null)
                    return HighlightManager.Instance.GetHighlightFromElement(this, typeof(OutlineHighlight));
                return null;
            }
            set
            {
                if (HighlightManager.Instance == null) return;
                bool highlighted = HighlightManager.Instance.IsElementHighlighted(this, typeof (OutlineHighlight));
                // Unlike Highlight, the element is not assigned to the value before Show, so the
                // caller must have set it.
                if (!highlighted && value != null)
                {
                    value.Show();
                    return;
                }

                if (highlighted && value == null)
                {
                    HighlightManager.Instance.Remove(this, typeof(OutlineHighlight));
                }
            }  
        }

        public virtual void SetOpacity(int opacity)
        {
            // Writes a legacy filter string; the opacity value is inserted as given, with no range
            // check.
            _nativeHtmlElement.style.filter = "alpha(opacity=" + opacity + ")";
        }

        public virtual void Click()
        {
            _nativeHtmlElement.click();
        }

        public virtual Dictionary<string, string> GetCurrentStyle()
        {
            var result = new Dictionary<string, string>();
            try
            {
                var cs = _nativeHtmlElement2.currentStyle;
                if (cs == null) return result;

                foreach (var p in StyleProperties)
                {
                    // Indexed properties cannot be read without arguments, so they are recorded as
                    // "ERROR" to keep one key per property.
                    if (p.GetIndexParameters().Length == 0)
                    {
                        var v = p.GetValue(cs, null);
                        // A null value is stored as the text "null" so that every key is present.
                        result.Add(p.Name, v != null ? v.ToString() : "null");
                    }
                    else
                    {
                        result.Add(p.Name, "ERROR");
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure, the entries gathered so far are returned instead of an exception.
                Log.Error("", ex);
            }

            return result;
        }

        public virtual Dictionary<string, string> GetDefinedStyle()
        {
            var result = new Dictionary<string, string>();
            try
            {
                var s = _nativeHtmlElement.style;
                if (s == null)
                    return result;

                foreach (var p in StyleProperties)
                {
                    // Looks up the inline style by the property names of IHTMLCurrentStyle, so
                    // both dictionaries share keys.
                    var v = s.getAttribute(p.Name);
                    result.Add(p.Name, v != null ? v.ToString() : "null");
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }

            return result;
        }

        public virtual bool SetStyle(string attribute, string value)
        {
            var result = false;

            if (string.IsNullOrEmpty(attribute))
            {
                return false;
            }

            try
            {
                // The style object takes script property names, so the CSS spelling of z-index is
                // mapped to its camel-case form.
                if (attribute == "z-index")
                {
                    attribute = "zIndex";
                }

                _nativeHtmlElement.style.setAttribute(attribute, value);
                result = true;
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }

            return result;
        }



        /// <summary>
        /// Returns false only when the document lacks IHTMLDocument4; otherwise it returns true
        /// even if the element could not fire the event. The eventObj argument is not passed on: a
        /// fresh event object is used.
        /// </summary>
        public virtual bool FireEvent(string eventName, object eventObj)
        {
            var doc = GetDocument() as IHTMLDocument4;
            if (doc == null)
            {
                return false;
            }

            object e = null;
            object pEventObj = doc.CreateEventObject(ref e);
            var el = _nativeHtmlElement as IHTMLElement3;
            if (el != null)
            {
                el.FireEvent(eventName, ref pEventObj);
            }
            return true;
        }

        /// <summary>
        /// Only elements that implement IValueHtmlElement have a value; for others the getter
        /// returns null and the setter does nothing.
        /// </summary>
        public string Value
        {
            get
            {
                if (this is IValueHtmlElement)
                    return ((IValueHtmlElement)this).GetValue();
                return null;
            }
            set
            {
                if (this is IValueHtmlElement)
                    ((IValueHtmlElement)this).SetValue(value);
            }
        }

        #region IsVisible

        public virtual bool IsVisible()
        {
            var res = true;
            IsVisible(_nativeHtmlElement, ref res);
            return res;
        }

        /// <summary>
        /// Walks up through the parents; the document or body counts as visible, and any ancestor
        /// with display none or visibility hidden makes the result false.
        /// </summary>
        protected virtual void IsVisible(IHTMLElement element, ref bool res)
        {
            res = false;
            var doc = GetDocument() as IHTMLDocument2;

            if (doc == null)
            {
                return;
            }

            if (element == doc || element == doc.body)
            {
                res = true;
                return;
            }

            if (element.style.display == "none" || element.style.visibility == "hidden")
            {
                return;
            }

            // The computed style is read from the element being checked, so stylesheet rules on
            // each level up are taken into account.
            var currentStyle = ((IHTMLElement2) element).currentStyle;
            if (string.Equals(currentStyle.display, "none", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(currentStyle.visibility, "hidden", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            
            res = true;
            var pNode = element.parentElement;
            if (pNode == null)
            {
                return;
            }

            IsVisible(pNode, ref res);
        }

        protected IHTMLDocument GetDocument()
        {
            return _nativeHtmlElement.document as IHTMLDocument;
        }

        #endregion


        public virtual Image Render()
        {
            try
            {
                var renderer = DomObject as IHTMLElementRender;
                if (renderer == null)
                {
                    return null;
                }
                
                // Elements with no size, or larger than 800x600, are not rendered and give null.
                if (OffsetWidth < 1 || OffsetHeight < 1 || OffsetWidth > 800 || OffsetHeight > 600)
                {
                    return null;
                }

                var bitmap = new Bitmap(OffsetWidth, OffsetHeight);
                var clipping = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                OwnerDocument.Browser.Control.DrawToBitmap(bitmap, clipping);

                using (var g = Graphics.FromImage(bitmap))
                {
                    var hdc = g.GetHdc();
                    renderer.DrawToDC(hdc);
                    // The HDC must be released before the Graphics is disposed and the bitmap is
                    // used.
                    g.ReleaseHdc(hdc);
                }
                return bitmap;
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return null;
        }
    }
}
