/*
 * Connects the form's menus and toolbar commands to the document (DataDoc), the device link
 * (ConnectClass) and the parent class's shared state. The parameter grid's selected rows can be
 * undone or reset to the original configuration, values can be locked behind a password hash, and
 * the form can be closed with a save prompt. The public Exe_ methods and their CanExe_ and
 * IsVisible_ properties let callers outside the form run each command when its toolbar button
 * allows it. Most device commands first call HoldAll(true) to hold the diagnosis and scope
 * controls and call HoldAll(false) at the end, and several are only carried out when
 * SetIdleCase(true) returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Runtime;
using AlneZo;
using SimplePackage;
using LorbeRex.Properties;
using ConnectionClassLibrary;
using static LorbeRex.DataClass;
using LibSMXReport;
using static LibSMXReport.ReportGenerator;
using ConnectionConfig = ConnectionClassLibrary.ConnectionConfig;

using HMXDeviceInterface;

using System.Xml.XPath;
using System.Xml.Xsl;
using AlneZo.ScopeClasses;
using AlneZo.DiagClasses;
using AlneZo.diag;
using System.Net.Sockets;


namespace LorbeRex
{
    public partial class DialogForm : Form
    {

        #region Resets
        /// <summary>
        /// Restores parameters from the original configuration (Device.OrgCfg in PMT mode);
        /// Total=true resets the whole document after a confirmation, Total=false resets only the
        /// rows selected in the grid. The selection is restored afterwards.
        /// </summary>
        private void ResetToOrigin(bool Total = true)
        {
            // With no configuration loaded there are no parameters to reset, so the method returns
            // before it reads the grid.
            if (!MyParentClass.IsConfigLoaded) return;
            // The grid selection is reduced to one entry per row. For example, selected cells at
            // (row 3, col 0), (row 3, col 1) and (row 5, col 1) give two Parameters and iSelected
            // = [3, 5], in the order the grid lists the cells.
            List<int> iSelected = new List<int>();
            List<Parameter> Selected = new List<Parameter>();

            foreach (DataGridViewCell dgc in ParametersdataGridView.SelectedCells)
            {
                if (!Selected.Exists(S => S.RowIndex == dgc.RowIndex))
                {
                    Selected.Add(ActiveParams.Find(m => m.RowIndex == dgc.RowIndex));
                    iSelected.Add(dgc.RowIndex);
                }
            }

            // PMT and Export modes are handled in separate blocks; in any other FormCase only the
            // selection-restore step at the end runs.
            if (Config.FormCase == Config.ShowingCase.PMT)
            {
                if (Total)
                {
                    string message = FastTranslate.Translate("All parameters will be reset to the default values. Do you want to discard all changes and continue?", MyParentClass.languageID);
                    string caption = FastTranslate.Translate("User Confirmation", MyParentClass.languageID);
                    // The check happens before the dialog, so without an original configuration
                    // the user is not asked and nothing is reset.
                    if (Device.OrgCfg == null)
                        return;
                    if (DiMessageHelper.ShowMessage(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DataDoc.ResetTotalToOrigin();
                        InitLoad(false);
                    }
                }
                else
                {
                    // Each selected parameter is reloaded from the original buffer OrgCfg and then
                    // saved, unlike Undo, which reloads from the current Device.Cfg.
                    foreach (Parameter p in Selected)
                    {
                        p.Reload(Device.OrgCfg, true, false);
                        p.Save();
                    }
                    // Re-runs the tree view's selection handler with null arguments to redisplay
                    // the parameters after the change.
                    ElementstreeView_AfterSelect(null, null);
                }
            }

            if (Config.FormCase == Config.ShowingCase.Export)
            {
                if (Total)
                {
                    // Unlike the PMT branch, this branch does not check Device.OrgCfg before it
                    // asks.
                    string message = FastTranslate.Translate("All parameters will be reset to the default values. Do you want to discard all changes and continue?", MyParentClass.languageID);
                    string caption = FastTranslate.Translate("User Confirmation", MyParentClass.languageID);
                    if (DiMessageHelper.ShowMessage(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DataDoc.ResetTotalToOrigin();
                        InitLoad(false);
                    }
                }
                else
                {
                    // In Export mode a partial reset calls Reset against the current Device.Cfg,
                    // the same call that Undo makes in Export mode.
                    foreach (Parameter p in Selected)
                    {
                        p.Reset(Device.Cfg);
                    }
                    ElementstreeView_AfterSelect(null, null);
                }
            }

            // The selection is put back using the row indices captured before the refresh, so this
            // depends on the refreshed grid keeping the same row order. The current cell goes to
            // column 0 in Export mode and column 1 otherwise.
            if (ParametersdataGridView.RowCount > 0 && iSelected.Count > 0)
            {
                if (Config.FormCase == Config.ShowingCase.Export) ParametersdataGridView.CurrentCell = ParametersdataGridView.Rows[iSelected[0]].Cells[0];
                else ParametersdataGridView.CurrentCell = ParametersdataGridView.Rows[iSelected[0]].Cells[1];
                foreach (int iParam in iSelected)
                    ParametersdataGridView.Rows[iParam].Selected = true;
            }
        }

        /// <summary>
        /// Reverts parameters to their last saved state; unlike ResetToOrigin, Total defaults to
        /// false, so a call without arguments affects only the selected rows.
        /// </summary>
        private void Undo(bool Total = false)
        {
            if (!MyParentClass.IsConfigLoaded) return;
            List<int> iSelected = new List<int>();
            List<Parameter> Selected = new List<Parameter>();

            // The selected cells are reduced to one Parameter per row, the same way as in
            // ResetToOrigin.
            foreach (DataGridViewCell dgc in ParametersdataGridView.SelectedCells)
            {
                if (!Selected.Exists(S => S.RowIndex == dgc.RowIndex))
                {
                    Selected.Add(ActiveParams.Find(m => m.RowIndex == dgc.RowIndex));
                    iSelected.Add(dgc.RowIndex);
                }
            }

            if (Config.FormCase == Config.ShowingCase.PMT)
            {
                if (Total)
                {
                    string message = FastTranslate.Translate("All parameter values will be reset to the last saved version. Do you want to continue?", MyParentClass.languageID);
                    string caption = FastTranslate.Translate("User Confirmation", MyParentClass.languageID);
                    // A whole-document undo is carried out by DataDoc.UndoTotal; unlike a total
                    // reset, InitLoad is not called afterwards.
                    if (DiMessageHelper.ShowMessage( message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) DataDoc.UndoTotal();
                }
                else
                {
                    // For each selected row the value is replaced by DefVal and saved, and the
                    // parameter is then reloaded from the current Device.Cfg.
                    foreach (Parameter p in Selected)
                    {
                        p.Val = p.DefVal;
                        p.Save();
                        p.Reload(Device.Cfg, true, false);
                    }
                }
            }

            if (Config.FormCase == Config.ShowingCase.Export)
            {
                if (Total)
                {
                    string message = FastTranslate.Translate("All parameter name and Min/Max values will be reset to the default values! Do you want to continue?", MyParentClass.languageID);
                    string caption = FastTranslate.Translate("User Confirmation", MyParentClass.languageID);
                    if (DiMessageHelper.ShowMessage( message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        DataDoc.UndoTotal();
                }
                else
                {
                    foreach (Parameter p in Selected)
                    {
                        p.Reset(Device.Cfg);
                    }
                }
            }
            // The refresh runs in every case that passes the loaded-config check, even when the
            // user answered No to the confirmation.
            ElementstreeView_AfterSelect(null, null);

            if (ParametersdataGridView.RowCount > 0 && iSelected.Count > 0)
            {
                if (Config.FormCase == Config.ShowingCase.Export) ParametersdataGridView.CurrentCell = ParametersdataGridView.Rows[iSelected[0]].Cells[0];
                else ParametersdataGridView.CurrentCell = ParametersdataGridView.Rows[iSelected[0]].Cells[1];
                foreach (int iParam in iSelected)
                    ParametersdataGridView.Rows[iParam].Selected = true;
            }
        }
        #endregion
        #region Exit

        /// <summary>
        /// Closes the form after optional prompts. ShouldClose=null asks the user, true closes
        /// without asking, and false only stores the UI settings without closing.
        /// </summary>
        public void Exit(bool? ShouldClose = null)
        {
            // The control tab's leave handler runs and the scope and diagnosis layout are copied
            // into Settings before any prompt, so they are stored even if the user cancels the
            // exit.
            ControltabPage_Leave(null, EventArgs.Empty);
            if (DiagnosisControl != null) Settings.Default.bDiagAxis = DiagnosisControl.CurrentAxis;
            if (ScopeControl != null)
            {
                Settings.Default.bScopeSchema = (byte)ScopeControl.CurrentSchema;
                Settings.Default.iScopeSplitterDistance = ScopeControl.SplitterDistance;
            }
            string message = FastTranslate.Translate("Do you want to Exit ?", MyParentClass.languageID);
            string caption = FastTranslate.Translate("Exit", MyParentClass.languageID);

            if (ShouldClose == null)
            {
                           
                // The non-short-circuit | and & operators evaluate every operand. A save prompt
                // appears when Device.Cfg differs from Device.BakCfg or DataIsDirty is set, but
                // never in Device mode.
                if ((!DataClass.ByteArrayCompare(Device.Cfg, Device.BakCfg) | MyParentClass.DataIsDirty) & (Config.FormCase != Config.ShowingCase.Device))
                {                   
                    DialogResult DR = DiMessageHelper.ShowMessage(FastTranslate.Translate("Do you want to save the changes?", MyParentClass.languageID), FastTranslate.Translate("Save", MyParentClass.languageID), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Yes and No both close. Cancel keeps the form open unless the parent has
                    // ForceClose set.
                    ShouldClose = true;

                    if (DR == DialogResult.Yes)
                    {
                        string filename;
                        // Uses the same SaveProject arguments as the Save menu item.
                        DataDoc.SaveProject(out filename, true, false, true);
                    }
                    if ((DR == DialogResult.Cancel) && !MyParentClass.ForceClose) ShouldClose = false;
                }
                else
                {
                    // Device mode forces the close, so the plain exit confirmation below is
                    // skipped.
                    if (Config.FormCase == Config.ShowingCase.Device) MyParentClass.ForceClose = true;
                    if (!MyParentClass.ForceClose)
                        ShouldClose = AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate(message, MyParentClass.languageID), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    else ShouldClose = true;
                }
            }

            if (ShouldClose == true)
            {
                // From here the close cannot be cancelled. The scope and diagnosis controls are
                // disposed, the diagnosis control is also removed from the parent's DiagControls
                // list, and the connection is disposed before the parent is asked to finalize.
                closingPending = true;

                if (ScopeControl != null)
                {
                    ScopeControl.Dispose();
                }

                if (DiagnosisControl != null)
                {
                    MyParentClass.DiagControls.Remove(DiagnosisControl);
                    DiagnosisControl.Dispose();
                }

                ConnectClass.Dispose();

                Finilized = true;
                MyParentClass.FinalizeRequest();
            }

        }

        #endregion
        #region PMT SMX
        /// <summary>
        /// Sets or clears the value lock with a password. An empty or whitespace-only entry removes
        /// the lock; any other entry stores its MD5 hash in the parent and locks.
        /// </summary>
        private void LockValues()
        {
            PasswordForm PF = new PasswordForm(MyParentClass.languageID);
            PF.ShowDialog();
            // The else below belongs to the inner if, so a cancelled dialog changes nothing.
            if (DialogResult.OK == PF.DialogResult)
                if (PF.PasstextBox.Text.Trim().Length == 0)
                {
                    MyParentClass.PasswordHash = "";
                    MyParentClass.IsValuesLocked = false;
                }
                else
                {
                    // The hash is computed from the untrimmed text, so leading and trailing spaces
                    // are part of the password. DataIsDirty is set so that Exit offers to save.
                    MyParentClass.PasswordHash = CryptoProvider.CalculateHashMD5(PF.PasstextBox.Text);
                    MyParentClass.IsValuesLocked = true;
                    MyParentClass.DataIsDirty = true;
                }

        }

        /// <summary>
        /// Unlocking works differently by mode. PMT asks for the password and clears only the
        /// form's Locked flag, while Export asks for a Yes/No confirmation and clears the parent's
        /// IsValuesLocked.
        /// </summary>
        private void UnLockValues()
        {
            if (Config.FormCase == Config.ShowingCase.PMT)
            {
                PasswordForm PF = new PasswordForm(MyParentClass.languageID);
                PF.ShowDialog();
                if (DialogResult.OK == PF.DialogResult)
                {
                    // Access is granted if the MD5 hash of the entered text matches the stored
                    // PasswordHash or if CHardlock.IsDevelooper() returns true.
                    if (MyParentClass.PasswordHash == CryptoProvider.CalculateHashMD5(PF.PasstextBox.Text) || CHardlock.IsDevelooper())
                    {
                        Locked = false;
                        // After a successful unlock the unlock items are hidden, the lock item is
                        // shown, the grid is redisplayed, and every undo and reset menu and
                        // context item is enabled.
                        toolStripMenuItem9.Visible = unlockValuesToolStripMenuItem.Visible = false;
                        lockValuesToolStripMenuItem.Visible = true;
                        this.ElementstreeView_AfterSelect(null, null);
                        undoSelectedToolStripMenuItem.Enabled = UndoselectedtoolStripMenuItemContext.Enabled = undoGlobalToolStripMenuItem.Enabled = undoGlobalToolStripMenuItemContext.Enabled = resetToOriginalSelectedToolStripMenuItem.Enabled = resetToOriginalSelectedToolStripMenuItemContext.Enabled = resetToOriginalGlobalToolStripMenuItem.Enabled = resetToOriginalGlobalToolStripMenuItemContext.Enabled = true;
                    }
                    else
                    {
                        AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Wrong password!", MyParentClass.languageID), this.Name , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            if (Config.FormCase == Config.ShowingCase.Export)
            {
                // string.Format is given only the translated text, so the message is shown
                // unchanged.
                string message = string.Format(FastTranslate.Translate("This will unlock values for editing in PMT. Are you sure?", MyParentClass.languageID));
                if (DiMessageHelper.ShowMessage(message, FastTranslate.Translate("Warning", MyParentClass.languageID), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    MyParentClass.IsValuesLocked = false;
                    lockValuesToolStripMenuItem.Text = FastTranslate.Translate("Lock Values", MyParentClass.languageID);
                }
            }
        }
        #endregion
        #region File menu buttons

        /// <summary>
        /// Loads a .pmt, .cfd or .pexml file. The same path becomes both the input and the output
        /// filename.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = "All supported files|*.pmt;*.cfd;*.pexml|PMT Package|*.pmt|Binary Files|*.cfd|PeXml Files|*.pexml|All files (*.*)|*.*"
            };
            if (ofd.ShowDialog() == DialogResult.Cancel) return;

            MyParentClass.outputFilename = MyParentClass.inputFilename = ofd.FileName;
            // InitLoad runs only if the parent's Init succeeds, but the tree selection handler
            // runs in either case.
            if (MyParentClass.Init()) InitLoad(true);
            this.ElementstreeView_AfterSelect(sender, null);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The project tab's leave handler runs before saving. Save and Save As call
            // SaveProject with different values in the last two flags.
            ProjecttabPage_Leave(sender, e); 
            string filename;
            DataDoc.SaveProject(out filename, true, false, true);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProjecttabPage_Leave(sender, e);
            string filename;
            DataDoc.SaveProject(out filename, true, true, false);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exit();
        }

        // EXPORT
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The filename from PMTExport is overwritten by ExportReport and is not used
            // afterwards.
            string filename;
            DataDoc.PMTExport(out filename, true, false);
            DataDoc.ExportReport(ReportGenerator.ReportType.Device, out filename, true, false, false, null);
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParametersdataGridView.SelectAll();
        }

        private void undoSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo(false);
        }
        private void undoGlobalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo(true);
        }
        #endregion
        #region Executers

        /// <summary>
        /// Each CanExe_ property reports whether the matching toolbar button is enabled; each
        /// IsVisible_ property reports whether it is visible.
        /// </summary>
        public bool CanExe_Settings => SettingtoolStripButton.Enabled;

        /// <summary>
        /// The current language is passed to the connection object before its settings dialog
        /// opens.
        /// </summary>
        public void Exe_Settings()
        {
            ConnectClass.LanguageID = MyParentClass.languageID;
            ConnectClass.ShowSetting();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_Settings();
            this.Focus();
        }
        
        /// <summary>
        /// Holding applies to both controls. Releasing applies only to the control whose tab is
        /// being shown (IsInDiag, IsInScope), so a control on a hidden tab stays held.
        /// </summary>
        public void HoldAll(bool value = true)
        {
            if (value)
            {
                if (DiagnosisControl != null) DiagnosisControl.Hold = value;
                if (ScopeControl != null) ScopeControl.Hold = value;
            }
            else
            {                
                if (IsInDiag && DiagnosisControl != null) DiagnosisControl.Hold = value;
                if (IsInScope && ScopeControl != null) ScopeControl.Hold = value;
            }
        }

        public bool CanExe_Run => RuntoolStripButton.Enabled;

        /// <summary>
        /// Shows the failure text from the out overload in a message box.
        /// </summary>
        public void Exe_Run()
        {
            string message;
            if (!Exe_Run(out message)) DiMessageHelper.ShowMessage(message);
        }


        /// <summary>
        /// Returns false with a translated message only when reading GotoRun yields false. Timeouts
        /// in the TCP wait loops below do not change the result.
        /// </summary>
        public bool Exe_Run(out string message)
        {
            message = "";
            bool result = true;

            HoldAll(true);
            if (!ConnectClass.GotoRun) 
            {
                message = FastTranslate.Translate("Cannot goto Run mode!", MyParentClass.languageID);
                result = false;
            }
            else
            if (ConnectClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
            {
                // Over TCP, unless Config_Verify is set, the method polls every 1000 ms for up to
                // about 10 s until the device reaches BusInit. It then sends a serial and polls
                // again for up to about 10 s until the device leaves BusInit.
                if (!ConnectClass.Config_Verify)
                {
                    DateTime localDate = DateTime.Now;
                    while ((ConnectClass.Device_State != DynEnums.ValueOf("Device_State.BusInit", DeviceId)) && ((System.DateTime.Now.Subtract(localDate).TotalMilliseconds < 10000))) ConnectClass.Wait(1000);
                    UInt32 SerialValue = 0;
                    // When DataDoc has no serial (0), the serial last tried in Authenticate
                    // (Settings.TrySerial) is used if it parses to a non-zero value. For example,
                    // TrySerial "12345" makes the method send 12345. If the parse fails,
                    // SerialValue stays 0 and DataDoc's value is sent.
                    UInt32.TryParse(Settings.Default.TrySerial, out SerialValue);
                    if ((DataDoc.DeviceSerialNumber == 0) && (SerialValue != 0.0f))
                        DataDoc.DeviceSerialNumber = SerialValue;
                    ConnectClass.Request_SendSerial(DataDoc.DeviceSerialNumber);
                    localDate = DateTime.Now;
                    while ((ConnectClass.Device_State == DynEnums.ValueOf("Device_State.BusInit", DeviceId)) && ((System.DateTime.Now.Subtract(localDate).TotalMilliseconds < 10000))) ConnectClass.Wait(1000);
                }
            }
            HoldAll(false);

            return result;
        }

        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
           Exe_Run();
           this.Focus();
        }

        public bool CanExe_Stop => StoptoolStripButton.Enabled;

        /// <summary>
        /// Returns without action while Authenticate_state is Check. Otherwise the controls are
        /// held while the stop is requested.
        /// </summary>
        public void Exe_Stop()
        {
            if (Authenticate_state == DialogForm.Authenticate_States.Check) return;
            HoldAll(true);
            if (!ConnectClass.GotoStop) DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot goto Stop mode !", MyParentClass.languageID));
            HoldAll(false);
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_Stop();
            this.Focus();
        }

        /// <summary>
        /// Returns false only when the password dialog returns Cancel; any other result returns the
        /// text as typed.
        /// </summary>
        private bool GetPassword(out string text)
        {
            text = "";
            PasswordForm PF = new PasswordForm(MyParentClass.languageID);
            PF.ShowDialog();
            if (PF.DialogResult == DialogResult.Cancel) return false;
            else
                text = PF.PasstextBox.Text.ToString();
            return true;
        }

        /// <summary>
        /// Compares the typed serial with the document's serial as decimal strings, which is the
        /// same as numeric equality (42 matches only 42). The typed value is stored in
        /// Settings.TrySerial before the comparison, even when it is wrong, and Exe_Run reads it
        /// later.
        /// </summary>
        private bool Authenticate(UInt32 serialnumber)
        {
            // A document serial of 0 always fails, whatever is typed.
            if (DataDoc.DeviceSerialNumber == 0) return false;
            else
            {
                Settings.Default.TrySerial = serialnumber.ToString();
                return (serialnumber.ToString() == DataDoc.DeviceSerialNumber.ToString());

            }
        }

        /// <summary>
        /// The connection and device states are compared with values that DynEnums looks up by name
        /// for this DeviceId; each property is false when ConnectClass is null.
        /// </summary>
        public bool IsConnected => (ConnectClass != null) && (ConnectClass.Connection_State == DynEnums.ValueOf("Connect_State.Connected", DeviceId));        
        public bool IsRunning => (ConnectClass != null) && (ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Run", DeviceId));        
        public bool IsStopped => (ConnectClass != null) && (ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId));        

        public bool CanExe_Connect => ConnecttoolStripButton.Enabled;

        /// <summary>
        /// Connects and authenticates. Over TCP the user enters the device serial number as a
        /// password, and Authenticate_state moves from Check to Allow, Deny or None. On Deny the
        /// device is disconnected before the shown views are refreshed.
        /// </summary>
        public void Exe_Connect()
        {                         
            if (!ConnecttoolStripButton.Enabled) return;
            DataDoc.DeviceFirmware = new ConnectionConfig.Firmware(0, 0, 0, 0);
            HoldAll(true);
            // A non-zero serial supplied as a startup parameter replaces the document's serial.
            if (MyParentClass.StartupParameter_Ex != null)
                if (MyParentClass.StartupParameter_Ex.DeviceSerial != 0)
                    DataDoc.DeviceSerialNumber = MyParentClass.StartupParameter_Ex.DeviceSerial;

            uint deviceSerial = 0;
            // Authenticate_state is set to Check at the start; while it is Check, Exe_Stop returns
            // without action.
            Authenticate_state = DialogForm.Authenticate_States.Check;
            if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId)) ConnectClass.SupposedDeviceType = DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId) ;
            
            if (ConnectClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
            {
                string passText = "";
                // A cancelled password dialog sets None rather than Deny. Text that is not a
                // UInt32, or the value 0, is rejected with Deny before any connection attempt.
                if (GetPassword(out passText))
                {
                    if (!UInt32.TryParse(passText, out deviceSerial))
                    {
                        Authenticate_state = DialogForm.Authenticate_States.Deny;
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Wrong password!", MyParentClass.languageID), FastTranslate.Translate("Wrong password!", MyParentClass.languageID), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        HoldAll(false);
                        return;
                    } 
                }else { Authenticate_state = DialogForm.Authenticate_States.None; HoldAll(false); return; }
                
                if (deviceSerial == 0)
                {
                    Authenticate_state = DialogForm.Authenticate_States.Deny;
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Wrong password!", MyParentClass.languageID), FastTranslate.Translate("Wrong password!", MyParentClass.languageID), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    HoldAll(false);
                    return;
                }
               
            }

            // The parent's COM port and address are cast to ushort for Connect.
            if (ConnectClass.Connect((ushort)MyParentClass.m_OemComIfArg.m_ComPort, (ushort)MyParentClass.m_OemComIfArg.m_Address))
            {                
                ConnectClass.SupposedDeviceType = MyParentClass.Device_Type;

                bool NeedRestureStop = false;
                // If the first GetDeviceInfo(false, true) call fails while the device is in Stop,
                // the user must agree to a state change, and declining sets Deny. If the state is
                // still Check, a second GetDeviceInfo(false, false) attempt is made, and
                // afterwards GotoStop is read to put the device back into Stop.
                if (!DataDoc.GetDeviceInfo(false,true))
                {
                    NeedRestureStop = ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId);

                    if (NeedRestureStop)
                    {
                        string Message = FastTranslate.Translate("The device is in stop mode and the authentication needs to change device state. are you sure you want to continue?", MyParentClass.languageID);
                        string Caption = FastTranslate.Translate("Confirm", MyParentClass.languageID);
                        if (DiMessageHelper.ShowMessage(FastTranslate.Translate(Message, MyParentClass.languageID), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                        if (Authenticate_state == DialogForm.Authenticate_States.Check) Authenticate_state = DialogForm.Authenticate_States.Deny;
                        
                    }                    

                    if (Authenticate_state == DialogForm.Authenticate_States.Check)
                    {
                        if (!DataDoc.GetDeviceInfo(false, false))
                            if (Authenticate_state == DialogForm.Authenticate_States.Check)
                            {
                                DiMessageHelper.ShowMessage(FastTranslate.Translate("Device information cannot be retrived!", MyParentClass.languageID));
                                Authenticate_state = DialogForm.Authenticate_States.Deny;
                            }
                        if (NeedRestureStop) NeedRestureStop = ConnectClass.GotoStop;
                    }
                }

                if (Authenticate_state == DialogForm.Authenticate_States.Check)
                {
                    if (ConnectClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
                    {
                        
                        if (Authenticate_state == DialogForm.Authenticate_States.Check)
                        {
                            // When the document still has no serial, the typed serial is sent to
                            // the device and device information is read again before Authenticate
                            // compares the two.
                            if (DataDoc.DeviceSerialNumber == 0)
                            {
                                ConnectClass.Request_SendSerial(deviceSerial);
                                if (!DataDoc.GetDeviceInfo(true, false))
                                    if (Authenticate_state == DialogForm.Authenticate_States.Check)
                                    {
                                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Device information cannot be retrived!", MyParentClass.languageID));
                                        Authenticate_state = DialogForm.Authenticate_States.Deny;
                                    }
                            }
                            if (Authenticate(deviceSerial))
                                Authenticate_state = DialogForm.Authenticate_States.Allow;
                            else
                            {
                                DiMessageHelper.ShowMessage(FastTranslate.Translate("Wrong password!", MyParentClass.languageID), FastTranslate.Translate("Wrong password!", MyParentClass.languageID), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Authenticate_state = DialogForm.Authenticate_States.Deny;


                            }
                        }
                    }
                    else
                        Authenticate_state = DialogForm.Authenticate_States.Allow;
                }
            }

            // The typed serial is copied to the parent and to ConnectClass.DefaultSerial whatever
            // the outcome. It is 0 for media other than TCP.
            MyParentClass.DeviceSerialNumber = deviceSerial;
            ConnectClass.DefaultSerial = deviceSerial;

            if (Authenticate_state == DialogForm.Authenticate_States.Deny) ConnectClass.Disconnect();            
            // Device_DU_Locked is set to true on every path that reaches this point, including a
            // denied connection.
            Device_DU_Locked = true;           
            if (IsInDiag) Refresh_Diagnosis();
            if (IsInScope) Refresh_Scope();                        
            HoldAll(false);
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_Connect();
            this.Focus();
        }

        public bool CanExe_Disconnect => DisconnecttoolStripButton.Enabled;

        /// <summary>
        /// Does nothing while the Disconnect button is disabled. Otherwise it clears the
        /// authentication state and the cached firmware version.
        /// </summary>
        public void Exe_Disconnect()
        {
            if (!DisconnecttoolStripButton.Enabled) return;
            Authenticate_state = DialogForm.Authenticate_States.None;
            ConnectClass.Disconnect();
            DataDoc.DeviceFirmware = new ConnectionConfig.Firmware(0, 0, 0, 0);
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_Disconnect();
            this.Focus();
        }

        public bool CanExe_SendConfig => SendConfigtoolStripButton.Enabled;

        /// <summary>
        /// Sends or exports the configuration according to FormCase. After the switch, Device mode
        /// and any configuration with Device.UnknownStruct set also go through the compile-and-send
        /// path, so in PMT or Export mode with UnknownStruct both paths can run.
        /// </summary>
        public void Exe_SendConfig(bool useDynamicDesc = false, SharedEnums.ReportFileType? fileType = null)
        {
            string filename;
            switch (Config.FormCase)
            {
                case Config.ShowingCase.Export:
                    DataDoc.PMTExport(out filename, true, false);
                    DataDoc.ExportReport(ReportGenerator.ReportType.Device, out filename, true, false, useDynamicDesc, fileType);
                    break;
                case Config.ShowingCase.PMT:
                    // The handler for a finished edit is called on the current cell so that a
                    // value still being edited is included in the configuration that is sent.
                    if (ParametersdataGridView.CurrentCell != null)
                        ParametersdataGridView_CellEndEdit(this, new DataGridViewCellEventArgs(ParametersdataGridView.CurrentCell.ColumnIndex, ParametersdataGridView.CurrentCell.RowIndex));

                    if (SetIdleCase(true))
                    {                        
                        DataDoc.PMTSendConfig(out filename, true);
                    }
                    break;
            }
            if ((Config.FormCase == Config.ShowingCase.Device) || Device.UnknownStruct)
                if (SetIdleCase(true))
                {
                    // Without a Device_event nothing is compiled or sent. Otherwise a compile is
                    // requested and the configuration is reloaded, and it is sent only if the
                    // reload leaves IsConfigLoaded true.
                    if (MyParentClass.Device_event != null)
                    {
                        MyParentClass.Device_event.OnCompileRequest();
                        InitLoad(true);
                        if (MyParentClass.IsConfigLoaded)
                        {
                            DataDoc.DeviceSendConfig(true, true);
                        }
                        else DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot compile digram.\nPlease correct error(s) in function plane and compile again", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
        }

        private void sendConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_SendConfig();
            this.Focus();
        }
        #endregion
        #region Params menu buttons
        private void resetToOriginalSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetToOrigin(false);
        }

        private void resetToOroginalGlobalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetToOrigin(true);
        }

        private void lockValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LockValues();
        }

        private void unlockValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UnLockValues();
        }
        #endregion
        #region Tools

        public bool CanExe_Diagnosis => DiagnosistoolStripButton.Enabled;

        /// <summary>
        /// Switches to the diagnosis tab only if it is currently in the tab control; otherwise
        /// nothing happens.
        /// </summary>
        public void Exe_Diagnosis()        
        {
            if (MaintabControl.TabPages.Contains(DiagtabPage)) MaintabControl.SelectedTab = DiagtabPage;
        }

        private void diagnosisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_Diagnosis();
            this.Focus();
        }

        public bool CanExe_Scope => ScopetoolStripButton.Enabled;

        /// <summary>
        /// Exe_Scope also focuses the form itself, so its menu handler does not call Focus again.
        /// </summary>
        public void Exe_Scope()
        {
            if (MaintabControl.TabPages.Contains(ScopetabPage)) MaintabControl.SelectedTab = ScopetabPage;
            this.Focus();
        }
        
        private void scopeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_Scope();
        }

        public bool CanExe_GeneratePMTReport => GeneratePMTReporttoolStripButton.Enabled;

        public bool IsVisible_GeneratePMTReport => GeneratePMTReporttoolStripButton.Visible;

        /// <summary>
        /// The PMT report is generated only when SetIdleCase(true) succeeds.
        /// </summary>
        public void Exe_GeneratePMTReport(bool useDynamicDesc = false, SharedEnums.ReportFileType? fileType = null)
        {
            if (SetIdleCase(true))
            {
                string filename;
                DataDoc.PMTValidation(ReportGenerator.ReportType.Device, out filename, true, false, useDynamicDesc, fileType);
            }
        }

        private void generatePMTReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_GeneratePMTReport();
            this.Focus();
        }

        public bool CanExe_GenerateReport => GenerateReporttoolStripButton.Enabled;

        public bool IsVisible_GenerateReport => GenerateReporttoolStripButton.Visible;

        /// <summary>
        /// Exe_GenerateReport and Exe_GenerateReportOld differ only in the fifth argument to
        /// DataDoc.Validation (true or false); the menu item calls the Old variant.
        /// </summary>
        public void Exe_GenerateReport(SharedEnums.ReportFileType? fileType = null)
        {
            if (SetIdleCase(true))
            {
                string filename;
                DataDoc.Validation(ReportGenerator.ReportType.Device, out filename, true, false, true, fileType);
            }
        }

        public void Exe_GenerateReportOld(SharedEnums.ReportFileType? fileType = null)
        {
            if (SetIdleCase(true))
            {
                string filename;
                DataDoc.Validation(ReportGenerator.ReportType.Device, out filename, true, false, false, fileType);
            }
        }

        private void generateReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_GenerateReportOld();
            this.Focus();
        }

        public bool CanExe_SendPRFTable => SendPRFtoolStripButton.Enabled;

        public bool IsVisible_SendPRFTable => SendPRFtoolStripButton.Visible;

        /// <summary>
        /// Changes made in the GUI are applied to the PRF and SMF data first, but only when they
        /// differ and the PRF/SMF tab is the selected tab; the PRF table is then sent if
        /// SetIdleCase(true) succeeds.
        /// </summary>
        public void Exe_SendPRFTable()
        {
            if (!CompaireGUItoSMFPRF(MyParentClass.PRF, MyParentClass.SMF) && (MaintabControl.SelectedTab == PrfSmftabPage))
                ApplyApplyGUItoSMFPRFbuttonbutton_Click(this, EventArgs.Empty);

            if (SetIdleCase(true))
                DataDoc.SendPRF(true, true);
        }

        private void sendPRFTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_SendPRFTable();
            this.Focus();
        }

        public bool CanExe_SendPDFTable => SendPDFtoolStripButton.Enabled;

        public bool IsVisible_SendPDFTable => SendPDFtoolStripButton.Visible;
        
        /// <summary>
        /// Sends the PDF table only when SetIdleCase(true) succeeds, with no GUI comparison step.
        /// </summary>
        public void Exe_SendPDFTable()
        {
            if (SetIdleCase(true))
                DataDoc.SendPDF(true, true);
        }
        #endregion

       
    }
}
