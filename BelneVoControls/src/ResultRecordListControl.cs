using System.Windows.Forms;
using BelneVo.Core.Classes;

namespace BelneVo.Controls
{
    /// <summary>
    /// Shows result records as a table, one column per field name met so far.
    /// </summary>
    public class ResultRecordListControl : UserControl
    {
        private readonly ListView _list;
        private ResultRecordList _records;

        public ResultRecordListControl()
        {
            _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            Controls.Add(_list);
        }

        /// <summary>
        /// Shows the records; null starts an empty list.
        /// </summary>
        public void Init(ResultRecordList records)
        {
            _records = new ResultRecordList();
            _list.Items.Clear();
            _list.Columns.Clear();
            if (records != null)
                records.ForEach(AddResultRecord);
        }

        public ResultRecordList GetResultRecords()
        {
            return _records;
        }

        public void AddResultRecord(ResultRecord record)
        {
            // Records come from the crawl's thread too.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { AddResultRecord(record); });
                return;
            }
            _records.Add(record);
            foreach (var key in record.Keys)
            {
                if (!_list.Columns.ContainsKey(key))
                    _list.Columns.Add(key, key, 120);
            }
            var row = new ListViewItem(new string[_list.Columns.Count]);
            foreach (var pair in record)
                row.SubItems[_list.Columns.IndexOfKey(pair.Key)].Text = pair.Value == null ? "" : pair.Value.ToString();
            _list.Items.Add(row);
        }
    }
}
