using System;
using System.IO;
using System.Linq;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// The root of a site configuration (a *.SiteConfig file): its sites.
    /// </summary>
    [Serializable]
    public partial class SiteConfig : AbstractNode
    {
        private SiteList _sites;

        public SiteConfig()
        {
            Sites = new SiteList();
        }

        public SiteList Sites
        {
            get { return _sites; }
            set { _sites = Own(value); }
        }
    }

    [Serializable]
    public partial class Site : AbstractNode
    {
        private PageList _pages;

        public Site()
        {
            Pages = new PageList();
        }

        public string Url { get; set; }

        public PageList Pages
        {
            get { return _pages; }
            set { _pages = Own(value); }
        }

        /// <summary>
        /// The first start page, or null.
        /// </summary>
        public Page GetStartPage()
        {
            return Pages.FirstOrDefault(p => p.IsStartPage);
        }

        /// <summary>
        /// Makes the page the only start page of the site.
        /// </summary>
        public void SetStartPage(Page page)
        {
            foreach (var p in Pages)
                p.IsStartPage = p == page;
        }

        /// <summary>
        /// Deletes the records files the site's crawls wrote (named after the site, in the
        /// program's folder).
        /// </summary>
        public void DeleteOutput()
        {
            foreach (string file in Directory.GetFiles(Utils.GetFolder(), Name + "*.Records.xml"))
                File.Delete(file);
        }
    }

    [Serializable]
    public partial class SiteList : NodeList<Site>
    {
    }

    /// <summary>
    /// A kind of page of a site: how it is recognised (matchers) and what is done on it (actions).
    /// </summary>
    [Serializable]
    public partial class Page : AbstractNode, IActionsContainer
    {
        private ActionList _actions;
        private PageMatcherList _matchers;

        public Page()
        {
            Actions = new ActionList();
            Matchers = new PageMatcherList();
        }

        public string Url { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Keywords { get; set; }
        public SerializableDictionary<string, string> MetaTags { get; set; }
        public bool IsStartPage { get; set; }

        public ActionList Actions
        {
            get { return _actions; }
            set { _actions = Own(value); }
        }

        public PageMatcherList Matchers
        {
            get { return _matchers; }
            set { _matchers = Own(value); }
        }
    }

    [Serializable]
    public partial class PageList : NodeList<Page>
    {
        /// <summary>
        /// The first page whose URL is the given one (case ignored), or null.
        /// </summary>
        public Page GetPageByUrl(string url)
        {
            return this.FirstOrDefault(p => string.Equals(p.Url, url, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// A value parsed from a page: the elements its root filter or path selects, converted by its
    /// converters.
    /// </summary>
    [Serializable]
    public partial class Field : AbstractNode, IFilterable
    {
        private ConverterList _converters;
        private Filter _rootFilter;

        public Field()
        {
            Converters = new ConverterList();
        }

        public bool Multiple { get; set; }
        public string Path { get; set; }
        public string PathFirst { get; set; }
        public string PathLast { get; set; }
        public int MaxCount { get; set; }
        public string SampleValue { get; set; }

        /// <summary>
        /// The element the field was made from while designing; not saved.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
        public IBrowserElement Element { get; set; }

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

        public ConverterList Converters
        {
            get { return _converters; }
            set { _converters = Own(value); }
        }
    }

    [Serializable]
    public partial class FieldList : NodeList<Field>
    {
    }
}
