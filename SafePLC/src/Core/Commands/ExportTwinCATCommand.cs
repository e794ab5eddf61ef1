/*
 * Builds a TwinCAT project in a new Visual Studio instance from the active document's EtherCAT
 * configuration. ExportTwinCAT first reads a device catalogue (Esi_import.xml) into ESI_Import
 * records keyed by element name. It then starts the IDE over COM, recreates a fixed solution
 * folder, adds a project from a template and gets the system manager. Each document Slave whose
 * vendor and product code match a catalogue entry becomes a child of a new EtherCAT device,
 * configured from its own XML, while the master's XML gathers module fragments from later
 * non-master slaves and is applied last. Master FSoE modules are then linked to slave FSoE
 * modules, and the project and solution are saved.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using SafePLC.Core.Utilities;
using SafePLC.Core;
using SafePLC.Core.Enums;
using SafePLC.Core.TreeNodes;
using SafePLC.Core.Interfaces;
using System.Runtime.InteropServices;
using EnvDTE80;
using TCatSysManagerLib;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Command that is enabled only while the library system is loaded; executing it runs the whole
    /// export and reports success as a bool.
    /// </summary>
    class ExportTwinCATCommand : BaseCommand
    {
        /// <summary>
        /// ole32 entry point that creates a bind context, which GetDisplayName needs to name a
        /// moniker.
        /// </summary>
        [DllImport("ole32.dll")]
        private static extern int CreateBindCtx(int reserved, out UCOMIBindCtx ppbc);

        /// <summary>
        /// ole32 entry point that returns the COM running object table, through which live COM
        /// servers such as IDE instances are found.
        /// </summary>
        [DllImport("ole32.dll")]
        private static extern int GetRunningObjectTable(int reserved, out UCOMIRunningObjectTable prot);

        public override bool CanExecute(object parameter)
        {
            // Base checks come first; the library system is also required because ExportTwinCAT
            // reads per-device XML from its RootPath.
            if (false == base.CanExecute(parameter))
                return false;

            return SafePlcApi.Current.LibraryProvider.LibrarySystem != null;
        }

        protected override bool OnExecute(object parameter)
        {
            return ExportTwinCAT();
        }

        /// <summary>
        /// Prompts for an XML save path, starting in the recent-files default folder; a dialog
        /// result of false returns null.
        /// </summary>
        protected string ShowFileDialog()
        {
            string fileName = "";
            string initialDirectory = AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath;
            // A missing folder falls back to an empty initial directory, so the dialog opens at
            // its own default location.
            if (System.IO.Directory.Exists(initialDirectory) == false)
            {
                initialDirectory = "";
            }
            string extension = "XML Files|*.xml";
            Microsoft.Win32.SaveFileDialog savdlg = new Microsoft.Win32.SaveFileDialog
            {
                Title = LocalizationMgr.GetString("IDS_Export_Patch", true),
                Filter = extension,
                InitialDirectory = initialDirectory,
                FileName = fileName
            };

            if (savdlg.ShowDialog() == false) return null;
            return savdlg.FileName;
        }

        /// <summary>
        /// Takes a snapshot of the COM running object table, keyed by moniker display name; an
        /// entry with a repeated name overwrites the earlier one.
        /// </summary>
        public static System.Collections.Hashtable GetRunningObjectTable()
        {
            System.Collections.Hashtable res = new System.Collections.Hashtable();

            int hResult;
            UCOMIRunningObjectTable ROT;
            UCOMIEnumMoniker monikerEnumerator;
            // Next fills this one-element array, so monikers are fetched one at a time.
            UCOMIMoniker[] monikers = new UCOMIMoniker[1];

            GetRunningObjectTable(0, out ROT);
            ROT.EnumRunning(out monikerEnumerator);
            monikerEnumerator.Reset();

            // Next returns 0 (S_OK) while a moniker was fetched; any other value ends the loop.
            while (monikerEnumerator.Next(1, monikers, out hResult) == 0)
            {
                UCOMIBindCtx ctx;
                // A fresh bind context is created for each moniker and passed to GetDisplayName.
                CreateBindCtx(0, out ctx);

                string runningObjectName;
                monikers[0].GetDisplayName(ctx, null, out runningObjectName);

                object runningObjectVal;
                ROT.GetObject(monikers[0], out runningObjectVal);

                res[runningObjectName] = runningObjectVal;
            }

            return res;
        }

        /// <summary>
        /// Keeps running-object entries whose display name starts with '!' plus progId and whose
        /// object is a DTE, keyed by display name. With openSolutionsOnly set, an instance whose
        /// Solution.FullName is empty, or whose query throws, is left out.
        /// </summary>
        public static System.Collections.Hashtable GetIDEInstances(bool openSolutionsOnly, string progId)
        {
            System.Collections.Hashtable runningIDEInstances = new System.Collections.Hashtable();
            System.Collections.Hashtable runningObjects = GetRunningObjectTable();
            System.Collections.IDictionaryEnumerator rotEnumerator = runningObjects.GetEnumerator();

            while (rotEnumerator.MoveNext())
            {
                string candidateName = (string)rotEnumerator.Key;

                // StartsWith accepts any suffix after progId, so a prefix such as
                // "VisualStudio.DTE." matches instances registered under every suffix.
                if (candidateName.StartsWith("!" + progId))
                {
                    EnvDTE.DTE candidateObject = rotEnumerator.Value as EnvDTE.DTE;
                    if (candidateObject != null)
                    {
                        if (openSolutionsOnly)
                        {
                            // Reading the solution over COM can throw; such instances are skipped
                            // without a message.
                            try
                            {
                                string solutioName = candidateObject.Solution.FullName;
                                if (solutioName != string.Empty)
                                {
                                    runningIDEInstances[candidateName] = candidateObject;
                                }
                            }
                            catch
                            { }
                        }
                        else
                        {
                            runningIDEInstances[candidateName] = candidateObject;
                        }
                    }
                }
            }
            return runningIDEInstances;
        }

        /// <summary>
        /// Returns the DTE from the last entry the Hashtable enumerator yields, or null when no IDE
        /// is running. Hashtable order is unspecified, so with several instances the one returned
        /// is not predictable.
        /// </summary>
        public EnvDTE.DTE attachToExistingDte()
        {
            EnvDTE.DTE dte = null;
            System.Collections.Hashtable runningIDEInstances = GetIDEInstances(false, "VisualStudio.DTE.");

            System.Collections.IDictionaryEnumerator runningInstancesEnumerator = runningIDEInstances.GetEnumerator();
            while (runningInstancesEnumerator.MoveNext())
            {
                var candidateObject = runningInstancesEnumerator.Value as EnvDTE.DTE;
                dte = candidateObject;
            }
            return dte;
        }

        /// <summary>
        /// Deletes a directory tree recursively. Files are reset to Normal attributes so read-only
        /// ones can be deleted, subfolders are emptied depth-first, and the folder itself is
        /// removed last.
        /// </summary>
        public static void DeleteDirectory(string target_dir)
        {
            string[] files = Directory.GetFiles(target_dir);
            string[] dirs = Directory.GetDirectories(target_dir);

            foreach (string file in files)
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            // Directory.Delete can fail while handles are still closing, so it is retried once
            // after pumping the message queue; a second failure propagates to the caller.
            try
            {
                Directory.Delete(target_dir, false);
            }
            catch (Exception)
            {
                System.Windows.Forms.Application.DoEvents();
                Directory.Delete(target_dir, false);
            }

        }

        /// <summary>
        /// Converts the node by replaying it through an XmlWriter into a new XDocument and
        /// returning that document's root.
        /// </summary>
        public XElement ToXElement(XmlNode node)
        {
            XDocument xDoc = new XDocument();
            using (XmlWriter xmlWriter = xDoc.CreateWriter())
                node.WriteTo(xmlWriter);
            return xDoc.Root;
        }
        /// <summary>
        /// Returns a whole XmlDocument whose document element is the copied element, not the
        /// element itself. Callers therefore index it by element name, as value.Module["Module"]
        /// does.
        /// </summary>
        public XmlNode ToXmlNode(XElement element)
        {
            using (var xmlReader = element.CreateReader())
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlReader);
                return xmlDoc;
            }
        }
        /// <summary>
        /// Create and Export Twincat Project
        /// </summary>
        private bool ExportTwinCAT()
        {
            // Device catalogue keyed by the XML element name of each entry.
            Dictionary<string, ESI_Import> device_import = new Dictionary<string, ESI_Import>();
            String versionNumber = "";
            XElement file_import = XmlExtension.LoadXmlWithVersionCheck(null, Path.Combine("Devices", "Configurations", "Esi_import.xml"), ref versionNumber, "Root");
            try
            {
                // Each child except ModuleIdent becomes one ESI_Import. A missing Id, VendorId,
                // ProductCode or RevisionNo attribute, a null file_import, or a repeated element
                // name in Dictionary.Add throws, and all of these lead to the error box below.
                foreach (XElement xe_device in file_import.Elements())
                {
                    if (xe_device.Name == "ModuleIdent")
                        continue;
                    // The mere presence of a Master attribute marks the master, whatever its
                    // value; Master="false" still counts as master.
                    bool is_master = false;
                    if (xe_device.Attribute("Master") != null)
                        is_master = true;
                    XmlNode module = null;
                    // The optional Module child is kept as an XmlNode for later insertion into a
                    // slot of the master's XML.
                    if (xe_device.Element("Module") != null)
                        module = ToXmlNode(xe_device.Element("Module"));

                    device_import.Add(xe_device.Name.ToString(), new ESI_Import(xe_device.Attribute("Id").Value.ToString(), xe_device.Attribute("VendorId").Value.ToString(), xe_device.Attribute("ProductCode").Value.ToString(), xe_device.Attribute("RevisionNo").Value.ToString(), is_master, module));
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Cannot load Esi_import Library");
                return false;
            }

            // Starts a new IDE instance from its COM ProgID instead of attaching to a running one.
            // If the ProgID is unregistered, the type is null and CreateInstance throws.
            Type visualstudiotype = Type.GetTypeFromProgID("VisualStudio.DTE.10.0");
            EnvDTE.DTE dte2;
            dte2 = (EnvDTE.DTE)Activator.CreateInstance(visualstudiotype);
            //visualstudio started with gui:
            dte2.SuppressUI = false;
            dte2.MainWindow.Visible = true;
            // Any previous export is wiped, so each run starts from an empty folder; on failure
            // the started IDE is shut down before returning false.
            try
            {
                //delete previous solution folder
                if (Directory.Exists(@"C:\SolutionFolder"))
                    DeleteDirectory(@"C:\SolutionFolder");
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(@"Cannot Delete the folder C:\SolutionFolder");
                dte2.Quit();
                return false;
            }
            try
            {
                //create the solutionfolder and solutionfolder/projectfolder
                Directory.CreateDirectory(@"C:\SolutionFolder");
                Directory.CreateDirectory(@"C:\SolutionFolder\SafePLCSolution"); // create project folder inside solutionfolder
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(@"Cannot Create project in C:\SolutionFolder");
                dte2.Quit();
                return false;
            }
            //create empty solution inside solutionfolder
            dynamic solution = dte2.Solution;
            // These are dynamic so that Create, SaveAs and AddFromTemplate bind at run time on the
            // COM solution and project objects.
            dynamic TwincatProj;
            ITcSysManager SysManager;
            try
            {

                // SaveAs places the .sln inside the project subfolder, which therefore has to
                // exist already; the CreateDirectory calls above provide it.
                solution.Create(@"C:\SolutionFolder", "SafePLCSolution");
                solution.SaveAs(@"C:\SolutionFolder\SafePLCSolution\SafePLCSolution.sln");
                //create twincat project inside the project folder from the template
                //new project info            
                String templateFilePath1 = @"C:\TwinCAT\3.1\Components\Base\PrjTemplate" + "\\" + "TwinCAT Project.tsproj";
                String newProjectName1 = "SafePLC Project";

                //create new TC.3 project
                TwincatProj = solution.AddFromTemplate(templateFilePath1,
                                                               @"C:\SolutionFolder\SafePLCSolution", //path for creating new project
                                                               newProjectName1);// name for new project

                // request TcSysManager interface
                SysManager = TwincatProj.Object;

            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Cannot load template to project!");
                dte2.Quit();
                return false;
            }

            //activate current configuration
            //start or restart TwinCAT
            SysManager.ActivateConfiguration();
            // Activation and restart run on the configuration as created from the template, before
            // any device is added.
            SysManager.StartRestartTwinCAT();
            // The tree item looked up as "TIID" is the parent under which the EtherCAT device is
            // created.
            ITcSmTreeItem TIID = SysManager.LookupTreeItem("TIID");


            // create new EtherCAT device
            string deviceName = "Device 1 (EtherCAT)";
            // The numeric subtypes given to CreateChild here and for the slaves below (111, 9099)
            // are passed through unchanged to the system manager.
            ITcSmTreeItem EtherCATDevice = TIID.CreateChild(deviceName, 111, null, null);

            // Configuration of the active document; when it is null, no slaves are added and only
            // the empty device and the save remain.
            XmlDocument file_import_ide = ActiveDocument.ModelAsDocumentM.Import;
            XmlDocument file_master = new XmlDocument();
            ITcSmTreeItem MasterEtherCATDevices = null;
            XmlDocument file_ideMaster = new XmlDocument();
            List<ITcSmTreeItem> AddEtherCATDevices = new List<ITcSmTreeItem>();
            // Each Slave under EtherCATConfig/Config that has Info/VendorId and Info/ProductCode
            // is checked against every catalogue entry, so duplicate catalogue entries create
            // duplicate children. The comparison is textual, so "0x2" and "2" do not match.
            if (file_import_ide != null) {     
                foreach (XmlNode device_pt in file_import_ide["EtherCATConfig"]["Config"].ChildNodes)
                {
                    if (device_pt.Name == "Slave") {
                        if ((device_pt["Info"] != null) && (device_pt["Info"]["VendorId"] != null) && (device_pt["Info"]["ProductCode"] != null))
                        {
                            foreach (ESI_Import value in device_import.Values)
                            {
                                if (value.ProductCode == device_pt["Info"]["ProductCode"].InnerText && value.VendorId == device_pt["Info"]["VendorId"].InnerText)
                                {
                                    try
                                    {
                                        //ESI file
                                        string esifile = "";
                                        //load ESI file
                                        var capi = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                                        if (capi == null)
                                            return false;

                                        // Per-device XML lives under the library root in
                                        // Devices/Configurations/TwinCAT and is named by the
                                        // catalogue Id. A missing file throws and is reported by
                                        // the catch below, which skips only this device.
                                        esifile = Path.Combine(capi.RootPath, "Devices", "Configurations", "TwinCAT", value.id + ".xml");
                                        file_master.Load(esifile);

                                        // The identity array holds vendor id, product code and
                                        // revision parsed as decimal Int32, plus a trailing 0. A
                                        // hex string such as "0x2" fails Int32.Parse, and a
                                        // missing Info/Name throws as well; both land in the same
                                        // catch.
                                        ITcSmTreeItem mood_child = EtherCATDevice.CreateChild(device_pt["Info"]["Name"].InnerText, 9099, "", new int[] { Int32.Parse(value.VendorId), Int32.Parse(value.ProductCode), Int32.Parse(value.RevisionNo), 0 });
                                        // Processes pending window messages between COM calls
                                        // while the loop runs on the UI thread.
                                        System.Windows.Forms.Application.DoEvents();
                                        // The master's XML is not applied yet. It is loaded into
                                        // file_ideMaster so that later non-master slaves can add
                                        // modules to it, and it is consumed once after the loop; a
                                        // second master replaces both the item and the XML.
                                        if (value.Master) {
                                            MasterEtherCATDevices = mood_child;
                                            file_ideMaster.Load(esifile);
                                        } else        
                                        {
                                            // file_master still holds this device's XML, which was
                                            // loaded just above.
                                            mood_child.ConsumeXml(file_master.OuterXml);
                                            AddEtherCATDevices.Add(mood_child);

                                            // This needs a master processed earlier in document
                                            // order. Otherwise file_ideMaster is empty, the
                                            // indexer yields null, and the exception reaches the
                                            // catch after the slave has already been added to the
                                            // list.
                                            XmlNode emptyslave = file_ideMaster["TreeItem"]["EtherCAT"]["Slave"];
                                            foreach (XmlNode slot in emptyslave.ChildNodes)
                                            {
                                                // Only the first Slot without a Module receives one.
                                                // For example, with slots [Module, empty, empty] the
                                                // second slot is filled and the loop breaks, so each
                                                // slave with a Module claims one slot.
                                                if ((slot.Name == "Slot") && (slot["Module"] == null) && (value.Module != null))
                                                {
                                                    XmlNode clone = file_ideMaster.CreateNode(XmlNodeType.Element, "Module", null);
                                                    // value.Module is the XmlDocument returned by
                                                    // ToXmlNode, so ["Module"] selects its root element,
                                                    // whose inner XML is copied into a new node owned by
                                                    // file_ideMaster.
                                                    clone.InnerXml = value.Module["Module"].InnerXml;
                                                    slot.AppendChild(clone);
                                                    break;
                                                }
                                            }

                                        }
                                    }
                                    catch (Exception)
                                    {
                                        System.Windows.Forms.MessageBox.Show(@"Cannot find (" + value.id + ") device export library!");
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The master is configured only after every matched slave has had the chance to add
            // its module to the master's XML.
            if (MasterEtherCATDevices != null)
                MasterEtherCATDevices.ConsumeXml(file_ideMaster.OuterXml);

            //Connecting input and output signal with the master slave            
            bool con = false;
            // Linking walks master child, then message item, then FSOE module, and pairs each
            // master FSOE module with FSOE modules of slave message items of the same kind,
            // skipping FastChannel children. Any module whose ProduceXml output contains
            // "LinkedWith" counts as already linked and is skipped.
            if (MasterEtherCATDevices != null)
            foreach (ITcSmTreeItem slave in MasterEtherCATDevices)
            {

                foreach (ITcSmTreeItem mbx in slave)
                {
                    if (mbx.Name.Contains("FSoE SafetyMasterMessage"))
                    {
                        foreach (ITcSmTreeItem moduleFSOE in mbx)
                        {

                            if (moduleFSOE.Name == "FSOE")
                            {
                                string xdat = moduleFSOE.ProduceXml(true);
                                if (xdat.Contains("LinkedWith"))
                                    continue;

                                // Tree paths join item names with '^', for example master path ^
                                // slave name ^ message name ^ FSOE.
                                string XPLCOutMod = MasterEtherCATDevices.PathName + "^" + slave.Name + "^" + mbx.Name + "^" + moduleFSOE.Name;
                                string XPLCInMod = "";

                                foreach (ITcSmTreeItem AddSlave in AddEtherCATDevices)
                                {
                                    foreach (ITcSmTreeItem FormasterSlaveDevice in AddSlave)
                                    {
                                        if (FormasterSlaveDevice.Name.Contains("FSoE FastChannel"))
                                            continue;

                                        foreach (ITcSmTreeItem FormasterSlaveDeviceTask in FormasterSlaveDevice)
                                        {
                                            if (FormasterSlaveDeviceTask.Name.Contains("FSoE SafetyMasterMessage"))
                                            {
                                                foreach (ITcSmTreeItem slaveModuleFSOE in FormasterSlaveDeviceTask)
                                                {

                                                    if (slaveModuleFSOE.Name == "FSOE")
                                                    {
                                                        xdat = slaveModuleFSOE.ProduceXml(true);
                                                        if (xdat.Contains("LinkedWith"))
                                                            continue;
                                                        XPLCInMod = AddSlave.PathName + "^" + FormasterSlaveDevice.Name + "^" + FormasterSlaveDeviceTask.Name + "^" + slaveModuleFSOE.Name;
                                                        // Links the master module to this slave module; con
                                                        // then ends the search once the current slave child
                                                        // has been fully scanned.
                                                        SysManager.LinkVariables(XPLCOutMod, XPLCInMod, 0, 0, 0);
                                                        con = true;
                                                    }

                                                }
                                            }
                                        }
                                        // After a link, the remaining children of this slave
                                        // device are skipped.
                                        if (con)
                                            break;
                                    }
                                    // After a link, the remaining slave devices are skipped.
                                    if (con)
                                        break;
                                }
                            }
                            // After a link, the remaining FSOE modules of this master message item
                            // are not processed.
                            if (con)
                                break;
                        }
                    }

                    // Reset so that the slave-message search below does not inherit the result of
                    // the master-message search.
                    con = false;
                    // Same pairing as above, this time for SafetySlaveMessage items on both sides.
                    if (mbx.Name.Contains("FSoE SafetySlaveMessage"))
                    {
                        foreach (ITcSmTreeItem moduleFSOE in mbx)
                        {

                            if (moduleFSOE.Name == "FSOE")
                            {
                                string xdat = moduleFSOE.ProduceXml(true);
                                if (xdat.Contains("LinkedWith"))
                                    continue;

                                string XPLCOutMod = MasterEtherCATDevices.PathName + "^" + slave.Name + "^" + mbx.Name + "^" + moduleFSOE.Name;
                                string XPLCInMod = "";

                                foreach (ITcSmTreeItem AddSlave in AddEtherCATDevices)
                                {
                                    foreach (ITcSmTreeItem FormasterSlaveDevice in AddSlave)
                                    {
                                        if (FormasterSlaveDevice.Name.Contains("FSoE FastChannel"))
                                            continue;

                                        foreach (ITcSmTreeItem FormasterSlaveDeviceTask in FormasterSlaveDevice)
                                        {
                                            if (FormasterSlaveDeviceTask.Name.Contains("FSoE SafetySlaveMessage"))
                                            {
                                                foreach (ITcSmTreeItem slaveModuleFSOE in FormasterSlaveDeviceTask)
                                                {

                                                    if (slaveModuleFSOE.Name == "FSOE")
                                                    {
                                                        xdat = slaveModuleFSOE.ProduceXml(true);
                                                        if (xdat.Contains("LinkedWith"))
                                                            continue;
                                                        XPLCInMod = AddSlave.PathName + "^" + FormasterSlaveDevice.Name + "^" + FormasterSlaveDeviceTask.Name + "^" + slaveModuleFSOE.Name;
                                                        SysManager.LinkVariables(XPLCOutMod, XPLCInMod, 0, 0, 0);
                                                        con = true;
                                                    }

                                                }
                                            }
                                        }
                                        if (con)
                                            break;
                                    }
                                    if (con)
                                        break;
                                }
                            }
                        }
                    }

                    // Reset so that the next message item starts a fresh search.
                    con = false;
                }
            }    

            try
            {
                // Save writes the project and SaveAs rewrites the solution at the same path; the
                // visible IDE instance stays open afterwards.
                TwincatProj.Save();
                solution.SaveAs(@"C:\SolutionFolder\SafePLCSolution\SafePLCSolution.sln");
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(@"Cannot save project!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Catalogue record. Its identifiers stay as text for string comparison with the document
        /// and are parsed to Int32 only when a child is created; Master marks the device whose XML
        /// collects slave modules, and Module is the optional wrapper from ToXmlNode, or null.
        /// </summary>
        public struct ESI_Import
        {
            public string id;
            public string VendorId;
            public string ProductCode;
            public string RevisionNo;
            public bool Master;
            public XmlNode Module;
            
            public ESI_Import(string _id, string _VendorId, string _ProductCode, string _RevisionNo, bool _Master ,XmlNode _Module )
            {
                id = _id;
                VendorId = _VendorId;
                ProductCode = _ProductCode;
                RevisionNo = _RevisionNo;
                Master = _Master;
                Module = _Module;
            }
        }
    }
}
