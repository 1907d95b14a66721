using System.Linq;
using System.Windows.Forms;
using BelneVo.Core.Crawlers;

namespace BelneVo.Controls.PageCrawlersView
{
    /// <summary>
    /// A table of the running crawlers, one PageCrawlerItem a row; RefreshData re-reads their
    /// live values.
    /// </summary>
    public class PageCrawlersView : UserControl
    {
        private readonly ListView _list;

        public PageCrawlersView()
        {
            _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            foreach (var column in new[] { "Id", "Site", "State", "Url", "Pages", "Downloaded bytes" })
                _list.Columns.Add(column, column == "Url" ? 300 : 90);
            Controls.Add(_list);
        }

        public void AddItem(PageCrawlerItem item)
        {
            // Contexts are created and released on the crawlers' threads.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { AddItem(item); });
                return;
            }
            var row = new ListViewItem(new string[6]) { Tag = item };
            _list.Items.Add(row);
            Show(row);
        }

        public void RemoveItemByCrawler(CrawlerBase crawler)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { RemoveItemByCrawler(crawler); });
                return;
            }
            foreach (var row in _list.Items.Cast<ListViewItem>().Where(r => ((PageCrawlerItem)r.Tag).Crawler == crawler).ToList())
                _list.Items.Remove(row);
        }

        public void RefreshData()
        {
            foreach (ListViewItem row in _list.Items)
                Show(row);
        }

        private static void Show(ListViewItem row)
        {
            var item = (PageCrawlerItem)row.Tag;
            var values = new[] { item.Id, item.SiteName, item.State, item.Url, item.PageCount.ToString(), item.DownloadedBytes.ToString() };
            for (int i = 0; i < values.Length; i++)
                row.SubItems[i].Text = values[i];
        }
    }
}
