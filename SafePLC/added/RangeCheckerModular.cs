// Range check of a modular master's configuration (ConfigurationMgr runs it for
// "ModularMasterDevice"); no first-commit file declares it. Written after RangeCheckerModular200:
// the stored "Modular" block (TOC after the 500-byte header) goes to the library's range checker
// DLL through the same TOC interface.
using System;
using System.Runtime.InteropServices;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Configuration
{
    /// <summary>
    /// Checks a master device's stored "Modular" configuration block with an external range-checker
    /// library and reports whether it passes. The method reads the block, loads the library through
    /// RangeCheckerModular200Dll, copies the bytes after the header into unmanaged memory for the
    /// call, and frees that memory afterwards. Each failure adds a line to the caller's error text
    /// and returns false.
    /// </summary>
    class RangeCheckerModular
    {
        public bool RangeCheckerModularFunc(ConfigurationMgr configurationMgr, LogicalDeviceVM masterDevice, string rangeCheckerDllFilePath, ref string error)
        {
            DeviceConfigurationM deviceConfiguration = masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration;
            if (deviceConfiguration == null)
            {
                error += "Missing DeviceConfiguration in RangeCheckerModular function.\r\n";
                return false;
            }
            byte[] configurationData = deviceConfiguration["Modular"];
            // A block of exactly 500 bytes is rejected because it leaves no table bytes to check.
            // A 620-byte block gives TocDataSize 120.
            if (configurationData == null || configurationData.Length <= 500)
            {
                error += "Missing TocData in RangeCheckerModular function.\r\n";
                return false;
            }

            // The using block disposes the library wrapper on every return path, including the
            // failure returns inside it.
            using (RangeCheckerModular200Dll rangeChecker = new RangeCheckerModular200Dll())
            {
                if (!rangeChecker.Initialize(rangeCheckerDllFilePath))
                {
                    error += "Cannot initialize range checker dll: " + rangeCheckerDllFilePath + "\r\n";
                    return false;
                }
                var rcIn = new RangeCheckerModular200Dll.CHECKER_IF_DATA_TYPE_EX();
                // The 256 spaces are the message buffer handed to the library, and msgBuffSize
                // gives its length.
                string errorStr = new string(' ', 256);
                rcIn.pErrorStr = errorStr;
                rcIn.msgBuffSize = errorStr.Length;
                rcIn.TocDataSize = configurationData.Length - 500;
                rcIn.pToc = Marshal.AllocCoTaskMem(rcIn.TocDataSize);
                int ret;
                try
                {
                    // Copying starts at offset 500, so pToc holds only the bytes after the header.
                    Marshal.Copy(configurationData, 500, rcIn.pToc, rcIn.TocDataSize);
                    ret = rangeChecker.CheckConfigurationEx(ref rcIn);
                }
                finally
                {
                    // Freeing in finally releases the buffer even if the copy or the check throws.
                    Marshal.FreeCoTaskMem(rcIn.pToc);
                }
                // A zero result counts as failure, and the ID and message are then read back from
                // rcIn.
                if (ret == 0)
                {
                    error += "Range check error [" + rcIn.errorID + "]:" + rcIn.pErrorStr;
                    return false;
                }
            }
            return true;
        }
    }
}
