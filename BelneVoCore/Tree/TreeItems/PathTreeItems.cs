using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneVo.Core.Tree.TreeItems
{
    /// <summary>
    /// The item of an object held by a property of its parent's node (e.g. a field's RootFilter).
    /// </summary>
    public class PathTreeItem : TreeItem
    {
        public PathTreeItem(object abstractObject, TreeItem parentTreeItem, string propertyName)
            : base(abstractObject, parentTreeItem)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; private set; }

        /// <summary>
        /// The object the property holds (for a list item, the list).
        /// </summary>
        public new object AbstractObject
        {
            get { return Object; }
        }

        /// <summary>
        /// Puts the object into the parent's property (this item's property when propertyName is
        /// null) and builds the parent's items again; with expand, opens the new item.
        /// </summary>
        public void Recreate(object abstractObject, string propertyName, bool expand)
        {
            object owner = ParentTreeItem.NativeObject;
            owner.GetType().GetProperty(propertyName ?? PropertyName).SetValue(owner, abstractObject, null);
            TreeItem parent = ParentTreeItem;
            parent.Rebuild();
            TreeItem item = parent.FindByObject(abstractObject);
            if (expand && item != null && parent.TreeControl != null)
                parent.TreeControl.ExpandNode(item);
        }
    }

    /// <summary>
    /// The item of a list held by a property of its parent's node (e.g. a page's Actions); its
    /// items are the list's nodes.
    /// </summary>
    public class CollectionTreeItem : PathTreeItem
    {
        public CollectionTreeItem(object abstractObject, TreeItem parentTreeItem, string propertyName)
            : base(abstractObject, parentTreeItem, propertyName)
        {
        }

        /// <summary>
        /// The class of the list's items.
        /// </summary>
        public Type AbstractObjectType
        {
            get
            {
                var list = AbstractObject.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
                return list == null ? null : list.GetGenericArguments()[0];
            }
        }

        public override string Text
        {
            get { return PropertyName; }
        }
    }
}
