using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Tests
{
    // A small in-memory DOM behind the IBrowser* interfaces, for tests of code that walks pages.
    // Build it with new FakeDocument().Add(new FakeElement("html").Add(new FakeElement("body",
    // "id=main").Add(new FakeText("hi")))). Attributes are given as "name=value". Layout,
    // scripting and events are not modelled and throw NotSupportedException.

    public class FakeNode : IBrowserNode
    {
        protected static Exception No => new NotSupportedException();
        public readonly List<FakeNode> Children = new List<FakeNode>();
        public FakeNode ParentNode;
        public FakeNode(string nodeName, int nodeType) { NodeName = nodeName; NodeType = nodeType; }

        public FakeNode Add(params FakeNode[] nodes) { foreach (var n in nodes) AppendChild(n); return this; }
        public IEnumerable<FakeNode> Descendants() => Children.SelectMany(c => new[] { c }.Concat(c.Descendants()));
        public IEnumerable<FakeElement> DescendantElements() => Descendants().OfType<FakeElement>();

        public object DomObject => this;
        public string TextContent
        {
            get => NodeValue ?? string.Concat(Children.Where(c => c.NodeType != 8).Select(c => c.TextContent));
            set { if (NodeValue != null) NodeValue = value; else { Children.Clear(); Add(new FakeText(value)); } }
        }
        public string NodeValue { get; set; }
        public IBrowserNodeCollection ChildNodes => new FakeNodeList(Children);
        public IBrowserNode FirstChild => Children.FirstOrDefault();
        public IBrowserNode LastChild => Children.LastOrDefault();
        public IBrowserNode NextSibling => Sibling(1);
        public IBrowserNode PreviousSibling => Sibling(-1);
        IBrowserNode Sibling(int d) { var i = ParentNode == null ? -1 : ParentNode.Children.IndexOf(this) + d; return i >= 0 && i < ParentNode.Children.Count ? ParentNode.Children[i] : null; }
        public bool HasChildNodes => Children.Count > 0;
        public virtual bool HasAttributes => false;
        public IBrowserDocument OwnerDocument { get; set; }
        public virtual IBrowserNamedNodeMap Attributes => null;
        public IBrowserNode AppendChild(IBrowserNode node) => InsertBefore(node, null);
        public IBrowserNode CloneNode(bool deep) => throw No;
        public IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before)
        {
            var n = (FakeNode)newChild;
            if (n.ParentNode != null) n.ParentNode.Children.Remove(n);
            n.ParentNode = this;
            foreach (var d in new[] { n }.Concat(n.Descendants())) d.OwnerDocument = this as IBrowserDocument ?? OwnerDocument;
            var i = Children.IndexOf(before as FakeNode);
            Children.Insert(i < 0 ? Children.Count : i, n);
            return n;
        }
        public IBrowserNode RemoveChild(IBrowserNode node) { Children.Remove((FakeNode)node); ((FakeNode)node).ParentNode = null; return node; }
        public IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild) { InsertBefore(newChild, oldChild); return RemoveChild(oldChild); }
        public string NodeName { get; }
        public int NodeType { get; }
        public IBrowserNode Parent => ParentNode;
        public IBrowserNode QuerySelector(string selector) => throw No;
        public IBrowserNodeCollection QuerySelectorAll(string selector) => throw No;
        public virtual string Html => NodeValue;
    }

    public class FakeText : FakeNode, IBrowserText
    {
        public FakeText(string text) : base("#text", 3) { NodeValue = text; }
    }

    public class FakeComment : FakeNode, IBrowserComment
    {
        public FakeComment(string text) : base("#comment", 8) { NodeValue = text; }
        public override string Html => "<!--" + NodeValue + "-->";
    }

    public class FakeAttribute : FakeNode, IBrowserAttribute
    {
        public FakeAttribute(string name, string value, IBrowserElement owner) : base(name, 2) { Value = value; OwnerElement = owner; }
        public string Name => NodeName;
        public string Value { get => NodeValue; set => NodeValue = value; }
        public bool Specified => true;
        public IBrowserElement OwnerElement { get; }
    }

    public class FakeElement : FakeNode, IBrowserElement
    {
        public readonly Dictionary<string, string> Attrs = new Dictionary<string, string>();
        public readonly Dictionary<string, string> Style = new Dictionary<string, string>();
        public FakeElement(string tag, params string[] attributes) : base(tag.ToUpperInvariant(), 1)
        {
            foreach (var a in attributes) { var i = a.IndexOf('='); SetAttribute(a.Substring(0, i), a.Substring(i + 1)); }
        }

        public string TagName => NodeName;
        public string Id { get => GetAttribute("id"); set => SetAttribute("id", value); }
        public string ClassName { get => GetAttribute("class"); set => SetAttribute("class", value); }
        public override bool HasAttributes => Attrs.Count > 0;
        public override IBrowserNamedNodeMap Attributes => new FakeNodeList(Attrs.Select(a => (FakeNode)new FakeAttribute(a.Key, a.Value, this)));
        public string GetAttribute(string attributeName) => Attrs.TryGetValue(attributeName.ToLowerInvariant(), out var v) ? v : null;
        public string GetAttributeNs(string namespaceUri, string attributeName) => GetAttribute(attributeName);
        public void SetAttribute(string attributeName, string value) => Attrs[attributeName.ToLowerInvariant()] = value;
        public void SetAttributeNs(string namespaceUri, string attributeName, string value) => SetAttribute(attributeName, value);
        public void RemoveAttribute(string attributeName) => Attrs.Remove(attributeName.ToLowerInvariant());

        public IBrowserElementCollection GetElementsByTagName(string tagName) => new FakeElementList(DescendantElements().Where(e => tagName == "*" || e.TagName == tagName.ToUpperInvariant()));
        public IBrowserNodeCollection GetElementsByClassName(string classes) => new FakeNodeList(DescendantElements().Where(e => classes.Split(' ').All(c => (" " + e.ClassName + " ").Contains(" " + c + " "))));

        public string InnerHtml { get => string.Concat(Children.Select(c => c.Html)); set => throw No; }
        public string OuterHtml { get => Html; set => throw No; }
        public override string Html => this.StartTag() + InnerHtml + "</" + TagName.ToLowerInvariant() + ">";
        public string InnerText { get => TextContent; set => TextContent = value; }
        public string OuterText { get => TextContent; set => throw No; }
        public string LeafInnerHtml { get => string.Concat(Children.OfType<FakeText>().Select(c => c.NodeValue)); set => throw No; }
        public string LeafInnerText { get => LeafInnerHtml; set => throw No; }
        public string Value { get => GetAttribute("value"); set => SetAttribute("value", value); }

        public RectangleF BoundingClientRect { get; set; }
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public int TabIndex { get; set; }
        public int ScrollWidth => 0;
        public int ScrollHeight => 0;
        public int OffsetLeft => (int)BoundingClientRect.Left;
        public int OffsetTop => (int)BoundingClientRect.Top;
        public int OffsetWidth => (int)BoundingClientRect.Width;
        public int OffsetHeight => (int)BoundingClientRect.Height;
        public int ClientWidth => OffsetWidth;
        public int ClientHeight => OffsetHeight;
        public int ClientLeft => 0;
        public int ClientTop => 0;
        public IBrowserElement OffsetParent => ParentNode as IBrowserElement;
        public RectangleF[] GetClientRects() => new[] { BoundingClientRect };

        public HighlightBase Highlight { get; set; }
        public HighlightBase Outline { get; set; }
        public Dictionary<string, string> GetCurrentStyle() => new Dictionary<string, string>(Style);
        public Dictionary<string, string> GetDefinedStyle() => new Dictionary<string, string>(Style);
        public bool SetStyle(string attribute, string value) { Style[attribute] = value; return true; }
        public void SetOpacity(int opacity) => Style["opacity"] = (opacity / 100.0).ToString(System.Globalization.CultureInfo.InvariantCulture);
        public bool IsVisible() => !(Style.TryGetValue("display", out var d) && d == "none");

        public void ScrollIntoView(bool top) { }
        public void Focus() { }
        public void Blur() { }
        public void Click() => throw No;
        public bool FireEvent(string eventName, object eventObj) => throw No;
        public Image Render() => throw No;
    }

    public class FakeInput : FakeElement, IValueHtmlElement
    {
        public FakeInput() : base("input", "name=q", "value=typed") { }
        public string GetValue() => Value;
        public bool SetValue(string value) { Value = value; return true; }
    }

    public class FakeAnchor : FakeElement, IBrowserHtmlAnchorElement
    {
        public FakeAnchor(params string[] attributes) : base("a", attributes) { }
        public string Href => GetAttribute("href");
    }

    // An iframe element holding its own document; the document it is in lists it in Frames.
    public class FakeFrame : FakeElement, IBrowserHtmlFrameBase
    {
        public FakeFrame(FakeDocument document) : base("iframe") { Document = document; }
        public IBrowserDocument Document { get; }
    }

    public class FakeDocument : FakeNode, IBrowserDocument
    {
        public FakeDocument(string url = "http://localhost/") : base("#document", 9) { Url = new Uri(url); IsMain = true; }

        public string Title { get; set; }
        public IBrowserElement Body => DescendantElements().FirstOrDefault(e => e.TagName == "BODY");
        public IBrowserElementCollection All => new FakeElementList(DescendantElements());
        public IBrowserElement DocumentElement => Children.OfType<FakeElement>().FirstOrDefault();
        public Uri Url { get; set; }
        public IBrowserElementCollection Forms => GetElementsByTagName("form");
        public IBrowserElementCollection Images => GetElementsByTagName("img");
        public IBrowserElementCollection Anchors => new FakeElementList(DescendantElements().Where(e => e.TagName == "A" && e.GetAttribute("name") != null));
        public IBrowserElementCollection Applets => GetElementsByTagName("applet");
        public IBrowserElementCollection Links => new FakeElementList(DescendantElements().Where(e => (e.TagName == "A" || e.TagName == "AREA") && e.GetAttribute("href") != null));
        public string Cookie { get; set; }
        public string Domain => Url.Host;
        public IBrowserElement ActiveElement { get; set; }
        public IBrowserElement GetElementById(string id) => DescendantElements().FirstOrDefault(e => e.Id == id);
        public IBrowserElementCollection GetElementsByTagName(string tagName) => new FakeElementList(DescendantElements().Where(e => tagName == "*" || e.TagName == tagName.ToUpperInvariant()));
        public IBrowserElementCollection GetElementsByName(string name) => new FakeElementList(DescendantElements().Where(e => e.GetAttribute("name") == name));
        public IBrowserNodeCollection GetElementsByClassName(string classes) => ((FakeElement)DocumentElement).GetElementsByClassName(classes);
        public IBrowserElement CreateElement(string tagName) => new FakeElement(tagName) { OwnerDocument = this };
        public IBrowserElement CreateElement(string namespaceUri, string qualifiedName) => CreateElement(qualifiedName);
        public IBrowserAttribute CreateAttribute(string name) => new FakeAttribute(name, "", null) { OwnerDocument = this };
        public IBrowserAttribute CreateAttribute(string namespaceUri, string qualifiedName) => CreateAttribute(qualifiedName);
        public IAbstractWebBrowser Browser { get; set; }
        public IDom Dom { get; set; }
        public bool IsMain { get; set; }

        public IBrowserStyleSheetCollection StyleSheets => throw No;
        public IBrowserFrameCollection Frames => new FakeFrameList(DescendantElements().OfType<IBrowserHtmlFrameBase>());
        public IBrowserNode ImportNode(IBrowserNode node, bool deep) => throw No;
        public bool IsSupported(string feature, string version) => false;
        public IBrowserElement ElementFromPoint(int x, int y) => throw No;
        public object CreateEvent(string eventType) => throw No;
        public object ExecuteScript(string script, string lang) => throw No;
        public object InvokeScript(string scriptName, object[] args) => throw No;
    }

    public class FakeNodeList : List<IBrowserNode>, IBrowserNodeCollection, IBrowserNamedNodeMap
    {
        public FakeNodeList(IEnumerable<FakeNode> nodes) : base(nodes) { }
        public IBrowserNode this[string name] => this.FirstOrDefault(n => n.NodeName == name);
        public IBrowserNode this[string namespaceUri, string localName] => this[localName];
    }

    public class FakeElementList : List<IBrowserElement>, IBrowserElementCollection
    {
        public FakeElementList(IEnumerable<IBrowserElement> elements) : base(elements) { }
        public IBrowserElement this[string name] => this.FirstOrDefault(e => e.Id == name || e.GetAttribute("name") == name);
    }

    public class FakeFrameList : List<IBrowserHtmlFrameBase>, IBrowserFrameCollection
    {
        public FakeFrameList(IEnumerable<IBrowserHtmlFrameBase> frames) : base(frames) { }
    }
}
