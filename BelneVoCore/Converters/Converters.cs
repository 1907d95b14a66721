using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using BelneVo.Core.Classes;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Converters
{
    /// <summary>
    /// Converted values of a run, by converter list and input, so repeated values are converted
    /// once.
    /// </summary>
    public class ConverterCache : Dictionary<string, object>
    {
    }

    public enum ExtractMethod
    {
        Text,
        Html,
        Href,
        Src
    }

    /// <summary>
    /// Takes a value out of an element: its text, its HTML, or a link's or image's address. Other
    /// values pass unchanged.
    /// </summary>
    [Serializable]
    public class ExtractMethodConverter : Converter
    {
        public ExtractMethodConverter()
        {
        }

        public ExtractMethodConverter(ExtractMethod method)
        {
            Method = method;
        }

        public ExtractMethod Method { get; set; }

        public override object Convert(object value)
        {
            var element = value as IBrowserElement;
            if (element == null)
                return value;
            switch (Method)
            {
                case ExtractMethod.Html:
                    return element.OuterHtml;
                case ExtractMethod.Href:
                    return element.GetAttribute("href");
                case ExtractMethod.Src:
                    return element.GetAttribute("src");
                default:
                    return (element.InnerText ?? "").Trim();
            }
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? "Extract " + Method : Name;
        }
    }

    /// <summary>
    /// Applies a regular expression to the text of the value: gives the first group of the first
    /// match, or the whole match when the expression has no group; null when nothing matches.
    /// </summary>
    [Serializable]
    public class RegexConverter : Converter
    {
        public string Regex { get; set; }

        public override object Convert(object value)
        {
            if (value == null || string.IsNullOrEmpty(Regex))
                return value;
            var element = value as IBrowserElement;
            var match = System.Text.RegularExpressions.Regex.Match(element != null ? element.InnerText ?? "" : value.ToString(), Regex);
            if (!match.Success)
                return null;
            return match.Groups.Count > 1 ? match.Groups[1].Value : match.Value;
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? "Regex " + Regex : Name;
        }
    }
}
