using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BelneVo.WebBrowser.Controls;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Represents an HTML element in the browser
    /// </summary>
    public interface IBrowserElement : IBrowserNode
    {
        /// <summary>
        /// The name of the tag for the given element. This name is returned as an upper-cased string. 
        /// But the returned string may not correspond to the tag name of the element if the node is 
        /// from an XML document and not an HTML document. In that case, the tag name may have uppercase
        /// letters which do not exist in the original document.
        /// </summary>
        string TagName { get;  }

        /// <summary>
        /// id for the given element
        /// </summary>
        string Id { get; set; }

        /// <summary>
        /// class names for the given element
        /// </summary>
        string ClassName { get; set; }

        
        /// <summary>
        /// Gets or sets set the amount of horizontal scrolling between the left edge of the content and the left edge of the visible content area.
        /// </summary>
        int ScrollLeft { get; set; }

        /// <summary>
        /// Gets or sets the amount of vertical scrolling between the top of the content and the top edge of the visible content area.
        /// </summary>
        int ScrollTop { get; set; }

        /// <summary>
        /// Gets get the width of an object, in pixels, including padding but not the border, margin, or any applicable scroll bars.
        /// The clientWidth property returns 0 if the width of the element cannot be determined.
        /// </summary>
        int ScrollWidth { get;  }

        /// <summary>
        /// Gets the height of an object, in pixels, including padding but not the border, margin, or any applicable scroll bars.
        /// The clientHeight property returns 0 if the height of the element cannot be determined.
        /// </summary>
        int ScrollHeight { get;  }

        /// <summary>
        /// Gets the distance, in pixels, between the left edge of the parent object and the left edge of the current object, as calculated by the offsetParent property.
        /// The left and top properties on the currentStyle of the object or its parent must not be set for offsetLeft and offsetTop to calculate correctly.
        /// </summary>
        int OffsetLeft { get;  }

        /// <summary>
        /// Gets the distance, in pixels, between the top of the parent object and the top of the current object, as calculated by the offsetParent property.
        /// The left and top properties on the currentStyle of the object or its parent must not be set for offsetLeft and offsetTop to calculate correctly.        
        /// </summary>
        int OffsetTop { get;  }

        /// <summary>
        /// Gets the width, in pixels, of the offset width of the element.
        /// </summary>
        int OffsetWidth { get;  }

        /// <summary>
        /// Gets the height, in pixels, of the offset width of the element.
        /// </summary>
        int OffsetHeight { get;  }

        /// <summary>
        /// Gets the width, in pixels, of the client area of the object.
        /// The clientWidth property returns 0 if the object does not have a defined width.
        /// The width is defined by the width attribute or by a width specified in a style sheet.
        /// </summary>
        int ClientWidth { get;  }


        /// <summary>
        /// Gets the height, in pixels, of the client area of the object.
        /// The clientHeight property returns 0 if the object does not have a defined height. The height is defined by the height attribute or by a height specified in a style sheet.
        /// </summary>
        int ClientHeight { get;  }
        /// <summary>
        /// Gets the width of the left border of the object.
        /// Although it cannot be set, this property is available at run time.
        /// </summary>
        int ClientLeft { get;  }
        
        /// <summary>
        /// Gets the width of the top border of the object.
        /// Although it cannot be set, this property is available at run time.
        /// </summary>
        int ClientTop { get;  }

        /// <summary>
        /// Gets a reference to the container object that defines the offset.
        /// </summary>
        IBrowserElement OffsetParent { get;  }

        /// <summary>
        /// Gets or sets the markup (HTML or XML) that lies within but does not include start and end tags of the object.
        /// This property passes through parsers meaning that invalid markup will be parsed as if it was valid.
        /// HTML elements that are scriptable but are not listed as having this property are readable, but not writable.
        /// To obtain the same information from these elements, read either the Text property or Value properties.
        /// When employed to get the value of this property, backslash-escape sequences are not filtered.
        /// </summary>
        string InnerHtml { get; set; }

        /// <summary>
        /// Gets or sets the markup (HTML or XML) of the element and all its content.
        /// This property passes through parsers meaning that invalid markup will be parsed as if it was valid.
        /// </summary>
        string OuterHtml { get; set; }

        /// <summary>
        /// Gets or sets the text that lies between the start and end tags of the object.
        /// This property passes through parsers meaning that invalid markup will be parsed as if it was valid.
        /// </summary>
        string InnerText { get; set; }

        /// <summary>
        /// Gets or sets the text of the object, including its start and end tags.
        /// </summary>
        string OuterText { get; set; }

        /// <summary>
        /// The inner html of the node without any children.
        /// </summary>
        string LeafInnerHtml { get; set; }
        /// <summary>
        /// The inner text of the node without any children.
        /// </summary>
        string LeafInnerText { get; set; }

        /// <summary>
        /// Gets and sets the tabbing order for the current object.
        /// </summary>
        int TabIndex { get; set; }

        /// <summary>
        /// Returns the rectangular bounds of the element as a TextRectangle object that does not take scrolling into account.
        /// </summary>
        RectangleF BoundingClientRect { get; }

        /// <summary>
        /// Returns a collection of elements within the object by tag name.
        /// </summary>
        IBrowserElementCollection GetElementsByTagName(string tagName);

        /// <summary>
        /// Returns the specified attribute value of the attribute 
        /// </summary>
        /// <param name="attributeName">Attribute name</param>
        string GetAttribute(string attributeName);

        /// <summary>
        /// Returns the value of the attribute with the specified namespace and name.
        /// </summary>
        /// <param name="namespaceUri">The URI of the namespace of the attribute to retrieve.</param>
        /// <param name="attributeName">The name of the attribute to retrieve.</param>
        string GetAttributeNs(string namespaceUri, string attributeName);
        
        /// <summary>
        /// Sets the specified attribute to the specified value
        /// </summary>
        /// <param name="attributeName">The name of the attribute to be modified</param>
        /// <param name="value">The value to set the attribute to</param>
        void SetAttribute(string attributeName, string value);

        /// <summary>
        /// Adds a new attribute whose local name is defined by attributeName; its value is set to the setting of the newAttribute parameter.
        /// If the attribute already exists in the namespace attributeName, the attribute is assigned the value attribute .
        /// </summary>
        /// <param name="namespaceUri">The URI of the namespace of the attribute to retrieve.</param>
        /// <param name="attributeName">The value of the attribute to retrieve.</param>
        /// <param name="value">The value to set the attribute to</param>
        void SetAttributeNs(string namespaceUri, string attributeName, string value);
        
        /// <summary>
        /// Removes the requested attribute from the element.
        /// </summary>
        /// <param name="attributeName">Attribute name</param>
        void RemoveAttribute(string attributeName);

        /// <summary>
        /// Scrolls the browser so the top of the object is either at the top of the window or the bottom of the object is at the bottom of the window, if possible.
        /// </summary>
        /// <param name="top">Determines whether the object should be positioned at the top or the bottom of the window. If this value is true, the object is positioned at the top of the window.</param>
        void ScrollIntoView(bool top);

        /// <summary>
        /// Causes a control to receive the focus as long as the value of the attachEvent method's returnValue property is not set to false by the event handler set with the onfocus property.
        /// </summary>
        void Focus();

        /// <summary>
        /// Causes a control to lose the focus and fires the onblur event.
        /// </summary>
        void Blur();

        /// <summary>
        /// Returns the elements having the specified class name.
        /// </summary>
        /// <param name="classes">A white space-separated list of class names</param>
        IBrowserNodeCollection GetElementsByClassName(string classes);

        /// <summary>
        /// Retrieves a collection of rectangles that describes the bounds of each client rectangle within the object, 
        /// excluding the bounds of the external content of any nested tables.

        /// It may not be possible to retrieve rectangles for all of the elements if the object is not rendered, 
        /// since it might not have any layout information available. Use the isLayoutRectFailure method to 
        /// determine which client rectangles were successfully retrieved.

        /// Set the language property to JScript to consider Element as an Array or Arguments object.

        /// Use a normal for loop to iterate the entire collection in Element, as the instance of Element is a 
        /// collection of several interfaces and not only the elements.
        /// </summary>        
        RectangleF[] GetClientRects();

        /// <summary>
        /// Gets/sets and enumerated value indicating whether to apply a highlight style to this element
        /// </summary>        
        HighlightBase Highlight { get; set; }

        /// <summary>
        /// Gets/sets and enumerated value indicating whether to apply a outline style to this element
        /// </summary>        
        HighlightBase Outline { get; set; }

        /// <summary>
        /// Initiates a mouse click on the given element
        /// </summary>
        void Click();

        /// <summary>
        /// Crawls a nodes parents for style data
        /// </summary>        
        Dictionary<string, string> GetCurrentStyle();

        /// <summary>
        /// Gets all the style defined in the style attribute of the element, or empty collection if there's no style defined.
        /// </summary>        
        Dictionary<string, string> GetDefinedStyle();

        /// <summary>
        /// Sets a specific style on the node
        /// </summary>
        /// <param name="attribute">Style attribute</param>
        /// <param name="value">Style value</param>        
        bool SetStyle(string attribute, string value);

        /// <summary>
        /// Fires an event on the specified element
        /// </summary>
        /// <param name="eventName">The event to fire</param>
        /// <param name="eventObj">Event object to be fired</param>
        bool FireEvent(string eventName, object eventObj);

        /// <summary>
        /// Returns whether an element is considered visible.
        /// </summary>
        /// <remarks>
        /// true if the element is visible in the context document, otherwise; false
        /// </remarks>
        bool IsVisible();

        /// <summary>
        /// Sets the opacity level of the element
        /// </summary>
        void SetOpacity(int opacity);

        /// <summary>
        /// Creates an image of the specified element or its child
        /// </summary>
        Image Render();

        /// <summary>
        /// Gets and sets the text that lies between the start and end 
        /// tags of a processing instruction
        /// </summary>
        string Value { get; set; }
    }
}
