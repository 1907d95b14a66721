using System;
using System.Collections.Generic;
using System.Linq;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Path
{
    /// <summary>
    /// Resolves paths (see HtmlPath) back to elements.
    /// </summary>
    public static class BrowserPathUtils
    {
        /// <summary>
        /// The element at the path below root (a document for an absolute path, an element for a
        /// relative one), or null. lastMatchedIndex is the last step that could be followed (-1
        /// for none).
        /// </summary>
        public static IBrowserElement SelectElementByPath(IBrowserNode root, string path, out int lastMatchedIndex)
        {
            lastMatchedIndex = -1;
            var htmlPath = new HtmlPath(path);
            if (root == null || htmlPath.Steps.Count == 0)
                return null;
            if (htmlPath.IsAbsolute && !(root is IBrowserDocument) && root.OwnerDocument != null)
                root = root.OwnerDocument;
            IBrowserNode node = root;
            foreach (var step in htmlPath.Steps)
            {
                node = step == ".." ? node.Parent : GetChild(node, HtmlPath.GetTag(step), HtmlPath.GetIndex(step));
                if (node == null)
                    return null;
                lastMatchedIndex++;
            }
            return node as IBrowserElement;
        }

        private static IBrowserNode GetChild(IBrowserNode node, string tag, int index)
        {
            return ChildElements(node).Where(c => string.Equals(c.NodeName, tag, StringComparison.OrdinalIgnoreCase)).Skip(index).FirstOrDefault();
        }

        internal static IEnumerable<IBrowserElement> ChildElements(IBrowserNode node)
        {
            return node.ChildNodes == null ? Enumerable.Empty<IBrowserElement>() : node.ChildNodes.OfType<IBrowserElement>();
        }

        /// <summary>
        /// The elements below root, in document order.
        /// </summary>
        internal static IEnumerable<IBrowserElement> Descendants(IBrowserNode root)
        {
            foreach (var child in ChildElements(root))
            {
                yield return child;
                foreach (var d in Descendants(child))
                    yield return d;
            }
        }
    }
}
