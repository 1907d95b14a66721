/*
 * A left double-click on a Page node switches the designer to Browse mode and stores the page as
 * the context's current page. It then loads the page's URL, in a new tab when Shift is held and
 * otherwise in the current tab. All other clicks are ignored.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Plugins;
using BelneVo.Core.Tree;
using static BelneVo.Designer.Controller.Mode;

namespace BelneVo.Designer.TreePlugins
{
    /// <summary>
    /// PageTreePlugin
    /// </summary>
    [Serializable]
    public sealed class PageTreePlugin : TreePlugin
    {
        #region Constructor

        public PageTreePlugin(){}

        #endregion

        #region TreePlugin Members

        public override bool Supports(TreeItem node)
        {
            if(node == null)
                return false;
            
            AbstractNode o = node.NativeObject;

            if(o == null)
                return false;

            return (o is Page);
        }

        public override void OnMouseDown(object sender, TreeControlMouseEventArgs e)
        {
            if(!this.Supports(e.TreeItem))
                return;

            // The cast cannot fail after the Supports check.
            Page page = (Page)e.TreeItem.NativeObject;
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
                    // Browse comes from the static import of Controller.Mode and is set before the
                    // page loads. The Shift test treats a GetKeyState result above zero as held,
                    // so without Shift the current tab's content is replaced.
                    Browse.Set();

                    // Set page in context so we know which one
                    // we're currently working with
                    designer.Context.Page = page;

                    // determine whether a new tab should be opened

                    if(Utils.GetKeyState((short)Keys.ShiftKey) > 0)
                    {
                        // new tab
                        designer.LoadUrlIntoNewTab(page.Url);
                    }
                    else
                    {
                        // existing
                        designer.LoadUrlIntoCurrentTab(page.Url);
                    }
                }
            }
        }

        #endregion
    }
}
