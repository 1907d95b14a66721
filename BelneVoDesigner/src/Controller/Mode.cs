using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using BelneVo.Controls;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Converters;
using BelneVo.Core.Fields;
using BelneVo.Core.Filters;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Path;
using BelneVo.Designer.Modes;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Controller
{
	/// <summary>
	/// Base for all interaction modes. The static Current holds the active mode and Set switches to
	/// another. Each instance collects clicked elements and raises per-mode events that subclasses
	/// hook in their constructors.
	/// </summary>
	public class Mode
	{
		#region Log

		/// <summary>
		/// The log.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger
			(typeof (Mode));

		#endregion

		#region Mode Instances

		/// <summary>
		/// The browse mode.
		/// </summary>
		public static readonly Mode Browse;

		/// <summary>
		/// The design mode.
		/// </summary>
		public static readonly Mode Design;

		#endregion

		#region Private properties

		/// <summary>
		/// The _title.
		/// </summary>
		private string _title;

		#endregion

		#region Static fields

		/// <summary>
		/// The current.
		/// </summary>
		public static Mode Current;

		/// <summary>
		/// The reset to mode.
		/// </summary>
		public static Mode ResetToMode;

		#endregion

		#region Public fields

		/// <summary>
		/// The allow navigation.
		/// </summary>
		public bool AllowNavigation;

		/// <summary>
		/// The macro recording.
		/// </summary>
		public bool MacroRecording;

		/// <summary>
		/// The mouse recording.
		/// </summary>
		public bool MouseRecording;

		/// <summary>
		/// The repeat.
		/// </summary>
		public bool Repeat;

		public bool CheckDom;

		/// <summary>
		/// The data.
		/// </summary>
		public object Data;

		/// <summary>
		/// The id.
		/// </summary>
		public string Id;

		/// <summary>
		/// The is design.
		/// </summary>
		public bool IsDesign;

		/// <summary>
		/// The allow add page.
		/// </summary>
		public bool AllowAddPage;

		/// <summary>
		/// The message.
		/// </summary>
		public string Message;

		/// <summary>
		/// The next mode.
		/// </summary>
		public Mode NextMode;

		/// <summary>
		/// The required click count.
		/// </summary>
		public int RequiredClickCount;

		/// <summary>
		/// The highlight clicked element.
		/// </summary>
		public bool HighlightClickedElement;

		/// <summary>
		/// When true, Set clears every highlight before this mode becomes Current.
		/// </summary>
		public bool CloseAllHighlight;

		/// <summary>
		/// The page required.
		/// </summary>
		public bool PageRequired;

		/// <summary>
		/// The skip to mode.
		/// </summary>
		public Mode SkipToMode;

		/// <summary>
		/// The title.
		/// </summary>
		public string Title
		{
			get { return _title; }
			// Raises the static OnTitleChanged for a title change on any mode instance, not only
			// the current one.
			set
			{
				_title = value; 
				if(_onTitleChangedEvent != null) _onTitleChangedEvent();
			}
		}

		#endregion

		#region Designer

		public IDesigner Designer
		{
			get { return BelneVo.Designer.Controller.Designer.Instance; }
		}

		#endregion Designer

		#region Events

		#region OnSet

		public delegate bool OnSetEvent(Mode mode);

		private static OnSetEvent _onSetEvent;

		/// <summary>
		/// Static, so handlers see every mode switch. Set aborts when the handler returns false.
		/// With several handlers, only the last one's return value counts.
		/// </summary>
		public static event OnSetEvent OnSet
		{
			add { _onSetEvent += value; }
			remove { _onSetEvent -= value; }
		}

		#endregion OnSet

		#region OnTitleChanged

		public delegate void OnTitleChangedEvent();

		private static OnTitleChangedEvent _onTitleChangedEvent;

		public static event OnTitleChangedEvent OnTitleChanged
		{
			add { _onTitleChangedEvent += value; }
			remove { _onTitleChangedEvent -= value; }
		}

		#endregion OnTitleChanged

		#region OnAfterSet

		public delegate void OnAfterSetEvent(Mode mode);
		private OnAfterSetEvent _onAfterSetEvent;
		public event OnAfterSetEvent OnAfterSet
		{
			add { _onAfterSetEvent += value; }
			remove { _onAfterSetEvent -= value; }
		}

		#endregion OnAfterSet

		#region OnEnd

		public delegate void OnEndEvent();
		private OnEndEvent _onEndEvent;
		public event OnEndEvent OnEnd
		{
			add { _onEndEvent += value; }
			remove { _onEndEvent -= value; }
		}

		#endregion OnEnd

		#region delegate OnElementClick

		/// <summary>
		/// The on element click.
		/// </summary>
		public delegate void OnElementClickEvent(IBrowserElement element, bool select);
		private OnElementClickEvent _onElementClickEvent;
		/// <summary>
		/// Occurs when on element click.
		/// </summary>
		public event OnElementClickEvent OnElementClick
		{
			add { _onElementClickEvent += value; }
			remove { _onElementClickEvent -= value; }
		}

		#endregion OnElementClick

		#region DocumentMouseDown

		public delegate void DocumentMouseDownEvent(IBrowserElement element);
		private DocumentMouseDownEvent _documentMouseDown;

		public event DocumentMouseDownEvent DocumentMouseDown
		{
			add { _documentMouseDown += value; }
			remove { _documentMouseDown -= value; }
		}

		#endregion DocumentMouseDown

		#region ClicksCompleted

		public delegate void ClicksCompletedEvent();
		private ClicksCompletedEvent _onClicksCompletedEvent;

		public event ClicksCompletedEvent ClicksCompleted
		{
			add { _onClicksCompletedEvent += value; }
			remove { _onClicksCompletedEvent -= value; }
		}

		#endregion ClicksCompleted

		#region DocumentCompleted

		public delegate void DocumentCompletedEvent(BrowserWebBrowserDocumentCompletedEventArgs e);
		private DocumentCompletedEvent _documentCompletedEvent;

		public event DocumentCompletedEvent DocumentCompleted
		{
			add { _documentCompletedEvent += value; }
			remove { _documentCompletedEvent -= value; }
		}

		public void InvokeDocumentCompleted(BrowserWebBrowserDocumentCompletedEventArgs e)
		{
			if (_documentCompletedEvent != null) _documentCompletedEvent(e);
		}

		#endregion DocumentCompleted

		#endregion // Events

		#region Constructor

		/// <summary>
		/// The base constructor sets SkipToMode to Browse, which is still null while Browse itself
		/// is being built. Browse therefore gets its SkipToMode here, once Design exists.
		/// </summary>
		static Mode()
		{
			Browse = new BrowseMode();
			Design = new DesignMode();

			Browse.SkipToMode = Design;
		}

		public Mode()
		{
			CloseAllHighlight = true;
			UseClickedElementsForm = false;
			HighlightClickedElement = false;
			CheckDom = true;
			SkipToMode = Browse;
			AllowNavigation = true;
			MacroRecording = false;
			MouseRecording = false;
			Repeat = false;
			AllowAddPage = true;
			ClickedElements = new List<HtmlElementData>();
			AllowedElementTypes = new List<Type>();
		}

		#endregion // Constructor

		#region Public methods

		/// <summary>
		/// The click.
		/// </summary>
		/// <param name="srcElement">
		/// The src element.
		/// </param>
		/// <param name="path">
		/// The path.
		/// </param>
		public void Click(IBrowserElement srcElement, string path)
		{
			// Clicks on the html or body element are ignored. A non-empty AllowedElementTypes also
			// rejects any element that is of none of the listed types (classes or interfaces); an
			// empty list accepts all types.
			if (srcElement is IBrowserHtmlHtmlElement || srcElement is IBrowserHtmlBodyElement) return;
			if (AllowedElementTypes.Count > 0)
				if (!AllowedElementTypes.Exists(t => t.IsInstanceOfType(srcElement))) return;
			if (UseClickedElementsForm)
			{
				((ClickedElementsForm)Designer.ClickedElementsForm).AddElement(path, srcElement.OuterHtml);
				Designer.ClickedElementsForm.Show();
				Point cursorPosition = Cursor.Position;
				Designer.ClickedElementsForm.Left = cursorPosition.X;
				// Puts the form's bottom edge 3 pixels above the cursor.
				Designer.ClickedElementsForm.Top = cursorPosition.Y - 3 - Designer.ClickedElementsForm.Height;
			}
			if (_documentMouseDown != null) _documentMouseDown(srcElement);
			// Clicks toggle: a second click on the same element (reference match) removes it, and
			// isOn is false for that click.
			var element = ClickedElements.Find(d => d.HtmlElement == srcElement);
			bool isOn = element == null;
			if (isOn)
			{
				ClickedElements.Add(new HtmlElementData {HtmlElement = srcElement, Path = path});
			}
			else
			{
				ClickedElements.Remove(element);
			}
			if (HighlightClickedElement)
			{
				srcElement.Highlight = isOn ? OutlineHighlight.Create(srcElement, "#800000") : null;
			}
			if (_onElementClickEvent != null) _onElementClickEvent(srcElement, isOn);
			// Completion fires only when the count equals RequiredClickCount exactly and a
			// ClicksCompleted handler exists. Without a handler, clicks keep accumulating. After
			// the handler runs, NextMode wins over Repeat, and Reset is the fallback.
			if (RequiredClickCount > 0)
			{
				if (ClickedElements.Count == RequiredClickCount)
				{
					if (_onClicksCompletedEvent != null)
					{
						_onClicksCompletedEvent();

						if (NextMode != null)
						{
							NextMode.Set();
							return;
						}

						if (Repeat)
						{
							Set();
							return;
						}

						Reset();
					}
				}
			}
		}

		/// <summary>
		/// The reset.
		/// </summary>
		/// <returns>
		/// The <see cref="Mode"/>.
		/// </returns>
		public static Mode Reset()
		{
			// Falls back to Browse when no ResetToMode is set.
			if (ResetToMode == null)
			{
				Browse.Set();
				return Browse;
			}

			ResetToMode.Set();
			return ResetToMode;
		}

		/// <summary>
		/// The invoke on end.
		/// </summary>
		public void InvokeOnEnd()
		{
			if (_onEndEvent != null) _onEndEvent();
		}

		/// <summary>
		/// The set.
		/// </summary>
		/// <returns>
		/// The <see cref="bool"/>.
		/// </returns>
		public bool Set()
		{
			// Re-setting the current mode does nothing (OnEnd is not raised and the clicked
			// elements stay) unless it repeats: then it ends and starts over.
			if (this == Current && !Repeat)
			{
				return true;
			}
			if (CloseAllHighlight)
				Designer.CloseAllHighlight();
			// Actions are disabled and the old mode's OnEnd runs even if OnSet later vetoes the
			// switch. In that case Current stays unchanged. OnEnd runs while its mode's
			// ClickedElements are still intact.
			Designer.AllowActions = false;
			if (Current != null) Current.InvokeOnEnd();
			if (PageRequired)
			{
				// Makes sure a page exists, creating one if needed.
				Page page = Designer.GetPage() ?? Designer.AddPage();
				Log.Debug(this + " mode set for page " + page);
			}
			if (_onSetEvent != null)
			{
				if (!_onSetEvent(this)) return false;
				// Clicks are cleared only when an OnSet handler exists and approves. With no
				// handler, earlier clicks carry over.
				ClickedElements.Clear();
			}
			Current = this;
			if (_onAfterSetEvent != null) _onAfterSetEvent(this);
			return true;
		}

		public HtmlElementData GetClickedElement(int idx)
		{
			// An index past the end, or an empty list, returns a new HtmlElementData instead of
			// throwing. A negative idx still throws.
			if (ClickedElements == null || ClickedElements.Count == 0 || idx >= ClickedElements.Count) return new HtmlElementData();
			return ClickedElements[idx];
		}

		public IBrowserElement GetClickedElement()
		{
			return GetClickedElement(0).HtmlElement;
		}

		public List<IBrowserElement> GetClickedHtmlElements()
		{
			var result = new List<IBrowserElement>();
			if (ClickedElements == null) return result;
			foreach (var element in ClickedElements) result.Add(element.HtmlElement);
			return result;
		}

		#endregion // Public methods

		public List<HtmlElementData> ClickedElements;
		public List<Type> AllowedElementTypes;
		public bool UseClickedElementsForm;
		public bool UseWizard;
	}
}
