/*
 * Opens wizard dialogs from browser events. A single left click on a page element offers
 * click-related steps, and a finished main document offers steps to add its site and page and to
 * parse it. Both handlers first pass the same four gates: the configuration's UseWizard, the Ctrl
 * key not held, a mode other than Browse, and the current mode's own UseWizard. Each wizard is
 * shown only when InitSteps accepts its step list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Core;
using BelneVo.Core.Common;
using BelneVo.Core.Plugins;
using BelneVo.Designer.WizardSteps;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class WizardBrowserPlugin : BrowserPlugin
	{
		public override void OnMouseOver(object sender, BrowserMouseEventArgs e)
		{
		}

		public override void OnMouseDown(object sender, BrowserMouseEventArgs e)
		{
			if (!Context.Designer.Configuration.UseWizard)
			{
				return;
			}

			// Holding Ctrl while clicking suppresses the wizard.
			if (Utils.IsKeyPressed(Keys.ControlKey))
			{
				return;
			}

			if (Designer.Controller.Mode.Current == Designer.Controller.Mode.Browse)
			{
				return;
			}

			if (!Designer.Controller.Mode.Current.UseWizard)
			{
				return;
			}

			if (e.Element == null
				|| e.Element is IBrowserHtmlHtmlElement
				|| e.Element is IBrowserHtmlBodyElement)
			{
				return;
			}

			// Double clicks and right or middle clicks open no wizard; only e.Clicks == 1 with the
			// left button does.
			if (e.Clicks == 1 && e.Button == MouseButtons.Left)
			{
				var wizard = new WizardForm(Context.Designer)
				             	{
				             		Title = "Click",
				             		Description = "Left mouse click",
									Data = e.Element
				             	};

				var steps = new List<WizardStep>
				            {
				            	new ClickStep(),
				            	new CaptureStep(),
				            	new LinkStep(),
				            	new InputStep(),
								new CreateFilterStep(),
				            	new HighlightElementStep()
				            };

				// When InitSteps returns false, nothing is highlighted and no dialog appears.
				if (wizard.InitSteps(steps))
				{
					wizard.HighlightElement(e.Element);
					Context.Designer.HighlightElement(e.Element);
					wizard.Display();
				}
			}
		}

		public override void OnKeyDown(object sender, IBrowserElement element, KeyEventArgs e)
		{
		}

		public override void OnContextMenu(object sender, BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
		}

		public override bool OnElementOver(object sender, IBrowserElement srcElement, IBrowserElement destElement)
		{
			return false;
		}

		public override void OnElementDrop(object sender, IBrowserElement srcElement, IBrowserElement destElement)
		{
		}

		public override void OnFocusChange(object sender, IBrowserElement currentElement, IBrowserElement prevElement)
		{
		}

		public override void OnDocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e)
		{
			if (!Context.Designer.Configuration.UseWizard)
			{
				return;
			}

			if (Utils.IsKeyPressed(Keys.ControlKey))
			{
				return;
			}

			if (Designer.Controller.Mode.Current == Designer.Controller.Mode.Browse)
			{
				return;
			}

			if (!Designer.Controller.Mode.Current.UseWizard)
			{
				return;
			}

			// Blank documents and frames are skipped, as are hosts that contain the fixed domain
			// fragment below.
			if (Utils.IsBlankDocument(e.Document))
			{
				return;
			}

			if (!e.Document.IsMain)
			{
				return;
			}

			if (e.Url.Host.Contains(".belnevo.example"))
			{
				return;
			}

			// The matched page is stored in the designer context before the wizard opens, even if
			// InitSteps later rejects the steps.
			Context.Designer.Context.Page = Context.Designer.SelectPageByMatcher(e.Document);

			var wizard = new WizardForm(Context.Designer)
			             	{
			             		Title = "Document completed",
			             		Description = e.Url.ToString()
			             	};

			var steps = new List<WizardStep>
			            {
			            	new AddSiteStep
			            	{
			            		// Both the site step and the page step start with the document's
			            		// title as their name.
			            		SiteName = e.Document.Title
			            	},
			            	new AddPageStep
			            	{
			            		PageName = e.Document.Title
			            	},
			            	new ParsePageStep(),
			            	new FindElementsStep()
			            };

			if (wizard.InitSteps(steps))
			{
				wizard.Display();
			}
		}
	}
}
