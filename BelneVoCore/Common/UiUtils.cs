using System;
using System.Windows.Forms;
using BelneVo.Utilities;

namespace BelneVo.Core.Common
{
    public static class UiUtils
    {
        /// <summary>
        /// Fills the drop-down with one item per class derived from T; picking an item creates an
        /// instance of that class and passes it to onPick.
        /// </summary>
        public static void AddTypesToDropDownButton<T>(ToolStripDropDownButton button, Action<object> onPick)
        {
            button.DropDownItems.Clear();
            foreach (Type type in ReflectionUtils.GetAllTypesOf(typeof(T), true))
            {
                Type itemType = type;
                ToolStripItem item = button.DropDownItems.Add(Utils.GetDisplayName(type), null, delegate { onPick(Activator.CreateInstance(itemType)); });
                item.ToolTipText = Utils.GetDescription(type);
            }
        }
    }
}
