using BelneVo.Core.Configuration;
using BelneVo.Core.Interfaces;

namespace BelneVo.Designer.Controller
{
  /// <summary>
  /// Loads and saves the designer's configuration (Default.DesignerConfig).
  /// </summary>
  public class DesignerConfigManager : ConfigManager<DesignerConfig>
  {
    public DesignerConfigManager(IRuntime runtime) : base(runtime)
    {
    }
  }
}
