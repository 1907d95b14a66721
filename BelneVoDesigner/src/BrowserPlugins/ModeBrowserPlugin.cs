/*
 * Turns mouse-downs on page elements into clicks on the current designer mode, passing the element
 * with a path built for it. It forwards every document-completed event to the current mode, and
 * the constructor gives it Priority 100.
 */
using System;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Core;
using BelneVo.Core.Path;
using BelneVo.Core.Plugins;
using BelneVo.Core.Runtime;
using BelneVo.Designer.Controller;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class ModeBrowserPlugin : BrowserPlugin
	{
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(ModeBrowserPlugin));

		public ModeBrowserPlugin()
		{
			Priority = 100;
		}

		public override void OnMouseDown(object sender, BrowserMouseEventArgs e)
		{
			BelneVo.Core.Runtime.Context context = Context.Designer.Context;
			Mode mode = Mode.Current;
			if (context == null
				|| e.Element == null
				|| !mode.IsDesign)
			{
				return;
			}

			if (string.IsNullOrEmpty(e.Element.TagName)
				|| e.Element.TagName == "BODY"
				|| e.Element.TagName == "HTML")
			{
				return;
			}

			string path;
			// The path comes from the context document's DOM when one is loaded; otherwise Builder
			// builds it from the element alone.
			if (context.Document != null && context.Document.Dom != null)
			{
				path = context.Document.Dom.GetPath(e.Element);
			}
			else
			{
				path = Builder.BuildPath(e.Element);
			}

			if (mode.CheckDom && !string.IsNullOrEmpty(path))
			{
				int lastMatchedIndex;
				// With CheckDom on, the path is resolved back in the element's own document; if it
				// does not reach the same element, the warning shows the path cut at the last
				// index that still matched.
				IBrowserElement test = BrowserPathUtils.SelectElementByPath(e.Element.OwnerDocument, 
					path, out lastMatchedIndex);

				if (test == null || !test.Equals(e.Element))
				{
					var shortPath = new HtmlPath(path);
					shortPath = shortPath.GetToIndex(lastMatchedIndex);

					Log.Warn("DOM error, lastMatchedIndex=" + lastMatchedIndex + " : " + shortPath);
				}
			}

			Log.Debug("Click mode=" + mode.Id + " ");
			Log.Debug(path);

			// The check only logs, so the click is passed on even when the path failed to resolve.
			mode.Click(e.Element, path);
		}

		public override void OnDocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e)
		{
			Mode.Current.InvokeDocumentCompleted(e);
		}
	}
}
