using System;
using System.Collections.Generic;
using BelneVo.Core.Classes;
using BelneVo.Core.Filters;
using BelneVo.Core.Path;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Fields
{
    /// <summary>
    /// A field of one element: the element at its path.
    /// </summary>
    [Serializable]
    public class SingleField : Field
    {
        public static SingleField Create(IBrowserElement element)
        {
            if (element == null)
                return null;
            var path = Builder.BuildPath(element);
            return new SingleField
            {
                Path = path,
                Enabled = true,
                Element = element,
                RootFilter = MultiPathFilter.Create(null, new List<string> { path }, false)
            };
        }
    }

    /// <summary>
    /// A field found by its label: the element at a relative path from each element with the
    /// label's start tag and text.
    /// </summary>
    [Serializable]
    public class LabeledField : Field
    {
        public static LabeledField Create(Context ctx, IBrowserElement label, IBrowserElement value)
        {
            if (label == null || value == null)
                return null;
            var labelFilter = TagFilter.Create(ctx, label.StartTag());
            labelFilter.Text = (label.InnerText ?? "").Trim();
            var relPath = HtmlPath.RelativePath(new HtmlPath(Builder.BuildPath(label)), new HtmlPath(Builder.BuildPath(value))).ToString();
            labelFilter.Filters.Add(MultiPathFilter.Create(ctx, new List<string> { relPath }, false));
            return new LabeledField
            {
                Name = labelFilter.Text,
                Path = relPath,
                Enabled = true,
                Element = value,
                RootFilter = labelFilter
            };
        }
    }

    /// <summary>
    /// A field of the elements whose paths match the pattern made from the first and the last of
    /// the elements (see HtmlPath.GetDiffRegex).
    /// </summary>
    [Serializable]
    public class PathField : Field
    {
        public static PathField Create(List<IBrowserElement> elements)
        {
            if (elements == null || elements.Count == 0)
                return null;
            string pathFirst = Builder.BuildPath(elements[0]);
            string pathLast = Builder.BuildPath(elements[elements.Count - 1]);
            int diffPosition;
            string path = HtmlPath.GetDiffRegex(pathFirst, pathLast, out diffPosition);
            return new PathField
            {
                Multiple = true,
                Path = path,
                PathFirst = pathFirst,
                PathLast = pathLast,
                Enabled = true,
                Element = elements[0],
                RootFilter = MultiPathFilter.Create(null, new List<string> { path }, true)
            };
        }
    }
}
