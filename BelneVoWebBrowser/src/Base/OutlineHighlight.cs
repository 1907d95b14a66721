using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Draws an outline around the element through its style. An element has one outline at a
    /// time: showing one takes off the outline the element had; other elements keep theirs.
    /// </summary>
    public class OutlineHighlight : HighlightBase
    {
        private string _previousOutline;

        public static OutlineHighlight Create(IBrowserElement element, string color)
        {
            return new OutlineHighlight { Element = element, Color = color };
        }

        public override void Show()
        {
            HighlightManager.Instance.Remove(Element, typeof(OutlineHighlight));
            base.Show();
        }

        protected override void Draw()
        {
            Dictionary<string, string> style = Element.GetDefinedStyle();
            _previousOutline = style != null && style.ContainsKey("outline") ? style["outline"] : "";
            Element.SetStyle("outline", "2px solid " + Color);
        }

        protected internal override void Erase()
        {
            Element.SetStyle("outline", _previousOutline);
        }
    }
}
