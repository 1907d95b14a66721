using System.Text;
using System.Windows.Forms;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Controls.HtmlSourceView
{
    /// <summary>
    /// The element tree of a document as start tags; picking a node shows its outer HTML.
    /// Each DOM node keeps its tree node in TreeListNode, so an element can be found again.
    /// </summary>
    public class HtmlSourceView : UserControl
    {
        private readonly TreeView _tree;
        private readonly TextBox _html;
        private IDom _dom;

        public HtmlSourceView()
        {
            _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            _html = new TextBox { Dock = DockStyle.Bottom, Height = 120, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            _tree.AfterSelect += (s, e) =>
            {
                var node = e.Node == null ? null : e.Node.Tag as IDomNode;
                _html.Text = node == null || node.NativeElement == null ? "" : node.NativeElement.OuterHtml;
            };
            Controls.Add(_tree);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            Controls.Add(_html);
        }

        public TreeNode SelectedNode
        {
            get { return _tree.SelectedNode; }
            set { _tree.SelectedNode = value; }
        }

        /// <summary>
        /// Selects the tree node of the element, when the loaded document has it.
        /// </summary>
        public IBrowserElement SelectedElement
        {
            set
            {
                var node = _dom == null ? null : _dom.FindDomNode(value);
                var treeNode = node == null ? null : node.TreeListNode as TreeNode;
                if (treeNode == null || treeNode.TreeView != _tree)
                    return;
                _tree.SelectedNode = treeNode;
                treeNode.EnsureVisible();
            }
        }

        /// <summary>
        /// Shows the element tree of the DOM, building the DOM first when it is not yet.
        /// </summary>
        public void LoadHtml(IDom dom)
        {
            _dom = dom;
            if (dom.RootDomNode == null)
                dom.Process().Join();
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            if (dom.RootDomNode != null)
                AddNode(_tree.Nodes, dom.RootDomNode);
            _tree.EndUpdate();
        }

        private static void AddNode(TreeNodeCollection nodes, IDomNode domNode)
        {
            var treeNode = nodes.Add(GetStartTag(domNode.NativeElement));
            treeNode.Tag = domNode;
            domNode.TreeListNode = treeNode;
            foreach (var child in domNode.ChildNodes)
                AddNode(treeNode.Nodes, child);
        }

        private static string GetStartTag(IBrowserElement element)
        {
            if (element == null)
                return "";
            var text = new StringBuilder("<").Append(element.TagName.ToLowerInvariant());
            if (!string.IsNullOrEmpty(element.Id))
                text.Append(" id=\"").Append(element.Id).Append('"');
            if (!string.IsNullOrEmpty(element.ClassName))
                text.Append(" class=\"").Append(element.ClassName).Append('"');
            return text.Append('>').ToString();
        }
    }
}
