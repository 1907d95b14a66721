using System;
using System.Windows.Forms;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// A loaded page or frame document; every element wrapper keeps a reference to the document it
    /// was created for.
    /// </summary>
    public interface IBrowserDocument : IBrowserNode
    {
        /// <summary>
        /// Document Title
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// The body of the document
        /// </summary>
        IBrowserElement Body { get; }

        /// <summary>
        /// Collection of elements of the document        
        /// </summary>
        IBrowserElementCollection All { get;  }

        /// <summary>
        /// Root document element
        /// </summary>
        IBrowserElement DocumentElement { get; }

        /// <summary>
        /// Array of style sheets applied to the document
        /// </summary>
        IBrowserStyleSheetCollection StyleSheets { get;  }

        /// <summary>
        /// URL for the document
        /// </summary>
        Uri Url { get;  }

        /// <summary>
        /// Collection of forms at this document
        /// </summary>
        IBrowserElementCollection Forms { get;  }

        /// <summary>
        /// Collection of frame elements included in this document
        /// </summary>
        IBrowserFrameCollection Frames { get;  }

        /// <summary>
        /// Collection of embedded images
        /// </summary>
        IBrowserElementCollection Images { get;  }
        
        /// <summary>
        /// Collection of embedded anchors
        /// </summary>
        IBrowserElementCollection Anchors { get;  }

        /// <summary>
        /// Collection of embedded applets
        /// </summary>
        IBrowserElementCollection Applets { get;  }
        
        /// <summary>
        /// Collection of links
        /// </summary>
        IBrowserElementCollection Links { get;  }
        
        /// <summary>
        /// Semi-colon separated list of cookie values
        /// http://developer.mozilla.org/en/docs/DOM:document.cookie
        /// </summary>
        string Cookie { get; set; }

        /// <summary>
        /// Domain part of the URL for this documents.
        /// Used for security checks - e.g. cross-frame scripting
        /// http://developer.mozilla.org/en/docs/DOM:document.domain
        /// </summary>
        string Domain { get;  }
        
        /// <summary>
        /// Element in the document currently being activated
        /// (e.g. Element that being clicked on)
        /// </summary>
        IBrowserElement ActiveElement { get;  }

        /// <summary>
        /// Returns the Element that has an ID attribute memebr of the given id.
        /// </summary>
        /// <param name="id">ID to search for</param>        
        IBrowserElement GetElementById(string id);

        /// <summary>
        /// Returns all the elements having the given tagname
        /// </summary>
        /// <param name="tagName">Elemen tag name</param>
        IBrowserElementCollection GetElementsByTagName(string tagName);

        /// <summary>
        /// Return Elements having given name
        /// </summary>
        /// <param name="name">Element name</param>
        IBrowserElementCollection GetElementsByName(string name);

        /// <summary>
        /// Created element based on the tagName
        /// </summary>
        /// <param name="tagName"></param>
        /// <returns></returns>
        IBrowserElement CreateElement(string tagName);

        /// <summary>
        /// Creates new element
        /// </summary>
        /// <param name="namespaceUri">The URI of the name space of the element to be created</param>
        /// <param name="qualifiedName">Name of the element being created</param>
        IBrowserElement CreateElement(string namespaceUri, string qualifiedName);

        /// <summary>
        /// Creates attribute based on the name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IBrowserAttribute CreateAttribute(string name);

        /// <summary>
        /// Creates new attribute
        /// </summary>
        /// <param name="namespaceUri">The URI of the name space of the attribute to be created</param>
        /// <param name="qualifiedName">Name of the element being created</param>        
        IBrowserAttribute CreateAttribute(string namespaceUri, string qualifiedName);

        /// <summary>
        /// Imports a node from another document to this document.
        /// The source node is not removed from the original document;
        /// instead, a copy is created in this document.
        /// </summary>
        /// <param name="node">The node you want to import.</param>
        /// <param name="deep">If true, then the children of importedNode are also imported; otherwise they are not.</param>
        /// <returns></returns>
        IBrowserNode ImportNode(IBrowserNode node, bool deep);

        /// <summary>
        /// Tells whether this document supports a given feature.
        /// </summary>
        /// <param name="feature">Feature name</param>
        /// <param name="version">Feature version</param>
        /// <returns>True if the feature is supported</returns>
        bool IsSupported(string feature, string version);

        /// <summary>
        /// Returns the elements having the specified class names.
        /// </summary>
        /// <param name="classes">A white space-separated list of class names</param>
        IBrowserNodeCollection GetElementsByClassName(string classes);

        /// <summary>
        /// Returns the element by the specified screen coordinates.
        /// </summary>
        /// <param name="x">The x-offset, in pixels, of the point to perform the hit test on. The offset should be relative to the upper-left corner of the window.</param>
        /// <param name="y">The y-offset, in pixels, of the point to perform the hit test on. The offset should be relative to the upper-left corner of the window.</param>
        IBrowserElement ElementFromPoint(int x, int y);

        /// <summary>
        /// Creates a new event that can then be passed to either the eventDispatch method.
        /// </summary>
        /// <param name="eventType">Specifies the type of event to be created.</param>
        object CreateEvent(string eventType);

        /// <summary>
        /// Executes a scripting fragment, in a specified scripting language, on the page. 
        /// If the lang parameter is omitted, defaults to a language indicated in the SCRIPT tag's LANGUAGE parameter; 
        /// if the LANGUAGE parameter isn't specified, defaults to JScript
        /// </summary>
        /// <param name="script">The scripting fragment</param>
        /// <param name="lang">The scripting language in which the fragment is written</param>
        object ExecuteScript(string script, string lang);

        /// <summary>
        /// Invokes a function defined inside a script.
        /// </summary>
        /// <param name="scriptName">Name of the script</param>
        /// <param name="args">Arguments</param>
        object InvokeScript(string scriptName, object[] args);

        /// <summary>
        /// Referrence to the browser instance
        /// </summary>
        IAbstractWebBrowser Browser { get; }

        /// <summary>
        /// Reference to the dom object
        /// </summary>
        IDom Dom { get; set; }


        /// <summary>
        /// If the document is the root document in the browser then true, otherwise false
        /// </summary>
        bool IsMain { get; set; }
    }
}
