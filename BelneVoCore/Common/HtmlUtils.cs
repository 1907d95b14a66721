using System;
using System.Collections.Generic;
using System.Linq;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Common
{
    public static class HtmlUtils
    {
        /// <summary>
        /// The content of the document's first meta tag with the given name (case ignored), or null.
        /// </summary>
        public static string ExtractMeta(IBrowserDocument document, string name)
        {
            string content;
            return ExtractMetaTags(document).TryGetValue(name.ToLowerInvariant(), out content) ? content : null;
        }

        /// <summary>
        /// Name (lower case) to content of the document's meta tags; the first of a name wins.
        /// </summary>
        public static SerializableDictionary<string, string> ExtractMetaTags(IBrowserDocument document)
        {
            var tags = new SerializableDictionary<string, string>();
            if (document == null)
                return tags;
            foreach (IBrowserElement meta in document.GetElementsByTagName("meta"))
            {
                string name = meta.GetAttribute("name") ?? meta.GetAttribute("http-equiv");
                if (!string.IsNullOrEmpty(name) && !tags.ContainsKey(name.ToLowerInvariant()))
                    tags[name.ToLowerInvariant()] = meta.GetAttribute("content");
            }
            return tags;
        }

        /// <summary>
        /// The attributes (name to value) that every element has with the same value.
        /// </summary>
        public static SerializableDictionary<string, string> FindCommonAttributes(List<IBrowserElement> elements)
        {
            var common = new SerializableDictionary<string, string>();
            if (elements == null || elements.Count == 0)
                return common;
            foreach (var pair in GetAttributes(elements[0]))
            {
                if (elements.Skip(1).All(e => e.GetAttribute(pair.Key) == pair.Value))
                    common[pair.Key] = pair.Value;
            }
            return common;
        }

        private static IEnumerable<KeyValuePair<string, string>> GetAttributes(IBrowserElement element)
        {
            if (element.Attributes == null)
                yield break;
            foreach (var attribute in element.Attributes.OfType<IBrowserAttribute>())
            {
                if (attribute.Specified && !string.IsNullOrEmpty(attribute.Value))
                    yield return new KeyValuePair<string, string>(attribute.Name, attribute.Value);
            }
        }

        /// <summary>
        /// The href of the element or of the nearest link around it, or null.
        /// </summary>
        public static string GetLinkedHref(IBrowserElement element)
        {
            for (IBrowserNode node = element; node != null; node = node.Parent)
            {
                var el = node as IBrowserElement;
                if (el != null && string.Equals(el.TagName, "a", StringComparison.OrdinalIgnoreCase))
                    return el.GetAttribute("href");
            }
            return null;
        }

        /// <summary>
        /// The element's trimmed text, cut to maxLength characters when maxLength is positive.
        /// </summary>
        public static string GetSampleValue(IBrowserElement element, int maxLength)
        {
            if (element == null)
                return "";
            string text = (element.InnerText ?? "").Trim();
            return maxLength > 0 && text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }
    }
}
