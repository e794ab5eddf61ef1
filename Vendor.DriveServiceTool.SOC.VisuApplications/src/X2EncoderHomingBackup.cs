/*
 * Builds a parameter mask for the encoder function module's homing and backup configuration. It
 * binds to the device and parameter set it finds by searching backward from the linked object.
 * Building it from a group or a project path runs init, which creates the controls, attaches the
 * view, resolves device and parameter set, resets the remembered values to -1 and refreshes the
 * mask once. The refresh reads the axis-specific encoder channel selection parameter and writes
 * its text into a header label only when the value changed. It also shows the one of seven encoder
 * panels that matches values 0 to 6, or none for any other value. Two timers are set up at the end
 * of init, and the view's AfterShutDown event stops the activation-check controller and detaches
 * the encoder initialization tick handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuApplications {
    /// <summary>
    /// Applikation für die Modulplatine Encoder function module "Homing and Backup" - configuration
    /// </summary>
    public partial class x2EncoderHomingBackup : SignedAppli {
        #region members
        /// <summary>
        /// Set in the group constructor and set again by GetActualDevice during init; because both
        /// use an as cast, it stays null when no IParaDevice is found above the linked object.
        /// </summary>
        IParaDevice device;

        /// <summary>
        /// Controller around the designer timer timer_ActivateAllowedChecker, obtained and started
        /// at the end of init and stopped and cleared in paraView1_AfterShutDown.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;

        // old variable value for check of modifications
        private long oldEncoderAssociation;
        /// <summary>
        /// Like oldEncoderAssociation, these fields hold the last value seen so a refresh can tell
        /// whether something changed; init sets every one of them to -1 before the first refresh.
        /// </summary>
        private long oldBackupDataValidChannel1;
        private long oldBackupDataValidChannel2;
        private long oldBackupDataValidChannel3;
        private long oldBackupDataValidEtherCat1;
        private long oldBackupDataValidEtherCat2;
        private long oldBackupDataValidEtherCat3;
        private long oldBackupDataValidChannel4;
        /// <summary>
        /// Also reset to -1 in init before the first refresh runs.
        /// </summary>
        private long oldMotorBrakeActive;

        /// <summary>
        /// Created in init with a one-second interval and left disabled, so it raises no Tick until
        /// something enables it; its handler is detached when the view shuts down.
        /// </summary>
        private System.Windows.Forms.Timer encoderInitTimer;
        #endregion

        #region controls
        /// <summary>
        /// SetEncoderAssociation returns early while label1 is null, but SelectEncoderChannel uses
        /// label2 and the panels with no such guard, so it must only run once the controls exist.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Label label1;
        private SubParaComboBox subParaComboBox1;
        private Label label2;
        /// <summary>
        /// One of seven encoder panels (channel 1 to 4, EtherCAT 1 to 3); SelectEncoderChannel
        /// shows at most one of them and moves it to a shared position under label2.
        /// </summary>
        private Panel channel1Encoder_panel;
        private SubParaValueLabel subParaValueLabel2;
        private Label label5;
        private Label label4;
        private SubParaValueLabel subParaValueLabel1;
        private Label label3;
        private GraphicArrow graphicArrow1;
        private Label backupDataValidChannel1_label;
        private Label label6;
        private Label label8;
        private Label label9;
        private SubParaProviderPanel subParaProviderPanel1;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label10;
        private SubParaFullTextBox subParaFullTextBox1;
        private Button saveDeviceSettings_button;
        private Button encoderInitialization_button;
        private Panel channel1Homing_panel;
        private Label label13;
        private Label label14;
        private Label label15;
        private SubParaComboBox subParaComboBox2;
        private GraphicArrow graphicArrow3;
        private Panel channel2Encoder_panel;
        private SubParaProviderPanel subParaProviderPanel2;
        private Label label20;
        private SubParaFullTextBox subParaFullTextBox3;
        private Label label22;
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label23;
        private Label backupDataValidChannel2_label;
        private Label label25;
        private Label label27;
        private GraphicArrow graphicArrow5;
        private SubParaValueLabel subParaValueLabel4;
        private Label label28;
        private Label label29;
        private SubParaValueLabel subParaValueLabel5;
        private Label label30;
        private SubParaComboBox subParaComboBox5;
        private Panel channel3Encoder_panel;
        private SubParaProviderPanel subParaProviderPanel3;
        private Label label24;
        private SubParaFullTextBox subParaFullTextBox5;
        private Label label31;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label32;
        private Label backupDataValidChannel3_label;
        private Label label34;
        private Label label36;
        private GraphicArrow graphicArrow7;
        private SubParaValueLabel subParaValueLabel6;
        private Label label37;
        private Label label38;
        private SubParaValueLabel subParaValueLabel7;
        private Label label39;
        private SubParaComboBox subParaComboBox6;
        private Panel channel4Encoder_panel;
        private SubParaProviderPanel subParaProviderPanel7;
        private Label label65;
        private SubParaFullTextBox subParaFullTextBox13;
        private Label label66;
        private SubParaFullTextBox subParaFullTextBox14;
        private Label label67;
        private Label backupDataValidChannel4_label;
        private Label label69;
        private Label label71;
        private GraphicArrow graphicArrow15;
        private Label label73;
        private SubParaValueLabel subParaValueLabel14;
        private Label label74;
        private SubParaComboBox subParaComboBox8;
        private Panel etherCat3Encoder_panel;
        private SubParaProviderPanel subParaProviderPanel6;
        private Label label55;
        private SubParaFullTextBox subParaFullTextBox11;
        private Label label56;
        private SubParaFullTextBox subParaFullTextBox12;
        private Label label57;
        private Label backupDataValidEtherCat3_label;
        private Label label59;
        private Label label61;
        private GraphicArrow graphicArrow13;
        private SubParaValueLabel subParaValueLabel11;
        private Label label62;
        private Label label63;
        private SubParaValueLabel subParaValueLabel12;
        private Label label64;
        private SubParaComboBox subParaComboBox7;
        private Panel etherCat2Encoder_panel;
        private SubParaProviderPanel subParaProviderPanel5;
        private Label label45;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label46;
        private SubParaFullTextBox subParaFullTextBox10;
        private Label label47;
        private Label backupDataValidEtherCat2_label;
        private Label label49;
        private Label label51;
        private GraphicArrow graphicArrow11;
        private SubParaValueLabel subParaValueLabel9;
        private Label label52;
        private Label label53;
        private SubParaValueLabel subParaValueLabel10;
        private Label label54;
        private SubParaComboBox subParaComboBox4;
        private Panel etherCat1Encoder_panel;
        private SubParaProviderPanel subParaProviderPanel4;
        private Label label12;
        private SubParaFullTextBox subParaFullTextBox7;
        private Label label16;
        private SubParaFullTextBox subParaFullTextBox8;
        private Label label17;
        private Label backupDataValidEtherCat1_label;
        private Label label33;
        private Label label41;
        private GraphicArrow graphicArrow9;
        private SubParaValueLabel subParaValueLabel3;
        private Label label43;
        private SubParaValueLabel subParaValueLabel8;
        private Label label44;
        private SubParaComboBox subParaComboBox3;
        private Provided_BitCheckBox provided_BitCheckBox1;
        private Provided_BitCheckBox provided_BitCheckBox3;
        private Provided_BitCheckBox provided_BitCheckBox7;
        private Provided_BitCheckBox provided_BitCheckBox9;
        private Provided_BitCheckBox provided_BitCheckBox4;
        private Provided_BitCheckBox provided_BitCheckBox6;
        private Provided_BitCheckBox provided_BitCheckBox19;
        private Provided_BitCheckBox provided_BitCheckBox21;
        private Provided_BitCheckBox provided_BitCheckBox16;
        private Provided_BitCheckBox provided_BitCheckBox18;
        private Provided_BitCheckBox provided_BitCheckBox13;
        private Provided_BitCheckBox provided_BitCheckBox15;
        private Provided_BitCheckBox provided_BitCheckBox10;
        private Provided_BitCheckBox provided_BitCheckBox12;
        private CallParaAppli_Button callParaAppli_Button1;
        private Label channel1MotorBrakeActive_label;
        private GraphicArrow graphicArrow2;
        private Label label18;
        private Label label7;
        private Label channel1Auto_label;
        private Provided_BitCheckBox provided_BitCheckBox22;
        private Provided_BitCheckBox provided_BitCheckBox23;
        private Provided_BitCheckBox provided_BitCheckBox24;
        private Label channel1Force_label;
        private SubParaValueLabel subParaValueLabel13;
        private CallParaAppli_Button callParaAppli_Button2;
        private Label channel2MotorBrakeActive_label;
        private Provided_BitCheckBox provided_BitCheckBox2;
        private Provided_BitCheckBox provided_BitCheckBox5;
        private Provided_BitCheckBox provided_BitCheckBox25;
        private Label label26;
        private Label label48;
        private Label label21;
        private CallParaAppli_Button callParaAppli_Button3;
        private Label channel3MotorBrakeActive_label;
        private Provided_BitCheckBox provided_BitCheckBox8;
        private Provided_BitCheckBox provided_BitCheckBox26;
        private Provided_BitCheckBox provided_BitCheckBox27;
        private Label label35;
        private Label label58;
        private Label label19;
        private Label label42;
        private CallParaAppli_Button callParaAppli_Button4;
        private Label etherCat1MotorBrakeActive_label;
        private Provided_BitCheckBox provided_BitCheckBox11;
        private Provided_BitCheckBox provided_BitCheckBox28;
        private Provided_BitCheckBox provided_BitCheckBox29;
        private Label label72;
        private Label label40;
        private Label label68;
        private CallParaAppli_Button callParaAppli_Button5;
        private Label etherCat2MotorBrakeActive_label;
        private Provided_BitCheckBox provided_BitCheckBox14;
        private Provided_BitCheckBox provided_BitCheckBox30;
        private Provided_BitCheckBox provided_BitCheckBox31;
        private Label label76;
        private Label label77;
        private Label label75;
        private CallParaAppli_Button callParaAppli_Button6;
        private Label etherCat3MotorBrakeActive_label;
        private Provided_BitCheckBox provided_BitCheckBox17;
        private Provided_BitCheckBox provided_BitCheckBox32;
        private Provided_BitCheckBox provided_BitCheckBox33;
        private Label label60;
        private Label label78;
        private Label label50;
        private CallParaAppli_Button callParaAppli_Button7;
        private Label channel4MotorBrakeActive_label;
        private Provided_BitCheckBox provided_BitCheckBox20;
        private Provided_BitCheckBox provided_BitCheckBox34;
        private Provided_BitCheckBox provided_BitCheckBox35;
        private Label label79;
        private Label label80;
        private Label label70;
        private Panel overrunCompensation_panel;
        private SubParaValueLabel subParaValueLabel15;
        private Label label81;
        private Label label82;
        private Label label83;
        private SubParaComboBox subParaComboBox9;
        private Label label84;
        private GraphicArrow graphicArrow4;
        private Label label85;
        private GraphicArrow graphicArrow6;
        private Label label92;
        private Label label91;
        private Label label90;
        private Label label89;
        private Label channel3EncoderHysteresis_label;
        private Label label94;
        private Label label88;
        private Label label87;
        private Label label86;
        private Label channel4EncoderHysteresis_label;
        private Label label100;
        private Label etherCat3EncoderHysteresis_label;
        private Label label99;
        private Label etherCat2EncoderHysteresis_label;
        private Label label98;
        private Label etherCat1EncoderHysteresis_label;
        private Label label97;
        private Label channel2EncoderHysteresis_label;
        private Label label96;
        private Label channel1EncoderHysteresis_label;
        private Label label95;
        private SubParaProviderPanel subParaProviderPanel8;
        private Provided_BitCheckBox provided_BitCheckBox36;
        private Provided_BitCheckBox provided_BitCheckBox38;
        private Provided_BitCheckBox provided_BitCheckBox39;
        private Provided_BitCheckBox provided_BitCheckBox40;
        private SubParaProviderPanel subParaProviderPanel14;
        private Provided_BitCheckBox provided_BitCheckBox60;
        private Provided_BitCheckBox provided_BitCheckBox61;
        private Provided_BitCheckBox provided_BitCheckBox62;
        private Provided_BitCheckBox provided_BitCheckBox63;
        private SubParaProviderPanel subParaProviderPanel13;
        private Provided_BitCheckBox provided_BitCheckBox56;
        private Provided_BitCheckBox provided_BitCheckBox57;
        private Provided_BitCheckBox provided_BitCheckBox58;
        private Provided_BitCheckBox provided_BitCheckBox59;
        private SubParaProviderPanel subParaProviderPanel12;
        private Provided_BitCheckBox provided_BitCheckBox52;
        private Provided_BitCheckBox provided_BitCheckBox53;
        private Provided_BitCheckBox provided_BitCheckBox54;
        private Provided_BitCheckBox provided_BitCheckBox55;
        private SubParaProviderPanel subParaProviderPanel11;
        private Provided_BitCheckBox provided_BitCheckBox48;
        private Provided_BitCheckBox provided_BitCheckBox49;
        private Provided_BitCheckBox provided_BitCheckBox50;
        private Provided_BitCheckBox provided_BitCheckBox51;
        private SubParaProviderPanel subParaProviderPanel10;
        private Provided_BitCheckBox provided_BitCheckBox44;
        private Provided_BitCheckBox provided_BitCheckBox45;
        private Provided_BitCheckBox provided_BitCheckBox46;
        private Provided_BitCheckBox provided_BitCheckBox47;
        private SubParaProviderPanel subParaProviderPanel9;
        private Provided_BitCheckBox provided_BitCheckBox37;
        private Provided_BitCheckBox provided_BitCheckBox41;
        private Provided_BitCheckBox provided_BitCheckBox42;
        private Provided_BitCheckBox provided_BitCheckBox43;
        #endregion

        #region constructor
        /// <summary>
        /// Sets the descriptive properties and builds the controls, but does not call init, so
        /// device, parameter set, event handler and both timers stay unset and no parameter is
        /// read.
        /// </summary>
        public x2EncoderHomingBackup(){
            this.Guid = new System.Guid("ad8ae6d1-ab58-4d0f-a479-e2397ec23d1f");
            this.Description = "Encoder and homing backup mask.";
            this.DesignedBy = "Max Mustermann";
            this.DesignedFor = "ServoOne CM";
            InitializeComponent();
        }

        /// <summary>
        /// The device found here is overwritten by GetActualDevice inside init, which searches from
        /// LinkObject instead of from the group argument.
        /// </summary>
        public x2EncoderHomingBackup(Vendor.DriveServiceTool.Interfaces.IDmObject group)
            : base(group) {

            device = group.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
            init();
        }

        /// <summary>
        /// Uses args[0] as the key of a child in the current project and passes that object to the
        /// group constructor; an empty array throws IndexOutOfRangeException before any setup runs.
        /// </summary>
        public x2EncoderHomingBackup(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0])) {
        }
        #endregion


        #region class internal methods
        /// <summary>
        /// Order matters: controls first, then the view and its parameter set, then the -1 markers,
        /// then the refresh calls, and only after that the timers, so nothing reads parameters
        /// before the parameter set is assigned.
        /// </summary>
        private void init() {
            //initialize the View's controls
            InitializeComponent();

            //set the parent control for the produced messageBoxes
            this.paraView1.ParentControl = this;
            // GetParaSet and every refresh method below go through ParaView.ParaSet, so the view
            // must be assigned before they run.
            this.ParaView = this.paraView1;

            // Events
            this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

            // Fill some object datasets
            GetActualDevice();
            // Must come before the refresh calls, which all read parameters through this set; if
            // the search finds no IParaSet, the set is null and the first Parameter call fails.
            GetParaSet();

            // -1 marks that nothing has been shown yet, so the first comparison in
            // SetEncoderAssociation sees a difference and writes label1 unless the parameter
            // itself reads -1.
            oldEncoderAssociation = -1;
            oldBackupDataValidChannel1 = -1;
            oldBackupDataValidChannel2 = -1;
            oldBackupDataValidChannel3 = -1;
            oldBackupDataValidEtherCat1 = -1;
            oldBackupDataValidEtherCat2 = -1;
            oldBackupDataValidEtherCat3 = -1;
            oldBackupDataValidChannel4 = -1;
            oldMotorBrakeActive = -1;

            // Refresh the mask
            SetEncoderAssociation();
            CheckBackupDataValid();
            // Reads the same selection parameter as SetEncoderAssociation but keeps no remembered
            // value, so each call lays out the panels again.
            SelectEncoderChannel();
            CheckMotorBrakeAcitve();
            ClaculateHysteresisSingleturnPosition();
            CheckEncoderErrorFunctionality();

            // Only configured here; with Enabled false the tick handler stays idle until the timer
            // is switched on.
            encoderInitTimer = new Timer();
            encoderInitTimer.Interval = 1000;
            encoderInitTimer.Enabled = false;
            encoderInitTimer.Tick += new EventHandler(encoderInitTimer_Tick);

            // A timer for checking if activating is allowed
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // Started last, after the mask has been refreshed once, so the checker never runs
            // against controls or a parameter set that init has not yet set up.
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Runs when the view shuts down and releases the timer work that init set up, so no timer
        /// keeps calling back into this mask afterwards.
        /// </summary>
        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view) {
            if (this.ActivateAllowedTimer != null) {
                this.ActivateAllowedTimer.Stop();
                // Clearing the reference makes a second shutdown call skip this block instead of
                // stopping the controller twice.
                this.ActivateAllowedTimer = null;
            }

            if (encoderInitTimer != null) {
                // Removing a new delegate works because delegates compare equal by target and
                // method; after this, ticks of encoderInitTimer no longer reach
                // encoderInitTimer_Tick, though the timer's Enabled state is left as it was.
                encoderInitTimer.Tick -= new EventHandler(encoderInitTimer_Tick);
            }
        }

        /// <summary>
        /// Searches upward from LinkObject, so the result depends on where the linked object sits
        /// in the project tree rather than on the constructor argument.
        /// </summary>
        private void GetActualDevice() {
            device = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
        }

        /// <summary>
        /// The found set becomes the source for every parameter read in this mask; with no IParaSet
        /// above LinkObject the view gets null.
        /// </summary>
        private void GetParaSet() {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Writes the selected encoder channel into label1 as formatted resource text and remembers
        /// the value so later calls can skip the write; with no axis found, neither the label nor
        /// the remembered value changes.
        /// </summary>
        private void SetEncoderAssociation() {
            if (label1 == null) {
                return;
            }
            Vendor.DriveServiceTool.Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
            if (axis != null) {
                // The encoder channel selection parameter exists per axis, so the generic list
                // entry is turned into this axis's own parameter id before reading.
                uint paraID = axis.AxisParaID((uint)ParameterList.ENC_CH_Sel);
                // Element 1u of the parameter is read as an integer for comparison and, in
                // SelectEncoderChannel, for choosing the panel.
                long actualEncoderAssociation = ParaView.ParaSet.Parameter(paraID)[1u].AsInt;
                // Example: if the last value was 2 and the parameter now reads 2, the label keeps
                // its text; if it reads 3, the display string of element 1u is formatted into the
                // resource text and written.
                if (actualEncoderAssociation != oldEncoderAssociation) {
                    string actualEncoderAssociationString = ParaView.ParaSet.Parameter(paraID)[1u].AsString;
                    label1.Text = String.Format(Resource1.EncoderControlAssociationText, actualEncoderAssociationString);
                }
                // Stored whether or not it changed, so the next call compares against the value
                // just read.
                oldEncoderAssociation = actualEncoderAssociation;
            }
        }

        /// <summary>
        /// Places and shows the panel that matches the encoder channel selection and hides the
        /// other six; it returns without any change when no axis is found above LinkObject.
        /// </summary>
        private void SelectEncoderChannel() {
            Vendor.DriveServiceTool.Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
            if (axis != null) {
                // Point is a value type, so this is a copy and changing its Y does not move
                // label2.
                Point location = label2.Location;
                // The chosen panel is placed 29 pixels below label2 at the same X position, so all
                // seven panels share one spot on the mask.
                location.Y = (location.Y + 29);

                uint paraID = axis.AxisParaID((uint)ParameterList.ENC_CH_Sel);
                long actualEncoderAssociation = ParaView.ParaSet.Parameter(paraID)[1u].AsInt;

                // Values 0 to 2 pick channel 1 to 3, 3 to 5 pick EtherCAT 1 to 3 and 6 picks
                // channel 4; for example, 4 moves etherCat2Encoder_panel under label2, makes it
                // visible and hides the rest.
                switch(actualEncoderAssociation) {
                    case 0:
                        channel1Encoder_panel.Location = location;
                        channel1Encoder_panel.Visible = true;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    case 1:
                        channel2Encoder_panel.Location = location;
                        channel2Encoder_panel.Visible = true;
                        channel1Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    case 2:
                        channel3Encoder_panel.Location = location;
                        channel3Encoder_panel.Visible = true;
                        channel1Encoder_panel.Visible = false;
                        channel2Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    case 3:
                        etherCat1Encoder_panel.Location = location;
                        etherCat1Encoder_panel.Visible = true;
                        channel1Encoder_panel.Visible = false;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    case 4:
                        etherCat2Encoder_panel.Location = location;
                        etherCat2Encoder_panel.Visible = true;
                        channel1Encoder_panel.Visible = false;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    case 5:
                        etherCat3Encoder_panel.Location = location;
                        etherCat3Encoder_panel.Visible = true;
                        channel1Encoder_panel.Visible = false;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    case 6:
                        channel4Encoder_panel.Location = location;
                        channel4Encoder_panel.Visible = true;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel1Encoder_panel.Visible = false;
                        break;
                    // Any value outside 0 to 6 hides all seven panels and moves none of them, so
                    // the area under label2 stays empty.
                    default:
                        channel1Encoder_panel.Visible = false;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                }
            }
        }
        #endregion
    }
}
