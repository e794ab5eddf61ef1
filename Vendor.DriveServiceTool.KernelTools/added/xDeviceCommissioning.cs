// Written for gaps of 013 (Form1's commissioning file) and 017 (the project archive builder), which
// create these two dialogs and no file declared them: the choice of what a device's commissioning
// file holds, and the building of that file through the device's clone loader (the file-system
// loader of the Abstracts, which saves the chosen folders of the device into a zip file).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;

// In the Applications namespace: 013's Form1.ProjectArchive.cs imports only that one (017's builder sits in it).
namespace Vendor.DriveServiceTool.Applications
{
    /// <summary>Asks which components of the device go into its commissioning file, and whether over TFTP.</summary>
    public class xDeviceCommissioningComponentSelector : Form
    {
        private static readonly LoaderComponentSelectionSet[] components =
            { LoaderComponentSelectionSet.firmware, LoaderComponentSelectionSet.setting, LoaderComponentSelectionSet.general, LoaderComponentSelectionSet.clone };
        private readonly IxCloneLoaderDevice device;
        private readonly ListBox componentList = new ListBox { Dock = DockStyle.Fill };
        private readonly CheckBox tftp = new CheckBox { Dock = DockStyle.Bottom, Text = "Commissioning file for the TFTP loader (.tftpcom)" };
        private readonly CheckBox overTakeForAll = new CheckBox { Dock = DockStyle.Bottom, Text = "Take over for all devices", Visible = false };

        public xDeviceCommissioningComponentSelector(IxCloneLoaderDevice device)
        {
            this.device = device;
            Text = device.ToString();
            ClientSize = new Size(320, 220);
            StartPosition = FormStartPosition.CenterParent;
            componentList.Items.AddRange(components.Cast<object>().ToArray());
            componentList.SelectedItem = components.Contains(device.ComponentChecked) ? (object)device.ComponentChecked : components[components.Length - 1];
            tftp.Enabled = device.Has_TFTP_Loader;
            tftp.Checked = device.Has_TFTP_Loader && device.Enable_TFTP_Loader;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { componentList, overTakeForAll, tftp, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                device.ComponentChecked = SelectedComponent;
                device.Enable_TFTP_Loader = UseTFTP;
            };
        }

        public LoaderComponentSelectionSet SelectedComponent { get { return (LoaderComponentSelectionSet)componentList.SelectedItem; } }
        public bool UseTFTP { get { return tftp.Checked; } }
        /// <summary>The file is for the TFTP loader (and gets the .tftpcom extension).</summary>
        public bool Is_TFTP_File { get { return UseTFTP; } }
        public bool ShowOverTakeForAll { get { return overTakeForAll.Visible; } set { overTakeForAll.Visible = value; } }
        public bool OverTakeForAll { get { return overTakeForAll.Checked; } set { overTakeForAll.Checked = value; } }
    }

    /// <summary>
    /// Builds the commissioning file of a device when shown: the device's loader saves the folders of
    /// the chosen components (firmware folders for firmware, application folders for the setting,
    /// both otherwise) into ArchiveFile. Closes with OK when the file was written.
    /// </summary>
    public class xDeviceCommissioningFileBuilder : Form
    {
        private readonly IxCloneLoaderDevice device;
        private readonly bool closeWhenDone;
        private readonly Label state = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom };

        public xDeviceCommissioningFileBuilder(IxCloneLoaderDevice device) : this(device, true) { }

        /// <param name="showResult">false closes the dialog as soon as the file is built.</param>
        public xDeviceCommissioningFileBuilder(IxCloneLoaderDevice device, bool showResult)
        {
            this.device = device;
            closeWhenDone = !showResult;
            Text = device.ToString();
            ClientSize = new Size(380, 110);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { state, bar });
            Shown += (s, e) => Build();
        }

        /// <summary>The commissioning file to write.</summary>
        public FileInfo ArchiveFile { get; set; }

        /// <summary>What Build returned: Success when the file was written.</summary>
        public LoaderReturnCode Result { get; private set; } = LoaderReturnCode.UserAborded;

        private void Build()
        {
            try
            {
                xDeviceLoader loader = device.GetLoaderInstance() as xDeviceLoader;
                if (loader == null) throw new InvalidOperationException(device + " has no file-system loader.");
                LoaderComponentSelectionSet component = device.ComponentChecked;
                IEnumerable<IFS_Folder> folders =
                    component == LoaderComponentSelectionSet.firmware ? loader.LoaderContent_FirmwareSoft_Folder
                    : component == LoaderComponentSelectionSet.setting ? loader.LoaderContent_ApplicationSoft_Folder
                    : loader.LoaderContent_FirmwareSoft_Folder.Concat(loader.LoaderContent_ApplicationSoft_Folder);
                using (BProgressMessage progress = new BProgressMessage())
                {
                    progress.Progress += percent => bar.Value = Math.Max(0, Math.Min(100, percent));
                    Result = loader.SaveAsZipFile(ArchiveFile, component, folders.Select(f => f.FsPath).ToArray(), device.LoaderPassword, progress, null);
                }
                state.Text = Result == LoaderReturnCode.Success ? ArchiveFile.FullName : Result.ToString();
            }
            catch (Exception e)
            {
                state.Text = e.Message;
            }
            DialogResult = Result == LoaderReturnCode.Success ? DialogResult.OK : DialogResult.Cancel;
            if (closeWhenDone || Result == LoaderReturnCode.Success) Close();
        }
    }
}
