using System;
using BelneVo.Core.Classes;

namespace BelneVo.Core.Events
{
    public class ResultRecordAddedEventArgs : EventArgs
    {
        public ResultRecordAddedEventArgs(ResultRecord resultRecord)
        {
            ResultRecord = resultRecord;
        }

        public ResultRecord ResultRecord { get; private set; }
    }

    public class ResultRecordsFlushingEventArgs : EventArgs
    {
        public ResultRecordsFlushingEventArgs(ResultRecordList records)
        {
            Records = records;
        }

        public ResultRecordList Records { get; private set; }
    }
}
