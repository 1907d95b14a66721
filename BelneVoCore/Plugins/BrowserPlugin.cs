using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelneVo.Core.Common;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Plugins
{
    /// <summary>
    /// Reacts to what happens in one designer browser. Every handler does nothing unless
    /// overridden; plugins with a higher Priority are called first.
    /// </summary>
    [Serializable]
    public abstract class BrowserPlugin
    {
        public int Priority { get; set; }

        [XmlIgnore]
        public PluginContext Context { get; private set; }

        public virtual void Init(PluginContext context, IAbstractWebBrowser webBrowser)
        {
            Context = context;
        }

        /// <summary>
        /// Called when every plugin of the browser is initialised.
        /// </summary>
        public virtual void Initialized()
        {
        }

        public virtual void OnNavigating(object sender, BrowserWebBrowserNavigatingEventArgs e)
        {
        }

        public virtual void OnNavigated(object sender, BrowserWebBrowserNavigatedEventArgs e)
        {
        }

        public virtual void OnMouseOver(object sender, BrowserMouseEventArgs e)
        {
        }

        public virtual void OnMouseDown(object sender, BrowserMouseEventArgs e)
        {
        }

        public virtual void OnContextMenu(object sender, BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
        {
        }

        public virtual void OnDocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e)
        {
        }

        public virtual void OnKeyDown(object sender, IBrowserElement element, KeyEventArgs e)
        {
        }

        public virtual void OnFocusChange(object sender, IBrowserElement currentElement, IBrowserElement prevElement)
        {
        }

        public virtual bool OnElementOver(object sender, IBrowserElement srcElement, IBrowserElement destElement)
        {
            return false;
        }

        public virtual void OnElementDrop(object sender, IBrowserElement srcElement, IBrowserElement destElement)
        {
        }
    }

    /// <summary>
    /// The browser plugins of the designer configuration, or of one browser: a browser's list is
    /// empty until Init gives it its own copy of each configured plugin.
    /// </summary>
    [Serializable]
    public class BrowserPluginList : List<BrowserPlugin>
    {
        /// <summary>
        /// Adds one of every browser plugin class.
        /// </summary>
        public void FillDefaultList()
        {
            AddRange(ReflectionUtils.InstantiateAllTypesOf<BrowserPlugin>(false));
        }

        public void Init(PluginContext context, IAbstractWebBrowser webBrowser)
        {
            if (Count == 0)
                AddRange(context.Designer.Configuration.BrowserPlugins.Select(p => (BrowserPlugin)Utils.Clone(p)));
            var sorted = this.OrderByDescending(p => p.Priority).ToList();
            Clear();
            AddRange(sorted);
            ForEach(p => p.Init(context, webBrowser));
            ForEach(p => p.Initialized());
        }

        public void OnNavigating(object sender, BrowserWebBrowserNavigatingEventArgs e)
        {
            ForEach(p => p.OnNavigating(sender, e));
        }

        public void OnNavigated(object sender, BrowserWebBrowserNavigatedEventArgs e)
        {
            ForEach(p => p.OnNavigated(sender, e));
        }

        public void OnMouseOver(object sender, BrowserMouseEventArgs e)
        {
            ForEach(p => p.OnMouseOver(sender, e));
        }

        public void OnMouseDown(object sender, BrowserMouseEventArgs e)
        {
            ForEach(p => p.OnMouseDown(sender, e));
        }

        public void OnContextMenu(object sender, BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
        {
            ForEach(p => p.OnContextMenu(sender, e, contextMenu));
        }

        public void OnDocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e)
        {
            ForEach(p => p.OnDocumentCompleted(sender, e));
        }

        public void OnKeyDown(object sender, IBrowserElement element, KeyEventArgs e)
        {
            ForEach(p => p.OnKeyDown(sender, element, e));
        }

        public void OnFocusChange(object sender, IBrowserElement currentElement, IBrowserElement prevElement)
        {
            ForEach(p => p.OnFocusChange(sender, currentElement, prevElement));
        }
    }

    /// <summary>
    /// The designer configuration names this list; no proxy plugin exists yet.
    /// </summary>
    [Serializable]
    public class ProxyPluginList : List<object>
    {
    }
}
