using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BelneVo.Core.Path
{
    /// <summary>
    /// The path of an element: its steps TAG[i] from the document ("/HTML[0]/BODY[0]/DIV[2]") or,
    /// without the leading "/", from another element; i counts the element siblings of the same
    /// tag and ".." steps up to the parent.
    /// </summary>
    public class HtmlPath
    {
        public HtmlPath(string path)
        {
            path = path ?? "";
            IsAbsolute = path.StartsWith("/");
            Steps = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private HtmlPath(bool isAbsolute, IEnumerable<string> steps)
        {
            IsAbsolute = isAbsolute;
            Steps = steps.ToList();
        }

        public bool IsAbsolute { get; private set; }

        public List<string> Steps { get; private set; }

        /// <summary>
        /// The path up to and including the step at the given index.
        /// </summary>
        public HtmlPath GetToIndex(int index)
        {
            return new HtmlPath(IsAbsolute, Steps.Take(index + 1));
        }

        /// <summary>
        /// The path that leads from the element at basePath to the element at path.
        /// </summary>
        public static HtmlPath RelativePath(HtmlPath basePath, HtmlPath path)
        {
            int common = 0;
            while (common < basePath.Steps.Count && common < path.Steps.Count && basePath.Steps[common] == path.Steps[common])
                common++;
            return new HtmlPath(false, Enumerable.Repeat("..", basePath.Steps.Count - common).Concat(path.Steps.Skip(common)));
        }

        /// <summary>
        /// A regular expression that matches both paths and the paths between them: the steps in
        /// which they differ match any index (and, where the tags differ too, any tag).
        /// diffPosition is the first differing step, or -1 for equal paths.
        /// </summary>
        public static string GetDiffRegex(string path1, string path2, out int diffPosition)
        {
            var p1 = new HtmlPath(path1);
            var p2 = new HtmlPath(path2);
            diffPosition = -1;
            var sb = new StringBuilder(p1.IsAbsolute ? "/" : "");
            for (int i = 0; i < Math.Max(p1.Steps.Count, p2.Steps.Count); i++)
            {
                if (i >= p1.Steps.Count || i >= p2.Steps.Count)
                {
                    if (diffPosition < 0) diffPosition = i;
                    sb.Append(".*");
                    break;
                }
                if (i > 0) sb.Append("/");
                if (p1.Steps[i] == p2.Steps[i])
                {
                    sb.Append(Regex.Escape(p1.Steps[i]));
                    continue;
                }
                if (diffPosition < 0) diffPosition = i;
                string tag1 = GetTag(p1.Steps[i]);
                sb.Append(tag1 == GetTag(p2.Steps[i]) ? Regex.Escape(tag1) : "[^/\\[]+").Append(@"\[\d+]");
            }
            return sb.ToString();
        }

        internal static string GetTag(string step)
        {
            int i = step.IndexOf('[');
            return i < 0 ? step : step.Substring(0, i);
        }

        internal static int GetIndex(string step)
        {
            int i = step.IndexOf('[');
            int index;
            return i < 0 || !int.TryParse(step.Substring(i + 1).TrimEnd(']'), out index) ? 0 : index;
        }

        public override string ToString()
        {
            return (IsAbsolute ? "/" : "") + string.Join("/", Steps);
        }
    }
}
