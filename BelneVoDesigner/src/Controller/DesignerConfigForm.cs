using BelneVo.Controls;

namespace BelneVo.Designer.Controller
{
  /// <summary>
  /// Edits the designer's settings in place, like the runtime and crawler configuration forms.
  /// </summary>
  public class DesignerConfigForm : ConfigFormBase
  {
    public void Init(DesignerConfig config)
    {
      Grid.SelectedObject = config;
    }
  }
}
