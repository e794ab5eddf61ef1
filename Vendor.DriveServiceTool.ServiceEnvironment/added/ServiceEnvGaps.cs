// Written for gaps of this part: what ServiceEnv opens and no file declared. MessageAppli shows a
// message log file, DeviceSetAppli a device setting (parameter list, in 017's DeviceSetView), SubParaPropertiesDialog the
// properties of the selected object.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    /// <summary>A window that lists the entries of a message log file.</summary>
    public class MessageAppli : AApplication
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly string title;
        private readonly string fileName;

        public MessageAppli(string title, string fileName, Messages messages, ImageList images)
        {
            this.title = title;
            this.fileName = fileName;
            grid.DataSource = messages.TB_MessageEntry;
            Controls.Add(grid);
        }

        public override string Path { get { return fileName; } }

        public override string ShortName { get { return title + " " + System.IO.Path.GetFileName(fileName); } }
    }

    /// <summary>
    /// A window that shows a device setting (parameter list) in the setting view, whose menu copies it into a device
    /// of the project.
    /// </summary>
    public class DeviceSetAppli : AApplication
    {
        private readonly string title;

        public DeviceSetAppli(string title, string fileName) : this(title, fileName, ReadSetting(fileName)) { }

        private readonly string fileName;

        public DeviceSetAppli(string title, string fileName, DeviceSetting setting)
        {
            this.title = title;
            this.fileName = fileName;
            Controls.Add(new DeviceSetView(setting, 0, DeviceAdjustment.AxisDataFileContentType.Unknown, new FileInfo(fileName)) { Dock = DockStyle.Fill });
        }

        private static DeviceSetting ReadSetting(string fileName)
        {
            DeviceSetting setting = new DeviceSetting();
            setting.ReadXml(fileName);
            return setting;
        }

        public override string Path { get { return fileName; } }

        public override string ShortName { get { return title + " " + System.IO.Path.GetFileName(fileName); } }
    }

    /// <summary>The tool window that shows the properties of the object last given to it.</summary>
    public static class SubParaPropertiesDialog
    {
        private static Form window;
        private static PropertyGrid grid;

        /// <summary>When set, the window follows the object under the cursor as well.</summary>
        public static bool CursorSensitiveShow { get; set; }

        public static IDmObject Object
        {
            get { return grid == null ? null : grid.SelectedObject as IDmObject; }
            set
            {
                if (window == null || window.IsDisposed)
                {
                    grid = new PropertyGrid { Dock = DockStyle.Fill };
                    window = new Form { Text = "Properties", Size = new Size(320, 420), FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false };
                    window.Controls.Add(grid);
                }
                grid.SelectedObject = value;
                if (value != null && !window.Visible) window.Show();
            }
        }
    }
}
