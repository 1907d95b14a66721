/*
 * Declares the designer's form plugins. Each one is a sealed, Serializable FormPlugin subclass
 * with a DisplayName caption and a CreateControl override that returns a new instance of its
 * matching FormPluginControl class, so every call yields a fresh control. Only
 * ConfigTreeFormPlugin holds data of its own, a TreePlugins list. Only ResultRecordListFormPlugin
 * adds a query, which reads records back through the base Control property.
 */
using System;
using System.Collections.Generic;
using BelneVo.Core.Plugins;
using System.ComponentModel;
using BelneVo.Controls;
using System.Windows.Forms;
using BelneVo.Controls.Plugins;
using BelneVo.Designer.Project;
using BelneVo.Core.Classes;
using BelneVo.Core;
using BelneVo.Core.Interfaces;

namespace BelneVo.Designer.FormPlugins
{
	/// <summary>
	/// The DisplayName attribute on each class gives the caption shown for the plugin, while the
	/// class name stays the identifier.
	/// </summary>
	[Serializable]
	[DisplayName("Browser")]
	public sealed class BrowserFormPlugin : FormPlugin
	{
		/// <summary>
		/// Returns a new control on every call; this class keeps no reference to it.
		/// </summary>
		public override FormPluginControl CreateControl()
		{
			return new BrowserFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Configuration")]
	public sealed class ConfigTreeFormPlugin : FormPlugin
	{
		/// <summary>
		/// Public setter, so code elsewhere can replace the list or set it to null after
		/// construction.
		/// </summary>
		public TreePluginList TreePlugins { get; set; }

		public ConfigTreeFormPlugin()
		{
			// Creating the list here means a newly constructed plugin never exposes a null
			// TreePlugins.
			TreePlugins = new TreePluginList();
		}

		public override FormPluginControl CreateControl()
		{
			return new ConfigTreeFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Context menu")]
	public sealed class ContextMenuFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new ContextMenuFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Result List")]
	public sealed class ResultRecordListFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new ResultRecordListFormPluginControl();
		}

		/// <summary>
		/// Returns null when Control is null. Otherwise it casts Control to
		/// ResultRecordListFormPluginControl, which matches what CreateControl returns, and
		/// delegates to that control's GetResultRecords.
		/// </summary>
		public ResultRecordList GetResultRecords()
		{
			if (Control == null)
				return null;

			return ((ResultRecordListFormPluginControl)Control).GetResultRecords();
		}
	}

	[Serializable]
	[DisplayName("Repository")]
	public sealed class RepositoryFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new RepositoryFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Properties")]
	public sealed class PropertiesFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new PropertiesFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("HTML Path")]
	public sealed class PathFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new PathFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Crawlers")]
	public sealed class PageCrawlersFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new PageCrawlersFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Macro")]
	public sealed class MacroFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new MacroFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Log")]
	public sealed class LogFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new LogFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("HTML Source")]
	public sealed class HtmlSourceFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new HtmlSourceFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("HTML Element")]
	public sealed class HtmlElementFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new HtmlElementFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Highlighted elements")]
	public sealed class HighlightedElementsFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new HighlightedElementsFormPluginControl();
		}
	}

	[Serializable]
	[DisplayName("Help")]
	public sealed class HelpFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new HelpFormPluginControl();
		}
	}

	/// <summary>
	/// Like the other plugins, this one only pairs the Filter caption with a new
	/// FilterFormPluginControl.
	/// </summary>
	[Serializable]
	[DisplayName("Filter")]
	public sealed class FilterFormPlugin : FormPlugin
	{
		public override FormPluginControl CreateControl()
		{
			return new FilterFormPluginControl();
		}
	}
}
