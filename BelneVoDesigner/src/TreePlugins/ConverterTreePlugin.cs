/*
 * Handles a left double-click on a converter node. The converter is run through its parent
 * ConverterList on the sample value of the nearest enclosing Field, and the result is logged. For
 * a RegexConverter, a regex editing dialog then opens with that result as its input, and the
 * entered regex is stored only when the dialog returns OK. Single clicks and other buttons do
 * nothing.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Controls;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Plugins;
using BelneVo.Core.Tree;
using BelneVo.Core.Tree.TreeItems;
using BelneVo.Core.Converters;
using BelneVo.Designer.Controls;

namespace BelneVo.Designer.TreePlugins
{
    /// <summary>
    /// ConverterTreePlugin
    /// </summary>
    [Serializable]
    public sealed class ConverterTreePlugin : TreePlugin
    {
        #region Fields

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(BelneVo.Designer.TreePlugins.ConverterTreePlugin));

        #endregion

        #region TreePlugin Members

        public override bool Supports(TreeItem node)
        {
            if(node == null)
                return false;
            
            AbstractNode o = node.NativeObject;

            if(o == null)
                return false;

            return (o is Converter);
        }

        public override void OnMouseDown(object sender, TreeControlMouseEventArgs e)
        {
            if(!this.Supports(e.TreeItem))
                return;

            AbstractNode node = e.TreeItem.NativeObject;
            // The cast cannot fail because Supports has already checked the type.
            Converter converter = (Converter)node;
            MouseEventArgs me = e.MouseEventArgs;

            if(me.Button == MouseButtons.Left)
            {
                if(me.Clicks == 1)
                {
                    return;
                }
                else if(me.Clicks == 2)
                {
                    // The conversion needs the list that holds the converter, so a node whose
                    // parent tree item is not a CollectionTreeItem is ignored.
                    CollectionTreeItem parent = e.TreeItem.ParentTreeItem as CollectionTreeItem;

                    if(parent == null)
                        return;

                    ConverterList list = parent.AbstractObject as ConverterList;
                    // Searches the node's ancestors for one of type "Field". With none found,
                    // field is null and the conversion is skipped.
                    IAbstractObject ao = node.FindParentOfType("Field");
                    Field field = ao as Field;

                    // If the parent's object is not a ConverterList, nothing happens, not even the
                    // dialog.
                    if(list != null)
                    {
                        // Stays empty when there is no field or the conversion returns null, so
                        // the dialog then opens with blank input.
                        string result = "";

                        if(field != null)
                        {
                            object o = list.ConvertTo(converter, field.SampleValue);

                            if(o != null)
                                result = o.ToString();
                        }

                        Log.Debug("Conversion result: " + result);

                        if(node is RegexConverter)
                        {
                            RegexConverter c = node as RegexConverter;
                            BelneVo.Core.Controls.RegexMakerForm form = new BelneVo.Core.Controls.RegexMakerForm();
                            
                            form.textBox_Input.Text = result;

                            // Only OK writes the regex back; cancelling leaves the converter's
                            // Regex unchanged.
                            if(form.ShowDialog() == DialogResult.OK)
                                c.Regex = form.textBox_Regex.Text;
                        }
                    }
                }    
            }
        }

        #endregion
    }
}
