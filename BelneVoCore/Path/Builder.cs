using System;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Path
{
    /// <summary>
    /// Builds the path (see HtmlPath) of an element.
    /// </summary>
    public static class Builder
    {
        /// <summary>
        /// The path of the element from its document.
        /// </summary>
        public static string BuildPath(IBrowserElement element)
        {
            return BuildPath(null, element);
        }

        /// <summary>
        /// The path of the element from root (an element above it or its document); with a null
        /// root, from the document. Null when the element is not below root.
        /// </summary>
        public static string BuildPath(IBrowserNode root, IBrowserElement element)
        {
            if (element == null)
                return null;
            var steps = new List<string>();
            IBrowserNode node = element;
            for (; node != null && !Equals(node, root) && node is IBrowserElement; node = node.Parent)
            {
                steps.Insert(0, node.NodeName.ToUpperInvariant() + "[" + GetIndex(node) + "]");
            }
            if (root != null && !Equals(node, root))
                return null;
            return (root == null ? "/" : "") + string.Join("/", steps);
        }

        /// <summary>
        /// The index of the node among the element siblings of its tag.
        /// </summary>
        private static int GetIndex(IBrowserNode node)
        {
            int index = 0;
            for (var sibling = node.PreviousSibling; sibling != null; sibling = sibling.PreviousSibling)
            {
                if (sibling is IBrowserElement && string.Equals(sibling.NodeName, node.NodeName, StringComparison.OrdinalIgnoreCase))
                    index++;
            }
            return index;
        }
    }
}
