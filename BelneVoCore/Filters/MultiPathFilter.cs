using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BelneVo.Core.Classes;
using BelneVo.Core.Path;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Filters
{
    /// <summary>
    /// Selects the elements at its paths below the root (relative paths below an element, absolute
    /// ones in the document); with Regex, each path is a regular expression that the paths of the
    /// selected elements match. With AddToRecordStorage, each run adds a record of the elements'
    /// values, through its converters, to the context's record storage.
    /// </summary>
    [Serializable]
    public class MultiPathFilter : Filter
    {
        private ConverterList _converters;

        public MultiPathFilter()
        {
            Paths = new List<string>();
            Converters = new ConverterList();
        }

        public List<string> Paths { get; set; }

        public bool Regex { get; set; }

        public bool AddToRecordStorage { get; set; }

        public ConverterList Converters
        {
            get { return _converters; }
            set { _converters = value; if (value != null) value.Owner = this; }
        }

        public static MultiPathFilter Create(Context ctx, List<string> paths, bool regex)
        {
            return new MultiPathFilter { Context = ctx, Paths = paths, Regex = regex };
        }

        protected override List<IBrowserElement> Select(IBrowserNode root)
        {
            var elements = new List<IBrowserElement>();
            var record = new ResultRecord();
            foreach (var path in Paths)
            {
                var found = new List<IBrowserElement>();
                if (Regex)
                {
                    var regex = new Regex("^" + path + "$");
                    IBrowserNode pathRoot = path.StartsWith("/") ? null : root;
                    found.AddRange(Descendants(root).Where(e => regex.IsMatch(Builder.BuildPath(pathRoot, e) ?? "")));
                }
                else
                {
                    int lastMatchedIndex;
                    var element = BrowserPathUtils.SelectElementByPath(root, path, out lastMatchedIndex);
                    if (element == null)
                        Error = "Path not found: " + path;
                    else
                        found.Add(element);
                }
                elements.AddRange(found);
                if (found.Count > 0)
                    record[path] = Converters.Convert(found[0], Context == null ? null : Context.ConverterCache);
            }
            if (AddToRecordStorage && record.Count > 0 && Context != null && Context.RecordStorage != null)
                Context.RecordStorage.Add(record);
            return elements;
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? string.Join(" | ", Paths) : Name;
        }
    }
}
