using System.Linq;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Runtime;

namespace BelneVo.Core.Engine.A
{
    /// <summary>
    /// Runs what the wizard made for a page on the context's document: its enabled parse actions,
    /// whose records it keeps.
    /// </summary>
    public class WizardEngine
    {
        private readonly Context _context;
        private readonly ResultRecordList _records = new ResultRecordList();

        public WizardEngine(Context ctx)
        {
            _context = ctx;
        }

        public void Process(Page page)
        {
            foreach (var action in page.Actions.OfType<ParseActionBase>().Where(a => a.Enabled))
            {
                if (action.Init(_context))
                    _records.AddRange(action.Parse());
            }
        }

        public ResultRecordList GetResultRecords()
        {
            return _records;
        }
    }
}
