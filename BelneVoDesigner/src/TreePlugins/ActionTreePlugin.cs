/*
 * Lets the designer tree react to nodes whose object is an action. A left double-click runs the
 * designer's action and a middle double-click runs the action engine. Renaming a node renames page
 * references in the current site. Each mouse run is timed with a stopwatch and logged at debug
 * level, and any exception is shown in a message box instead of propagating.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Plugins;
using BelneVo.Core.Tree;

namespace BelneVo.Designer.TreePlugins
{
    /// <summary>
    /// ActionTreePlugin
    /// </summary>
    [Serializable]
    public sealed class ActionTreePlugin : TreePlugin
    {
        #region Fields

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(BelneVo.Designer.TreePlugins.ActionTreePlugin));

        #endregion

        #region TreePlugin Members

        /// <summary>
        /// Accepts only a tree item whose native object is non-null and an ActionBase, so a null
        /// item or an empty node gives false.
        /// </summary>
        public override bool Supports(TreeItem node)
        {
            if(node == null)
                return false;
            
            AbstractNode o = node.NativeObject;

            if(o == null)
                return false;

            return (o is ActionBase);
        }

        /// <summary>
        /// Events for other node kinds return at once because of the Supports check. For both
        /// buttons a single click does nothing and only Clicks == 2 acts.
        /// </summary>
        public override void OnMouseDown(object sender, TreeControlMouseEventArgs e)
        {
            if(!this.Supports(e.TreeItem))
                return;

            MouseEventArgs me = e.MouseEventArgs;

            if(me.Button == MouseButtons.Left)
            {
                if(me.Clicks == 1)
                {
                    return;
                }
                else if(me.Clicks == 2)
                {
                    try
                    {
                        Stopwatch sw = new Stopwatch();
                        
                        sw.Start();

                        // No node is passed, so which action runs is decided by the designer's own
                        // state.
                        Context.Designer.ExecuteAction();

                        sw.Stop();

                        Log.Debug("Completed in " + sw.Elapsed);
                    }
                    catch(Exception exp)
                    {
                        // Catching here skips the Stop and the log line, so a failed run leaves
                        // only its message in a dialog.
                        MessageBox.Show(exp.Message, "Action Error");
                    }
                }
            }
            else if(me.Button == MouseButtons.Middle)
            {
                if(me.Clicks == 1)
                {
                    return;
                }
                else if (me.Clicks == 2)                     
                {
                    try
                    {
                        Stopwatch sw = new Stopwatch();
                        
                        sw.Start();

                        // Same timing and error path as the left button, but it calls the engine
                        // entry point.
                        Context.Designer.ExecuteActionEngine();

                        sw.Stop();

                        Log.Debug("Completed in " + sw.Elapsed);
                    }
                    catch(Exception exp)
                    {
                        MessageBox.Show(exp.Message, "Action Engine Error");
                    }
                }
            }
        }

        public override void OnNodeRenamed(object sender, TreeControlNodeRenamedEventArgs e)
        {
            // Passes the old and new names with the site from GetSite. Unlike OnMouseDown, it
            // makes no Supports check.
            Context.Designer.RenamePageRefs(Context.Designer.GetSite(), e.OldName, e.NewName);
        }

        #endregion
    }
}
