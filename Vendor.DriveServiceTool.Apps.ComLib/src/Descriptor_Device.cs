/*
 * Copies device identification and axis layout into two plain value structs. Descriptor_Device
 * takes its fields from an IDeviceIdentification. Descriptor_Axis stores the axis flag, count and
 * names it is given.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    public struct Descriptor_Device
    {
        public UInt32 DeviceType;
        public string ProductName;
        public string SerialNumber;
        public string OEM_SerialNumber;
        public string ArticleNumber;
        public string VendorName;
        public string FamilyName;
        public string AliasName;
        public string Version;
        public double VersionId;

        /// <summary>
        /// A null idv yields DeviceType 0, VersionId 0 and empty strings, so no field is null. A
        /// default(Descriptor_Device) instead leaves every string field null.
        /// </summary>
        public Descriptor_Device(IDeviceIdentification idv)
        {
            if (idv == null)
            {
                this.DeviceType = 0;
                this.ProductName = "";
                this.SerialNumber = "";
                this.OEM_SerialNumber = "";
                this.ArticleNumber = "";
                this.VendorName = "";
                this.FamilyName = "";
                this.AliasName = "";
                this.Version = "";
                this.VersionId = 0;
            }
            else
            {
                // Each field is copied once, at construction, so later changes on idv are not
                // reflected in this struct.
                this.DeviceType = idv.DeviceID;
                this.ProductName = idv.DeviceName;         // Product Name
                this.SerialNumber = idv.SerialNumber;      // Serial Number
                this.OEM_SerialNumber = idv.OEMSerialNumber; // OEM Serial Number
                this.ArticleNumber = idv.ArticleNumber;    // Article Number
                this.VendorName = idv.VendorName;          // Vendor Name
                this.FamilyName = idv.OemFamilyName;       // OEM Device Name
                this.AliasName = idv.AliasName;
                this.Version = idv.SwVersionString;    // SW Version Identifier
                this.VersionId = idv.SwVersion;            // Numeric SW Version   
            }
        }
    }

    public struct Descriptor_Axis
    {
        public bool IsMultiAxisDevice;
        public int AxisCount;
        public string[] AxisName;

        /// <summary>
        /// AxisName keeps the caller's array reference, so changes to that array show through this
        /// struct. AxisCount is not checked against the array's length.
        /// </summary>
        public Descriptor_Axis(bool IsMultiAxisDevice, int AxisCount, string[] AxisName)
        {
            this.IsMultiAxisDevice = IsMultiAxisDevice;
            this.AxisCount = AxisCount;
            this.AxisName = AxisName;
        }
    }
}
