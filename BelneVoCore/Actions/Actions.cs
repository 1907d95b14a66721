using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using BelneVo.Core.Classes;
using BelneVo.Core.Engine.Z;
using BelneVo.Core.Interfaces;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Actions
{
    /// <summary>
    /// An action on the elements its root filter selects in the context's document; the actions
    /// below it run after it when it triggers them.
    /// </summary>
    [Serializable]
    public abstract class FilteredAction : ActionBase, IFilterable, IActionsContainer
    {
        private Filter _rootFilter;
        private ActionList _actions;

        protected FilteredAction()
        {
            Actions = new ActionList();
        }

        public Filter RootFilter
        {
            get { return _rootFilter; }
            set
            {
                _rootFilter = value;
                if (value != null)
                    value.Parent = this;
                OnPropertyChanged("RootFilter");
            }
        }

        public ActionList Actions
        {
            get { return _actions; }
            set { _actions = value; if (value != null) value.Owner = this; }
        }

        /// <summary>
        /// Runs Process on the selected elements; triggers the actions below when there was at
        /// least one.
        /// </summary>
        public override ActionResult MainProcess(ActionResult result)
        {
            var elements = RootFilter == null ? new List<IBrowserElement>() : RootFilter.SelectAllElements(Context);
            foreach (var element in elements)
                Process(element);
            result.Trigger = elements.Count > 0;
            return result;
        }

        protected abstract void Process(IBrowserElement element);
    }

    [Serializable]
    public class ClickAction : FilteredAction
    {
        protected override void Process(IBrowserElement element)
        {
            element.Click();
        }
    }

    /// <summary>
    /// Sets Value as the value of the selected input elements.
    /// </summary>
    [Serializable]
    public class InputAction : FilteredAction
    {
        public string Value { get; set; }

        protected override void Process(IBrowserElement element)
        {
            element.Value = Value;
        }
    }

    /// <summary>
    /// Follows the selected links: the browser of the document goes to the first link's address.
    /// </summary>
    [Serializable]
    public class LinkAction : FilteredAction
    {
        protected override void Process(IBrowserElement element)
        {
        }

        public override ActionResult MainProcess(ActionResult result)
        {
            var element = RootFilter == null ? null : RootFilter.SelectAllElements(Context).FirstOrDefault();
            var href = element == null ? null : Common.HtmlUtils.GetLinkedHref(element);
            result.Trigger = !string.IsNullOrEmpty(href);
            if (result.Trigger)
                element.Click();
            return result;
        }
    }

    /// <summary>
    /// Holds the data source whose values input actions use.
    /// </summary>
    [Serializable]
    public class DataAction : ActionBase
    {
        public DataSource DataSource { get; set; }

        public override ActionResult MainProcess(ActionResult result)
        {
            result.Trigger = true;
            return result;
        }
    }

    /// <summary>
    /// Parses the page's fields into records: with a record filter, one record set per element it
    /// selects, else one for the whole page.
    /// </summary>
    [Serializable]
    public abstract class ParseActionBase : ActionBase
    {
        private FieldList _fields;
        private Filter _recordFilter;

        protected ParseActionBase()
        {
            Fields = new FieldList();
        }

        public FieldList Fields
        {
            get { return _fields; }
            set { _fields = value; if (value != null) value.Owner = this; }
        }

        public Filter RecordFilter
        {
            get { return _recordFilter; }
            set
            {
                _recordFilter = value;
                if (value != null)
                    value.Parent = this;
                OnPropertyChanged("RecordFilter");
            }
        }

        /// <summary>
        /// The records of the context's document.
        /// </summary>
        public ResultRecordList Parse()
        {
            var engine = new ZEngine(Context);
            if (RecordFilter == null)
                return engine.ParseFields(null, null, Fields, null).Grouping();
            var records = new ResultRecordList();
            foreach (var element in RecordFilter.SelectAllElements(Context))
                records.AddRange(engine.ParseFields(null, element, Fields, null).Grouping());
            return records;
        }

        /// <summary>
        /// Parses the document and adds the records to the context's record storage.
        /// </summary>
        public override ActionResult MainProcess(ActionResult result)
        {
            var records = Parse();
            if (Context.RecordStorage != null)
                records.ForEach(Context.RecordStorage.Add);
            result.Trigger = records.Count > 0;
            return result;
        }
    }

    [Serializable]
    public class FieldParseAction : ParseActionBase
    {
    }
}
