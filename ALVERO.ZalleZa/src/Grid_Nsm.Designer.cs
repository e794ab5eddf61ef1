using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class Grid_Nsm
    {
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private ImageList imageList1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private GroupBox groupBox1;
        private Label label5;
        private SESubParaNumericTextBox seSubParaNumericTextBox2;
        private PictureBox pictureBox1;
        private Label label3;
        private Label label4;
        public SESubParaNumericTextBox seSubParaNumericTextBoxRefValue;
        private Label label2;
        private Label label1;
        private SESubParaNumericTextBox seSubParaNumericTextBoxDeadTime;
        private Panel panelMain;
        private Label label6;
        private Label label8;
        private SELed seLed_DigIn;
        private Label label7;
        private SELed seLed_NotUsed;
        private Label label10;
        private SELed seLed_InterCom;
        private Label label9;
        private SELed seLed_AnaIn;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonAnalog;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonDigital;
        public Panel panelRefrenceValue;
        public Panel panelRiseImplementation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grid_Nsm));
            this.paraView1 = new ParaView();
            this.imageList1 = new ImageList(this.components);
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.panelRiseImplementation = new Panel();
            this.seSubParaNumericTextBoxRefValue = new SESubParaNumericTextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.panelRefrenceValue = new Panel();
            this.seSubParaNumericTextBoxDeadTime = new SESubParaNumericTextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.callParaAppli_OwnDrawButtonAnalog = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonDigital = new CallParaAppli_OwnDrawButton();
            this.label6 = new Label();
            this.groupBox1 = new GroupBox();
            this.label10 = new Label();
            this.seLed_InterCom = new SELed();
            this.label9 = new Label();
            this.seLed_AnaIn = new SELed();
            this.label8 = new Label();
            this.seLed_DigIn = new SELed();
            this.label7 = new Label();
            this.seLed_NotUsed = new SELed();
            this.label5 = new Label();
            this.seSubParaNumericTextBox2 = new SESubParaNumericTextBox();
            this.pictureBox1 = new PictureBox();
            this.panelMain = new Panel();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelRiseImplementation.SuspendLayout();
            this.panelRefrenceValue.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelMain, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelRiseImplementation);
            this.panel2.Controls.Add(this.panelRefrenceValue);
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButtonAnalog);
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButtonDigital);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.seSubParaNumericTextBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Paint += new PaintEventHandler(this.panel2_Paint);
            // 
            // panelRiseImplementation
            // 
            this.panelRiseImplementation.Controls.Add(this.seSubParaNumericTextBoxRefValue);
            this.panelRiseImplementation.Controls.Add(this.label1);
            this.panelRiseImplementation.Controls.Add(this.label2);
            resources.ApplyResources(this.panelRiseImplementation, "panelRiseImplementation");
            this.panelRiseImplementation.Name = "panelRiseImplementation";
            // 
            // seSubParaNumericTextBoxRefValue
            // 
            this.seSubParaNumericTextBoxRefValue.F1Enable = true;
            this.seSubParaNumericTextBoxRefValue.Faktor = 1D;
            this.seSubParaNumericTextBoxRefValue.Format = null;
            this.seSubParaNumericTextBoxRefValue.IdPara = "469";
            this.seSubParaNumericTextBoxRefValue.IdSubPara = "0";
            this.seSubParaNumericTextBoxRefValue.IsDecimal = true;
            resources.ApplyResources(this.seSubParaNumericTextBoxRefValue, "seSubParaNumericTextBoxRefValue");
            this.seSubParaNumericTextBoxRefValue.MaxValue = 0F;
            this.seSubParaNumericTextBoxRefValue.MinValue = 0F;
            this.seSubParaNumericTextBoxRefValue.Name = "seSubParaNumericTextBoxRefValue";
            this.seSubParaNumericTextBoxRefValue.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxRefValue.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panelRefrenceValue
            // 
            this.panelRefrenceValue.Controls.Add(this.seSubParaNumericTextBoxDeadTime);
            this.panelRefrenceValue.Controls.Add(this.label4);
            this.panelRefrenceValue.Controls.Add(this.label3);
            resources.ApplyResources(this.panelRefrenceValue, "panelRefrenceValue");
            this.panelRefrenceValue.Name = "panelRefrenceValue";
            // 
            // seSubParaNumericTextBoxDeadTime
            // 
            this.seSubParaNumericTextBoxDeadTime.F1Enable = true;
            this.seSubParaNumericTextBoxDeadTime.Faktor = 1D;
            this.seSubParaNumericTextBoxDeadTime.Format = null;
            this.seSubParaNumericTextBoxDeadTime.IdPara = "468";
            this.seSubParaNumericTextBoxDeadTime.IdSubPara = "0";
            this.seSubParaNumericTextBoxDeadTime.IsDecimal = true;
            resources.ApplyResources(this.seSubParaNumericTextBoxDeadTime, "seSubParaNumericTextBoxDeadTime");
            this.seSubParaNumericTextBoxDeadTime.MaxValue = 0F;
            this.seSubParaNumericTextBoxDeadTime.MinValue = 0F;
            this.seSubParaNumericTextBoxDeadTime.Name = "seSubParaNumericTextBoxDeadTime";
            this.seSubParaNumericTextBoxDeadTime.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxDeadTime.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // callParaAppli_OwnDrawButtonAnalog
            // 
            this.callParaAppli_OwnDrawButtonAnalog.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButtonAnalog.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonAnalog.ButtonColor = Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonAnalog.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonAnalog.FocusColor = Color.Empty;
            this.callParaAppli_OwnDrawButtonAnalog.GlowingColor = Color.Cyan;
            this.callParaAppli_OwnDrawButtonAnalog.Guid = "f6c19e7b-5cf2-4cd8-98fd-f114746c347c";
            this.callParaAppli_OwnDrawButtonAnalog.ImagePosition = new Point(12, 8);
            this.callParaAppli_OwnDrawButtonAnalog.LightEdgeColor = Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonAnalog, "callParaAppli_OwnDrawButtonAnalog");
            this.callParaAppli_OwnDrawButtonAnalog.Name = "callParaAppli_OwnDrawButtonAnalog";
            this.callParaAppli_OwnDrawButtonAnalog.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButtonAnalog.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButtonAnalog.Tag = "2";
            this.callParaAppli_OwnDrawButtonAnalog.TextPosition = new Point(30, 10);
            // 
            // callParaAppli_OwnDrawButtonDigital
            // 
            this.callParaAppli_OwnDrawButtonDigital.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButtonDigital.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonDigital.ButtonColor = Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonDigital.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonDigital.FocusColor = Color.Empty;
            this.callParaAppli_OwnDrawButtonDigital.GlowingColor = Color.Cyan;
            this.callParaAppli_OwnDrawButtonDigital.Guid = "f6c19e7b-5cf2-4cd8-98fd-f114746c347c";
            this.callParaAppli_OwnDrawButtonDigital.ImagePosition = new Point(12, 8);
            this.callParaAppli_OwnDrawButtonDigital.LightEdgeColor = Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonDigital, "callParaAppli_OwnDrawButtonDigital");
            this.callParaAppli_OwnDrawButtonDigital.Name = "callParaAppli_OwnDrawButtonDigital";
            this.callParaAppli_OwnDrawButtonDigital.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButtonDigital.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButtonDigital.Tag = "2";
            this.callParaAppli_OwnDrawButtonDigital.TextPosition = new Point(30, 10);
            this.callParaAppli_OwnDrawButtonDigital.Load += new System.EventHandler(this.callParaAppli_OwnDrawButtonDigital_Load);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.seLed_InterCom);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.seLed_AnaIn);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.seLed_DigIn);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.seLed_NotUsed);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // seLed_InterCom
            // 
            resources.ApplyResources(this.seLed_InterCom, "seLed_InterCom");
            this.seLed_InterCom.BackColor = Color.Black;
            this.seLed_InterCom.LedColor1 = Color.DimGray;
            this.seLed_InterCom.Name = "seLed_InterCom";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // seLed_AnaIn
            // 
            resources.ApplyResources(this.seLed_AnaIn, "seLed_AnaIn");
            this.seLed_AnaIn.BackColor = Color.Black;
            this.seLed_AnaIn.LedColor1 = Color.DimGray;
            this.seLed_AnaIn.Name = "seLed_AnaIn";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // seLed_DigIn
            // 
            resources.ApplyResources(this.seLed_DigIn, "seLed_DigIn");
            this.seLed_DigIn.BackColor = Color.Black;
            this.seLed_DigIn.LedColor1 = Color.DimGray;
            this.seLed_DigIn.Name = "seLed_DigIn";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // seLed_NotUsed
            // 
            resources.ApplyResources(this.seLed_NotUsed, "seLed_NotUsed");
            this.seLed_NotUsed.BackColor = Color.Black;
            this.seLed_NotUsed.LedColor1 = Color.DimGray;
            this.seLed_NotUsed.Name = "seLed_NotUsed";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // seSubParaNumericTextBox2
            // 
            resources.ApplyResources(this.seSubParaNumericTextBox2, "seSubParaNumericTextBox2");
            this.seSubParaNumericTextBox2.F1Enable = true;
            this.seSubParaNumericTextBox2.Faktor = 1D;
            this.seSubParaNumericTextBox2.Format = null;
            this.seSubParaNumericTextBox2.IdPara = "545";
            this.seSubParaNumericTextBox2.IdSubPara = "2";
            this.seSubParaNumericTextBox2.IsDecimal = true;
            this.seSubParaNumericTextBox2.MaxValue = 0F;
            this.seSubParaNumericTextBox2.MinValue = 0F;
            this.seSubParaNumericTextBox2.Name = "seSubParaNumericTextBox2";
            this.seSubParaNumericTextBox2.SupressCheckLevel = true;
            this.seSubParaNumericTextBox2.ToolTipEnable = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = FormsResource.activeDerating3;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            this.panelMain.Paint += new PaintEventHandler(this.panelMain_Paint);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Grid_Nsm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Grid_Nsm";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("0adec626-e765-4820-94e4-d9a1c513be56");
            this.Name = "Grid_Nsm";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelRiseImplementation.ResumeLayout(false);
            this.panelRiseImplementation.PerformLayout();
            this.panelRefrenceValue.ResumeLayout(false);
            this.panelRefrenceValue.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
