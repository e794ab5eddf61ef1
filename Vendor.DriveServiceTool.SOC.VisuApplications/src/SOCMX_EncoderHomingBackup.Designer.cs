using System.ComponentModel;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Controls;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    
    #endregion
 
    public partial class SOCMX_EncoderHomingBackup : SignedAppli
    {
        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_EncoderHomingBackup));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label85 = new System.Windows.Forms.Label();
			this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.overrunCompensation_panel = new System.Windows.Forms.Panel();
			this.subParaValueLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label81 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label84 = new System.Windows.Forms.Label();
			this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.channel4Encoder_panel = new System.Windows.Forms.Panel();
			this.subParaProviderPanel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox60 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox61 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox62 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox63 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.channel4EncoderHysteresis_label = new System.Windows.Forms.Label();
			this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.channel4MotorBrakeActive_label = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.subParaProviderPanel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox34 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox35 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label79 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.provided_BitCheckBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label67 = new System.Windows.Forms.Label();
			this.label92 = new System.Windows.Forms.Label();
			this.backupDataValidChannel4_label = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label73 = new System.Windows.Forms.Label();
			this.subParaValueLabel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label74 = new System.Windows.Forms.Label();
			this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.etherCat3Encoder_panel = new System.Windows.Forms.Panel();
			this.subParaProviderPanel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox56 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox57 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox58 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox59 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.etherCat3EncoderHysteresis_label = new System.Windows.Forms.Label();
			this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.etherCat3MotorBrakeActive_label = new System.Windows.Forms.Label();
			this.label99 = new System.Windows.Forms.Label();
			this.subParaProviderPanel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox32 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox33 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label60 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.provided_BitCheckBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this.backupDataValidEtherCat3_label = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaValueLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label62 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.subParaValueLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label64 = new System.Windows.Forms.Label();
			this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label55 = new System.Windows.Forms.Label();
			this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.etherCat2Encoder_panel = new System.Windows.Forms.Panel();
			this.subParaProviderPanel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox52 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox53 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox54 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox55 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.etherCat2EncoderHysteresis_label = new System.Windows.Forms.Label();
			this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.etherCat2MotorBrakeActive_label = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.subParaProviderPanel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox30 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox31 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label76 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.provided_BitCheckBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label47 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.backupDataValidEtherCat2_label = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.subParaValueLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label54 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label45 = new System.Windows.Forms.Label();
			this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.etherCat1Encoder_panel = new System.Windows.Forms.Panel();
			this.subParaProviderPanel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox48 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox49 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox50 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox51 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.etherCat1EncoderHysteresis_label = new System.Windows.Forms.Label();
			this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.etherCat1MotorBrakeActive_label = new System.Windows.Forms.Label();
			this.label97 = new System.Windows.Forms.Label();
			this.subParaProviderPanel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox28 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox29 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label72 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.backupDataValidEtherCat1_label = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.subParaValueLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label44 = new System.Windows.Forms.Label();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.channel3Encoder_panel = new System.Windows.Forms.Panel();
			this.subParaProviderPanel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox44 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox45 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox46 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox47 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.channel3EncoderHysteresis_label = new System.Windows.Forms.Label();
			this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.channel3MotorBrakeActive_label = new System.Windows.Forms.Label();
			this.label94 = new System.Windows.Forms.Label();
			this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.provided_BitCheckBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.backupDataValidChannel3_label = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label39 = new System.Windows.Forms.Label();
			this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.channel2Encoder_panel = new System.Windows.Forms.Panel();
			this.subParaProviderPanel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox37 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox41 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox42 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox43 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.channel2EncoderHysteresis_label = new System.Windows.Forms.Label();
			this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.channel2MotorBrakeActive_label = new System.Windows.Forms.Label();
			this.label96 = new System.Windows.Forms.Label();
			this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.provided_BitCheckBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.backupDataValidChannel2_label = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label30 = new System.Windows.Forms.Label();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.channel1Homing_panel = new System.Windows.Forms.Panel();
			this.subParaValueLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label18 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.saveDeviceSettings_button = new System.Windows.Forms.Button();
			this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.channel1Encoder_panel = new System.Windows.Forms.Panel();
			this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox36 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox38 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox39 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox40 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.channel1EncoderHysteresis_label = new System.Windows.Forms.Label();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.channel1MotorBrakeActive_label = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.label7 = new System.Windows.Forms.Label();
			this.channel1Auto_label = new System.Windows.Forms.Label();
			this.provided_BitCheckBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.channel1Force_label = new System.Windows.Forms.Label();
			this.provided_BitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.backupDataValidChannel1_label = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.encoderInitialization_button = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.overrunCompensation_panel.SuspendLayout();
			this.channel4Encoder_panel.SuspendLayout();
			this.subParaProviderPanel14.SuspendLayout();
			this.subParaProviderPanel7.SuspendLayout();
			this.etherCat3Encoder_panel.SuspendLayout();
			this.subParaProviderPanel13.SuspendLayout();
			this.subParaProviderPanel6.SuspendLayout();
			this.etherCat2Encoder_panel.SuspendLayout();
			this.subParaProviderPanel12.SuspendLayout();
			this.subParaProviderPanel5.SuspendLayout();
			this.etherCat1Encoder_panel.SuspendLayout();
			this.subParaProviderPanel11.SuspendLayout();
			this.subParaProviderPanel4.SuspendLayout();
			this.channel3Encoder_panel.SuspendLayout();
			this.subParaProviderPanel10.SuspendLayout();
			this.subParaProviderPanel3.SuspendLayout();
			this.channel2Encoder_panel.SuspendLayout();
			this.subParaProviderPanel9.SuspendLayout();
			this.subParaProviderPanel2.SuspendLayout();
			this.channel1Homing_panel.SuspendLayout();
			this.channel1Encoder_panel.SuspendLayout();
			this.subParaProviderPanel8.SuspendLayout();
			this.subParaProviderPanel1.SuspendLayout();
			this.SuspendLayout();			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label85);
			this.panel1.Controls.Add(this.graphicArrow6);
			this.panel1.Controls.Add(this.graphicArrow4);
			this.panel1.Controls.Add(this.overrunCompensation_panel);
			this.panel1.Controls.Add(this.graphicArrow2);
			this.panel1.Controls.Add(this.channel4Encoder_panel);
			this.panel1.Controls.Add(this.etherCat3Encoder_panel);
			this.panel1.Controls.Add(this.etherCat2Encoder_panel);
			this.panel1.Controls.Add(this.etherCat1Encoder_panel);
			this.panel1.Controls.Add(this.channel3Encoder_panel);
			this.panel1.Controls.Add(this.channel2Encoder_panel);
			this.panel1.Controls.Add(this.channel1Homing_panel);
			this.panel1.Controls.Add(this.saveDeviceSettings_button);
			this.panel1.Controls.Add(this.graphicArrow3);
			this.panel1.Controls.Add(this.channel1Encoder_panel);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.encoderInitialization_button);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";			// 
			// label85
			// 
			resources.ApplyResources(this.label85, "label85");
			this.label85.Name = "label85";
			// 
			// graphicArrow6
			// 
			resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
			this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow6.ArrowHeadLength = 20;
			this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowClosed;
			this.graphicArrow6.ArrowHeadWidth = 20;
			this.graphicArrow6.ArrowLabel = null;
			this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftToRight;
			this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Manhatten;
			this.graphicArrow6.ArrowWidth = 1;
			this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
			this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ImageCenter;
			this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ImageCenter;
			this.graphicArrow6.Name = "graphicArrow6";
			this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];			// 
			// graphicArrow4
			// 
			resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
			this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow4.ArrowHeadLength = 20;
			this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowClosed;
			this.graphicArrow4.ArrowHeadWidth = 20;
			this.graphicArrow4.ArrowLabel = null;
			this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftToRight;
			this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Manhatten;
			this.graphicArrow4.ArrowWidth = 1;
			this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
			this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ImageCenter;
			this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ImageCenter;
			this.graphicArrow4.Name = "graphicArrow4";
			this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];			// 
			// overrunCompensation_panel
			// 
			resources.ApplyResources(this.overrunCompensation_panel, "overrunCompensation_panel");
			this.overrunCompensation_panel.Controls.Add(this.subParaValueLabel15);
			this.overrunCompensation_panel.Controls.Add(this.label81);
			this.overrunCompensation_panel.Controls.Add(this.label82);
			this.overrunCompensation_panel.Controls.Add(this.label83);
			this.overrunCompensation_panel.Controls.Add(this.subParaComboBox9);
			this.overrunCompensation_panel.Controls.Add(this.label84);
			this.overrunCompensation_panel.Name = "overrunCompensation_panel";			// 
			// subParaValueLabel15
			// 
			resources.ApplyResources(this.subParaValueLabel15, "subParaValueLabel15");
			this.subParaValueLabel15.AutoEllipsis = true;
			this.subParaValueLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaValueLabel15.F1Enable = true;
			this.subParaValueLabel15.IdPara = "2304";
			this.subParaValueLabel15.IdSubPara = "1";
			this.subParaValueLabel15.Label.AccessibleDescription = ((string)(resources.GetObject("subParaValueLabel15.Label.AccessibleDescription")));
			this.subParaValueLabel15.Label.AccessibleName = ((string)(resources.GetObject("subParaValueLabel15.Label.AccessibleName")));
			this.subParaValueLabel15.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel15.Label.Anchor")));
			this.subParaValueLabel15.Label.AutoEllipsis = true;
			this.subParaValueLabel15.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel15.Label.AutoSize")));
			this.subParaValueLabel15.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel15.Label.BackgroundImageLayout")));
			this.subParaValueLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel15.Label.Dock")));
			this.subParaValueLabel15.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel15.Label.Font")));
			this.subParaValueLabel15.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel15.Label.ImageAlign")));
			this.subParaValueLabel15.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel15.Label.ImageIndex")));
			this.subParaValueLabel15.Label.ImageKey = ((string)(resources.GetObject("subParaValueLabel15.Label.ImageKey")));
			this.subParaValueLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel15.Label.ImeMode")));
			this.subParaValueLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel15.Label.Location")));
			this.subParaValueLabel15.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel15.Label.MaximumSize")));
			this.subParaValueLabel15.Label.Name = "label1";
			this.subParaValueLabel15.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel15.Label.RightToLeft")));
			this.subParaValueLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel15.Label.Size")));
			this.subParaValueLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel15.Label.TabIndex")));
			this.subParaValueLabel15.Label.Text = resources.GetString("subParaValueLabel15.Label.Text");
			this.subParaValueLabel15.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel15.Label.TextAlign")));
			this.subParaValueLabel15.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel15.Name = "subParaValueLabel15";
			this.subParaValueLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel15.ToolTipEnable = true;			// 
			// label81
			// 
			resources.ApplyResources(this.label81, "label81");
			this.label81.Name = "label81";
			// 
			// label82
			// 
			resources.ApplyResources(this.label82, "label82");
			this.label82.Name = "label82";
			// 
			// label83
			// 
			resources.ApplyResources(this.label83, "label83");
			this.label83.Name = "label83";
			// 
			// subParaComboBox9
			// 
			resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
			// 
			// subParaComboBox9.ComboBox
			// 
			this.subParaComboBox9.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox9.ComboBox.AccessibleDescription");
			this.subParaComboBox9.ComboBox.AccessibleName = resources.GetString("subParaComboBox9.ComboBox.AccessibleName");
			this.subParaComboBox9.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox9.ComboBox.Anchor")));
			this.subParaComboBox9.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox9.ComboBox.BackgroundImage")));
			this.subParaComboBox9.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox9.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
			this.subParaComboBox9.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox9.ComboBox.FlatStyle")));
			this.subParaComboBox9.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox9.ComboBox.Font")));
			this.subParaComboBox9.ComboBox.FormattingEnabled = true;
			this.subParaComboBox9.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox9.ComboBox.ImeMode")));
			this.subParaComboBox9.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox9.ComboBox.IntegralHeight")));
			this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
			this.subParaComboBox9.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox9.ComboBox.MaxDropDownItems")));
			this.subParaComboBox9.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.MaximumSize")));
			this.subParaComboBox9.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox9.ComboBox.MaxLength")));
			this.subParaComboBox9.ComboBox.Name = "comboBox1";
			this.subParaComboBox9.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox9.ComboBox.RightToLeft")));
			this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
			this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
			this.subParaComboBox9.F1Enable = true;
			this.subParaComboBox9.IdPara = "2305";
			this.subParaComboBox9.IdSubPara = "0";
			this.subParaComboBox9.IsAutoTestModeActive = false;
			this.subParaComboBox9.Name = "subParaComboBox9";
			this.subParaComboBox9.ToolTipEnable = true;			// 
			// label84
			// 
			resources.ApplyResources(this.label84, "label84");
			this.label84.Name = "label84";
			// 
			// graphicArrow2
			// 
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow2.ArrowHeadLength = 20;
			this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowClosed;
			this.graphicArrow2.ArrowHeadWidth = 20;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftToRight;
			this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Manhatten;
			this.graphicArrow2.ArrowWidth = 1;
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ImageCenter;
			this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ImageCenter;
			this.graphicArrow2.Name = "graphicArrow2";
			this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];			// 
			// channel4Encoder_panel
			// 
			resources.ApplyResources(this.channel4Encoder_panel, "channel4Encoder_panel");
			this.channel4Encoder_panel.Controls.Add(this.subParaProviderPanel14);
			this.channel4Encoder_panel.Controls.Add(this.channel4EncoderHysteresis_label);
			this.channel4Encoder_panel.Controls.Add(this.callParaAppli_Button7);
			this.channel4Encoder_panel.Controls.Add(this.channel4MotorBrakeActive_label);
			this.channel4Encoder_panel.Controls.Add(this.label100);
			this.channel4Encoder_panel.Controls.Add(this.subParaProviderPanel7);
			this.channel4Encoder_panel.Controls.Add(this.label67);
			this.channel4Encoder_panel.Controls.Add(this.label92);
			this.channel4Encoder_panel.Controls.Add(this.backupDataValidChannel4_label);
			this.channel4Encoder_panel.Controls.Add(this.label69);
			this.channel4Encoder_panel.Controls.Add(this.label71);
			this.channel4Encoder_panel.Controls.Add(this.graphicArrow15);
			this.channel4Encoder_panel.Controls.Add(this.label73);
			this.channel4Encoder_panel.Controls.Add(this.subParaValueLabel14);
			this.channel4Encoder_panel.Controls.Add(this.label74);
			this.channel4Encoder_panel.Controls.Add(this.subParaComboBox8);
			this.channel4Encoder_panel.Controls.Add(this.subParaFullTextBox14);
			this.channel4Encoder_panel.Controls.Add(this.label66);
			this.channel4Encoder_panel.Controls.Add(this.label65);
			this.channel4Encoder_panel.Controls.Add(this.subParaFullTextBox13);
			this.channel4Encoder_panel.Name = "channel4Encoder_panel";			// 
			// subParaProviderPanel14
			// 
			resources.ApplyResources(this.subParaProviderPanel14, "subParaProviderPanel14");
			this.subParaProviderPanel14.Controls.Add(this.provided_BitCheckBox60);
			this.subParaProviderPanel14.Controls.Add(this.provided_BitCheckBox61);
			this.subParaProviderPanel14.Controls.Add(this.provided_BitCheckBox62);
			this.subParaProviderPanel14.Controls.Add(this.provided_BitCheckBox63);
			this.subParaProviderPanel14.F1Enable = true;
			this.subParaProviderPanel14.IdPara = "2884";
			this.subParaProviderPanel14.IdSubPara = "27";
			this.subParaProviderPanel14.Name = "subParaProviderPanel14";
			this.subParaProviderPanel14.ParaId = ((uint)(2884u));
			this.subParaProviderPanel14.ParaSubId = ((uint)(27u));
			this.subParaProviderPanel14.ToolTipEnable = true;			// 
			// provided_BitCheckBox60
			// 
			resources.ApplyResources(this.provided_BitCheckBox60, "provided_BitCheckBox60");
			this.provided_BitCheckBox60.Bit = 4;
			this.provided_BitCheckBox60.Name = "provided_BitCheckBox60";			// 
			// provided_BitCheckBox61
			// 
			resources.ApplyResources(this.provided_BitCheckBox61, "provided_BitCheckBox61");
			this.provided_BitCheckBox61.Bit = 3;
			this.provided_BitCheckBox61.Name = "provided_BitCheckBox61";			// 
			// provided_BitCheckBox62
			// 
			resources.ApplyResources(this.provided_BitCheckBox62, "provided_BitCheckBox62");
			this.provided_BitCheckBox62.Bit = 9;
			this.provided_BitCheckBox62.Name = "provided_BitCheckBox62";			// 
			// provided_BitCheckBox63
			// 
			resources.ApplyResources(this.provided_BitCheckBox63, "provided_BitCheckBox63");
			this.provided_BitCheckBox63.Bit = 8;
			this.provided_BitCheckBox63.Name = "provided_BitCheckBox63";			// 
			// channel4EncoderHysteresis_label
			// 
			resources.ApplyResources(this.channel4EncoderHysteresis_label, "channel4EncoderHysteresis_label");
			this.channel4EncoderHysteresis_label.Name = "channel4EncoderHysteresis_label";			// 
			// callParaAppli_Button7
			// 
			resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
			this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button7.Guid = "c5d6be1d-5d1b-4d23-ba26-e8296802c6ff";
			this.callParaAppli_Button7.Name = "callParaAppli_Button7";			// 
			// channel4MotorBrakeActive_label
			// 
			resources.ApplyResources(this.channel4MotorBrakeActive_label, "channel4MotorBrakeActive_label");
			this.channel4MotorBrakeActive_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.channel4MotorBrakeActive_label.Name = "channel4MotorBrakeActive_label";			// 
			// label100
			// 
			resources.ApplyResources(this.label100, "label100");
			this.label100.Name = "label100";			// 
			// subParaProviderPanel7
			// 
			resources.ApplyResources(this.subParaProviderPanel7, "subParaProviderPanel7");
			this.subParaProviderPanel7.Controls.Add(this.provided_BitCheckBox20);
			this.subParaProviderPanel7.Controls.Add(this.provided_BitCheckBox34);
			this.subParaProviderPanel7.Controls.Add(this.provided_BitCheckBox35);
			this.subParaProviderPanel7.Controls.Add(this.label79);
			this.subParaProviderPanel7.Controls.Add(this.label80);
			this.subParaProviderPanel7.Controls.Add(this.label70);
			this.subParaProviderPanel7.Controls.Add(this.provided_BitCheckBox19);
			this.subParaProviderPanel7.Controls.Add(this.provided_BitCheckBox21);
			this.subParaProviderPanel7.F1Enable = true;
			this.subParaProviderPanel7.IdPara = "2884";
			this.subParaProviderPanel7.IdSubPara = "27";
			this.subParaProviderPanel7.Name = "subParaProviderPanel7";
			this.subParaProviderPanel7.ParaId = ((uint)(2884u));
			this.subParaProviderPanel7.ParaSubId = ((uint)(27u));
			this.subParaProviderPanel7.ToolTipEnable = true;			// 
			// provided_BitCheckBox20
			// 
			resources.ApplyResources(this.provided_BitCheckBox20, "provided_BitCheckBox20");
			this.provided_BitCheckBox20.Bit = 2;
			this.provided_BitCheckBox20.Name = "provided_BitCheckBox20";			// 
			// provided_BitCheckBox34
			// 
			resources.ApplyResources(this.provided_BitCheckBox34, "provided_BitCheckBox34");
			this.provided_BitCheckBox34.Bit = 1;
			this.provided_BitCheckBox34.Name = "provided_BitCheckBox34";			// 
			// provided_BitCheckBox35
			// 
			resources.ApplyResources(this.provided_BitCheckBox35, "provided_BitCheckBox35");
			this.provided_BitCheckBox35.Name = "provided_BitCheckBox35";			// 
			// label79
			// 
			resources.ApplyResources(this.label79, "label79");
			this.label79.Name = "label79";			// 
			// label80
			// 
			resources.ApplyResources(this.label80, "label80");
			this.label80.Name = "label80";			// 
			// label70
			// 
			resources.ApplyResources(this.label70, "label70");
			this.label70.Name = "label70";			// 
			// provided_BitCheckBox19
			// 
			resources.ApplyResources(this.provided_BitCheckBox19, "provided_BitCheckBox19");
			this.provided_BitCheckBox19.Bit = 7;
			this.provided_BitCheckBox19.Name = "provided_BitCheckBox19";			// 
			// provided_BitCheckBox21
			// 
			resources.ApplyResources(this.provided_BitCheckBox21, "provided_BitCheckBox21");
			this.provided_BitCheckBox21.Bit = 5;
			this.provided_BitCheckBox21.Name = "provided_BitCheckBox21";			// 
			// label67
			// 
			resources.ApplyResources(this.label67, "label67");
			this.label67.Name = "label67";			// 
			// label92
			// 
			resources.ApplyResources(this.label92, "label92");
			this.label92.Name = "label92";			// 
			// backupDataValidChannel4_label
			// 
			resources.ApplyResources(this.backupDataValidChannel4_label, "backupDataValidChannel4_label");
			this.backupDataValidChannel4_label.Name = "backupDataValidChannel4_label";			// 
			// label69
			// 
			resources.ApplyResources(this.label69, "label69");
			this.label69.Name = "label69";			// 
			// label71
			// 
			resources.ApplyResources(this.label71, "label71");
			this.label71.Name = "label71";			// 
			// graphicArrow15
			// 
			resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
			this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow15.ArrowHeadLength = 20;
			this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowClosed;
			this.graphicArrow15.ArrowHeadWidth = 20;
			this.graphicArrow15.ArrowLabel = null;
			this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftToRight;
			this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Manhatten;
			this.graphicArrow15.ArrowWidth = 1;
			this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
			this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ImageCenter;
			this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ImageCenter;
			this.graphicArrow15.Name = "graphicArrow15";
			this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];			// 
			// label73
			// 
			resources.ApplyResources(this.label73, "label73");
			this.label73.Name = "label73";			// 
			// subParaValueLabel14
			// 
			resources.ApplyResources(this.subParaValueLabel14, "subParaValueLabel14");
			this.subParaValueLabel14.AutoEllipsis = true;
			this.subParaValueLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaValueLabel14.F1Enable = true;
			this.subParaValueLabel14.IdPara = "2891";
			this.subParaValueLabel14.IdSubPara = "0";
			this.subParaValueLabel14.Label.AccessibleDescription = ((string)(resources.GetObject("subParaValueLabel14.Label.AccessibleDescription")));
			this.subParaValueLabel14.Label.AccessibleName = ((string)(resources.GetObject("subParaValueLabel14.Label.AccessibleName")));
			this.subParaValueLabel14.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel14.Label.Anchor")));
			this.subParaValueLabel14.Label.AutoEllipsis = true;
			this.subParaValueLabel14.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel14.Label.AutoSize")));
			this.subParaValueLabel14.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel14.Label.BackgroundImageLayout")));
			this.subParaValueLabel14.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel14.Label.Dock")));
			this.subParaValueLabel14.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel14.Label.Font")));
			this.subParaValueLabel14.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel14.Label.ImageAlign")));
			this.subParaValueLabel14.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel14.Label.ImageIndex")));
			this.subParaValueLabel14.Label.ImageKey = ((string)(resources.GetObject("subParaValueLabel14.Label.ImageKey")));
			this.subParaValueLabel14.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel14.Label.ImeMode")));
			this.subParaValueLabel14.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel14.Label.Location")));
			this.subParaValueLabel14.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel14.Label.MaximumSize")));
			this.subParaValueLabel14.Label.Name = "label1";
			this.subParaValueLabel14.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel14.Label.RightToLeft")));
			this.subParaValueLabel14.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel14.Label.Size")));
			this.subParaValueLabel14.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel14.Label.TabIndex")));
			this.subParaValueLabel14.Label.Text = resources.GetString("subParaValueLabel14.Label.Text");
			this.subParaValueLabel14.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel14.Label.TextAlign")));
			this.subParaValueLabel14.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel14.Name = "subParaValueLabel14";
			this.subParaValueLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel14.ToolTipEnable = true;			// 
			// label74
			// 
			resources.ApplyResources(this.label74, "label74");
			this.label74.Name = "label74";			// 
			// subParaComboBox8
			// 
			resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
			// 
			// subParaComboBox8.ComboBox
			// 
			this.subParaComboBox8.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox8.ComboBox.AccessibleDescription");
			this.subParaComboBox8.ComboBox.AccessibleName = resources.GetString("subParaComboBox8.ComboBox.AccessibleName");
			this.subParaComboBox8.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox8.ComboBox.Anchor")));
			this.subParaComboBox8.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox8.ComboBox.BackgroundImage")));
			this.subParaComboBox8.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox8.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
			this.subParaComboBox8.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox8.ComboBox.FlatStyle")));
			this.subParaComboBox8.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox8.ComboBox.Font")));
			this.subParaComboBox8.ComboBox.FormattingEnabled = true;
			this.subParaComboBox8.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox8.ComboBox.ImeMode")));
			this.subParaComboBox8.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox8.ComboBox.IntegralHeight")));
			this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
			this.subParaComboBox8.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox8.ComboBox.MaxDropDownItems")));
			this.subParaComboBox8.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.MaximumSize")));
			this.subParaComboBox8.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox8.ComboBox.MaxLength")));
			this.subParaComboBox8.ComboBox.Name = "comboBox1";
			this.subParaComboBox8.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox8.ComboBox.RightToLeft")));
			this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
			this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
			this.subParaComboBox8.F1Enable = true;
			this.subParaComboBox8.IdPara = "2884";
			this.subParaComboBox8.IdSubPara = "26";
			this.subParaComboBox8.IsAutoTestModeActive = false;
			this.subParaComboBox8.Name = "subParaComboBox8";
			this.subParaComboBox8.ToolTipEnable = true;			// 
			// subParaFullTextBox14
			// 
			resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
			this.subParaFullTextBox14.AutoArrange = false;
			this.subParaFullTextBox14.F1Enable = true;
			this.subParaFullTextBox14.IdPara = "2884";
			this.subParaFullTextBox14.IdSubPara = "28";
			this.subParaFullTextBox14.IsAutoTestModeActive = false;
			this.subParaFullTextBox14.Name = "subParaFullTextBox14";
			this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox14.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox14.TextBox.AccessibleDescription");
			this.subParaFullTextBox14.TextBox.AccessibleName = resources.GetString("subParaFullTextBox14.TextBox.AccessibleName");
			this.subParaFullTextBox14.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox14.TextBox.Anchor")));
			this.subParaFullTextBox14.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImage")));
			this.subParaFullTextBox14.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
			this.subParaFullTextBox14.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox14.TextBox.Font")));
			this.subParaFullTextBox14.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox14.TextBox.ImeMode")));
			this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
			this.subParaFullTextBox14.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.MaximumSize")));
			this.subParaFullTextBox14.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.MaxLength")));
			this.subParaFullTextBox14.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.Multiline")));
			this.subParaFullTextBox14.TextBox.Name = "textBox1";
			this.subParaFullTextBox14.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox14.TextBox.PasswordChar")));
			this.subParaFullTextBox14.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox14.TextBox.RightToLeft")));
			this.subParaFullTextBox14.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox14.TextBox.ScrollBars")));
			this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
			this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}

        #endregion
	}
}
