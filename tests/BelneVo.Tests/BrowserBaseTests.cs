using System.Collections.Generic;
using BelneVo.WebBrowser.Base;
using Xunit;

namespace BelneVo.Tests
{
    // HighlightManager.Instance is static: other test classes that use it join this collection.
    [Collection("HighlightManager.Instance")]
    public class BrowserBaseTests
    {
        [Fact]
        public void BrowserBaseControlRaisesDomMutationEventsToSubscribers()
        {
            var node = new FakeElement("div");
            var control = new BrowserBaseControl();
            control.OnDomNodeRemoved(node); // no subscriber: nothing happens
            var seen = new List<object>();
            control.DomNodeInserted += (s, e) => seen.Add(e.RelatedNode);
            control.DomAttrModified += (s, e) => seen.Add(e.AttrName + ":" + e.AttrChange + ":" + e.PrevValue + ">" + e.NewValue);
            control.DomCharacterDataModified += (s, e) => seen.Add(e.PrevValue + ">" + e.NewValue);

            control.OnDomNodeInserted(node);
            control.OnDomAttrModified(node, "class", AttrChange.Modification, "a", "b");
            control.OnDomCharacterDataModified(new FakeText("y"), "x", "y");
            control.OnDomNodeRemoved(node);

            Assert.Equal(new object[] { node, "class:Modification:a>b", "x>y" }, seen);
        }

        private static (FakeDocument, FakeElement, FakeElement) Page()
        {
            FakeElement a = new FakeElement("div", "id=a"), b = new FakeElement("p"), body = new FakeElement("body");
            var doc = new FakeDocument();
            doc.Add(new FakeElement("html").Add(body.Add(a, b)));
            return (doc, a, b);
        }

        [Fact]
        public void HighlightManagerTracksFindsAndRemovesHighlightsPerElementAndKind()
        {
            var (doc, a, b) = Page();
            var manager = new HighlightManager();
            var events = new List<string>();
            manager.ElementHighlightAdded += (s, e) => events.Add("+" + e.Highlight.GetType().Name);
            manager.ElementHighlightRemoved += (s, e) => events.Add("-" + e.Highlight.GetType().Name);
            var overlay = new OverlayHighlight(a);
            overlay.Show();
            var outline = OutlineHighlight.Create(a, "#800000");
            outline.Show();
            new OverlayHighlight(b).Show();

            Assert.Same(manager, HighlightManager.Instance);
            Assert.Same(overlay, manager.GetHighlightFromElement(a, typeof(OverlayHighlight)));
            Assert.Same(outline, manager.GetHighlightFromElement(a, typeof(OutlineHighlight)));
            Assert.False(manager.IsElementHighlighted(b, typeof(OutlineHighlight)));
            Assert.Equal(new IBrowserElement[] { a, b }, manager.HighlightedElements);
            Assert.Equal("2px solid #800000", a.Style["outline"]);
            Assert.Same(a, manager.GetElementFromHighlighterElement(overlay.Overlay));
            Assert.Equal("BrowserHighlightDiv", doc.Body.LastChild is IBrowserElement div ? div.ClassName : null);

            manager.Remove(a, typeof(OverlayHighlight));

            Assert.False(manager.IsElementHighlighted(a, typeof(OverlayHighlight)));
            Assert.True(manager.IsElementHighlighted(a, typeof(OutlineHighlight)));
            Assert.Equal(1, doc.GetElementsByClassName("BrowserHighlightDiv").Count);
            Assert.Equal(new[] { "+OverlayHighlight", "+OutlineHighlight", "+OverlayHighlight", "-OverlayHighlight" }, events);
        }

        [Fact]
        public void OutlineReplacesTheElementsOwnAndRestoresTheStyleItReplaced()
        {
            var (doc, a, b) = Page();
            var manager = new HighlightManager();
            a.SetStyle("outline", "1px dotted red");
            OutlineHighlight.Create(a, "#008000").Show();
            OutlineHighlight.Create(b, "#008000").Show();
            OutlineHighlight.Create(a, "#800000").Show();
            Assert.Equal("2px solid #800000", a.Style["outline"]);
            manager.Remove(a, typeof(OutlineHighlight));

            Assert.Equal("1px dotted red", a.Style["outline"]);
            Assert.False(manager.IsElementHighlighted(a, typeof(OutlineHighlight)));
            Assert.True(manager.IsElementHighlighted(b, typeof(OutlineHighlight)));
            Assert.Null(manager.GetHighlightedBrowserElementsOrNull());
        }

        [Fact]
        public void CloseAllErasesEveryHighlightAndRaisesCleared()
        {
            var (doc, a, b) = Page();
            var manager = new HighlightManager();
            new OverlayHighlight(a).Show();
            OutlineHighlight.Create(b, "#008000").Show();
            bool cleared = false;
            manager.Cleared += (s, e) => cleared = true;

            manager.CloseAll();

            Assert.True(cleared);
            Assert.Null(manager.GetHighlightedBrowserElementsOrNull());
            Assert.False(manager.IsElementHighlighted(b, typeof(OutlineHighlight)));
            Assert.Equal("", b.Style["outline"]);
            Assert.Equal(0, doc.GetElementsByClassName("BrowserHighlightDiv").Count);
        }
    }
}
