/*
 * A left double-click on a Site node starts the remote crawler for that site; other clicks are
 * ignored.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Plugins;
using BelneVo.Core.Tree;
using static BelneVo.Designer.Controller.Mode;

namespace BelneVo.Designer.TreePlugins
{
    /// <summary>
    /// SiteTreePlugin
    /// </summary>
    [Serializable]
    public sealed class SiteTreePlugin : TreePlugin
    {
        #region Constructor

        public SiteTreePlugin(){}

        #endregion

        #region TreePlugin Members

        public override bool Supports(TreeItem node)
        {
            if(node == null)
                return false;
            
            AbstractNode o = node.NativeObject;

            if(o == null)
                return false;

            // True only for a non-null item whose object is a Site.
            return (o is Site);
        }

        public override void OnMouseDown(object sender, TreeControlMouseEventArgs e)
        {
            if(!this.Supports(e.TreeItem))
                return;

            MouseEventArgs me = e.MouseEventArgs;
            // StartRemoteCrawler is called on the concrete Designer class, so this cast throws
            // InvalidCastException if the context holds another IDesigner. It runs before the
            // button check, on every supported mouse-down.
            BelneVo.Designer.Controller.Designer designer = (BelneVo.Designer.Controller.Designer)Context.Designer;

            if(me.Button == MouseButtons.Left)
            {
                if(me.Clicks == 1)
                {
                    return;
                }
                else if(me.Clicks == 2)
                {
                    designer.StartRemoteCrawler((Site)e.TreeItem.NativeObject);
                }
            }
        }

        #endregion
    }
}
