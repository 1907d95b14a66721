namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// An extension that reports errors and warnings of its last run (shown in the "Error"
    /// property category).
    /// </summary>
    public interface IExtensionWithErrorSupport
    {
        bool HasError();

        bool HasWarning();
    }
}
