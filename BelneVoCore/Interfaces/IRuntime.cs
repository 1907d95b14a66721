namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// The crawler runtime the config managers belong to. Its members come with the runtime.
    /// </summary>
    public partial interface IRuntime
    {
    }
}
