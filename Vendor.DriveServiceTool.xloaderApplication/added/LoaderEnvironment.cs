// Written for gaps of this part: the loader's service environment (ExceptionDialog and Directories reach it as
// the service instance and its main form), the base of the loader windows that holds the settings, and the
// text dialog that shows the command-line help.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.xloaderApplication
{
    /// <summary>The service instance of the loader: directories from its settings, device and plug-in manager.</summary>
    public class LoaderEnvironment : BService
    {
        private readonly IDirectories directories;
        private IDeviceManager deviceManager;
        private readonly IPlugInManager plugInManager = new PlugInManager.PlugInManager();

        public LoaderEnvironment(Form mainForm)
        {
            MainForm = mainForm;
            ABaseService.xxxServiceInstance = this;
            directories = new Directories();
        }

        public override IDirectories Directories { get { return directories; } }

        public override IDeviceManager DeviceManager
        {
            get
            {
                if (deviceManager == null)
                    deviceManager = new DeviceManager.DeviceManager();
                return deviceManager;
            }
        }

        public override IPlugInManager PlugInManager { get { return plugInManager; } }

        public override void DoDefault()
        {
            Application.DoEvents();
        }

        public override void ShowException(Exception e, object AnyParent)
        {
            MessageCollection.AddError(e);
            new ExceptionDialog(MessageCollection).ShowException(e, AnyParent);
        }

        public override void ShowException(Exception e, object parent, string Info)
        {
            MessageCollection.AddError(e);
            new ExceptionDialog(MessageCollection).ShowException(e, parent, Info);
        }

        public override void ShowException(IException e, object AnyParent)
        {
            new ExceptionDialog(MessageCollection).ShowException(e, AnyParent);
        }
    }

    /// <summary>The loader's own name (its folder of logs and documents under the vendor's folder).</summary>
    public static class LoaderOEM
    {
        public static string LoaderName { get { return Properties.Resources.LoaderName; } }
    }

    /// <summary>The base of the loader windows: they hold the loader's settings, which Directories reads.</summary>
    public class BaseForm : Form
    {
        public Properties.Settings settings = Properties.Settings.Default;
    }

    /// <summary>Shows a text (the command-line help) with a title and an OK button.</summary>
    public class ShowTextDialog : Form
    {
        private readonly TextBox textBox_Text = new TextBox { Name = "textBox_Text", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };

        public ShowTextDialog()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(textBox_Text);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(560, 400);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public string Title { get { return Text; } set { Text = value; } }

        public string DialogText { get { return textBox_Text.Text; } set { textBox_Text.Text = value; } }
    }
}
