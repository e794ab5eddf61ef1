namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class HydraulicLimitations : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HydraulicLimitations));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.test_panel = new System.Windows.Forms.Panel();
            this.graphicArrow125 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow126 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow127 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow128 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow129 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label24 = new System.Windows.Forms.Label();
            this.q1Q4_panel = new System.Windows.Forms.Panel();
            this.graphicArrow89 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow90 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow91 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow92 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow93 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow94 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow95 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow96 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow97 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow98 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow99 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow100 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow101 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow102 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow103 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow104 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label21 = new System.Windows.Forms.Label();
            this.graphicArrow105 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow106 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.graphicArrow107 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow108 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow109 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow110 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow111 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow112 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow113 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow114 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow115 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow116 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow117 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow118 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow119 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.graphicArrow120 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow121 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.graphicArrow122 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow123 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow124 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.volumeLimitaition_panel = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow130 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow131 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow132 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow133 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow134 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow135 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label49 = new System.Windows.Forms.Label();
            this.graphicArrow136 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow137 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow138 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow139 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow140 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow141 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow142 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow143 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow144 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow145 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow146 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow147 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaSwitchMulti1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaSwitchMulti4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.radioButton_panel = new System.Windows.Forms.Panel();
            this.volume_RadioButton = new System.Windows.Forms.RadioButton();
            this.pressure_RadioButton = new System.Windows.Forms.RadioButton();
            this.pressureLimitation_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.graphicArrow49 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.graphicArrow47 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow48 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow46 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow45 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow44 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow43 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow42 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow41 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow40 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow39 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow38 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow37 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow36 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow35 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label15 = new System.Windows.Forms.Label();
            this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaSwitchMulti3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label4 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaSwitchMulti2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.q1_panel = new System.Windows.Forms.Panel();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow52 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow51 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow50 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label22 = new System.Windows.Forms.Label();
            this.q1Q4separatedPara_panel = new System.Windows.Forms.Panel();
            this.graphicArrow88 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow87 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow86 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow85 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow84 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow83 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow82 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow81 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow80 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow79 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow78 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow77 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow76 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow75 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow74 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow73 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.graphicArrow72 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow71 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.graphicArrow69 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow70 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow68 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow67 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow66 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow65 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow64 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow62 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow63 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow61 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow60 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow59 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow58 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.graphicArrow57 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow56 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.graphicArrow53 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow54 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow55 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label27 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.kpUnit_label = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.panel1.SuspendLayout();
            this.test_panel.SuspendLayout();
            this.q1Q4_panel.SuspendLayout();
            this.volumeLimitaition_panel.SuspendLayout();
            this.radioButton_panel.SuspendLayout();
            this.pressureLimitation_panel.SuspendLayout();
            this.q1_panel.SuspendLayout();
            this.q1Q4separatedPara_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.test_panel);
            this.panel1.Controls.Add(this.q1Q4_panel);
            this.panel1.Controls.Add(this.volumeLimitaition_panel);
            this.panel1.Controls.Add(this.radioButton_panel);
            this.panel1.Controls.Add(this.pressureLimitation_panel);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.q1_panel);
            this.panel1.Controls.Add(this.q1Q4separatedPara_panel);
            this.panel1.Name = "panel1";
            // 
            // test_panel
            // 
            this.test_panel.BackColor = System.Drawing.SystemColors.Window;
            this.test_panel.Controls.Add(this.graphicArrow125);
            this.test_panel.Controls.Add(this.graphicArrow126);
            this.test_panel.Controls.Add(this.graphicArrow127);
            this.test_panel.Controls.Add(this.graphicArrow128);
            this.test_panel.Controls.Add(this.graphicArrow129);
            this.test_panel.Controls.Add(this.label24);
            resources.ApplyResources(this.test_panel, "test_panel");
            this.test_panel.Name = "test_panel";
            // 
            // graphicArrow125
            // 
            this.graphicArrow125.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow125.ArrowHeadLength = 10;
            this.graphicArrow125.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow125.ArrowHeadWidth = 9;
            this.graphicArrow125.ArrowLabel = null;
            this.graphicArrow125.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow125.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow125.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow125, "graphicArrow125");
            this.graphicArrow125.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow125.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow125.Image")));
            this.graphicArrow125.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow125.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow125.Name = "graphicArrow125";
            this.graphicArrow125.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow125.TabStop = false;
            // 
            // graphicArrow126
            // 
            this.graphicArrow126.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow126.ArrowHeadLength = 10;
            this.graphicArrow126.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow126.ArrowHeadWidth = 9;
            this.graphicArrow126.ArrowLabel = null;
            this.graphicArrow126.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow126.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow126.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow126, "graphicArrow126");
            this.graphicArrow126.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow126.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow126.Image")));
            this.graphicArrow126.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow126.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow126.Name = "graphicArrow126";
            this.graphicArrow126.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow126.TabStop = false;
            // 
            // graphicArrow127
            // 
            this.graphicArrow127.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow127.ArrowHeadLength = 10;
            this.graphicArrow127.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow127.ArrowHeadWidth = 9;
            this.graphicArrow127.ArrowLabel = null;
            this.graphicArrow127.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow127.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow127.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow127, "graphicArrow127");
            this.graphicArrow127.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow127.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow127.Image")));
            this.graphicArrow127.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow127.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow127.Name = "graphicArrow127";
            this.graphicArrow127.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow127.TabStop = false;
            // 
            // graphicArrow128
            // 
            this.graphicArrow128.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow128.ArrowHeadLength = 10;
            this.graphicArrow128.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow128.ArrowHeadWidth = 9;
            this.graphicArrow128.ArrowLabel = null;
            this.graphicArrow128.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow128.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow128.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow128, "graphicArrow128");
            this.graphicArrow128.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow128.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow128.Image")));
            this.graphicArrow128.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow128.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow128.Name = "graphicArrow128";
            this.graphicArrow128.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow128.TabStop = false;
            // 
            // graphicArrow129
            // 
            this.graphicArrow129.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow129.ArrowHeadLength = 10;
            this.graphicArrow129.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow129.ArrowHeadWidth = 9;
            this.graphicArrow129.ArrowLabel = null;
            this.graphicArrow129.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow129.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow129.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow129, "graphicArrow129");
            this.graphicArrow129.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow129.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow129.Image")));
            this.graphicArrow129.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow129.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow129.Name = "graphicArrow129";
            this.graphicArrow129.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow129.TabStop = false;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // q1Q4_panel
            // 
            this.q1Q4_panel.BackColor = System.Drawing.Color.LightGray;
            this.q1Q4_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.q1Q4_panel.Controls.Add(this.graphicArrow89);
            this.q1Q4_panel.Controls.Add(this.graphicArrow90);
            this.q1Q4_panel.Controls.Add(this.graphicArrow91);
            this.q1Q4_panel.Controls.Add(this.graphicArrow92);
            this.q1Q4_panel.Controls.Add(this.graphicArrow93);
            this.q1Q4_panel.Controls.Add(this.graphicArrow94);
            this.q1Q4_panel.Controls.Add(this.graphicArrow95);
            this.q1Q4_panel.Controls.Add(this.graphicArrow96);
            this.q1Q4_panel.Controls.Add(this.graphicArrow97);
            this.q1Q4_panel.Controls.Add(this.graphicArrow98);
            this.q1Q4_panel.Controls.Add(this.graphicArrow99);
            this.q1Q4_panel.Controls.Add(this.graphicArrow100);
            this.q1Q4_panel.Controls.Add(this.graphicArrow101);
            this.q1Q4_panel.Controls.Add(this.graphicArrow102);
            this.q1Q4_panel.Controls.Add(this.graphicArrow103);
            this.q1Q4_panel.Controls.Add(this.graphicArrow104);
            this.q1Q4_panel.Controls.Add(this.label21);
            this.q1Q4_panel.Controls.Add(this.graphicArrow105);
            this.q1Q4_panel.Controls.Add(this.graphicArrow106);
            this.q1Q4_panel.Controls.Add(this.label37);
            this.q1Q4_panel.Controls.Add(this.label38);
            this.q1Q4_panel.Controls.Add(this.graphicArrow107);
            this.q1Q4_panel.Controls.Add(this.graphicArrow108);
            this.q1Q4_panel.Controls.Add(this.graphicArrow109);
            this.q1Q4_panel.Controls.Add(this.graphicArrow110);
            this.q1Q4_panel.Controls.Add(this.graphicArrow111);
            this.q1Q4_panel.Controls.Add(this.graphicArrow112);
            this.q1Q4_panel.Controls.Add(this.graphicArrow113);
            this.q1Q4_panel.Controls.Add(this.graphicArrow114);
            this.q1Q4_panel.Controls.Add(this.graphicArrow115);
            this.q1Q4_panel.Controls.Add(this.graphicArrow116);
            this.q1Q4_panel.Controls.Add(this.graphicArrow117);
            this.q1Q4_panel.Controls.Add(this.graphicArrow118);
            this.q1Q4_panel.Controls.Add(this.graphicArrow119);
            this.q1Q4_panel.Controls.Add(this.label39);
            this.q1Q4_panel.Controls.Add(this.label40);
            this.q1Q4_panel.Controls.Add(this.label41);
            this.q1Q4_panel.Controls.Add(this.label42);
            this.q1Q4_panel.Controls.Add(this.graphicArrow120);
            this.q1Q4_panel.Controls.Add(this.graphicArrow121);
            this.q1Q4_panel.Controls.Add(this.label43);
            this.q1Q4_panel.Controls.Add(this.label44);
            this.q1Q4_panel.Controls.Add(this.graphicFrame13);
            this.q1Q4_panel.Controls.Add(this.graphicFrame14);
            this.q1Q4_panel.Controls.Add(this.graphicFrame15);
            this.q1Q4_panel.Controls.Add(this.graphicFrame16);
            this.q1Q4_panel.Controls.Add(this.subParaFullTextBox16);
            this.q1Q4_panel.Controls.Add(this.label45);
            this.q1Q4_panel.Controls.Add(this.graphicArrow122);
            this.q1Q4_panel.Controls.Add(this.graphicArrow123);
            this.q1Q4_panel.Controls.Add(this.graphicArrow124);
            this.q1Q4_panel.Controls.Add(this.label46);
            this.q1Q4_panel.Controls.Add(this.label47);
            resources.ApplyResources(this.q1Q4_panel, "q1Q4_panel");
            this.q1Q4_panel.Name = "q1Q4_panel";
            // 
            // graphicArrow89
            // 
            this.graphicArrow89.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow89.ArrowHeadLength = 10;
            this.graphicArrow89.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow89.ArrowHeadWidth = 9;
            this.graphicArrow89.ArrowLabel = null;
            this.graphicArrow89.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow89.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow89.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow89, "graphicArrow89");
            this.graphicArrow89.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow89.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow89.Image")));
            this.graphicArrow89.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow89.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow89.Name = "graphicArrow89";
            this.graphicArrow89.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow89.TabStop = false;
            // 
            // graphicArrow90
            // 
            this.graphicArrow90.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow90.ArrowHeadLength = 10;
            this.graphicArrow90.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
            this.graphicArrow90.ArrowHeadWidth = 9;
            this.graphicArrow90.ArrowLabel = null;
            this.graphicArrow90.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow90.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow90.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow90, "graphicArrow90");
            this.graphicArrow90.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow90.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow90.Image")));
            this.graphicArrow90.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow90.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow90.Name = "graphicArrow90";
            this.graphicArrow90.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow90.TabStop = false;
            // 
            // graphicArrow91
            // 
            this.graphicArrow91.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow91.ArrowHeadLength = 10;
            this.graphicArrow91.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow91.ArrowHeadWidth = 9;
            this.graphicArrow91.ArrowLabel = null;
            this.graphicArrow91.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow91.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow91.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow91, "graphicArrow91");
            this.graphicArrow91.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow91.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow91.Image")));
            this.graphicArrow91.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow91.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow91.Name = "graphicArrow91";
            this.graphicArrow91.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow91.TabStop = false;
            // 
            // graphicArrow92
            // 
            this.graphicArrow92.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow92.ArrowHeadLength = 10;
            this.graphicArrow92.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
            this.graphicArrow92.ArrowHeadWidth = 9;
            this.graphicArrow92.ArrowLabel = null;
            this.graphicArrow92.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow92.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow92.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow92, "graphicArrow92");
            this.graphicArrow92.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow92.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow92.Image")));
            this.graphicArrow92.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow92.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow92.Name = "graphicArrow92";
            this.graphicArrow92.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow92.TabStop = false;
            // 
            // graphicArrow93
            // 
            this.graphicArrow93.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow93.ArrowHeadLength = 10;
            this.graphicArrow93.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow93.ArrowHeadWidth = 9;
            this.graphicArrow93.ArrowLabel = null;
            this.graphicArrow93.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow93.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow93.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow93, "graphicArrow93");
            this.graphicArrow93.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow93.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow93.Image")));
            this.graphicArrow93.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow93.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow93.Name = "graphicArrow93";
            this.graphicArrow93.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow93.TabStop = false;
            // 
            // graphicArrow94
            // 
            this.graphicArrow94.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow94.ArrowHeadLength = 10;
            this.graphicArrow94.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow94.ArrowHeadWidth = 9;
            this.graphicArrow94.ArrowLabel = null;
            this.graphicArrow94.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow94.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow94.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow94, "graphicArrow94");
            this.graphicArrow94.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow94.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow94.Image")));
            this.graphicArrow94.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow94.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow94.Name = "graphicArrow94";
            this.graphicArrow94.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow94.TabStop = false;
            // 
            // graphicArrow95
            // 
            this.graphicArrow95.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow95.ArrowHeadLength = 10;
            this.graphicArrow95.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
            this.graphicArrow95.ArrowHeadWidth = 9;
            this.graphicArrow95.ArrowLabel = null;
            this.graphicArrow95.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow95.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow95.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow95, "graphicArrow95");
            this.graphicArrow95.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow95.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow95.Image")));
            this.graphicArrow95.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow95.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow95.Name = "graphicArrow95";
            this.graphicArrow95.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow95.TabStop = false;
            // 
            // graphicArrow96
            // 
            this.graphicArrow96.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow96.ArrowHeadLength = 10;
            this.graphicArrow96.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow96.ArrowHeadWidth = 9;
            this.graphicArrow96.ArrowLabel = null;
            this.graphicArrow96.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow96.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow96.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow96, "graphicArrow96");
            this.graphicArrow96.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow96.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow96.Image")));
            this.graphicArrow96.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow96.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow96.Name = "graphicArrow96";
            this.graphicArrow96.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow96.TabStop = false;
            // 
            // graphicArrow97
            // 
            this.graphicArrow97.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow97.ArrowHeadLength = 10;
            this.graphicArrow97.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
            this.graphicArrow97.ArrowHeadWidth = 9;
            this.graphicArrow97.ArrowLabel = null;
            this.graphicArrow97.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow97.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow97.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow97, "graphicArrow97");
            this.graphicArrow97.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow97.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow97.Image")));
            this.graphicArrow97.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow97.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow97.Name = "graphicArrow97";
            this.graphicArrow97.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow97.TabStop = false;
            // 
            // graphicArrow98
            // 
            this.graphicArrow98.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow98.ArrowHeadLength = 10;
            this.graphicArrow98.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
            this.graphicArrow98.ArrowHeadWidth = 9;
            this.graphicArrow98.ArrowLabel = null;
            this.graphicArrow98.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow98.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow98.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow98, "graphicArrow98");
            this.graphicArrow98.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow98.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow98.Image")));
            this.graphicArrow98.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow98.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow98.Name = "graphicArrow98";
            this.graphicArrow98.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow98.TabStop = false;
            // 
            // graphicArrow99
            // 
            this.graphicArrow99.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow99.ArrowHeadLength = 10;
            this.graphicArrow99.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
            this.graphicArrow99.ArrowHeadWidth = 9;
            this.graphicArrow99.ArrowLabel = null;
            this.graphicArrow99.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow99.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow99.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow99, "graphicArrow99");
            this.graphicArrow99.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow99.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow99.Image")));
            this.graphicArrow99.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow99.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow99.Name = "graphicArrow99";
            this.graphicArrow99.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow99.TabStop = false;
            // 
            // graphicArrow100
            // 
            this.graphicArrow100.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow100.ArrowHeadLength = 10;
            this.graphicArrow100.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow100.ArrowHeadWidth = 9;
            this.graphicArrow100.ArrowLabel = null;
            this.graphicArrow100.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow100.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow100.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow100, "graphicArrow100");
            this.graphicArrow100.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow100.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow100.Image")));
            this.graphicArrow100.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow100.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow100.Name = "graphicArrow100";
            this.graphicArrow100.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow100.TabStop = false;
            // 
            // graphicArrow101
            // 
            this.graphicArrow101.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow101.ArrowHeadLength = 10;
            this.graphicArrow101.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow101.ArrowHeadWidth = 9;
            this.graphicArrow101.ArrowLabel = null;
            this.graphicArrow101.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow101.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow101.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow101, "graphicArrow101");
            this.graphicArrow101.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow101.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow101.Image")));
            this.graphicArrow101.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow101.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow101.Name = "graphicArrow101";
            this.graphicArrow101.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow101.TabStop = false;
            // 
            // graphicArrow102
            // 
            this.graphicArrow102.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow102.ArrowHeadLength = 10;
            this.graphicArrow102.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow102.ArrowHeadWidth = 9;
            this.graphicArrow102.ArrowLabel = null;
            this.graphicArrow102.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow102.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow102.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow102, "graphicArrow102");
            this.graphicArrow102.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow102.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow102.Image")));
            this.graphicArrow102.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow102.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow102.Name = "graphicArrow102";
            this.graphicArrow102.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow102.TabStop = false;
            // 
            // graphicArrow103
            // 
            this.graphicArrow103.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow103.ArrowHeadLength = 10;
            this.graphicArrow103.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow103.ArrowHeadWidth = 9;
            this.graphicArrow103.ArrowLabel = null;
            this.graphicArrow103.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow103.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow103.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow103, "graphicArrow103");
            this.graphicArrow103.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow103.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow103.Image")));
            this.graphicArrow103.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow103.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow103.Name = "graphicArrow103";
            this.graphicArrow103.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow103.TabStop = false;
            // 
            // graphicArrow104
            // 
            this.graphicArrow104.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow104.ArrowHeadLength = 10;
            this.graphicArrow104.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow104.ArrowHeadWidth = 9;
            this.graphicArrow104.ArrowLabel = null;
            this.graphicArrow104.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow104.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow104.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow104, "graphicArrow104");
            this.graphicArrow104.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow104.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow104.Image")));
            this.graphicArrow104.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow104.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow104.Name = "graphicArrow104";
            this.graphicArrow104.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow104.TabStop = false;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // graphicArrow105
            // 
            this.graphicArrow105.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow105.ArrowHeadLength = 10;
            this.graphicArrow105.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Full;
            this.graphicArrow105.ArrowHeadWidth = 9;
            this.graphicArrow105.ArrowLabel = null;
            this.graphicArrow105.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow105.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow105.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow105, "graphicArrow105");
            this.graphicArrow105.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow105.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow105.Image")));
            this.graphicArrow105.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow105.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            this.graphicArrow105.Name = "graphicArrow105";
            this.graphicArrow105.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow105.TabStop = false;
            // 
            // graphicArrow106
            // 
            this.graphicArrow106.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow106.ArrowHeadLength = 10;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
        #endregion
    }
}
