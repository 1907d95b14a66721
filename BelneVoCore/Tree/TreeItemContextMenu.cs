using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelneVo.Core.Common;
using BelneVo.Core.Tree.TreeItems;
using BelneVo.Utilities;

namespace BelneVo.Core.Tree
{
    /// <summary>
    /// The commands of a tree item, shown as buttons: for a list, "Add ..." for each class its items
    /// may have; then the item's menu entries and the global ones, each running the designer's
    /// method of its name on the item.
    /// </summary>
    public class TreeItemContextMenu
    {
        public TreeItemContextMenu(List<TreeMenuItem> items)
        {
            Items = items;
        }

        public List<TreeMenuItem> Items { get; private set; }

        public void Show(Control control, ITreeControl tree, TreeItem item, object abstractObject, List<TreeMenuItem> globalMenus)
        {
            control.Controls.Clear();
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
            var collection = item as CollectionTreeItem;
            if (collection != null && collection.AbstractObjectType != null)
            {
                Type itemType = collection.AbstractObjectType;
                var itemTypes = itemType.IsAbstract ? new Type[0] : new[] { itemType };
                foreach (Type type in itemTypes.Concat(ReflectionUtils.GetAllTypesOf(itemType, true)))
                {
                    Type newType = type;
                    AddButton(panel, "Add " + Utils.GetDisplayName(type), () => ((IList)collection.AbstractObject).Add(Activator.CreateInstance(newType)));
                }
            }
            foreach (TreeMenuItem menuItem in Items.Concat(globalMenus ?? new List<TreeMenuItem>()))
            {
                string method = menuItem.Method;
                AddButton(panel, menuItem.Text, () =>
                {
                    tree.FocusNode(item);
                    if (item.Designer != null)
                        item.Designer.GetType().GetMethod(method, Type.EmptyTypes).Invoke(item.Designer, null);
                });
            }
            control.Controls.Add(panel);
        }

        private static void AddButton(Control panel, string text, Action onClick)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => onClick();
            panel.Controls.Add(button);
        }
    }
}
