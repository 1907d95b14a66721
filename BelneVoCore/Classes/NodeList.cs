using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Classes
{
    public interface IOwnedList
    {
        AbstractNode Owner { get; set; }
    }

    /// <summary>
    /// A list of nodes; each node added gets the list's owner as parent and the list as container.
    /// </summary>
    [Serializable]
    public class NodeList<T> : ObservableCollection<T>, IObservableCollection, IOwnedList where T : AbstractNode
    {
        private AbstractNode _owner;

        [XmlIgnore]
        public AbstractNode Owner
        {
            get { return _owner; }
            set
            {
                _owner = value;
                foreach (var item in this)
                    Attach(item);
            }
        }

        private void Attach(T item)
        {
            if (item == null)
                return;
            item.Parent = _owner;
            item.ContainerList = this;
        }

        protected override void InsertItem(int index, T item)
        {
            Attach(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            Attach(item);
            base.SetItem(index, item);
        }
    }
}
