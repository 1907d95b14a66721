// The Designer imports these namespaces of this library without using a type of them; each needs one type
// to exist.
namespace BelneVo.Controls.Plugins { internal static class NamespacePlaceholder { } }
namespace BelneVo.Controls.Dialogues { internal static class NamespacePlaceholder { } }
namespace BelneVo.Controls.XPather { internal static class NamespacePlaceholder { } }
namespace BelneVo.Controls.MacroWizard { internal static class NamespacePlaceholder { } }
namespace BelneVo.Controls.KeyConfig { internal static class NamespacePlaceholder { } }
