using System.ComponentModel;
using System.Xml.Serialization;
using BelneVo.Core.Tree;

namespace BelneVo.Core.Classes
{
    public abstract partial class AbstractNode
    {
        /// <summary>
        /// The item showing this node in the configuration tree; set when the tree is built.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public TreeItem TreeItem { get; set; }
    }

    public partial class SiteConfig
    {
        private TreeItem _tree;

        /// <summary>
        /// The root item of the configuration tree of this configuration.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public TreeItem Tree
        {
            get { return _tree ?? (_tree = new TreeItem(this, null)); }
        }
    }
}
