/*
 * While the designer is in design mode, outlines the element under the mouse in green and removes
 * the previous hover outline first. When a document finishes loading, it closes every highlight
 * through the designer's HighlightManager.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Plugins;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class HighlightBrowserPlugin : BrowserPlugin
	{
		/// <summary>
		/// The outline this plugin last put on a hovered element, kept so it can be compared by
		/// reference with whatever outline the element carries now.
		/// </summary>
		private HighlightBase _outline;

		public override void OnMouseOver(object sender, BrowserMouseEventArgs e)
		{
			IBrowserElement element = e.Element;
			// Root html and body elements are skipped, so hovering empty page space does not
			// outline the whole page.
			if (element == null
				|| element is IBrowserHtmlHtmlElement
				|| element is IBrowserHtmlBodyElement)
			{
				return;
			}

			if (Designer.Controller.Mode.Current.IsDesign)
			{
				// The previous hover outline goes, unless a clicked element's outline replaced it.
				if (_outline != null && _outline.Element.Outline == _outline) _outline.Element.Outline = null;
				element.Outline = _outline = OutlineHighlight.Create(element, "#008000");
			}
		}

		public override void OnMouseDown(object sender, BrowserMouseEventArgs e)
		{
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
			Context.Designer.HighlightManager.CloseAll();
		}
	}
}
