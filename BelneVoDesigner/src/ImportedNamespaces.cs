// The Designer imports these namespaces without using a type of them; each needs one type to exist.
namespace BelneVo.Company { internal static class NamespacePlaceholder { } }
namespace BelneVo.Core.Access { internal static class NamespacePlaceholder { } }
namespace BelneVo.Core.Enums { internal static class NamespacePlaceholder { } }
namespace BelneVo.Core.Errors { internal static class NamespacePlaceholder { } }
namespace BelneVo.Core.Steps { internal static class NamespacePlaceholder { } }
namespace BelneVo.Core.Steps.Forms { internal static class NamespacePlaceholder { } }
namespace BelneVo.Shared.Messaging.Dto { internal static class NamespacePlaceholder { } }
namespace BelneVo.Designer.Configuration { internal static class NamespacePlaceholder { } }
namespace BelneVo.Designer.Controls { internal static class NamespacePlaceholder { } }
namespace BelneVo.Designer.FileInitializers { internal static class NamespacePlaceholder { } }
namespace BelneVo.Designer.Project { internal static class NamespacePlaceholder { } }
