/*
 * A design mode that takes two clicks, on the first and last instance of a repeated element. It
 * turns the difference between their paths into a shared path pattern and adds a multiple Field
 * through the designer. If the new field matches fewer than four elements, the user may choose to
 * pick the last element again. Choosing yes removes the field from the parse action and drops only
 * the second click.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Path;
using BelneVo.Designer.Controller;

namespace BelneVo.Designer.Modes
{
    public sealed class AddMultipleFieldMode : Mode
    {
        public AddMultipleFieldMode(IDesigner designer)
        {
            Id = "AddMultipleField";
            Title = "Add multiple field";
            Message = "Click on the first and last instance of field";
            RequiredClickCount = 2;
            UseClickedElementsForm = true;
            HighlightClickedElement = true;

            IsDesign = true;

            // The designer parameter is captured here, so the handler uses the instance given to
            // the constructor.
            ClicksCompleted += () =>
                                   {
                                       string pathFirst = GetClickedElement(0).Path;
                                       string pathLast = GetClickedElement(1).Path;
                                       int index;
                                       string pathCommon = HtmlPath.GetDiffRegex(pathFirst, pathLast, out index);
                                       Field field = new Field
                                                         {
                                                             Multiple = true,
                                                             Path = pathCommon,
                                                             PathFirst = pathFirst,
                                                             PathLast = pathLast,
                                                             Enabled = true,
                                                             Element = GetClickedElement()
                                                         };
                                       var matches = designer.AddField(field);
                                       // The && short-circuits, so the dialog appears only below
                                       // four matches; with 3 matches it asks "Only 3 matches…",
                                       // and with 4 or more the field stays without asking.
                                       if (matches.Count < 4 && MessageBox.Show("Only " + matches.Count +
                                                                                " matches, do you want to re-select the last element?",
                                                                                "Re-select Last Element",
                                                                                MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Question) == DialogResult.Yes)
                                       {
                                           var action = designer.GetParseAction();
                                           // Without a parse action, the field and both clicks are
                                           // left as they are.
                                           if (action != null)
                                           {
                                               action.Fields.Remove(field);
                                               // Only the last click is removed, so the first
                                               // element is kept and the next click replaces the
                                               // last one.
                                               ClickedElements.RemoveAt(ClickedElements.Count - 1);
                                           }
                                       }
                                   };
        }
    }
}
