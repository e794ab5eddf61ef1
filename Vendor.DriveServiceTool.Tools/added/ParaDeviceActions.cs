// Written for gaps of 013, 017, 043, 050, 063 and 086: the device actions on settings (save inside
// the device, to and from a file, reset) and the axis data files (motor data of an axis written to a
// file and copied into another axis). None of them was declared by a file; they use the device
// contracts (IParaDevice, IParaAxis) the kernels implement.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Tools
{
    /// <summary>Actions on the settings of one or more devices.</summary>
    public class ParaDeviceActions
    {
        private readonly IParaDevice[] devices;

        public ParaDeviceActions(IParaDevice device) { devices = device == null ? new IParaDevice[0] : new[] { device }; }
        public ParaDeviceActions(IEnumerable<IParaDevice> devices) { this.devices = devices == null ? new IParaDevice[0] : devices.ToArray(); }

        private readonly IParaAxis[] axes = new IParaAxis[0];

        /// <summary>Actions on the settings of the given axes (of one or more multi-axis devices).</summary>
        public ParaDeviceActions(IEnumerable<IParaAxis> axes)
        {
            this.axes = axes == null ? new IParaAxis[0] : axes.ToArray();
            devices = this.axes.Select(a => a.SearchBackward<IParaDevice>()).Where(d => d != null).Distinct().ToArray();
        }

        /// <summary>Stores the device's settings in its non-volatile memory.</summary>
        public void SaveSettingInsideDevice()
        {
            foreach (IParaDevice d in devices) d.Save();
        }

        /// <summary>Resets the device's settings to the factory setting.</summary>
        public void ResetDeviceSetting()
        {
            foreach (IParaDevice d in devices)
            {
                d.BeginReset();
                d.EndReset();
            }
        }

        /// <summary>Writes the setting of each device, through its parameter set, into a device setting file
        /// that the user picks (in the device settings folder).</summary>
        public void SaveSettingToFile()
        {
            foreach (IParaDevice d in devices)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                    dlg.FileName = BService.Instance.Directories.ConvertToFileName(d.ToString()) + ".dmdvadj";
                    dlg.DefaultExt = "dmdvadj";
                    dlg.Filter = "Device setting (*.dmdvadj)|*.dmdvadj";
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    ((IAParaSet)d[0]).SaveSettingToFile(dlg.FileName);
                }
            }
        }

        public void SaveAllDeviceSettingsToFile() { SaveSettingToFile(); }

        /// <summary>Writes the data of each axis into a file of its own (named after device and axis) in a folder the user chooses.</summary>
        public void SaveAllAxisSettingsToFile()
        {
            if (axes.Length == 0) { SaveSettingToFile(); return; }
            using (FolderBrowserDialog dlg = new FolderBrowserDialog { SelectedPath = BService.Instance.Directories.DirDocuments_DeviceSettings })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                foreach (IParaAxis axis in axes)
                {
                    IParaMultiAxisDevice device = axis.SearchBackward<IParaMultiAxisDevice>();
                    string name = BService.Instance.Directories.ConvertToFileName(device != null ? device.FinalDeviceAndAxisName(axis) : axis.ToString());
                    using (SaveAxisDataToFile save = new SaveAxisDataToFile(axis, new FileInfo(Path.Combine(dlg.SelectedPath, name + ".DmAxDataSet"))))
                        save.ShowDialog();
                }
            }
        }

        /// <summary>Loads a settings file the user chooses into the device: every parameter of it is copied as the
        /// setting view's "Copy setting to" does, whose window then shows the copy's report.</summary>
        public void LoadSettingFromFile()
        {
            foreach (IParaDevice d in devices)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    using (CopyFromFile copy = new CopyFromFile(new DeviceAdjustment(dlg.FileName).Setting, d))
                    {
                        copy.Shown += (s, e) => copy.CopyWithoutDialog();
                        copy.ShowDialog();
                    }
                }
            }
        }
    }
}

namespace Vendor.DriveServiceTool.Tools
{
    /// <summary>
    /// Writes the data of an axis into a value file (DeviceAdjustment's format): its setting
    /// parameters for a '.DmAxDataSet' file, its motor parameters for a '.DmAxMotDat' file.
    /// </summary>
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
                uint[] parameter = DeviceAdjustment.GetContentFileTypeOf(file) == DeviceAdjustment.AxisDataFileContentType.MotorData ? axis.MotorParameter : axis.SettingParameter;
                DeviceAdjustment.SaveAsValueFile(axis.SearchBackward<IParaDevice>(), axis, file.FullName, Environment.UserName, "Data of axis " + axis, parameter);
                state.Text = file.FullName;
            }
            catch (Exception e)
            {
                state.Text = e.Message;
            }
        }
    }

    /// <summary>
    /// Copies an axis value file (or a setting already read from one) into an axis: the setting or
    /// the motor parameters, as the file's content type says. The copy's count and errors are shown.
    /// </summary>
    public class CopyAxisDataFromFile : Form
    {
        private readonly DeviceAdjustment adjustment;
        private readonly DeviceAdjustment.AxisDataFileContentType content;
        private readonly IParaAxis axis;
        private readonly TextBox state = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public CopyAxisDataFromFile(FileInfo file, IParaAxis axis)
            : this(new DeviceAdjustment(file.FullName), axis, DeviceAdjustment.GetContentFileTypeOf(file), file) { }

        public CopyAxisDataFromFile(DeviceSetting setting, IParaAxis axis, DeviceAdjustment.AxisDataFileContentType content, FileInfo file)
            : this(new DeviceAdjustment(setting), axis, content, file) { }

        private CopyAxisDataFromFile(DeviceAdjustment adjustment, IParaAxis axis, DeviceAdjustment.AxisDataFileContentType content, FileInfo file)
        {
            this.adjustment = adjustment;
            this.axis = axis;
            this.content = content;
            Text = file != null ? file.Name : axis.ToString();
            Size = new Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(state);
            Shown += (s, e) => Copy();
            FormClosed += (s, e) => adjustment.Dispose();
        }

        private void Copy()
        {
            var report = new System.Text.StringBuilder();
            adjustment.MessageHandler += (text) => report.AppendLine(text);
            try
            {
                int copied = 0;
                int errors = adjustment.LoadAdjustmentTo(axis.SearchBackward<IParaDevice>(), axis, content, ref copied);
                report.Insert(0, string.Format("{0} values copied to {1}, {2} errors" + Environment.NewLine, copied, axis, errors));
            }
            catch (Exception e)
            {
                report.Insert(0, e.Message + Environment.NewLine);
            }
            state.Text = report.ToString();
        }
    }
}
