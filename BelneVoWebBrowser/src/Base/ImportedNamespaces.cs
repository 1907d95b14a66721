// The Base files import these namespaces but use no type from them; each holds one placeholder
// so that the using directives compile.
namespace BelneVo.WebBrowser.Controls
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace BelneVo.WebBrowser.Data
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace BelneVo.WebBrowser.Factory
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace BelneVo.WebBrowser.Standard.Html.Interface
{
    internal static class NamespacePlaceholder
    {
    }
}
