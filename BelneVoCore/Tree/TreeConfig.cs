using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BelneVo.Core.Configuration;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Tree
{
    /// <summary>
    /// How the configuration tree shows a site configuration (files Designer.TreeConfig and
    /// Crawler.TreeConfig): for each node kind, whether it shows, which of its properties show as
    /// child nodes, and its context menu; menus for every node; how many levels open at first.
    /// </summary>
    [Serializable]
    public class TreeConfig
    {
        public TreeConfig()
        {
            Nodes = new List<TreeNodeConfig>();
            GlobalContextMenus = new List<TreeMenuItem>();
        }

        public int ExpandLevel { get; set; }

        public List<TreeNodeConfig> Nodes { get; set; }

        public List<TreeMenuItem> GlobalContextMenus { get; set; }

        /// <summary>
        /// The settings for an object: those of its class, or else of its nearest base class that
        /// has some; null when none.
        /// </summary>
        public TreeNodeConfig GetNodeConfig(object o)
        {
            for (var type = o.GetType(); type != null; type = type.BaseType)
            {
                var config = Nodes.FirstOrDefault(n => n.Type == type.Name);
                if (config != null)
                    return config;
            }
            return null;
        }
    }

    [Serializable]
    public class TreeNodeConfig
    {
        public TreeNodeConfig()
        {
            ContextMenu = new List<TreeMenuItem>();
        }

        /// <summary>
        /// The class name of the node kind (a base class name covers its subclasses).
        /// </summary>
        [XmlAttribute]
        public string Type { get; set; }

        [XmlAttribute]
        public bool Hidden { get; set; }

        /// <summary>
        /// The properties shown as child nodes, comma separated, in order; none given shows every
        /// property that holds a node or a list of nodes.
        /// </summary>
        [XmlAttribute]
        public string Children { get; set; }

        public List<TreeMenuItem> ContextMenu { get; set; }
    }

    /// <summary>
    /// A context-menu entry: runs the designer's public method of that name (no parameters).
    /// </summary>
    [Serializable]
    public class TreeMenuItem
    {
        [XmlAttribute]
        public string Text { get; set; }

        [XmlAttribute]
        public string Method { get; set; }
    }

    public class TreeConfigManager : ConfigManager<TreeConfig>
    {
        public TreeConfigManager(IRuntime runtime) : base(runtime)
        {
        }
    }
}
