using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
   /// <summary>
   /// Class for Fuelcell device identification
   /// </summary>
   public class FuelCellDeviceIdentification : BDeviceIdentification
   {
      /// <summary>
      /// This Constructor needs a default as things seem to be de/serialized
      /// </summary>
      public FuelCellDeviceIdentification()
         : base()
      {
      }

      /// <summary>
      /// Creates an instance of the FuelCellDeviceIndentification class
      /// </summary>
      public FuelCellDeviceIdentification(
          uint deviceID,
          double swVersion,
          string aliasName,
          string deviceName,
          string oemfamilyName,
          string serialNumber,
          string oEMserialNumber,
          string vendorName,
          string articleName)
          : base(deviceID,
                swVersion,
                swVersion.ToString(),
                aliasName,
                deviceName,
                oemfamilyName,
                serialNumber,
                oEMserialNumber,
                vendorName,
                articleName,
                -1)
      {
      }
   }
}
