/*
 * Handles the dialog's menu and tab events for a connected device. It saves cached device data
 * (the configuration, PDF, PRF and SMF buffers) to files through DataDoc.SavefileRequest. It loads
 * files and uploads them through ConnectClass, reads back a test offset table, and shows a
 * firmware CRC or the version dialog. The Control tab's Enter and Leave handlers move send and
 * report options between Properties.Settings.Default and one of three panels, chosen by
 * Config.FormCase, and the Project tab's Leave handler copies its fields into
 * MyParentClass.Description. SendSeqStart checks the preconditions for a send sequence and logs
 * each refusal with the timestamp prefix from Jetz.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.IO.Ports;
using System.Diagnosis;
using TocExtractor;
using System.Threading;
using System.Diagnosis.DiCurve;
using AlneZo;
#endregion

namespace LorbeRex
{
    public partial class DialogForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Drops the first 500 bytes of Device.Cfg and keeps the rest as the payload. For example,
        /// a 1500-byte Cfg gives a 1000-byte payload that is copied from offset 500. Device.Cfg
        /// must be longer than 500 bytes: a shorter one makes the array length negative, and the
        /// allocation throws.
        /// </summary>
        public void Exe_SaveCachedConfiguration()
        {
            byte[] bytes = new byte[Device.Cfg.Length - 500];
            Buffer.BlockCopy(Device.Cfg, 500, bytes, 0, bytes.Length);
            // Copies the start of the payload into unmanaged memory and reads it back as
            // SMXTransfer_TYP_NoHeader. Marshal.Copy throws if the payload holds fewer bytes than
            // the structure's marshalled size.
            int size = Marshal.SizeOf(typeof(smx_cfg.SMXTransfer_TYP_NoHeader));
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.Copy(bytes, 0, ptr, size);
            smx_cfg.SMXTransfer_TYP_NoHeader conf = (smx_cfg.SMXTransfer_TYP_NoHeader)Marshal.PtrToStructure(ptr, typeof(smx_cfg.SMXTransfer_TYP_NoHeader));
            Marshal.FreeHGlobal(ptr);
            // Only for a Compact device is the payload replaced, by the result of SetCRC_Compact
            // serialized with StructureToByteArray at offset 0. The Modular branch leaves the
            // payload as cut from Device.Cfg.
            if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
            {
                bytes = Device.StructureToByteArray(MyParentClass.SetCRC_Compact(bytes), 0);
            }
            else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
            {
            }
            // The file filter depends on the device type: *.bin for Unknown, *.CFD for Compact and
            // *.CFD100CONF1 for Modular. If Device_Type matches none of these three, no save
            // dialog opens and nothing is written.
            if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Unknown", this.DeviceId))
            {
                DataDoc.SavefileRequest(bytes, "Binary Files|*.bin", 500, "");
            }
            else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
            {
                DataDoc.SavefileRequest(bytes, "Binary Files|*.CFD", 500, "");
            }
            else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
            {
                DataDoc.SavefileRequest(bytes, "Binary Files|*.CFD100CONF1", 500, "");
            }
        }

        /// <summary>
        /// Menu entry for saving the cached configuration; all the work is done in
        /// Exe_SaveCachedConfiguration.
        /// </summary>
        private void configurationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Exe_SaveCachedConfiguration();
        }

        /// <summary>
        /// Saves the cached PDF buffer as it is, with offset 0 instead of the 500 that the
        /// configuration save passes. Nothing happens if no buffer is cached.
        /// </summary>
        private void cachePRFToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (MyParentClass.PDF != null)
                DataDoc.SavefileRequest(MyParentClass.PDF, "PDF Files|*..PDFbin", 0, "");
        }

        /// <summary>
        /// Saves the cached PRF buffer with offset 0. Nothing happens when MyParentClass.PRF is
        /// null.
        /// </summary>
        private void prfToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (MyParentClass.PRF != null)
                DataDoc.SavefileRequest(MyParentClass.PRF, "PRF Files|*..PRF", 0, "");
        }

        /// <summary>
        /// Saves the cached SMF buffer with offset 0. Nothing happens when MyParentClass.SMF is
        /// null.
        /// </summary>
        private void sMFToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            if (MyParentClass.SMF != null)
                DataDoc.SavefileRequest(MyParentClass.SMF, "SMF Files|*..SMF", 0, "");
        }

        /// <summary>
        /// Lock = true disables the diagnosis and scope menu items and toolbar buttons and switches
        /// both tab icons to their "_Dis" image keys. Lock = false enables them again and restores
        /// the plain keys.
        /// </summary>
        private void SetDiagMode(bool Lock)
        {
            this.diagnosisToolStripMenuItem.Enabled = !Lock;
            this.scopeToolStripMenuItem.Enabled = !Lock;
            this.DiagnosistoolStripButton.Enabled = !Lock;
            this.ScopetoolStripButton.Enabled = !Lock;

            if (Lock)
            {
                // Each ImageKey is assigned only when it differs, so repeated calls with the same
                // Lock value leave the tab pages untouched.
                if (this.DiagtabPage.ImageKey != "Diagnosis_Dis") this.DiagtabPage.ImageKey = "Diagnosis_Dis";
                if (this.ScopetabPage.ImageKey != "Scope_Dis") this.ScopetabPage.ImageKey = "Scope_Dis";

            }
            else
            {
                if (this.DiagtabPage.ImageKey != "Diagnosis") this.DiagtabPage.ImageKey = "Diagnosis";
                if (this.ScopetabPage.ImageKey != "Scope") this.ScopetabPage.ImageKey = "Scope";
            }

        }

        /// <summary>
        /// Reads the test offset table back from the device and saves it, with "Untitled.tot" as
        /// the suggested name. It stops at once if DataDoc.StartDevice fails. Nothing is read while
        /// GotoStop is false, and nothing is read for a device that is not Modular; neither case
        /// shows a message.
        /// </summary>
        private void readTestModularToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!this.DataDoc.StartDevice(true, true)) return;

            if (ConnectClass.GotoStop)
            {
                if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                {
                    // A null table means the read-back failed. The user gets a translated warning,
                    // and no file dialog is shown.
                    ConnectionClassLibrary.ConnectionConfig.PMT_OFFSET_TYPE table = ConnectClass.Download_TEST_OFFSET_TABLE();
                    if (table == null)
                    {
                        AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot read back device Offset Table!", this.MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    this.DataDoc.SavefileRequest(Device.StructureToByteArray(table, 0), "Test Offset Table Files|*.tot", 0, "Untitled.tot");
                }
            }
        }


        /// <summary>
        /// Uploads a configuration and an offset table to a Modular device, framed by the VALINIT
        /// and VALFIN commands. Both files are requested before any device check, and either dialog
        /// may return null, which skips that upload. The framing commands, the SYSTEM_IDLE command
        /// and the reset of Transmit_State to Idle run whenever GotoStop is true, even if both
        /// files are null. Unlike the compact upload, this handler does not call StartDevice.
        /// </summary>
        private void modularToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            byte[] file = DataDoc.LoadfileRequest("Binary Files|*.cfd100Conf1", 500);
            byte[] offsetTable = DataDoc.LoadfileRequest("Offset Table Files|*.ot", 0);

            if (ConnectClass.GotoStop)
            {
                // Waits 500 before the VALINIT command. A further wait of 100 separates the last
                // upload from VALFIN.
                ConnectionClassLibrary.ConnectClass.Wait(500);
                ConnectionClassLibrary.ConnectionConfig.Command command = new ConnectionClassLibrary.ConnectionConfig.Command(ConnectClass.ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DS_PMT_VALINIT", this.DeviceId), 0, ConnectClass.CurrentSendMode, DeviceId);
                ConnectClass.SendCommand(ref command);
                if (file != null)
                {
                    // Boarding receives a translated status text before each upload. The upload
                    // itself happens only when the connected type is Modular.
                    DataDoc.Boarding = FastTranslate.Translate("Sending Original Configuration", this.MyParentClass.languageID);
                    if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId)) ConnectClass.UploadRaw(file, DynEnums.ValueOf("Command_Code.DS_PMT_VALCFGORI", this.DeviceId));
                }
                if (offsetTable != null)
                {
                    DataDoc.Boarding = FastTranslate.Translate("Sending Offset Table", this.MyParentClass.languageID);
                    if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId)) ConnectClass.UploadRaw(offsetTable, DynEnums.ValueOf("Command_Code.DS_PMT_VALOT", this.DeviceId));
                }
                // Closing sequence: VALFIN ends the transfer, SYSTEM_IDLE is sent with the current
                // send mode, and the local Transmit_State is set to Idle to match.
                ConnectionClassLibrary.ConnectClass.Wait(100);
                command = new ConnectionClassLibrary.ConnectionConfig.Command(ConnectClass.ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DS_PMT_VALFIN", this.DeviceId), 0, ConnectClass.CurrentSendMode, DeviceId);
                ConnectClass.SendCommand(ref command);
                ConnectClass.SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", this.DeviceId), 0, ConnectClass.CurrentSendMode);
                ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", this.DeviceId);
            }
        }


        /// <summary>
        /// Uploads an original configuration file to the device with the Config_Ori upload command,
        /// after StartDevice succeeds and GotoStop is true. The loaded bytes go to Upload directly,
        /// including a null when the dialog is cancelled. Any returned state other than
        /// Upload_State.Success is shown to the user, with the numeric state appended to the
        /// translated text.
        /// </summary>
        private void compactToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!this.DataDoc.StartDevice(true, true)) return;
            if (ConnectClass.GotoStop)
            {
                ConnectionClassLibrary.ConnectClass.Wait(500);
                DataDoc.Boarding = FastTranslate.Translate("Sending Original Configuration", this.MyParentClass.languageID);
                int Return = ConnectClass.Upload(DataDoc.LoadfileRequest("Binary Files|*.cfd", 500), DynEnums.ValueOf("UploadCommand.Config_Ori", this.DeviceId));
                if (Return != DynEnums.ValueOf("Upload_State.Success", this.DeviceId)) AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Original Configuration Data send state : ", this.MyParentClass.languageID) + Return);
            }
        }

        /// <summary>
        /// Loads a file and shows the CRC field of the Firmware_TYP structure read from its first
        /// bytes. A cancelled dialog (null) returns without a message.
        /// </summary>
        private void showCRCToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            byte[] bytes = DataDoc.LoadfileRequest("Firmware Files|*.cfg", 0);
            if (bytes == null) return;
            // The array is pinned so the garbage collector cannot move it while PtrToStructure
            // reads through the raw address. The handle is freed once the structure has been
            // copied out.
            GCHandle pinnedData = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            smx_cfg.Firmware_TYP Fw = (smx_cfg.Firmware_TYP)Marshal.PtrToStructure(pinnedData.AddrOfPinnedObject(), typeof(smx_cfg.Firmware_TYP));
            pinnedData.Free();

            AlneZo.DiMessageHelper.ShowMessage("FW CRC:" + (Fw.CRC).ToString());
        }


        /// <summary>
        /// Passes the parent, the version reported by ConnectClass.GetVersion and DataDoc.XDVersion
        /// to Device.Ver, then shows that form as a modal dialog. Unlike the upload handlers, no
        /// GotoStop check comes first.
        /// </summary>
        private void versionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Device.Ver.Setting(MyParentClass, this.ConnectClass.GetVersion(), this.DataDoc.XDVersion);
            Device.Ver.ShowDialog();

        }

        /// <summary>
        /// When the Project tab is left, every text box and its lock check box are copied into
        /// MyParentClass.Description, followed by the PMT option check boxes.
        /// </summary>
        private void ProjecttabPage_Leave(object sender, System.EventArgs e)
        {
            MyParentClass.Description.Installation = InstallationtextBox.Text;
            MyParentClass.Description.Customer = CustomertextBox.Text;
            MyParentClass.Description.Supplier = SuppliertextBox.Text;
            MyParentClass.Description.Installer = InstallertextBox.Text;
            MyParentClass.Description.Version = VersiontextBox.Text;
            MyParentClass.Description.Phone1 = PhonetextBox1.Text;
            MyParentClass.Description.Phone2 = PhonetextBox2.Text;
            MyParentClass.Description.Phone3 = PhonetextBox3.Text;
            MyParentClass.Description.Phone4 = PhonetextBox4.Text;
            MyParentClass.Description.AKZ = AKZtextBox.Text;
            MyParentClass.Description.Fax1 = FaxtextBox1.Text;
            MyParentClass.Description.Fax2 = FaxtextBox2.Text;
            MyParentClass.Description.Fax3 = FaxtextBox3.Text;
            MyParentClass.Description.Fax4 = FaxtextBox4.Text;
            MyParentClass.Description.FunctionalCharacteristic = FunctionalcharacteristictextBox.Text;
            MyParentClass.Description.Desc = DesctextBox.Text;
            MyParentClass.Description.EndCustomer = EndCustomertextBox.Text;
            MyParentClass.Description.Labelling = LabellingtextBox.Text;
            MyParentClass.Description.Location = LocationtextBox.Text;
            MyParentClass.Description.InstallerDesc = InstallertextBox_Des.Text;
            MyParentClass.Description.Configuration = ConfigurationtextBox.Text;
            MyParentClass.Description.Date = DatetextBox.Text;
            MyParentClass.Description.Hardware = HardwaretextBox.Text;

            MyParentClass.Description.InstallerLock = InstallercheckBox.Checked;
            MyParentClass.Description.CustomerLock = CustomercheckBox.Checked;
            MyParentClass.Description.SupplierLock = SuppliercheckBox.Checked;
            MyParentClass.Description.InstallationLock = InstallationcheckBox.Checked;
            MyParentClass.Description.VersionLock = VersioncheckBox.Checked;
            MyParentClass.Description.PhoneLock1 = PhonecheckBox1.Checked;
            MyParentClass.Description.PhoneLock2 = PhonecheckBox2.Checked;
            MyParentClass.Description.PhoneLock3 = PhonecheckBox3.Checked;
            MyParentClass.Description.PhoneLock4 = PhonecheckBox4.Checked;
            MyParentClass.Description.AKZLock = AKZcheckBox.Checked;
            MyParentClass.Description.FaxLock1 = FaxcheckBox1.Checked;
            MyParentClass.Description.FaxLock2 = FaxcheckBox2.Checked;
            MyParentClass.Description.FaxLock3 = FaxcheckBox3.Checked;
            MyParentClass.Description.FaxLock4 = FaxcheckBox4.Checked;
            MyParentClass.Description.FunctionalCharacteristicLock = FunctionalcharacteristiccheckBox.Checked;
            MyParentClass.Description.DescLock = DesccheckBox.Checked;
            MyParentClass.Description.EndCustomerLock = EndCustomercheckBox.Checked;
            MyParentClass.Description.LabellingLock = LabellingcheckBox.Checked;
            MyParentClass.Description.LocationLock = LocationcheckBox.Checked;
            MyParentClass.Description.InstallerDescLock = InstallercheckBox_Des.Checked;
            MyParentClass.Description.ConfigurationLock = ConfigurationcheckBox.Checked;
            MyParentClass.Description.DateLock = DatecheckBox.Checked;
            MyParentClass.Description.HardwareLock = HardwarecheckBox.Checked;

            MyParentClass.Description.PMTSaveProject = PMTSaveProjectcheckBox.Checked;
            MyParentClass.Description.PMTSendConfiguration = PMTSendConfigurationcheckBox.Checked;
            MyParentClass.Description.PMTSendPRF = PMTSendPRFcheckBox.Checked;
            MyParentClass.Description.PMTSendPDF = PMTSendPDFcheckBox.Checked;
            MyParentClass.Description.PMTSendSMF = PMTSendSMFcheckBox.Checked;
            MyParentClass.Description.PMTGeneratePMTReport = PMTGeneratePMTReportcheckBox.Checked;
            MyParentClass.Description.PMTGenerateCompleteReport = PMTGenerateCompleteReportcheckBox.Checked;
            MyParentClass.Description.PMTLockConfiguration = PMTLockConfigurationcheckBox.Checked;
            MyParentClass.Description.PMTAllowCP = PMTCPcheckBox.Checked;
            // The report type is copied only when an item is selected, so an empty selection keeps
            // the value already in Description.
            if (PMTGeneratePMTReportcomboBox.SelectedItem != null)
                MyParentClass.Description.PMTGeneratePMTReportType = PMTGeneratePMTReportcomboBox.SelectedItem.ToString();
        }



        /// <summary>
        /// Hides all three option panels and lines the Export and PMT panels up with DevicePanel's
        /// left edge. Config.FormCase then decides which panel is filled and shown. When FormCase
        /// matches no case, every panel stays hidden.
        /// </summary>
        private void ControltabPage_Enter(object sender, System.EventArgs e)
        {
            this.DevicePanel.Visible = PMTpanel.Visible = Exportpanel.Visible = false;
            this.Exportpanel.Left = this.PMTpanel.Left = this.DevicePanel.Left;
            switch (Config.FormCase)
            {
                case Config.ShowingCase.Device:
                    this.D_ConfigcheckBox.Checked = Properties.Settings.Default.D_SendConfig;
                    this.D_SendPRFcheckBox.Checked = Properties.Settings.Default.D_SendPRF;
                    this.D_SendPDFcheckBox.Checked = Properties.Settings.Default.D_SendPDF;
                    this.D_SendSMFcheckBox.Checked = Properties.Settings.Default.D_SendSMF;
                    this.D_GenerateReportcheckBox.Checked = Properties.Settings.Default.D_Report;
                    // A stored report type is applied through SelectedItem. If nothing is selected
                    // afterwards (SelectedIndex is still -1), the first entry is picked, so the
                    // combo never stays empty.
                    if (Properties.Settings.Default.D_ReportType != null)
                        this.D_ReportTypecomboBox.SelectedItem = Properties.Settings.Default.D_ReportType;
                    if (this.D_ReportTypecomboBox.SelectedIndex == -1) this.D_ReportTypecomboBox.SelectedIndex = 0;
                    // When Config.PDFReport is set, the report type combo is hidden, but its
                    // selection is still restored and saved on leave.
                    if (Config.PDFReport) D_ReportTypecomboBox.Visible = false;
                    this.D_GotoRUNcheckBox.Checked = Properties.Settings.Default.D_GotoRUN;
                    this.D_LockcheckBox.Checked = Properties.Settings.Default.D_Lock;
                    // The three send boxes are enabled first, and then every box whose buffer is
                    // null is disabled and unchecked. This way a buffer loaded since the last
                    // visit becomes selectable again, and an absent buffer never stays selected
                    // from a stored setting.
                    this.D_SendSMFcheckBox.Enabled = this.D_SendPRFcheckBox.Enabled = this.D_SendPDFcheckBox.Enabled = true;
                    if (MyParentClass.PDF == null) { this.D_SendPDFcheckBox.Enabled = false; this.D_SendPDFcheckBox.Checked = false; }
                    if (MyParentClass.PRF == null) { this.D_SendPRFcheckBox.Enabled = false; this.D_SendPRFcheckBox.Checked = false; }
                    if (MyParentClass.SMF == null) { this.D_SendSMFcheckBox.Enabled = false; this.D_SendSMFcheckBox.Checked = false; }

                    this.DevicePanel.Visible = true;
                    break;
                case Config.ShowingCase.Export:
                    this.E_GenerateExportcheckBox.Checked = Properties.Settings.Default.E_GenerateExport;
                    this.E_SendPRFcheckBox.Checked = Properties.Settings.Default.E_SendPRF;
                    this.E_SendPDFcheckBox.Checked = Properties.Settings.Default.E_SendPDF;
                    this.E_SendSMFcheckBox.Checked = Properties.Settings.Default.E_SendSMF;
                    this.E_GenerateReportcheckBox.Checked = Properties.Settings.Default.E_Report;
                    this.E_GenerateExportReportcheckBox.Checked = Properties.Settings.Default.E_ExportReport;
                    if (Properties.Settings.Default.E_ExportReportType != null)
                        this.E_ExportReportTypecomboBox.SelectedItem = Properties.Settings.Default.E_ExportReportType;
                    if (Properties.Settings.Default.E_ReportType != null)
                        this.E_ReportTypecomboBox.SelectedItem = Properties.Settings.Default.E_ReportType;
                    if (Config.PDFReport) { E_ExportReportTypecomboBox.Visible = E_ReportTypecomboBox.Visible = false; }
                    this.E_ValidateSavecheckBox.Checked = Properties.Settings.Default.E_ValidateSave;
                    // Calls the validate-save change handler directly, so whatever it updates
                    // follows the restored value. This matters because CheckedChanged does not
                    // fire when the assignment leaves Checked unchanged.
                    this.E_ValidateSavecheckBox_CheckedChanged(null, System.EventArgs.Empty);
                    if (this.E_ReportTypecomboBox.SelectedIndex == -1) this.E_ReportTypecomboBox.SelectedIndex = 0;
                    if (this.E_ExportReportTypecomboBox.SelectedIndex == -1)
                        this.E_ExportReportTypecomboBox.SelectedIndex = 0;
                    // The Export case also gives the Project tab's PMT report combo a default
                    // selection and manages that tab's PMT send boxes together with the E_ boxes.
                    if (this.PMTGeneratePMTReportcomboBox.SelectedIndex == -1)
                        this.PMTGeneratePMTReportcomboBox.SelectedIndex = 0;
                    this.PMTSendSMFcheckBox.Enabled = this.PMTSendPRFcheckBox.Enabled = this.PMTSendPDFcheckBox.Enabled =
                        this.E_SendSMFcheckBox.Enabled = this.E_SendPRFcheckBox.Enabled = this.E_SendPDFcheckBox.Enabled = true;
                    if (MyParentClass.PDF == null)
                    {
                        // The chained assignment runs right to left, so false reaches all four
                        // Enabled and Checked properties.
                        this.PMTSendPDFcheckBox.Enabled = this.PMTSendPDFcheckBox.Checked = this.E_SendPDFcheckBox.Enabled = this.E_SendPDFcheckBox.Checked = false;
                    }
                    if (MyParentClass.PRF == null)
                    {
                        this.PMTSendPRFcheckBox.Enabled = this.PMTSendPRFcheckBox.Checked = this.E_SendPRFcheckBox.Enabled = this.E_SendPRFcheckBox.Checked = false;
                    }
                    if (MyParentClass.SMF == null)
                    {
                        this.PMTSendSMFcheckBox.Enabled = this.PMTSendSMFcheckBox.Checked = this.E_SendSMFcheckBox.Enabled = this.E_SendSMFcheckBox.Checked = false;
                    }

                    this.Exportpanel.Visible = true;
                    break;
                case Config.ShowingCase.PMT:
                    // Stored PMT settings are loaded into the check boxes only when no
                    // configuration is loaded; otherwise the current check box states are kept.
                    // The null-buffer checks below run in both cases.
                    if (!MyParentClass.IsConfigLoaded)
                    {
                        this.P_SavecheckBox.Checked = Properties.Settings.Default.P_Save;
                        this.P_ConfigcheckBox.Checked = Properties.Settings.Default.P_SendConfig;
                        this.P_SendPRFcheckBox.Checked = Properties.Settings.Default.P_SendPRF;
                        this.P_SendPDFcheckBox.Checked = Properties.Settings.Default.P_SendPDF;
                        this.P_SendSMFcheckBox.Checked = Properties.Settings.Default.P_SendSMF;
                        this.P_GeneratePMTReportcheckBox.Checked = Properties.Settings.Default.P_PMTReport;
                        this.P_GenerateReportcheckBox.Checked = Properties.Settings.Default.P_Report;
                        if (Properties.Settings.Default.P_PMTReportType != null)
                            this.P_PMTReportTypecomboBox.SelectedItem = Properties.Settings.Default.P_PMTReportType;
                        if (Properties.Settings.Default.P_ReportType != null)
                            this.P_ReportTypecomboBox.SelectedItem = Properties.Settings.Default.P_ReportType;
                        this.P_GenerateCompleteReportcheckBox.Checked = Properties.Settings.Default.P_Complete;
                        this.P_LockcheckBox.Checked = Properties.Settings.Default.P_Lock;
                        // The PMT send boxes are enabled again only inside this branch, ahead of
                        // the null-buffer checks that follow.
                        this.P_SendPDFcheckBox.Enabled = this.P_SendPRFcheckBox.Enabled = this.P_SendSMFcheckBox.Enabled = true;
                    }
                    if (Config.PDFReport) { this.P_PMTReportTypecomboBox.Visible = P_ReportTypecomboBox.Visible = false; }
                    if (this.P_ReportTypecomboBox.SelectedIndex == -1) this.P_ReportTypecomboBox.SelectedIndex = 0;
                    if (this.P_PMTReportTypecomboBox.SelectedIndex == -1)
                        this.P_PMTReportTypecomboBox.SelectedIndex = 0;
                    if (MyParentClass.PDF == null)
                    {
                        this.P_SendPDFcheckBox.Enabled = false; this.P_SendPDFcheckBox.Checked = false;
                    }
                    if (MyParentClass.PRF == null) { this.P_SendPRFcheckBox.Enabled = false; this.P_SendPRFcheckBox.Checked = false; }
                    if (MyParentClass.SMF == null) { this.P_SendSMFcheckBox.Enabled = false; this.P_SendSMFcheckBox.Checked = false; }

                    this.PMTpanel.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Writes the visible panel's options back into Properties.Settings.Default, mirroring
        /// ControltabPage_Enter and using the same FormCase. Only the in-memory settings change
        /// here; this handler does not call Save.
        /// </summary>
        private void ControltabPage_Leave(object sender, System.EventArgs e)
        {
            switch (Config.FormCase)
            {
                case Config.ShowingCase.Device:
                    Properties.Settings.Default.D_SendConfig = this.D_ConfigcheckBox.Checked;
                    Properties.Settings.Default.D_SendPRF = this.D_SendPRFcheckBox.Checked;
                    Properties.Settings.Default.D_SendPDF = this.D_SendPDFcheckBox.Checked;
                    Properties.Settings.Default.D_SendSMF = this.D_SendSMFcheckBox.Checked;
                    Properties.Settings.Default.D_Report = this.D_GenerateReportcheckBox.Checked;
                    // A report type is stored only when an item is selected, so an empty combo
                    // keeps the previous setting.
                    if (this.D_ReportTypecomboBox.SelectedItem != null)
                        Properties.Settings.Default.D_ReportType = this.D_ReportTypecomboBox.SelectedItem.ToString();
                    Properties.Settings.Default.D_GotoRUN = this.D_GotoRUNcheckBox.Checked;
                    Properties.Settings.Default.D_Lock = this.D_LockcheckBox.Checked;
                    break;
                case Config.ShowingCase.Export:
                    Properties.Settings.Default.E_GenerateExport = this.E_GenerateExportcheckBox.Checked;
                    Properties.Settings.Default.E_SendPRF = this.E_SendPRFcheckBox.Checked;
                    Properties.Settings.Default.E_SendPDF = this.E_SendPDFcheckBox.Checked;
                    Properties.Settings.Default.E_SendSMF = this.E_SendSMFcheckBox.Checked;
                    Properties.Settings.Default.E_ExportReport = this.E_GenerateExportReportcheckBox.Checked;
                    if (this.E_ExportReportTypecomboBox.SelectedItem != null)
                        Properties.Settings.Default.E_ExportReportType = this.E_ExportReportTypecomboBox.SelectedItem.ToString();
                    Properties.Settings.Default.E_Report = this.E_GenerateReportcheckBox.Checked;
                    if (this.E_ReportTypecomboBox.SelectedItem != null)
                        Properties.Settings.Default.E_ReportType = this.E_ReportTypecomboBox.SelectedItem.ToString();
                    Properties.Settings.Default.E_ValidateSave = this.E_ValidateSavecheckBox.Checked;
                    break;
                case Config.ShowingCase.PMT:
                    Properties.Settings.Default.P_Save = this.P_SavecheckBox.Checked;
                    Properties.Settings.Default.P_SendConfig = this.P_ConfigcheckBox.Checked;
                    Properties.Settings.Default.P_SendPRF = this.P_SendPRFcheckBox.Checked;
                    Properties.Settings.Default.P_SendPDF = this.P_SendPDFcheckBox.Checked;
                    Properties.Settings.Default.P_SendSMF = this.P_SendSMFcheckBox.Checked;
                    Properties.Settings.Default.P_PMTReport = this.P_GeneratePMTReportcheckBox.Checked;
                    if (this.P_PMTReportTypecomboBox.SelectedItem != null)
                        Properties.Settings.Default.P_PMTReportType = this.P_PMTReportTypecomboBox.SelectedItem.ToString();
                    Properties.Settings.Default.P_Report = this.P_GenerateReportcheckBox.Checked;
                    if (this.P_ReportTypecomboBox.SelectedItem != null)
                        Properties.Settings.Default.P_ReportType = this.P_ReportTypecomboBox.SelectedItem.ToString();
                    Properties.Settings.Default.P_Complete = this.P_GenerateCompleteReportcheckBox.Checked;
                    Properties.Settings.Default.P_Lock = this.P_LockcheckBox.Checked;
                    break;
            }
        }

        /// <summary>
        /// Gives the log-line prefix: the current local time in the current culture's format, in
        /// square brackets and followed by a space. DateTime.Now is already local, so ToLocalTime
        /// returns the same moment.
        /// </summary>
        private string Jetz
        {
            get { return "[" + System.DateTime.Now.ToLocalTime() + "] "; }
        }

        /// <summary>
        /// Returns true only when every precondition for a send sequence holds. The checks run in
        /// order: the agreement box is checked, the hardware structure is known (skipped in the
        /// Device case), the device is connected, and SetIdleCase(true) succeeds. The first failure
        /// appends a timestamped, translated line to InLogTextBox and returns false. The error and
        /// status pictures are hidden first, so an earlier result is not shown during the checks.
        /// </summary>
        private bool SendSeqStart(System.Windows.Forms.TextBox InLogTextBox, System.Windows.Forms.CheckBox InAgreementcheckBox)
        {
            this.ErrorpictureBox.Visible = this.StatuspictureBox.Visible = false;


            // The agreement check comes before "Sequence start" is logged, so a refused agreement
            // produces only the refusal line.
            if (!InAgreementcheckBox.Checked)
            {
                InLogTextBox.AppendText(Jetz + FastTranslate.Translate("State/CRC change not allowed", this.MyParentClass.languageID) + Environment.NewLine);
                return false;
            }
            InLogTextBox.AppendText(Jetz + FastTranslate.Translate("Sequence start", this.MyParentClass.languageID) + Environment.NewLine);
            this.Focus();

            // Device.UnknownStruct blocks the sequence only for the Export and PMT cases; in the
            // Device case it is never checked.
            if (Config.FormCase != Config.ShowingCase.Device)
                if (Device.UnknownStruct)
                {
                    InLogTextBox.AppendText(Jetz + FastTranslate.Translate("Hardware is not compatible !", this.MyParentClass.languageID) + Environment.NewLine);
                    return false;
                }

            if (ConnectClass.Connection_State != DynEnums.ValueOf("Connect_State.Connected", this.DeviceId))
            {
                InLogTextBox.AppendText(Jetz + FastTranslate.Translate("Device cannot be connected!", this.MyParentClass.languageID) + Environment.NewLine);
                return false;
            }

            // SetIdleCase(true) is called last, after the connection check has passed. A false
            // return is logged as the device not being in Idle mode.
            if (!SetIdleCase(true))
            {
                InLogTextBox.AppendText(Jetz + FastTranslate.Translate("Device should be in Idle mode!", this.MyParentClass.languageID) + Environment.NewLine);
                return false;
            }

            return true;
        }
    }
}
