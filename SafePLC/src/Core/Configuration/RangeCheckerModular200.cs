/*
 * Runs an external range-check DLL over a device's Modular200 configuration bytes. It loads the
 * DLL through RangeCheckerModular200Dll and copies the configuration, minus its first 500 bytes,
 * into unmanaged memory. That memory is passed with a 256-character error buffer in one
 * CHECKER_IF_DATA_TYPE_EX call. A non-zero result becomes true; otherwise the checker's error ID
 * and message are appended to error.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SafePLC.MVVM.ViewModel;
using SafePLC.Core.Configuration;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewContainer;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Crypto;
using SafePLC.Core.Utilities;


namespace SafePLC.Core.Configuration
{
    class RangeCheckerModular200
    {
        public bool RangeCheckerModular200Func(ConfigurationMgr configurationMgr, LogicalDeviceVM masterDevice, string rangeCheckerDllFilePath, ref string error)
        {
            DeviceConfigurationM deviceConfiguration = masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration;

            if (deviceConfiguration == null)
            {
                error += String.Format("Missing DeviceConfiguration in RangeCheckerModular function.\r\n");
                return false;
            }

            byte[] configurationData = deviceConfiguration["Modular200"];

            if (configurationData == null)
            {
                error += String.Format("Missing TocData in RangeCheckerModular200 function.\r\n");
                return false;
            }


            bool isConfigurationCorrect = true;

            // The using block releases the loaded library on every exit, including the early
            // return after a failed Initialize.
            using (RangeCheckerModular200Dll rangeChecker = new RangeCheckerModular200Dll())
            {
                bool success = rangeChecker.Initialize(rangeCheckerDllFilePath);

                if (!success)
                {
                    error += "Cannot initialize range checker dll: " + rangeCheckerDllFilePath + "\r\n";
                    return false;
                }

                RangeCheckerModular200Dll.CHECKER_IF_DATA_TYPE_EX rcIn = new RangeCheckerModular200Dll.CHECKER_IF_DATA_TYPE_EX();
                string errorStr = new string(' ', 256);
                rcIn.pErrorStr = errorStr;
                rcIn.msgBuffSize = errorStr.Length;
                // The first 500 bytes are skipped, so a 1500-byte configuration passes 1000 bytes,
                // starting at index 500, as the Toc.
                rcIn.TocDataSize = configurationData.Length - 500;
                rcIn.pToc = Marshal.AllocCoTaskMem(configurationData.Length - 500);

                int ret;
                try
                {
                    Marshal.Copy(configurationData, 500, rcIn.pToc, configurationData.Length - 500);

                    ret = rangeChecker.CheckConfigurationEx(ref rcIn);
                }
                finally
                {
                    // Freed in finally so the unmanaged copy is released even if the copy or the
                    // call throws.
                    Marshal.FreeCoTaskMem(rcIn.pToc);
                }

                // A non-zero result from the checker means the configuration passed.
                isConfigurationCorrect = (ret != 0);

                if (!isConfigurationCorrect)
                {
                    error += "Range check error [" + rcIn.errorID + "]:" + rcIn.pErrorStr;
                }
            }

            return isConfigurationCorrect;
        }
    }
}
