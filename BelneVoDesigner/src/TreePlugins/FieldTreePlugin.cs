/*
 * A left double-click on a Field node asks the designer to highlight that field's root filter;
 * every other click is ignored.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Plugins;
using BelneVo.Core.Tree;

namespace BelneVo.Designer.TreePlugins
{
    /// <summary>
    /// FieldTreePlugin
    /// </summary>
    [Serializable]
    public sealed class FieldTreePlugin : TreePlugin
    {
        #region Constructor

        public FieldTreePlugin(){}

        #endregion

        #region TreePlugin Members

        /// <summary>
        /// True only for a non-null item whose native object is a Field.
        /// </summary>
        public override bool Supports(TreeItem node)
        {
            if(node == null)
                return false;
            
            AbstractNode o = node.NativeObject;

            if(o == null)
                return false;

            return (o is Field);
        }

        public override void OnMouseDown(object sender,TreeControlMouseEventArgs e)
        {
            if(!this.Supports(e.TreeItem))
                return;

            // The cast cannot fail after the Supports check.
            Field field = (Field)e.TreeItem.NativeObject;
            MouseEventArgs me = e.MouseEventArgs;
            IDesigner designer = Context.Designer;

            if(me.Button == MouseButtons.Left)
            {
                if(me.Clicks == 1)
                {
                    return;
                }
                else if(me.Clicks == 2)
                {
                    // RootFilter is passed as it is; no null check is made here.
                    designer.HighlightFilterNode(field.RootFilter);
                }
            }
        }

        #endregion
    }
}
