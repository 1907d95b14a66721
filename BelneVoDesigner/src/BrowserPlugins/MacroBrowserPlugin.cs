/*
 * Turns user actions in the designer's browser into macro text while macro recording is on. A
 * mouse-down records a click, and a focus change records the value of the element that lost focus.
 * The mode is checked on each event, and every other browser event is left empty or rejected.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Plugins;
using BelneVo.Designer.Controller;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class MacroBrowserPlugin : BrowserPlugin
	{
		public override void OnMouseOver(object sender, BrowserMouseEventArgs e)
		{
		}

		public override void OnMouseDown(object sender, BrowserMouseEventArgs e)
		{
			if (!Mode.Current.MacroRecording)
			{
				return;
			}

			// Only a DesignerWebBrowser has CheckFocusChange, and it runs before the click is
			// added; other browsers go straight to recording.
			if (Context.Designer.CurrentBrowser is DesignerWebBrowser)
			{
				var designerWebBrowser = Context.Designer.CurrentBrowser as DesignerWebBrowser;
				designerWebBrowser.CheckFocusChange();
			}

			// The click keeps the element, pointer coordinates and button together.
			Context.Designer.MacroEditor.AddClickMacro(e.Element, e.X, e.Y, e.Button);
		}

		public override void OnKeyDown(object sender, IBrowserElement element, KeyEventArgs e)
		{
		}

		public override void OnContextMenu(object sender, BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
		}

		public override bool OnElementOver(object sender, IBrowserElement srcElement, IBrowserElement destElement)
		{
			// Returns false for every element pair.
			return false;
		}

		public override void OnElementDrop(object sender, IBrowserElement srcElement, IBrowserElement destElement)
		{
		}

		/// <summary>
		/// Records prevElement, the element losing focus, not currentElement.
		/// </summary>
		public override void OnFocusChange(object sender, IBrowserElement currentElement, IBrowserElement prevElement)
		{
			if (!Mode.Current.MacroRecording)
			{
				return;
			}

			// The name returned here is reused as the left side of the generated assignment.
			string elementName = Context.Designer.MacroEditor.AddElementDeclaration(prevElement);

			// Non-value elements yield null, which is written as empty, giving Value = "".
			string value = (prevElement is IValueHtmlElement
				? ((IValueHtmlElement) prevElement).GetValue()
				: null);

			// The value is escaped as a C# string literal, so quotes, backslashes and line breaks
			// typed into the field stay part of it.
			Context.Designer.MacroEditor.AddMacro(elementName + ".Value = \"" + (value ?? "").Replace("\\", "\\\\")
				.Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\";");
		}

		public override void OnDocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e)
		{
		}
	}
}
