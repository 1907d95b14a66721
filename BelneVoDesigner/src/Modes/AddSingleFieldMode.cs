/*
 * Sets up a one-click selection mode that turns the clicked element into a single field and hands
 * it to the designer; a loaded page is needed.
 */
using System.ComponentModel;
using BelneVo.Core.Classes;
using BelneVo.Core.Fields;

namespace BelneVo.Designer.Modes
{
    [Category("Records and fields")]
    public sealed class AddSingleFieldMode : ElementSelectionMode
    {
        public AddSingleFieldMode()
        {
            Id = "AddSingleField";
            Title = "Add single field";
            Message = "Click on the field";
            RequiredClickCount = 1;
            PageRequired = true;

            ClicksCompleted += () =>
                                   {
                                       // Only one click is required, so the clicked element read
                                       // here is the single element the field is built from.
                                       SingleField field = SingleField.Create(GetClickedElement());
                                       Designer.AddField(field);
                                   };
        }
    }
}
