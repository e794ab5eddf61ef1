// Written for the gaps of 043: the communication monitor that BusMonitorAppli shows. It lists the
// connections (ICom objects) of the project with the device each one reaches, and refreshes the list
// every second while it is active.
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ParaApplications
{
    public class BusMonitor : UserControl
    {
        private readonly ListView listView1 = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, Name = "listView1" };
        private readonly Timer timer1 = new Timer { Interval = 1000 };

        public BusMonitor()
        {
            listView1.Columns.Add("Connection", 200);
            listView1.Columns.Add("Device", 250);
            listView1.Columns.Add("Time-out [ms]", 100);
            Controls.Add(listView1);
            timer1.Tick += (s, e) => DetectedComList();
        }

        public ListView List => listView1;

        /// <summary>Lists the connections now and keeps the list up to date.</summary>
        public void Activate()
        {
            DetectedComList();
            timer1.Start();
        }

        /// <summary>Fills the list with the project's connections.</summary>
        public void DetectedComList()
        {
            listView1.BeginUpdate();
            try
            {
                listView1.Items.Clear();
                IProject project = (BService.Instance as IBaseService)?.Project;
                if (project == null) return;
                foreach (ICom com in project.SearchBranch<ICom>())
                {
                    var item = new ListViewItem(com.ConnectionName ?? com.TextId);
                    item.SubItems.Add(com.DeviceInfo ?? "");
                    item.SubItems.Add(com.ParaAccess_TimeOut.ToString());
                    item.Tag = com;
                    listView1.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                listView1.EndUpdate();
            }
        }

        /// <summary>Stops refreshing.</summary>
        public void Close()
        {
            timer1.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer1.Dispose();
            base.Dispose(disposing);
        }
    }
}
