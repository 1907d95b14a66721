using System.Collections.Generic;
using System.Linq;
using BelneVo.Core.Classes;
using BelneVo.Core.Engine;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Engine.Z
{
    /// <summary>
    /// The values one field gave.
    /// </summary>
    public class ResultField
    {
        public Field Field { get; set; }
        public List<object> Values { get; set; }
    }

    public class ResultFieldList : List<ResultField>
    {
        /// <summary>
        /// The values as records: record i holds the i-th value of each field, and a field with a
        /// single value gives it to every record. Fields are named by Name, else by Id.
        /// </summary>
        public ResultRecordList Grouping()
        {
            var records = new ResultRecordList();
            int count = this.Select(f => f.Values.Count).DefaultIfEmpty(0).Max();
            for (int i = 0; i < count; i++)
            {
                var record = new ResultRecord();
                foreach (var resultField in this.Where(f => f.Values.Count > 0))
                {
                    string name = string.IsNullOrEmpty(resultField.Field.Name) ? resultField.Field.Id : resultField.Field.Name;
                    if (resultField.Values.Count == 1 || i < resultField.Values.Count)
                        record[name] = resultField.Values[resultField.Values.Count == 1 ? 0 : i];
                }
                records.Add(record);
            }
            return records;
        }
    }

    /// <summary>
    /// Parses fields: each enabled field's elements through its converters.
    /// </summary>
    public class ZEngine
    {
        private readonly Context _context;

        public ZEngine(Context ctx)
        {
            _context = ctx;
        }

        /// <summary>
        /// The values of the fields in the context's document, or below the container element
        /// (or the given document's root element), added to result (a new list when null).
        /// </summary>
        public ResultFieldList ParseFields(IBrowserDocument document, IBrowserElement container, FieldList fields, ResultFieldList result)
        {
            result = result ?? new ResultFieldList();
            if (container == null && document != null && (_context == null || _context.Document != document))
                container = document.DocumentElement;
            var engine = new ElementFilterEngine();
            engine.Init(_context);
            foreach (var field in fields.Where(f => f.Enabled))
            {
                var elements = container == null || field.RootFilter == null
                    ? engine.GetElements(field)
                    : field.RootFilter.SelectAllElementsInElement(container);
                var cache = _context == null ? null : _context.ConverterCache;
                result.Add(new ResultField { Field = field, Values = elements.Select(e => field.Converters.Convert(e, cache)).ToList() });
            }
            return result;
        }
    }
}
