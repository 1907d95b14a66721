using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree.TreeItems;

namespace BelneVo.Core.Tree
{
    /// <summary>
    /// A node of the configuration tree: an object of the site configuration and the items of the
    /// nodes and lists it holds, as the tree configuration says. A list item follows its list, and
    /// an item follows the properties of its node that hold child nodes.
    /// </summary>
    public class TreeItem
    {
        private TreeConfig _config;
        private IDesigner _designer;
        private ITreeControl _control;
        private HashSet<string> _childProperties = new HashSet<string>();

        public TreeItem(object abstractObject, TreeItem parentTreeItem)
        {
            Object = abstractObject;
            ParentTreeItem = parentTreeItem;
            Children = new List<TreeItem>();
        }

        /// <summary>
        /// The object shown: a node or a list.
        /// </summary>
        protected object Object { get; set; }

        public IAbstractObject AbstractObject
        {
            get { return Object as IAbstractObject; }
        }

        public AbstractNode NativeObject
        {
            get { return Object as AbstractNode; }
        }

        public TreeItem ParentTreeItem { get; private set; }

        public List<TreeItem> Children { get; private set; }

        public TreeItemContextMenu ContextMenu { get; private set; }

        public TreeConfig Config
        {
            get { return ParentTreeItem == null ? _config : ParentTreeItem.Config; }
        }

        public IDesigner Designer
        {
            get { return ParentTreeItem == null ? _designer : ParentTreeItem.Designer; }
        }

        public ITreeControl TreeControl
        {
            get { return ParentTreeItem == null ? _control : ParentTreeItem.TreeControl; }
        }

        public virtual string Text
        {
            get { return Object.ToString(); }
        }

        public Image Image
        {
            get { return ImageManager.GetImage(Object.GetType()); }
        }

        /// <summary>
        /// Makes this item the root of a tree and builds the tree.
        /// </summary>
        public void Init(TreeConfig config, IDesigner designer, ITreeControl control)
        {
            _config = config;
            _designer = designer;
            _control = null;
            Build();
            _control = control;
        }

        /// <summary>
        /// Builds the items below this one again from the objects and shows them.
        /// </summary>
        public void Rebuild()
        {
            Build();
            if (TreeControl != null)
                TreeControl.UpdateTreeItem(this);
        }

        /// <summary>
        /// This item and all items below it.
        /// </summary>
        public IEnumerable<TreeItem> All()
        {
            return new[] { this }.Concat(Children.SelectMany(c => c.All()));
        }

        public TreeItem FindById(string id)
        {
            return All().FirstOrDefault(i => i.AbstractObject != null && i.AbstractObject.Id == id);
        }

        public TreeItem FindByObject(object abstractObject)
        {
            return All().FirstOrDefault(i => i.Object == abstractObject);
        }

        /// <summary>
        /// The object of type T of this item or of its nearest parent, or null.
        /// </summary>
        public T GetParentOfType<T>() where T : class
        {
            for (var item = this; item != null; item = item.ParentTreeItem)
            {
                if (item.Object is T)
                    return (T)item.Object;
            }
            return null;
        }

        private void Build()
        {
            Detach();
            Children.Clear();
            var nodeConfig = Config.GetNodeConfig(Object);
            var menu = nodeConfig == null ? new List<TreeMenuItem>() : nodeConfig.ContextMenu;
            ContextMenu = new TreeItemContextMenu(menu);
            if (NativeObject != null)
            {
                NativeObject.TreeItem = this;
                NativeObject.PropertyChanged += Node_PropertyChanged;
            }
            var list = Object as IObservableCollection;
            if (list != null)
            {
                foreach (object o in list)
                    Add(new TreeItem(o, this));
                list.CollectionChanged += List_CollectionChanged;
                return;
            }
            _childProperties = new HashSet<string>();
            foreach (PropertyInfo property in GetChildProperties(nodeConfig))
            {
                _childProperties.Add(property.Name);
                object value = property.GetValue(Object, null);
                if (value is IObservableCollection)
                    Add(new CollectionTreeItem(value, this, property.Name));
                else if (value is AbstractNode)
                    Add(new PathTreeItem(value, this, property.Name));
            }
        }

        private IEnumerable<PropertyInfo> GetChildProperties(TreeNodeConfig nodeConfig)
        {
            var properties = Object.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(XmlIgnoreAttribute), true)
                    && (typeof(AbstractNode).IsAssignableFrom(p.PropertyType) || typeof(IObservableCollection).IsAssignableFrom(p.PropertyType)));
            if (nodeConfig == null || string.IsNullOrEmpty(nodeConfig.Children))
                return properties;
            var all = properties.ToList();
            return nodeConfig.Children.Split(',').Select(n => all.FirstOrDefault(p => p.Name == n.Trim())).Where(p => p != null);
        }

        private void Add(TreeItem item)
        {
            var nodeConfig = Config.GetNodeConfig(item.Object);
            if (nodeConfig != null && nodeConfig.Hidden)
                return;
            Children.Add(item);
            item.Build();
        }

        private void Detach()
        {
            if (NativeObject != null)
                NativeObject.PropertyChanged -= Node_PropertyChanged;
            var list = Object as IObservableCollection;
            if (list != null)
                list.CollectionChanged -= List_CollectionChanged;
            Children.ForEach(c => c.Detach());
        }

        private void List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Rebuild();
        }

        private void Node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_childProperties.Contains(e.PropertyName))
                Rebuild();
            else if (TreeControl != null)
                TreeControl.UpdateTreeItem(this);
        }
    }
}
