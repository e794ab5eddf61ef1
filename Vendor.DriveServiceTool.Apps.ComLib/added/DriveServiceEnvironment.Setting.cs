using System;
using System.IO;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    // The setting calls that the console sample 009 (axis-set CSV converter) makes and no file
    // declares: a CSV parameter list into a device, an axis subset to and from a value file.
    public partial class DriveServiceEnvironment
    {
        /// <summary>
        /// Converts the CSV parameter list into a setting of the device and loads it into the device.
        /// Returns the warnings and errors of conversion and load; empty when there were none.
        /// </summary>
        public string DeviceSetting_Load_CSV_File(string CsvFilePath, uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = GetDevice(DeviceId);
            StringWriter messages = new StringWriter();
            DeviceSetting setting = CsvToDeviceSetting.ConvertCsv(CsvFilePath, device, messages);
            using (DeviceAdjustment adjustment = new DeviceAdjustment(setting))
            {
                StringWriter protocol = new StringWriter();
                ParaAccessMessage collector = new ParaAccessMessage(protocol.WriteLine);
                adjustment.MessageHandler += collector;
                int copied = 0;
                adjustment.LoadAdjustmentTo(device, ref copied, DeviceAdjustment.ProtocolHeaderLine.None);
                adjustment.MessageHandler -= collector;
                // the load's protocol ends with its counts: only a load with errors or warnings has something to report
                if (adjustment.ResultErrorCount != 0 || adjustment.ResultWarningCount != 0)
                    messages.Write(protocol.ToString());
            }
            return messages.ToString();
        }

        /// <summary>
        /// Saves the subset of an axis that the file's extension names ('.DmAxDataSet' setting,
        /// '.DmAxMotDat' motor data) as a value file.
        /// </summary>
        public void AxisSetting_SaveToFile(string FilePath, uint DeviceId, uint AxisId, string Description)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaAxis axis = GetAxis(DeviceId, AxisId);
            // a device without axes (a single-axis drive) is its own axis
            Abstracts.AParaDevice drive = axis == null ? GetDevice(DeviceId) as Abstracts.AParaDevice : null;
            UInt32[] parameter;
            switch (DeviceAdjustment.GetContentFileTypeOf(new FileInfo(FilePath)))
            {
                case DeviceAdjustment.AxisDataFileContentType.Setting: parameter = drive != null ? drive.SettingParameter : axis.SettingParameter; break;
                case DeviceAdjustment.AxisDataFileContentType.MotorData: parameter = drive != null ? drive.MotorParameter : axis.MotorParameter; break;
                default: throw new Exception(string.Format("Unknown axis data file type of '{0}'", FilePath));
            }
            DeviceAdjustment.SaveAsValueFile(GetDevice(DeviceId), axis, FilePath, Environment.UserName, Description, parameter);
        }

        /// <summary>
        /// Loads an axis value file into an axis, the subset by the file's extension. Changed gets
        /// the count of copied parameters, Failed the count of parameters with errors; returns the
        /// load's result (error count, -1 when aborted).
        /// </summary>
        public int AxisSetting_LoadFromFile(string FilePath, uint DeviceId, uint AxisId, ref int Changed, ref int Failed)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = GetDevice(DeviceId);
            using (DeviceAdjustment adjustment = new DeviceAdjustment(FilePath))
            {
                int result = adjustment.LoadAdjustmentTo(device, GetAxis(DeviceId, AxisId), DeviceAdjustment.GetContentFileTypeOf(new FileInfo(FilePath)), ref Changed);
                Failed = adjustment.ResultErrorCount;
                return result;
            }
        }
    }
}
