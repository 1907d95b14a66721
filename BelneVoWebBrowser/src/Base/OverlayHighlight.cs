using System.Drawing;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Covers the element with a translucent coloured div of class "BrowserHighlightDiv", appended
    /// to the body of the element's document.
    /// </summary>
    public class OverlayHighlight : HighlightBase
    {
        public OverlayHighlight(IBrowserElement element)
        {
            Element = element;
            Color = "#FFFF00";
        }

        /// <summary>
        /// The overlay div while the highlight is shown, else null.
        /// </summary>
        public IBrowserElement Overlay { get; private set; }

        protected override void Draw()
        {
            var document = Element.OwnerDocument;
            RectangleF r = Element.BoundingClientRect;
            // The rectangle is relative to the visible area, the div to the page.
            float left = r.Left + document.Body.ScrollLeft, top = r.Top + document.Body.ScrollTop;
            Overlay = document.CreateElement("div");
            Overlay.ClassName = "BrowserHighlightDiv";
            Overlay.SetStyle("position", "absolute");
            Overlay.SetStyle("left", left + "px");
            Overlay.SetStyle("top", top + "px");
            Overlay.SetStyle("width", r.Width + "px");
            Overlay.SetStyle("height", r.Height + "px");
            Overlay.SetStyle("background-color", Color);
            Overlay.SetStyle("z-index", "10000");
            Overlay.SetOpacity(40);
            document.Body.AppendChild(Overlay);
        }

        protected internal override void Erase()
        {
            if (Overlay == null) return;
            if (Overlay.Parent != null) Overlay.Parent.RemoveChild(Overlay);
            Overlay = null;
        }
    }
}
