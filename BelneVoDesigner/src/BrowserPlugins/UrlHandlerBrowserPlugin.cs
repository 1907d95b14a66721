/*
 * Gives each browser its own UrlHandlerList, set up in Init, and cancels any navigation whose URL
 * the list reports as handled.
 */
using System;
using BelneVo.Core.Plugins;
using BelneVo.Core.UrlHandlers;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class UrlHandlerBrowserPlugin : BrowserPlugin
	{
		private UrlHandlerList _urlHandlers;

		public override void Init(PluginContext context, IAbstractWebBrowser webBrowser)
		{
			base.Init(context, webBrowser);
			_urlHandlers = new UrlHandlerList();
			_urlHandlers.Init(context);
		}

		public override void OnNavigating(object sender, BrowserWebBrowserNavigatingEventArgs e)
		{
			// A null URL leaves Cancel as it was.
			if (e.Url != null)
			{
				e.Cancel = _urlHandlers.HandleUrl(e.Url.OriginalString);
			}
		}
	}
}
