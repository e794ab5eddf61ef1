/*
 * Imports a file the user picks. The file is either a package (.PAK) carrying an SDC or SMX
 * profile, or an EtherCAT XML configuration that becomes a new document. ShowFileDialog yields the
 * path and OnExecute passes it to Import, which chooses a branch by extension. The XML branch maps
 * each configured slave to a library entry through the Esi_import.xml mapping, drops the matching
 * entries into a fresh document and then restructures it. The package branch reads the profile
 * text and data entries and hands them to a ProfileGeneratorClass for export.
 */
using System;
using System.IO;
using Microsoft.Win32;
using SafePLC.Core.Utilities;
using SafePLCBase.Core.Utilities;
using SimplePackage;
using AlneZo;
using System.Text;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using SafePLC.Core;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// This IOCommand supports an OpenFileDialog and then imports the selected patch or configuration file.
    /// </summary>
    internal class ImportPatchCommand : IOCommand
    {
        #region Base Command Members

        /// <summary>
        /// The base checks run first; after that, a null LibrarySystem alone disables the command.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
                return false;

            // cannot open file if library system is not configured
            return !(SafePlcApi.Current.LibraryProvider.LibrarySystem == null);
        }

        protected override bool OnExecute(object parameter)
        {
            //Get the file path to open from the command parameter
            string filePathToOpen = (string)parameter;
            // The path arrives as the command parameter. Because of short-circuit evaluation, a
            // null or empty path returns false without calling Import.
            return !string.IsNullOrEmpty(filePathToOpen) && Import(filePathToOpen);
        }

        protected override string ShowFileDialog()
        {
            //Create the open file dialog.
            string openFileName = "";
            string InitialDirectory = "";
            InitialDirectory = AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath;
            // A stored default folder that no longer exists is replaced by an empty string, so the
            // dialog picks its own start folder.
            if (!Directory.Exists(InitialDirectory) ) { InitialDirectory = ""; }
            //Setup the open file dialog
            string filter = SafePLC.Utils.GetImportPatchFilterString(false);
            // The XML filter is appended after the package filters, so the dialog offers the
            // EtherCAT XML import as a separate choice.
            filter = filter + "|XML Files|*.xml";
            var fileDialog = new OpenFileDialog()
            {
                Title = LocalizationMgr.GetString("IDS_Import_Patch", true),
                Filter = filter,
                InitialDirectory = InitialDirectory,
                FileName = openFileName
            };
            // ShowDialog returns a nullable bool. Cancelling yields false, and the null return
            // tells the caller that no file was chosen.
            if (fileDialog.ShowDialog().Value == false)
                return null;
            return fileDialog.FileName;
        }

        #endregion

        /// <summary>
        /// The extension is upper-cased before comparison, so "plant.pak" and "PLANT.PAK" both
        /// reach ImportPatch. Any other extension returns false.
        /// </summary>
        private bool Import(string filename)
        {
            //Open the File
            switch (Path.GetExtension(filename).ToUpper())
            {
                case ".PAK":
                    return ImportPatch(filename);
                case ".XML":
                    return ImportXML(filename);
            }
            return false;
        }
        
        private bool ImportXML(string filename)
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver keeps the loader from fetching external resources, such as DTDs,
            // that the file references.
            doc.XmlResolver = null;

            doc.Load(filename);

            // Only files whose root is EtherCATConfig with a Config child are imported. Any other
            // XML returns false before a document is created.
            if (doc["EtherCATConfig"] != null && doc["EtherCATConfig"]["Config"] != null)
            {
                // A new document is created first, and the raw XmlDocument is attached to it
                // before the mapping file is read.
                Commands.NewDocumentCommand.TryExecute(null);

                if (ActiveDocument != null)
                    ActiveDocument.ModelAsDocumentM.Import = doc;

                Dictionary<string, ESI_Import> Esi_Import = new Dictionary<string, ESI_Import>();

                string error = "";
                
                var document = SafePLC.Core.Utilities.XmlExtension.LoadXmlWithVersionCheck(null, System.IO.Path.Combine("Devices", "Configurations", "Esi_import.xml"), ref error, "Root");

                try
                {
                    // A missing mapping or a malformed entry stops the loop and fails the import.
                    foreach (XElement element in document.Elements())
                    {
                        // Every child except ModuleIdent becomes one mapping, keyed by its element
                        // name. A repeated element name makes Add throw, and the catch turns that
                        // into a false result.
                        if (element.Name != "ModuleIdent")
                        {
                            bool master = false;
                            // Presence alone sets Master, so Master="false" still yields true.
                            if (element.Attribute("Master") != null)
                                master = true;
                            Esi_Import.Add(element.Name.ToString(), new ESI_Import(element.Attribute("Id").Value.ToString(),
                                element.Attribute("VendorId").Value.ToString(), element.Attribute("ProductCode").Value.ToString(), master));
                        }
                    }                    
                }
                catch (Exception)
                {
                    return false;
                }
                
                // A Slave node is used only when it has Info with both VendorId and ProductCode;
                // every other node is skipped.
                foreach (XmlNode node in doc["EtherCATConfig"]["Config"].ChildNodes)
                {
                    if (node.Name == "Slave" && node["Info"] != null && node["Info"]["VendorId"] != null && node["Info"]["ProductCode"] != null)
                    {
                        foreach (ESI_Import esi in Esi_Import.Values)
                        {
                            // The texts are compared as exact strings, so vendor and product codes
                            // must be written identically in both files. A slave that matches two
                            // mapping entries causes two drops.
                            if (esi.ProductCode == node["Info"]["ProductCode"].InnerText
                                && esi.VendorId == node["Info"]["VendorId"].InnerText)
                            {
                                // The parameter carries the drop effect and the library id; for
                                // example, an entry with id X yields
                                // "DropCommand;Effects=Move;LibraryId=X".
                                string commandParameter = "DropCommand;Effects=Move;LibraryId=" + esi.id;
                                Commands.DropCommand.TryExecute(commandParameter);
                            }
                        }                      
                    }
                }

                // Restructuring runs once, after every slave has been dropped.
                Commands.RestructureCommand.TryExecute(null);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Holds one mapping entry from Esi_import.xml: the library id, the vendor id and product
        /// code texts, and whether a Master attribute was present.
        /// </summary>
        public struct ESI_Import
        {
            public string id;
            public string VendorId;
            public string ProductCode;
            public bool Master;

            public ESI_Import(string _id, string _VendorId, string _ProductCode, bool _Master)
            {
                id = _id;
                VendorId = _VendorId;
                ProductCode = _ProductCode;
                Master = _Master;
            }
        }

        private bool ImportPatch(string filename)
        {
            Package package = new Package();

            // A missing file is reported to the user before LoadPackage is attempted.
            if (!File.Exists(filename))
            {
                DiMessageHelper.ShowMessage("No file detected !");
                return false;
            }

            int fileStatus = package.LoadPackage(filename, null);
            if (fileStatus == 1 /* Package.LoadPackage returns 1 on success */) // opened package ?
            {
                try
                {
                    String IDFString = "";
                    String mode = "";

                    // When both profiles are present, the SMX check runs second, and its text and
                    // mode replace the SDC ones.
                    if (package.FileNames().Contains("SDCProfile.idf"))
                    {
                        // The profile entry is decoded as UTF-16 little-endian text.
                        IDFString = Encoding.Unicode.GetString(package.GetFileContent("SDCProfile.idf"));
                        mode = "SDC";
                    }

                    if (package.FileNames().Contains("SMXProfile.idf"))
                    {
                        IDFString = Encoding.Unicode.GetString(package.GetFileContent("SMXProfile.idf"));
                        mode = "SMXCompact";
                    }
                    
                    // A package with neither profile skips the generator but still returns true.
                    if (IDFString != "")
                    {
                        // Export.dat is read in both modes, while CRC.dat is read only in SDC
                        // mode; both are kept in fields.
                        ExportData = package.GetFileContent("Export.dat");

                        ProfileGeneratorClass ProfileGenerator = new ProfileGeneratorClass();

                        // The generator receives the mode before LoadProfiles. Export runs last
                        // with the profile text, after the export data (and, for SDC, the CRC
                        // data) have been handed over.
                        ProfileGenerator.Init(mode);
                        ProfileGenerator.languageID = 0;
                        ProfileGenerator.LoadProfiles();
                        ProfileGenerator.CRC_Table_Modular = null;

                        if (mode == "SMXCompact")
                            ProfileGenerator.GetExportDataSMXcompact(ExportData);

                        if (mode == "SDC")
                        {
                            ProfileGenerator.GetExportData(ExportData);
                            CRCData = package.GetFileContent("CRC.dat");
                            ProfileGenerator.GetCRCData(CRCData);
                        }

                        ProfileGenerator.Export(IDFString);
                    }
                                        
                }
                catch
                {
                    // Any exception while reading entries or generating the export becomes a false
                    // result.
                    return false;
                }
                
                return true;
            }
            // Any other LoadPackage result counts as failure.
            return false;
        }
        private byte[] CRCData;
        private byte[] ExportData;
    }
}
