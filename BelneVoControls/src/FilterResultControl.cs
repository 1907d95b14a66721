using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Controls
{
    /// <summary>
    /// Lists matched elements (tag and outer HTML); picking one raises ElementSelected.
    /// </summary>
    public class FilterResultControl : UserControl
    {
        private readonly ListView _list;

        public event EventHandler<FilterResultElementSelectedEventArgs> ElementSelected;

        public FilterResultControl()
        {
            _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            _list.SelectedIndexChanged += List_SelectedIndexChanged;
            Controls.Add(_list);
        }

        public void Init()
        {
            _list.Columns.Clear();
            _list.Columns.Add("Tag", 80);
            _list.Columns.Add("HTML", 600);
        }

        /// <summary>
        /// Replaces the listed elements; null lists none.
        /// </summary>
        public List<IBrowserElement> Elements
        {
            set
            {
                _list.Items.Clear();
                if (value != null)
                    value.ForEach(AddElement);
            }
        }

        public void AddElement(IBrowserElement element)
        {
            var info = new FilterResultElementInfo { Element = element, TagName = element.TagName, OuterHtml = element.OuterHtml };
            _list.Items.Add(new ListViewItem(new[] { info.TagName, info.OuterHtml }) { Tag = info });
        }

        public void RemoveElement(IBrowserElement element)
        {
            foreach (ListViewItem item in _list.Items)
            {
                if (Equals(((FilterResultElementInfo)item.Tag).Element, element))
                {
                    _list.Items.Remove(item);
                    return;
                }
            }
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_list.SelectedItems.Count == 1)
                ElementSelected.Raise(this, new FilterResultElementSelectedEventArgs(((FilterResultElementInfo)_list.SelectedItems[0].Tag).Element));
        }
    }
}
