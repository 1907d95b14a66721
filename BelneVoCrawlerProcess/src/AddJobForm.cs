/*
 * A window for building a job by hand: the user picks a crawler or runtime job type from two
 * toolbar drop-downs, edits its properties in the property grid, then either sends it to the
 * crawler manager service or stores it through the local job processor. Picking a type stamps the
 * job with the current client's database id and shows it in the grid. Both buttons read back
 * whatever the grid holds and do nothing unless it is a Job. The form closes only when the chosen
 * action reports success.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.Shared;
using BelneVo.Shared.ClientJobs;
using BelneVo.Shared.RuntimeJobs;
using StringExtension=BelneVo.Core.Common.StringExtension;
using XmlHelper=BelneVo.Core.Common.XmlHelper;

namespace BelneVo.Crawler.Process
{
    public partial class AddJobForm : Form
    {
        private readonly IRuntime _runtime;

        public AddJobForm()
        {
            InitializeComponent();

            // Captured once here and used by both drop-down callbacks and both button handlers.
            _runtime = CrawlerRuntime.Instance.Runtime;

            // The callback casts what it receives to ClientJob, so the helper must hand it
            // instances of the listed ClientJob types.
            UiUtils.AddTypesToDropDownButton<ClientJob>(
                toolStripDropDownButton_Crawler,
                delegate(object obj)
                    {
                        var job = (ClientJob) obj;
                        job.ClientId = _runtime.CrawlerManagerService.Client.DbId;

                        Text = "Add " + obj.GetType();
                        propertyGrid1.SelectedObject = job;
                    });

            UiUtils.AddTypesToDropDownButton<RuntimeJob>(
                toolStripDropDownButton_Runtime,
                delegate(object obj)
                    {
                        var job = (RuntimeJob) obj;
                        job.ClientId = _runtime.CrawlerManagerService.Client.DbId;

                        Text = "Add " + obj.GetType();
                        propertyGrid1.SelectedObject = job;
                    });
        }

        private void toolStripButton_SendJob_Click(object sender, EventArgs e)
        {
            var job = propertyGrid1.SelectedObject as Job;
            if (job != null)
            {
                long jobId = _runtime.CrawlerManagerService.AddJob(job);
                // An id of zero counts as failure; the form stays open so the job can be edited
                // and sent again.
                if (jobId == 0)
                {
                    MessageBox.Show("AddJob failed");
                    return;
                }

                Close();
            }
        }

        private void toolStripButton_SaveLocalJob_Click(object sender, EventArgs e)
        {
            var job = propertyGrid1.SelectedObject as Job;
            if (job != null)
            {
                // The storage is reached through the processor registered under the fixed key
                // "LocalCrawlerJobProcessor".
                string jobId = _runtime.Configuration.JobProcessors["LocalCrawlerJobProcessor"].Storage.StoreJob(job);
                // A null or empty id counts as failure and keeps the form open.
                if (string.IsNullOrEmpty(jobId))
                {
                    MessageBox.Show("StoreJob failed");
                    return;
                }

                MessageBox.Show("Local job stored: " + Environment.NewLine + jobId);
                Close();
            }
        }
    }
}
