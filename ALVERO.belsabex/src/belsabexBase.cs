using System;

using Vendor.DriveServiceTool.DeviceManager;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
    public class belsabexBase : IDeviceTypeRepository
    {
        public belsabexBase()
        {}

        /// <summary>
        /// Maps a device ID to the class used for it. Known IDs are matched directly, then the
        /// DeviceManager is asked, then any ID in 20000 to 20999 maps to belsaBexDevice, and
        /// everything else maps to IxViewDevice.
        /// </summary>
        public static Type GetDeviceType(uint DeviceID)
        {
            switch (DeviceID)
            {
                case ServoOne.ServoOne_Senior:
                case ServoOne.ServoOne_DC:
                case ServoOne.ServoOne_Junior:
                case ServoOne.ServoOne_Safety_AC:
                case ServoOne.ServoOne_TLI:
                case ServoOne.ServoOne_Safety_DC:
                    return typeof(ServoOne);
                case 20003:
                    return typeof(PSU);
                case 20007:
                    return typeof(LeviLineDevice);
                case 20006:
                    return typeof(PV_Master1);

                case 20100:
                    return typeof(mas1400);
                default:
                    DeviceManager.DeviceManager dm = new DeviceManager.DeviceManager();
                    if (dm.Entry(DeviceID) != null)
                        return dm.CreateInstance(DeviceID).GetType();

                    // Integer division drops the last three digits, for example 20042 gives 20000.
                    uint hs_devid = (DeviceID / 1000) * 1000;
                    if (hs_devid == ServoOne.BaseDeviceType)
                        return typeof(belsaBexDevice);

                    return typeof(IxViewDevice);
            }
        }

       // IDeviceTypeRepository

        public Vendor.DriveServiceTool.Interfaces.IDeviceTypeSignature[] TypeSignature
        {
            // This repository provides no type signatures; lookups go through GetDeviceType.
            get { return new Vendor.DriveServiceTool.Interfaces.IDeviceTypeSignature[0]; }
        }
    }
}
