/*
 * A left double-click on a filter node highlights that filter through the designer. The call is
 * timed and the elapsed time is logged at debug level. An exception appears in a "Filter Error"
 * message box rather than propagating. The fully qualified Filter name ties the type to
 * BelneVo.Core.Classes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Converters;
using BelneVo.Core.Filters;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Plugins;
using BelneVo.Core.Tree;

namespace BelneVo.Designer.TreePlugins
{
    /// <summary>
    /// FilterTreePlugin
    /// </summary>
    [Serializable]
    public sealed class FilterTreePlugin : TreePlugin
    {
        #region Fields

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(BelneVo.Designer.TreePlugins.FilterTreePlugin));

        #endregion

        #region Constructor

        public FilterTreePlugin(){}

        #endregion

        #region TreePlugin Members

        public override bool Supports(TreeItem node)
        {
            if(node == null)
                return false;
            
            AbstractNode o = node.NativeObject;

            if(o == null)
                return false;

            // Returns false for a null item or null object, and otherwise tests for the Classes
            // Filter type.
            return (o is BelneVo.Core.Classes.Filter);
        }

        public override void OnMouseDown(object sender,TreeControlMouseEventArgs e)
        {
            if(!this.Supports(e.TreeItem))
                return;

            // The cast cannot fail after Supports.
            BelneVo.Core.Classes.Filter filter = (BelneVo.Core.Classes.Filter)e.TreeItem.NativeObject;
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
                    try
                    {
                        Stopwatch sw = new Stopwatch();
                        
                        sw.Start();

                        // The stopwatch measures only this highlight call.
                        designer.HighlightFilterNode(filter);
                        
                        sw.Stop();

                        Log.Debug("Completed in " + sw.Elapsed);
                    }
                    catch(Exception exp)
                    {
                        // An exception skips the Stop and the debug log, so no timing is recorded
                        // for a failed highlight.
                        MessageBox.Show(exp.Message, "Filter Error");
                    }
                }
            }
        }

        #endregion
    }
}
