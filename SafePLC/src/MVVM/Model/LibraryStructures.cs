/*
 * Loads the library structure XML, a list of Structure entries plus optional device group
 * definitions. It then picks the root folder that matches a scheme type and device group.
 * GetRootFolderAccordingFilter needs Structures to be filled first, since the property is null
 * until ParseLibraryStructureXml or a caller sets it.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows;
using System.Xml.Linq;
using SafePLC.Configuration.Management;
using SafePLC.Configuration.Management.LibraryStructures.Custom;
using SafePLC.Core;
using static SafePLC.Core.Constants;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Undoable;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    internal class LibraryStructures
    {
        #region Public Properties
        public List<LibraryStructure> Structures { get; set; }

        public LibraryStructureFolder GetRootFolderAccordingFilter(SchemeTypeM schemeType, string deviceGroupId)
        {
            // Scans from the last structure to the first, so when several match, the one later in
            // the file wins. No match gives null.
            for (int fi = Structures.Count - 1; fi >= 0; fi--)
            {
                if (Structures[fi].CheckForFilter(schemeType, deviceGroupId))
                {
                    return Structures[fi].RootFolder;
                }
            }

            return null;
        }
        #endregion

        #region Public methods
        public static LibraryStructures ParseLibraryStructureXml(string relPath, ref string error)
        {
            // Load file and check version
            const string RootElementName = "LibraryStructures";
            var root = XmlExtension.LoadXmlWithVersionCheck(null, relPath, ref error, RootElementName);
            if (root == null)
            {
                return null;
            }

            // Root node
            var structures = new LibraryStructures();
            structures.Structures = new List<LibraryStructure>();

            // Global folders dictionary
            var globalFolders = new Dictionary<string, LibraryStructureFolder>();

            // The same globalFolders dictionary is handed to every LibraryStructure.Parse call for
            // this file. Other child elements are ignored, and a second DeviceGroupDefinitions
            // element replaces the first.
            foreach (var structureElement in root.Elements())
            {
                if (structureElement.Name == "DeviceGroupDefinitions")
                {
                    structures.DeviceGroupDefinitions = XmlExtension.ParseDeviceGroupDefinitons(structureElement, ref error, relPath);
                }

                if (structureElement.Name == "Structure")
                {
                    var structure = LibraryStructure.Parse(structureElement, ref error, globalFolders, relPath);
                    if (structure != null)
                    {
                        structures.Structures.Add(structure);
                    }
                }
            }

            // Failure requires both that no structure was parsed and that error is non-null. When
            // nothing is parsed and no error was reported, an empty container is returned instead
            // of null.
            if (structures.Structures.Count == 0 && error != null)
            {
                error += LocalizationMgr.GetString("IDS_Error_Xml_Not_Found_Any_Structure") +
                         relPath + "\r\n";

                return null;
            }

            return structures;
        }

        public List<DeviceGroup> DeviceGroupDefinitions { get; set; }

        #endregion
    }
}
