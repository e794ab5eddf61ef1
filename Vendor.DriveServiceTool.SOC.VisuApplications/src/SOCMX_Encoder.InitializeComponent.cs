/*
 * Builds the encoder settings form: constructs its controls, suspends their layout, then fills
 * nested panels from localized resources and binds parameter controls to parameter and
 * sub-parameter ids, continuing in five further initialization parts.
 */
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Net.Sockets;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SOC.Kernel;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.RegisterTool;
using Vendor.DriveServiceTool.IpTool;
using Vendor.DriveServiceTool.ParaApplications.Signed;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using Vendor.DriveServiceTool.SOC.ExportFilter;
using System.Drawing;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.SOC.KernelTools.DialogBox;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class SOCMX_Encoder : SignedAppli
    {
        /// <summary>
        /// Every field is constructed before any is configured, so the later parts can reference
        /// any of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisuApplications.SOCMX_Encoder));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.biss_panel = new System.Windows.Forms.Panel();
            this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label154 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.label149 = new System.Windows.Forms.Label();
            this.subParaFullTextBox103 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.subParaFullTextBox101 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.bissLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox93 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.subParaFullTextBox94 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox95 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.bissGear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox96 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.subParaFullTextBox97 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox98 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label141 = new System.Windows.Forms.Label();
            this.subParaFullTextBox99 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.bissLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.bissRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.subParaFullTextBox100 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.panasonic_panel = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox86 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.subParaFullTextBox87 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox88 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.panasonicGear_panel = new System.Windows.Forms.Panel();
            this.batteryAlarm_panasonic_button = new System.Windows.Forms.Button();
            this.resetMultiTurn_panasonic_button = new System.Windows.Forms.Button();
            this.resetSingleTurn_panasonic_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox82 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.subParaFullTextBox83 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox84 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label121 = new System.Windows.Forms.Label();
            this.subParaFullTextBox85 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_panasonic_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox81 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.tmgw_panel = new System.Windows.Forms.Panel();
            this.encoderOffsetDetection_tmgw_button = new System.Windows.Forms.Button();
            this.tmgwLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox71 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.subParaFullTextBox72 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox73 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.tmgwGear_panel = new System.Windows.Forms.Panel();
            this.resetMultiTurn_button = new System.Windows.Forms.Button();
            this.resetSingleTurn_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox79 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.subParaFullTextBox74 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox80 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label117 = new System.Windows.Forms.Label();
            this.subParaFullTextBox75 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.subParaFullTextBox76 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.kalman_panel = new System.Windows.Forms.Panel();
            this.options_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.linearCallAppli_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.ASCallAppli_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.PSCallAppli_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox61 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox58 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox59 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox57 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox56 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox55 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox62 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.subParaIntroductionLabel17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.managed_radioButton = new System.Windows.Forms.RadioButton();
            this.controlled_radioButton = new System.Windows.Forms.RadioButton();
            this.off_radioButton = new System.Windows.Forms.RadioButton();
            this.label86 = new System.Windows.Forms.Label();
            this.managed_button = new System.Windows.Forms.Button();
            this.controlled_button = new System.Windows.Forms.Button();
            this.initializing_button = new System.Windows.Forms.Button();
            this.noiseParameter_button = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.kalmanLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.kalmanRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.EC3Temperature_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox54 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox53 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.EC2Temperature_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox52 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox51 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.EC1Temperature_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox50 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox49 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.channel3Temperature_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox48 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox47 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.channel1Temperature_panel = new System.Windows.Forms.Panel();
            this.subParaIntroductionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaFullTextBox46 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox45 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.sd_panel = new System.Windows.Forms.Panel();
            this.encoderOffsetDetection_sd_button = new System.Windows.Forms.Button();
            this.sdLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox39 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.subParaFullTextBox40 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox41 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.sdGear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox77 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.subParaFullTextBox42 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox78 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label115 = new System.Windows.Forms.Label();
            this.subParaFullTextBox43 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.sdLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.sdRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.subParaFullTextBox44 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.EtherCat_panel = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.EtherCat3_callParaAppli_Button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label61 = new System.Windows.Forms.Label();
            this.EtherCat2_callParaAppli_Button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.encoderOffsetDetection_EtherCat_button = new System.Windows.Forms.Button();
            this.EtherCat1_callParaAppli_Button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.sincos_channel2_panel = new System.Windows.Forms.Panel();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.lineCount_channel2_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox31 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_sincos_channel2_button = new System.Windows.Forms.Button();
            this.linearEncoder_channel2_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox29 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.subParaFullTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.gear_channel2_panel = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.subParaFullTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.linear_channel2_radioButton = new System.Windows.Forms.RadioButton();
            this.rotative_channel2_radioButton = new System.Windows.Forms.RadioButton();
            this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label53 = new System.Windows.Forms.Label();
            this.subParaFullTextBox28 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.ttl_channel2_panel = new System.Windows.Forms.Panel();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.subParaFullTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.loadEncoder_panel = new System.Windows.Forms.Panel();
            this.loadEncoder_button = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.selectEncoder_button = new System.Windows.Forms.Button();
            this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.encoderInitializationStart_button = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.multiEncoder_radioButton = new System.Windows.Forms.RadioButton();
            this.singleEncoder_radioButton = new System.Windows.Forms.RadioButton();
            this.motorEncoderSelection_panel = new System.Windows.Forms.Panel();
            this.channel4_panel = new System.Windows.Forms.Panel();
            this.subParaComboBoxCallback5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.encoderChannel_subParaComboBoxCallback = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
            this.channel2_panel = new System.Windows.Forms.Panel();
            this.subParaComboBoxCallback2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
            this.channel3_panel = new System.Windows.Forms.Panel();
            this.subParaComboBoxCallback3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
            this.channel1_panel = new System.Windows.Forms.Panel();
            this.subParaComboBoxCallback1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.user_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.multiEncoderOptions_button = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.hdsl_panel = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.encoderOffsetDetection_hdsl_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox30 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.hdslOptions_button = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.ssi_panel = new System.Windows.Forms.Panel();
            this.SSILinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.subParaFullTextBox34 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox35 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.SSIRotative_panel = new System.Windows.Forms.Panel();
            this.label73 = new System.Windows.Forms.Label();
            this.subParaFullTextBox38 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox37 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.subParaFullTextBox65 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox64 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox63 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox60 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.SSILinear_radioButton = new System.Windows.Forms.RadioButton();
            this.SSIRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_ssi_button = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.endat_panel = new System.Windows.Forms.Panel();
            this.encoderOffsetDetection_endat_button = new System.Windows.Forms.Button();
            this.endatLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox33 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.endatGear_panel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.endatLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.endatRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.resolver_panel = new System.Windows.Forms.Panel();
            this.resolver_gear_panel = new System.Windows.Forms.Panel();
            this.label103 = new System.Windows.Forms.Label();
            this.subParaFullTextBox69 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox70 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.encoderOffsetDetection_resolver_button = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.sincos_panel = new System.Windows.Forms.Panel();
            this.SinCosSSI_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox36 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox66 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox67 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox68 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.loadElectronicNameplate_button = new System.Windows.Forms.Button();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.lineCount_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox32 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_sincos_button = new System.Windows.Forms.Button();
            this.subParaComboBoxCallback4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
            this.linearEncoder_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.gear_panel = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linear_radioButton = new System.Windows.Forms.RadioButton();
            this.rotative_radioButton = new System.Windows.Forms.RadioButton();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label24 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ttl_panel = new System.Windows.Forms.Panel();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.none_panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.encoderDataLoader1 = new Vendor.DriveServiceTool.Tools.EncoderDataLoader(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer_panasonicResetChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_tamagawaResetChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_EncoderInitChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_EncoderNamePlateChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.biss_panel.SuspendLayout();
            this.subParaProviderPanel8.SuspendLayout();
            this.bissLinear_panel.SuspendLayout();
            this.bissGear_panel.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panasonic_panel.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panasonicGear_panel.SuspendLayout();
            this.tmgw_panel.SuspendLayout();
            this.tmgwLinear_panel.SuspendLayout();
            this.tmgwGear_panel.SuspendLayout();
            this.kalman_panel.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.EC3Temperature_panel.SuspendLayout();
            this.EC2Temperature_panel.SuspendLayout();
            this.EC1Temperature_panel.SuspendLayout();
            this.channel3Temperature_panel.SuspendLayout();
            this.channel1Temperature_panel.SuspendLayout();
            this.sd_panel.SuspendLayout();
            this.sdLinear_panel.SuspendLayout();
            this.sdGear_panel.SuspendLayout();
            this.panel18.SuspendLayout();
            this.EtherCat_panel.SuspendLayout();
            this.sincos_channel2_panel.SuspendLayout();
            this.lineCount_channel2_panel.SuspendLayout();
            this.linearEncoder_channel2_panel.SuspendLayout();
            this.gear_channel2_panel.SuspendLayout();
            this.panel15.SuspendLayout();
            this.ttl_channel2_panel.SuspendLayout();
            this.loadEncoder_panel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel5.SuspendLayout();
            this.motorEncoderSelection_panel.SuspendLayout();
            this.channel4_panel.SuspendLayout();
            this.channel2_panel.SuspendLayout();
            this.channel3_panel.SuspendLayout();
            this.channel1_panel.SuspendLayout();
            this.user_panel.SuspendLayout();
            this.hdsl_panel.SuspendLayout();
            this.ssi_panel.SuspendLayout();
            this.SSILinear_panel.SuspendLayout();
            this.SSIRotative_panel.SuspendLayout();
            this.panel21.SuspendLayout();
            this.endat_panel.SuspendLayout();
            this.endatLinear_panel.SuspendLayout();
            this.endatGear_panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.resolver_panel.SuspendLayout();
            this.resolver_gear_panel.SuspendLayout();
            this.sincos_panel.SuspendLayout();
            this.SinCosSSI_panel.SuspendLayout();
            this.lineCount_panel.SuspendLayout();
            this.linearEncoder_panel.SuspendLayout();
            this.gear_panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ttl_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.biss_panel);
            this.panel1.Controls.Add(this.panasonic_panel);
            this.panel1.Controls.Add(this.tmgw_panel);
            this.panel1.Controls.Add(this.kalman_panel);
            this.panel1.Controls.Add(this.EC3Temperature_panel);
            this.panel1.Controls.Add(this.EC2Temperature_panel);
            this.panel1.Controls.Add(this.EC1Temperature_panel);
            this.panel1.Controls.Add(this.channel3Temperature_panel);
            this.panel1.Controls.Add(this.channel1Temperature_panel);
            this.panel1.Controls.Add(this.sd_panel);
            this.panel1.Controls.Add(this.EtherCat_panel);
            this.panel1.Controls.Add(this.sincos_channel2_panel);
            this.panel1.Controls.Add(this.ttl_channel2_panel);
            this.panel1.Controls.Add(this.loadEncoder_panel);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.user_panel);
            this.panel1.Controls.Add(this.hdsl_panel);
            this.panel1.Controls.Add(this.ssi_panel);
            this.panel1.Controls.Add(this.endat_panel);
            this.panel1.Controls.Add(this.resolver_panel);
            this.panel1.Controls.Add(this.sincos_panel);
            this.panel1.Controls.Add(this.ttl_panel);
            this.panel1.Controls.Add(this.none_panel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // biss_panel
            // 
            this.biss_panel.Controls.Add(this.subParaComboBox16);
            this.biss_panel.Controls.Add(this.label154);
            this.biss_panel.Controls.Add(this.label153);
            this.biss_panel.Controls.Add(this.label152);
            this.biss_panel.Controls.Add(this.label151);
            this.biss_panel.Controls.Add(this.label150);
            this.biss_panel.Controls.Add(this.subParaProviderPanel8);
            this.biss_panel.Controls.Add(this.label149);
            this.biss_panel.Controls.Add(this.subParaFullTextBox103);
            this.biss_panel.Controls.Add(this.label148);
            this.biss_panel.Controls.Add(this.subParaFullTextBox101);
            this.biss_panel.Controls.Add(this.label146);
            this.biss_panel.Controls.Add(this.label147);
            this.biss_panel.Controls.Add(this.label145);
            this.biss_panel.Controls.Add(this.button4);
            this.biss_panel.Controls.Add(this.bissLinear_panel);
            this.biss_panel.Controls.Add(this.bissGear_panel);
            this.biss_panel.Controls.Add(this.panel32);
            this.biss_panel.Controls.Add(this.subParaFullTextBox100);
            this.biss_panel.Controls.Add(this.label144);
            resources.ApplyResources(this.biss_panel, "biss_panel");
            this.biss_panel.Name = "biss_panel";
            // 
            // subParaComboBox16
            // 
            resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
            this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
            this.subParaComboBox16.ComboBox.FormattingEnabled = true;
            this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
            this.subParaComboBox16.ComboBox.Name = "comboBox1";
            this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
            this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
            this.subParaComboBox16.F1Enable = true;
            this.subParaComboBox16.IdPara = "2848";
            this.subParaComboBox16.IdSubPara = "41";
            this.subParaComboBox16.IsAutoTestModeActive = false;
            this.subParaComboBox16.Name = "subParaComboBox16";
            this.subParaComboBox16.ToolTipEnable = true;
            // 
            // label154
            // 
            resources.ApplyResources(this.label154, "label154");
            this.label154.Name = "label154";
            // 
            // label153
            // 
            resources.ApplyResources(this.label153, "label153");
            this.label153.Name = "label153";
            // 
            // label152
            // 
            resources.ApplyResources(this.label152, "label152");
            this.label152.Name = "label152";
            // 
            // label151
            // 
            resources.ApplyResources(this.label151, "label151");
            this.label151.Name = "label151";
            // 
            // label150
            // 
            resources.ApplyResources(this.label150, "label150");
            this.label150.Name = "label150";
            // 
            // subParaProviderPanel8
            // 
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox1);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
            this.subParaProviderPanel8.F1Enable = true;
            this.subParaProviderPanel8.IdPara = "2848";
            this.subParaProviderPanel8.IdSubPara = "32";
            resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
            this.subParaProviderPanel8.Name = "subParaProviderPanel8";
            this.subParaProviderPanel8.ParaId = ((uint)(2848u));
            this.subParaProviderPanel8.ParaSubId = ((uint)(32u));
            this.subParaProviderPanel8.Timer_ms = 3000;
            this.subParaProviderPanel8.ToolTipEnable = true;
            // 
            // provided_BitCheckBox1
            // 
            this.provided_BitCheckBox1.Bit = 3;
            resources.ApplyResources(this.provided_BitCheckBox1, "provided_BitCheckBox1");
            this.provided_BitCheckBox1.Name = "provided_BitCheckBox1";
            // 
            // provided_BitCheckBox10
            // 
            this.provided_BitCheckBox10.Bit = 2;
            resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
            this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
            // 
            // provided_BitCheckBox9
            // 
            this.provided_BitCheckBox9.Bit = 1;
            resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
            this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
            // 
            // provided_BitCheckBox8
            // 
            this.provided_BitCheckBox8.Bit = 0;
            resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
            this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
            // 
            // label149
            // 
            resources.ApplyResources(this.label149, "label149");
            this.label149.Name = "label149";
            // 
            // subParaFullTextBox103
            // 
            this.subParaFullTextBox103.AutoArrange = false;
            this.subParaFullTextBox103.F1Enable = true;
            this.subParaFullTextBox103.IdPara = "2848";
            this.subParaFullTextBox103.IdSubPara = "43";
            this.subParaFullTextBox103.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox103, "subParaFullTextBox103");
            this.subParaFullTextBox103.Name = "subParaFullTextBox103";
            this.subParaFullTextBox103.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox103.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox103.TextBox.Dock")));
            this.subParaFullTextBox103.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox103.TextBox.Location")));
            this.subParaFullTextBox103.TextBox.Name = "textBox1";
            this.subParaFullTextBox103.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox103.TextBox.Size")));
            this.subParaFullTextBox103.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox103.TextBox.TabIndex")));
            this.subParaFullTextBox103.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox103.TextBox.TextAlign")));
            this.subParaFullTextBox103.Timer_Enabled = false;
            this.subParaFullTextBox103.ToolTipEnable = true;
            // 
            // label148
            // 
            resources.ApplyResources(this.label148, "label148");
            this.label148.Name = "label148";
            // 
            // subParaFullTextBox101
            // 
            this.subParaFullTextBox101.AutoArrange = false;
            this.subParaFullTextBox101.F1Enable = true;
            this.subParaFullTextBox101.IdPara = "2848";
            this.subParaFullTextBox101.IdSubPara = "42";
            this.subParaFullTextBox101.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox101, "subParaFullTextBox101");
            this.subParaFullTextBox101.Name = "subParaFullTextBox101";
            this.subParaFullTextBox101.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox101.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox101.TextBox.Dock")));
            this.subParaFullTextBox101.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox101.TextBox.Location")));
            this.subParaFullTextBox101.TextBox.Name = "textBox1";
            this.subParaFullTextBox101.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox101.TextBox.Size")));
            this.subParaFullTextBox101.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox101.TextBox.TabIndex")));
            this.subParaFullTextBox101.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox101.TextBox.TextAlign")));
            this.subParaFullTextBox101.Timer_Enabled = false;
            this.subParaFullTextBox101.ToolTipEnable = true;
            // 
            // label146
            // 
            resources.ApplyResources(this.label146, "label146");
            this.label146.Name = "label146";
            // 
            // label147
            // 
            resources.ApplyResources(this.label147, "label147");
            this.label147.Name = "label147";
            // 
            // label145
            // 
            resources.ApplyResources(this.label145, "label145");
            this.label145.Name = "label145";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // bissLinear_panel
            // 
            this.bissLinear_panel.Controls.Add(this.subParaFullTextBox93);
            this.bissLinear_panel.Controls.Add(this.label135);
            this.bissLinear_panel.Controls.Add(this.label136);
            this.bissLinear_panel.Controls.Add(this.subParaFullTextBox94);
            this.bissLinear_panel.Controls.Add(this.subParaFullTextBox95);
            this.bissLinear_panel.Controls.Add(this.label137);
            this.bissLinear_panel.Controls.Add(this.label138);
            resources.ApplyResources(this.bissLinear_panel, "bissLinear_panel");
            this.bissLinear_panel.Name = "bissLinear_panel";
            // 
            // subParaFullTextBox93
            // 
            this.subParaFullTextBox93.AutoArrange = false;
            this.subParaFullTextBox93.F1Enable = true;
            this.subParaFullTextBox93.IdPara = "2848";
            this.subParaFullTextBox93.IdSubPara = "11";
            this.subParaFullTextBox93.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox93, "subParaFullTextBox93");
            this.subParaFullTextBox93.Name = "subParaFullTextBox93";
            this.subParaFullTextBox93.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox93.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox93.TextBox.Dock")));
            this.subParaFullTextBox93.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox93.TextBox.Location")));
            this.subParaFullTextBox93.TextBox.Name = "textBox1";
            this.subParaFullTextBox93.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox93.TextBox.Size")));
            this.subParaFullTextBox93.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox93.TextBox.TabIndex")));
            this.subParaFullTextBox93.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox93.TextBox.TextAlign")));
            this.subParaFullTextBox93.Timer_Enabled = false;
            this.subParaFullTextBox93.ToolTipEnable = true;
            // 
            // label135
            // 
            resources.ApplyResources(this.label135, "label135");
            this.label135.Name = "label135";
            // 
            // label136
            // 
            resources.ApplyResources(this.label136, "label136");
            this.label136.Name = "label136";
            // 
            // subParaFullTextBox94
            // 
            this.subParaFullTextBox94.AutoArrange = false;
            this.subParaFullTextBox94.F1Enable = true;
            this.subParaFullTextBox94.IdPara = "2848";
            this.subParaFullTextBox94.IdSubPara = "14";
            this.subParaFullTextBox94.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox94, "subParaFullTextBox94");
            this.subParaFullTextBox94.Name = "subParaFullTextBox94";
            this.subParaFullTextBox94.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox94.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox94.TextBox.Dock")));
            this.subParaFullTextBox94.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox94.TextBox.Location")));
            this.subParaFullTextBox94.TextBox.Name = "textBox1";
            this.subParaFullTextBox94.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox94.TextBox.Size")));
            this.subParaFullTextBox94.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox94.TextBox.TabIndex")));
            this.subParaFullTextBox94.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox94.TextBox.TextAlign")));
            this.subParaFullTextBox94.Timer_Enabled = false;
            this.subParaFullTextBox94.ToolTipEnable = true;
            // 
            // subParaFullTextBox95
            // 
            this.subParaFullTextBox95.AutoArrange = false;
            this.subParaFullTextBox95.F1Enable = true;
            this.subParaFullTextBox95.IdPara = "2848";
            this.subParaFullTextBox95.IdSubPara = "15";
            this.subParaFullTextBox95.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox95, "subParaFullTextBox95");
            this.subParaFullTextBox95.Name = "subParaFullTextBox95";
            this.subParaFullTextBox95.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox95.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox95.TextBox.Dock")));
            this.subParaFullTextBox95.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox95.TextBox.Location")));
            this.subParaFullTextBox95.TextBox.Name = "textBox1";
            this.subParaFullTextBox95.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox95.TextBox.Size")));
            this.subParaFullTextBox95.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox95.TextBox.TabIndex")));
            this.subParaFullTextBox95.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox95.TextBox.TextAlign")));
            this.subParaFullTextBox95.Timer_Enabled = false;
            this.subParaFullTextBox95.ToolTipEnable = true;
            // 
            // label137
            // 
            resources.ApplyResources(this.label137, "label137");
            this.label137.Name = "label137";
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.Name = "label138";
            // 
            // bissGear_panel
            // 
            this.bissGear_panel.Controls.Add(this.subParaFullTextBox96);
            this.bissGear_panel.Controls.Add(this.label139);
            this.bissGear_panel.Controls.Add(this.label140);
            this.bissGear_panel.Controls.Add(this.subParaFullTextBox97);
            this.bissGear_panel.Controls.Add(this.subParaFullTextBox98);
            this.bissGear_panel.Controls.Add(this.panel31);
            this.bissGear_panel.Controls.Add(this.label141);
            this.bissGear_panel.Controls.Add(this.subParaFullTextBox99);
            this.bissGear_panel.Controls.Add(this.label142);
            this.bissGear_panel.Controls.Add(this.label143);
            resources.ApplyResources(this.bissGear_panel, "bissGear_panel");
            this.bissGear_panel.Name = "bissGear_panel";
            // 
            // subParaFullTextBox96
            // 
            this.subParaFullTextBox96.AutoArrange = false;
            this.subParaFullTextBox96.F1Enable = true;
            this.subParaFullTextBox96.IdPara = "2848";
            this.subParaFullTextBox96.IdSubPara = "4";
            this.subParaFullTextBox96.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox96, "subParaFullTextBox96");
            this.subParaFullTextBox96.Name = "subParaFullTextBox96";
            this.subParaFullTextBox96.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox96.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox96.TextBox.Dock")));
            this.subParaFullTextBox96.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox96.TextBox.Location")));
            this.subParaFullTextBox96.TextBox.Name = "textBox1";
            this.subParaFullTextBox96.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox96.TextBox.Size")));
            this.subParaFullTextBox96.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox96.TextBox.TabIndex")));
            this.subParaFullTextBox96.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox96.TextBox.TextAlign")));
            this.subParaFullTextBox96.Timer_Enabled = false;
            this.subParaFullTextBox96.ToolTipEnable = true;
            // 
            // label139
            // 
            resources.ApplyResources(this.label139, "label139");
            this.label139.Name = "label139";
            // 
            // label140
            // 
            resources.ApplyResources(this.label140, "label140");
            this.label140.Name = "label140";
            // 
            // subParaFullTextBox97
            // 
            this.subParaFullTextBox97.AutoArrange = false;
            this.subParaFullTextBox97.F1Enable = true;
            this.subParaFullTextBox97.IdPara = "2848";
            this.subParaFullTextBox97.IdSubPara = "11";
            this.subParaFullTextBox97.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox97, "subParaFullTextBox97");
            this.subParaFullTextBox97.Name = "subParaFullTextBox97";
            this.subParaFullTextBox97.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox97.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox97.TextBox.Dock")));
            this.subParaFullTextBox97.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox97.TextBox.Location")));
            this.subParaFullTextBox97.TextBox.Name = "textBox1";
            this.subParaFullTextBox97.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox97.TextBox.Size")));
            this.subParaFullTextBox97.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox97.TextBox.TabIndex")));
            this.subParaFullTextBox97.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox97.TextBox.TextAlign")));
            this.subParaFullTextBox97.Timer_Enabled = false;
            this.subParaFullTextBox97.ToolTipEnable = true;
            // 
            // subParaFullTextBox98
            // 
            this.subParaFullTextBox98.AutoArrange = false;
            this.subParaFullTextBox98.F1Enable = true;
            this.subParaFullTextBox98.IdPara = "2848";
            this.subParaFullTextBox98.IdSubPara = "5";
            this.subParaFullTextBox98.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox98, "subParaFullTextBox98");
            this.subParaFullTextBox98.Name = "subParaFullTextBox98";
            this.subParaFullTextBox98.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox98.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox98.TextBox.Dock")));
            this.subParaFullTextBox98.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox98.TextBox.Location")));
            this.subParaFullTextBox98.TextBox.Name = "textBox1";
            this.subParaFullTextBox98.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox98.TextBox.Size")));
            this.subParaFullTextBox98.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox98.TextBox.TabIndex")));
            this.subParaFullTextBox98.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox98.TextBox.TextAlign")));
            this.subParaFullTextBox98.Timer_Enabled = false;
            this.subParaFullTextBox98.ToolTipEnable = true;
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // label141
            // 
            resources.ApplyResources(this.label141, "label141");
            this.label141.Name = "label141";
            // 
            // subParaFullTextBox99
            // 
            this.subParaFullTextBox99.AutoArrange = false;
            this.subParaFullTextBox99.F1Enable = true;
            this.subParaFullTextBox99.IdPara = "2848";
            this.subParaFullTextBox99.IdSubPara = "12";
            this.subParaFullTextBox99.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox99, "subParaFullTextBox99");
            this.subParaFullTextBox99.Name = "subParaFullTextBox99";
            this.subParaFullTextBox99.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox99.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox99.TextBox.Dock")));
            this.subParaFullTextBox99.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox99.TextBox.Location")));
            this.subParaFullTextBox99.TextBox.Name = "textBox1";
            this.subParaFullTextBox99.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox99.TextBox.Size")));
            this.subParaFullTextBox99.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox99.TextBox.TabIndex")));
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
