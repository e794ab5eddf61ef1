/*
 * Rebuilds the whole dialog for the current device configuration and display mode. A fresh
 * DataClass document replaces the old one, and the device's raw config bytes are decoded according
 * to the connected device type: a marshalled struct for Compact and Modular, and a recursively
 * read table of contents for EncoderBox, SCP and Modular200. The element tree and description
 * fields are then refilled from the loaded XML and description. Every menu, toolbar and context
 * item is hidden and disabled, a common base set is turned back on, and Config.FormCase (Export,
 * PMT or Device) decides the mode-specific controls, tab pages and lock states. The steps depend
 * on order: the document and tree must exist before the selection handler runs, and the blanket
 * hide must come before the per-mode enables.
 */
using LibSMXReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Scope;
using ConnectionClassLibrary;
using System.Xml.Serialization;
using System.IO.Compression;
using Microsoft.Win32;
using Diagnosis;
using AlneZo;
using TocExtractor;

namespace LorbeRex
{
	public partial class DialogForm : Form, IDisposable
    {
		/// <summary>
		/// ApplyLock only matters in PMT mode. When true, Locked and the lock and unlock menu items
		/// are recomputed from MyParentClass.IsValuesLocked. When false, the current Locked value
		/// is kept and still decides whether the undo and reset items are enabled.
		/// </summary>
		private void InitLoad(bool ApplyLock = true)
		{
            // The previous document is disposed before it is replaced. Any exception from Dispose
            // is swallowed, and the finally block nulls the field, so a failing Dispose cannot
            // stop the new document from being created.
            if (DataDoc != null)
                try
                {
                    DataDoc.Dispose();
                }
                catch { }
                finally {
                    DataDoc = null;
                }
			// The new document is bound to the parent and the connection. The chained assignment
			// on the next line clears both CompactCase and ModularCase, so only the device-type
			// branch below that matches sets one of them.
			DataDoc = new DataClass(MyParentClass, ConnectClass);
			DataDoc.ModularCase = (DataDoc.CompactCase = false);
            ConnectClass.Monitoring = true;

            // Each branch compares the device type with a value looked up through DynEnums for
            // this DeviceId. If no branch matches, nothing is decoded and no case flag is set on
            // the document.
            if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                if (Device.Cfg != null )
                {
                    // The raw bytes are copied into unmanaged memory so that
                    // Marshal.PtrToStructure can read them from the start of the buffer as the
                    // Compact struct. The result is a managed struct, so the unmanaged buffer is
                    // freed immediately afterwards.
                    IntPtr ptr = Marshal.AllocHGlobal(Device.Cfg.Length);
                    Marshal.Copy(Device.Cfg, 0, ptr, Device.Cfg.Length);
                    Device.SMX = (smx_cfg.SMXTransfer_TYP)Marshal.PtrToStructure(ptr, typeof(smx_cfg.SMXTransfer_TYP));
                    Marshal.FreeHGlobal(ptr);
                }
                // CompactCase is set even when Cfg is null, in which case Device.SMX keeps
                // whatever value it already had.
                DataDoc.CompactCase = true;
            }
            else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                if (Device.Cfg != null)
                {
                    // This is the same marshalling pattern as the Compact branch, but the bytes
                    // are read as the Modular parameter struct into Device.SMX100.
                    IntPtr ptr = Marshal.AllocHGlobal(Device.Cfg.Length);
                    Marshal.Copy(Device.Cfg, 0, ptr, Device.Cfg.Length);
                    Device.SMX100 = (smx100_cfg.SMX_PARAM1_TYP)Marshal.PtrToStructure(ptr, typeof(smx100_cfg.SMX_PARAM1_TYP));
                    Marshal.FreeHGlobal(ptr);
                }
                // ModularCase is set whether or not any config bytes were present.
                DataDoc.ModularCase = true;
                
            }
            else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId) ||
                MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
            {
                if (Device.Cfg != null)
                {
                    // The first 500 bytes of Cfg are skipped and the table of contents is read
                    // from the rest. For example, a 1500-byte Cfg gives a 1000-byte array copied
                    // from offset 500. A Cfg shorter than 500 bytes gives a negative length, and
                    // the array allocation throws.
                    byte[] ba = new byte[Device.Cfg.Length - 500];
                    Buffer.BlockCopy(Device.Cfg, 500, ba, 0, ba.Length);

                    // The reader works over a copy of the bytes after the skipped prefix, so the
                    // TOC reader starts at position 0 of that copy.
                    MemoryStream memStream = new MemoryStream(ba, 0, ba.Length);
                    BinaryReader binReader = new BinaryReader(memStream);
                    // Both class-id lookups are initialised from the root of the parent's XML
                    // document before the TOC is read, so they are ready when ReadRecurently walks
                    // the data.
                    TocExtractor.ClassIdToClassName.InitializeClassIdToClassNameMap(MyParentClass.LorbeRex_pmt_xml_org.DocumentElement);
                    TocExtractor.ClassIdToClassName.InitializecHeaderParser();
                    Device.TOC = new TocHead();
                    // The TOC is read recursively from offset 0 into a new TocHead that replaces
                    // any previous one on Device.
                    Device.TOC.ReadRecurently((BinaryReader)binReader, 0);
                    // The CRC of the TOC just parsed is stored on the parent.
                    MyParentClass.TOCCRC = Device.TOC.Get_CRC();
                }
                // TOCCase, the class-id definitions and the TOC offsets are set up even when Cfg
                // is null. In that case BuildTocoffsets receives whatever Device.TOC already held.
                DataDoc.TOCCase = true;
                DataDoc.loadClassId_Definitions(MyParentClass.LorbeRex_pmt_xml_org.DocumentElement);
                BuildTocoffsets(Device.TOC);

            }


			// The tree is always cleared, so with no loaded config or an unknown struct it stays
			// empty and no description fields are filled. It is rebuilt in one update and with no
			// node selected: under Mono a shown tree scrolls for each node it collapses (and waits
			// for the X server), and selects another node for a removed selected one.
			ElementstreeView.BeginUpdate();
			ElementstreeView.SelectedNode = null;
			ElementstreeView.Nodes.Clear();
			// The tree and fields are only filled when a config is loaded and its structure is
			// recognised. Otherwise the tree stays empty and the text boxes keep their previous
			// contents.
			if (MyParentClass.IsConfigLoaded && !Device.UnknownStruct)
			{
				
				// XMLParser adds nodes to the tree's node collection from the root of the parent's
				// XML document.
				DataDoc.XMLParser(MyParentClass.LorbeRex_pmt_xml_org.DocumentElement, ElementstreeView.Nodes);

				// Each text box mirrors one field of the parent's Description.
				InstallationtextBox.Text = MyParentClass.Description.Installation;
				CustomertextBox.Text = MyParentClass.Description.Customer;
				SuppliertextBox.Text = MyParentClass.Description.Supplier;
				InstallertextBox.Text = MyParentClass.Description.Installer;
				VersiontextBox.Text = MyParentClass.Description.Version;
                PhonetextBox1.Text = MyParentClass.Description.Phone1;
                PhonetextBox2.Text = MyParentClass.Description.Phone2;
                PhonetextBox3.Text = MyParentClass.Description.Phone3;
                PhonetextBox4.Text = MyParentClass.Description.Phone4;
                AKZtextBox.Text = MyParentClass.Description.AKZ;
                FaxtextBox1.Text = MyParentClass.Description.Fax1;
                FaxtextBox2.Text = MyParentClass.Description.Fax2;
                FaxtextBox3.Text = MyParentClass.Description.Fax3;
                FaxtextBox4.Text = MyParentClass.Description.Fax4;
                FunctionalcharacteristictextBox.Text = MyParentClass.Description.FunctionalCharacteristic;
                DesctextBox.Text = MyParentClass.Description.Desc;
                EndCustomertextBox.Text = MyParentClass.Description.EndCustomer;
                LabellingtextBox.Text = MyParentClass.Description.Labelling;
                LocationtextBox.Text = MyParentClass.Description.Location;
                InstallertextBox_Des.Text = MyParentClass.Description.InstallerDesc;
                ConfigurationtextBox.Text = MyParentClass.Description.Configuration;
                DatetextBox.Text = MyParentClass.Description.Date;
                HardwaretextBox.Text = MyParentClass.Description.Hardware;

                // Each checkbox mirrors the lock flag for the matching field. In PMT mode the same
                // flags also make the text boxes read-only further down.
                InstallercheckBox.Checked = MyParentClass.Description.InstallerLock;
                CustomercheckBox.Checked = MyParentClass.Description.CustomerLock;
                SuppliercheckBox.Checked = MyParentClass.Description.SupplierLock;
                InstallationcheckBox.Checked = MyParentClass.Description.InstallationLock;
                VersioncheckBox.Checked = MyParentClass.Description.VersionLock;
                PhonecheckBox1.Checked = MyParentClass.Description.PhoneLock1;
                PhonecheckBox2.Checked = MyParentClass.Description.PhoneLock2;
                PhonecheckBox3.Checked = MyParentClass.Description.PhoneLock3;
                PhonecheckBox4.Checked = MyParentClass.Description.PhoneLock4;
                AKZcheckBox.Checked = MyParentClass.Description.AKZLock;
                FaxcheckBox1.Checked = MyParentClass.Description.FaxLock1;
                FaxcheckBox2.Checked = MyParentClass.Description.FaxLock2;
                FaxcheckBox3.Checked = MyParentClass.Description.FaxLock3;
                FaxcheckBox4.Checked = MyParentClass.Description.FaxLock4;
                FunctionalcharacteristiccheckBox.Checked = MyParentClass.Description.FunctionalCharacteristicLock;
                DesccheckBox.Checked = MyParentClass.Description.DescLock;
                EndCustomercheckBox.Checked = MyParentClass.Description.EndCustomerLock;
                LabellingcheckBox.Checked = MyParentClass.Description.LabellingLock;
                LocationcheckBox.Checked = MyParentClass.Description.LocationLock;
                InstallercheckBox_Des.Checked = MyParentClass.Description.InstallerDescLock;
                ConfigurationcheckBox.Checked = MyParentClass.Description.ConfigurationLock;
                DatecheckBox.Checked = MyParentClass.Description.DateLock;
                HardwarecheckBox.Checked = MyParentClass.Description.HardwareLock;

                // The tree is expanded and its first root node selected while updates are still
                // suspended, so the tree is repainted only once, at EndUpdate.
                ElementstreeView.ExpandAll();
				if (ElementstreeView.Nodes.Count > 0) ElementstreeView.SelectedNode = ElementstreeView.Nodes[0];

            }
			// EndUpdate runs on both paths, including when the tree was left empty, so the updates
			// suspended above are always resumed.
			ElementstreeView.EndUpdate();
			
            // For an unrecognised structure, the connection is given the parent's data length.
            if(Device.UnknownStruct) ConnectClass.UnknownDevice_Length = MyParentClass.Data_length;

            RefreshLables();

            // Blanket reset: every top-level menu and its direct drop-down items are hidden and
            // disabled. Items nested deeper are not touched here. The later assignments turn back
            // on only what the current mode needs.
            foreach (ToolStripMenuItem item in MainmenuStrip.Items)
            {
                item.Enabled = item.Visible = false;
                foreach (var DropDownItem in item.DropDownItems)
                {
                    ToolStripItem ddi = (ToolStripItem)DropDownItem;
                    ddi.Enabled = ddi.Visible = false;
                }
            }

            // Every toolbar item is hidden and disabled as well.
            foreach (ToolStripItem item in MaintoolStrip.Items)
            {
                item.Enabled = item.Visible = false;
            }

            // Every item of the grid's context menu is hidden and disabled. Only Export mode shows
            // them all again.
            foreach (var item in GridcontextMenuStrip.Items)
            {
                ToolStripItem tsi = (ToolStripItem)item;
                tsi.Enabled = tsi.Visible = false;
            }

           // C# evaluates the chained assignment from right to left, so every property in the
           // chain ends up true. This is the base set common to all modes: file, view, connection,
           // run and stop, the table-sending items, scope and diagnosis enabling, and the
           // description labels and text boxes.
           exitToolStripMenuItem.Enabled = fileToolStripMenuItem.Enabled  = viewToolStripMenuItem.Enabled = 
           languagesToolStripMenuItem.Enabled  = alwaysOnTopToolStripMenuItem.Enabled  = versionToolStripMenuItem.Enabled  
           = ConnectionToolStripMenuItem.Enabled = SettingToolStripMenuItem.Enabled = connectToolStripMenuItem.Enabled = 
           fileToolStripMenuItem.Visible = viewToolStripMenuItem.Visible = exitToolStripMenuItem.Visible = 
           languagesToolStripMenuItem.Visible = alwaysOnTopToolStripMenuItem.Visible = versionToolStripMenuItem.Visible = 
           SettingToolStripMenuItem.Visible = ConnectionToolStripMenuItem.Visible = connectToolStripMenuItem.Visible
           = toolStripMenuItem4.Visible = runToolStripMenuItem.Enabled = disconnectToolStripMenuItem.Enabled = disconnectToolStripMenuItem.Visible = runToolStripMenuItem.Visible
           = stopToolStripMenuItem.Enabled = stopToolStripMenuItem.Visible
           = sendSMFMartixToolStripMenuItem.Enabled
           = sendPDFTableToolStripMenuItem.Enabled
           = sendPRFTableToolStripMenuItem.Enabled = toolStripMenuItem6.Visible
           = prfSmfCRCToolStripMenuItem.Enabled = prfSmfCRCToolStripMenuItem.Visible 
          
           = scopeToolStripMenuItem.Enabled = ScopetoolStripButton.Enabled
           = diagnosisToolStripMenuItem.Enabled = DiagnosistoolStripButton.Enabled
           = validationToolStripMenuItem.Enabled = validationToolStripMenuItem.Visible
           = InstallationLabel.Enabled =InstallationLabel.Visible = InstallationtextBox.Enabled = InstallationtextBox.Visible
           = Customerlabel.Enabled = Customerlabel.Visible= CustomertextBox.Enabled = CustomertextBox.Visible
           = Supplierlabel.Enabled = Supplierlabel.Visible = SuppliertextBox.Enabled = SuppliertextBox.Visible
           = Installerlabel.Enabled = Installerlabel.Visible= InstallertextBox.Enabled = InstallertextBox.Visible
           = Versionlabel.Enabled = Versionlabel.Visible = VersiontextBox.Enabled = VersiontextBox.Visible
           = Phonelabel1.Visible= Phonelabel2.Visible= Phonelabel3.Visible= Phonelabel4.Visible

           = Phonelabel1.Enabled = PhonetextBox1.Enabled= Phonelabel2.Enabled = PhonetextBox2.Enabled = Phonelabel3.Enabled = PhonetextBox3.Enabled = Phonelabel4.Enabled= PhonetextBox4.Enabled  
           = Phonelabel1.Visible = PhonetextBox1.Visible = Phonelabel2.Visible = PhonetextBox2.Visible = Phonelabel3.Visible = PhonetextBox3.Visible = Phonelabel4.Visible = PhonetextBox4.Visible 
           = AKZlabel.Enabled = AKZlabel.Visible = AKZtextBox.Enabled = AKZtextBox.Visible

           = Faxlabel1.Enabled = FaxtextBox1.Enabled = Faxlabel2.Enabled = FaxtextBox2.Enabled = Faxlabel3.Enabled = FaxtextBox3.Enabled = Faxlabel4.Enabled = FaxtextBox4.Enabled
           = Faxlabel1.Visible = FaxtextBox1.Visible = Faxlabel2.Visible = FaxtextBox1.Visible = Faxlabel3.Visible = FaxtextBox2.Visible = Faxlabel4.Visible = FaxtextBox4.Visible
                       
           = Functionalcharacteristicslabel.Enabled = FunctionalcharacteristictextBox.Enabled = Functionalcharacteristicslabel.Visible = FunctionalcharacteristictextBox.Visible
           = Desclabel.Enabled = Desclabel.Visible = DesctextBox.Enabled = DesctextBox.Visible
           = EndCustomerlabel.Enabled = EndCustomerlabel.Visible = EndCustomertextBox.Enabled = EndCustomertextBox.Visible
           = Labellinglabel.Enabled = Labellinglabel.Visible = LabellingtextBox.Enabled = LabellingtextBox.Visible
           = Locationlabel.Enabled = Locationlabel.Visible = LocationtextBox.Enabled = LocationtextBox.Visible           
           = Installerlabel_Des.Enabled = Installerlabel_Des.Visible = InstallertextBox_Des.Enabled = InstallertextBox_Des.Visible
           = Configurationlabel.Enabled = Configurationlabel.Visible = ConfigurationtextBox.Enabled = ConfigurationtextBox.Visible
           = Datelabel.Enabled = Datelabel.Visible = DatetextBox.Enabled = DatetextBox.Visible
           = Hardwarelabel.Enabled = Hardwarelabel.Visible = HardwaretextBox.Enabled = HardwaretextBox.Visible = true;

           // This is the base set of toolbar buttons shown and enabled in every mode, again all
           // set to true through one chained assignment.
           SettingtoolStripButton.Visible = SettingtoolStripButton.Enabled = ConnecttoolStripButton.Visible = ConnecttoolStripButton.Enabled
           = DisconnecttoolStripButton.Visible = DisconnecttoolStripButton.Enabled
           = RuntoolStripButton.Visible = RuntoolStripButton.Enabled
           = StoptoolStripButton.Visible = stopToolStripMenuItem.Enabled = toolStripSeparator8.Visible
           = SendPRFtoolStripButton.Enabled
           = SendPDFtoolStripButton.Enabled
           = SendSMFtoolStripButton.Enabled
           = prfSmfCRCToolStripMenuItem.Enabled = true;

            // The lock picture and the grid's Active column are hidden by default. Only Export
            // mode recomputes them from Device.IsLocked.
            LockpictureBox.Visible = ParametersdataGridView.Columns["ActiveColumn"].Visible = false;

            // On a developer machine, debug mode is switched on for both the connection library
            // and the device, and the debug menu is shown with all of its direct items.
            // Device.DebugMode then decides in Export mode whether the diagnosis and scope tabs
            // stay.
            if (CHardlock.IsDevelooper())
            {
                ConnectionClassLibrary.ConnectClass.DebugMode = Device.DebugMode = true;
                debugToolStripMenuItem.Visible = debugToolStripMenuItem.Enabled = true;

                foreach (ToolStripItem tsmi in debugToolStripMenuItem.DropDownItems)
                    tsmi.Visible = tsmi.Enabled = true;
            }

            // These controls are hidden by default. Export mode shows the settings group, and PMT
            // mode shows the report-open buttons only when the matching report exists.
            PMT_ValidationReportOpen.Visible = PMT_ExportReportOpen.Visible = PMTSettingsgroupBox.Visible = false;
			// Any FormCase other than the three handled here keeps just the base set enabled
			// above.
			switch (Config.FormCase)
			{
				case Config.ShowingCase.Export:
                    // Export mode loads the stored PMT options into the settings group, so they
                    // can be edited there.
                    PMTSaveProjectcheckBox.Checked = MyParentClass.Description.PMTSaveProject;
                    PMTSendConfigurationcheckBox.Checked = MyParentClass.Description.PMTSendConfiguration;
                    PMTSendPRFcheckBox.Checked = MyParentClass.Description.PMTSendPRF;
                    PMTSendPDFcheckBox.Checked = MyParentClass.Description.PMTSendPDF;
                    PMTSendSMFcheckBox.Checked = MyParentClass.Description.PMTSendSMF;
                    PMTGeneratePMTReportcheckBox.Checked = MyParentClass.Description.PMTGeneratePMTReport;
                    PMTGenerateCompleteReportcheckBox.Checked = MyParentClass.Description.PMTGenerateCompleteReport;
                    PMTLockConfigurationcheckBox.Checked = MyParentClass.Description.PMTLockConfiguration;
                    PMTCPcheckBox.Checked = MyParentClass.Description.PMTAllowCP;

                    PMTGeneratePMTReportcomboBox.SelectedItem = MyParentClass.Description.PMTGeneratePMTReportType;
                    PMTSettingsgroupBox.Visible = true;
					// The settings group is placed 200 pixels to the right of the export panel's
					// left edge.
					PMTSettingsgroupBox.Left = Exportpanel.Left + 200;

					// Picstream receives the logo as a BMP, or stays an empty stream when the
					// parent has no image.
					DataDoc.Picstream = new MemoryStream();
					if (MyParentClass.PictureBoxImage!= null) MyParentClass.PictureBoxImage.Save(DataDoc.Picstream, System.Drawing.Imaging.ImageFormat.Bmp);

                    saveToolStripMenuItem.Visible = saveToolStripMenuItem.Enabled = saveAsToolStripMenuItem.Visible = saveAsToolStripMenuItem.Enabled = toolStripMenuItem1.Visible = editToolStripMenuItem.Visible = editToolStripMenuItem.Enabled = true;
					foreach (var item in editToolStripMenuItem.DropDownItems)
					{
						ToolStripItem ti = (ToolStripItem)item;
						ti.Enabled = ti.Visible = true;
					}
                    // All grid context items are shown again. The loop above turned on every edit
                    // drop-down item, so the next line has to hide the reset-to-original items
                    // afterwards.
                    foreach (var item in GridcontextMenuStrip.Items)
                    {
                        ToolStripItem tsi = (ToolStripItem)item;
                        tsi.Enabled = tsi.Visible = true;
                    }

                    resetToOriginalSelectedToolStripMenuItem.Visible = resetToOriginalSelectedToolStripMenuItemContext.Visible = resetToOriginalGlobalToolStripMenuItem.Visible = resetToOriginalGlobalToolStripMenuItemContext.Visible = false;

                    validateAndSaveToolStripMenuItem.Visible = validateAndSaveToolStripMenuItem.Enabled = generateExportToolStripMenuItem.Visible = generateExportToolStripMenuItem.Enabled = generateReportToolStripMenuItem.Visible = generateReportToolStripMenuItem.Enabled = true;

                    SendConfigtoolStripButton.Visible = SendConfigtoolStripButton.Enabled = ValidateAndSavetoolStripButton.Visible = ValidateAndSavetoolStripButton.Enabled = GenerateReporttoolStripButton.Visible = GenerateReporttoolStripButton.Enabled = true;
                    // All the activate, deactivate, undo and reset actions, in both the menu and
                    // the context menu, are enabled only while the device is not locked.
                    activateSelectedToolStripMenuItem.Enabled = activateSelectedToolStripMenuItemContext.Enabled
                    = activateAllToolStripMenuItem.Enabled = activateAllToolStripMenuItemContext.Enabled
                    = activateGlobalToolStripMenuItem.Enabled = activateGlobalToolStripMenuItemContext.Enabled
                    = deactivateSelectedToolStripMenuItem.Enabled = deactivateSelectedToolStripMenuItemContext.Enabled
                    = deactivateAllToolStripMenuItem.Enabled = deactivateAllToolStripMenuItemContext.Enabled
                    = deactivateGlobalToolStripMenuItem.Enabled = deactivateGlobalToolStripMenuItemContext.Enabled
                    = undoSelectedToolStripMenuItem.Enabled = UndoselectedtoolStripMenuItemContext.Enabled
                    = undoGlobalToolStripMenuItem.Enabled = undoGlobalToolStripMenuItemContext.Enabled
                    = resetToOriginalSelectedToolStripMenuItem.Enabled = resetToOriginalSelectedToolStripMenuItemContext.Enabled
                    = resetToOriginalGlobalToolStripMenuItem.Enabled = resetToOriginalGlobalToolStripMenuItemContext.Enabled = !Device.IsLocked;

                    // When the device is locked, the Active column is hidden, the grid becomes
                    // read-only and the lock picture appears. When it is unlocked, the reverse
                    // applies.
                    ParametersdataGridView.Columns["ActiveColumn"].Visible = !Device.IsLocked;
                    LockpictureBox.Visible = ParametersdataGridView.ReadOnly = Device.IsLocked;
					// Without debug mode, the diagnosis and scope tabs are removed. With debug
					// mode, their menu items and toolbar buttons are made visible instead.
					if (!Device.DebugMode)
					{
						MaintabControl.TabPages.Remove(DiagtabPage);
						MaintabControl.TabPages.Remove(ScopetabPage);
					}
					else
					{
						diagnosisToolStripMenuItem.Visible = scopeToolStripMenuItem.Visible = true;
						DiagnosistoolStripButton.Visible = ScopetoolStripButton.Visible = toolStripSeparator1.Visible=true;
					}
                    // The handler is called directly, with a null sender, so that the controls
                    // depending on the report checkbox match the value just loaded.
                    PMTGeneratePMTReportcheckBox_CheckedChanged(null, new EventArgs());
                    // When Config.PDFReport is set, all three report-type combo boxes are hidden.
                    if(Config.PDFReport)
                    { 
                        P_ReportTypecomboBox.Visible = P_PMTReportTypecomboBox.Visible = PMTGeneratePMTReportcomboBox.Visible = false;
                    }
					break;
				case Config.ShowingCase.PMT:
                    // In PMT mode the lock checkboxes are hidden. The locks take effect below by
                    // making the matching text boxes read-only.
                    InstallationcheckBox.Visible
                           = CustomercheckBox.Visible
                           = SuppliercheckBox.Visible
                           = InstallercheckBox.Visible
                           = VersioncheckBox.Visible
                           = PhonecheckBox1.Visible
                           = PhonecheckBox2.Visible
                           = PhonecheckBox3.Visible
                           = PhonecheckBox4.Visible
                           = AKZcheckBox.Visible
                           = FaxcheckBox1.Visible
                           = FaxcheckBox2.Visible
                           = FaxcheckBox3.Visible
                           = FaxcheckBox4.Visible
                           = FunctionalcharacteristiccheckBox.Visible
                           = EndCustomercheckBox.Visible
                           = LabellingcheckBox.Visible
                           = LocationcheckBox.Visible
                           = InstallercheckBox_Des.Visible
                           = ConfigurationcheckBox.Visible
                           = DatecheckBox.Visible
                           = HardwarecheckBox.Visible
                           = DesccheckBox.Visible = false;

                    // The buttons for opening the validation and export reports appear only when
                    // those reports exist.
                    if (MyParentClass.ValidationReport != null) PMT_ValidationReportOpen.Visible = true;
                    if (MyParentClass.ExportReport != null) PMT_ExportReportOpen.Visible = true;

                    // When changing these options is not allowed, the P_ checkboxes show the
                    // stored choices, because they are disabled further down when a config is
                    // loaded. When it is allowed, the checkboxes keep their current values.
                    if (MyParentClass.Description.PMTAllowCP == false)
                    {
                        P_SavecheckBox.Checked = MyParentClass.Description.PMTSaveProject;
                        P_ConfigcheckBox.Checked = MyParentClass.Description.PMTSendConfiguration;
                        P_SendPRFcheckBox.Checked = MyParentClass.Description.PMTSendPRF;
                        P_SendPDFcheckBox.Checked = MyParentClass.Description.PMTSendPDF;
                        P_SendSMFcheckBox.Checked = MyParentClass.Description.PMTSendSMF;
                        P_GeneratePMTReportcheckBox.Checked = MyParentClass.Description.PMTGeneratePMTReport;
                        P_GenerateCompleteReportcheckBox.Checked = MyParentClass.Description.PMTGenerateCompleteReport;

                        // The complete-report option is cleared unless both the validation report
                        // and the export report exist.
                        if (!(MyParentClass.ValidationReport != null && MyParentClass.ExportReport != null)) P_GenerateCompleteReportcheckBox.Checked = false;

                        P_LockcheckBox.Checked = MyParentClass.Description.PMTLockConfiguration;

                        P_PMTReportTypecomboBox.SelectedItem = MyParentClass.Description.PMTGeneratePMTReportType;
                    }

                    PMTCPcheckBox.Visible = false;
                    if (MyParentClass.IsConfigLoaded && !Device.UnknownStruct)
                    {
                        // In this chained assignment, every Enabled property, plus the visibility
                        // of the report-type combo and the generate-report checkbox, equals
                        // PMTAllowCP.
                        P_SavecheckBox.Enabled = P_ConfigcheckBox.Enabled = P_SendPRFcheckBox.Enabled = P_SendPDFcheckBox.Enabled = P_SendSMFcheckBox.Enabled = P_GeneratePMTReportcheckBox.Enabled = P_PMTReportTypecomboBox.Enabled = P_ReportTypecomboBox.Enabled = P_ReportTypecomboBox.Visible = P_GenerateReportcheckBox.Enabled = P_GenerateReportcheckBox.Visible = P_GenerateCompleteReportcheckBox.Enabled = P_LockcheckBox.Enabled = MyParentClass.Description.PMTAllowCP;

                        if (!MyParentClass.Description.PMTAllowCP)
                        {
                            // Layout: when the generate-report checkbox is hidden, the
                            // complete-report row moves up into its place. Otherwise it sits one
                            // 23-pixel row below it, and the lock row always follows 23 pixels
                            // lower. For example, with the generate-report checkbox at Top 100,
                            // complete is at 123 and lock at 146 when allowed, or 100 and 123 when
                            // not.
                            P_CompleteReportOpen.Top = P_GenerateCompleteReportcheckBox.Top = P_GenerateReportcheckBox.Top;
                            P_GenerateReportcheckBox.Checked = false;
                        }
                        else
                        {
                            P_CompleteReportOpen.Top = P_GenerateCompleteReportcheckBox.Top = P_GenerateReportcheckBox.Top + 23;
                        }
                        P_LockcheckBox.Top = P_GenerateCompleteReportcheckBox.Top + 23;

                        // A missing PDF, PRF or SMF table unchecks and disables its send option,
                        // even when changing options is allowed.
                        if (MyParentClass.PDF == null) P_SendPDFcheckBox.Enabled = P_SendPDFcheckBox.Checked = false;
                        if (MyParentClass.PRF == null) P_SendPRFcheckBox.Enabled = P_SendPRFcheckBox.Checked = false;
                        if (MyParentClass.SMF == null) P_SendSMFcheckBox.Enabled = P_SendSMFcheckBox.Checked = false;
                    }

                    if (Config.PDFReport)
                    {
                        P_ReportTypecomboBox.Visible = P_PMTReportTypecomboBox.Visible = PMTGeneratePMTReportcomboBox.Visible = false;
                    }

                    // Each description text box becomes read-only when its lock flag is set.
                    InstallertextBox.ReadOnly = MyParentClass.Description.InstallerLock;
					CustomertextBox.ReadOnly = MyParentClass.Description.CustomerLock;
					SuppliertextBox.ReadOnly = MyParentClass.Description.SupplierLock;
					InstallationtextBox.ReadOnly = MyParentClass.Description.InstallationLock;
					VersiontextBox.ReadOnly = MyParentClass.Description.VersionLock;					
					PhonetextBox1.ReadOnly = MyParentClass.Description.PhoneLock1;
					PhonetextBox2.ReadOnly = MyParentClass.Description.PhoneLock2;
					PhonetextBox3.ReadOnly = MyParentClass.Description.PhoneLock3;
					PhonetextBox4.ReadOnly = MyParentClass.Description.PhoneLock4;
					AKZtextBox.ReadOnly = MyParentClass.Description.AKZLock;
					FaxtextBox1.ReadOnly = MyParentClass.Description.FaxLock1;
					FaxtextBox2.ReadOnly = MyParentClass.Description.FaxLock2;
					FaxtextBox3.ReadOnly = MyParentClass.Description.FaxLock3;
					FaxtextBox4.ReadOnly = MyParentClass.Description.FaxLock4;
					FunctionalcharacteristictextBox.ReadOnly = MyParentClass.Description.FunctionalCharacteristicLock;
					DesctextBox.ReadOnly = MyParentClass.Description.DescLock;
					EndCustomertextBox.ReadOnly = MyParentClass.Description.EndCustomerLock;
					LabellingtextBox.ReadOnly = MyParentClass.Description.LabellingLock;
					LocationtextBox.ReadOnly = MyParentClass.Description.LocationLock;
					InstallertextBox_Des.ReadOnly = MyParentClass.Description.InstallerDescLock;
					ConfigurationtextBox.ReadOnly = MyParentClass.Description.ConfigurationLock;
					DatetextBox.ReadOnly = MyParentClass.Description.DateLock;
					HardwaretextBox.ReadOnly = MyParentClass.Description.HardwareLock;

					// When a logo exists, Picstream receives it as a JPEG before MakeTransparent
					// turns white pixels transparent. The saved stream therefore keeps the
					// original white background.
					if (MyParentClass.PictureBoxImage != null)
					{
						LogopictureBox.Image = MyParentClass.PictureBoxImage;
						
						DataDoc.Picstream = new MemoryStream();
						if (LogopictureBox.Image != null)
						{
							LogopictureBox.Image.Save(DataDoc.Picstream, System.Drawing.Imaging.ImageFormat.Jpeg);
							((Bitmap)LogopictureBox.Image).MakeTransparent(Color.White);

							LogopictureBox.BackColor = Color.Transparent;
						}
					}

					// The always-on-top item stays hidden in PMT mode.
					alwaysOnTopToolStripMenuItem.Visible = false;

                    // This is PMT mode's menu and toolbar set: file operations, sending, reading,
                    // recovery, reports, configuration locking and editing.
                    saveToolStripMenuItem.Visible = saveToolStripMenuItem.Enabled = saveAsToolStripMenuItem.Visible = saveAsToolStripMenuItem.Enabled = openToolStripMenuItem.Visible = openToolStripMenuItem.Enabled = toolStripMenuItem1.Visible = sendConfigToolStripMenuItem.Visible = toolStripSeparator2.Visible = diagnosisToolStripMenuItem.Visible = scopeToolStripMenuItem.Visible = toolStripMenuItem5.Visible
                        = sendToolStripMenuItem.Visible = readToolStripMenuItem.Visible = toolStripMenuItem7.Visible = recoverFromDeviceToolStripMenuItem.Visible = recoverFromDeviceToolStripMenuItem.Enabled = generatePMTReportToolStripMenuItem.Visible = lockConfigToolStripMenuItem.Visible = generateReportToolStripMenuItem.Visible = editToolStripMenuItem.Visible = editToolStripMenuItem.Enabled = lockValuesToolStripMenuItem.Enabled = LockValuestoolStripButton.Enabled = true;
                    SendConfigtoolStripButton.Visible = DiagnosistoolStripButton.Visible = ScopetoolStripButton.Visible = toolStripSeparator1.Visible = GeneratePMTReporttoolStripButton.Visible = LockConfigurationtoolStripButton.Visible = GenerateReporttoolStripButton.Visible = true;
                    changeValueToolStripMenuItem.Visible = changeValueToolStripMenuItem.Enabled = true;
                    changeValueToolStripMenuItemContext.Visible = changeValueToolStripMenuItemContext.Enabled = true;
                    selectAllToolStripMenuItem.Visible = selectAllToolStripMenuItem.Enabled = true;
                    SelectAlltoolStripMenuItemContext.Visible = SelectAlltoolStripMenuItemContext.Enabled = true;
                    undoSelectedToolStripMenuItem.Visible = true;
                    UndoselectedtoolStripMenuItemContext.Visible = true;
                    undoGlobalToolStripMenuItem.Visible = true;
                    undoGlobalToolStripMenuItemContext.Visible = true;
                    toolStripMenuItem8.Visible = toolStripMenuItem2.Visible = toolStripMenuItem3.Visible = toolStripMenuItem11.Visible = toolStripSeparator3.Visible = toolStripSeparator4.Visible = toolStripSeparator5.Visible = true;
                    resetToOriginalSelectedToolStripMenuItem.Visible = resetToOriginalSelectedToolStripMenuItemContext.Visible = resetToOriginalGlobalToolStripMenuItem.Visible = resetToOriginalGlobalToolStripMenuItemContext.Visible = true;
					
					// Locked follows the parent's value lock, and the unlock item is shown only
					// while locked. The lock item is retitled with the translated text and, when a
					// config is loaded, shown only while unlocked.
					if (ApplyLock)
                    {
                        Locked = (unlockValuesToolStripMenuItem.Visible = MyParentClass.IsValuesLocked);
                        lockValuesToolStripMenuItem.Text = FastTranslate.Translate("Change lock password", MyParentClass.languageID);
                        if (MyParentClass.IsConfigLoaded) lockValuesToolStripMenuItem.Visible = !Locked;
                    }

                    // The undo and reset actions follow Locked, whether it was just recomputed or
                    // kept from before when ApplyLock is false.
                    undoSelectedToolStripMenuItem.Enabled = UndoselectedtoolStripMenuItemContext.Enabled
                    = undoGlobalToolStripMenuItem.Enabled = undoGlobalToolStripMenuItemContext.Enabled
                    = resetToOriginalSelectedToolStripMenuItem.Enabled = resetToOriginalSelectedToolStripMenuItemContext.Enabled
                    = resetToOriginalGlobalToolStripMenuItem.Enabled = resetToOriginalGlobalToolStripMenuItemContext.Enabled = ! Locked;

                    // Startup parameters can still hide scope and diagnosis after they were made
                    // visible above.
                    if (MyParentClass.StartupParameter.DisableScope)
					{
						ScopetoolStripButton.Visible = scopeToolStripMenuItem.Visible = false;
					}
					if (MyParentClass.StartupParameter.DisableDiagnosis)
					{
						diagnosisToolStripMenuItem.Visible = DiagnosistoolStripButton.Visible = false;
					}

					break;
				// Device mode retitles the window, picks the icon by device type, and appends the
				// device title when extra startup parameters exist.
				case Config.ShowingCase.Device:
                    this.Text = FastTranslate.Translate("Device Interface", MyParentClass.languageID);

                    if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) Icon = Properties.Resources.Icon;
                    else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))  Icon = Properties.Resources.Icon100;

                    if (MyParentClass.StartupParameter_Ex != null) this.Text = this.Text + " - " + MyParentClass.StartupParameter_Ex.DeviceTitle;
                    // A VendorID of 2 overrides the icon chosen from the device type.
                    if(MyParentClass.VendorID == 2) Icon = Properties.Resources.IconSEW;

                    // The parameters and project tabs are removed, because Device mode shows
                    // neither the parameter grid nor the project data.
                    MaintabControl.TabPages.Remove(ParameterstabPage);
                    MaintabControl.TabPages.Remove(ProjecttabPage);

                    sendConfigToolStripMenuItem.Visible = toolStripSeparator2.Visible = diagnosisToolStripMenuItem.Visible = scopeToolStripMenuItem.Visible =
                        toolStripMenuItem5.Visible = sendToolStripMenuItem.Visible = readToolStripMenuItem.Visible =  
                        generateReportToolStripMenuItem.Visible = lockConfigToolStripMenuItem.Visible = true;

                    SendConfigtoolStripButton.Visible = DiagnosistoolStripButton.Visible = ScopetoolStripButton.Visible = toolStripSeparator1.Visible = GenerateReporttoolStripButton.Visible = LockConfigurationtoolStripButton.Visible = true;

					// As in PMT mode, startup parameters can hide scope and diagnosis after they
					// were made visible.
					if (MyParentClass.StartupParameter.DisableScope)
					{
						ScopetoolStripButton.Visible = scopeToolStripMenuItem.Visible = false;
					}
					if (MyParentClass.StartupParameter.DisableDiagnosis)
					{
						diagnosisToolStripMenuItem.Visible = DiagnosistoolStripButton.Visible = false;
					}

					break;
			}

			// The selection handler is called with null arguments, so the views that depend on the
			// selected node reflect the first node selected above, or the empty tree.
			ElementstreeView_AfterSelect(null,null);

            // The PRF/SMF tab is removed when neither table exists. Otherwise it is reinserted, if
            // missing, just before the project tab.
            if (MyParentClass.PRF == null && MyParentClass.SMF == null) MaintabControl.TabPages.Remove(PrfSmftabPage);
            else
            {
                if (!MaintabControl.TabPages.Contains(PrfSmftabPage))
                    MaintabControl.TabPages.Insert(MaintabControl.TabPages.IndexOf(ProjecttabPage), PrfSmftabPage);
            }

            DeviceLock(true);
            // The translated device type is appended to the title. The input filename follows
            // after " - " in every mode except Device. For example, with title T, a Modular device
            // and file a.xml, the title becomes "T" plus the translated "Modular" plus " - a.xml".
            this.Text = this.Text + " " + FastTranslate.Translate(MyParentClass.Device_Type.ToString(), MyParentClass.languageID);
            if (MyParentClass.inputFilename.Length > 0 && Config.FormCase != Config.ShowingCase.Device) this.Text = this.Text + " - " + MyParentClass.inputFilename;
            // For SCP and EncoderBox devices, the parent's axis parameters are passed to the
            // diagnosis and scope controls, but only to those that have already been created.
            if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
            {
                if (DiagnosisControl != null)
                {
                    DiagnosisControl.SetSCPAxisParameters(MyParentClass.SCPAxisParameters);
                }
                if (ScopeControl != null)
                {
                    ScopeControl.SetSCPAxisParameters(MyParentClass.SCPAxisParameters);
                }
            }

        }

    }
}
