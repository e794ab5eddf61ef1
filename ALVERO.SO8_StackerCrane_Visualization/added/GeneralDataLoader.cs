// Written for the gap `GeneralDataLoader` of the stacker-crane default settings (058 DefaultSettings):
// copies a general data set chosen in the data-set selector (a complete drive setting) into the drive,
// in the way of MotorDataLoader (a CSV file is converted, any other file is read as the native
// adjustment format), with every parameter the file holds.
using System.Globalization;
using System.IO;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    /// <summary>Loads a general data file and copies it to a device.</summary>
    public class GeneralDataLoader
    {
        private IParaDevice device;
        private IDmObject anyDriveObject;

        /// <summary>Some drive object of the drive; the device is the one above it.</summary>
        public IDmObject AnyDriveObject
        {
            get { return anyDriveObject; }
            set
            {
                if (value != null)
                    device = (IParaDevice)value.SearchBackward(typeof(IParaDevice));
                anyDriveObject = value;
            }
        }

        /// <summary>Copies the parameters of the data file into the device; returns the number of values copied.</summary>
        public int LoadGeneralData(FileInfo generalData)
        {
            DeviceAdjustment adjustment = generalData.Extension.ToLower(CultureInfo.InvariantCulture) == ".csv"
                ? new DeviceAdjustment(CsvToDeviceSetting.ConvertCsv(generalData.FullName, device, (TextWriter)null))
                : new DeviceAdjustment(generalData.FullName);
            int copied = 0;
            adjustment.LoadAdjustmentTo(device, ref copied, DeviceAdjustment.ProtocolHeaderLine.FullFileName);
            return copied;
        }
    }
}
