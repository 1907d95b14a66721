using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core
{
    /// <summary>
    /// An entry of the browser's context menu; each item decides whether it adds itself.
    /// </summary>
    [Serializable]
    public abstract partial class BrowserContextMenuItem
    {
        /// <summary>
        /// The list that builds the menu.
        /// </summary>
        [XmlIgnore]
        public BrowserContextMenuItemList List { get; set; }

        /// <summary>
        /// The designer the item acts on: the runtime's.
        /// </summary>
        protected IDesigner Designer
        {
            get { return RuntimeFactory.GetRuntime().Designer; }
        }

        public abstract void OnContextMenu(BrowserMouseEventArgs e, ContextMenuStrip contextMenu);
    }

    [Serializable]
    public partial class BrowserContextMenuItemList : List<BrowserContextMenuItem>
    {
        /// <summary>
        /// Lets each item add its entries for the element under the cursor.
        /// </summary>
        public void BuildMenu(Context context, BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
        {
            foreach (BrowserContextMenuItem item in this)
            {
                item.List = this;
                item.OnContextMenu(e, contextMenu);
            }
        }

        /// <summary>
        /// The menu's submenu with the given text; it is added when there is none yet.
        /// </summary>
        public ToolStripMenuItem GetMenu(ContextMenuStrip contextMenu, string text)
        {
            var menu = contextMenu.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == text);
            if (menu == null)
            {
                menu = new ToolStripMenuItem(text);
                contextMenu.Items.Add(menu);
            }
            return menu;
        }
    }
}
