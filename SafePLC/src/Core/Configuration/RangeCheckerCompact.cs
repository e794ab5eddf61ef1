/*
 * Runs an external range-check DLL over a master device's Compact configuration block. The block
 * comes from the device's DeviceConfiguration and must have an exact expected length. The part
 * after its first 500 bytes is copied into the record passed to the DLL's dllsp100RangeCheckerEx
 * export through RangeCheckerCompactDll. Each failure appends a line to error and yields false,
 * and the using block releases the DLL, also on early returns.
 */
using System;
using System.Reflection;
using SafePLC.Core.Extensions;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.Model;

namespace SafePLC.Core.Configuration
{
    class RangeCheckerCompact
    {
        /// <summary>
        /// Appends messages to error rather than replacing it, so one string can collect results
        /// from several checks. Returns true only when the DLL returns a nonzero value.
        /// </summary>
        public bool RangeCheckerCompactFunc(ConfigurationMgr configurationMgr, LogicalDeviceVM masterDevice, string rangeCheckerDllFilePath, ref string error)
        {
            DeviceConfigurationM configuration = masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration;
            if (configuration == null)
            {
                error += "Missing DeviceConfiguration in RangeCheckerCompact function.\r\n";
                return false;
            }

            byte[] data = configuration["Compact"];
            if (data == null)
            {
                error += "Missing Compact configuration data in RangeCheckerCompact function.\r\n";
                return false;
            }

            bool success = true;

            using (RangeCheckerCompactDll rangeChecker = new RangeCheckerCompactDll())
            {
                // Load the dll
                if (!rangeChecker.Initialize(rangeCheckerDllFilePath))
                {
                    error += "Cannot initialize range checker dll: " + rangeCheckerDllFilePath + "\r\n";
                    return false;
                }

                RangeCheckerCompactDll.RangeChecker_TYP_EX param = new RangeCheckerCompactDll.RangeChecker_TYP_EX();

                // messageLength tells the DLL the size of this 256-character message buffer.
                string errorBuffer = new string(' ', 256);
                param.pErrMessage = errorBuffer;
                param.messageLength = errorBuffer.Length;
                param.Result = 0;

                // Example: with SMXTransfer_TYP_SIZE at 5464, the block must be exactly 5964
                // bytes; any other size fails before the DLL is called.
                if (data.Length != 500 + RangeCheckerCompactDll.SMXTransfer_TYP_SIZE)
                {
                    error += "Compact data configuration size doesn't match with SMXTransfer_TYP_SIZE in RangeCheckerCompact function.\r\n";
                    return false;
                }

                // Prepare configuration buffer
                param.cfgRecSize = RangeCheckerCompactDll.SMXTransfer_TYP_SIZE;
                param.pCfgRec = new Byte[RangeCheckerCompactDll.SMXTransfer_TYP_SIZE];
                // Copy items, which begin at index 500
                Buffer.BlockCopy(data, 500, param.pCfgRec, 0, RangeCheckerCompactDll.SMXTransfer_TYP_SIZE);

                // A nonzero return from the export counts as passing; zero appends the message
                // text from pErrMessage to error.
                success = rangeChecker.dllsp100RangeCheckerEx(ref param) != 0;
                if (!success)
                {
                    error += "Range check error: " + param.pErrMessage + "\r\n";
                }
            }

            return success;
        }
    }
}
