// More of the SafetyCom service's Directories: the IDirectories members that the interface gained after
// this class was written (device repository, firmware, motor, help and the other device folders). The
// service keeps no device folders of its own, so these are the framework's standard folders (BDirectories);
// those whose names the class already uses for its own folder properties are explicit interface members.
using System.Collections.Generic;
using System.Globalization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SafetyCom.Service
{
    internal partial class Directories
    {
        private readonly BDirectories framework = new BDirectories();

        public string DirFactorySettings { get { return framework.DirFactorySettings; } }
        public string DirKernelProgramData { get { return framework.DirKernelProgramData; } }
        public string DirDeviceRepository { get { return framework.DirDeviceRepository; } }
        string[] IDirectories.DirFirm(uint DeviceId) { return framework.DirFirm(DeviceId); }
        public string[] DirFirmwareLoaderExternal(uint DeviceId) { return framework.DirFirmwareLoaderExternal(DeviceId); }
        string[] IDirectories.DirGlobalParameterViews(uint DeviceId) { return framework.DirGlobalParameterViews(DeviceId); }
        public string[] DirDataBases(uint DeviceId) { return framework.DirDataBases(DeviceId); }
        string[] IDirectories.DirMotorData(uint DeviceId) { return framework.DirMotorData(DeviceId); }
        string[] IDirectories.DirMotorData(uint DeviceId, bool searchParentChild, bool searchGrandChild) { return framework.DirMotorData(DeviceId, searchParentChild, searchGrandChild); }
        public string[] DirStackerCraneMotorData(uint DeviceId) { return framework.DirStackerCraneMotorData(DeviceId); }
        public string[] DirMotorBrakeData(uint DeviceId) { return framework.DirMotorBrakeData(DeviceId); }
        string[] IDirectories.DirEncoderData(uint DeviceId) { return framework.DirEncoderData(DeviceId); }
        string[] IDirectories.DirDeviceHelp(uint DeviceId) { return framework.DirDeviceHelp(DeviceId); }
        public IHelpBook[] DeviceHelpBooks(IDeviceIdentification DeviceId) { return framework.DeviceHelpBooks(DeviceId); }
        public IHelpBook[] DeviceHelpBooks(IDeviceIdentification DeviceId, CultureInfo[] cultures) { return framework.DeviceHelpBooks(DeviceId, cultures); }
        public IHelpBook[] DeviceHelpBooksOfAnyCulture(IDeviceIdentification DeviceId) { return framework.DeviceHelpBooksOfAnyCulture(DeviceId); }
        public IDictionary<string, string> DeviceHelpFilePath(IDeviceIdentification DeviceId, bool searchParentChild, bool searchGrandChild, CultureInfo[] cultures = null) { return framework.DeviceHelpFilePath(DeviceId, searchParentChild, searchGrandChild, cultures); }
        public string RandomTemporaryDirectory() { return framework.RandomTemporaryDirectory(); }
    }
}
