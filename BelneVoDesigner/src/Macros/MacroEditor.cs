/*
 * Records a browser macro as C# source text. Clicks, mouse positions and element declarations
 * become lines that AddMacro stores in _macro and appends to the CodeEditorForm's active tab.
 * GetMacroString reads the tab back, so saving, replaying and UpdateMacroNode use the editor text,
 * including manual edits. Elements are declared once as variables named element1, element2 and so
 * on, and are reused when the same element appears again. SetMacro and ClearMacro both go through
 * the unsaved-changes prompt first.
 */
using System;
using System.Collections.Generic;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using System.Collections.Specialized;
using BelneVo.Core.Classes;
using BelneVo.Controls.CodeEditor;
using BelneVo.WebBrowser.Base;
using BelneVo.Core.Filters;
using BelneVo.Core.Macros;
using System.Windows.Forms;
using System.Drawing;
using BelneVo.Designer.Controller;

namespace BelneVo.Designer.Macros
{
	public class MacroEditor : IMacroEditor
	{
		public enum ClickMode { Element, Absolute }

		/// <summary>
		/// In declaration order; its Count supplies the number in the next generated name.
		/// </summary>
		List<HTMLElement> _declaredElements = new List<HTMLElement>();

		public Context Context { get; set; }
		public IMacroProject MacroNode { get; set; }
		public bool Dirty { get; set; }
		public string LastDeclaredElementName { get; set; }

		DateTime _prevCommandTime;
		string _nextCommand;
		ClickMode CurrentClickMode;
		StringCollection _macro;
		public CodeEditorForm CodeEditorForm;

		public MacroEditor(CodeEditorForm codeEditorForm)
		{
			CodeEditorForm = codeEditorForm;
			_macro = new StringCollection();
		}

		public void AddMacro(string line)
		{
			if (_macro == null)
				return;

			// A pending _nextCommand is joined in front of the line, and the combined text is what
			// gets compared and stored.
			if (!string.IsNullOrEmpty(_nextCommand))
			{
				line = _nextCommand + Environment.NewLine + line;
				_nextCommand = "";
			}

			// A line equal to the last stored one is dropped, so repeating the same event adds no
			// duplicate line.
			if (_macro.Count > 0 && _macro[_macro.Count - 1] == line)
				return;

			_macro.Add(line);

			CodeEditorForm.AppendTextToActiveTab(line + Environment.NewLine);
		}

		public MacroHost GetMacroHost()
		{
			MacroHost host = new MacroHost(Context, new MacroProject(GetMacroLanguage(), GetMacroString()));
			return host;
		}

		public string GetMacroLanguage()
		{
			return "C#";
		}

		public bool ClearMacro()
		{
			if (Dirty)
			{
				// Yes saves and then clears, No discards and clears, and Cancel returns false,
				// which stops SetMacro from loading.
				DialogResult result = MessageBox.Show("Macro has been modified. Do you want to save it?", "Unsaved Macro", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Cancel)
					return false;
				if (result == DialogResult.Yes)
				{
					SaveMacro();
				}
			}

			_macro = new StringCollection();
			_declaredElements = new List<HTMLElement>();
			CodeEditorForm.SetTextOfActiveTab("");
			_prevCommandTime = DateTime.Now;
			_nextCommand = "";
			Dirty = false;
			return true;
		}

		public void SaveMacro()
		{
			if (_macro == null || _macro.Count == 0)
			{
				MessageBox.Show("No macro recorded.");
				return;
			}

			// A MacroNode takes precedence; the file dialog appears only when none is set.
			if (UpdateMacroNode())
			{
				Dirty = false;
				MessageBox.Show("Macro has been saved to selected node.", "Save macro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = "Save Macro";
			sfd.DefaultExt = ".BrowserMacro";
			sfd.Filter = "Macros, *.BrowserMacro|*.BrowserMacro";
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				System.IO.File.WriteAllText(sfd.FileName, GetMacroString());
				Dirty = false;
			}
		}

		public void OpenMacro()
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = "Open Macro";
			ofd.DefaultExt = ".BrowserMacro";
			ofd.Filter = "Macros, *.BrowserMacro|*.BrowserMacro";

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				string macro = System.IO.File.ReadAllText(ofd.FileName);
				SetMacro(macro);
			}
		}

		private string GetUniqueElementName(IBrowserElement element, out bool isNew)
		{
			HTMLElement declaredElement = FindDeclaredElement(element);
			if (declaredElement != null)
			{
				isNew = false;
				return declaredElement.Name;
			}

			// With two elements already declared, the new name is element3.
			string name = ("element" + (_declaredElements.Count + 1));
			HTMLElement newElement = new HTMLElement(null, Context);
			newElement.Name = name;
			newElement.Element = element;
			_declaredElements.Add(newElement);
			LastDeclaredElementName = name;
			isNew = true;
			return name;
		}

		/// <summary>
		/// Compares each stored Element with ==, so the same browser element object maps to the
		/// same variable.
		/// </summary>
		private HTMLElement FindDeclaredElement(IBrowserElement element)
		{
			foreach (HTMLElement declaredElement in _declaredElements)
			{
				if (declaredElement.Element == element)
					return declaredElement;
			}
			return null;
		}

		private HTMLElement FindDeclaredElement(string name)
		{
			foreach (HTMLElement declaredElement in _declaredElements)
			{
				if (declaredElement.Name == name)
					return declaredElement;
			}
			return null;
		}

		/// <summary>
		/// Returns an empty string when the element already has a variable, or when the caller
		/// passes a non-empty name, because isNew then stays false.
		/// </summary>
		private string GetElementDeclaration(IBrowserElement element, ref string elementName)
		{
			bool isNew = false;
			if (String.IsNullOrEmpty(elementName))
				elementName = GetUniqueElementName(element, out isNew);

			if (!isNew)
				return "";

			FilterList filters = FilterList.Create(Context, element, false);
			string result = "var " + elementName + " = ";
			// A single filter that Find maps to a method with parameters gives a line like var
			// element1 = Find.Method(params);.
			if (filters.Count == 1)
			{
				Type findType;
				string methodName = Find.GetMethodNameFromFilter(filters[0], out findType);
				if (!string.IsNullOrEmpty(methodName))
				{
					string parameters = Find.GetMethodParameters(findType, methodName, filters[0]);
					if (!string.IsNullOrEmpty(parameters))
						return (result + "Find." + methodName + "(" + parameters + ");");
				}
			}

			// Otherwise it falls back to constructing an HTMLElement from the filters'
			// initializers, with the namespace prefix removed, plus Context.
			return (result + "new " + typeof(HTMLElement).Name + "(" + filters.GetNamedInitializers().Replace("BelneVo.Core.Filters.", "") + ", Context" + ");");
		}

		public string GetMacroString()
		{
			return CodeEditorForm.GetActiveTabText();
		}

		/// <summary>
		/// Null elements, object elements and image maps (isMap equal to "yes", or a usemap
		/// attribute) are recorded by coordinates; everything else is recorded as an element click.
		/// </summary>
		private ClickMode DetectClickMode(IBrowserElement element)
		{
			if (element == null)
				return ClickMode.Absolute;

			if (element is IBrowserHtmlObjectElement)
				return ClickMode.Absolute;

			if (element is IBrowserHtmlImageElement)
			{
				IBrowserHtmlImageElement image = (element as IBrowserHtmlImageElement);
				if (image.GetAttribute("isMap") == "yes" || !String.IsNullOrEmpty(image.GetAttribute("usemap")))
					return ClickMode.Absolute;
			}
				
			return ClickMode.Element;
		}

		/// <summary>
		/// In Element mode, name starts empty and is filled by GetElementDeclaration, giving an
		/// optional declaration followed by element1.Click();. A null filter list records nothing.
		/// Absolute mode records e.g. ClickAt(120, 45);.
		/// </summary>
		public void AddClickMacro(IBrowserElement element, int x, int y, MouseButtons buttons)
		{
			CurrentClickMode = DetectClickMode(element);
			switch (CurrentClickMode)
			{
				case ClickMode.Element:
					FilterList fl = FilterList.Create(Context, element, false);
					if (fl != null)
					{
						string name = "";
						string decl = GetElementDeclaration(element, ref name);
						if (!string.IsNullOrEmpty(decl))
							AddMacro(decl);
						AddMacro(name + ".Click();");
						return;
					}
					break;

				case ClickMode.Absolute:
					AddMacro("ClickAt(" + x + ", " + y + ");");
					break;
			}
		}

		public string GetLastDeclaredElementName()
		{
			if (_declaredElements.Count > 0)
				return _declaredElements[_declaredElements.Count - 1].Name;

			return "";
		}

		private Point _prevMousePos = new Point();

		/// <summary>
		/// Only works while both mouse and macro recording are on. Converts the screen cursor
		/// position to browser client coordinates, and an unchanged position adds no line.
		/// </summary>
		public void RecordMouse()
		{
			if (!Mode.Current.MouseRecording || !Mode.Current.MacroRecording)
				return;

			Point p = Cursor.Position;
			p = Context.Crawler.Browser.Control.PointToClient(p);

			if (p == _prevMousePos)
				return;

			AddMacro("MousePos(" + p.X + "," + p.Y + ");");
			_prevMousePos = p;
		}

		public void ReplayMacro()
		{
			bool oldIsDesign = Mode.Current.IsDesign;
			// Design mode is switched off for the run and then restored; Main is called with no
			// arguments.
			Mode.Current.IsDesign = false;
			MacroHost host = GetMacroHost();
			host.Run(false, "Main", new object[0]);
			Mode.Current.IsDesign = oldIsDesign;
		}

		public bool UpdateMacroNode()
		{
			// Returning false tells SaveMacro to fall back to the file dialog.
			if (MacroNode == null)
				return false;

			MacroNode.MacroProject = new MacroProject(GetMacroLanguage(), GetMacroString());
			return true;
		}

		/// <summary>
		/// Returns the variable name whether the element is new or already declared; a declaration
		/// line is added only for a new element.
		/// </summary>
		public string AddElementDeclaration(IBrowserElement element)
		{
			string elementName = "";
			string result = GetElementDeclaration(element, ref elementName);
			if (!string.IsNullOrEmpty(result))
				AddMacro(result);
			return elementName;
		}

		public void SetMacro(string macro)
		{
			if (!ClearMacro())
				return;

			if (macro == null)
				macro = "";

			// The split lines fill _macro so that AddMacro's duplicate check compares against the
			// last loaded line.
			_macro.AddRange(macro.Split(new string[] { Environment.NewLine }, StringSplitOptions.None));
			CodeEditorForm.SetTextOfActiveTab(macro);
		}

		/// <summary>
		/// Passes the project straight to the editor form; _macro and the declared elements are
		/// left unchanged.
		/// </summary>
		public void SetMacroProject(MacroProject macroProject)
		{
			CodeEditorForm.SetMacroProject(macroProject);
		}

	}
}
