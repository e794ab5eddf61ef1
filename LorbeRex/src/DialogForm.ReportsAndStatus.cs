/*
 * Lets the dialog open stored report files, react to keyboard shortcuts, read and write device
 * data, show small calculator and text prompts, and show the status bar. Report byte arrays held
 * on MyParentClass are written to disk only when no identical copy already sits next to the input
 * file, and the file is then opened through the shell. Device actions go through ConnectClass for
 * transfers and through DataDoc for load and save dialogs. DataDoc.Boarding carries the progress
 * text for most transfers and is cleared afterwards. Each status setter writes a label and then
 * raises a matching event, so listeners can read the new value back through the getter properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using DiagnosisClass;
using ConnectionClassLibrary;
using ScopeClass;
using LibSMXReport;
using static LorbeRex_Conf.smx_cfg;
using AlneZo;

namespace LorbeRex
{
    public partial class DialogForm : Form
    {
        #region onClick

        #region Open_Click
        /// <summary>
        /// Does nothing when the validation report buffer is null or empty. It first looks for the
        /// report next to the input file. If that file is missing, it asks for a save location and
        /// writes the buffer there. If the file exists but its bytes differ, it also asks for a new
        /// location instead of overwriting. If the bytes match, it opens the existing file
        /// unchanged. Any exception in these steps is shown as a warning rather than thrown.
        /// </summary>
        private void ValidationReportOpen_Click(object sender, EventArgs e)
        {
            if (MyParentClass.ValidationReport != null && MyParentClass.ValidationReport.Length > 0)
            {
                try
                {
                    // The directory and the file name are joined by plain concatenation, so any
                    // separator between them has to come from the string GetDirectoryNameX
                    // returns.
                    string path = MyParentClass.GetDirectoryNameX(MyParentClass.inputFilename) + MyParentClass.ValidationReportFileName;
                    if (!File.Exists(path))
                    {
                        // When no copy sits beside the input file, the user picks the target, and
                        // path now points to the newly written file that will be opened.
                        path = DataClass.GetSaveAsPath(MyParentClass.ValidationReportFileName, MyParentClass.ValidationReportFileName, DataClass.GetReoprtType(MyParentClass.ValidationReportFileName));
                        FileStream myFsWrite1 = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                        myFsWrite1.Write(MyParentClass.ValidationReport, 0, MyParentClass.ValidationReport.Length);
                        myFsWrite1.Close();
                    }
                    else
                    {
                        FileStream inStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        // The whole existing file is loaded so it can be compared byte by byte
                        // with the report held in memory.
                        byte[] buf = new byte[inStream.Length];
                        inStream.Read(buf, 0, buf.Length);
                        inStream.Close();
                        // An identical file is opened as it is; only a differing one causes a save
                        // prompt, so an existing file with other content is never overwritten
                        // here.
                        if (!DataClass.ByteArrayCompare(MyParentClass.ValidationReport, buf)) // files are different
                        {
                            path = DataClass.GetSaveAsPath(MyParentClass.ValidationReportFileName, MyParentClass.ValidationReportFileName, DataClass.GetReoprtType(MyParentClass.ValidationReportFileName));
                            FileStream myFsWrite1 = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                            myFsWrite1.Write(MyParentClass.ValidationReport, 0, MyParentClass.ValidationReport.Length);
                            myFsWrite1.Close();
                        }
                    }
                    // Process.Start on a document path opens it with whatever application is
                    // associated with its extension.
                    Process.Start(path);
                }
                catch (Exception excep)
                {
                    DiMessageHelper.ShowMessage(excep.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Works the same way as the validation report handler, but for the export report buffer
        /// and its file name: it writes the report only when no identical file exists next to the
        /// input file, then opens it.
        /// </summary>
        private void E_ExportReportOpen_Click(object sender, EventArgs e)
        {
            if (MyParentClass.ExportReport != null && MyParentClass.ExportReport.Length > 0)
            {
                try
                {
                    string path = MyParentClass.GetDirectoryNameX(MyParentClass.inputFilename) + MyParentClass.ExportReportFileName;
                    if (!File.Exists(path))
                    {
                        path = DataClass.GetSaveAsPath(MyParentClass.ExportReportFileName, MyParentClass.ExportReportFileName, DataClass.GetReoprtType(MyParentClass.ExportReportFileName));
                        FileStream myFsWrite1 = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                        myFsWrite1.Write(MyParentClass.ExportReport, 0, MyParentClass.ExportReport.Length);
                        myFsWrite1.Close();
                    }
                    else
                    {
                        FileStream inStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                        byte[] buf = new byte[inStream.Length];
                        inStream.Read(buf, 0, buf.Length);
                        inStream.Close();
                        if (!DataClass.ByteArrayCompare(MyParentClass.ExportReport, buf)) // files are different
                        {
                            path = DataClass.GetSaveAsPath(MyParentClass.ExportReportFileName, MyParentClass.ExportReportFileName, DataClass.GetReoprtType(MyParentClass.ExportReportFileName));
                            FileStream myFsWrite1 = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                            myFsWrite1.Write(MyParentClass.ExportReport, 0, MyParentClass.ExportReport.Length);
                            myFsWrite1.Close();
                        }
                    }
                    Process.Start(path);
                }
                catch (Exception excep)
                {
                    DiMessageHelper.ShowMessage(excep.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Works the same way as the other report open handlers, applied to the PMT validation
        /// report buffer and its file name.
        /// </summary>
        private void P_PMTReportOpen_Click(object sender, EventArgs e)
        {
            if (MyParentClass.PMTValidationReport != null && MyParentClass.PMTValidationReport.Length > 0)
            {
                try
                {
                    string path = MyParentClass.GetDirectoryNameX(MyParentClass.inputFilename) + MyParentClass.PMTValidationReportFileName;
                    if (!File.Exists(path))
                    {
                        path = DataClass.GetSaveAsPath(MyParentClass.PMTValidationReportFileName, MyParentClass.PMTValidationReportFileName, DataClass.GetReoprtType(MyParentClass.PMTValidationReportFileName));
                        FileStream myFsWrite1 = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                        myFsWrite1.Write(MyParentClass.PMTValidationReport, 0, MyParentClass.PMTValidationReport.Length);
                        myFsWrite1.Close();
                    }
                    else
                    {
                        FileStream inStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                        byte[] buf = new byte[inStream.Length];
                        inStream.Read(buf, 0, buf.Length);
                        inStream.Close();
                        if (!DataClass.ByteArrayCompare(MyParentClass.PMTValidationReport, buf)) // files are different
                        {
                            path = DataClass.GetSaveAsPath(MyParentClass.PMTValidationReportFileName, MyParentClass.PMTValidationReportFileName, DataClass.GetReoprtType(MyParentClass.PMTValidationReportFileName));
                            FileStream myFsWrite1 = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                            myFsWrite1.Write(MyParentClass.PMTValidationReport, 0, MyParentClass.PMTValidationReport.Length);
                            myFsWrite1.Close();
                        }
                    }
                    Process.Start(path);
                }
                catch (Exception excep)
                {
                    DiMessageHelper.ShowMessage(excep.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        #region ParametersdataGridView_PreviewKeyDown
        /// <summary>
        /// PreviewKeyDown runs before the grid handles the key, so Return commits the current cell
        /// through the dirty-state handler. It does this by calling that handler directly with
        /// empty event arguments.
        /// </summary>
        private void ParametersdataGridView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ParametersdataGridView_CurrentCellDirtyStateChanged(sender, EventArgs.Empty);
                    break;
            }
        }
        #endregion
        #endregion

        #region events

        #region DialogForm_Shown
        /// <summary>
        /// Runs only on the first Shown event because it unsubscribes itself before doing anything
        /// else. Hiding the form and showing it again with the main window as owner attaches it to
        /// that window. RefreshWindowsOwner then runs with false once the owner is set.
        /// </summary>
        private void DialogForm_Shown(object sender, EventArgs e)
        {
            Shown -= DialogForm_Shown;
            Hide();
            Show(MyParentClass.MainWindow());
            RefreshWindowsOwner(false);
        }
        #endregion

        #region DialogForm_KeyDown
        /// <summary>
        /// Maps function keys and modifier combinations onto the menu handlers. KeyData is compared
        /// exactly, so the modifiers must match: F5 alone runs, Shift+F5 stops, and Ctrl+F5
        /// triggers neither. Each check is a separate if, not else-if. SuppressKeyPress keeps a
        /// handled key from also reaching the focused control.
        /// </summary>
        private void DialogForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F9) // settingsToolStripMenuItem
            {
                settingsToolStripMenuItem_Click(sender, e);
                e.SuppressKeyPress = true;
            }
            if (e.KeyData == Keys.F10) // connectToolStripMenuItem
            {
                connectToolStripMenuItem_Click(sender, e);
                e.SuppressKeyPress = true;
            }
            if (e.KeyData == Keys.F11) // disconnectToolStripMenuItem
            {
                disconnectToolStripMenuItem_Click(sender, e);
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.F5) // runToolStripMenuItem
            {
                runToolStripMenuItem_Click(sender, e);
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == (Keys.F5 | Keys.Shift)) // stopToolStripMenuItem
            {
                stopToolStripMenuItem_Click(sender, e);
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.F4) // diagnosisToolStripMenuItem
            {
                diagnosisToolStripMenuItem_Click(sender, e);
                e.SuppressKeyPress = true;
            }
            if (e.KeyData == Keys.F3) // scopeToolStripMenuItem
            {
                scopeToolStripMenuItem_Click(sender, e);
                e.SuppressKeyPress = true;
            }
            if (e.KeyData == (Keys.X | Keys.Alt)) // exitToolStripMenuItem
            {
                exitToolStripMenuItem_Click(sender, e);
                e.SuppressKeyPress = true;
            }
            // The editing shortcuts (save, save as, undo, change value and select all) work only
            // while the form is in Export or PMT mode. In every other mode these keys fall through
            // unhandled.
            switch (Config.FormCase)
            {
                case Config.ShowingCase.Export:
                case Config.ShowingCase.PMT:
                    if (e.KeyData == (Keys.S | Keys.Control)) // saveToolStripMenuItem
                    {
                        saveToolStripMenuItem_Click(sender, e);
                        e.SuppressKeyPress = true;
                    }
                    if (e.KeyData == (Keys.S | Keys.Shift | Keys.Control)) // saveToolStripMenuItem
                    {
                        saveAsToolStripMenuItem_Click(sender, e);
                        e.SuppressKeyPress = true;
                    }
                    if (e.KeyData == (Keys.Z | Keys.Control)) // undoTableItemsToolStripMenuItem
                    {
                        undoSelectedToolStripMenuItem_Click(sender, e);
                        e.SuppressKeyPress = true;
                    }

                    if (e.KeyData == (Keys.F2)) // changeValueToolStripMenuItem
                    {
                        changeValueToolStripMenuItem_Click(sender, e);
                        e.SuppressKeyPress = true;
                    }
                    if (e.KeyData == (Keys.A | Keys.Control)) // selectAllToolStripMenuItem
                    {
                        selectAllToolStripMenuItem_Click(sender, e);
                        e.SuppressKeyPress = true;
                    }
                    // Ctrl+O is further limited to PMT mode, even though Export mode enters the
                    // same case block.
                    if (Config.FormCase == Config.ShowingCase.PMT && e.KeyData == (Keys.O | Keys.Control)) // openToolStripMenuItem
                    {
                        openToolStripMenuItem_Click(sender, e);
                        e.SuppressKeyPress = true;
                    }
                    break;
            }
        }
        #endregion

        #endregion

        #region Read PogramSubmenu
        /// <summary>
        /// Lets outside callers check first whether both menu items that lead to the program read
        /// are enabled before they call Exe_ReadProgramSubmenu.
        /// </summary>
        public bool CanExe_ReadPogramSubmenu
        {
            get { return readToolStripMenuItem.Enabled && DL_programToolStripMenuItem.Enabled; }
        }
        /// <summary>
        /// Reads the device program and offers it for saving. It returns early for a Compact device
        /// or when DataDoc.StartDevice fails. The transfer runs only if ConnectClass.GotoStop is
        /// true. For example, an outputFilename of job.cfg gives the suggested name
        /// job.CFD100PROG1, placed after the directory that GetDirectoryNameX returns.
        /// </summary>
        public void Exe_ReadProgramSubmenu()
        {
            // Device-type values are looked up by name string and DeviceId at run time, so these
            // names are not checked by the compiler.
            if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) return;
            if (!DataDoc.StartDevice(true)) return;
            const string fe = ".CFD100PROG1";
            // An empty output name is replaced on MyParentClass itself, so the Untitled default
            // stays in place after this call.
            if (MyParentClass.outputFilename == "") MyParentClass.outputFilename = "Untitled";
            if (ConnectClass.GotoStop)
            {
                ConnectClass.Wait(1000);
                DataDoc.Boarding = FastTranslate.Translate("Reading Program", MyParentClass.languageID);
                DataDoc.SavefileRequest(ConnectClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId)), "Program Files|*" + fe, 0, MyParentClass.GetDirectoryNameX(MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(MyParentClass.outputFilename)+fe);
            }
        }
        private void DL_programToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_ReadProgramSubmenu();
        }
        #endregion Read PogramSubmenu

        #region PMT
        /// <summary>
        /// The PMT settings group stays visible only while the validate-and-save box is checked.
        /// </summary>
        private void E_ValidateSavecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PMTSettingsgroupBox.Visible = E_ValidateSavecheckBox.Checked;
        }

        /// <summary>
        /// Builds the complete report. The text returned through the out parameter is not used, and
        /// focus then goes back to this dialog.
        /// </summary>
        private void completeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tmpstring;
            DataDoc.GenerateCompleteReport(out tmpstring, true);
            Focus();
        }
        /// <summary>
        /// Opens the complete PMT report through the shell. Unlike the other open handlers, it
        /// ignores any failure without showing a message.
        /// </summary>
        private void P_CompleteReportOpen_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(MyParentClass.PMTCompleteReportFileName);
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// A complete report can be requested only together with a PMT report. Unchecking the PMT
        /// box disables the complete-report box and also clears it.
        /// </summary>
        private void PMTGeneratePMTReportcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PMTGenerateCompleteReportcheckBox.Enabled = PMTGeneratePMTReportcheckBox.Checked;
            if (!PMTGeneratePMTReportcheckBox.Checked) PMTGenerateCompleteReportcheckBox.Checked = false;
        }
        #endregion

        #region Send

        /// <summary>
        /// Sends an offset table file only when a Compact device is connected, and warns unless the
        /// upload returns Success. Boarding is cleared in every case, including when no device
        /// matched and nothing was sent.
        /// </summary>
        private void writeCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                DataDoc.Boarding = FastTranslate.Translate("Sending Offset Table", MyParentClass.languageID);
                if (ConnectClass.Upload(DataDoc.LoadfileRequest("Offset Table Files|*.ot", 0), DynEnums.ValueOf("UploadCommand.Offset_Table", DeviceId)) != DynEnums.ValueOf("Upload_State.Success", DeviceId)) DiMessageHelper.ShowMessage(FastTranslate.Translate("cannot Send Offset Table !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            DataDoc.Boarding = "";
        }

        #region edtorToolStripMenuItem_Click

        #region Exe_FirmwareEditor
        /// <summary>
        /// Opens a modeless firmware editor that shares this dialog's connection and data document.
        /// Each call creates another editor window.
        /// </summary>
        public void Exe_FirmwareEditor()
        {
            FwEditor dlg = new FwEditor(ConnectClass,DataDoc);
            dlg.Show();
        }
        #endregion
        private void edtorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_FirmwareEditor();
        }
        #endregion

        #endregion

        #region Text Dialog

        #region ShowDialog
        /// <summary>
        /// Builds and shows a modal one-line text prompt and returns whatever was typed. The OK
        /// button, the Enter key (through AcceptButton) and the window's close box all lead to the
        /// same return, so closing without pressing OK still returns the text. A form shown with
        /// ShowDialog is not disposed when it closes, so it is disposed here explicitly after the
        /// text has been read.
        /// </summary>
        public static string ShowDialog(string text, string caption)
        {
            Form prompt = new Form()
            {
                Width = 500,
                Height = 150,
                Text = caption,
                StartPosition = FormStartPosition.CenterScreen

            };
            Label textLabel = new Label() { Left = 50, Top = 20, Text = text };
            TextBox textBox = new TextBox() { Left = 50, Top = 50, Width = 400 };
            Button confirmation = new Button() { Text = @"Ok", Left = 350, Width = 100, Top = 70 };
            confirmation.Click += (sender, e) => { prompt.Close(); };
            prompt.Controls.Add(textBox);
            prompt.Controls.Add(confirmation);
            prompt.Controls.Add(textLabel);
            prompt.AcceptButton = confirmation;

            prompt.ShowDialog();
            string result = textBox.Text;
            prompt.Dispose();
            return result;
        }
        #endregion

        #endregion

        #region Read FRam
        /// <summary>
        /// Dumps the first l bytes of FRam in 20-byte blocks. Input that does not parse, is
        /// negative or is above short.MaxValue is rejected, because each block address is passed as
        /// a short. Any empty block aborts the read without saving. On success, the byte count and
        /// the elapsed milliseconds are shown, and the save dialog opens with no suggested name.
        /// </summary>
        private void readFRAMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int l = 8200;
            if (!int.TryParse(ShowDialog("length to read", "FRam"), out l) || l < 0 || l > short.MaxValue)
            {
                DiMessageHelper.ShowMessage("Invalid Value!");
                return;
            }
            byte[] Block = new byte[l];
            byte[] temp = new byte[20];
            DateTime x = DateTime.Now;
            // With l = 45, blocks are requested at 0, 20 and 40, and 20, 20 and 5 bytes are
            // copied, so the last partial block fits the buffer. With l = 0 the loop never runs
            // and an empty array is offered for saving.
            for (int i = 0; i < l; i += 20)
            {
                // Because i is always below l, and l is at most 32767, the cast to short cannot
                // wrap.
                ConnectClass.DownloadFRamBlock(out temp, (short) i);
                if (temp.Length != 0) Buffer.BlockCopy(temp, 0, Block, i, Math.Min(20, l - i));
                else
                {
                    DiMessageHelper.ShowMessage("Sector " + i / 20 + " Cannot be read!");
                    return;
                }
            }
            DataDoc.Boarding = "";
            DiMessageHelper.ShowMessage("BL " + Block.Length + " - Time "  + DateTime.Now.Subtract(x).TotalMilliseconds);
            DataDoc.SavefileRequest(Block, "FRam Files|*.FRam", 0, "");
        }
        #endregion
        
        #region ParametersdataGridView_CellDoubleClick
        /// <summary>
        /// A double-click opens a calculator only when all of these hold: the cell lies inside the
        /// grid, the row is not read-only, the column index is 3 or less, ActiveParams is set, and
        /// a parameter named modus has a parent value of "0". If any check fails, the click does
        /// nothing.
        /// </summary>
        private void ParametersdataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCellEventArgs Arg = e;

            if ((Arg.RowIndex < 0) || (Arg.RowIndex > ParametersdataGridView.Rows.Count - 1)
                || (Arg.ColumnIndex < 0) || (Arg.ColumnIndex > ParametersdataGridView.Columns.Count - 1))
                return;
            if (ParametersdataGridView.Rows[Arg.RowIndex].ReadOnly) return;
            if (Arg.ColumnIndex > 3) return;
            if (ActiveParams == null) return;
            if (!ActiveParams.Exists(dd => dd.DefParamName.Equals("modus") && dd.Parent.Value == "0")) return;
            // The parameter is matched to the clicked row through its stored Row index.
            DataClass.Parameter param = ActiveParams.Find(dd => dd.Row == Arg.RowIndex);
            // Only Sensor parameters in PMT mode open a calculator. A result accepted with OK is
            // written into ValColumn, and the normal end-edit handler then runs so the value is
            // committed the same way a typed edit would be.
            if (Config.FormCase == Config.ShowingCase.PMT && param.Function == "Sensor")
            {
                DataGridViewCell cell = ParametersdataGridView.Rows[Arg.RowIndex].Cells["ValColumn"];
                if (param.DefParamName == "Resolution")
                {
                    // The parent's Einheit value is converted to int before it is passed to the
                    // resolution calculator.
                    ResolutionCalculator dlg1 = new ResolutionCalculator((int) param.Parent.Einheit);
                    dlg1.ShowDialog();
                    if (dlg1.DialogResult == DialogResult.OK)
                    {
                        cell.Value = dlg1.solution;
                        ParametersdataGridView_CellEndEdit(sender, Arg);
                    }
                }
                if (param.DefParamName == "Offset")
                {
                    SMXConfigPeripherie_TYP myPeripherieStruct = new SMXConfigPeripherie_TYP();
                    // The buffer has exactly the marshalled size of the structure. Source bytes
                    // longer than that make CopyTo throw. If neither the Compact nor the Modular
                    // case applies, the buffer stays all zeros.
                    byte[] rawData = new byte[Marshal.SizeOf(typeof(SMXConfigPeripherie_TYP))];
                    if (DataDoc.CompactCase)
                        param.Parent.MyAchsBG.Achs_PeripherieStruct(Device.Cfg).CopyTo(rawData, 0);
                    // A Modular device's peripheral data is converted to the Compact layout first,
                    // so both cases fill the same structure.
                    if (DataDoc.ModularCase)
                        param.Parent.MyAchsBG.ModularToCompact_Cfg(param.Parent.MyAchsBG.Achs_PeripherieStruct(Device.Cfg)).CopyTo(rawData, 0);
                    // The array is pinned so its address stays fixed while PtrToStructure reads
                    // from it. The handle is released straight away afterwards.
                    GCHandle rawdatahandle2 = GCHandle.Alloc(rawData, GCHandleType.Pinned);
                    myPeripherieStruct=(SMXConfigPeripherie_TYP)Marshal.PtrToStructure(rawdatahandle2.AddrOfPinnedObject(),typeof(SMXConfigPeripherie_TYP));
                    rawdatahandle2.Free();
                    OffsetCalculator dlg = new OffsetCalculator(myPeripherieStruct , param.AxisID , param.FunctionID);
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        cell.Value = dlg.Offset;
                        ParametersdataGridView_CellEndEdit(sender, Arg);
                    }
                    
                }
            }
        }
        #endregion
        
        #region programToolStripMenuItem_Click_1
        /// <summary>
        /// Copies the program buffer so the save receives its own array rather than ProgBuffer
        /// itself. A save is offered only for Modular devices; for any other type the copy is
        /// dropped.
        /// </summary>
        private void programToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            byte[] buffer = new byte[MyParentClass.ProgBuffer.Length];
            Buffer.BlockCopy(MyParentClass.ProgBuffer, 0, buffer, 0, MyParentClass.ProgBuffer.Length);
            if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                DataDoc.SavefileRequest(buffer, "Program Files|*.CFD100PROG1", 0, "");
            }
        }
        #endregion
        #region fRamDiagToolStripMenuItem_Click
        /// <summary>
        /// Reads a fixed FRam window of 4120 bytes starting at address 4076, as 206 blocks of 20
        /// bytes. It sets Transmit_State to FRam and updates CurrentProcessPercent so progress can
        /// be shown. Application.DoEvents keeps the UI responsive during the loop. Whether the read
        /// succeeds or fails, the state returns to Idle and the percentage returns to 0.
        /// </summary>
        private void fRamDiagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!DataDoc.StartDevice(true)) return;
            if (MyParentClass.outputFilename == "") MyParentClass.outputFilename = "Untitled";
            if (ConnectClass.GotoStop)
            {
                const int l = 4120;
                byte[] Block = new byte[l];
                byte[] temp = new byte[20];
                const short StartAddress = 4076;
                ConnectClass.CurrentProcessPercent = 0;
                ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.FRam", DeviceId);
                for (short i = 0; i < l; i += 20)
                {
                    // The percentage uses integer division: at i = 0 it is 2000 / 4120 = 0, and at
                    // the last block (i = 4100) it is 412000 / 4120 = 100.
                    ConnectClass.CurrentProcessPercent = ((i + 20)*100/l);
                    Application.DoEvents();
                    ConnectClass.DownloadFRamBlock(out temp, (short) (i + StartAddress));
                    if (temp.Length != 0) Buffer.BlockCopy(temp, 0, Block, i, 20);
                    else
                    {
                        ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                        ConnectClass.CurrentProcessPercent = 0;
                        // The sector number counts from the absolute address, so a failure on the
                        // first block reports 4076 / 20 = 203.
                        DiMessageHelper.ShowMessage("Sector " + (i + StartAddress) / 20 + " Cannot be read!");
                        return;
                    }
                }
                ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                ConnectClass.CurrentProcessPercent = 0;
                // The suggested file name takes the base name of the output file and replaces its
                // extension with .FRam.
                DataDoc.SavefileRequest(Block, "FRam Files|*.FRam", 0, MyParentClass.GetDirectoryNameX(MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(MyParentClass.outputFilename) + ".FRam");
            }
        }
        #endregion

        #region E_SendPRFcheckBox_CheckChange

        /// <summary>
        /// The two checkboxes are coupled only while the CRC label is visible. Checking this box
        /// checks the export box. That change fires the export handler, which sees this box already
        /// checked and hides the label. After that, neither box affects the other.
        /// </summary>
        private void E_SendPRFcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (E_PRFMessageCRClabel.Visible && E_SendPRFcheckBox.Checked)
            {
                E_GenerateExportcheckBox.Checked = true;
                E_PRFMessageCRClabel.Visible = false;
            }
        }

        /// <summary>
        /// Mirrors the send handler: while the CRC label is visible, checking export also checks
        /// send and hides the label, which ends the coupling.
        /// </summary>
        private void E_GenerateExportcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (E_PRFMessageCRClabel.Visible && E_GenerateExportcheckBox.Checked)
            {
                E_SendPRFcheckBox.Checked = true;
                E_PRFMessageCRClabel.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Loads a network config file and uploads it into FRam, showing a warning unless Success
        /// is returned. Boarding is cleared afterwards in every case.
        /// </summary>
        private void sendToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataDoc.Boarding = FastTranslate.Translate("Sending Network Config", MyParentClass.languageID);
            if (ConnectClass.UploadFRAM(DataDoc.LoadfileRequest("Network Config Files|*.cfdNetwork", 0)) != DynEnums.ValueOf("Upload_State.Success", DeviceId)) DiMessageHelper.ShowMessage(FastTranslate.Translate("cannot Send Network Config !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            DataDoc.Boarding = "";
        }

        /// <summary>
        /// Downloads the FRam data block with argument 0 and offers it for saving under the network
        /// config filter, with no suggested name.
        /// </summary>
        private void readToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DataDoc.Boarding = FastTranslate.Translate("Reading Network Config", MyParentClass.languageID);
            DataDoc.SavefileRequest(ConnectClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_FRAM", DeviceId), 0), "Network Config Files|*.cfdNetwork", 0, "");
            DataDoc.Boarding = "";
        }

       

        /// <summary>
        /// Toggles safe mode, but only while the connection is in the Connected state. An
        /// EncoderBox device gets a not-available warning instead. If safe mode is off, a request
        /// is sent and the user is told to press the acknowledge button within 15 seconds. If safe
        /// mode is already on, it is exited straight away.
        /// </summary>
        private void SafeModetoolStripButton_Click(object sender, EventArgs e)
        {
            if (ConnectClass.Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId)) return;
            if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                DiMessageHelper.ShowMessage(
                    FastTranslate.Translate(
                        "This function is not avaliable by connected device type!",MyParentClass.languageID), "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                if (!ConnectClass.Safe_Mode)
                {
                    ConnectClass.RequestSafeMode();
                    DiMessageHelper.ShowMessage(
                        FastTranslate.Translate(
                            "Please press the <SCP ACK> pushbutton within 15 seconds to activate safe mode",
                            MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else ConnectClass.ExitSafeMode();
            }
        }

        #region Layout

        #region ChangeProgressValue
        /// <summary>
        /// Sets the progress bar when one exists and then raises ProgressChanged. The handler is
        /// copied to a local variable first, so a subscriber that unsubscribes between the null
        /// check and the call cannot cause a null invocation. Any NullReferenceException is
        /// swallowed.
        /// </summary>
        private void ChangeProgressValue(int value)
        {
            try
            {
                if (DeviceProgressBar != null) DeviceProgressBar.Value = value;
                EventHandler handler = ProgressChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);

            }
            catch (NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Progress flag, in percent
        /// </summary>
        /// <value>The progress value.</value>
        public int ProgressValue
        {
            get
            {
                try
                {
                    return DeviceProgressBar != null ? DeviceProgressBar.Value : 0;
                }
                catch (NullReferenceException)
                {
                    return 0;
                }
            }
        }
        #endregion  ChangeProgressValue

        #region ConnectionStatus
        /// <summary>
        /// The label is updated only when it exists, but ConnectionStatusChanged is raised either
        /// way, so listeners can get an empty value from ConnectionStatus.
        /// </summary>
        private void ChangeConnectionStatus(string status)
        {
            if (ConnectiontoolStripStatusLabel != null) ConnectiontoolStripStatusLabel.Text = status;
            EventHandler handler = ConnectionStatusChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Holds the configuration state of the device
        /// </summary>
        /// <value>The connection status.</value>
        public string ConnectionStatus
        {
            get
            {
                return ConnectiontoolStripStatusLabel != null ? ConnectiontoolStripStatusLabel.Text : "";
            }
        }
        #endregion  ConnectionStatus

        #region TransmitStatus
        /// <summary>
        /// Uses the same pattern as the connection status: it writes the label text when the label
        /// exists, then raises TransmissionStatusChanged.
        /// </summary>
        private void ChangeTransmissionStatus(string status)
        {
            if (TransmittoolStripStatusLabel != null) TransmittoolStripStatusLabel.Text = status;
            EventHandler handler = TransmissionStatusChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        /// <summary>
        /// This is the field for hold the transmit status.
        /// </summary>
        /// <value>The transmission status.</value>
        public string TransmissionStatus
        {
            get
            {
                return TransmittoolStripStatusLabel != null ? TransmittoolStripStatusLabel.Text : "";
            }
        }
        #endregion  TransmitStatus

        #region Status
        /// <summary>
        /// Writes the status label without a null check, unlike the getter below, and then raises
        /// StatusChanged.
        /// </summary>
        private void ChangeStatus(string status)
        {
            StatustoolStripStatusLabel.Text = status;
            EventHandler handler = StatusChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Holds the configuration state of the device
        /// </summary>
        /// <value>The status.</value>
        public string Status
        {
            get
            {
                return StatustoolStripStatusLabel != null ? StatustoolStripStatusLabel.Text : "";
            }
        }
        #endregion  Status

        #region DescStatus
        /// <summary>
        /// Scrolls text that is too long through the description label as a marquee, one character
        /// per call. The character count is compared against the label's Width value. The
        /// stringCnt1 and stringCnt2 fields keep the scroll position between calls, and Width is
        /// then forced to 50. For example, 60 characters padded to 65 show characters 0 to 49
        /// first. At offset 15 the tail joins the wrapped head, and at offset 65 both counters
        /// reset.
        /// </summary>
        private void ChangeDescStatus(string status)
        {
            DescStripStatusLabel.Text = status;
            if (status.Length > DescStripStatusLabel.Width)
                {
                    // Five leading spaces leave a visible gap between the end of the text and its
                    // wrapped start.
                    status = "     " + status;
                    // The counters persist across calls and reset only when the offset passes the
                    // padded length, so a new, shorter text keeps the old offset until that
                    // happens.
                    if (stringCnt1 >= status.Length) { stringCnt1 = 0; stringCnt2 = 0; }
                    if ((stringCnt1 + DescStripStatusLabel.Width) < status.Length)
                    {
                        DescStripStatusLabel.Text = status.Substring(stringCnt1, DescStripStatusLabel.Width);
                    }
                    else
                    {
                        // When the window runs past the end, the remaining tail is followed by the
                        // first stringCnt2 characters. For example, offset 16 on a 65-character
                        // text gives 49 + 1 = 50 characters.
                        DescStripStatusLabel.Text = status.Substring(stringCnt1, status.Length - stringCnt1) +
                                                    status.Substring(0, stringCnt2);
                        stringCnt2++;
                    }
                    DescStripStatusLabel.Width = 50;
                    stringCnt1++;
                }
                else
                {
                    DescStripStatusLabel.Text = status;
                }
            EventHandler handler = DescStatusChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Holds the configuration and curve data state of the device
        /// (Export-Mode, OffsetTable, DisplaySetting, FRam, Program)
        /// </summary>
        /// <value>The status of the desc.</value>
        public string DescStatus
        {
            get
            {
                return DescStripStatusLabel != null ? DescStripStatusLabel.Text : "";
            }
        }
        #endregion DescStatus

        #region DuStatus
        /// <summary>
        /// Writes the display unit label text and raises DuStatusChanged.
        /// </summary>
        public void ChangeDuStatus(string status)
        {
            DUStatustoolStripStatusLabel.Text = status;
            EventHandler handler = DuStatusChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Holds the configuration state of the device display unit (DU)
        /// </summary>
        /// <value>The du status.</value>
        public string DuStatus
        {
            get
            {
                return DUStatustoolStripStatusLabel != null ? DUStatustoolStripStatusLabel.Text : "";
            }
        }
        #endregion  DuStatus

        #region MediaStatus
        /// <summary>
        /// Writes the media label text and raises MediaStatus_event.
        /// </summary>
        public void ChangeMediaStatus(string status)
        {
            MediatoolStripStatusLabel.Text = status;
            EventHandler handler = MediaStatus_event;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Holds the configuration state of the device external storage (SC,SD,USB...)
        /// </summary>
        /// <value>The media status.</value>
        public string MediaStatus
        {
            get
            {
                return MediatoolStripStatusLabel != null ? MediatoolStripStatusLabel.Text : "";
            }
        }
        #endregion  MediaStatus

        #region LockStatus
        /// <summary>
        /// Shows or hides the lock indicator rather than changing its text, and raises
        /// LockStatus_event.
        /// </summary>
        public void ChangeLockStatus(bool status)
        {
            DLocktoolStripStatusLabel.Visible = status;
            EventHandler handler = LockStatus_event;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        /// <summary>
        /// This is the field for hold the device lock status and visible this by
        /// indicator.
        /// </summary>
        /// <value>The lock status.</value>
        public string LockStatus
        {
            get
            {
                // Returns the lock label text only when the label exists and ConnectClass reports
                // either Config_Verify or Program_Verify as set. Otherwise it returns an empty
                // string, whatever the label's visibility.
                return (DLocktoolStripStatusLabel != null && (ConnectClass.Config_Verify ||
                                                             ConnectClass.Program_Verify)
                            ? DLocktoolStripStatusLabel.Text
                            : "");
            }
        }

        #endregion  LockStatus

        #endregion layout

        #region Exe_SendNetworkConfig
        /// <summary>
        /// Sends the network config only after SetIdleCase(true) succeeds; if it fails, nothing is
        /// sent.
        /// </summary>
        public void Exe_SendNetworkConfig()
        {
            if (!SetIdleCase(true)) return;
            DataDoc.SendNetworkConfig(true, true);
        }
        #endregion Exe_SendNetworkConfig

        #region other function
        /// <summary>
        /// Compares the vendor code read from the hardlock with the enum value converted to int.
        /// </summary>
        public static bool IsVendor(Config.VENDOR vendor)
        {
            return (CHardlock.GetVendor() == (int)vendor);
        }
        #endregion
    }
}
