using System.Text;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Text forms of an element, built from its tag name and attributes.
    /// </summary>
    public static class BrowserElementExtensions
    {
        /// <summary>
        /// Short name of the element in CSS notation, e.g. "DIV#main.box".
        /// </summary>
        public static string IdString(this IBrowserElement element)
        {
            var s = element.TagName;
            if (!string.IsNullOrEmpty(element.Id)) s += "#" + element.Id;
            if (!string.IsNullOrEmpty(element.ClassName)) s += "." + element.ClassName.Trim().Replace(' ', '.');
            return s;
        }

        /// <summary>
        /// The start tag with the attributes set on the element, e.g. &lt;div id="main" class="box"&gt;.
        /// </summary>
        public static string StartTag(this IBrowserElement element)
        {
            var sb = new StringBuilder("<" + element.TagName.ToLowerInvariant());
            if (element.Attributes != null)
            {
                foreach (var node in element.Attributes)
                {
                    var attribute = node as IBrowserAttribute;
                    if (attribute == null || !attribute.Specified) continue;
                    sb.Append(" " + attribute.Name + "=\"" + (attribute.Value ?? "").Replace("\"", "&quot;") + "\"");
                }
            }
            return sb.Append(">").ToString();
        }
    }
}
