/*
 * Sets up the scope control and keeps its selections in step. The constructor fills SchemacomboBox
 * with default scheme entries and sets the per-axis SCP scale factors. The LanguageID setter
 * retranslates captions, then replaces scheme entries by index according to Device_Type. Axis and
 * access IDs are held as one-based bytes. The CurrentAxis setter pauses Statustimer while it
 * passes the new ID to ConnectClass, then raises OnAxisChange with a zero-based index. The
 * Show*Case helpers relabel and refill IDcomboBox and record the active case in CurrentIDCase,
 * which CurrentRelativeAxisSCP reads when it computes a combined ID; CloseConnection stops capture
 * and drops ConnectClass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Ixvotix.PlotLab;
using ConnectionClassLibrary;
using AlneZo;

namespace Scope
{
    public partial class ScopeControl : UserControl, IDisposable
    {
        private bool _hold = true;
        /// <summary>
        /// LiveValues, MaxValues and MinValues start with one element each, and LiveOutputs with 16
        /// flags.
        /// </summary>
        public double[] LiveValues = new double[1];
        public double[] MaxValues = new double[1];
        public double[] MinValues = new double[1];
        public bool[] LiveOutputs = new bool[16];
        /// <summary>
        /// Decides whether the two analog schemes are listed, both in the constructor and in the
        /// LanguageID setter. Changing it after construction can make the setter write to indexes
        /// 12 and 13 that the constructor never created.
        /// </summary>
        public bool AnalogFunctions = true;
        /// <summary>
        /// Zero ticks, which is DateTime.MinValue.
        /// </summary>
        public DateTime TimeSeed = new DateTime(0);

        /// <summary>
        /// Chains to the main constructor with analog schemes enabled.
        /// </summary>
        public ScopeControl() : this(true)
        {
        }

        public ScopeControl(bool InAnalogFunctions)
        {
            // Must be assigned before the combo box is filled, because the analog entries below
            // depend on it.
            AnalogFunctions = InAnalogFunctions;
            InitializeComponent();
            CursordataGridView.Rows.Clear();
            SchemacomboBox.Items.Clear();
            // The order of these Add calls fixes the item indexes that the LanguageID setter later
            // overwrites.
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoder, FastTranslate.Translate("Encoder Data", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSpeedEncoder, FastTranslate.Translate("Speed Encoder", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS1, FastTranslate.Translate("Data SSX1 Block", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS2, FastTranslate.Translate("Data SSX2 Block", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS3, FastTranslate.Translate("Data SSX3 Block", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS4, FastTranslate.Translate("Data SSX4 Block", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eELC2, FastTranslate.Translate("SEL (Time Based)", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eMsc1Filter, FastTranslate.Translate("SLS Filter", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.ePsc1Filter, FastTranslate.Translate("SCA Filter", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSensorPass, FastTranslate.Translate("Sensor Pass", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoderPosition, FastTranslate.Translate("Encoder Position", CLanguageID)));
            SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLA, FastTranslate.Translate("SLA", CLanguageID)));
            if (AnalogFunctions)
            {
                SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eAnalogFilter, FastTranslate.Translate("Analog Filter", CLanguageID)));
                SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eAnalogAdder, FastTranslate.Translate("Analog Adder", CLanguageID)));
            }
            // Gives all 12 SCP slots neutral factors of 1 and unit 0, matching the array sizes
            // declared below.
            for (int i = 0; i < 12; i++)
            {
                SCP_PosFactor[i] = 1;
                SCP_SpeedFactor[i] = 1;
                SCP_Einheit[i] = 0;
            }
            MoveToScalePoint(0);
            
        }

        public int LanguageID
        {
            get
            {
                return CLanguageID;
            }
            set
            {
                CLanguageID = value;

                // CLanguageID is stored first so that every Translate call below uses the new
                // language.
                this.Text = FastTranslate.Translate(ScopeXMLHeader, CLanguageID);

                Schemlabel.Text = FastTranslate.Translate("Scheme", CLanguageID);
                Savebutton.Text = FastTranslate.Translate("Save", CLanguageID);
                Loadbutton.Text = FastTranslate.Translate("Load", CLanguageID);
                Importbutton.Text = FastTranslate.Translate("Import", CLanguageID);
                Exportbutton.Text = FastTranslate.Translate("Export", CLanguageID);
                // Every branch below replaces existing entries by index; only the Modular200 branch
                // first pads the list up to the highest index it writes.
                // SchemacomboBox must already hold at least as many items as the highest index
                // written, or the assignment throws. The constructor adds 12 items, or 14 when
                // AnalogFunctions is set.
                if (Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    SchemacomboBox.Items[0] = new SchemaComboboxItem(ScopeType.eEncoder, FastTranslate.Translate("Encoder Data", CLanguageID));
                    SchemacomboBox.Items[1] = new SchemaComboboxItem(ScopeType.eSpeedEncoder, FastTranslate.Translate("Speed Encoder", CLanguageID));
                    SchemacomboBox.Items[2] = new SchemaComboboxItem(ScopeType.eESS1, FastTranslate.Translate("Data SSX1 Block", CLanguageID));
                    SchemacomboBox.Items[3] = new SchemaComboboxItem(ScopeType.eESS2, FastTranslate.Translate("Data SSX2 Block", CLanguageID));
                    SchemacomboBox.Items[4] = new SchemaComboboxItem(ScopeType.eESS3, FastTranslate.Translate("Data SSX3 Block", CLanguageID));
                    SchemacomboBox.Items[5] = new SchemaComboboxItem(ScopeType.eESS4, FastTranslate.Translate("Data SSX4 Block", CLanguageID));
                    SchemacomboBox.Items[6] = new SchemaComboboxItem(ScopeType.eELC2, FastTranslate.Translate("SEL (Time Based)", CLanguageID));
                    SchemacomboBox.Items[7] = new SchemaComboboxItem(ScopeType.eMsc1Filter, FastTranslate.Translate("SLS Filter", CLanguageID));
                    SchemacomboBox.Items[8] = new SchemaComboboxItem(ScopeType.ePsc1Filter, FastTranslate.Translate("SCA Filter", CLanguageID));
                    SchemacomboBox.Items[9] = new SchemaComboboxItem(ScopeType.eSensorPass, FastTranslate.Translate("Sensor Pass", CLanguageID));
                    SchemacomboBox.Items[10] = new SchemaComboboxItem(ScopeType.eEncoderPosition, FastTranslate.Translate("Encoder Position", CLanguageID));
                    SchemacomboBox.Items[11] = new SchemaComboboxItem(ScopeType.eSLA, FastTranslate.Translate("SLA", CLanguageID));
                    if (AnalogFunctions)
                    {
                        SchemacomboBox.Items[12] = new SchemaComboboxItem(ScopeType.eAnalogFilter, FastTranslate.Translate("Analog Filter", CLanguageID));
                        SchemacomboBox.Items[13] = new SchemaComboboxItem(ScopeType.eAnalogAdder, FastTranslate.Translate("Analog Adder", CLanguageID));
                    }
                }
                else if (Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    SchemacomboBox.Items[0] = new SchemaComboboxItem(ScopeType.eEncoder, FastTranslate.Translate("Encoder Data", CLanguageID));
                    SchemacomboBox.Items[1] = new SchemaComboboxItem(ScopeType.eSpeedEncoder, FastTranslate.Translate("Speed Encoder", CLanguageID));
                    SchemacomboBox.Items[2] = new SchemaComboboxItem(ScopeType.eESS1, FastTranslate.Translate("Data SSX1 Block", CLanguageID));
                    SchemacomboBox.Items[3] = new SchemaComboboxItem(ScopeType.eELC2, FastTranslate.Translate("SEL (Time Based)", CLanguageID));
                    SchemacomboBox.Items[4] = new SchemaComboboxItem(ScopeType.eMsc1Filter, FastTranslate.Translate("SLS Filter", CLanguageID));
                    SchemacomboBox.Items[5] = new SchemaComboboxItem(ScopeType.ePsc1Filter, FastTranslate.Translate("SCA Filter", CLanguageID));
                    SchemacomboBox.Items[6] = new SchemaComboboxItem(ScopeType.eEncoderPosition, FastTranslate.Translate("Encoder Position", CLanguageID));
                    if (AnalogFunctions)
                    {
                        // Index 7 becomes Analog only when AnalogFunctions is set. Otherwise the
                        // constructor's SSX4 entry at index 7 remains.
                        SchemacomboBox.Items[7] = new SchemaComboboxItem(ScopeType.eAnalog, FastTranslate.Translate("Analog", CLanguageID));
                    }
                }
                else if (Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                {
                    // Indexes 0 to 11 already exist from the constructor, so no padding is needed
                    // before this point.
                    SchemacomboBox.Items[0] = new SchemaComboboxItem(ScopeType.eEncoderSCP, FastTranslate.Translate("Encoder Data", CLanguageID));
                    SchemacomboBox.Items[1] = new SchemaComboboxItem(ScopeType.eSpeedEncoderSCP, FastTranslate.Translate("Speed Encoder", CLanguageID));
                    SchemacomboBox.Items[2] = new SchemaComboboxItem(ScopeType.eEncoderPositionPass1SCP, FastTranslate.Translate("Position Pass1", CLanguageID));
                    SchemacomboBox.Items[3] = new SchemaComboboxItem(ScopeType.eEncoderSpeedPass1SCP, FastTranslate.Translate("Speed Pass1", CLanguageID));
                    SchemacomboBox.Items[4] = new SchemaComboboxItem(ScopeType.eSDI_SCP, FastTranslate.Translate("SDI", CLanguageID));
                    SchemacomboBox.Items[5] = new SchemaComboboxItem(ScopeType.eSLI_SCP, FastTranslate.Translate("SLI", CLanguageID));
                    SchemacomboBox.Items[6] = new SchemaComboboxItem(ScopeType.eSEL_SCP, FastTranslate.Translate("SEL", CLanguageID));
                    SchemacomboBox.Items[7] = new SchemaComboboxItem(ScopeType.eSSX_SCP, FastTranslate.Translate("SSX", CLanguageID));
                    SchemacomboBox.Items[8] = new SchemaComboboxItem(ScopeType.eSLP_SCP, FastTranslate.Translate("SLP", CLanguageID));
                    SchemacomboBox.Items[9] = new SchemaComboboxItem(ScopeType.eSLS_SCP, FastTranslate.Translate("SLS", CLanguageID));
                    SchemacomboBox.Items[10] = new SchemaComboboxItem(ScopeType.eSCA_SCP, FastTranslate.Translate("SCA", CLanguageID));
                    SchemacomboBox.Items[11] = new SchemaComboboxItem(ScopeType.eSCA_Position, FastTranslate.Translate("SCA Position", CLanguageID));
                    while (SchemacomboBox.Items.Count < 14) SchemacomboBox.Items.Add(string.Empty);
                    SchemacomboBox.Items[12] = new SchemaComboboxItem(ScopeType.eSOS_SCP, FastTranslate.Translate("SOS", CLanguageID));
                    SchemacomboBox.Items[13] = new SchemaComboboxItem(ScopeType.eSLA_EncoderBox, FastTranslate.Translate("SLA", CLanguageID));
                    // Both sub IDs extend the list to 16 entries with the two MPM schemes at
                    // indexes 14 and 15.
                    if (Devicesubid == "ID_Dev_SMX200" || Devicesubid == "ID_Dev_SCU_2")
                    {
                        while (SchemacomboBox.Items.Count < 16) SchemacomboBox.Items.Add(string.Empty);
                        SchemacomboBox.Items[14] = new SchemaComboboxItem(ScopeType.eSCU_MPM1, FastTranslate.Translate("MPM1", CLanguageID));
                        SchemacomboBox.Items[15] = new SchemaComboboxItem(ScopeType.eSCU_MPM2, FastTranslate.Translate("MPM2", CLanguageID));
                    }
                    // For this sub ID the whole list is rewritten as 18 entries, starting again
                    // from index 0. The SOS and SLA entries set at indexes 12 and 13 just above
                    // are replaced by SCA Position and SOS Position.
                    if (Devicesubid == "ID_Dev_DSMD")
                    {
                        while (SchemacomboBox.Items.Count < 18) SchemacomboBox.Items.Add(string.Empty);
                        SchemacomboBox.Items[0] = new SchemaComboboxItem(ScopeType.eEncoderSCP, FastTranslate.Translate("Encoder Data", CLanguageID));
                        SchemacomboBox.Items[1] = new SchemaComboboxItem(ScopeType.eSpeedEncoderSCP, FastTranslate.Translate("Speed Encoder", CLanguageID));
                        SchemacomboBox.Items[2] = new SchemaComboboxItem(ScopeType.eEncoderPositionPass1SCP, FastTranslate.Translate("Position Pass1", CLanguageID));
                        SchemacomboBox.Items[3] = new SchemaComboboxItem(ScopeType.eEncoderSpeedPass1SCP, FastTranslate.Translate("Speed Pass1", CLanguageID));
                        SchemacomboBox.Items[4] = new SchemaComboboxItem(ScopeType.eSDI_Pos, FastTranslate.Translate("SDI Position", CLanguageID));
                        SchemacomboBox.Items[5] = new SchemaComboboxItem(ScopeType.eSDI_Speed, FastTranslate.Translate("SDI Speed", CLanguageID));
                        SchemacomboBox.Items[6] = new SchemaComboboxItem(ScopeType.eSLI_SCP, FastTranslate.Translate("SLI", CLanguageID));
                        SchemacomboBox.Items[7] = new SchemaComboboxItem(ScopeType.eSEL_SCP, FastTranslate.Translate("SEL", CLanguageID));
                        SchemacomboBox.Items[8] = new SchemaComboboxItem(ScopeType.eSSX_SCP, FastTranslate.Translate("SSX", CLanguageID));
                        SchemacomboBox.Items[9] = new SchemaComboboxItem(ScopeType.eSLP_SCP, FastTranslate.Translate("SLP", CLanguageID));
                        SchemacomboBox.Items[10] = new SchemaComboboxItem(ScopeType.eSLS_SCP, FastTranslate.Translate("SLS", CLanguageID));
                        SchemacomboBox.Items[11] = new SchemaComboboxItem(ScopeType.eSCA_SCP, FastTranslate.Translate("SCA", CLanguageID));
                        SchemacomboBox.Items[12] = new SchemaComboboxItem(ScopeType.eSCA_Position, FastTranslate.Translate("SCA Position", CLanguageID));
                        SchemacomboBox.Items[13] = new SchemaComboboxItem(ScopeType.eSOS_Pos, FastTranslate.Translate("SOS Position", CLanguageID));
                        SchemacomboBox.Items[14] = new SchemaComboboxItem(ScopeType.eSOS_Speed, FastTranslate.Translate("SOS Speed", CLanguageID));
                        SchemacomboBox.Items[15] = new SchemaComboboxItem(ScopeType.eSLA_EncoderBox, FastTranslate.Translate("SLA", CLanguageID));
                        SchemacomboBox.Items[16] = new SchemaComboboxItem(ScopeType.eEVCPosition, FastTranslate.Translate("EVC Position", CLanguageID));
                        SchemacomboBox.Items[17] = new SchemaComboboxItem(ScopeType.eEVCSpeed, FastTranslate.Translate("EVC Speed", CLanguageID));
                    }
                }
                else if (Device_Type == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                {
                    SchemacomboBox.Items[0] = new SchemaComboboxItem(ScopeType.eEncoderPass1_EncoderBox, FastTranslate.Translate("Encoder Pass1", CLanguageID));
                    SchemacomboBox.Items[1] = new SchemaComboboxItem(ScopeType.eEncoderPass2_EncoderBox, FastTranslate.Translate("Encoder Pass2", CLanguageID));
                    SchemacomboBox.Items[2] = new SchemaComboboxItem(ScopeType.eSLA_EncoderBox, FastTranslate.Translate("SLA", CLanguageID));
                }
                IxvotixScope.XAxis.AxisLabel.Text = FastTranslate.Translate("Time", CLanguageID) + " (ms)";
                IxvotixScope.YAxis.AxisLabel.Text = FastTranslate.Translate("Value", CLanguageID);
                // The button's current caption is used as the lookup key, so it is translated from
                // whatever text it shows at this moment.
                SSbutton.Text = FastTranslate.Translate(SSbutton.Text, CLanguageID);
                Resetbutton.Text = FastTranslate.Translate("Reset", CLanguageID);
                // The column may not exist yet, so the header is renamed only when it is found.
                if (OutputsdataGridView.Columns["Trigger"] != null) OutputsdataGridView.Columns["Trigger"].HeaderText = FastTranslate.Translate("Hold on change", CLanguageID);
            }
        }

        /// <summary>
        /// Evaluated with a null device ID at field initialization. The LanguageID and CurrentAxis
        /// setters compare against this value on every call.
        /// </summary>
        public int Device_Type = DynEnums.ValueOf("Connected_Device_Type.Compact", (string)null);

        /// <summary>
        /// Upper bound of the axis list in ShowAxisCase, and the multiplier for the device ID in
        /// CurrentRelativeAxisSCP.
        /// </summary>
        public int MaxAxis = 1;

        #region Hights and Scale Controlling
        private double MaxYAxis = 100;
        private double MaxYAxis_Ori = 1;
        
        #endregion

        /// <summary>
        /// Zero-based form of CurrentAxis. For example, CurrentAxis 3 gives 2.
        /// </summary>
        public int CurrentActuallAxis
        {
            get
            {
                return CurrentAxisIDValue - 1;
            }
        }

        /// <summary>
        /// One-based axis ID. The setters reject 0, so the value stays at 1 or above.
        /// </summary>
        private byte CurrentAxisIDValue = 1;
        public byte CurrentAxis
        {
            get
            {
                return CurrentAxisIDValue;
            }
            set
            {
                // For a byte, this returns only when value is 0. The stored axis and the
                // connection are left unchanged.
                if (value < 1)
                    return;

                CurrentAxisIDValue = value;

                // The timer is off while the access ID is switched, and it is switched on again
                // afterwards even when there is no connection.
                Statustimer.Enabled = false;
                if (ConnectClass != null)
                {
                    // SCP and Modular200 send the combined ID from CurrentRelativeAxisSCP. This
                    // test uses the control's own Device_Type field.
                    if (Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                    {
                        ConnectClass.SetAccessIDSCP(CurrentRelativeAxisSCP);
                    }
                    else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    {
                        ConnectClass.SetAccessID(CurrentAxisIDValue);
                    }
                }
                Statustimer.Enabled = true;

                // Listeners receive the zero-based axis index, matching CurrentActuallAxis.
                if (this.OnAxisChange != null)
                    this.OnAxisChange((byte)(CurrentAxisIDValue - 1));
            }
        }
        /// <summary>
        /// Combines device and axis into one byte ID. For example, device 2 with MaxAxis 4 and axis
        /// 3 gives 2 * 4 + 3 = 11. The byte cast wraps results above 255, and the result is 0 when
        /// CurrentIDCase is neither Axis nor Robot.
        /// </summary>
        public byte CurrentRelativeAxisSCP
        {
            get
            {
                byte value = 0;
                if(CurrentIDCase == IDCase.Axis)
                {
                    value = (byte)(CurrentDeviceIDValue * MaxAxis + CurrentAxisIDValue);
                }
                if(CurrentIDCase == IDCase.Robot)
                {
                    // In the robot case MaxRobotAxis replaces MaxAxis as the multiplier.
                    value = (byte)(CurrentDeviceIDValue * MaxRobotAxis + CurrentAxisIDValue);
                }
                return value;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// One-based access ID. Like the axis ID, a value of 0 is ignored by the setter.
        /// </summary>
        private byte CurrentAccessIDValue = 1;

        public byte CurrentAccessID
        {
            get
            {
                return CurrentAccessIDValue;
            }
            set
            {
                if (value < 1)
                    return;

                CurrentAccessIDValue = value;
                // The event receives the current schema and the zero-based axis index; the access
                // ID itself is not passed.
                if (this.OnAccessIDChange != null)
                    this.OnAccessIDChange(this.CurrentSchema, (byte)(CurrentAxisIDValue - 1));
            }
        }

        /// <summary>
        /// Initial scheme is the speed encoder view.
        /// </summary>
        private ScopeControl.ScopeType CurrentSchemaValue = ScopeControl.ScopeType.eSpeedEncoder;

        /// <summary>
        /// True from the moment ConnectClass is set until CloseConnection clears it.
        /// </summary>
        public bool HasConnection
        {
          get
          {
            return this.ConnectClass != null;
          }
        }

        /// <summary>
        /// Twelve SCP slots, filled with neutral values by the constructor loop.
        /// </summary>
        public long[] SCP_PosFactor = new long[12];
        public long[] SCP_SpeedFactor = new long[12];
        public Int16[] SCP_Einheit = new Int16[12];
        public long VFactor = 1;
        public long PFactor = 1;
        /// <summary>
        /// Starts at 1, while each SCP_Einheit slot starts at 0.
        /// </summary>
        public Int16 Einheit = 1;

        /// <summary>
        /// Stops capturing and holds the display before asking the device to go idle. TryIdle is
        /// called only when the connection reports it is not already idle.
        /// </summary>
        public void CloseConnection()
        {
            this.Capturing = false;
            this.Hold = true;
            try {
                if (!this.ConnectClass.IsIdle) this.ConnectClass.TryIdle();
            }
            finally {
                // The finally block clears ConnectClass even if the idle request throws, so
                // HasConnection is false afterwards. Any exception still reaches the caller.
                this.ConnectClass = (ConnectClass)null;
            }
        }

        /// <summary>
        /// Lists axis numbers 1 to MaxAxis as text and restores the current axis. For example, with
        /// MaxAxis 4 and CurrentAxis 6 the count 4 is not above 5, so index 0 is selected; with
        /// MaxAxis 0 the list stays empty and nothing is selected.
        /// </summary>
        private void ShowAxisCase()
        {
            this.IDlabel.Visible = this.IDcomboBox.Visible = true;
            this.IDlabel.Text = FastTranslate.Translate("Axis", CLanguageID);
            this.Devicelabel.Text = FastTranslate.Translate("Device", CLanguageID);
            // CurrentRelativeAxisSCP reads this case to decide how to combine the device and axis
            // IDs.
            this.CurrentIDCase = IDCase.Axis;
            this.IDcomboBox.Items.Clear();
            for (int index = 1; index <= this.MaxAxis; ++index)
              this.IDcomboBox.Items.Add((object) index.ToString());
            if (this.IDcomboBox.Items.Count > (int) this.CurrentAxis - 1)
              this.IDcomboBox.SelectedIndex = (int) this.CurrentAxis - 1;
            else if (this.IDcomboBox.Items.Count > 0)
              this.IDcomboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern as ShowAxisCase, but bounded by MaxAccessID and restoring CurrentAccessID.
        /// </summary>
        private void ShowAccessIDCase()
        {
            this.IDlabel.Visible = this.IDcomboBox.Visible = true;
            this.IDlabel.Text = FastTranslate.Translate("Access ID", CLanguageID);
            this.Devicelabel.Text = FastTranslate.Translate("Device", CLanguageID);
            this.CurrentIDCase = IDCase.AccessID;
            this.IDcomboBox.Items.Clear();
            for (int index = 1; index <= this.MaxAccessID; ++index)
              this.IDcomboBox.Items.Add((object) index.ToString());
            if (this.IDcomboBox.Items.Count > (int) this.CurrentAccessID - 1)
              this.IDcomboBox.SelectedIndex = (int) this.CurrentAccessID - 1;
            else if (this.IDcomboBox.Items.Count > 0)
              this.IDcomboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists Count IDs starting at StartID. The selection is a position in that list, not an ID
        /// value. For example, StartID 5 and Count 3 give "5", "6", "7", and CurrentAccessID 2
        /// selects index 1, which is "6". A Count of 0 or less leaves the list empty.
        /// </summary>
        private void ShowAccessIDCaseSCP(int Count, int StartID = 1)
        {
            this.IDlabel.Visible = this.IDcomboBox.Visible = true;
            this.IDlabel.Text = FastTranslate.Translate("Access ID", CLanguageID);
            this.Devicelabel.Text = FastTranslate.Translate("Device", CLanguageID);
            this.CurrentIDCase = IDCase.AccessID;
            this.IDcomboBox.Items.Clear();
            for (int index = StartID; index <= StartID + Count - 1; ++index)
                this.IDcomboBox.Items.Add((object)index.ToString());
            if (this.IDcomboBox.Items.Count > (int)this.CurrentAccessID - 1)
                this.IDcomboBox.SelectedIndex = (int)this.CurrentAccessID - 1;
            else if (this.IDcomboBox.Items.Count > 0)
                this.IDcomboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Also hides the description label and shows the device selector, which the other cases do
        /// not touch. Robot axis numbers run from 1 to MaxRobotAxis, and the selection is restored
        /// from CurrentAxis.
        /// </summary>
        private void ShowRobotCase()
        {
            this.Desclabel.Visible = false;
            this.Devicelabel.Visible = this.DevicecomboBox.Visible = true;
            this.IDlabel.Visible = this.IDcomboBox.Visible = true;
            this.IDlabel.Text = FastTranslate.Translate("Robot Axis", CLanguageID);
            this.Devicelabel.Text = FastTranslate.Translate("Robot", CLanguageID);
            // Setting the Robot case makes CurrentRelativeAxisSCP multiply by MaxRobotAxis.
            this.CurrentIDCase = IDCase.Robot;
            this.IDcomboBox.Items.Clear();
            for (int index = 1; index <= this.MaxRobotAxis; ++index)
                this.IDcomboBox.Items.Add((object)index.ToString());
            if (this.IDcomboBox.Items.Count > (int)this.CurrentAxis - 1)
                this.IDcomboBox.SelectedIndex = (int)this.CurrentAxis - 1;
            else if (this.IDcomboBox.Items.Count > 0)
                this.IDcomboBox.SelectedIndex = 0;
        }

        private List<String> Devices = new List<string>();

    }


}
