/*
 * Holds one filter result: an element's tag name, its outer HTML, an image and the browser element
 * itself.
 */
using System.Drawing;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Controls
{
    #region FilterResultElementInfo

    public sealed class FilterResultElementInfo
    {
        public string TagName;
        public string OuterHtml;
        public Image Image;
        public IBrowserElement Element;
    }

    #endregion
}
