/*
 * Sets up a two-click selection mode that builds a labeled field from the clicked elements and
 * adds it to the designer; it needs a loaded page.
 */
using System.ComponentModel;
using BelneVo.Core.Fields;

namespace BelneVo.Designer.Modes
{
    [Category("Records and fields")]
    public sealed class AddLabeledFieldMode : ElementSelectionMode
    {
        public AddLabeledFieldMode()
        {
            Id = "AddLabeledField";
            Title = "Add labeled field";
            Message = "First click on the label then value element";
            RequiredClickCount = 2;
            PageRequired = true;

            ClicksCompleted += () =>
                                   {
                                       // Index 0 is passed as the label and index 1 as the value,
                                       // so the user must click in the order the message gives.
                                       var field = LabeledField.Create(Designer.Context, GetClickedElement(0).HtmlElement, GetClickedElement(1).HtmlElement);
                                       Designer.AddField(field);
                                   };
        }
    }
}
