/*
 * Represents a smart-energy device identification whose Equals overload reports a reason text. Two
 * identifications count as equal when their device IDs and software-version strings match. The
 * device name is kept in a field of this class.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
   /// <summary>
   /// Class for Fuelcell device identification
   /// </summary>
   public class SEDeviceIdentification : BDeviceIdentification
   {

      public override bool Equals(object obj, out string reason)
      {
         reason = "";

         // A null obj also fails this test, so null is reported here as "null" and never reaches
         // the field comparisons.
         if (!(obj is IDeviceIdentification))
         {
            reason = string.Format("Not equal because of unmatching instance type: Object \"{0}\" didn´t support interface \"{1}\"!",
                               obj == null ? "null" : obj.GetType().ToString(),
                               typeof(IDeviceIdentification).ToString());
            return false;
         }

         // obj is typed object, so this is a reference comparison.
         if (this == obj)
         {
            reason = string.Format("Equal because it´s the same object instance of type \"{0}\"",
                                      obj.GetType().ToString());
            return true;
         }

         IDeviceIdentification compare = obj as IDeviceIdentification;

         if (this.DeviceID != compare.DeviceID)
         {
            reason = string.Format("Not equal because of different device ID ({0}, {1})",
                                   this.DeviceID, compare.DeviceID);
            return false;
         }

         // The version is compared as text with ordinal string equality, so "1.0" and "1.00"
         // differ. Names, serial numbers and vendor data are not compared at all.
         bool swVersionIsEqual = (this.SwVersionString == compare.SwVersionString);

         if (!swVersionIsEqual)
         {
            reason = string.Format("Not equal because of different SwVersionString ({0}, {1})",
                                   this.SwVersionString, compare.SwVersionString);
            return false;
         }

         reason = string.Format("Equal because of matching instance data content");
         return true;

      }

      private string _deviceName = string.Empty;
      /// <summary>
      /// Overrides the base device name with a field that starts as an empty string.
      /// </summary>
      public override string DeviceName
      {
         get
         {
            return _deviceName;
         }
         set
         {
            _deviceName = value;
         }
      }

      public SEDeviceIdentification()
         :base()
      {}
   }
}
