/*
 * Builds a device's binary configuration from the definition files named on its master device. The
 * constructor parses the configuration definition into named mappings and the opcode definition
 * into a compiler, stopping at the first missing property or failed parse and appending the reason
 * to the caller's error text. Write then zero-fills one buffer per mapping, lets the master, its
 * devices and its other logical elements write into those buffers, runs the opcode compiler,
 * compiles table-of-contents mappings into final buffers and at the end runs an optional
 * range-check library. Errors build up in ref strings, and the static Status collects the CRC
 * lines from the last Write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.IO;
using SafePLC.Core.Compiler;
using SafePLC.Core.Compiler.OpCode;
using SafePLCBase.Core.Interfaces;
using SafePLCBase.Core.Utilities;

namespace SafePLC.Core.Configuration
{
    class ConfigurationMgr
    {
        /// <summary>
        /// Keyed by mapping name; the same keys name the byte buffers in the device's
        /// DeviceConfiguration.
        /// </summary>
        Dictionary<string, ConfigurationMapping> _mapConfigurations = new Dictionary<string, ConfigurationMapping>();
        public static string Status { get; set; }

        public ConfigurationMgr(SafePLC.MVVM.ViewModel.Document.LogicalDeviceVM device, ref string error)
        {
            // Errors are appended, never replaced, so one string can collect messages from several
            // steps; an early return leaves the later members unset.
            if (device == null)
            {
                error += "No master device.\r\n";
                return;
            }

            //parse configuration definition file
            string configFile = null;
            if (device.ModelAsElementObjectM.HasDynamicProperty("IDP_ConfigDefinitionFile"))
                configFile = device["IDP_ConfigDefinitionFile"] as string;
            else
            {
                error += "Missing property: IDP_ConfigDefinitionFile in Master device: " + device.Name + ".\r\n";
                return;
            }

            if (!ConfigurationParser2.ParseConfigurationFile(configFile, _mapConfigurations, ref error))
                return;

            //parse opcode definition file
            string opcodeFile = null;
            if (device.ModelAsElementObjectM.HasDynamicProperty("IDP_OpCodeDefinitionFile"))
                opcodeFile = device["IDP_OpCodeDefinitionFile"] as string;
            else
            {
                error += "Missing property: IDP_OpCodeDefinitionFile in Master device: " + device.Name + ".\r\n";
                return;
            }

            if (device.IsModular200)
            {
                _opCode = new OpcodeCompilerModular200();
                if (!_opCode.Parse(opcodeFile, ref error))
                    return;
            }
            else
            {
                _opCode = new SafePLC.Core.Compiler.OpCode.OpCodeCompiler();
                _opCode.Parse(opcodeFile, ref error);
            }
        }

        public ConfigurationMapping this[string key]
        {
            get
            {
                // Unknown keys yield null instead of throwing.
                if (!_mapConfigurations.ContainsKey(key))
                    return null;

                return _mapConfigurations[key];
            }
        }


        IOpCodeCompiler _opCode;
        public IOpCodeCompiler OpCodeCompiler
        {
            get
            {
                return _opCode;
            }
        }

        public static void Log(string text, bool configurationWrite = false)
        {
        }

        public bool Write(SafePLC.MVVM.ViewModel.Document.LogicalDeviceVM masterDevice, string assemblyCode, ref string error)
        {
            // Cleared on each call so that CRC lines from an earlier Write do not remain.
            Status = null;
            // With no master or no parsed mappings nothing is written, and property-change
            // notifications are left untouched.
            if (masterDevice == null || _mapConfigurations.Count() == 0)
                return false;

            // Property-change notifications are suspended during the bulk write and switched back
            // on before each later return.
            PropertyEvaluator.Current.CallRaisePropertyChanged = false;
            ResetConfiguration(masterDevice);

            // The master writes first with both flags false, then every descendant device, then
            // every remaining logical element, so the devices have written before the other
            // elements.
            masterDevice.WriteToConfiguration(masterDevice, this, false, false, ref error);

            var elements = masterDevice.GetAllDescendantsAs<LogicalElementVM>();
            var devices = elements.OfType<LogicalDeviceVM>().ToList();
            foreach (LogicalDeviceVM device in devices)
                device.WriteToConfiguration(masterDevice, this, false, false, ref error);
            foreach (var elem in elements)
                if (!(elem is LogicalDeviceVM))
                    elem.WriteToConfiguration(masterDevice, this, false, false, ref error);

            string errorOpCode = null;
            // A compiler left unset because construction stopped early counts as failure; its
            // error text is added to the caller's.
            if (_opCode == null || !_opCode.WriteToConfiguration(masterDevice, this, assemblyCode, ref errorOpCode))
            {
                error += errorOpCode;
                PropertyEvaluator.Current.CallRaisePropertyChanged = true;
                return false;
            }

            // Second master pass with the first flag true, run after the opcode compiler has
            // written.
            masterDevice.WriteToConfiguration(masterDevice, this, true, false, ref error);

            foreach (var cfg in _mapConfigurations)
            {
                if (cfg.Value is ConfigurationMappingToc)
                {
                    ConfigurationMappingToc mapToc = (ConfigurationMappingToc)cfg.Value;
                    byte[] buffer = null;
                    // Each TOC mapping compiles its own buffer, which replaces the zero-filled
                    // buffer under the same key; one failing compile ends Write with false.
                    if (!mapToc.CompileTocArray(out buffer, ref error))
                    {
                        PropertyEvaluator.Current.CallRaisePropertyChanged = true;
                        return false;
                    }
                    // Each TOC mapping adds one line; a CRC of 4660 gives "// CRC : 4660
                    // (0x1234)", with a line break between entries.
                    Status += (string.IsNullOrEmpty(Status) ? "" : "\r\n") + "// CRC : " + mapToc.GetTocHead.Crc + " (0x" + mapToc.GetTocHead.Crc.ToString("X") + ")";
                    var dc = masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration;
                    dc[cfg.Key] = buffer;
                }
            }

            string errorRangeChecker = null;
            // Range checking runs last, on the finished buffers; its errors are added only when it
            // fails.
            if (!RangeChecker(masterDevice, ref errorRangeChecker))
            {
                error += errorRangeChecker;
                PropertyEvaluator.Current.CallRaisePropertyChanged = true;
                return false;
            }

            PropertyEvaluator.Current.CallRaisePropertyChanged = true;

            return true;
        }


        /// <summary>
        /// Creates the device's configuration object if it is absent and resets it, then stores one
        /// zero-filled array per mapping sized by GetConfigurationSize; for example, a mapping
        /// reporting 256 gets 256 zero bytes.
        /// </summary>
        public void ResetConfiguration(SafePLC.MVVM.ViewModel.Document.LogicalDeviceVM masterDevice)
        {
            if (masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration == null)
                masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration = new DeviceConfigurationM();

            DeviceConfigurationM devConfig = masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration;
            devConfig.Reset();

            foreach (var map in _mapConfigurations)
            {
                int size = map.Value.GetConfigurationSize();
                Log("Creating empty configuration with size: " + size, false);

                byte[] byteArray = new byte[size];
                devConfig[map.Key] = byteArray;
            }
        }

        public bool SaveToFile(SafePLC.MVVM.ViewModel.Document.LogicalDeviceVM masterDevice, string fileName)
        {
            // When binary saving is disabled this succeeds without writing; otherwise it stops at
            // the first mapping whose save fails.
            if (PropertiesProvider.SaveConfigurationToBinaryFiles)
            {
                foreach (var map in _mapConfigurations)
                {
                    if (!map.Value.SaveToFile(fileName, masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration[map.Key]))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True as soon as any mapping is a TOC mapping.
        /// </summary>
        public bool IsToc()
        {
            foreach (var map in _mapConfigurations)
            {
                if (map.Value is ConfigurationMappingToc)
                    return true;
            }
            return false;
        }

        private bool RangeChecker(SafePLC.MVVM.ViewModel.Document.LogicalDeviceVM masterDevice, ref string error)
        {
            // The checker class is chosen by the master's logical type name; other types, a
            // missing IDP_RangeCheckerDll property or a failed copy skip the check and count as
            // success.
            if (masterDevice.InstanceLogicalType == "CompactMasterDevice")
            {
                if (masterDevice.HasDynamicProperty("IDP_RangeCheckerDll"))
                {
                    string tempFilePath = "";
                    if (CopyFileFromLibraryToTempFolder(masterDevice["IDP_RangeCheckerDll"] as string, ref tempFilePath))
                    {
                        RangeCheckerCompact rangeChecker = new RangeCheckerCompact();
                        bool ret = rangeChecker.RangeCheckerCompactFunc(this, masterDevice, tempFilePath, ref error);
                        try
                        {
                            // The temporary copy and its folder are removed after the check;
                            // deletion failures are ignored so they cannot change the result.
                            File.Delete(tempFilePath);
                            Directory.Delete(Path.GetDirectoryName(tempFilePath));
                        }
                        catch { }
                        if (!ret)
                            return false;
                    }
                }
            }
            else if (masterDevice.InstanceLogicalType == "ModularMasterDevice")
            {
                if (masterDevice.HasDynamicProperty("IDP_RangeCheckerDll"))
                {
                    string tempFilePath = "";
                    if (CopyFileFromLibraryToTempFolder(masterDevice["IDP_RangeCheckerDll"] as string, ref tempFilePath))
                    {
                        RangeCheckerModular rangeChecker = new RangeCheckerModular();
                        bool ret = rangeChecker.RangeCheckerModularFunc(this, masterDevice, tempFilePath, ref error);
                        try
                        {
                            File.Delete(tempFilePath);
                            Directory.Delete(Path.GetDirectoryName(tempFilePath));
                        }
                        catch { }
                        if (!ret)
                            return false;
                    }
                }
            }
            else if (masterDevice.InstanceLogicalType == "Modular200MasterDevice")
            {
                if (masterDevice.HasDynamicProperty("IDP_RangeCheckerDll"))
                {
                    string tempFilePath = "";
                    if (CopyFileFromLibraryToTempFolder(masterDevice["IDP_RangeCheckerDll"] as string, ref tempFilePath))
                    {
                        RangeCheckerModular200 rangeChecker = new RangeCheckerModular200();
                        bool ret = rangeChecker.RangeCheckerModular200Func(this, masterDevice, tempFilePath, ref error);
                        try
                        {
                            File.Delete(tempFilePath);
                            Directory.Delete(Path.GetDirectoryName(tempFilePath));
                        }
                        catch { }
                        if (!ret)
                            return false;
                    }
                }
            }

            return true;
        }

        private bool CopyFileFromLibraryToTempFolder(string libraryFilePath, ref string tempFilePath)
        {
            if (string.IsNullOrEmpty(libraryFilePath))
                return false;

            // A new GUID folder for each call keeps copies from separate runs apart, and its path
            // lets the caller delete the folder afterwards.
            string tempFolderPath = Path.Combine(AppInfo.Paths.RangeCheckerTempDir, Guid.NewGuid().ToString());
            tempFilePath = Path.Combine(tempFolderPath, Path.GetFileName(libraryFilePath));
            try
            {
                SafePLC.Core.Interfaces.ILibrarySystem libSystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                // Without a library system there is nothing to copy from, so the copy reports
                // failure and the check is skipped.
                if (libSystem == null)
                    return false;

                string outPath = null;
                Utils.CopyStreamToFile(libSystem.GetStream(libraryFilePath, ref outPath), tempFilePath);
            }
            catch
            {
                // Any failure while reading or writing the file counts as a failed copy.
                return false;
            }
            // Success is judged by the copied file being present at the target path.
            return File.Exists(tempFilePath);
        }
    }
}
