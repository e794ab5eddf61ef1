/*
 * Builds a parameter mask for one drive axis that shows encoder homing and backup settings for the
 * encoder channel the axis uses. The running constructors find the device and the parameter set by
 * searching backward from the linked object. Then init connects the ParaView, reads the ENC_CH_Sel
 * parameter of the axis and shows only the panel that matches it, placed just below label2. The
 * old* fields cache the last parameter values seen, starting at -1; SetEncoderAssociation uses its
 * cache so that label1 is rewritten only when the value changes. init also creates two timers: a
 * controller-wrapped checker timer that it starts at once, and a one-second timer that it leaves
 * disabled. When the ParaView shuts down, the checker timer is stopped and the other timer's Tick
 * handler is removed.
 */
using System;

using System.Resources; 
using System.Text;

using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;       // IParaGroup
using Vendor.DriveServiceTool.Abstracts;        // BService, BXParameter
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.KernelTools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class SOCMX_EncoderHomingBackup : SignedAppli
    {
        #region private backing

        /// <summary>
        /// Set by the running constructor from the group, then set again in init through
        /// GetActualDevice from LinkObject. It stays null when the parameterless constructor is
        /// used, because that path never calls init.
        /// </summary>
        private IParaDevice             device;
        /// <summary>
        /// Controller wrapped around timer_ActivateAllowedChecker, created and started in init.
        /// paraView1_AfterShutDown stops it and sets it to null, and its null check makes a second
        /// shutdown do nothing.
        /// </summary>
        IFrame.ITimerController         ActivateAllowedTimer = null;
        /// <summary>
        /// Last value of index 1 of ENC_CH_Sel that SetEncoderAssociation saw. The starting value
        /// -1 makes the first comparison report a change, unless the parameter itself reads -1.
        /// </summary>
        private long                    oldEncoderAssociation = -1;
        /// <summary>
        /// This and the next four caches start at -1 and are reset to -1 in init just before
        /// CheckBackupDataValid runs.
        /// </summary>
        private long                    oldBackupDataValidChannel1 = -1;
        private long                    oldBackupDataValidEtherCat1 = -1;
        private long                    oldBackupDataValidEtherCat2 = -1;
        private long                    oldBackupDataValidEtherCat3 = -1;
        private long                    oldBackupDataValidChannel4 = -1;
        /// <summary>
        /// Reset to -1 in init before CheckMotorBrakeAcitve runs for the first time.
        /// </summary>
        private long                    oldMotorBrakeActive = -1;
        /// <summary>
        /// Created in init with a 1000 ms interval and left disabled, so it does not tick until
        /// something enables it. On shutdown only its Tick handler is removed.
        /// </summary>
        private Timer                   encoderInitTimer = null;

        #endregion private

        #region controls

        /// <summary>
        /// Designer-managed container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The view that init registers as ParaView. Every parameter read in this class goes
        /// through its ParaSet, which GetParaSet fills in.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label85;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
        private System.Windows.Forms.Panel overrunCompensation_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel15;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox9;
        private System.Windows.Forms.Label label84;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
        /// <summary>
        /// Shown by SelectEncoderChannel when ENC_CH_Sel reads 6.
        /// </summary>
        private System.Windows.Forms.Panel channel4Encoder_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
        private System.Windows.Forms.Label channel4MotorBrakeActive_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox20;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox34;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox35;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label70;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox19;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox21;
        private System.Windows.Forms.Label label65;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
        private System.Windows.Forms.Label label66;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label backupDataValidChannel4_label;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label71;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
        private System.Windows.Forms.Label label73;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel14;
        private System.Windows.Forms.Label label74;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
        /// <summary>
        /// Shown by SelectEncoderChannel when ENC_CH_Sel reads 5.
        /// </summary>
        private System.Windows.Forms.Panel etherCat3Encoder_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
        private System.Windows.Forms.Label etherCat3MotorBrakeActive_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox17;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox32;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox33;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label50;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox16;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox18;
        private System.Windows.Forms.Label label55;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private System.Windows.Forms.Label label56;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label backupDataValidEtherCat3_label;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label61;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel11;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel12;
        private System.Windows.Forms.Label label64;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
        /// <summary>
        /// Shown by SelectEncoderChannel when ENC_CH_Sel reads 4.
        /// </summary>
        private System.Windows.Forms.Panel etherCat2Encoder_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
        private System.Windows.Forms.Label etherCat2MotorBrakeActive_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel5;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox14;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox30;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox31;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label75;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox13;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox15;
        private System.Windows.Forms.Label label45;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private System.Windows.Forms.Label label46;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label backupDataValidEtherCat2_label;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel9;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel10;
        private System.Windows.Forms.Label label54;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        /// <summary>
        /// Shown by SelectEncoderChannel when ENC_CH_Sel reads 3.
        /// </summary>
        private System.Windows.Forms.Panel etherCat1Encoder_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
        private System.Windows.Forms.Label etherCat1MotorBrakeActive_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox28;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox29;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label68;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox10;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox12;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label backupDataValidEtherCat1_label;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label41;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel8;
        private System.Windows.Forms.Label label44;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Panel channel1Homing_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button saveDeviceSettings_button;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
        /// <summary>
        /// Shown by SelectEncoderChannel when ENC_CH_Sel reads 0.
        /// </summary>
        private System.Windows.Forms.Panel channel1Encoder_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label channel1MotorBrakeActive_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label channel1Auto_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox22;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox23;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox24;
        private System.Windows.Forms.Label channel1Force_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox1;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label backupDataValidChannel1_label;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button encoderInitialization_button;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// SelectEncoderChannel hides this panel in every branch it takes.
        /// </summary>
        private System.Windows.Forms.Panel channel3Encoder_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        private System.Windows.Forms.Label channel3MotorBrakeActive_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox26;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox27;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label19;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox7;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox9;
        private System.Windows.Forms.Label label24;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label31;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label backupDataValidChannel3_label;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label36;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
        private System.Windows.Forms.Label label39;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
        /// <summary>
        /// SelectEncoderChannel hides this panel in every branch it takes.
        /// </summary>
        private System.Windows.Forms.Panel channel2Encoder_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Label channel2MotorBrakeActive_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox5;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label21;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox6;
        private System.Windows.Forms.Label label20;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label22;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label backupDataValidChannel2_label;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private System.Windows.Forms.Label label30;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        /// <summary>
        /// Designer timer passed to BService.Instance.GetTimerController in init. The controller is
        /// what this class starts and stops, not this field directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label channel1EncoderHysteresis_label;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label channel2EncoderHysteresis_label;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label channel3EncoderHysteresis_label;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label etherCat1EncoderHysteresis_label;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label etherCat2EncoderHysteresis_label;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label etherCat3EncoderHysteresis_label;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label channel4EncoderHysteresis_label;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label92;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox36;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox38;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox39;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox40;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel9;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox37;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox41;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox42;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox43;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel10;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox44;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox45;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox46;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox47;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel11;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox48;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox49;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox50;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox51;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel12;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox52;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox53;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox54;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox55;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel13;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox56;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox57;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox58;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox59;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel14;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox60;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox61;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox62;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox63;

        #endregion controls

        #region .ctor

        // from menu
        public SOCMX_EncoderHomingBackup()
        {
            // A fixed Guid, so every instance of this mask reports the same identity, along with
            // its description and target metadata.
            this.Guid = new Guid("248c7a27-76cd-443f-8509-261b39319ec7");
            this.Description = "Encoder homing and backup mask for DR361.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "DR361";

            // Only builds the controls. Without init, the ParaView is not linked, no parameter set
            // is loaded and no timers exist, so this path suits the designer or a menu listing.
            InitializeComponent();
        }

        // run
        public SOCMX_EncoderHomingBackup(IDmObject group)
            :base(group)
        {
            // base(group) has already run at this point. The device found here by searching
            // backward from group is replaced in init by the one found from LinkObject.
            this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

            // init does all the runtime wiring. It depends on the base constructor having set up
            // the link object.
            init();
        }

        // from mapping
        public SOCMX_EncoderHomingBackup(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        // here we know that this is not in DesignMode
        private void init()
        {
            // This must come first, because every following step uses paraView1 or other designer
            // controls.
            InitializeComponent();

            // we need this if we create the view not in code
            this.paraView1.ParentControl = this;

            // necessary to be able to call the ParaView
            this.ParaView = this.paraView1;

            // add to get informed when the view is shut down
            this.paraView1.AfterShutDown += new IFrame.IParaViewHandler(paraView1_AfterShutDown);

            // Both lookups must run before the checks below. SetEncoderAssociation and
            // SelectEncoderChannel read through ParaView.ParaSet, and GetParaSet can only store
            // into ParaView after the assignment above.
            GetActualDevice();
            GetParaSet();

            // those values are changed from the core, so over parameter change and here
            oldEncoderAssociation = -1;
            // The backup-valid, motor brake and association caches are reset together, so that the
            // first round of checks below compares against -1 rather than against values left over
            // from before.
            oldBackupDataValidChannel1 = -1;
            oldBackupDataValidEtherCat1 = -1;
            oldBackupDataValidEtherCat2 = -1;
            oldBackupDataValidEtherCat3 = -1;
            oldBackupDataValidChannel4 = -1;
            oldMotorBrakeActive = -1;

            // First refresh of the display: the association text, then backup validity, then the
            // choice of visible channel panel, then the motor brake state, hysteresis and error
            // functionality.
            SetEncoderAssociation();
            CheckBackupDataValid();
            SelectEncoderChannel();
            CheckMotorBrakeAcitve();
            ClaculateHysteresisSingleturnPosition();
            CheckEncoderErrorFunctionality();

            // With System.Windows.Forms imported, this is the Forms timer, so its Tick runs on the
            // UI thread. Its handler is attached here, and the same handler is removed in
            // paraView1_AfterShutDown.
            encoderInitTimer = new Timer();
            // 1000 ms gives one tick per second once the timer is enabled.
            encoderInitTimer.Interval = 1000;
            // Created stopped. Nothing in init starts it.
            encoderInitTimer.Enabled = false;
            encoderInitTimer.Tick += new EventHandler(encoderInitTimer_Tick);

            // Necessary to make the motor brake buttobn correct active/inactive
            // caused by changes from the core.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            // Started only after all initial checks, so the periodic checker begins with the
            // display already filled.
            ActivateAllowedTimer.Start();
        }

        // If the view is shut down we do all necessary resource releases
        private void paraView1_AfterShutDown(IFrame.IParaView view)
        {
            // make the timer consistent
            if (ActivateAllowedTimer != null)
            {
                // Stopping before setting the field to null means the wrapped timer no longer
                // fires for a view that has shut down.
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

            // The timer only exists if init ran, so the guard covers the case where it is missing.
            if (encoderInitTimer != null)
            {
                // A new delegate with the same target and method is equal to the one added in
                // init, so this removes that handler.
                encoderInitTimer.Tick -= new EventHandler(encoderInitTimer_Tick);
            }
        }
        #endregion .ctor

        #region private

        //================================================================================================
        private void GetActualDevice()
        {
            // The as cast gives null if the object found is not an IParaDevice, and in that case
            // device becomes null.
            this.device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        //================================================================================================
        private void GetParaSet()
        {
            // Writes into ParaView, so ParaView must already be assigned. init does that before
            // calling this. If no IParaSet is found, ParaSet becomes null.
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        //================================================================================================
        private void SetEncoderAssociation()
        {
            // Returns early if the association label has not been created.
            if (label1 == null)
                return;
            // If no IParaAxis is found above the linked object, neither the label nor the cache
            // changes.
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (axis != null)
            {
                // Converts the generic ENC_CH_Sel id into the parameter id for this particular
                // axis.
                uint p = axis.AxisParaID((uint)ParameterList.ENC_CH_Sel);
                // Uses element 1 of the parameter, read as an integer. SelectEncoderChannel reads
                // the same element to pick a panel.
                long encoderAssociation = ParaView.ParaSet.Parameter(p)[1].AsInt;
                // Example: with the cache at -1 and a reading of 3, the label is rewritten and the
                // cache becomes 3. A later reading of 3 skips the rewrite.
                if (encoderAssociation != oldEncoderAssociation)
                {
                    // The text form of the same element is inserted into the Resource1 format
                    // string, so the label shows the readable channel name.
                    string help = ParaView.ParaSet.Parameter(p)[1].AsString;
                    label1.Text = string.Format(Resource1.EncoderControlAssociationText, help);
                }
                // The cache is updated on every pass where an axis is found, whether or not the
                // value changed.
                oldEncoderAssociation = encoderAssociation;
            }
        }

        //================================================================================================
        private void SelectEncoderChannel()
        {
            // If no axis is found, all panels keep their current visibility and location.
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (axis != null)
            {
                // Point is a struct, so this is a copy. Adding 29 moves only the target position,
                // not label2. Example: label2 at (10, 40) places the chosen panel at (10, 69).
                System.Drawing.Point locationPoint = label2.Location;
                locationPoint.Y += 29;
             
                // Same parameter and element as SetEncoderAssociation, so the label text and the
                // visible panel always come from the same reading.
                uint p = axis.AxisParaID((uint)ParameterList.ENC_CH_Sel);
                long encoderChannel = ParaView.ParaSet.Parameter(p)[1].AsInt;

                // Values 0, 3, 4, 5 and 6 each move one panel under label2, make it visible and
                // hide the other six.
                switch (encoderChannel)
                {
                    // 0 selects channel1Encoder_panel.
                    case 0:
                        channel1Encoder_panel.Location = locationPoint;
                        channel1Encoder_panel.Visible = true;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    // 3 selects etherCat1Encoder_panel.
                    case 3:
                        etherCat1Encoder_panel.Location = locationPoint;
                        etherCat1Encoder_panel.Visible = true;
                        channel1Encoder_panel.Visible = false;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    // 4 selects etherCat2Encoder_panel.
                    case 4:
                        etherCat2Encoder_panel.Location = locationPoint;
                        etherCat2Encoder_panel.Visible = true;
                        channel1Encoder_panel.Visible = false;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    // 5 selects etherCat3Encoder_panel.
                    case 5:
                        etherCat3Encoder_panel.Location = locationPoint;
                        etherCat3Encoder_panel.Visible = true;
                        channel1Encoder_panel.Visible = false;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        channel4Encoder_panel.Visible = false;
                        break;
                    // 6 selects channel4Encoder_panel. The hide statements come in a different
                    // order here, but the same six panels are hidden.
                    case 6:
                        channel4Encoder_panel.Location = locationPoint;
                        channel4Encoder_panel.Visible = true;
                        channel2Encoder_panel.Visible = false;
                        channel3Encoder_panel.Visible = false;
                        etherCat1Encoder_panel.Visible = false;
                        etherCat2Encoder_panel.Visible = false;
                        etherCat3Encoder_panel.Visible = false;
                        channel1Encoder_panel.Visible = false;
                        break;
                    // Any other value, for example 1, 2 or -1, hides all seven panels and moves
                    // none of them.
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

        #endregion private
    }
}
