/*
 * Provides a WinForms parameter mask for a drive's supply unit, built on parameter-bound controls.
 * The group constructor finds the device, links the parameter set and lays out the panels from
 * current parameter values. It then starts a timer whose ticks rerun the chopper, voltage and
 * warning checks. Each check compares a fresh reading against a cached "old" value and rebuilds
 * its controls only when that value changes, and the timer is stopped and dropped once the
 * parameter view shuts down. A button lets the user choose a CSV dataset from the device's
 * database folders, executes it on the device and reports counts and warning text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SOCTools;
using System.IO;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ImportFilter;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Summary description for x2SupplyUnit
	/// </summary>
	public partial class x2SupplyUnit : SignedAppli
	{
		/// <summary>
		/// Designer container; its components are disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ParaControlLibrary.ParaView paraView1;
		/// <summary>
		/// Nearest IParaDevice found above the group; stays null when the parameterless constructor
		/// is used or no such ancestor exists.
		/// </summary>
		private IParaDevice device = null;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker and is created at the end of init; set back to null
		/// on view shutdown, which the tick handler tests before doing any work.
		/// </summary>
		private IFrame.ITimerController ActivateAllowedTimer;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Label label74;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel52;
		private System.Windows.Forms.Label label85;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel54;
		private System.Windows.Forms.Label label86;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel55;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.Label label91;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel62;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private ParaControlBasics.GraphicArrow graphicArrow4;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label10;
		private ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Label function1_label;
		private System.Windows.Forms.Label function2_label;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label5;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label6;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private System.Windows.Forms.Label label4;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private System.Windows.Forms.Label label3;
		private ParaControlBasics.GraphicArrow graphicArrow1;
		private System.Windows.Forms.Label label7;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel4;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel3;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
		private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private System.Windows.Forms.Panel supply_panel;
		private System.Windows.Forms.Panel notConnected_panel;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel internal_panel;
		private System.Windows.Forms.Label label16;
		private ParaControlLibrary.SubParaComboBox subParaComboBox3;
		private System.Windows.Forms.Panel external_panel;
		private System.Windows.Forms.Label label9;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private System.Windows.Forms.Label label11;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
		private System.Windows.Forms.Label label12;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
		private System.Windows.Forms.Label label1;
		private ParaControlLibrary.SubParaComboBox subParaComboBox5;
		private ParaControlLibrary.SubParaComboBox subParaComboBox4;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Panel voltageSelection_panel;
		private ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel2;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
		private ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel1;
		private System.Windows.Forms.Panel voltageSelectionNotSupply_panel;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
		private ParaControlLibrary.SubParaComboBox subParaComboBox6;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private ParaControlLibrary.SubParaComboBox subParaComboBox7;
		private System.Windows.Forms.Label label19;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel5;
		private System.Windows.Forms.Label label20;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel6;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel7;
		private System.Windows.Forms.Label label21;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel8;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
		private System.Windows.Forms.Label label22;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
		private System.Windows.Forms.Label label23;
		/// <summary>
		/// Last brake chopper type laid out; -1 is the "nothing laid out yet" value, so the first
		/// real reading counts as a change.
		/// </summary>
		private long oldChopperType = -1;
		/// <summary>
		/// Last voltage-supply reading; -1 forces the first CheckVoltageSelection call to set the
		/// panel enable state.
		/// </summary>
		private long oldVoltageSelection = -1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button datasetLoader_button;
		/// <summary>
		/// Last software-loading state read by CheckWarningStatus; together with the three
		/// congruence caches below, it decides whether the warning list is rebuilt.
		/// </summary>
		private long oldExecutionPending = -1;
		/// <summary>
		/// Cached masked congruence words, one per error group, compared on every warning check.
		/// </summary>
		private long oldCongruence1 = -1;
		private long oldCongruence2 = -1;
		private long oldCongruence3 = -1;

		/// <summary>
		/// Sets the identity metadata and builds the controls only; init is not called, so no
		/// parameter set is linked and no timer is started.
		/// </summary>
		public x2SupplyUnit()
		{
            // Fixed identifier for this application.
            Guid = new Guid("1c5b6716-7871-4ade-bdb9-4e8ae75c82e4");
			Description = "Supply unit entry mask.";
            DesignedBy = "Jan Example";
            DesignedFor = "ServoOne CM";
			InitializeComponent();
		}

		/// <summary>
		/// Passes the group to the base class, takes the device directly from the group, then runs
		/// init, which reaches the parameter set through LinkObject.
		/// </summary>
		public x2SupplyUnit(IDmObject group)
			: base(group)
		{
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}

		/// <summary>
		/// Resolves the group as the project child named by args[0]; an empty args array throws
		/// before any construction happens.
		/// </summary>
		public x2SupplyUnit(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Order matters: controls must exist before the checks, because each check returns early
		/// when its control is null, and the parameter set must be linked before the checks read
		/// it.
		/// </summary>
		private void init()
		{
			InitializeComponent();

			// setup paraView
			paraView1.ParentControl = this;
			// Assigned before GetParaSet, because GetParaSet stores the parameter set through
			// ParaView.
			ParaView = paraView1;
			// Lets the periodic checks be stopped when the view goes away.
			paraView1.AfterShutDown +=new IFrame.IParaViewHandler(paraView1_AfterShutDown);

			// link paraSet
			GetParaSet();

			//Check connection to SupplyUnit
			CheckSupplyUnitConnected();

			// check grx index
			oldChopperType = -1;
			// The cache is reset first so this call always lays out the panels, even on a repeated
			// init.
			CheckInternExternChopper();

			// Socket label texts come from resources and do not depend on any parameter, so they
			// are set only here.
			X5X6LabelConfiguration();

			oldVoltageSelection = -1;
			// Same reset-then-check pattern as for the chopper type.
			CheckVoltageSelection();

			oldExecutionPending = -1;
			oldCongruence1 = -1;
			oldCongruence2 = -1;
			oldCongruence3 = -1;
			// With all four caches at -1, any real reading marks the list as changed, so the list
			// view is filled once at start.
			CheckWarningStatus();

			// The controller is created and started only after the initial layout, so the first
			// tick finds the caches already filled.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

		/// <summary>
		/// Nulling the field after Stop ensures a tick already in progress does not restart the
		/// timer in its finally block.
		/// </summary>
		private void paraView1_AfterShutDown(IFrame.IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}

		/// <summary>
		/// Repeats the constructor's device lookup, starting from LinkObject rather than the
		/// constructor argument.
		/// </summary>
		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// When no IParaSet ancestor exists, the 'as' cast yields null, and later parameter reads
		/// then throw inside the checks, where they are logged as warnings.
		/// </summary>
		private void GetParaSet()
		{
			ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Any exception while setting the texts is logged as a warning instead of propagating.
		/// </summary>
		private void X5X6LabelConfiguration()
		{
			try
			{
				if (this.function1_label == null)
					return;

					// Only function1_label is null-checked; function2_label is assumed to exist
					// whenever the first one does.
					function1_label.Text = Resource1.X5SocketLabel;
					function2_label.Text = Resource1.X6SocketLabel;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		#region Supply
		/// <summary>
		/// Runs only from init, not from the timer. Element 0 of SUPPLY_Status equal to 1 shows the
		/// supply panel, and any other value shows the not-connected panel. Both panels are moved
		/// to (3, 6), so whichever one is visible takes the same spot.
		/// </summary>
		private void CheckSupplyUnitConnected()
		{
			try
			{
				if (this.supply_panel == null) return;

				if (this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_Status)[0].DirectAsInt == 1) //FE: Supply connected
				{
					supply_panel.Location = new Point(3, 6);
					supply_panel.Visible = true;
					notConnected_panel.Visible = false;
				}
				else
				{
					notConnected_panel.Location = new Point(3, 6);
					notConnected_panel.Visible = true;
					supply_panel.Visible = false;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		#endregion

		#region Chopper
		/// <summary>
		/// Reads element 0 of SUPPLY_BrakeChopperGlobal and rearranges the chopper panels only when
		/// the value differs from oldChopperType.
		/// </summary>
		private void CheckInternExternChopper()
		{
			try
			{
				if (this.subParaComboBox3 == null) return;

				Int64 type = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_BrakeChopperGlobal)[0].DirectAsInt;
				
				if (type != oldChopperType)
				{
					// The panel is anchored relative to label16. For example, label16 at (100, 50)
					// places the chosen panel at (80, 74).
					Point position = this.label16.Location;
					position.X -= 20;
					position.Y += 24;

					// A value outside 0 to 4 matches no case and leaves the panels as they were,
					// but it is still cached below, so it is not reprocessed on later ticks.
					switch (type)
					{
						// The internal panel is shown but disabled, while field 5 stays editable.
						case 0://intern
							internal_panel.Location = position;
							internal_panel.Visible = true;
							internal_panel.Enabled = false;					//internal + extern or supply -> not allowed
							label5.Enabled = true;
							subParaFullTextBox5.Enabled = true;

							external_panel.Visible = false;
							break;
						// Types 1 and 3 lay out identically: the external panel is shown with
						// fields 7, 8, 9 and 5 all enabled.
						case 1://extern
							external_panel.Location = position;
							external_panel.Visible = true;
							external_panel.Enabled = true;					//no intern
							internal_panel.Visible = false;

							label9.Enabled = true;
							subParaFullTextBox7.Enabled = true;

							label11.Enabled = true;
							subParaFullTextBox8.Enabled = true;

							label12.Enabled = true;
							subParaFullTextBox9.Enabled = true;

							label5.Enabled = true;
							subParaFullTextBox5.Enabled = true;
							break;
						// Types 2 and 4 lay out identically: only field 7 is editable on the
						// external panel, and fields 8, 9 and 5 are disabled.
						case 2://supply
							external_panel.Location = position;
							external_panel.Visible = true;
							external_panel.Enabled = true;					//no intern
							label9.Enabled = true;
							subParaFullTextBox7.Enabled = true;

							label11.Enabled = false;
							subParaFullTextBox8.Enabled = false;

							label12.Enabled = false;
							subParaFullTextBox9.Enabled = false;

							label5.Enabled = false;
							subParaFullTextBox5.Enabled = false;

							internal_panel.Visible = false;
							break;
						case 3://externSupply
							external_panel.Location = position;
							external_panel.Visible = true;
							external_panel.Enabled = true;					//no intern
							internal_panel.Visible = false;

							label9.Enabled = true;
							subParaFullTextBox7.Enabled = true;

							label11.Enabled = true;
							subParaFullTextBox8.Enabled = true;

							label12.Enabled = true;
							subParaFullTextBox9.Enabled = true;

							label5.Enabled = true;
							subParaFullTextBox5.Enabled = true;
							break;
						case 4:
							external_panel.Location = position;
							external_panel.Visible = true;
							external_panel.Enabled = true;					//no intern
							label9.Enabled = true;
							subParaFullTextBox7.Enabled = true;

							label11.Enabled = false;
							subParaFullTextBox8.Enabled = false;

							label12.Enabled = false;
							subParaFullTextBox9.Enabled = false;

							label5.Enabled = false;
							subParaFullTextBox5.Enabled = false;

							internal_panel.Visible = false;
							break;
					}
				}
				// Cached even when unchanged. If a read or layout step throws before this line,
				// the old value is kept and the next tick retries.
				oldChopperType = type;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		#endregion

		#region Voltage Scheme Selection
		/// <summary>
		/// Reads element 1 of PST_VoltageSupply through AsInt, unlike the other checks, which use
		/// DirectAsInt. A value of 0 enables both voltage-selection panels, and any other value
		/// disables both.
		/// </summary>
		private void CheckVoltageSelection()
		{
			try
			{
				if (subParaComboBox4 == null) return;

				Int64 feType = this.ParaView.ParaSet.Parameter((uint)ParameterList.PST_VoltageSupply)[1].AsInt;

				if (feType != oldVoltageSelection)
				{
					if (feType == 0)
					{
						voltageSelection_panel.Enabled = true;
						voltageSelectionNotSupply_panel.Enabled = true;
					}
					else
					{
						voltageSelection_panel.Enabled = false;
						voltageSelectionNotSupply_panel.Enabled = false;
					}
				}
				// Caching here means an unchanged value skips the enable updates on the next tick.
				oldVoltageSelection = feType;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		#endregion
		#region WarningStatus
		/// <summary>
		/// Rebuilds the candidate warning list on every call. The list view is refreshed only if
		/// the loading state or any of the three masked congruence words differs from its cache, so
		/// an unchanged list is not redrawn on each tick.
		/// </summary>
		private void CheckWarningStatus()
		{
			try
			{
				if (this.listView1 == null) return;

				ArrayList list = new ArrayList();
				list.Clear();
				bool changed = false;
				
				//Present state Software Loading
				long state = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_Control)[3].DirectAsInt;

				if (state != oldExecutionPending)
				{
					oldExecutionPending = state;
					changed = true;
				}
				// Loading state 2 adds the cross-communication warning, which always comes first
				// in the list.
				if (state == 2) //execution pending
					list.Add(Resource1.SoftwareLoadingCrossCommunication_Warning);
				
				//Bit 0-15: present state of congruence error 1
				long errorValue = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_WritePara)[2].DirectAsInt;
				long showValue = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[3].DirectAsInt;
				
				// Only bits set in both words count. For example, an errorValue of 0b1011 and a
				// showValue of 0b0110 give 0b0010, which adds only errorBits[1].
				long congruenceError1 = (errorValue & showValue);
				string[] errorBits = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[3].BitIntros;

				// Only bits 0 to 15 produce texts, though higher bits still affect change
				// detection. A set bit whose index is beyond the BitIntros array throws, and the
				// exception is logged as a warning.
				for (int i = 0; i < 16; i++)
				{
					if (((congruenceError1 >> i) & 1) != 0)
					{
						list.Add(errorBits[i]);
					}
				}

				if (congruenceError1 != oldCongruence1)
				{
					oldCongruence1 = congruenceError1;
					changed = true;
				}

				//Bit 0-15: present state of congruence error 2
				errorValue = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_WritePara)[5].DirectAsInt;
				showValue = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[4].DirectAsInt;

				long congruenceError2 = (errorValue & showValue);
				errorBits = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[4].BitIntros;

				for (int i = 0; i < 16; i++)
				{
					if (((congruenceError2 >> i) & 1) != 0)
					{
						list.Add(errorBits[i]);
					}
				}

				if (congruenceError2 != oldCongruence2)
				{
					oldCongruence2 = congruenceError2;
					changed = true;
				}

				//Bit 0-15: present state of congruence error 3
				errorValue = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_WritePara)[8].DirectAsInt;
				showValue = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[5].DirectAsInt;

				long congruenceError3 = (errorValue & showValue);
				errorBits = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[5].BitIntros;

				for (int i = 0; i < 16; i++)
				{
					if (((congruenceError3 >> i) & 1) != 0)
					{
						list.Add(errorBits[i]);
					}
				}

				if (congruenceError3 != oldCongruence3)
				{
					oldCongruence3 = congruenceError3;
					changed = true;
				}



				// The final order is the loading warning, then the set bits of groups 1, 2 and 3,
				// each in ascending bit order.
				if (changed)
				{
					listView1.Items.Clear();
					// The header is reset on each rebuild so it reflects the current resource
					// text.
					listView1.Columns[0].Text = Resource1.ActualWarning;

					foreach (string state_a in list)
					{
						listView1.Items.Add(state_a).ForeColor = Color.DarkRed;
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		#endregion

		#region speedoptimized dataset loader

		/// <summary>
		/// Builds the search folders, lets the user pick a CSV dataset, executes it on the device
		/// with import errors captured as text, and then shows a summary.
		/// </summary>
		private void datasetLoader_button_Click(object sender, EventArgs e)
		{
			try
			{
				int nError = 0;
				int nWarning = 0;

				StringBuilder sbWarnings = new StringBuilder();
				TextWriter twImportWarnings = new StringWriter(sbWarnings);

				StringBuilder sbErrors = new StringBuilder();
				TextWriter twImportErrors = new StringWriter(sbErrors);

				StringBuilder sbResult = new StringBuilder();
				TextWriter twResult = new StringWriter(sbResult);


				Controls.Form_DataSetSelector frm = new Controls.Form_DataSetSelector();
				frm._FileExtension = "csv";				
				// Each database directory for this device gets the "BrakeResistorData" subfolder
				// appended before it is handed to the selector.
				string[] DatabaseDirectories = BService.Instance.Directories.DirDataBases(this.LinkObject.SearchBackward<IParaDevice>().Id);
				for (int i = 0; i < DatabaseDirectories.Length; i++)
				{
				    DatabaseDirectories[i] = System.IO.Path.Combine(DatabaseDirectories[i], "BrakeResistorData");
				    BService.Instance.MessageCollection.AddInformation(string.Format("Searching encoder database in directory: \"{0}\"", DatabaseDirectories[i]), "", "");
				}
				frm._Directories = DatabaseDirectories;
				frm.DataType = Vendor.DriveServiceTool.Controls.Form_DataSetSelector.DataSetDataType.CompleteDevice;
				// The selector scans the folders before it is shown, so the dialog opens with the
				// found datasets listed.
				frm.Scan();
				// Any result other than OK, such as Cancel, ends the handler without touching the
				// device.
				if (frm.ShowDialog(this.FindForm()) != DialogResult.OK) return;

				CsvBuilder csv = new CsvBuilder();

				if (frm._SelectedDataSet != null)
				{
					// Only the selected dataset's file path is queued in the CSV builder.
					csv.Add(frm._SelectedDataSet.FullName);

					if (nError != 0)
					{
						Cursor = Cursors.Default;
						if (MessageBox.Show(this, String.Format(Resource1.Text_ErrorsOccuredPreparingCSV, nError), GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
							return;
					}
					Cursor = Cursors.WaitCursor;

					// Error lines from the run go to twImportErrors; the length of the returned
					// array is reported as the processed count.
					uint[] nProcessed = CsvMacroToDevice.ExecuteCSV(csv.ToArray(), this.LinkObject.SearchBackward<IParaDevice>(), twImportErrors);

					// Closed before the builders are read, so the collected text is complete.
					twImportErrors.Close();
					twImportWarnings.Close();

					// Error lines are appended to the warning text, so they are shown under the
					// warnings heading.
					string sWarnings = sbWarnings.ToString() + sbErrors.ToString();
					// The warning count grows by the number of non-empty lines in the error text.
					nWarning += sbErrors.ToString().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;

					string textMessage = string.Format(Resource1.Text_AllParametersCopyResult, nProcessed.Length, nError, nWarning);
					string strText = "";
					string strErrors = "";
					string captionMessageBox = Resource1.Text_CopyResult;
					if (nWarning != 0)
						strText += "\n" + Resource1.Text_Warnings + ": \n" + sWarnings;
					if (nError != 0)
						strErrors += "\n" + Resource1.Text_Errors + ": \n" + sbResult;

					Cursor = Cursors.Default;
					// Two or more warnings plus errors open the scrollable text viewer. Otherwise
					// a message box is shown, with the Information icon when the warning text is
					// empty and the Warning icon otherwise.
					if (nWarning + nError >= 2)
					{
						Tools.ModalTextViewer textDlg = new Tools.ModalTextViewer();
						textDlg.Text = textMessage + "\n" + strErrors + strText;
						textDlg.Title = captionMessageBox;
						textDlg.ShowDialog();
					}
					else
						MessageBox.Show(this, textMessage + "\n" + strErrors + strText, captionMessageBox, MessageBoxButtons.OK, (sWarnings.Length == 0) ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}

		}
		#endregion
		#region Timer
		/// <summary>
		/// Works only when the controller exists and Stop reports true. The timer stays stopped
		/// while the three checks run and is restarted in finally, unless shutdown has meanwhile
		/// set the controller to null.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null) return;
			if (!ActivateAllowedTimer.Stop()) return;

			try
			{
				CheckInternExternChopper();
				CheckVoltageSelection();
				CheckWarningStatus();
			}
			catch (Exception ex)
			{
				// Anything escaping the checks is shown to the user here, and the timer is still
				// restarted afterwards.
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose; the base class is
			// disposed in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
