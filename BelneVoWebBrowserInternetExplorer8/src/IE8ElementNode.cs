/*
 * Wraps one MSHTML element behind the browser-neutral IBrowserElement interface and forwards most
 * properties straight to the native IHTMLElement or IHTMLElement2 interfaces it holds. The static
 * Create factory tests a native node against a fixed list of MSHTML interfaces and builds the
 * matching specialised wrapper, falling back to this class for other elements. Geometry helpers
 * turn the element's viewport rectangle into page coordinates. Style helpers read computed or
 * inline style by reflecting over IHTMLCurrentStyle, and the visibility check walks up the parent
 * chain. Highlights go through the shared HighlightManager singleton, which is given this wrapper
 * and a highlight type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using BelneVo.WebBrowser.Base;
using log4net;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Base class of the specialised wrappers that Create returns; the native object is also handed
    /// to IE8Node as an IHTMLDOMNode, so it must expose that interface or the constructor's cast
    /// throws.
    /// </summary>
    public class IE8ElementNode : IE8Node, IBrowserElement
    {
        #region Fields and properties
        /// <summary>
        /// Primary native interface; every member that doesn't go through the IHTMLElement2 field
        /// or an IHTMLElement5 cast reads or writes through it.
        /// </summary>
        protected readonly mshtml.IHTMLElement _nativeHtmlElement;
        /// <summary>
        /// Scroll, client, tab index, focus, blur, current style, client-rect and
        /// GetElementsByTagName members dereference this field directly, so they need the native
        /// object to expose IHTMLElement2.
        /// </summary>
        protected readonly mshtml.IHTMLElement2 _nativeHtmlElement2;
        
        /// <summary>
        /// Built once when the type is initialised and shared by GetCurrentStyle and
        /// GetDefinedStyle, so both dictionaries use the same set of style names as keys.
        /// </summary>
        public static System.Reflection.PropertyInfo[] StyleProperties = typeof(mshtml.IHTMLCurrentStyle).GetProperties();

        #endregion

        #region IBrowserElement Methods and Properties
        /*IBrowserElement Methods and Properties*/
        
        public IE8ElementNode(mshtml.IHTMLElement nativeHtmlElement, IE8Document ownerDocument) : base((mshtml.IHTMLDOMNode)nativeHtmlElement, ownerDocument)
        {
            // Both fields point at the same native object, the second being only a cast of the
            // first; their wrapper handles are then switched to weak strength through
            // Marshal.ChangeWrapperHandleStrength.
            _nativeHtmlElement = nativeHtmlElement;
            _nativeHtmlElement2 = nativeHtmlElement as mshtml.IHTMLElement2; //may be null          
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_nativeHtmlElement, true);
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_nativeHtmlElement2, true);
        }

        public string TagName
        {
            get
            {
                return _nativeHtmlElement.tagName;
            }
        }

        public string Id
        {
            get
            {
                return _nativeHtmlElement.id;
            }
            set
            {
                _nativeHtmlElement.id = value;
            }
        }

        public string ClassName
        {
            get
            {
                return _nativeHtmlElement.className;
            }
            set
            {
                _nativeHtmlElement.className = value;
            }
        }

        public int ScrollLeft
        {
            get
            {
                return _nativeHtmlElement2.scrollLeft;
            }
            set
            {
                // Setting scrolls the element's content; the browser clamps the value to the range
                // that can actually be scrolled.
                _nativeHtmlElement2.scrollLeft = value;
            }
        }

        public int ScrollTop
        {
            get
            {
                return _nativeHtmlElement2.scrollTop;
            }
            set
            {
                _nativeHtmlElement2.scrollTop = value;
            }
        }

        public int ScrollWidth
        {
            get
            {
                return _nativeHtmlElement2.scrollWidth;
            }
        }

        public int ScrollHeight
        {
            get
            {
                return _nativeHtmlElement2.scrollHeight;
            }
        }

        public int OffsetLeft
        {
            get
            {
                // Offset values are measured from OffsetParent, not from the page;
                // BoundingClientRect gives page coordinates.
                return _nativeHtmlElement.offsetLeft;
            }
        }

        public int OffsetTop
        {
            get
            {
                return _nativeHtmlElement.offsetTop;
            }
        }
        
        public int OffsetWidth
        {
            get
            {
                return _nativeHtmlElement.offsetWidth;
            }
        }

        public int OffsetHeight
        {
            get
            {
                return _nativeHtmlElement.offsetHeight;
            }
        }

        public int ClientWidth
        {
            get
            {
                // Client size excludes borders and scrollbars, whereas the offset size includes
                // the borders.
                return _nativeHtmlElement2.clientWidth;
            }
        }

        public int ClientHeight
        {
            get
            {
                return _nativeHtmlElement2.clientHeight;
            }
        }

        public int ClientLeft
        {
            get
            {
                return _nativeHtmlElement2.clientLeft;
            }
        }

        public int ClientTop
        {
            get
            {
                return _nativeHtmlElement2.clientTop;
            }
        }

        public IBrowserElement OffsetParent
        {
            get
            {
                // Each read builds a fresh plain IE8ElementNode instead of going through Create,
                // so the parent never gets a specialised wrapper; no offset parent gives null.
                mshtml.IHTMLElement x = _nativeHtmlElement.offsetParent;
                if (x == null)
                {
                    return null;
                }
                return new IE8ElementNode(x, _ownerDocument);
            }
        }

        public string InnerHtml
        {
            get
            {
                return _nativeHtmlElement.innerHTML;
            }
            set
            {
                _nativeHtmlElement.innerHTML = value;
            }
        }
        
        public string OuterHtml
        {
            get
            {
                return _nativeHtmlElement.outerHTML;
            }
            set
            {
                // Setting outerHTML replaces the whole element in the document, not just its
                // content.
                _nativeHtmlElement.outerHTML = value;
            }
        }

        public string InnerText
        {
            get
            {
                return _nativeHtmlElement.innerText;
            }
            set
            {
                _nativeHtmlElement.innerText = value;
            }
        }

        public string OuterText
        {
            get
            {
                return _nativeHtmlElement.outerText;
            }
            set
            {
                _nativeHtmlElement.outerText = value;
            }
        }

        /// <summary>
        /// Counts the element as a leaf when it has no element children: a missing children
        /// collection, no child nodes at all, or an empty element collection each qualify. For
        /// example &lt;b&gt;x&lt;/b&gt; is a leaf because its only child is text, while
        /// &lt;p&gt;a&lt;b&gt;x&lt;/b&gt;&lt;/p&gt; is not.
        /// </summary>
        private bool IsLeaf()
        {
            mshtml.IHTMLElementCollection children =  _nativeHtmlElement.children as mshtml.IHTMLElementCollection;
            if (children == null)
            {
                return true;
            }
            // hasChildNodes also counts text nodes, whereas children holds only elements; either
            // one being empty makes the element a leaf.
            bool hasChildNodes = _nativeHtmlDomNode.hasChildNodes();
            int length = children.length;
            return (!hasChildNodes || length == 0);
        }

        public string LeafInnerHtml
        {
            get
            {
                // A non-leaf element reads as an empty string, so callers can't tell it apart from
                // an empty leaf.
                if (!IsLeaf())
                    return "";
                return InnerHtml;
            }
            set
            {
                // Writes to a non-leaf element are dropped without error, so existing child
                // elements are never overwritten through this property.
                if (IsLeaf())
                    InnerHtml = value;
            }
        }

        /// <summary>
        /// Applies the same leaf rule as LeafInnerHtml to innerText: an empty string on read and an
        /// ignored write for elements that have element children.
        /// </summary>
        public string LeafInnerText
        {
            get
            {
                if (!IsLeaf())
                    return "";
                return InnerText;
            }
            set
            {
                if (IsLeaf())
                    InnerText = value;
            }
        }

        public int TabIndex
        {
            get
            {
                return _nativeHtmlElement2.tabIndex;
            }
            set
            {
                // The int is narrowed to short; in the default unchecked context a value outside
                // the short range wraps, so 40000 becomes -25536.
                _nativeHtmlElement2.tabIndex = (short)value;
            }
        }

        /// <summary>
        /// Copies the four edges of the COM rectangle into a tagRECT struct, which
        /// GetElementRectangle then shifts field by field.
        /// </summary>
        private static mshtml.tagRECT ConvertToTagRect(mshtml.IHTMLRect r)
        {
            return new mshtml.tagRECT
                {
                    left = r.left,
                    right = r.right,
                    top = r.top,
                    bottom = r.bottom
                };
        }

        //seems that we need to extend the rectangle by 2
        private static mshtml.tagRECT ExtendTagRect(mshtml.tagRECT r, int by)
        {
            // Grows the rectangle outwards by the given amount on every side, so width and height
            // each gain twice that amount; with by = 2 a 100 by 50 box becomes 104 by 54.
            return new mshtml.tagRECT
                {
                    left = r.left - by,
                    right = r.right + by,
                    top = r.top - by,
                    bottom = r.bottom + by
                };
        }    

        /// <summary>
        /// Converts the element's viewport rectangle to page coordinates. It adds the page scroll
        /// offset, subtracts the root element's border offsets, then widens the box by 2 on each
        /// side. A null element, or a document or element lacking the needed interfaces, yields an
        /// empty rectangle. Example: bounding rect (10,20)-(110,70), scrollLeft 0, scrollTop 300,
        /// clientLeft and clientTop 2 give (8,318)-(108,368), which becomes (6,316)-(110,370) after
        /// widening.
        /// </summary>
        private static mshtml.tagRECT GetElementRectangle(mshtml.IHTMLElement el)
        {           
            if (el == null)
            {
                return new mshtml.tagRECT();
            }
            var d = el.document as mshtml.IHTMLDocument2;
            var d3 = d as mshtml.IHTMLDocument3;
            var el2 = el as mshtml.IHTMLElement2;
            if (d == null || d3 == null || el2 == null)
            {
                return new mshtml.tagRECT();
            }

            var rect = ConvertToTagRect(el2.getBoundingClientRect());
                
            var documentElement = d3.documentElement as mshtml.IHTMLElement2;
            if ((documentElement != null) && (d.body is mshtml.IHTMLElement2))
            {
                var body = (mshtml.IHTMLElement2)d.body;

                // Taking the larger of the root element's and the body's scroll positions picks up
                // the page scroll whichever of the two reports it.
                var scrollLeft = Math.Max(documentElement.scrollLeft, body.scrollLeft);
                var scrollTop = Math.Max(documentElement.scrollTop, body.scrollTop);
                rect.left += scrollLeft;
                rect.right += scrollLeft;
                rect.top += scrollTop;
                rect.bottom += scrollTop;
            }

            // This border adjustment still runs when the body lacks IHTMLElement2 and the scroll
            // step above was skipped.
            if (documentElement != null)
            {
                var clientLeft = documentElement.clientLeft;
                var clientTop = documentElement.clientTop;
                rect.left -= clientLeft;
                rect.right -= clientLeft;
                rect.top -= clientTop;
                rect.bottom -= clientTop;
            }            
            return ExtendTagRect(rect, 2);            
        }

        public RectangleF BoundingClientRect
        {
            get
            {
                var r = GetElementRectangle(_nativeHtmlElement);
                // Turns the edge form into origin plus size, so (6,316)-(110,370) becomes x 6, y
                // 316, width 104, height 54.
                return new RectangleF((float)r.left, (float)r.top, (float)(r.right - r.left), (float)(r.bottom - r.top));
            }
        }

        public IBrowserElementCollection GetElementsByTagName(string tagName)
        {
            // Searches only the descendants of this element and wraps the native collection
            // together with the owner document.
            return new IE8ElementCollection(_nativeHtmlElement2.getElementsByTagName(tagName), _ownerDocument);
        }

        public string GetAttribute(string attributeName)
        {
            // Goes through IHTMLElement5, so the cast throws if the native object lacks that
            // interface; a null result gives null, and any other value is turned into text with
            // ToString.
            object value = ((mshtml8.IHTMLElement5)_nativeHtmlElement).getAttribute(attributeName);
            if (value != null)
            {
                return value.ToString();
            }
            return null;
        }

        public string GetAttributeNs(string namespaceUri, string attributeName)
        {
            return GetAttribute(attributeName);
        }

        /// <summary>
        /// Uses the same IHTMLElement5 cast as GetAttribute and has the same requirement.
        /// </summary>
        public void SetAttribute(string attributeName, string value)
        {
            ((mshtml8.IHTMLElement5)_nativeHtmlElement).setAttribute(attributeName, value);
        }

        public void RemoveAttribute(string attributeName)
        {
            ((mshtml8.IHTMLElement5)_nativeHtmlElement).removeAttribute(attributeName);
        }

        public void ScrollIntoView(bool top)
        {
            // true aligns the element with the top of the visible area, false with the bottom.
            _nativeHtmlElement.scrollIntoView(top);
        }

        public void Focus()
        {
            _nativeHtmlElement2.focus();
        }

        public void Blur()
        {
            _nativeHtmlElement2.blur();
        }

        public RectangleF[] GetClientRects()
        {
            var ret = new List<RectangleF>();
            var rects = _nativeHtmlElement2.getClientRects();
            // getClientRects yields one rectangle per box the element occupies, such as each line
            // of a wrapped inline element; these stay in viewport coordinates and are not shifted
            // or widened the way BoundingClientRect is.
            for (int i = 0; i < rects.length; i++)
            {
                // item takes its index by reference as an object, so the int is boxed into a local
                // first.
                object i_o = i;
                var r = (mshtml.IHTMLRect)rects.item(ref i_o);
                var rect = new RectangleF((float)r.left, (float)r.top, (float)(r.right - r.left), (float)(r.bottom - r.top));
                ret.Add(rect);
            }
            return ret.ToArray();
        }

        /// <summary>Gets or sets highlight</summary>
        public HighlightBase Highlight
        {
            // Asks the shared HighlightManager for the overlay highlight it holds for this
            // wrapper.
            get { return HighlightManager.Instance.GetHighlightFromElement(this, typeof(OverlayHighlight)); }
            set
            {
                // Only two transitions do anything: a non-null value is shown when none is
                // registered, and null removes a registered one. A non-null value while one is
                // already registered is ignored, and null with none registered does nothing.
                var exists = HighlightManager.Instance.IsElementHighlighted(this, typeof(OverlayHighlight));
                if (!exists && value != null)
                {
                    value.Show();
                    return;
                }
                if (exists && value == null)
                {
                    HighlightManager.Instance.Remove(this, typeof(OverlayHighlight));
                }     
            }
        }

        /// <summary>Gets or sets outline</summary>
        public HighlightBase Outline
        {
            get { return HighlightManager.Instance.GetHighlightFromElement(this, typeof(OutlineHighlight)); }
            set
            {
                // Follows the same two-transition rule as Highlight, applied to the outline
                // highlight type.
                var exists = HighlightManager.Instance.IsElementHighlighted(this, typeof(OutlineHighlight));
                if (!exists && value != null)
                {
                    value.Show();
                    return;
                }
                if (exists && value == null)
                {
                    HighlightManager.Instance.Remove(this, typeof(OutlineHighlight));
                }
            }
        }
        
        public void SetOpacity(int opacity)
        {
            // Writes IE's alpha filter and replaces the whole inline filter value; 50 gives
            // alpha(opacity=50). The number is passed on as given.
            _nativeHtmlElement.style.filter = "alpha(opacity=" + opacity + ")";
        }

        public void Click()
        {
            // Triggers the native click on the element, which runs its click handlers and its
            // default action.
            _nativeHtmlElement.click();
        }

        /// <summary>
        /// Reads every public property of IHTMLCurrentStyle by reflection from the element's
        /// computed style and keys each entry by property name. A null value is stored as the text
        /// null and an indexed property as ERROR. If any read throws, the error is logged and the
        /// entries gathered so far are returned, so the dictionary can be partial.
        /// </summary>
        public Dictionary<string, string> GetCurrentStyle()
        {
            var styleDictionary = new Dictionary<string, string>();
            try
            {
                var style = _nativeHtmlElement2.currentStyle;
                foreach (PropertyInfo pi in StyleProperties)
                {
                    if (pi.GetIndexParameters().Length == 0)
                    {
                        var v = pi.GetValue(style, null);
                        styleDictionary.Add(pi.Name, (v != null ? v.ToString() : "null"));
                    }
                    else
                    {
                        styleDictionary.Add(pi.Name, "ERROR");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return styleDictionary;
        }

        public Dictionary<string, string> GetDefinedStyle()
        {
            var styleDictionary = new Dictionary<string, string>();
            try
            {                
                var inlineStyle = _nativeHtmlElement.style;
                foreach (var pi in StyleProperties)
                {
                    // Looks up each computed-style property name on the inline style, so this
                    // dictionary has the same keys as GetCurrentStyle and the two can be compared
                    // entry by entry unless either stopped early.
                    var v = inlineStyle.getAttribute(pi.Name, 0);
                    styleDictionary.Add(pi.Name, (v != null ? v.ToString() : "null"));
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return styleDictionary;
        }

        /// <summary>
        /// Returns false for a null or empty attribute name and when the native call throws; true
        /// only means setAttribute returned without error.
        /// </summary>
        public bool SetStyle(string attribute, string value)
        {
            var bRes = false;
            if (string.IsNullOrEmpty(attribute))
            {
                return false;
            }
            try
            {
                // Only z-index is translated to its script name zIndex; any other hyphenated CSS
                // name is passed on unchanged.
                if (attribute == "z-index")
                {
                   attribute = "zIndex";
                }
                _nativeHtmlElement.style.setAttribute(attribute, value, 0);
                bRes = true;
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return bRes;
        }

        /// <summary>
        /// Creates a fresh event object from the owning document and fires the named event on the
        /// element through IHTMLElement3. Returns false only when the document does not expose
        /// IHTMLDocument4; exceptions from the native calls propagate.
        /// </summary>
        public bool FireEvent(string eventName, object eventObj)
        {
            var pDoc = GetDocument() as mshtml.IHTMLDocument4;
            if (pDoc == null)
            {
                return false;
            }

            // A null template asks the document for a blank event object.
            object obj = null;
            mshtml.IHTMLEventObj
                evtObject = pDoc.CreateEventObject(ref obj);
            object oEvtObject = evtObject;
            var pElement3 = _nativeHtmlElement as mshtml.IHTMLElement3;
            if (pElement3 != null)
            {
                {
                    pElement3.FireEvent(eventName, ref oEvtObject);
                }
            }
            return true;
        }

        /// <summary>
        /// Plain elements carry no value, so the base reports failure here and null from GetValue;
        /// wrappers for value-bearing elements can override both methods.
        /// </summary>
        public virtual bool SetValue(string value)
        {
            return false;
        }

        public virtual string GetValue()
        {
            return null;
        }

        public bool IsVisible()
        {
            // The start value doesn't decide the result, because the recursive helper overwrites
            // the flag on every visit and the last visited ancestor sets the answer.
            var visible = true;
            IsVisible(_nativeHtmlElement, ref visible);
            return visible;
        }

        /// <summary>
        /// Recurses up parentElement; reaching the document or body gives true, so the result
        /// depends on how the chain ends.
        /// </summary>
        private void IsVisible(mshtml.IHTMLElement element, ref bool res)
        {
            // Cleared first so every early return below reports hidden unless it sets the flag
            // again.
            res = false;
            var doc = GetDocument() as mshtml.IHTMLDocument2;
            // The document node and the body end the walk and count as visible whenever the
            // document was obtained.
            if (doc == null || element == doc || element == doc.body)
            {
                res = doc != null;
                return;
            }
            // Inline style is checked first, with exact string comparisons on the values as
            // written.
            if (element.style.display == "none" || element.style.visibility == "hidden")
            {
                return;
            }
            // The computed style read here is that of the element currently being visited.
            var element2 = element as mshtml.IHTMLElement2;
            var currentStyle = element2 != null ? element2.currentStyle : null;
            // Computed values are lower-cased, and a null display or visibility counts as neither
            // none nor hidden. Example: a span inside a div with computed display none inside the
            // body sets true at the span, then false at the div, and the walk stops there.
            if (currentStyle != null && ((currentStyle.display ?? "").ToLower() == "none" || (currentStyle.visibility ?? "").ToLower() == "hidden"))
            {
                return;
            }
                       
            res = true;

            // An element with no parent ends the walk with the flag still true once its own styles
            // have passed.
            var parent = element.parentElement;
            if (parent == null)
            {
                return;
            }
            IsVisible(parent, ref res);
        }

        /// <summary>
        /// Returns the element's document as IHTMLDocument; callers cast it further to
        /// IHTMLDocument2 or IHTMLDocument4 and treat null as failure.
        /// </summary>
        private mshtml.IHTMLDocument GetDocument()
        {
            return _nativeHtmlElement.document as mshtml.IHTMLDocument;
        }

        #endregion

        #region Logging
        /// <summary>
        /// Used for the errors caught by the style and render methods and for the factory's warning
        /// about unrecognised types.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(IE8Node));
        #endregion

        #region Create
        /// <summary>
        /// Maps a native DOM node to the most specific wrapper by testing it against MSHTML element
        /// interfaces in a fixed order. The first match wins, so a node exposing several of these
        /// interfaces gets the wrapper of the earliest test. Null input gives null. A node matching
        /// none is wrapped as a plain IE8ElementNode if it is an element, and otherwise gives null.
        /// </summary>
        public static IE8ElementNode Create(mshtml.IHTMLDOMNode nativeHtmlDomNode, IE8Document ownerDocument)
        {
            if (nativeHtmlDomNode == null)
            {
                return null;
            }
            if (nativeHtmlDomNode as mshtml.IHTMLAnchorElement != null)
            {
                return new IE8HTMLAnchorElement(nativeHtmlDomNode as mshtml.IHTMLAnchorElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLAreaElement != null)
            {
                return new IE8HTMLAreaElement(nativeHtmlDomNode as mshtml.IHTMLAreaElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLBaseElement != null)
            {
                return new IE8HTMLBaseElement(nativeHtmlDomNode as mshtml.IHTMLBaseElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLBaseFontElement != null)
            {
                return new IE8HTMLBaseFontElement(nativeHtmlDomNode as mshtml.IHTMLBaseFontElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLBodyElement != null)
            {
                return new IE8HTMLBodyElement(nativeHtmlDomNode as mshtml.IHTMLBodyElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLBRElement != null)
            {
                return new IE8HTMLBRElement(nativeHtmlDomNode as mshtml.IHTMLBRElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLButtonElement != null)
            {
                return new IE8HTMLButtonElement(nativeHtmlDomNode as mshtml.IHTMLButtonElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLDivElement != null)
            {
                return new IE8HTMLDivElement(nativeHtmlDomNode as mshtml.IHTMLDivElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLDListElement != null)
            {
                return new IE8HTMLDListElement(nativeHtmlDomNode as mshtml.IHTMLDListElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLEmbedElement != null)
            {
                return new IE8HTMLEmbedElement(nativeHtmlDomNode as mshtml.IHTMLEmbedElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLFieldSetElement != null)
            {
                return new IE8HTMLFieldSetElement(nativeHtmlDomNode as mshtml.IHTMLFieldSetElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLFontElement != null)
            {
                return new IE8HTMLFontElement(nativeHtmlDomNode as mshtml.IHTMLFontElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLFormElement != null)
            {
                return new IE8HTMLFormElement(nativeHtmlDomNode as mshtml.IHTMLFormElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLFrameElement != null)
            {
                return new IE8HTMLFrameElement(nativeHtmlDomNode as mshtml.IHTMLFrameElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLFrameSetElement != null)
            {
                return new IE8HTMLFrameSetElement(nativeHtmlDomNode as mshtml.IHTMLFrameSetElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLHeadElement != null)
            {
                return new IE8HTMLHeadElement(nativeHtmlDomNode as mshtml.IHTMLHeadElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLHRElement != null)
            {
                return new IE8HTMLHRElement(nativeHtmlDomNode as mshtml.IHTMLHRElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLHtmlElement != null)
            {
                return new IE8HTMLHtmlElement(nativeHtmlDomNode as mshtml.IHTMLHtmlElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLIFrameElement != null)
            {
                return new IE8HTMLIFrameElement(nativeHtmlDomNode as mshtml.IHTMLIFrameElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLIsIndexElement != null)
            {
                return new IE8HTMLIsIndexElement(nativeHtmlDomNode as mshtml.IHTMLIsIndexElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLInputElement != null)
            {
                return new IE8HTMLInputElement(nativeHtmlDomNode as mshtml.IHTMLInputElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLLabelElement != null)
            {
                return new IE8HTMLLabelElement(nativeHtmlDomNode as mshtml.IHTMLLabelElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLLegendElement != null)
            {
                return new IE8HTMLLegendElement(nativeHtmlDomNode as mshtml.IHTMLLegendElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLLIElement != null)
            {
                return new IE8HTMLLIElement(nativeHtmlDomNode as mshtml.IHTMLLIElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLLinkElement != null)
            {
                return new IE8HTMLLinkElement(nativeHtmlDomNode as mshtml.IHTMLLinkElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLMapElement != null)
            {
                return new IE8HTMLMapElement(nativeHtmlDomNode as mshtml.IHTMLMapElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLMetaElement != null)
            {
                return new IE8HTMLMetaElement(nativeHtmlDomNode as mshtml.IHTMLMetaElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLObjectElement != null)
            {
                return new IE8HTMLObjectElement(nativeHtmlDomNode as mshtml.IHTMLObjectElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLOListElement != null)
            {
                return new IE8HTMLOListElement(nativeHtmlDomNode as mshtml.IHTMLOListElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLOptionElement != null)
            {
                return new IE8HTMLOptionElement(nativeHtmlDomNode as mshtml.IHTMLOptionElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLParaElement != null)
            {
                return new IE8HTMLParagraphElement(nativeHtmlDomNode as mshtml.IHTMLParaElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLPhraseElement2 != null)
            {
                return new IE8HTMLModElement(nativeHtmlDomNode as mshtml.IHTMLPhraseElement2, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLParamElement != null)
            {
                return new IE8HTMLParamElement(nativeHtmlDomNode as mshtml.IHTMLParamElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLBlockElement != null)
            {
                return new IE8HTMLPreElement(nativeHtmlDomNode as mshtml.IHTMLBlockElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLScriptElement != null)
            {
                return new IE8HTMLScriptElement(nativeHtmlDomNode as mshtml.IHTMLScriptElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLSelectElement != null)
            {
                return new IE8HTMLSelectElement(nativeHtmlDomNode as mshtml.IHTMLSelectElement, ownerDocument);
            }            
            if (nativeHtmlDomNode as mshtml.IHTMLStyleElement != null)
            {
                return new IE8HTMLStyleElement(nativeHtmlDomNode as mshtml.IHTMLStyleElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLTableCaption != null)
            {
                return new IE8HTMLTableCaptionElement(nativeHtmlDomNode as mshtml.IHTMLTableCaption, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLTableCell != null)
            {
                return new IE8HTMLTableCellElement(nativeHtmlDomNode as mshtml.IHTMLTableCell, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLTableCol != null)
            {
                return new IE8HTMLTableColElement(nativeHtmlDomNode as mshtml.IHTMLTableCol, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLTable != null)
            {
                return new IE8HTMLTableElement(nativeHtmlDomNode as mshtml.IHTMLTable, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLTableRow != null)
            {
                return new IE8HTMLTableRowElement(nativeHtmlDomNode as mshtml.IHTMLTableRow, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLTableSection != null)
            {
                return new IE8HTMLTableSectionElement(nativeHtmlDomNode as mshtml.IHTMLTableSection, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLTextAreaElement != null)
            {
                return new IE8HTMLTextAreaElement(nativeHtmlDomNode as mshtml.IHTMLTextAreaElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLTitleElement != null)
            {
                return new IE8HTMLTitleElement(nativeHtmlDomNode as mshtml.IHTMLTitleElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLUListElement != null)
            {
                return new IE8HTMLUListElement(nativeHtmlDomNode as mshtml.IHTMLUListElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLImgElement != null)
            {
                return new IE8HTMLImageElement(nativeHtmlDomNode as mshtml.IHTMLImgElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLHeaderElement != null)
            {
                return new IE8HTMLHeadingElement(nativeHtmlDomNode as mshtml.IHTMLHeaderElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLNoShowElement != null)
            {
                return new IE8HTMLNoScriptElement(nativeHtmlDomNode as mshtml.IHTMLNoShowElement, ownerDocument);
            }
            if (nativeHtmlDomNode as mshtml.IHTMLCommentElement != null)
            {
                return new IE8HTMLCommentElement(nativeHtmlDomNode as mshtml.IHTMLCommentElement, ownerDocument);
            }
            
            // Each runtime type is warned about once and then recorded in _unknownType, so later
            // nodes of that type are handled without another warning.
            if (!_unknownType.Contains(nativeHtmlDomNode.GetType()))
            {                
                Log.Warn("Element type " + nativeHtmlDomNode.GetType() + " is not adapted.");
                _unknownType.Add(nativeHtmlDomNode.GetType());
            }
            
            if (nativeHtmlDomNode as mshtml.IHTMLElement != null)
            {
                // An element whose last child is an html element yields null instead of a wrapper.
                if (nativeHtmlDomNode.lastChild is mshtml.IHTMLHtmlElement)
                {
                    return null;
                }
                return new IE8ElementNode(nativeHtmlDomNode as mshtml.IHTMLElement, ownerDocument);
            }
            
            // Nodes that are not elements, such as text nodes, end here with null.
            return null;
        }
        
        #endregion

        #region Image Rendering
        
        //Generates image of this node.
        public Image Render()
        {
            // Draws the element through IHTMLElementRender into a 32-bit ARGB bitmap sized to its
            // offset width and height. Returns null when the render interface is missing, when
            // either dimension is below 1, or when any step throws; errors are logged.
            try
            {
                var target = DomObject as IfacesEnumsStructsClasses.IHTMLElementRender;
                if (target == null)
                    return null;
                // Zero sizes are rejected here because Bitmap throws for a width or height below
                // 1.
                if (OffsetWidth < 1 || OffsetHeight < 1)
                {
                    return null;
                }
                var img = new Bitmap(OffsetWidth, OffsetHeight,
                            System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                var g = Graphics.FromImage(img);
                // The device context taken from the Graphics must be released before the bitmap is
                // returned, since GDI+ blocks other use of that Graphics while the handle is held.
                var hdc = g.GetHdc();
                target.DrawToDC(hdc);
                g.ReleaseHdc(hdc);
                return img;
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return null;
        }

        #endregion
    }
}
