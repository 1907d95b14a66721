/*
 * Mirrors a site crawl in a page-crawlers view. Start hooks the runtime's context-created and
 * context-released events and then crawls the site, so each new context adds a list item for its
 * crawler and each released one removes it. Stop halts the runtime.
 */
using BelneVo.Controls.PageCrawlersView;
using BelneVo.Core.Classes;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Controller
{
	public sealed class LocalCrawler
	{
		private readonly PageCrawlersView _pageCrawlersView;
		private readonly Site _site;
		private readonly IRuntime _runtime;

		public LocalCrawler(PageCrawlersView pageCrawlersView, Site site)
		{
			_runtime = RuntimeFactory.GetRuntime();
			_pageCrawlersView = pageCrawlersView;
			_site = site;
		}

		public bool Start()
		{
			// Without a site, nothing is subscribed or crawled, and the caller gets false.
			if (_site == null)
			{
				return false;
			}

			// Handlers are attached before crawling starts so that contexts created by CrawlSite
			// reach the view.
			_runtime.ContextManager.ContextCreated += ContextManager_ContextCreated;
			_runtime.ContextManager.ContextReleased += ContextManager_ContextReleased;

			_runtime.CrawlSite(_site);

			return true;
		}

		void ContextManager_ContextReleased(object sender, ContextEventArgs e)
		{
			if (_pageCrawlersView != null)
			{
				_pageCrawlersView.RemoveItemByCrawler((CrawlerBase)e.Context.Crawler);
			}
		}

		void ContextManager_ContextCreated(object sender, ContextEventArgs e)
		{
			if (_pageCrawlersView != null)
			{
				_pageCrawlersView.AddItem(new PageCrawlerItem((CrawlerBase)e.Context.Crawler));
			}
		}

		public void Stop()
		{
			_runtime.Stop();
		}
	}

	public class HtmlElementData
	{
		public IBrowserElement HtmlElement;
		public string Path;
	}
}
