using System;
using System.ComponentModel;
using System.Xml.Serialization;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// A node of a site configuration: it has an Id (a new Guid; a loaded file keeps its own), a
    /// name, and knows the node and the list it was added to.
    /// </summary>
    [Serializable]
    public abstract partial class AbstractNode : IAbstractObject, INotifyPropertyChanged, ICloneable
    {
        private string _name;
        private bool _enabled = true;

        protected AbstractNode()
        {
            Id = Guid.NewGuid().ToString();
        }

        public string Id { get; set; }

        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; OnPropertyChanged("Enabled"); }
        }

        /// <summary>
        /// The node whose list holds this node; set by the list.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public AbstractNode Parent { get; set; }

        [XmlIgnore, Browsable(false)]
        public IObservableCollection ContainerList { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Makes this node the owner (parent of the items) of a list it holds; list setters use it.
        /// </summary>
        protected TList Own<TList>(TList list) where TList : class, IOwnedList
        {
            if (list != null)
                list.Owner = this;
            return list;
        }

        public IObservableCollection GetContainerList()
        {
            return ContainerList;
        }

        /// <summary>
        /// The nearest parent whose class, or one of its base classes, has the given name.
        /// </summary>
        public IAbstractObject FindParentOfType(string typeName)
        {
            for (var node = Parent; node != null; node = node.Parent)
            {
                for (var type = node.GetType(); type != null; type = type.BaseType)
                {
                    if (type.Name == typeName)
                        return node;
                }
            }
            return null;
        }

        /// <summary>
        /// A deep copy, Id included; it belongs to no list.
        /// </summary>
        public object Clone()
        {
            return Utils.Clone(this);
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? GetType().Name : Name;
        }
    }
}
