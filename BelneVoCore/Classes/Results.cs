using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using BelneVo.Core.Common;
using BelneVo.Core.Events;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// One parsed record: field name to value.
    /// </summary>
    [Serializable]
    public class ResultRecord : SerializableDictionary<string, object>
    {
    }

    [Serializable]
    public class ResultRecordList : List<ResultRecord>
    {
        /// <summary>
        /// Writes the records as XML to the file, replacing it.
        /// </summary>
        public void Save(string fileName, bool indent)
        {
            using (var writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = indent }))
            {
                new XmlSerializer(typeof(ResultRecordList)).Serialize(writer, this);
            }
        }
    }

    /// <summary>
    /// Keeps the records of a run and tells listeners about each one.
    /// </summary>
    public partial class RecordStorage : IRecordStorage
    {
        public RecordStorage()
        {
            Records = new ResultRecordList();
        }

        public ResultRecordList Records { get; private set; }

        public event EventHandler<ResultRecordAddedEventArgs> ResultRecordAdded;
        public event EventHandler<ResultRecordsFlushingEventArgs> ResultRecordsFlushing;

        public void Add(ResultRecord record)
        {
            Records.Add(record);
            ResultRecordAdded.Raise(this, new ResultRecordAddedEventArgs(record));
        }

        /// <summary>
        /// Announces the records kept so far, writes them to a records file named after the site
        /// of the context's page (in the program's folder, where Site.DeleteOutput looks), then
        /// drops them.
        /// </summary>
        public void Flush(Context context)
        {
            ResultRecordsFlushing.Raise(this, new ResultRecordsFlushingEventArgs(Records));
            var site = context.Page == null ? null : context.Page.Parent as Site;
            if (site != null && Records.Count > 0)
                Records.Save(Utils.GetFolder() + site.Name + "." + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".Records.xml", true);
            Records = new ResultRecordList();
        }
    }

    /// <summary>
    /// What an action's run gives back: Trigger tells whether its child actions are to run.
    /// </summary>
    public class ActionResult
    {
        public bool Trigger { get; set; }
    }

    public enum FilterError
    {
        NoError,
        NoFilterCreated,
        FilterNoMatch,
        MoreThanOneElements
    }

    /// <summary>
    /// An element whose filter could not be built or checked, and why.
    /// </summary>
    public class FilterErrorElement
    {
        public IBrowserElement Element { get; set; }
        public Filter Filter { get; set; }
        public FilterError Error { get; set; }
    }

    /// <summary>
    /// The document a filter works in, by its URL.
    /// </summary>
    [Serializable]
    public class DocumentSelector
    {
        public string Url { get; set; }

        /// <summary>
        /// Selects the document of the element; without withQuery the URL's query is left out.
        /// Null for an element without a document URL.
        /// </summary>
        public static DocumentSelector CreateFromElement(IBrowserElement element, bool withQuery)
        {
            if (element == null || element.OwnerDocument == null || element.OwnerDocument.Url == null)
                return null;
            var url = element.OwnerDocument.Url;
            return new DocumentSelector { Url = withQuery ? url.ToString() : url.GetLeftPart(UriPartial.Path) };
        }

        /// <summary>
        /// The document, or the first document in its frames (at any depth), whose URL this selects
        /// (with or without its query); null when none is.
        /// </summary>
        public IBrowserDocument Select(IBrowserDocument document)
        {
            if (document == null || Url == document.Url.ToString() || Url == document.Url.GetLeftPart(UriPartial.Path))
                return document;
            return document.Frames.Select(f => Select(f.Document)).FirstOrDefault(d => d != null);
        }
    }
}
