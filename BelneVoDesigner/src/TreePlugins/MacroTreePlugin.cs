/*
 * Connects macro nodes of the action, converter and filter kinds to the designer's macro editor. A
 * single left click loads the node's macro project into the editor and records the node as the
 * editor's current macro node. A double click replays the macro, but only for a macro action.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Actions;
using BelneVo.Core.Converters;
using BelneVo.Core.Filters;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Plugins;
using BelneVo.Core.Tree;

namespace BelneVo.Designer.TreePlugins
{
    /// <summary>
    /// MacroTreePlugin
    /// </summary>
    [Serializable]
    public sealed class MacroTreePlugin : TreePlugin
    {
        #region Constructor

        public MacroTreePlugin(){}

        #endregion

        #region TreePlugin Members

        public override bool Supports(TreeItem node)
        {
            if(node == null)
                return false;
            
            // Held as object because the check is against three unrelated macro types.
            object o = node.NativeObject;

            if(o == null)
                return false;

            return (o is MacroAction || o is MacroConverter || o is MacroFilter);
        }

        public override void OnMouseDown(object sender, TreeControlMouseEventArgs e)
        {
            if(!this.Supports(e.TreeItem))
                return;

            object o = e.TreeItem.NativeObject;
            MouseEventArgs me = e.MouseEventArgs;
            IDesigner designer = Context.Designer;

            if(me.Button == MouseButtons.Left)
            {
                if(me.Clicks == 1)
                {
                    // Only objects that implement IMacroProject are loaded; a supported node that
                    // does not is ignored.
                    if(o is IMacroProject)
                    {
                        IMacroProject mp = o as IMacroProject;

                        // The editor gets the project first and then the node it came from.
                        designer.MacroEditor.SetMacroProject(mp.MacroProject);
                        designer.MacroEditor.MacroNode = mp;
                    }
                }
                else if(me.Clicks == 2)
                {
                    // A double click on a converter or filter macro falls through with no effect.
                    if(o is MacroAction)
                    {
                        designer.MacroEditor.ReplayMacro();
                    }
                }
            }
        }

        #endregion
    }
}
