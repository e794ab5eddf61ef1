/*
 * Holds the library description of a logical device and turns it into a LogicalDeviceM instance.
 * Encoder combinations are registered through AddEncoderCombination, which also collects the
 * property ids whose values switch combinations. CreateInstance picks one logical type, copies
 * every library combination into a model EncoderCombinationM, and hands them to the new device
 * together with those property ids. Relative file paths for dynamic enums and dictionaries are
 * resolved against the directory of the library file, and export functions are collected in a list
 * that skips nulls.
 */
using SafePLC.MVVM.Model.Document.Base;
using SafePLC.MVVM.Model.Document.Export;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Export;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Reflects data from XML for specific type of logical device element.
    /// </summary>
    class LibraryLogicalDevice : LibraryLogicalElement
    {
        public string HardwareAndFirmware { get; set; }

        public List<LibraryEncoderCombination> EncoderCombinations { get; private set; }

        /// <summary>
        /// Filled only by AddEncoderCombination from the non-empty true and false property ids;
        /// being a set, an id shared by several combinations is stored once.
        /// </summary>
        public HashSet<string> PropertiesForReloadEncoderCombs { get; private set; }

        public IDictionary<string, string> ConnectorMap { get; set; }

        public string DynEnumsFilePath { get; set; }

        public string DynDictsFilePath { get; set; }

        public List<GetDataFromConfigurationFunction> GenerateExportElementsFunctions { get; private set; }

        public WriteExportElementToPeXmlFunction WriteToPeXml { get; set; }

        public LibraryLogicalDevice()
        {
            EncoderCombinations = new List<LibraryEncoderCombination>();
            PropertiesForReloadEncoderCombs = new HashSet<string>();
            GenerateExportElementsFunctions = new List<GetDataFromConfigurationFunction>();
        }

        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            // The first logical type is the default; it is null when LogicalTypes is null or
            // empty.
            var logType = LogicalTypes == null || !LogicalTypes.Any() ? null : LogicalTypes.First();
            // With several candidate types, a master-capable device takes its first possible
            // master type. Otherwise, given an active master, a slave or complex device intersects
            // the master's supported children with its own types. The common type is used only
            // when exactly one exists, so zero or several matches keep the first type.
            if (LogicalTypes != null && LogicalTypes.Length > 1)
            {
                if (CanBeMasterDevice())
                {
                    logType = GetPossibleMasterDevLogicalTypes().First();
                }
                else if (activeMaster != null)
                {
                    if (CanBeSlaveDevice())
                    {
                        var commonTypes = activeMaster.GetSupportedSlaveChildren().Intersect(LogicalTypes);
                        if (commonTypes.Count() == 1)
                        {
                            logType = commonTypes.First();
                        }
                    }
                    else if (CanBeComplexDevice())
                    {
                        var commonTypes = activeMaster.GetSupportedComplexChildren().Intersect(LogicalTypes);
                        if (commonTypes.Count() == 1)
                        {
                            logType = commonTypes.First();
                        }
                    }
                }
            }

            var logDevice = new LogicalDeviceM(Version, elementData, logType);
            var encoderCombs = new List<EncoderCombinationM>(EncoderCombinations.Count);
            // Each library combination becomes a new EncoderCombinationM, with its Connections
            // copied into a new array.
            encoderCombs.AddRange(EncoderCombinations.Select(comb => new EncoderCombinationM(comb.AxisNumber, comb.Id, comb.Connections.ToArray(), comb.PropertyValueIsTrueId, comb.PropertyValueIsFalseId)));
            // The reload property ids are handed over as an array snapshot of the set.
            var propsToIterate = PropertiesForReloadEncoderCombs.ToArray();
            logDevice.AddEncoderCombinations(encoderCombs, propsToIterate);

            return logDevice;
        }

        /// <summary>
        /// Add combinations through this method rather than through EncoderCombinations.Add, so
        /// that PropertiesForReloadEncoderCombs stays in step with the list.
        /// </summary>
        public void AddEncoderCombination(LibraryEncoderCombination combination)
        {
            EncoderCombinations.Add(combination);
            if (!string.IsNullOrEmpty(combination.PropertyValueIsTrueId))
            {
                PropertiesForReloadEncoderCombs.Add(combination.PropertyValueIsTrueId);
            }
            if (!string.IsNullOrEmpty(combination.PropertyValueIsFalseId))
            {
                PropertiesForReloadEncoderCombs.Add(combination.PropertyValueIsFalseId);
            }
        }

        public string GetDynEnumsFullFilePath()
        {
            // The file name is resolved against the directory of Path. For example, Path
            // "lib/dev/device.xml" with DynEnumsFilePath "enums.xml" gives "lib/dev/enums.xml".
            // Path.Combine returns a rooted DynEnumsFilePath unchanged.
            return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Path), DynEnumsFilePath);
        }

        public string GetDynDictsFullFilePath()
        {
            return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Path), DynDictsFilePath);
        }

        public void AddGenerateExportElementsFunction(GetDataFromConfigurationFunction function)
        {
            // Null functions are dropped silently.
            if (function != null)
            {
                GenerateExportElementsFunctions.Add(function);
            }
        }
    }
}
