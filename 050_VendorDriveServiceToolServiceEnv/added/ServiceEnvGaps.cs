// Written for gaps of this part: what ServiceEnv opens and no file declared. MessageAppli shows a
// message log file, DeviceSetAppli a device setting (parameter list), SubParaPropertiesDialog the
// properties of the selected object.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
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

    /// <summary>A window that shows the tables of a device setting (parameter list).</summary>
    public class DeviceSetAppli : AApplication
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly string title;

        public DeviceSetAppli(string title, string fileName) : this(title, fileName, ReadSetting(fileName)) { }

        private readonly string fileName;

        public DeviceSetAppli(string title, string fileName, System.Data.DataSet setting)
        {
            this.title = title;
            this.fileName = fileName;
            foreach (DataTable table in setting.Tables)
            {
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table });
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
        }

        private static System.Data.DataSet ReadSetting(string fileName)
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

namespace Vendor.DriveServiceTool.Tools
{
    /// <summary>Writes the motor data of an axis to a file (.DmAxDataSet): the axis' parameters (paths relative to the axis) with their values.</summary>
    public class SaveAxisDataToFile : Form
    {
        private readonly IParaAxis axis;
        private readonly FileInfo file;
        private readonly Label state = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public SaveAxisDataToFile(IParaAxis axis, FileInfo file)
        {
            this.axis = axis;
            this.file = file;
            Text = file.Name;
            Size = new Size(380, 120);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(state);
            Shown += (s, e) => Save();
        }

        private void Save()
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet("AxisData");
                DataTable t = ds.Tables.Add("Parameter");
                t.Columns.Add("Path"); t.Columns.Add("Value");
                // Paths are kept relative to the axis, so that CopyAxisDataFromFile can give them to another axis.
                foreach (ISubPara p in axis.SearchBranch<ISubPara>(int.MaxValue))
                    t.Rows.Add(p.IdRootPath.StartsWith(axis.IdRootPath) ? p.IdRootPath.Substring(axis.IdRootPath.Length) : p.IdRootPath, p.AsNativeString);
                ds.WriteXml(file.FullName);
                state.Text = file.FullName;
            }
            catch (Exception e)
            {
                state.Text = e.Message;
            }
        }
    }

    /// <summary>
    /// Copies the motor data of a file written by SaveAxisDataToFile into an axis: each parameter found
    /// under the same path below the axis takes the file's value. What cannot be set is listed.
    /// </summary>
    public class CopyAxisDataFromFile : Form
    {
        private readonly FileInfo file;
        private readonly IParaAxis axis;
        private readonly TextBox state = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public CopyAxisDataFromFile(FileInfo file, IParaAxis axis)
        {
            this.file = file;
            this.axis = axis;
            Text = file.Name;
            Size = new Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(state);
            Shown += (s, e) => Copy();
        }

        private void Copy()
        {
            var report = new System.Text.StringBuilder();
            int copied = 0;
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet("AxisData");
                ds.ReadXml(file.FullName);
                foreach (DataRow row in ds.Tables["Parameter"].Rows)
                {
                    string path = (string)row["Path"];
                    try
                    {
                        ISubPara p = axis.ChildAt(path) as ISubPara;
                        if (p == null) { report.AppendLine("not found: " + path); continue; }
                        p.AsNativeString = row["Value"] as string;
                        copied++;
                    }
                    catch (Exception e)
                    {
                        report.AppendLine(path + ": " + e.Message);
                    }
                }
                report.Insert(0, string.Format("{0} values copied to {1}" + Environment.NewLine, copied, axis));
            }
            catch (Exception e)
            {
                report.Insert(0, e.Message + Environment.NewLine);
            }
            state.Text = report.ToString();
        }
    }
}
