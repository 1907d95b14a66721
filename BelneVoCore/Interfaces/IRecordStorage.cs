using BelneVo.Core.Classes;
using BelneVo.Core.Runtime;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// Receives the result records a crawl produces.
    /// </summary>
    public partial interface IRecordStorage
    {
        void Add(ResultRecord record);

        void Flush(Context context);
    }
}
