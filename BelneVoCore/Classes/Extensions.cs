using System;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// A step run on a page (click, input, parse, ...).
    /// </summary>
    [Serializable]
    public abstract partial class ActionBase : Extension
    {
        public new static Type[] GetTypes()
        {
            return GetTypesOf(typeof(ActionBase));
        }
    }

    [Serializable]
    public partial class ActionList : ExtensionList<ActionBase>
    {
    }

    /// <summary>
    /// Selects elements of a document. A filter is its own root filter.
    /// </summary>
    [Serializable]
    public abstract partial class Filter : Extension, Interfaces.IFilterable
    {
        public DocumentSelector DocumentSelector { get; set; }

        Filter Interfaces.IFilterable.RootFilter
        {
            get { return this; }
            set
            {
                var list = GetContainerList();
                if (list != null)
                    list[list.IndexOf(this)] = value;
                else
                    ((Interfaces.IFilterable)Parent).RootFilter = value;
            }
        }

        public new static Type[] GetTypes()
        {
            return GetTypesOf(typeof(Filter));
        }
    }

    [Serializable]
    public partial class FilterList : ExtensionList<Filter>
    {
    }

    /// <summary>
    /// Turns a field's raw value into its result.
    /// </summary>
    [Serializable]
    public abstract partial class Converter : Extension
    {
        public new static Type[] GetTypes()
        {
            return GetTypesOf(typeof(Converter));
        }
    }

    [Serializable]
    public partial class ConverterList : ExtensionList<Converter>
    {
    }

    /// <summary>
    /// Waits for a page condition before actions go on.
    /// </summary>
    [Serializable]
    public abstract partial class Wait : Extension
    {
        public new static Type[] GetTypes()
        {
            return GetTypesOf(typeof(Wait));
        }
    }

    [Serializable]
    public partial class WaitList : ExtensionList<Wait>
    {
    }

    /// <summary>
    /// Supplies input values (for example to an input action).
    /// </summary>
    [Serializable]
    public abstract partial class DataSource : Extension
    {
        public new static Type[] GetTypes()
        {
            return GetTypesOf(typeof(DataSource));
        }
    }

    [Serializable]
    public partial class DataSourceList : ExtensionList<DataSource>
    {
    }

    /// <summary>
    /// Decides whether a document is a given page.
    /// </summary>
    [Serializable]
    public abstract partial class PageMatcher : Extension
    {
        public new static Type[] GetTypes()
        {
            return GetTypesOf(typeof(PageMatcher));
        }

        /// <summary>
        /// What the matcher compares, as shown to the user.
        /// </summary>
        public abstract string GetMatchByText();
    }

    [Serializable]
    public partial class PageMatcherList : ExtensionList<PageMatcher>
    {
    }
}
