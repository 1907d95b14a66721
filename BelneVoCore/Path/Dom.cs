using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Path
{
    /// <summary>
    /// The tracked node model of the context's document: a DomNode with its path for each element,
    /// so elements and paths can be found from each other.
    /// </summary>
    public class Dom : IDom
    {
        private readonly Dictionary<IBrowserNode, DomNode> _nodes = new Dictionary<IBrowserNode, DomNode>();
        private readonly Dictionary<string, DomNode> _paths = new Dictionary<string, DomNode>();
        private IBrowserDocument _document;

        public void Init(Context ctx)
        {
            _document = ctx.Document;
        }

        public IDomNode RootDomNode { get; private set; }

        public void Clear()
        {
            lock (_nodes)
            {
                _nodes.Clear();
                _paths.Clear();
                RootDomNode = null;
            }
        }

        public Thread Process()
        {
            var thread = new Thread(() =>
            {
                Clear();
                if (_document != null && _document.DocumentElement != null)
                    RootDomNode = GetDomNode(_document.DocumentElement, true);
            }) { IsBackground = true };
            thread.Start();
            return thread;
        }

        public void SetUnprocessed()
        {
            Clear();
        }

        public bool ContainsNativeNode(IBrowserNode browserNode)
        {
            lock (_nodes) return browserNode != null && _nodes.ContainsKey(browserNode);
        }

        public bool ContainsNode(IDomNode domNode)
        {
            lock (_nodes) return domNode != null && _nodes.ContainsValue(domNode as DomNode);
        }

        public void Add(IBrowserNode node, string path)
        {
            lock (_nodes)
            {
                var domNode = new DomNode(this, node) { Path = path, StoredPath = path };
                _nodes[node] = domNode;
                _paths[path] = domNode;
            }
        }

        public IDomNode FindDomNode(IBrowserNode node)
        {
            DomNode domNode;
            lock (_nodes) return node != null && _nodes.TryGetValue(node, out domNode) ? domNode : null;
        }

        /// <summary>
        /// The tracked node of an element; with build, an untracked element is added with its
        /// children.
        /// </summary>
        public IDomNode GetDomNode(IBrowserNode node, bool build)
        {
            var domNode = FindDomNode(node);
            var element = node as IBrowserElement;
            if (domNode != null || !build || element == null)
                return domNode;
            Add(node, Builder.BuildPath(element));
            domNode = (DomNode)FindDomNode(node);
            domNode.Parent = node.Parent is IBrowserElement ? GetDomNode(node.Parent, false) : null;
            IDomNode previous = null;
            foreach (var child in BrowserPathUtils.ChildElements(node))
            {
                var childNode = GetDomNode(child, true);
                childNode.Parent = domNode;
                childNode.PreviousSibling = previous;
                if (previous != null) previous.NextSibling = childNode;
                domNode.ChildNodes.Add(childNode);
                previous = childNode;
            }
            return domNode;
        }

        public string GetPath(IBrowserNode n)
        {
            var domNode = FindDomNode(n);
            return domNode != null ? domNode.Path : Builder.BuildPath(n as IBrowserElement);
        }

        public IBrowserNode GetNode(string path)
        {
            var domNode = GetDomNodeByPath(path);
            if (domNode != null)
                return domNode.NativeDomNode;
            int lastMatchedIndex;
            return BrowserPathUtils.SelectElementByPath(_document, path, out lastMatchedIndex);
        }

        public IDomNode GetDomNodeByPath(string path)
        {
            DomNode domNode;
            lock (_nodes) return path != null && _paths.TryGetValue(path, out domNode) ? domNode : null;
        }

        public IDomNodeList GetNodeList()
        {
            lock (_nodes) return new DomNodeList(_nodes.Values);
        }

        /// <summary>
        /// The tracked nodes from startNode to endNode in document order.
        /// </summary>
        public IDomNodeList GetNodeList(IBrowserNode startNode, IBrowserNode endNode)
        {
            var list = (DomNodeList)GetNodeList();
            list.SortByPath();
            int start = list.IndexOf(startNode), end = list.IndexOf(endNode);
            return start < 0 || end < start ? new DomNodeList(new IDomNode[0]) : new DomNodeList(list.Skip(start).Take(end - start + 1));
        }

        public bool IsParent(IBrowserNode child, IBrowserNode parent)
        {
            for (var node = child == null ? null : child.Parent; node != null; node = node.Parent)
            {
                if (Equals(node, parent))
                    return true;
            }
            return false;
        }

        public IBrowserElement ElementFromPoint(int x, int y, bool textContentNeeded)
        {
            return _document == null ? null : _document.ElementFromPoint(x, y);
        }
    }

    public class DomNode : IDomNode
    {
        public DomNode(IDom dom, IBrowserNode node)
        {
            Dom = dom;
            NativeDomNode = node;
            ChildNodes = new List<IDomNode>();
        }

        public IDomNode Parent { get; set; }
        public List<IDomNode> ChildNodes { get; private set; }
        public IDomNode NextSibling { get; set; }
        public IDomNode PreviousSibling { get; set; }
        public IBrowserNode NativeDomNode { get; set; }
        public string StoredPath { get; set; }
        public string Path { get; set; }
        public RectangleF BoundingRect { get; set; }
        public object TreeListNode { get; set; }
        public object Tag { get; set; }
        public int? Index { get; set; }
        public IDom Dom { get; private set; }

        public IDomNode FirstChild
        {
            get { return ChildNodes.FirstOrDefault(); }
        }

        public IBrowserElement NativeElement
        {
            get { return NativeDomNode as IBrowserElement; }
        }

        public string TextContent
        {
            get { return NativeDomNode == null ? null : NativeDomNode.TextContent; }
        }

        public void AddChild(IDomNode n)
        {
            n.Parent = this;
            ChildNodes.Add(n);
        }

        public void RemoveChild(IDomNode n)
        {
            ChildNodes.Remove(n);
        }

        public bool IsParent(IBrowserNode possibleParent)
        {
            return Dom.IsParent(NativeDomNode, possibleParent);
        }

        /// <summary>
        /// The sibling index of each step of the path.
        /// </summary>
        public string GetIndexStr()
        {
            return string.Join(",", new HtmlPath(Path).Steps.Select(HtmlPath.GetIndex));
        }
    }

    public class DomNodeList : List<IDomNode>, IDomNodeList
    {
        public DomNodeList(IEnumerable<IDomNode> nodes) : base(nodes)
        {
        }

        public bool Contains(IBrowserNode browserNode)
        {
            return IndexOf(browserNode) >= 0;
        }

        public int IndexOf(IBrowserNode browserNode)
        {
            return FindIndex(n => Equals(n.NativeDomNode, browserNode));
        }

        /// <summary>
        /// Sorts the nodes in document order, which is the order of their paths.
        /// </summary>
        public void SortByPath()
        {
            var doc = this.Where(n => n.NativeDomNode != null).Select(n => n.NativeDomNode.OwnerDocument).FirstOrDefault(d => d != null);
            if (doc == null)
                return;
            var order = new Dictionary<IBrowserNode, int>();
            foreach (var element in BrowserPathUtils.Descendants(doc))
                order[element] = order.Count;
            int missing = order.Count;
            Sort((a, b) => (a.NativeDomNode != null && order.ContainsKey(a.NativeDomNode) ? order[a.NativeDomNode] : missing)
                .CompareTo(b.NativeDomNode != null && order.ContainsKey(b.NativeDomNode) ? order[b.NativeDomNode] : missing));
        }

        public List<IBrowserElement> ToBrowserElementList()
        {
            return this.Select(n => n.NativeElement).Where(e => e != null).ToList();
        }
    }
}
