using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Draws an outline around the element through its style. One outline is shown at a time:
    /// showing it on an element takes it off the element that had it (callers set an outline on
    /// each element the mouse moves over and never take it off).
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
            HighlightManager.Instance.RemoveAll(typeof(OutlineHighlight));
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
