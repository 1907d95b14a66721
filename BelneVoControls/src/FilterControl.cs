using System.Collections.Generic;
using System.Windows.Forms;
using BelneVo.Core.Interfaces;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Controls
{
    /// <summary>
    /// Shows a node's root filter (its settings) beside the elements it matches; Init shows
    /// what Filter and Elements were set to.
    /// </summary>
    public class FilterControl : UserControl
    {
        private readonly System.Windows.Forms.PropertyGrid _grid;
        private readonly FilterResultControl _result;

        public FilterControl()
        {
            var split = new SplitContainer { Dock = DockStyle.Fill };
            _grid = new System.Windows.Forms.PropertyGrid { Dock = DockStyle.Fill };
            _result = new FilterResultControl { Dock = DockStyle.Fill };
            _result.Init();
            split.Panel1.Controls.Add(_grid);
            split.Panel2.Controls.Add(_result);
            Controls.Add(split);
        }

        public IFilterable Filter { get; set; }

        public List<IBrowserElement> Elements { get; set; }

        public void Init()
        {
            _grid.SelectedObject = Filter == null ? null : Filter.RootFilter;
            _result.Elements = Elements;
        }
    }
}
