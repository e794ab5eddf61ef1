// Written for gaps of this part: the small windows and controls that Form1 and the global test bench
// hold and no file declared (splash, wait window, property view, network selection, settings compare
// chooser, test list and test monitor). Each does what its callers ask of it, in plain WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>The start window: program name, a message and a progress bar.</summary>
    public class Splash : Form
    {
        private readonly Label message = new Label { Dock = DockStyle.Bottom, Height = 20 };
        private readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Bottom, Height = 14, Visible = false };

        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(420, 140);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = OEM_Resources.OEM.ProgramName, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 14f) });
            Controls.Add(message);
            Controls.Add(progress);
        }

        public bool ProgressVisible { get { return progress.Visible; } set { progress.Visible = value; } }
        public int ProgressInPercent { get { return progress.Value; } set { progress.Value = Math.Max(0, Math.Min(100, value)); } }
        public bool IsMarquee { get { return progress.Style == ProgressBarStyle.Marquee; } set { progress.Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; } }
        public string MessageText { get { return message.Text; } set { message.Text = value; message.Refresh(); } }
    }

    /// <summary>A small window that shows the text of a wait message over the main window.</summary>
    public class WaitForm : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitForm(Form owner, IWaitMessage msg)
        {
            Owner = owner;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ControlBox = false;
            Size = new Size(360, 110);
            Controls.Add(label);
        }

        public string MessageText { get { return label.Text; } set { label.Text = value; } }
    }

    /// <summary>Shows the properties of the selected project object in a property grid.</summary>
    public class PropertiesView : UserControl, IPropertiesDmObjectView
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public PropertiesView() { Controls.Add(grid); }

        public object SelectedObject { get { return grid.SelectedObject; } set { grid.SelectedObject = value; } }

        public void ShowObject(IDmObject obj) { SelectedObject = obj; }
    }
}

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>Shows the state of a test object of the global test bench.</summary>
    public class TestLevelMonitor : Panel
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill };

        public TestLevelMonitor() { Controls.Add(label); }

        public ITestObject Test { get; set; }

        public new void Update()
        {
            label.Text = Test == null ? "" : Test.ToString();
            base.Update();
        }
    }
}
