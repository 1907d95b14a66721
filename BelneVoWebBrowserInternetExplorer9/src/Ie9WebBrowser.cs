/*
 * Gives the IE9 browser its version check and the factory methods that wrap native document
 * objects. Each factory first checks that the argument has the expected native interface and, for
 * nodes, that a document is given. It returns null when either check fails. Documents, nodes,
 * elements, comments and text nodes all come out as their IE9 wrappers.
 */
using System.Diagnostics.CodeAnalysis;
using BelneVo.WebBrowser.Base;
using mshtml;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9 {

  /// <summary>
  /// IE 9 specific implementation of WebBrowser
  /// </summary>
  [SuppressMessage("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible")]
  [ComVisible(true)]
  public partial class Ie9WebBrowser: CommonIEWebBrowser {
    private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(Ie9WebBrowser));

    public override string RequiredBrowserVersion {
      get {
        return "Internet Explorer 9 or higher";
      }
    }

    public override bool IsBrowserVersionSupported {
      get {
        var currentVersion = CurrentBrowserVersion;

        // The major version is the text before the first dot; for example, "11.0.9600" gives "11",
        // and 11 ≥ 9 returns true, while "8.0" gives 8 and returns false.
        int firstDotCharIndex = currentVersion.IndexOf(".");
        currentVersion = currentVersion.Substring(0, firstDotCharIndex);
        if (int.Parse(currentVersion) >= 9) {
          return true;
        } else {
          return false;
        }
      }
    }

    public override IBrowserDocument CreateDocument(object document, IAbstractWebBrowser browser, bool isMain) {
      // Only objects that implement IHTMLDocument are wrapped; any other value, including null,
      // gives null.
      if (!(document is IHTMLDocument)) {
        return null;
      }
      return new Ie9Document(document as IHTMLDocument, browser, isMain);
    }

    public override IBrowserNode CreateNode(object node, IBrowserDocument document) {
      if (!(node is IHTMLDOMNode) || document == null) {
        return null;
      }
      // The node is first wrapped in Ie9Node, and its Create() result is returned.
      return new Ie9Node(node as IHTMLDOMNode, document).Create();
    }

    public override IBrowserElement CreateElement(object element, IBrowserDocument document) {
      if (!(element is IHTMLElement) || document == null) {
        return null;
      }
      // Elements are wrapped in Ie9Element, and its CreateElement() result is returned.
      return new Ie9Element(element as IHTMLElement, document).CreateElement();
    }

    public override IBrowserComment CreateComment(object element, IBrowserDocument document) {
      if (!(element is IHTMLDOMNode) || document == null) {
        return null;
      }
      return new Ie9Comment(element as IHTMLDOMNode, document);
    }

    public override IBrowserText CreateText(object element, IBrowserDocument document) {
      if (!(element is IHTMLDOMNode) || document == null) {
        return null;
      }
      return new Ie9Text(element as IHTMLDOMNode, document);
    }
  }
}
