/*
 * A dialog for choosing motor, motor brake and encoder data set files, temperature sensor settings
 * and extra CSV files, for the axis of the linked object. The constructor fills the sensor combos
 * from sub-parameters and points the three data set selectors at device-specific folders. Every
 * check box, selector change and list check ends in SetOkStatus, which enables the OK, Save As and
 * Show Result buttons together. All three actions share GetCsvBuilder, which gathers the checked
 * sources into one CsvBuilder and relocates it to the axis. OK then writes it to the device inside
 * a set-copy bracket, Save As writes it to a file, and Show Result only previews its lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ImportFilter;

using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Tools;
using System.IO;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Summary description for x2DataSetConfigurator.
    /// </summary>
    public class x2DataSetConfigurator : SignedDialog
    {
        /// <summary>
        /// Relocated parameter 3063 of the axis, or null. When null, both sensor sub-parameters
        /// stay null, the combos stay empty and GetCsvBuilder adds no sensor entries.
        /// </summary>
        IPara _sensorPara;
        ISubPara _sensorType;
        ISubPara _sensorSource;
        System.ComponentModel.IContainer components;
        Button button_Help;
        Button button_Cancel;
        Button button_Ok;
        CheckBox _checkBox_MotorData;
        Vendor.DriveServiceTool.Controls.DataSetSelectorX _panel_MotorData;
        Vendor.DriveServiceTool.Controls.DataSetSelectorX _panel_EncoderData;
        CheckBox _checkBox_EncoderData;
        CheckBox _checkBox_TemperatureSensor;
        Vendor.DriveServiceTool.Controls.DataSetSelectorX _panel_MotorBrake;
        CheckBox _checkBox_MotorBrake;
        ParaControlLibrary.ParaView paraView1;
        Label label1;
        Panel _panel_TemperatureSensor;
        Label label3;
        Label label2;
        /// <summary>
        /// Items in both combos are SubParaItem objects built by AddSubParaItems, and GetCsvBuilder
        /// reads Ival from the selected one.
        /// </summary>
        ComboBox _sourceCombo;
        ComboBox _typeCombo;
        Button button_SaveAs;
        SaveFileDialog saveFileDialog1;
        Button button_LoadOtherFile;
        OpenFileDialog openFileDialog1;
        Panel _panel_OtherFiles;
        CheckBox _checkBox_otherFiles;
        Label label4;
        /// <summary>
        /// Items are FileItem objects holding the full path; only checked entries reach the CSV.
        /// </summary>
        CheckedListBox _checkedListBox_otherFiles;
        Label label5;
        Button button_ShowResult;
        /// <summary>
        /// Defers revalidation after an ItemCheck event; see the ItemCheck and Tick handlers.
        /// </summary>
        Timer timer_Validate_LoadOthers;

        /// <summary>
        /// A combo entry pairing one allowed numeric value of a sub-parameter with its range text
        /// and intro text. For Value "A", Ival 2 and Intro "B", ToString shows "A (2) =  B".
        /// </summary>
        class SubParaItem
        {
            string _value;
            string _intro;
            long _ival;
            //----
            public SubParaItem()
            {
                // Placeholder values, overwritten through the properties or replaced by the
                // three-argument constructor.
                _ival = 0;
                _value = "?";
                _intro = "???";
            }
            public SubParaItem(long ival,string value, string intro)
            {
                _ival = ival;
                _value = value;
                _intro = intro;
            }
            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }
            public string Intro
            {
                get { return _intro; }
                set { _intro = value; }
            }
            public long Ival
            {
                get { return _ival; }
                set { _ival = value; }
            }
            public override string ToString()
            {
                // If formatting throws, the entry falls back to the default type-name text rather
                // than breaking the combo.
                try
                {
                    return string.Format("{0} ({1}) =  {2}", Value,Ival, Intro);
                }
                catch
                {
                    return base.ToString();
                }
            }
        }

        /// <summary>
        /// A list entry keeping the full path in File while ToString shows a shortened form that
        /// fits MaxVisbileStringLength characters.
        /// </summary>
        class FileItem
        {
            /// <summary>
            /// Prefix marking that leading folders were cut from the displayed path; its length
            /// counts toward the limit.
            /// </summary>
            private const string PrePath = "...";
            //--- private int
            string _file = "";
            int _maxVisbileStringLength = 70;
            //---public
            public FileItem(string path)
            {
                _file = path;
            }
            #region public properties

            public string File
            {
                get { return _file; }
                set { _file = value; }
            }
            public int MaxVisbileStringLength
            {
                get { return _maxVisbileStringLength; }
                set { _maxVisbileStringLength = value; }
            }
            #endregion


            /// <summary>
            /// A path within the limit is shown unchanged. A longer one is rebuilt from its
            /// trailing segments when its file name part fits; otherwise only the last
            /// MaxVisbileStringLength characters are shown, with no prefix.
            /// </summary>
            public override string ToString()
            {

                if (File.Length > MaxVisbileStringLength)
                {
                    if ((File.LastIndexOf(Path.DirectorySeparatorChar) > 0)
                        && (File.Length - File.LastIndexOf(Path.DirectorySeparatorChar) < MaxVisbileStringLength))
                    {
                        string[] part = File.Split(Path.DirectorySeparatorChar);
                        int length = PrePath.Length;
                        string output = "";
                        // Worked example with the limit set to 20 on "C:\data\motors\set\CM_A.csv"
                        // (27 chars). The length starts at 3, then "CM_A.csv" brings it to 12 and
                        // "set" to 16. "motors" reaches 23, which is at least 20, so a separator
                        // is prepended and the loop stops, giving "...\set\CM_A.csv".
                        for (int i = part.Length - 1; i >= 0; i--)
                        {
                            length += part[i].Length + 1;
                            if (length >= MaxVisbileStringLength)
                            {
                                output = Path.DirectorySeparatorChar + output;
                                break;
                            }
                            else
                            {
                                if (output.Length == 0)
                                {
                                    output = part[i];
                                }
                                else
                                    output = part[i] + Path.DirectorySeparatorChar + output;
                            }

                        }
                        return PrePath + output;
                    }
                    else
                        return File.Substring(File.Length - MaxVisbileStringLength); ;
                }
                else
                    return File;
            }

        }


        #region constructors --------------------------------------------------------------

        /// <summary>
        /// Only builds the controls. It does not assign LinkObject, fill the sensor combos or scan
        /// any directories.
        /// </summary>
        public x2DataSetConfigurator()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because every later step uses the controls it
        /// creates. The selectors are given their directories before Scan is called on them.
        /// </summary>
        public x2DataSetConfigurator(IDmObject group)
            : base(group)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //

            ParaView = paraView1;
            ParaView.ParentControl = this;
            LinkObject = group;

            ///------------------------- sensor paras
            _sensorPara = group.SearchBackward<IParaAxis>().RelocatedParameter(3063);
            if (_sensorPara != null)
            {
                _sensorType = _sensorPara[0]; // Par3063.01
                // Sub-index 10 feeds the source combo; either sub-parameter may be null and is
                // then skipped everywhere.
                _sensorSource = _sensorPara[10];
                if (_sensorType != null)
                {
                    AddSubParaItems(_sensorType,_typeCombo);
                }
                if (_sensorSource != null)
                {
                    AddSubParaItems(_sensorSource, _sourceCombo);
                }

            }
            //----------------------
            _panel_MotorData._SelectionChanged += new Controls.SelectionChangedHandler(_panel_MotorData__SelectionChanged);
            _panel_MotorBrake._SelectionChanged += new Controls.SelectionChangedHandler(_panel_MotorData__SelectionChanged);
            _panel_EncoderData._SelectionChanged += new Controls.SelectionChangedHandler(_panel_MotorData__SelectionChanged);            
            //----------------------
            _panel_MotorData._Directories = BService.Instance.Directories.DirMotorData(ParaSet.SearchBackward<IAParaDevice>().Id);
            _panel_MotorBrake._Directories = BService.Instance.Directories.DirMotorBrakeData(ParaSet.SearchBackward<IAParaDevice>().Id);
            // Encoder data sets are searched in an "SE" subfolder of each encoder directory the
            // device returns.
            List<string> encoderDirs = new List<string>();
            foreach (string device in BService.Instance.Directories.DirEncoderData(ParaSet.SearchBackward<IAParaDevice>().Id))
            {
                encoderDirs.Add(Path.Combine(device, "SE"));
            }
            _panel_EncoderData._Directories = encoderDirs.ToArray();
            //----------------------
            _panel_MotorData.Scan();
            _panel_MotorBrake.Scan();
            _panel_EncoderData.Scan();

        }
        /// <summary>
        /// Resolves args[0] as a child of the current project and delegates to the group
        /// constructor. An empty array throws IndexOutOfRangeException before the dialog is built.
        /// </summary>
        public x2DataSetConfigurator(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }
        #endregion  constructors --------------------------------------------------------------



        #region private methods --------------------------------------------------------------

        #region for OkButton mgmnt

        /// <summary>
        /// Each checked selector needs a valid selection, and checked extra files need at least one
        /// checked list entry. At least one of the five check boxes must be ticked. For example,
        /// with only the temperature sensor box ticked the result is true, because the combos are
        /// never checked here.
        /// </summary>
        private bool IsValidSelection()
        {
            // Pruefe, ob eine wenigstens eine Auswahl getroffen wurde und es eine gültige ist
            if (_checkBox_MotorData.Checked && !_panel_MotorData._Selection_Valid)
                return false;

            if (_checkBox_MotorBrake.Checked && !_panel_MotorBrake._Selection_Valid)
                return false;

            if (_checkBox_EncoderData.Checked && !_panel_EncoderData._Selection_Valid)
                return false;

            if (_checkBox_otherFiles.Checked && (_checkedListBox_otherFiles.CheckedIndices.Count == 0))
                return false;


            if (!_checkBox_otherFiles.Checked && !_checkBox_MotorData.Checked 
                && !_checkBox_MotorBrake.Checked && !_checkBox_EncoderData.Checked 
                && !_checkBox_TemperatureSensor.Checked)
                return false;

            return true;
        }

        /// <summary>
        /// All three action buttons share this one result. Exceptions are shown to the user instead
        /// of escaping the event handlers that call this method.
        /// </summary>
        private void SetOkStatus()
        {
            try
            {
                button_ShowResult.Enabled = button_SaveAs.Enabled = button_Ok.Enabled = IsValidSelection();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }


        private void _panel_MotorData__SelectionChanged(object sender, string newDataSetPath, bool selection_valid)
        {
            SetOkStatus();
        }


        /// <summary>
        /// Each of the check box handlers follows this pattern: it enables or disables the matching
        /// panel, then revalidates.
        /// </summary>
        private void _checkBox_MotorData_CheckedChanged(object sender, System.EventArgs e)
        {
            _panel_MotorData.Enabled = _checkBox_MotorData.Checked;
            SetOkStatus();
        }

        private void _checkBox_EncoderData_CheckedChanged(object sender, System.EventArgs e)
        {
            _panel_EncoderData.Enabled = _checkBox_EncoderData.Checked;
            SetOkStatus();
        }

        private void _checkBox_TemperatureSensor_CheckedChanged(object sender, System.EventArgs e)
        {
            _panel_TemperatureSensor.Enabled = _checkBox_TemperatureSensor.Checked;
            SetOkStatus();
        }

        private void _checkBox_MotorBrake_CheckedChanged(object sender, System.EventArgs e)
        {
            _panel_MotorBrake.Enabled = _checkBox_MotorBrake.Checked;
            SetOkStatus();
        }

        #endregion




        #region saveing to paras

        /// <summary>
        /// Entries are added in a fixed order: encoder, motor, brake, sensor type and source, then
        /// checked extra files. The whole set is then relocated to the linked object's axis, and
        /// the error and warning counts are returned through errors and warnings.
        /// </summary>
        private CsvBuilder GetCsvBuilder(TextWriter errorWriter, TextWriter warningWriter, out int errors,out int warnings)
        {
            CsvBuilder csv = new CsvBuilder();
            if (_checkBox_EncoderData.Checked)
            {
                csv.Add(_panel_EncoderData._SelectedDataSet.FullName);
            }
            if (_checkBox_MotorData.Checked)
            {
                csv.Add(_panel_MotorData._SelectedDataSet.FullName);
            }
            if (_checkBox_MotorBrake.Checked)
            {
                csv.Add( _panel_MotorBrake._SelectedDataSet.FullName);
            }
            if (_checkBox_TemperatureSensor.Checked)
            {
                if (_sensorType != null)
                {
                    // Writes the selected item's numeric value as text. If the current device
                    // value matched no range entry, the selected placeholder carries that value,
                    // so it is written back unchanged.
                    csv.Add(_sensorType, ( _typeCombo.SelectedItem as SubParaItem).Ival.ToString());
                }
                if (_sensorSource != null)
                {
                    csv.Add( _sensorSource, (_sourceCombo.SelectedItem as SubParaItem).Ival.ToString());
                }
            }
            if (_checkBox_otherFiles.Checked)
            {

                // Loaded but unchecked files are left out.
                foreach (FileItem item in _checkedListBox_otherFiles.CheckedItems)
                {
                    csv.Add(item.File);

                }
            }
            // The relocation target axis is the axis of the linked object.
            csv.RelocateToAxis(LinkObject.SearchBackward<IAParaAxis>(),out errors,out warnings, errorWriter,warningWriter,false);
            return csv;
        }

        /// <summary>
        /// Relocation errors are collected in outPutStringBuilder and shown under the Errors
        /// heading. Relocation warnings and device write errors are shown under Warnings. If
        /// relocation reported errors, the user must confirm, and Cancel is the default button. The
        /// dialog closes with OK after the summary, but stays open if an exception is thrown.
        /// </summary>
        private void button_Ok_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                int i,j;
                StringBuilder warningStringBuilder = new StringBuilder();
                TextWriter warningWriter = new StringWriter(warningStringBuilder);
                StringBuilder errorStringBuilder = new StringBuilder();
                TextWriter errorWriter = new StringWriter(errorStringBuilder);
                StringBuilder outPutStringBuilder = new StringBuilder();
                TextWriter outPutWriter = new StringWriter(outPutStringBuilder);

                CsvBuilder csv = GetCsvBuilder(outPutWriter,warningWriter, out i, out j);
                if (i>0)
                {

                    Cursor = Cursors.Default;
                    
                    if (MessageBox.Show(this,string.Format(Resource1.Text_ErrorsOccuredPreparingCSV, i),
                        Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)
                        == DialogResult.Cancel)
                        return;
                }
                Cursor = Cursors.WaitCursor;

                IParaDevice device = LinkObject.SearchBackward<IParaDevice>();
                // EntrySetCopy and FinalizeSetCopy bracket the write to parameter set 0; the
                // finally block ensures the bracket is closed even when ExecuteCSV throws.
                device.ParaSets[0].EntrySetCopy();
                uint[] paraNumbers;
                try
                {
                    paraNumbers = CsvMacroToDevice.ExecuteCSV(csv.ToArray(), device, errorWriter);
                }
                finally
                {
                    device.ParaSets[0].FinalizeSetCopy();
                }

                errorWriter.Close();
                warningWriter.Close();
                // Device errors are shown together with the warnings, after them.
                string warningText = warningStringBuilder.ToString() + errorStringBuilder.ToString();
                // Each line of the errors from writing to the device counts as one warning.
                j += errorStringBuilder.ToString().Split(new char[]{'\r','\n'}, StringSplitOptions.RemoveEmptyEntries).Length;
                // The summary shows the number of parameters written, the relocation error count i
                // and the warning count j.
                string resumeHeader = string.Format(Resource1.Text_AllParametersCopyResult, paraNumbers.Length, i, j);
                string moreText = "";
                string errorText = "";

                string caption = Resource1.Text_CopyResult;
                if (j != 0)
                    moreText += string.Format("\n{0}: \n{1}", Resource1.Text_Warnings, warningText);
                if (i != 0)
                    errorText += string.Format("\n{0}: \n{1}", Resource1.Text_Errors, outPutStringBuilder);

                Cursor = Cursors.Default;

                // One problem or none fits in a message box; two or more open the scrollable text
                // viewer. For example, i=0 and j=1 give a message box with a Warning icon, while
                // i=1 and j=1 give the viewer. The icon depends only on warningText, so i=1 with
                // j=0 shows Information.
                if ((i + j) < 2)
                {
                    MessageBox.Show(this, 
                        resumeHeader + "\n" + errorText + moreText,
                        caption, 
                        MessageBoxButtons.OK, warningText.Length == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
                }
                else
                {
                    ModalTextViewer tb = new ModalTextViewer();
                    tb.Text = (resumeHeader + "\n" + errorText + moreText);
                    tb.Title = caption;
                    tb.ShowDialog();
                    tb.Dispose();
                }


                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Closes without writing anything to the device.
        /// </summary>
        private void button_Cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        /// <summary>
        /// Saves the relocated CSV to a file chosen by the user and closes the dialog with OK; the
        /// device is not written. The initial folder and default name are set only while they are
        /// empty, so a later call keeps the user's previous choice.
        /// </summary>
        private void button_SaveAs_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (saveFileDialog1.InitialDirectory == "")
                {


                    saveFileDialog1.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                }
                if (saveFileDialog1.FileName == "")
                {
                    // The default name is built from the device and axis text and passed through
                    // ConvertToFileName.
                    saveFileDialog1.FileName = BService.Instance.Directories.ConvertToFileName(string.Format("{0} - {1} motor configuration", LinkObject.SearchBackward<IParaDevice>(), LinkObject.SearchBackward<IParaAxis>())); ;

                }

                if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                    return;

                Cursor = Cursors.WaitCursor;

                int i, j;
                // The text written to these writers is discarded; only the error count i is used,
                // to decide whether to ask the user.
                TextWriter warningWriter = new StringWriter(new StringBuilder());
                TextWriter outPutWriter = new StringWriter(new StringBuilder());
                TextWriter errorWriter = new StringWriter(new StringBuilder());
                CsvBuilder csv = GetCsvBuilder(errorWriter,warningWriter, out i,out j);
                
                if (i>0)
                {
                    Cursor = Cursors.Default;
                    if (MessageBox.Show(this, string.Format(Resource1.Text_ErrorsOccuredPreparingCSV, i),
                        Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                        == DialogResult.Cancel)
                        return;
                }


                Cursor = Cursors.WaitCursor;
                csv.ToFile(saveFileDialog1.FileName);

                DialogResult = DialogResult.OK;
                Close();
                

            }
            catch (Exception ex)
            {
               BService.Instance.ShowException(ex, this);
            }
            finally 
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion  private methods --------------------------------------------------------------


        /// <summary>
        /// Adds one entry per allowed value and selects the one matching the current value. For
        /// example, with IMin 1, three range entries and AsInt 5, the combo holds values 1, 2 and 3
        /// plus a selected placeholder shown as "? (5) =  ???".
        /// </summary>
        private void AddSubParaItems(ISubPara sub, ComboBox box)
        {
            SubParaItem current = new SubParaItem(sub.AsInt, "?", "???");
            // Each entry's numeric value is IMin plus its position, so RangeAsList and
            // RangeIntroAsList are assumed to have equal length and to start at IMin. If no entry
            // matches the current value AsInt, a placeholder item holding that value is added to
            // the list and selected.
            for (int i = 0; i < sub.RangeAsList.Length; i++)
            {
               SubParaItem item = new SubParaItem(sub.IMin + i,sub.RangeAsList[i], sub.RangeIntroAsList[i]);
               if ((sub.IMin + i) == sub.AsInt)
                   current = item;
                box.Items.Add(item);
            }
            // Contains compares references because SubParaItem does not override Equals. The
            // placeholder is therefore added only when no loop item was chosen as current.
            if (!box.Items.Contains(current))
                box.Items.Add(current);
            box.SelectedItem = current;
        }



        private void _checkBox_otherFiles_CheckedChanged(object sender, EventArgs e)
        {
            _panel_OtherFiles.Enabled = _checkBox_otherFiles.Checked;
            SetOkStatus();
            _checkBox_otherFiles.Enabled = true;
        }

        /// <summary>
        /// Each chosen file is first added to a throwaway CsvBuilder. Files that throw are counted,
        /// reported and left out. The files that load are then relocated together only to report
        /// problems. Every file that loaded is added to the list and checked, even if relocation
        /// reported errors or warnings. GetCsvBuilder later re-reads the files by path.
        /// </summary>
        private void button_LoadOtherFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.InitialDirectory == "")
                {
                    openFileDialog1.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                }
                if (openFileDialog1.FileName == "")
                {
                    openFileDialog1.FileName = BService.Instance.Directories.ConvertToFileName(string.Format("{0} - {1} motor configuration", LinkObject.SearchBackward<IParaDevice>(), LinkObject.SearchBackward<IParaAxis>())); ;
                }

                if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                    return;
                Cursor = Cursors.WaitCursor;
                int i, j;
                int pathInvalid = 0;

                StringBuilder outPutStringBuilder = new StringBuilder();
                TextWriter outPutWriter = new StringWriter(outPutStringBuilder);

                StringBuilder errorStringBuilder = new StringBuilder();
                TextWriter errorWriter = new StringWriter(errorStringBuilder);

                List<string> validImportFiles = new List<string>();
                CsvBuilder temporaryBuilder = new CsvBuilder();
                foreach (string path in openFileDialog1.FileNames)
                {
                    try
                    {
                        temporaryBuilder.Add(path);
                        validImportFiles.Add(path);
                    }
                    catch (Exception ex)
                    {
                        pathInvalid++;
                        errorWriter.WriteLine(string.Format(Resource1.Text_CsvFileParserError, path));
                        errorWriter.WriteLine(AException.GetUnderlineExceptionMessages(ex, "\n   --->"));
                        errorWriter.WriteLine("");
                    }

                }

                // Here relocation errors go to errorWriter and warnings to outPutWriter, so the
                // viewer shows all problems in one text; i and j count them.
                temporaryBuilder.RelocateToAxis(LinkObject.SearchBackward<IAParaAxis>(),out i,out j,errorWriter,outPutWriter,false);

                // The viewer opens only if a file failed to load or relocation reported any error
                // or warning.
                string caption = Resource1.Text_ParserResult;

                if ((pathInvalid + j + i) > 0)
                {
                    ModalTextViewer tb = new ModalTextViewer();
                    tb.Text = (errorStringBuilder.ToString() + outPutStringBuilder.ToString());
                    tb.Title = caption;
                    tb.ShowDialog();
                    tb.Dispose();
                }

                //start to build the checklistbox
               foreach( string part in validImportFiles)
                 _checkedListBox_otherFiles.Items.Add(new FileItem(part),true);

                // Revalidates once the new entries are in the list.
                SetOkStatus();

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Preview only: the CSV is built with null writers, its counts are ignored, and each entry
        /// is shown on its own line in an 800 by 480 viewer.
        /// </summary>
        private void button_ShowResult_Click(object sender, EventArgs e)
        {
            try 
            {
                int i, j;
                CsvBuilder csv = GetCsvBuilder(null,null,out i,out j);
                ModalTextViewer tb = new ModalTextViewer();
                tb.Text = "";
                tb.Size = new Size(800, 480);
                string[] parts = csv.ToArray();
                foreach (string item in parts)
                    tb.Text = tb.Text + item + "\n";
                tb.ShowDialog();
                tb.Dispose();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex,this);
            }
        }

        /// <summary>
        /// Update the UI
        /// </summary>
        private void _checkedListBox_otherFiles_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the new check state is applied, so CheckedIndices still
            // reflects the old state. The timer moves validation to after the change.
            timer_Validate_LoadOthers.Start();
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The motor data, encoder data and temperature sensor boxes start checked, while brake and
        /// extra files start unchecked. The open dialog allows multiple selection, which the load
        /// handler depends on through FileNames.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2DataSetConfigurator));
            this.button_Help = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Ok = new System.Windows.Forms.Button();
            this._checkBox_MotorData = new System.Windows.Forms.CheckBox();
            this._panel_MotorData = new Vendor.DriveServiceTool.Controls.DataSetSelectorX();
            this._panel_EncoderData = new Vendor.DriveServiceTool.Controls.DataSetSelectorX();
            this._checkBox_EncoderData = new System.Windows.Forms.CheckBox();
            this._checkBox_TemperatureSensor = new System.Windows.Forms.CheckBox();
            this._panel_MotorBrake = new Vendor.DriveServiceTool.Controls.DataSetSelectorX();
            this._checkBox_MotorBrake = new System.Windows.Forms.CheckBox();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.label1 = new System.Windows.Forms.Label();
            this._panel_TemperatureSensor = new System.Windows.Forms.Panel();
            this._sourceCombo = new System.Windows.Forms.ComboBox();
            this._typeCombo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_SaveAs = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.button_LoadOtherFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this._panel_OtherFiles = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this._checkedListBox_otherFiles = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this._checkBox_otherFiles = new System.Windows.Forms.CheckBox();
            this.button_ShowResult = new System.Windows.Forms.Button();
            this.timer_Validate_LoadOthers = new System.Windows.Forms.Timer(this.components);
            this._panel_TemperatureSensor.SuspendLayout();
            this._panel_OtherFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Help
            // 
            resources.ApplyResources(this.button_Help, "button_Help");
            this.button_Help.Name = "button_Help";
            this.button_Help.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Ok
            // 
            resources.ApplyResources(this.button_Ok, "button_Ok");
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // _checkBox_MotorData
            // 
            resources.ApplyResources(this._checkBox_MotorData, "_checkBox_MotorData");
            this._checkBox_MotorData.Checked = true;
            this._checkBox_MotorData.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBox_MotorData.Name = "_checkBox_MotorData";
            this._checkBox_MotorData.UseVisualStyleBackColor = true;
            this._checkBox_MotorData.CheckedChanged += new System.EventHandler(this._checkBox_MotorData_CheckedChanged);
            // 
            // _panel_MotorData
            // 
            this._panel_MotorData._ContainedStrings = new string[0];
            this._panel_MotorData._FileExtension = "csv";
            this._panel_MotorData._HideFileNameStart = "CM_";
            this._panel_MotorData._PartialPathHideLevel = 1;
            this._panel_MotorData._ShowPartialPath = true;
            resources.ApplyResources(this._panel_MotorData, "_panel_MotorData");
            this._panel_MotorData.DataType = Vendor.DriveServiceTool.Controls.DataSetSelectorX.DataSetDataType.DeviceSettingMotor;
            this._panel_MotorData.Name = "_panel_MotorData";
            // 
            // _panel_EncoderData
            // 
            this._panel_EncoderData._ContainedStrings = new string[0];
            this._panel_EncoderData._FileExtension = "csv";
            this._panel_EncoderData._HideFileNameEnd = "_V0021003";
            this._panel_EncoderData._HideFileNameStart = "V0021003_";
            this._panel_EncoderData._PartialPathHideLevel = 1;
            resources.ApplyResources(this._panel_EncoderData, "_panel_EncoderData");
            this._panel_EncoderData.DataType = Vendor.DriveServiceTool.Controls.DataSetSelectorX.DataSetDataType.DeviceSettingEncoder;
            this._panel_EncoderData.Name = "_panel_EncoderData";
            // 
            // _checkBox_EncoderData
            // 
            resources.ApplyResources(this._checkBox_EncoderData, "_checkBox_EncoderData");
            this._checkBox_EncoderData.Checked = true;
            this._checkBox_EncoderData.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBox_EncoderData.Name = "_checkBox_EncoderData";
            this._checkBox_EncoderData.UseVisualStyleBackColor = true;
            this._checkBox_EncoderData.CheckedChanged += new System.EventHandler(this._checkBox_EncoderData_CheckedChanged);
            // 
            // _checkBox_TemperatureSensor
            // 
            resources.ApplyResources(this._checkBox_TemperatureSensor, "_checkBox_TemperatureSensor");
            this._checkBox_TemperatureSensor.Checked = true;
            this._checkBox_TemperatureSensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBox_TemperatureSensor.Name = "_checkBox_TemperatureSensor";
            this._checkBox_TemperatureSensor.UseVisualStyleBackColor = true;
            this._checkBox_TemperatureSensor.CheckedChanged += new System.EventHandler(this._checkBox_TemperatureSensor_CheckedChanged);
            // 
            // _panel_MotorBrake
            // 
            this._panel_MotorBrake._ContainedStrings = new string[0];
            this._panel_MotorBrake._FileExtension = "csv";
            this._panel_MotorBrake._HideFileNameStart = "SOCM_";
            this._panel_MotorBrake._PartialPathHideLevel = 1;
            this._panel_MotorBrake._ShowPartialPath = true;
            resources.ApplyResources(this._panel_MotorBrake, "_panel_MotorBrake");
            this._panel_MotorBrake.DataType = Vendor.DriveServiceTool.Controls.DataSetSelectorX.DataSetDataType.DeviceSettingMotorBrake;
            this._panel_MotorBrake.Name = "_panel_MotorBrake";
            // 
            // _checkBox_MotorBrake
            // 
            resources.ApplyResources(this._checkBox_MotorBrake, "_checkBox_MotorBrake");
            this._checkBox_MotorBrake.Name = "_checkBox_MotorBrake";
            this._checkBox_MotorBrake.UseVisualStyleBackColor = true;
            this._checkBox_MotorBrake.CheckedChanged += new System.EventHandler(this._checkBox_MotorBrake_CheckedChanged);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Image = Resource1.Temperature64x64;
            this.label1.Name = "label1";
            // 
            // _panel_TemperatureSensor
            // 
            resources.ApplyResources(this._panel_TemperatureSensor, "_panel_TemperatureSensor");
            this._panel_TemperatureSensor.Controls.Add(this._sourceCombo);
            this._panel_TemperatureSensor.Controls.Add(this._typeCombo);
            this._panel_TemperatureSensor.Controls.Add(this.label3);
            this._panel_TemperatureSensor.Controls.Add(this.label2);
            this._panel_TemperatureSensor.Controls.Add(this.label1);
            this._panel_TemperatureSensor.Name = "_panel_TemperatureSensor";
            // 
            // _sourceCombo
            // 
            resources.ApplyResources(this._sourceCombo, "_sourceCombo");
            this._sourceCombo.FormattingEnabled = true;
            this._sourceCombo.Name = "_sourceCombo";
            // 
            // _typeCombo
            // 
            resources.ApplyResources(this._typeCombo, "_typeCombo");
            this._typeCombo.FormattingEnabled = true;
            this._typeCombo.Name = "_typeCombo";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button_SaveAs
            // 
            resources.ApplyResources(this.button_SaveAs, "button_SaveAs");
            this.button_SaveAs.Name = "button_SaveAs";
            this.button_SaveAs.UseVisualStyleBackColor = true;
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // button_LoadOtherFile
            // 
            resources.ApplyResources(this.button_LoadOtherFile, "button_LoadOtherFile");
            this.button_LoadOtherFile.Name = "button_LoadOtherFile";
            this.button_LoadOtherFile.UseVisualStyleBackColor = true;
            this.button_LoadOtherFile.Click += new System.EventHandler(this.button_LoadOtherFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "csv";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // _panel_OtherFiles
            // 
            resources.ApplyResources(this._panel_OtherFiles, "_panel_OtherFiles");
            this._panel_OtherFiles.Controls.Add(this.button_LoadOtherFile);
            this._panel_OtherFiles.Controls.Add(this.label5);
            this._panel_OtherFiles.Controls.Add(this._checkedListBox_otherFiles);
            this._panel_OtherFiles.Controls.Add(this.label4);
            this._panel_OtherFiles.Name = "_panel_OtherFiles";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // _checkedListBox_otherFiles
            // 
            resources.ApplyResources(this._checkedListBox_otherFiles, "_checkedListBox_otherFiles");
            this._checkedListBox_otherFiles.CheckOnClick = true;
            this._checkedListBox_otherFiles.FormattingEnabled = true;
            this._checkedListBox_otherFiles.Name = "_checkedListBox_otherFiles";
            this._checkedListBox_otherFiles.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this._checkedListBox_otherFiles_ItemCheck);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.AutoEllipsis = true;
            this.label4.Name = "label4";
            // 
            // _checkBox_otherFiles
            // 
            resources.ApplyResources(this._checkBox_otherFiles, "_checkBox_otherFiles");
            this._checkBox_otherFiles.Name = "_checkBox_otherFiles";
            this._checkBox_otherFiles.UseVisualStyleBackColor = true;
            this._checkBox_otherFiles.CheckedChanged += new System.EventHandler(this._checkBox_otherFiles_CheckedChanged);
            // 
            // button_ShowResult
            // 
            resources.ApplyResources(this.button_ShowResult, "button_ShowResult");
            this.button_ShowResult.Name = "button_ShowResult";
            this.button_ShowResult.UseVisualStyleBackColor = true;
            this.button_ShowResult.Click += new System.EventHandler(this.button_ShowResult_Click);
            // 
            // timer_Validate_LoadOthers
            // 
            this.timer_Validate_LoadOthers.Tick += new System.EventHandler(this.timer_Validate_LoadOthers_Tick);
            // 
            // x2DataSetConfigurator
            // 
            this.AcceptButton = this.button_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this._checkBox_otherFiles);
            this.Controls.Add(this._panel_OtherFiles);
            this.Controls.Add(this._checkBox_MotorBrake);
            this.Controls.Add(this._checkBox_TemperatureSensor);
            this.Controls.Add(this._checkBox_EncoderData);
            this.Controls.Add(this._checkBox_MotorData);
            this.Controls.Add(this._panel_TemperatureSensor);
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this._panel_MotorBrake);
            this.Controls.Add(this._panel_EncoderData);
            this.Controls.Add(this._panel_MotorData);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_ShowResult);
            this.Controls.Add(this.button_SaveAs);
            this.Controls.Add(this.button_Ok);
            this.Description = "x2DataSetConfigurator";
            this.DesignedBy = "Jane Roe";
            this.DesignedFor = "SOCM";
            this.Guid = new System.Guid("425edf72-5c33-49cd-af31-c4a0f8427b00");
            this.Name = "x2DataSetConfigurator";
            this._panel_TemperatureSensor.ResumeLayout(false);
            this._panel_OtherFiles.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// The timer is stopped first so that it fires once. Several checks made before the tick
        /// lead to a single revalidation.
        /// </summary>
        private void timer_Validate_LoadOthers_Tick(object sender, EventArgs e)
        {

            timer_Validate_LoadOthers.Stop();
            SetOkStatus();

        }

    }

}
