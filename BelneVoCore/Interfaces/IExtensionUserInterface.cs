using BelneVo.Core.Runtime;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// An extension that has its own dialog for editing its settings.
    /// </summary>
    public partial interface IExtensionUserInterface
    {
        void InitUserInterface(Context context);

        bool ShowUserInterface();
    }
}
