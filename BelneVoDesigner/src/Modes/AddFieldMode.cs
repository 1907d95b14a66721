using System.ComponentModel;
using BelneVo.Core.Classes;

namespace BelneVo.Designer.Modes
{
    [Category("Records and fields")]
    public sealed class AddFieldMode : ElementSelectionMode
    {
        public AddFieldMode()
        {
            Id = "AddField";
            Title = "Add multiple field";
            Message = "Click on at least 2 field elements, then press Esc key";
            PageRequired = true;

            // Runs when the mode ends, not on a click count.
            OnEnd += () =>
                         {
                             // Built from every element clicked before Esc; skipped unless
                             // the "at least 2" asked for in the message were clicked.
                             var elements = GetClickedHtmlElements();
                             if (elements.Count < 2)
                                 return;
                             Field field = Field.Create(elements);
                             Designer.AddField(field);
                         };
        }
    }
}
