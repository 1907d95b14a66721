using System;
using System.Text.RegularExpressions;
using BelneVo.Core.Classes;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.PageMatchers
{
    /// <summary>
    /// Matches the documents whose URL is Url (case ignored); a * in Url stands for any text.
    /// </summary>
    [Serializable]
    public class UrlPageMatcher : PageMatcher
    {
        public UrlPageMatcher()
        {
        }

        public UrlPageMatcher(string url)
        {
            Url = url;
        }

        public string Url { get; set; }

        public override void InitFromContext(Context context)
        {
            if (context != null && context.Document != null && context.Document.Url != null)
                Url = context.Document.Url.ToString();
        }

        public override bool Match(Context context, IBrowserDocument document)
        {
            if (string.IsNullOrEmpty(Url) || document == null || document.Url == null)
                return false;
            string pattern = "^" + Regex.Escape(Url).Replace(@"\*", ".*") + "$";
            return Regex.IsMatch(document.Url.ToString(), pattern, RegexOptions.IgnoreCase);
        }

        public override string GetMatchByText()
        {
            return "URL: " + Url;
        }
    }
}
