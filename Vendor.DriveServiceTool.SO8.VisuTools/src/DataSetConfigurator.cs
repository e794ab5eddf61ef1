/*
 * Dialog that gathers parameter data sets for a drive and either executes them against the device,
 * writes them to one CSV file, or lists them for preview. The constructor finds parameter 732 on
 * the drive, fills the two temperature-sensor combo boxes from its first two sub-parameters, and
 * points three file selector panels at device-specific directories. Each checkbox enables its
 * panel and re-evaluates which action buttons may be pressed. OK, Save As and Show Result all
 * build their content through GetCsvBuilder, which collects every checked source into one
 * CsvBuilder and runs its content check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

using Vendor.DriveServiceTool.SO8.VisuTools.Properties;

using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SO8.Tools
{
	public class DataSetConfigurator : SignedDialog
	{
		/// <summary>
		/// Combo-box entry for one choice of a sub-parameter: Ival is the integer value, Value the
		/// range text and Intro its description. The default constructor yields a placeholder ("?",
		/// value 0, "???") that AddSubParaItems uses when the current value is not in the range
		/// list.
		/// </summary>
		private class SubParaItem
		{
			private string _value;
			private string _intro;
			private long   _ival;
			public SubParaItem() { _ival = 0; _value = "?"; _intro = "???"; }
			public SubParaItem(long ival, string value, string intro) { _ival = ival; _value = value; _intro = intro; }
			public string Value { get { return _value; } set { _value = value; } }
			public string Intro { get { return _intro; } set { _intro = value; } }
			public long   Ival  { get { return _ival;  } set { _ival  = value; } }
			public override string ToString() { try { return string.Format("{0} ({1}) =  {2}", Value, Ival, Intro); } catch { return base.ToString(); } }
		}

		/// <summary>
		/// Entry of the other-files checked list: ToString gives a shortened path for display,
		/// while File keeps the full path that GetCsvBuilder passes to the builder.
		/// </summary>
		private class FileItem
		{
			private const string PrePath = "...";
			private string _file = "";
			private int    _maxVisbileStringLength = 70;
	
			public FileItem(string path) {
				_file = path;						
			}	
	
			public string File { get { return _file; } set { _file = value; } }
	
			public int MaxVisbileStringLength { get { return _maxVisbileStringLength; } set { _maxVisbileStringLength = value; } }
	
			public override string ToString()
			{
				// Paths up to the limit are shown unchanged. Longer ones keep whole trailing
				// folders when the part after the last separator fits, otherwise they keep only
				// the tail characters.
				if(_file.Length> _maxVisbileStringLength) {
					if(_file.LastIndexOf(Path.DirectorySeparatorChar)>0 && 
						_file.Length - _file.LastIndexOf(Path.DirectorySeparatorChar) < _maxVisbileStringLength) {
						string[] split = _file.Split(Path.DirectorySeparatorChar);
						int totalLength = PrePath.Length;
						string subPath = "";
						// Example with limit 70, a 20-character file name, a 30-character parent
						// folder and a 40-character folder above it: 3+21=24 keeps the name,
						// 24+31=55 keeps the parent, 55+41=96 stops, giving "...\parent\name" of
						// 55 characters. The loop always stops through the else branch, because
						// all segments together add the path length plus 4 to the starting 3,
						// which exceeds the limit.
						for(int i=split.Length-1; i>=0; i--) {
							totalLength += split[i].Length + 1;
							if(totalLength < _maxVisbileStringLength) {
								if(subPath.Length==0)
									subPath = split[i];
								else
									subPath = split[i] + Path.DirectorySeparatorChar + subPath;
							} else {
								subPath = Path.DirectorySeparatorChar + subPath;
								break;
							}					
						}
						return PrePath + subPath;
					} else {
						// Keeps the last limit minus 3 characters, so together with "..." the
						// result is exactly the limit; for a 100-character path and limit 70 it
						// keeps characters 33 to 99.
						return PrePath + _file.Substring(_file.Length-_maxVisbileStringLength+PrePath.Length);
					}
				} else {
					return _file;
				}
			}
		}


		/// <summary>
		/// Parameter 732 of the drive, found in the constructor; sub-parameter 0 becomes
		/// _sensorType and 1 becomes _sensorSource, and it also names the device in default file
		/// names.
		/// </summary>
		private IPara        _sensorPara   = null;
		private ISubPara     _sensorType   = null;      
		private ISubPara     _sensorSource = null;	  
		/// <summary>
		/// User settings, reloaded in the constructor; OtherCSVFileDirectory keeps the folder last
		/// used for loading other files.
		/// </summary>
		internal VisuTools.Properties.Settings settings;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button button_Help;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.CheckBox _checkBox_MotorData;
		private DataSetSelectorX _panel_MotorData;
		private DataSetSelectorX _panel_EncoderData;
		private System.Windows.Forms.CheckBox _checkBox_EncoderData;
		private System.Windows.Forms.CheckBox _checkBox_TemperatureSensor;
		private DataSetSelectorX _panel_MotorBrake;
		private System.Windows.Forms.CheckBox _checkBox_MotorBrake;
		private System.Windows.Forms.Panel _panel_TemperatureSensor;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox _sourceCombo;
		private System.Windows.Forms.ComboBox _typeCombo;
		private System.Windows.Forms.Button button_SaveAs;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button button_LoadOtherFile;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Panel _panel_OtherFiles;
		private System.Windows.Forms.CheckBox _checkBox_otherFiles;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckedListBox _checkedListBox_otherFiles;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button_ShowResult;
		/// <summary>
		/// Delays the button update after a list item is ticked; see the ItemCheck handler.
		/// </summary>
		private System.Windows.Forms.Timer timer_Validate_LoadOthers;
		private ParaControlLibrary.ParaView paraView1;

		/// <summary>
		/// Builds only the designer controls: the sensor fields stay null and no selector panel
		/// gets directories or is scanned.
		/// </summary>
		public DataSetConfigurator()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent must run first, since every following step uses the controls it
		/// creates.
		/// </summary>
		public DataSetConfigurator(IDmObject group) : base(group)
		{
			InitializeComponent();

			////////////////////////////////////////////////////////////
			// support of ParaView
			////////////////////////////////////////////////////////////
			this.ParaView              = paraView1;
			this.ParaView.ParentControl= this;
			this.LinkObject            = group;

			////////////////////////////////////////////////////////////
			// controls
			////////////////////////////////////////////////////////////

			// get user settings
			settings = new VisuTools.Properties.Settings();
			settings.Reload();

			// Find actual sensor para
			if(!group.SearchBackward<IAParaDevice>().HasNativeValueSubText)
				_sensorPara = ((IParaGroup)(group.SearchBackward<IParaDevice>()[1])).Parameter(732);
			else
				_sensorPara = ((IParaGroup)(group.SearchBackward<IParaDevice>()[0])).Parameter(732);

			// The drive used above is the second one found backwards when the device has no native
			// value sub text, otherwise the first.
			_sensorType   = _sensorPara[0];      
			_sensorSource = _sensorPara[1];	  

			// show parameter sensor type
			AddSubParaItems(_sensorType, _typeCombo);

			// show sensore source (reference)
			AddSubParaItems(_sensorSource, _sourceCombo);

			// react on user seletion
			_panel_MotorData._SelectionChanged += new SelectionChangedHandler(_panel_MotorData__SelectionChanged);
			// All three selector panels share one handler that only re-evaluates the button
			// states.
			_panel_MotorBrake._SelectionChanged+= new SelectionChangedHandler(_panel_MotorData__SelectionChanged);
			_panel_EncoderData._SelectionChanged += new SelectionChangedHandler(_panel_MotorData__SelectionChanged);

			// define directories frpm which to present file selection
			_panel_MotorData._Directories  = BService.Instance.Directories.DirMotorData     (  ParaSet.SearchBackward<IAParaDevice>().Id);
			// Each panel's directories depend on the Id of the device found backwards from
			// ParaSet, and are assigned before the panels are scanned.
			_panel_MotorBrake._Directories = BService.Instance.Directories.DirMotorBrakeData(  ParaSet.SearchBackward<IAParaDevice>().Id);
			_panel_EncoderData._Directories= BService.Instance.Directories.DirEncoderData   (  ParaSet.SearchBackward<IAParaDevice>().Id);

			// do selection panel updates
			_panel_MotorData.Scan();
			_panel_MotorBrake.Scan();
			_panel_EncoderData.Scan();

			// initial selections
			_checkBox_MotorData.Checked       = true;
			// Encoder and temperature sensor are checked in InitializeComponent, so setting them
			// false here raises CheckedChanged, which disables their panels and refreshes the
			// buttons; the other three lines match the designer state and raise no event.
			_checkBox_EncoderData.Checked     = false;
			_checkBox_MotorBrake.Checked      = false;
			_checkBox_TemperatureSensor.Checked = false;
			_checkBox_otherFiles.Checked      = false;
		}

		/// <summary>
		/// args[0] is passed to ChildAt on the project to find the group the dialog works on.
		/// </summary>
		public DataSetConfigurator(string[] args) : 
			   this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// True when each checked selector panel reports a valid selection, other files, if
		/// checked, has at least one ticked entry, and at least one of the five checkboxes is
		/// checked. The temperature sensor has no further condition; for example only "other files"
		/// checked with nothing ticked gives false.
		/// </summary>
		private bool IsValidSelection() {
			return (!_checkBox_MotorData.Checked    || _panel_MotorData._Selection_Valid) &&
				   (!_checkBox_MotorBrake.Checked   || _panel_MotorBrake._Selection_Valid) &&
				   (!_checkBox_EncoderData.Checked  || _panel_EncoderData._Selection_Valid) &&
				   (!_checkBox_otherFiles.Checked   || _checkedListBox_otherFiles.CheckedIndices.Count>0) &&
				   (_checkBox_otherFiles.Checked    || _checkBox_MotorData.Checked || _checkBox_MotorBrake.Checked ||
				                                       _checkBox_EncoderData.Checked || _checkBox_TemperatureSensor.Checked);
		}

		private void SetOkStatus() {
			try {
				// OK, Save As and Show Result always share one enabled state; an exception is
				// shown to the user instead of propagating out of the event handler.
				button_SaveAs.Enabled = button_Ok.Enabled = button_ShowResult.Enabled = IsValidSelection();
			}
			catch(Exception exc) {
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// The path and validity passed by the panel are ignored; IsValidSelection reads the state
		/// again from all panels.
		/// </summary>
		private void _panel_MotorData__SelectionChanged(object sender, string newDataSetPath, bool selection_valid)
		{
			SetOkStatus();
		}

		/// <summary>
		/// Each checkbox handler follows the same pattern: enable the matching panel, then
		/// re-evaluate the buttons.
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

		private CsvBuilder GetCsvBuilder(TextWriter errorWriter, TextWriter warningWriter, out int errors, out int warnings)
		{

			// Adds in a fixed order: encoder, motor, motor brake, sensor values, then other files.
			// Errors and warnings come only from the final check; the writers may be null, as Show
			// Result passes.
			CsvBuilder builder = new CsvBuilder();

			// add encoder parameter
			if(_checkBox_EncoderData.Checked)
				builder.Add(_sensorType.SearchBackward<IParaDevice>(), _panel_EncoderData._SelectedDataSet.FullName);

			// add motor parameter
			if(_checkBox_MotorData.Checked)
				builder.Add(_sensorType.SearchBackward<IParaDevice>(), _panel_MotorData._SelectedDataSet.FullName);

			// add motor brake parameter
			if(_checkBox_MotorBrake.Checked)
				builder.Add(_sensorType.SearchBackward<IParaDevice>(), _panel_MotorBrake._SelectedDataSet.FullName);

			// add sensor parameter
			if(_checkBox_TemperatureSensor.Checked) {
				// SelectedItem is the SubParaItem chosen in AddSubParaItems; its integer Ival, not
				// the displayed text, is written as the value.
				builder.Add(_sensorType,   ((SubParaItem)_typeCombo.SelectedItem).Ival.ToString());
				builder.Add(_sensorSource, ((SubParaItem)_sourceCombo.SelectedItem).Ival.ToString());
			}

			// additional datesets added by user
			if(_checkBox_otherFiles.Checked) {
				// Only ticked entries are added, each with its full path rather than the shortened
				// display text.
				foreach(FileItem item in _checkedListBox_otherFiles.CheckedItems) {
					builder.Add(_sensorType.SearchBackward<IParaDevice>(), item.File);
				}
			}

			// check and repair builder content
			builder.CheckAndRepairContent(LinkObject.SearchBackward<IParaDevice>(), out errors, out warnings, errorWriter, warningWriter, false);

			// return csv builder
			return builder;
		}

		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			try { 
				int errors, warnings;
				StringBuilder warningStr = new StringBuilder();
				TextWriter    warningWriter = new StringWriter(warningStr);

				StringBuilder errorStr = new StringBuilder();
				TextWriter    errorWriter = new StringWriter(errorStr);

				StringBuilder copyResultStr = new StringBuilder();
				TextWriter    copyResultWriter = new StringWriter(copyResultStr);

				CsvBuilder builder = GetCsvBuilder(errorWriter, warningWriter, out errors, out warnings);

				// test request
				if(errors != 0) {
					// With errors, the user must confirm; Cancel is the default button and returns
					// with the dialog still open.
					this.Cursor = Cursors.Default;
					if(MessageBox.Show(this, string.Format(Resources.Text_ErrorsOccuredPreparingCSV, errors), GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
						return;
				}

				// run csv script
				this.Cursor = Cursors.WaitCursor;
				IParaDevice drive = _sensorType.SearchBackward<IParaDevice>();
				// The copy on parameter set 0 is opened before executing the CSV lines and
				// finalized in finally, so it is closed even when ExecuteCSV throws.
				drive.ParaSets[0].EntrySetCopy();
				uint[] ids;
				try {
					// The number of returned ids is reported as the count of copied parameters.
					ids = CsvMacroToDevice.ExecuteCSV(builder.ToArray(), _sensorType.SearchBackward<IParaDevice>(), copyResultWriter);
				}
				finally {
					drive.ParaSets[0].FinalizeSetCopy();
				}

				copyResultWriter.Close();
				warningWriter.Close();

				// join warnings
				string str  = warningStr.ToString() + copyResultStr.ToString();
				// Every character of copy output raises the warning count; 40 characters of output
				// add 40.
				warnings   += copyResultStr.Length;

				string summaryText = string.Format(Resources.Text_AllParametersCopyResult, ids.Length, errors, warnings);
				string warningText = "";
				string errorText   = "";
				string caption     = Resources.Text_CopyResult;

				if(warnings != 0)
					warningText = string.Format("\n{0}: \n{1}", Resources.Text_Warnings, str);
				if(errors != 0)
					errorText = string.Format("\n{0}: \n{1}", Resources.Text_Errors, errorStr);

				// present message box result
				this.Cursor = Cursors.Default;
				// With fewer than two errors and warnings together, a message box suffices, with a
				// warning icon when any warning text exists; otherwise the full text goes to a
				// viewer. For example 0 errors and 1 warning shows a message box.
				if(warnings + errors < 2)
					MessageBox.Show(this, summaryText + "\n" + errorText + warningText, caption, MessageBoxButtons.OK,(str.Length==0)? MessageBoxIcon.Information : MessageBoxIcon.Warning);
				else {
					ModalTextViewer viewer = new ModalTextViewer();
					viewer.Text = summaryText + "\n" + errorText + warningText;
					viewer.Title = caption;
					viewer.ShowDialog();
				}

				// end dialog
				DialogResult = DialogResult.OK;
				Close();  
			}
			catch(Exception exc) {
				this.Cursor = Cursors.Default;
				BService.Instance.ShowException(exc, this);
			}
			finally {
				this.Cursor = Cursors.Default;
			}		
		}

		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();              
		}

		private void button_SaveAs_Click(object sender, System.EventArgs e)
		{
			try {
				// present save file user interface
				if(saveFileDialog1.InitialDirectory == "") 
					saveFileDialog1.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
				if(saveFileDialog1.FileName == "")
					saveFileDialog1.FileName = BService.Instance.Directories.ConvertToFileName(string.Format("{0} - motor configuration", _sensorPara.SearchBackward<IParaDevice>()));

				if(saveFileDialog1.ShowDialog() == DialogResult.Cancel)
					return;

				// create csv file in memory
				this.Cursor = Cursors.WaitCursor;
				int errors, warnings;
				TextWriter warningWriter = new StringWriter(new StringBuilder());
				TextWriter errorWriter   = new StringWriter(new StringBuilder());
				TextWriter copyResultWriter = new StringWriter(new StringBuilder());
				// Only the error count is used here; the texts written to these writers are not
				// shown.
				CsvBuilder builder = GetCsvBuilder(errorWriter, warningWriter, out errors, out warnings);

				// test request
				if(errors != 0) {
					this.Cursor = Cursors.Default;
					if(MessageBox.Show(this, string.Format(Resources.Text_ErrorsOccuredPreparingCSV, errors), GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
						return;
				}

				// write csv to file
				this.Cursor = Cursors.WaitCursor;
				builder.ToFile(saveFileDialog1.FileName);

				// end dialog
				DialogResult = DialogResult.OK;
				Close();  
			}
			catch(Exception exc) {
				BService.Instance.ShowException(exc, this);
			}
			finally {
				this.Cursor = Cursors.Default;
			}		

		}

		/// <summary>
		/// Item i gets the value IMin+i; with IMin 1, three range entries and AsInt 2, items 1, 2
		/// and 3 are added and item 2 is selected. If AsInt is 7, no item matches, so the
		/// placeholder gets value 7, is appended and selected. RangeIntroAsList must be at least as
		/// long as RangeAsList.
		/// </summary>
		private void AddSubParaItems(ISubPara sub, ComboBox box)
		{
			// add possible items to combobox
			SubParaItem defitem = new SubParaItem();
			for(int i=0; sub.RangeAsList.Length > i; i++) {
				SubParaItem item = new SubParaItem(sub.IMin+i, sub.RangeAsList[i], sub.RangeIntroAsList[i]);
				if(sub.IMin+i == sub.AsInt)
					defitem = item;
				box.Items.Add(item);
			}

			// select actual item
			if(!box.Items.Contains(defitem)) {
				defitem.Ival = sub.AsInt;
				box.Items.Add(defitem);
			}
			box.SelectedItem = defitem; 
		}
		private void _checkBox_otherFiles_CheckedChanged(object sender, System.EventArgs e)
		{
			_panel_OtherFiles.Enabled = _checkBox_otherFiles.Checked;
			SetOkStatus();
			// Leaves the checkbox itself enabled whatever its checked state.
			_checkBox_otherFiles.Enabled = true;
		}

		private void button_LoadOtherFile_Click(object sender, System.EventArgs e)
		{
			try {
				// present open file user interface
				if(openFileDialog1.InitialDirectory == "") 
					openFileDialog1.InitialDirectory = settings.OtherCSVFileDirectory;
				if(openFileDialog1.FileName == "")
					openFileDialog1.FileName = BService.Instance.Directories.ConvertToFileName(string.Format("{0} - motor configuration", _sensorPara.SearchBackward<IParaDevice>()));

				if(openFileDialog1.ShowDialog() == DialogResult.Cancel)
					return;

				// remember latrst directory
				settings.OtherCSVFileDirectory = new FileInfo(openFileDialog1.FileName).DirectoryName;
				settings.Save();

				this.Cursor = Cursors.WaitCursor;

				// checking selected files
				int errors, warnings, fileErrors = 0;
				StringBuilder warningStr = new StringBuilder();
				TextWriter    warningWriter = new StringWriter(warningStr);

				StringBuilder errorStr = new StringBuilder();
				TextWriter    errorWriter = new StringWriter(errorStr);
				List<string>  allParserFiles = new List<string>();
				CsvBuilder builder = new CsvBuilder();

				// Each file is parsed separately; one that throws is counted, reported and left
				// out of the list, while the others still load.
				foreach(string file in openFileDialog1.FileNames) {
					try {
						builder.Add(_sensorType.SearchBackward<IParaDevice>(), file);
						allParserFiles.Add(file);
					} catch(Exception exc) {
						fileErrors++;
						errorWriter.WriteLine(string.Format(Resources.Text_CsvFileParserError, file));           	
						errorWriter.WriteLine(Abstracts.AException.GetUnderlineExceptionMessages(exc, "\n   --->"));
						errorWriter.WriteLine("");
					}
				}
 
				// check csv content
				builder.CheckAndRepairContent(_sensorType.SearchBackward<IParaDevice>(), out errors, out warnings, errorWriter, warningWriter, false);

				string parserReport = Resources.Text_ParserResult;
				// The report is shown only when a parse failure, error or warning occurred.
				if(fileErrors + errors + warnings> 0) {
					ModalTextViewer viewer = new ModalTextViewer();
					viewer.Text  = errorStr.ToString() + warningStr.ToString();
					viewer.Title = parserReport;
					viewer.ShowDialog();
				}
				// insert files into list
				foreach(string file in allParserFiles) {
					// New entries are added ticked.
					_checkedListBox_otherFiles.Items.Add(new FileItem(file), true);
				}
				SetOkStatus();
			}
			catch(Exception exc) {
				this.Cursor = Cursors.Default;
				BService.Instance.ShowException(exc, this);
			}
			finally {
				this.Cursor = Cursors.Default;
			}		
		}

		private void button_ShowResult_Click(object sender, System.EventArgs e)
		{
			try {
				int errors, warnings;
				// Null writers are passed because only the lines are shown; errors are not
				// reported here.
				CsvBuilder builder = GetCsvBuilder(null, null, out errors, out warnings);

				// show builder content as text
				ModalTextViewer txtApp = new ModalTextViewer();
				txtApp.Text = "";
				txtApp.Size = new System.Drawing.Size(800,480);

				foreach(string line in builder.ToArray())
					txtApp.Text += line + "\n";

				txtApp.ShowDialog();
			}
			catch(Exception exc) {
				BService.Instance.ShowException(exc, this);
			}
		}

		private void _checkedListBox_otherFiles_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// ItemCheck fires before the item's state changes, so CheckedIndices still holds the
			// old state; the timer runs SetOkStatus after the change.
			timer_Validate_LoadOthers.Start();
		}

		private void timer_Validate_LoadOthers_Tick(object sender, System.EventArgs e)
		{
			// Stopped first so each start causes exactly one update.
			timer_Validate_LoadOthers.Stop();
			SetOkStatus();	
		}

		#region Vom Komponenten-Designer generierter Code
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer setup: motor data, encoder and temperature sensor start checked and the
		/// constructor unchecks the latter two; the open dialog allows multiple selection, which
		/// gives FileNames more than one entry.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSetConfigurator));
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
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
			this._panel_MotorData._HideFileNameEnd = "_8KHZ_PWM";
			this._panel_MotorData._HideFileNameStart = "SO_";
			this._panel_MotorData._PartialPathHideLevel = 1;
			this._panel_MotorData._ShowPartialPath = true;
			resources.ApplyResources(this._panel_MotorData, "_panel_MotorData");
			this._panel_MotorData.DataType = Vendor.DriveServiceTool.Controls.DataSetSelectorX.DataSetDataType.Motor;
			this._panel_MotorData.Name = "_panel_MotorData";
			// 
			// _panel_EncoderData
			// 
			this._panel_EncoderData._ContainedStrings = new string[0];
			this._panel_EncoderData._FileExtension = "csv";
			this._panel_EncoderData._PartialPathHideLevel = 1;
			resources.ApplyResources(this._panel_EncoderData, "_panel_EncoderData");
			this._panel_EncoderData.DataType = Vendor.DriveServiceTool.Controls.DataSetSelectorX.DataSetDataType.Encoder;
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
			this._panel_MotorBrake._PartialPathHideLevel = 1;
			this._panel_MotorBrake._ShowPartialPath = true;
			resources.ApplyResources(this._panel_MotorBrake, "_panel_MotorBrake");
			this._panel_MotorBrake.DataType = Vendor.DriveServiceTool.Controls.DataSetSelectorX.DataSetDataType.MotorBrake;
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
			this.label1.Image = global::Vendor.DriveServiceTool.SO8.VisuTools.Properties.Resources.Temperature64x64;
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
			this._sourceCombo.FormattingEnabled = true;
			resources.ApplyResources(this._sourceCombo, "_sourceCombo");
			this._sourceCombo.Name = "_sourceCombo";
			// 
			// _typeCombo
			// 
			this._typeCombo.FormattingEnabled = true;
			resources.ApplyResources(this._typeCombo, "_typeCombo");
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
			// DataSetConfigurator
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
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "SOCM";
			this.Guid = new System.Guid("425edf72-5c33-49cd-af31-c4a0f8427b00");
			this.Name = "DataSetConfigurator";
			this._panel_TemperatureSensor.ResumeLayout(false);
			this._panel_OtherFiles.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
