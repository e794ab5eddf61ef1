/*
 * Builds a Windows Forms mask, derived from SignedAppli, that shows parameter-bound controls
 * grouped in bordered panels inside panel1, next to paraView1. Each control names its parameter
 * through IdPara/IdSubPara strings, and its layout and text come from the class resource file. The
 * group constructor builds the controls through init, which hands paraView1 to the base ParaView.
 * The string-array constructor looks up a project child by args[0] and passes it to the group
 * constructor. Dispose releases the components container, which owns imageList1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Kernel;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SOC.KernelTools;

//Begin: <Usings>
//End: <Usings>
namespace Vendor.DriveServiceTool.SOC.VisuApplications {
	public class x2TestMask : SignedAppli {
        /// <summary>
        /// Names parameter numbers by their integer enum values.
        /// </summary>
        public enum ParameterList {
            CON_VFC_Controlword = 2998,
		}

		/// <summary>
		/// Created first in InitializeComponent and passed to the ImageList constructor, so Dispose
		/// releases imageList1 through this container.
		/// </summary>
		IContainer components;
		/// <summary>
		/// After InitializeComponent it is added to Controls, and init links it to this form in
		/// both directions.
		/// </summary>
		private ParaView paraView1;
		private Panel panel1;
		private Panel panel2;
		private Label label1;
		private Label label2;
		/// <summary>
		/// All three call controls in panel3 carry the same Guid string.
		/// </summary>
		private CallParaAppli_HyperText callParaAppli_HyperText1;
		private CallParaAppli_Button callParaAppli_Button1;
		private SubParaFullTextBox subParaFullTextBox5;
		private Label label6;
		private SubParaFullTextBox subParaFullTextBox4;
		private Label label5;
		private SubParaFullTextBox subParaFullTextBox3;
		private Label label4;
		private SubParaFullTextBox subParaFullTextBox1;
		private Label label3;
		private SubParaFullTextBox subParaFullTextBox2;
		private Label label8;
		private Panel panel7;
		private Label label14;
		private SubParaComboBox subParaComboBox1;
		private Label label13;
		private Panel panel6;
		private Label label10;
		private Panel panel5;
		private Label label9;
		private Panel panel3;
		private Label label7;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
		private SubParaFullTextBox subParaFullTextBox6;
		private Label label15;
		private SubParaProviderPanel subParaProviderPanel1;
		/// <summary>
		/// InitializeComponent sets Bit on its two siblings but not on this one, so it keeps the
		/// control's default.
		/// </summary>
		private Provided_BitCheckBox provided_BitCheckBox1;
		private Provided_BitCheckBox provided_BitCheckBox3;
		private Provided_BitCheckBox provided_BitCheckBox2;
		private SubParaProviderPanel subParaProviderPanel3;
		private SubParaProviderPanel subParaProviderPanel2;
		private Provided_LED provided_LED3;
		private Provided_LED provided_LED2;
		private Provided_LED provided_LED1;
		/// <summary>
		/// The three IO entries pair Bit 0, 1 and 2 with FunctionDescriptor subindices 4, 5 and 6
		/// of 2329, inside a panel bound to 2328 subindex 1.
		/// </summary>
		private Provided_IO provided_IO3;
		private Provided_IO provided_IO2;
		private Provided_IO provided_IO1;
		private SubParaActionValueButton subParaActionValueButton1;
		private Panel panel8;
		private SubParaBitCheckBox subParaBitCheckBox1;
		private Label label11;
		private SubParaBitCheckBox subParaBitCheckBox3;
		private SubParaBitCheckBox subParaBitCheckBox2;
		private Label label16;
		/// <summary>
		/// Its radio buttons carry text tags ("User", "DS402") rather than numbers.
		/// </summary>
		private SubParaCheckValueContainer subParaCheckValueContainer1;
		private RadioButton radioButton2;
		private RadioButton radioButton1;
		private Label label20;
		private SubParaComboBox subParaComboBox5;
		private Label label19;
		private SubParaComboBox subParaComboBox4;
		private Label label18;
		private SubParaComboBox subParaComboBox3;
		private Label label17;
		private SubParaComboBox subParaComboBox2;
		private SubParaComboBoxBitmap subParaComboBoxBitmap1;
		/// <summary>
		/// subParaComboBoxBitmap1 finds this panel by the string "bitmap_panel", so the panel's
		/// Name must stay that string.
		/// </summary>
		private Panel bitmap_panel;
		private Label label21;
		/// <summary>
		/// Its keys picture_0.bmp to picture_3.bmp share the "picture_" prefix and ".bmp" suffix
		/// set on subParaComboBoxBitmap1, so keys and those properties must change together.
		/// </summary>
		private ImageList imageList1;
		private Label label22;
		private SubParaComboBoxCallback subParaComboBoxCallback1;
		/// <summary>
		/// Bound to 2257 with KeyDownValue 0 and KeyUpValue 2, and Bit set to -1.
		/// </summary>
		private SubParaDirectButton subParaDirectButton1;
		private Panel panel9;
		private Label label23;
		private SubParaFullLabel subParaFullLabel1;
		private Label label24;
		/// <summary>
		/// Shows bits 0, 1 and 2 of 3062, the same bits the three subParaBitCheckBox controls in
		/// panel8 edit one at a time.
		/// </summary>
		private SubParaGenericCheckedBitContainer subParaGenericCheckedBitContainer1;
		private Label label25;
		private SubParaGenericCheckedValueContainer subParaGenericCheckedValueContainer1;
		private Label label26;
		private SubParaIntroductionLabel subParaIntroductionLabel1;
		private SubParaIPTextBox subParaIPTextBox1;
		private Label label27;
		private SubParaLabel subParaLabel1;
		private Label label28;
		private Label label29;
		/// <summary>
		/// Lists bit positions 7 to 11 and 13 to 19 of 2268, skipping bit 12.
		/// </summary>
		private SubParaLedContainer subParaLedContainer1;
		private Label label30;
		/// <summary>
		/// Its Mask A0000h equals 80000h OR 20000h (bits 19 and 17), and the radio tags 0h, 20000h
		/// and 80000h each lie inside that mask.
		/// </summary>
		private SubParaMaskedBinaryValueContainer subParaMaskedBinaryValueContainer1;
		private RadioButton radioButton5;
		private RadioButton radioButton4;
		private RadioButton radioButton3;
		private Label label31;
		private SubParaNameLabel subParaNameLabel1;
		private SubParaOptionButton subParaOptionButton1;
		private SubParaComboBox subParaComboBox6;
		private GraphicArrow graphicArrow1;
		/// <summary>
		/// Both state buttons watch bit 16 of 2268; they differ only in InverseLogic, which is
		/// false here and true on the second.
		/// </summary>
		private SubParaParaStateValueButton subParaParaStateValueButton1;
		private SubParaParaStateValueButton subParaParaStateValueButton2;
		/// <summary>
		/// Watches bit 17 of 2268 under a full 64-bit mask, with "0" as its only ShowIfValues
		/// entry.
		/// </summary>
		private SubParaShowIfMarker subParaShowIfMarker1;
		private Panel panel10;
		private Label label32;
		private Label label33;
		private Label label34;
		/// <summary>
		/// Edits bit 7 of 24702, with radio tags "1" and "0".
		/// </summary>
		private SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		private Label label35;
		private SubParaTextBox subParaTextBox1;
		private Label label36;
		/// <summary>
		/// Min is -100, with MinIsInvertedMax set, and the maximum comes from parameter 2958
		/// subindex 3.
		/// </summary>
		private SubParaTrackBar subParaTrackBar1;
		private Label label37;
		private SubParaUnitLabel subParaUnitLabel1;
		private Label label38;
		private SubParaValueDescriptionLabel subParaValueDescriptionLabel1;
		private Label label39;
		private SubParaValueLabel subParaValueLabel1;
		//Begin: <Variables>
		//End: <Variables>


		#region public

        /// <summary>
        /// Constructor
        /// </summary>
        public x2TestMask () {
            // InitializeComponent assigns these four values again.
            Guid = new Guid("d3483ba7-b684-4685-bf43-b7647dbb470f");
            Description = "Test mask for testing all available controls.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne CM";
            //Begin: <ConstructorPart1>
            //End: <ConstructorPart1>
            InitializeComponent ();
            //Begin: <ConstructorPart2>
            //End: <ConstructorPart2>
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="group">Parent (mainly area) object</param>
        public x2TestMask(IDmObject group) : base(group) {
            // This path takes Guid and the other metadata only from InitializeComponent.
            init();
        }

        /// <summary>
        /// Constructor to create a preset dialog
        /// </summary>
        /// <param name="args">String parameters from the call</param>
        public x2TestMask (string[] args)
            : this(BService.Instance.Project.ChildAt(args[0])) {
        }
        #endregion

        #region private
        /// <summary>
        /// Only the group constructor calls this; the parameterless constructor never sets ParaView
        /// or paraView1.ParentControl.
        /// </summary>
        private void init() {
			// Must come first, because paraView1 is null until InitializeComponent creates it.
			InitializeComponent();
            //Begin: <InitPart1>
            //End: <InitPart1>
			paraView1.ParentControl = this; // Needed for Memory Optimization
			ParaView = paraView1; // Needed for Memory Optimization
            //Begin: <InitPart2>
            //End: <InitPart2>
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // components is null if Dispose runs before InitializeComponent has created it.
                if (components != null) components.Dispose();
            }
            // Runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2TestMask));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.subParaNameLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaNameLabel();
			this.subParaLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel();
			this.label28 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.label23 = new System.Windows.Forms.Label();
			this.subParaFullLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullLabel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label22 = new System.Windows.Forms.Label();
			this.subParaComboBoxCallback1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
			this.bitmap_panel = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.subParaComboBoxBitmap1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label20 = new System.Windows.Forms.Label();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.subParaShowIfMarker1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaShowIfMarker();
			this.label10 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label34 = new System.Windows.Forms.Label();
			this.subParaSingleBitEditContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitEditContainer();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.label30 = new System.Windows.Forms.Label();
			this.subParaMaskedBinaryValueContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaMaskedBinaryValueContainer();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.label29 = new System.Windows.Forms.Label();
			this.subParaLedContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer();
			this.label25 = new System.Windows.Forms.Label();
			this.subParaGenericCheckedValueContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaGenericCheckedValueContainer();
			this.label24 = new System.Windows.Forms.Label();
			this.subParaGenericCheckedBitContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaGenericCheckedBitContainer();
			this.label16 = new System.Windows.Forms.Label();
			this.subParaCheckValueContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaCheckValueContainer();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.panel8 = new System.Windows.Forms.Panel();
			this.subParaBitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
			this.subParaBitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
			this.subParaBitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
			this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
			this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
			this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
			this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.provided_BitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.provided_BitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.subParaParaStateValueButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaParaStateValueButton();
			this.subParaParaStateValueButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaParaStateValueButton();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaDirectButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton();
			this.subParaActionValueButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaActionValueButton();
			this.label7 = new System.Windows.Forms.Label();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
			this.panel2 = new System.Windows.Forms.Panel();
			this.subParaIPTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIPTextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.subParaTrackBar1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTrackBar();
			this.label36 = new System.Windows.Forms.Label();
			this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.label37 = new System.Windows.Forms.Label();
			this.subParaValueDescriptionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
			this.label38 = new System.Windows.Forms.Label();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label39 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel5.SuspendLayout();
			this.subParaSingleBitEditContainer1.SuspendLayout();
			this.subParaMaskedBinaryValueContainer1.SuspendLayout();
			this.subParaCheckValueContainer1.SuspendLayout();
			this.panel8.SuspendLayout();
			this.subParaProviderPanel3.SuspendLayout();
			this.subParaProviderPanel2.SuspendLayout();
			this.subParaProviderPanel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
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
			this.panel1.Controls.Add(this.panel9);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// panel9
			// 
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Controls.Add(this.label39);
			this.panel9.Controls.Add(this.subParaValueLabel1);
			this.panel9.Controls.Add(this.label38);
			this.panel9.Controls.Add(this.subParaValueDescriptionLabel1);
			this.panel9.Controls.Add(this.label37);
			this.panel9.Controls.Add(this.subParaUnitLabel1);
			this.panel9.Controls.Add(this.label31);
			this.panel9.Controls.Add(this.subParaNameLabel1);
			this.panel9.Controls.Add(this.subParaLabel1);
			this.panel9.Controls.Add(this.label28);
			this.panel9.Controls.Add(this.label26);
			this.panel9.Controls.Add(this.subParaIntroductionLabel1);
			this.panel9.Controls.Add(this.label23);
			this.panel9.Controls.Add(this.subParaFullLabel1);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// subParaNameLabel1
			// 
			this.subParaNameLabel1.AutoEllipsis = true;
			this.subParaNameLabel1.F1Enable = true;
			this.subParaNameLabel1.IdPara = "2303";
			this.subParaNameLabel1.IdSubPara = "0";
			this.subParaNameLabel1.Label.AutoEllipsis = true;
			this.subParaNameLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaNameLabel1.Label.Dock")));
			this.subParaNameLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaNameLabel1.Label.Location")));
			this.subParaNameLabel1.Label.Name = "label1";
			this.subParaNameLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaNameLabel1.Label.Size")));
			this.subParaNameLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaNameLabel1.Label.TabIndex")));
			this.subParaNameLabel1.Label.Text = resources.GetString("subParaNameLabel1.Label.Text");
			resources.ApplyResources(this.subParaNameLabel1, "subParaNameLabel1");
			this.subParaNameLabel1.Name = "subParaNameLabel1";
			this.subParaNameLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaNameLabel1.ToolTipEnable = true;
			// 
			// subParaLabel1
			// 
			this.subParaLabel1.AutoEllipsis = true;
			this.subParaLabel1.F1Enable = true;
			this.subParaLabel1.IdPara = "2288";
			this.subParaLabel1.IdSubPara = "0";
			this.subParaLabel1.Label.AutoEllipsis = true;
			this.subParaLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaLabel1.Label.Dock")));
			this.subParaLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaLabel1.Label.Location")));
			this.subParaLabel1.Label.Name = "label1";
			this.subParaLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaLabel1.Label.Size")));
			this.subParaLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaLabel1.Label.TabIndex")));
			this.subParaLabel1.Label.Text = resources.GetString("subParaLabel1.Label.Text");
			resources.ApplyResources(this.subParaLabel1, "subParaLabel1");
			this.subParaLabel1.Name = "subParaLabel1";
			this.subParaLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaLabel1.ToolTipEnable = true;
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// subParaIntroductionLabel1
			// 
			this.subParaIntroductionLabel1.AutoEllipsis = true;
			this.subParaIntroductionLabel1.F1Enable = true;
			this.subParaIntroductionLabel1.IdPara = "2303";
			this.subParaIntroductionLabel1.IdSubPara = "0";
			this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
			this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
			this.subParaIntroductionLabel1.Label.Name = "label1";
			this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
			this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
			this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
			this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
			this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel1.ToolTipEnable = true;
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// subParaFullLabel1
			// 
			this.subParaFullLabel1.BackColor = System.Drawing.Color.DimGray;
			this.subParaFullLabel1.ForeColor = System.Drawing.Color.Lime;
			this.subParaFullLabel1.IdPara = "2303";
			this.subParaFullLabel1.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullLabel1, "subParaFullLabel1");
			this.subParaFullLabel1.Name = "subParaFullLabel1";
			this.subParaFullLabel1.ParaId = ((uint)(2303u));
			this.subParaFullLabel1.ParaSet = null;
			this.subParaFullLabel1.ParaSubId = ((uint)(0u));
			this.subParaFullLabel1.SubPara = null;
			this.subParaFullLabel1.Timer_Enabled = false;
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.label22);
			this.panel7.Controls.Add(this.subParaComboBoxCallback1);
			this.panel7.Controls.Add(this.bitmap_panel);
			this.panel7.Controls.Add(this.label21);
			this.panel7.Controls.Add(this.subParaComboBoxBitmap1);
			this.panel7.Controls.Add(this.label20);
			this.panel7.Controls.Add(this.subParaComboBox5);
			this.panel7.Controls.Add(this.label19);
			this.panel7.Controls.Add(this.subParaComboBox4);
			this.panel7.Controls.Add(this.label18);
			this.panel7.Controls.Add(this.subParaComboBox3);
			this.panel7.Controls.Add(this.label17);
			this.panel7.Controls.Add(this.subParaComboBox2);
			this.panel7.Controls.Add(this.label14);
			this.panel7.Controls.Add(this.subParaComboBox1);
			this.panel7.Controls.Add(this.label13);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// subParaComboBoxCallback1
			// 
			this.subParaComboBoxCallback1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Dock")));
			this.subParaComboBoxCallback1.ComboBox.FormattingEnabled = true;
			this.subParaComboBoxCallback1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Location")));
			this.subParaComboBoxCallback1.ComboBox.Name = "comboBox1";
			this.subParaComboBoxCallback1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Size")));
			this.subParaComboBoxCallback1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback1.ComboBox.TabIndex")));
			this.subParaComboBoxCallback1.F1Enable = true;
			this.subParaComboBoxCallback1.IdPara = "2884";
			this.subParaComboBoxCallback1.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBoxCallback1, "subParaComboBoxCallback1");
			this.subParaComboBoxCallback1.Name = "subParaComboBoxCallback1";
			this.subParaComboBoxCallback1.SelectedIndex = 0;
			this.subParaComboBoxCallback1.ToolTipEnable = true;
			// 
			// bitmap_panel
			// 
			this.bitmap_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.bitmap_panel, "bitmap_panel");
			this.bitmap_panel.Name = "bitmap_panel";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// subParaComboBoxBitmap1
			// 
			this.subParaComboBoxBitmap1.BitmapControlName = "bitmap_panel";
			this.subParaComboBoxBitmap1.BitmapList = this.imageList1;
			this.subParaComboBoxBitmap1.BitmapSelectMode = Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap.BitmapSelectModes.DisableIfInvalid;
			this.subParaComboBoxBitmap1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Dock")));
			this.subParaComboBoxBitmap1.ComboBox.FormattingEnabled = true;
			this.subParaComboBoxBitmap1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Location")));
			this.subParaComboBoxBitmap1.ComboBox.Name = "comboBox1";
			this.subParaComboBoxBitmap1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Size")));
			this.subParaComboBoxBitmap1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.TabIndex")));
			this.subParaComboBoxBitmap1.F1Enable = true;
			this.subParaComboBoxBitmap1.IdPara = "2964";
			this.subParaComboBoxBitmap1.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBoxBitmap1, "subParaComboBoxBitmap1");
			this.subParaComboBoxBitmap1.Name = "subParaComboBoxBitmap1";
			this.subParaComboBoxBitmap1.PostBitmapName = ".bmp";
			this.subParaComboBoxBitmap1.PreBitmapName = "picture_";
			this.subParaComboBoxBitmap1.ToolTipEnable = true;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "picture_0.bmp");
			this.imageList1.Images.SetKeyName(1, "picture_1.bmp");
			this.imageList1.Images.SetKeyName(2, "picture_2.bmp");
			this.imageList1.Images.SetKeyName(3, "picture_3.bmp");
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// subParaComboBox5
			// 
			this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
			this.subParaComboBox5.ComboBox.FormattingEnabled = true;
			this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
			this.subParaComboBox5.ComboBox.Name = "comboBox1";
			this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
			this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
			this.subParaComboBox5.F1Enable = true;
			this.subParaComboBox5.IdPara = "2900";
			this.subParaComboBox5.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.ToolTipEnable = true;
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// subParaComboBox4
			// 
			this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
			this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.IdPara = "2252";
			this.subParaComboBox4.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// subParaComboBox3
			// 
			this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "2874";
			this.subParaComboBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// subParaComboBox2
			// 
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "2298";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "24728";
			this.subParaComboBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// panel6
			// 
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.label36);
			this.panel6.Controls.Add(this.subParaTrackBar1);
			this.panel6.Controls.Add(this.panel10);
			this.panel6.Controls.Add(this.label10);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// panel10
			// 
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.label33);
			this.panel10.Controls.Add(this.label32);
			this.panel10.Controls.Add(this.subParaShowIfMarker1);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// subParaShowIfMarker1
			// 
			this.subParaShowIfMarker1.BackColor = System.Drawing.Color.Blue;
			this.subParaShowIfMarker1.Bit = 17;
			this.subParaShowIfMarker1.F1Enable = true;
			this.subParaShowIfMarker1.HideIfValues = null;
			this.subParaShowIfMarker1.IdPara = "2268";
			this.subParaShowIfMarker1.IdSubPara = "0";
			resources.ApplyResources(this.subParaShowIfMarker1, "subParaShowIfMarker1");
			this.subParaShowIfMarker1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaShowIfMarker1.Name = "subParaShowIfMarker1";
			this.subParaShowIfMarker1.ShowIfValues = new string[] {
        "0"};
			this.subParaShowIfMarker1.Timer_Enabled = false;
			this.subParaShowIfMarker1.Timer_ms = 600;
			this.subParaShowIfMarker1.ToolTipEnable = true;
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.label34);
			this.panel5.Controls.Add(this.subParaSingleBitEditContainer1);
			this.panel5.Controls.Add(this.label30);
			this.panel5.Controls.Add(this.subParaMaskedBinaryValueContainer1);
			this.panel5.Controls.Add(this.label29);
			this.panel5.Controls.Add(this.subParaLedContainer1);
			this.panel5.Controls.Add(this.label25);
			this.panel5.Controls.Add(this.subParaGenericCheckedValueContainer1);
			this.panel5.Controls.Add(this.label24);
			this.panel5.Controls.Add(this.subParaGenericCheckedBitContainer1);
			this.panel5.Controls.Add(this.label16);
			this.panel5.Controls.Add(this.subParaCheckValueContainer1);
			this.panel5.Controls.Add(this.panel8);
			this.panel5.Controls.Add(this.label11);
			this.panel5.Controls.Add(this.subParaProviderPanel3);
			this.panel5.Controls.Add(this.subParaProviderPanel2);
			this.panel5.Controls.Add(this.subParaProviderPanel1);
			this.panel5.Controls.Add(this.label9);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// subParaSingleBitEditContainer1
			// 
			this.subParaSingleBitEditContainer1.Bit = 7;
			this.subParaSingleBitEditContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton6);
			this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton7);
			this.subParaSingleBitEditContainer1.F1Enable = true;
			this.subParaSingleBitEditContainer1.IdPara = "24702";
			this.subParaSingleBitEditContainer1.IdSubPara = "0";
			resources.ApplyResources(this.subParaSingleBitEditContainer1, "subParaSingleBitEditContainer1");
			this.subParaSingleBitEditContainer1.Name = "subParaSingleBitEditContainer1";
			this.subParaSingleBitEditContainer1.ParaId = ((uint)(24702u));
			this.subParaSingleBitEditContainer1.ParaSubId = ((uint)(0u));
			this.subParaSingleBitEditContainer1.ToolTipEnable = true;
			// 
			// radioButton6
			// 
			resources.ApplyResources(this.radioButton6, "radioButton6");
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.TabStop = true;
			this.radioButton6.Tag = "1";
			this.radioButton6.UseVisualStyleBackColor = true;
			// 
			// radioButton7
			// 
			resources.ApplyResources(this.radioButton7, "radioButton7");
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.TabStop = true;
			this.radioButton7.Tag = "0";
			this.radioButton7.UseVisualStyleBackColor = true;
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// subParaMaskedBinaryValueContainer1
			// 
			this.subParaMaskedBinaryValueContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaMaskedBinaryValueContainer1.Controls.Add(this.radioButton5);
			this.subParaMaskedBinaryValueContainer1.Controls.Add(this.radioButton4);
			this.subParaMaskedBinaryValueContainer1.Controls.Add(this.radioButton3);
			this.subParaMaskedBinaryValueContainer1.F1Enable = true;
			this.subParaMaskedBinaryValueContainer1.IdPara = "2268";
			this.subParaMaskedBinaryValueContainer1.IdSubPara = "0";
			resources.ApplyResources(this.subParaMaskedBinaryValueContainer1, "subParaMaskedBinaryValueContainer1");
			this.subParaMaskedBinaryValueContainer1.Mask = "A0000h";
			this.subParaMaskedBinaryValueContainer1.Name = "subParaMaskedBinaryValueContainer1";
			this.subParaMaskedBinaryValueContainer1.ParaId = ((uint)(2268u));
			this.subParaMaskedBinaryValueContainer1.ParameterChangesDetectionEnabled = false;
			this.subParaMaskedBinaryValueContainer1.ParaSubId = ((uint)(0u));
			this.subParaMaskedBinaryValueContainer1.Timer_ms = 300;
			this.subParaMaskedBinaryValueContainer1.ToolTipEnable = true;
			// 
			// radioButton5
			// 
			resources.ApplyResources(this.radioButton5, "radioButton5");
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.TabStop = true;
			this.radioButton5.Tag = "80000h";
			this.radioButton5.UseVisualStyleBackColor = true;
			// 
			// radioButton4
			// 
			resources.ApplyResources(this.radioButton4, "radioButton4");
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.TabStop = true;
			this.radioButton4.Tag = "20000h";
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// radioButton3
			// 
			resources.ApplyResources(this.radioButton3, "radioButton3");
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.TabStop = true;
			this.radioButton3.Tag = "0h";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// subParaLedContainer1
			// 
			resources.ApplyResources(this.subParaLedContainer1, "subParaLedContainer1");
			this.subParaLedContainer1.BitPositions = new int[] {
        7,
        8,
        9,
        10,
        11,
        13,
        14,
        15,
        16,
        17,
        18,
        19};
			this.subParaLedContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaLedContainer1.F1Enable = true;
			this.subParaLedContainer1.IdPara = "2268";
			this.subParaLedContainer1.IdSubPara = "0";
			this.subParaLedContainer1.Name = "subParaLedContainer1";
			this.subParaLedContainer1.ToolTipEnable = true;
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// subParaGenericCheckedValueContainer1
			// 
			this.subParaGenericCheckedValueContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaGenericCheckedValueContainer1.F1Enable = true;
			this.subParaGenericCheckedValueContainer1.IdPara = "2298";
			this.subParaGenericCheckedValueContainer1.IdSubPara = "0";
			resources.ApplyResources(this.subParaGenericCheckedValueContainer1, "subParaGenericCheckedValueContainer1");
			this.subParaGenericCheckedValueContainer1.Name = "subParaGenericCheckedValueContainer1";
			this.subParaGenericCheckedValueContainer1.ToolTipEnable = true;
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// subParaGenericCheckedBitContainer1
			// 
			resources.ApplyResources(this.subParaGenericCheckedBitContainer1, "subParaGenericCheckedBitContainer1");
			this.subParaGenericCheckedBitContainer1.BitPositions = new int[] {
        0,
        1,
        2};
			this.subParaGenericCheckedBitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaGenericCheckedBitContainer1.F1Enable = true;
			this.subParaGenericCheckedBitContainer1.IdPara = "3062";
			this.subParaGenericCheckedBitContainer1.IdSubPara = "0";
			this.subParaGenericCheckedBitContainer1.Name = "subParaGenericCheckedBitContainer1";
			this.subParaGenericCheckedBitContainer1.ToolTipEnable = true;
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// subParaCheckValueContainer1
			// 
			this.subParaCheckValueContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaCheckValueContainer1.Controls.Add(this.radioButton2);
			this.subParaCheckValueContainer1.Controls.Add(this.radioButton1);
			this.subParaCheckValueContainer1.F1Enable = true;
			this.subParaCheckValueContainer1.IdPara = "2298";
			this.subParaCheckValueContainer1.IdSubPara = "0";
			resources.ApplyResources(this.subParaCheckValueContainer1, "subParaCheckValueContainer1");
			this.subParaCheckValueContainer1.Name = "subParaCheckValueContainer1";
			this.subParaCheckValueContainer1.ParaId = ((uint)(2298u));
			this.subParaCheckValueContainer1.ParaSubId = ((uint)(0u));
			this.subParaCheckValueContainer1.ToolTipEnable = true;
			// 
			// radioButton2
			// 
			resources.ApplyResources(this.radioButton2, "radioButton2");
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.TabStop = true;
			this.radioButton2.Tag = "User";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			resources.ApplyResources(this.radioButton1, "radioButton1");
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabStop = true;
			this.radioButton1.Tag = "DS402";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// panel8
			// 
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel8.Controls.Add(this.subParaBitCheckBox3);
			this.panel8.Controls.Add(this.subParaBitCheckBox2);
			this.panel8.Controls.Add(this.subParaBitCheckBox1);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// subParaBitCheckBox3
			// 
			resources.ApplyResources(this.subParaBitCheckBox3, "subParaBitCheckBox3");
			this.subParaBitCheckBox3.Checked = false;
			this.subParaBitCheckBox3.F1Enable = true;
			this.subParaBitCheckBox3.IdBit = 2;
			this.subParaBitCheckBox3.IdPara = "3062";
			this.subParaBitCheckBox3.IdSubPara = "0";
			this.subParaBitCheckBox3.Name = "subParaBitCheckBox3";
			this.subParaBitCheckBox3.ToolTipEnable = true;
			// 
			// subParaBitCheckBox2
			// 
			resources.ApplyResources(this.subParaBitCheckBox2, "subParaBitCheckBox2");
			this.subParaBitCheckBox2.Checked = false;
			this.subParaBitCheckBox2.F1Enable = true;
			this.subParaBitCheckBox2.IdBit = 1;
			this.subParaBitCheckBox2.IdPara = "3062";
			this.subParaBitCheckBox2.IdSubPara = "0";
			this.subParaBitCheckBox2.Name = "subParaBitCheckBox2";
			this.subParaBitCheckBox2.ToolTipEnable = true;
			// 
			// subParaBitCheckBox1
			// 
			resources.ApplyResources(this.subParaBitCheckBox1, "subParaBitCheckBox1");
			this.subParaBitCheckBox1.Checked = false;
			this.subParaBitCheckBox1.F1Enable = true;
			this.subParaBitCheckBox1.IdBit = 0;
			this.subParaBitCheckBox1.IdPara = "3062";
			this.subParaBitCheckBox1.IdSubPara = "0";
			this.subParaBitCheckBox1.Name = "subParaBitCheckBox1";
			this.subParaBitCheckBox1.ToolTipEnable = true;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// subParaProviderPanel3
			// 
			this.subParaProviderPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaProviderPanel3.Controls.Add(this.provided_IO3);
			this.subParaProviderPanel3.Controls.Add(this.provided_IO2);
			this.subParaProviderPanel3.Controls.Add(this.provided_IO1);
			this.subParaProviderPanel3.F1Enable = true;
			this.subParaProviderPanel3.IdPara = "2328";
			this.subParaProviderPanel3.IdSubPara = "1";
			resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
			this.subParaProviderPanel3.Name = "subParaProviderPanel3";
			this.subParaProviderPanel3.ParaId = ((uint)(2328u));
			this.subParaProviderPanel3.ParaSubId = ((uint)(1u));
			this.subParaProviderPanel3.ToolTipEnable = true;
			// 
			// provided_IO3
			// 
			this.provided_IO3.Bit = 2;
			this.provided_IO3.FunctionDescriptor_IdPara = "2329";
			this.provided_IO3.FunctionDescriptor_IdSubPara = "6";
			resources.ApplyResources(this.provided_IO3, "provided_IO3");
			this.provided_IO3.Name = "provided_IO3";
			// 
			// provided_IO2
			// 
			this.provided_IO2.Bit = 1;
			this.provided_IO2.FunctionDescriptor_IdPara = "2329";
			this.provided_IO2.FunctionDescriptor_IdSubPara = "5";
			resources.ApplyResources(this.provided_IO2, "provided_IO2");
			this.provided_IO2.Name = "provided_IO2";
			// 
			// provided_IO1
			// 
			this.provided_IO1.Bit = 0;
			this.provided_IO1.FunctionDescriptor_IdPara = "2329";
			this.provided_IO1.FunctionDescriptor_IdSubPara = "4";
			resources.ApplyResources(this.provided_IO1, "provided_IO1");
			this.provided_IO1.Name = "provided_IO1";
			// 
			// subParaProviderPanel2
			// 
			this.subParaProviderPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaProviderPanel2.Controls.Add(this.provided_LED3);
			this.subParaProviderPanel2.Controls.Add(this.provided_LED2);
			this.subParaProviderPanel2.Controls.Add(this.provided_LED1);
			this.subParaProviderPanel2.F1Enable = true;
			this.subParaProviderPanel2.IdPara = "2332";
			this.subParaProviderPanel2.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
			this.subParaProviderPanel2.Name = "subParaProviderPanel2";
			this.subParaProviderPanel2.ParaId = ((uint)(2332u));
			this.subParaProviderPanel2.ParaSubId = ((uint)(0u));
			this.subParaProviderPanel2.ToolTipEnable = true;
			// 
			// provided_LED3
			// 
			this.provided_LED3.Bit = 2;
			resources.ApplyResources(this.provided_LED3, "provided_LED3");
			this.provided_LED3.Name = "provided_LED3";
			// 
			// provided_LED2
			// 
			this.provided_LED2.Bit = 1;
			resources.ApplyResources(this.provided_LED2, "provided_LED2");
			this.provided_LED2.Name = "provided_LED2";
			// 
			// provided_LED1
			// 
			this.provided_LED1.Bit = 0;
			resources.ApplyResources(this.provided_LED1, "provided_LED1");
			this.provided_LED1.Name = "provided_LED1";
			// 
			// subParaProviderPanel1
			// 
			this.subParaProviderPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox3);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox2);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox1);
			this.subParaProviderPanel1.F1Enable = true;
			this.subParaProviderPanel1.IdPara = "2329";
			this.subParaProviderPanel1.IdSubPara = "0";
			resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
			this.subParaProviderPanel1.Name = "subParaProviderPanel1";
			this.subParaProviderPanel1.ParaId = ((uint)(2329u));
			this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
			this.subParaProviderPanel1.ToolTipEnable = true;
			// 
			// provided_BitCheckBox3
			// 
			this.provided_BitCheckBox3.Bit = 2;
			resources.ApplyResources(this.provided_BitCheckBox3, "provided_BitCheckBox3");
			this.provided_BitCheckBox3.Name = "provided_BitCheckBox3";
			// 
			// provided_BitCheckBox2
			// 
			this.provided_BitCheckBox2.Bit = 1;
			resources.ApplyResources(this.provided_BitCheckBox2, "provided_BitCheckBox2");
			this.provided_BitCheckBox2.Name = "provided_BitCheckBox2";
			// 
			// provided_BitCheckBox1
			// 
			resources.ApplyResources(this.provided_BitCheckBox1, "provided_BitCheckBox1");
			this.provided_BitCheckBox1.Name = "provided_BitCheckBox1";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.subParaParaStateValueButton2);
			this.panel3.Controls.Add(this.subParaParaStateValueButton1);
			this.panel3.Controls.Add(this.graphicArrow1);
			this.panel3.Controls.Add(this.subParaComboBox6);
			this.panel3.Controls.Add(this.subParaOptionButton1);
			this.panel3.Controls.Add(this.subParaDirectButton1);
			this.panel3.Controls.Add(this.subParaActionValueButton1);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.callParaAppli_Button1);
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.panel3.Controls.Add(this.callParaAppli_HyperText1);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// subParaParaStateValueButton2
			// 
			this.subParaParaStateValueButton2.BackColor = System.Drawing.SystemColors.Control;
			this.subParaParaStateValueButton2.Bit = 16;
			this.subParaParaStateValueButton2.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaParaStateValueButton2.Button.Dock")));
			this.subParaParaStateValueButton2.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaParaStateValueButton2.Button.ImeMode")));
			this.subParaParaStateValueButton2.Button.Location = ((System.Drawing.Point)(resources.GetObject("subParaParaStateValueButton2.Button.Location")));
			this.subParaParaStateValueButton2.Button.Name = "button1";
			this.subParaParaStateValueButton2.Button.Size = ((System.Drawing.Size)(resources.GetObject("subParaParaStateValueButton2.Button.Size")));
			this.subParaParaStateValueButton2.Button.TabIndex = ((int)(resources.GetObject("subParaParaStateValueButton2.Button.TabIndex")));
			this.subParaParaStateValueButton2.Button.Text = resources.GetString("subParaParaStateValueButton2.Button.Text");
			this.subParaParaStateValueButton2.Button.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.subParaParaStateValueButton2, "subParaParaStateValueButton2");
			this.subParaParaStateValueButton2.F1Enable = true;
			this.subParaParaStateValueButton2.IdPara = "2268";
			this.subParaParaStateValueButton2.IdSubPara = "0";
			this.subParaParaStateValueButton2.InverseLogic = true;
			this.subParaParaStateValueButton2.Name = "subParaParaStateValueButton2";
			this.subParaParaStateValueButton2.ParameterChangesDetectionEnabled = true;
			this.subParaParaStateValueButton2.ToolTipEnable = true;
			this.subParaParaStateValueButton2.Value = 0;
			// 
			// subParaParaStateValueButton1
			// 
			this.subParaParaStateValueButton1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaParaStateValueButton1.Bit = 16;
			this.subParaParaStateValueButton1.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaParaStateValueButton1.Button.Dock")));
			this.subParaParaStateValueButton1.Button.Location = ((System.Drawing.Point)(resources.GetObject("subParaParaStateValueButton1.Button.Location")));
			this.subParaParaStateValueButton1.Button.Name = "button1";
			this.subParaParaStateValueButton1.Button.Size = ((System.Drawing.Size)(resources.GetObject("subParaParaStateValueButton1.Button.Size")));
			this.subParaParaStateValueButton1.Button.TabIndex = ((int)(resources.GetObject("subParaParaStateValueButton1.Button.TabIndex")));
			this.subParaParaStateValueButton1.Button.Text = resources.GetString("subParaParaStateValueButton1.Button.Text");
			this.subParaParaStateValueButton1.Button.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.subParaParaStateValueButton1, "subParaParaStateValueButton1");
			this.subParaParaStateValueButton1.F1Enable = true;
			this.subParaParaStateValueButton1.IdPara = "2268";
			this.subParaParaStateValueButton1.IdSubPara = "0";
			this.subParaParaStateValueButton1.InverseLogic = false;
			this.subParaParaStateValueButton1.Name = "subParaParaStateValueButton1";
			this.subParaParaStateValueButton1.ParameterChangesDetectionEnabled = true;
			this.subParaParaStateValueButton1.ToolTipEnable = true;
			this.subParaParaStateValueButton1.Value = 0;
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Deltoid;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightLeft;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Flat;
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow1.TabStop = false;
			// 
			// subParaComboBox6
			// 
			this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
			this.subParaComboBox6.ComboBox.FormattingEnabled = true;
			this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
			this.subParaComboBox6.ComboBox.Name = "comboBox1";
			this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
			this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
			this.subParaComboBox6.F1Enable = true;
			this.subParaComboBox6.IdPara = "2329";
			this.subParaComboBox6.IdSubPara = "4";
			resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
			this.subParaComboBox6.Name = "subParaComboBox6";
			this.subParaComboBox6.ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton1.F1Enable = true;
			this.subParaOptionButton1.IdPara = "2329";
			this.subParaOptionButton1.IdSubPara = "4";
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			this.subParaOptionButton1.ToolTipEnable = true;
			// 
			// subParaDirectButton1
			// 
			this.subParaDirectButton1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaDirectButton1.Bit = -1;
			this.subParaDirectButton1.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaDirectButton1.Button.Dock")));
			this.subParaDirectButton1.Button.Location = ((System.Drawing.Point)(resources.GetObject("subParaDirectButton1.Button.Location")));
			this.subParaDirectButton1.Button.Name = "button1";
			this.subParaDirectButton1.Button.Size = ((System.Drawing.Size)(resources.GetObject("subParaDirectButton1.Button.Size")));
			this.subParaDirectButton1.Button.TabIndex = ((int)(resources.GetObject("subParaDirectButton1.Button.TabIndex")));
			this.subParaDirectButton1.Button.Text = resources.GetString("subParaDirectButton1.Button.Text");
			this.subParaDirectButton1.Button.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.subParaDirectButton1, "subParaDirectButton1");
			this.subParaDirectButton1.F1Enable = true;
			this.subParaDirectButton1.IdPara = "2257";
			this.subParaDirectButton1.IdSubPara = "0";
			this.subParaDirectButton1.InverseLogic = false;
			this.subParaDirectButton1.KeyDownValue = 0;
			this.subParaDirectButton1.KeyUpValue = 2;
			this.subParaDirectButton1.Name = "subParaDirectButton1";
			this.subParaDirectButton1.RemoteKeys = null;
			this.subParaDirectButton1.ToolTipEnable = true;
			// 
			// subParaActionValueButton1
			// 
			resources.ApplyResources(this.subParaActionValueButton1, "subParaActionValueButton1");
			this.subParaActionValueButton1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaActionValueButton1.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaActionValueButton1.Button.Dock")));
			this.subParaActionValueButton1.Button.Location = ((System.Drawing.Point)(resources.GetObject("subParaActionValueButton1.Button.Location")));
			this.subParaActionValueButton1.Button.Name = "button1";
			this.subParaActionValueButton1.Button.Size = ((System.Drawing.Size)(resources.GetObject("subParaActionValueButton1.Button.Size")));
			this.subParaActionValueButton1.Button.TabIndex = ((int)(resources.GetObject("subParaActionValueButton1.Button.TabIndex")));
			this.subParaActionValueButton1.Button.Text = resources.GetString("subParaActionValueButton1.Button.Text");
			this.subParaActionValueButton1.Button.UseVisualStyleBackColor = true;
			this.subParaActionValueButton1.F1Enable = true;
			this.subParaActionValueButton1.FaultyValue = 1;
			this.subParaActionValueButton1.IdPara = "2257";
			this.subParaActionValueButton1.IdSubPara = "0";
			this.subParaActionValueButton1.InverseLogic = false;
			this.subParaActionValueButton1.Name = "subParaActionValueButton1";
			this.subParaActionValueButton1.ParameterChangesDetectionEnabled = true;
			this.subParaActionValueButton1.ToolTipEnable = true;
			this.subParaActionValueButton1.Value = 2;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "0e0d049d-e857-4de5-a169-ffea4732ce16";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// callParaAppli_OwnDrawButton1
			// 
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Fixed3D;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton1.ButtonImage = null;
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton1.Guid = "0e0d049d-e857-4de5-a169-ffea4732ce16";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(15, 10);
			// 
			// callParaAppli_HyperText1
			// 
			resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
			this.callParaAppli_HyperText1.Guid = "0e0d049d-e857-4de5-a169-ffea4732ce16";
			this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.label35);
			this.panel2.Controls.Add(this.subParaTextBox1);
			this.panel2.Controls.Add(this.subParaIPTextBox1);
			this.panel2.Controls.Add(this.label27);
			this.panel2.Controls.Add(this.subParaFullTextBox6);
			this.panel2.Controls.Add(this.label15);
			this.panel2.Controls.Add(this.subParaFullTextBox5);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.subParaFullTextBox4);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.subParaFullTextBox3);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.subParaFullTextBox1);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.subParaFullTextBox2);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Controls.Add(this.label2);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// subParaIPTextBox1
			// 
			this.subParaIPTextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.subParaIPTextBox1.F1Enable = true;
			this.subParaIPTextBox1.IdPara = "15";
			this.subParaIPTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaIPTextBox1, "subParaIPTextBox1");
			this.subParaIPTextBox1.Name = "subParaIPTextBox1";
			this.subParaIPTextBox1.ToolTipEnable = true;
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "2964";
			this.subParaFullTextBox6.IdSubPara = "14";
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "2848";
			this.subParaFullTextBox5.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2279";
			this.subParaFullTextBox4.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2848";
			this.subParaFullTextBox3.IdSubPara = "6";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "2964";
			this.subParaFullTextBox1.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "24700";
			this.subParaFullTextBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaTextBox1
			// 
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.IdPara = "2964";
			this.subParaTextBox1.IdSubPara = "14";
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// subParaTrackBar1
			// 
			this.subParaTrackBar1.F1Enable = true;
			this.subParaTrackBar1.IdMaxPara = 2958;
			this.subParaTrackBar1.IdPara = "2269";
			this.subParaTrackBar1.IdSubPara = "1";
			resources.ApplyResources(this.subParaTrackBar1, "subParaTrackBar1");
			this.subParaTrackBar1.Min = -100;
			this.subParaTrackBar1.MinIsInvertedMax = true;
			this.subParaTrackBar1.Name = "subParaTrackBar1";
			this.subParaTrackBar1.ParameterChangesDetectionEnabled = false;
			this.subParaTrackBar1.SubIdMaxPara = 3;
			this.subParaTrackBar1.Timer_ms = 1000;
			this.subParaTrackBar1.ToolTipEnable = true;
			this.subParaTrackBar1.Value = -100;
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// subParaUnitLabel1
			// 
			this.subParaUnitLabel1.AutoEllipsis = true;
			this.subParaUnitLabel1.F1Enable = true;
			this.subParaUnitLabel1.IdPara = "2303";
			this.subParaUnitLabel1.IdSubPara = "0";
			this.subParaUnitLabel1.Label.AutoEllipsis = true;
			this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
			this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
			this.subParaUnitLabel1.Label.Name = "label1";
			this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
			this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
			this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
			this.subParaUnitLabel1.Name = "subParaUnitLabel1";
			this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel1.ToolTipEnable = true;
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// subParaValueDescriptionLabel1
			// 
			this.subParaValueDescriptionLabel1.AutoEllipsis = true;
			this.subParaValueDescriptionLabel1.F1Enable = true;
			this.subParaValueDescriptionLabel1.IdPara = "2288";
			this.subParaValueDescriptionLabel1.IdSubPara = "0";
			this.subParaValueDescriptionLabel1.Label.AutoEllipsis = true;
			this.subParaValueDescriptionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel1.Label.Dock")));
			this.subParaValueDescriptionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel1.Label.Location")));
			this.subParaValueDescriptionLabel1.Label.Name = "label1";
			this.subParaValueDescriptionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel1.Label.Size")));
			this.subParaValueDescriptionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel1.Label.TabIndex")));
			this.subParaValueDescriptionLabel1.Label.Text = resources.GetString("subParaValueDescriptionLabel1.Label.Text");
			resources.ApplyResources(this.subParaValueDescriptionLabel1, "subParaValueDescriptionLabel1");
			this.subParaValueDescriptionLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueDescriptionLabel1.Name = "subParaValueDescriptionLabel1";
			this.subParaValueDescriptionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueDescriptionLabel1.ToolTipEnable = true;
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "2988";
			this.subParaValueLabel1.IdSubPara = "1";
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// x2TestMask
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Test mask for testing all available controls.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("d3483ba7-b684-4685-bf43-b7647dbb470f");
			this.Name = "x2TestMask";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.subParaSingleBitEditContainer1.ResumeLayout(false);
			this.subParaMaskedBinaryValueContainer1.ResumeLayout(false);
			this.subParaCheckValueContainer1.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.subParaProviderPanel3.ResumeLayout(false);
			this.subParaProviderPanel2.ResumeLayout(false);
			this.subParaProviderPanel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        #endregion
        #endregion
    }
}
