namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// An object of a site configuration that the config tree can show (nodes and their lists).
    /// </summary>
    public partial interface IAbstractObject
    {
        string Id { get; }
    }
}
