/*
 * A settings mask derived from SignedAppli that shows drive parameters through bound combo boxes
 * and text boxes, each tied to a parameter id and sub-id. The group constructor builds the
 * controls, registers paraView1 as the mask's ParaView, then finds the device by searching
 * backward from LinkObject and takes the first parameter set under it. The parameterless
 * constructor only sets identity metadata and builds the controls, with no device lookup. The
 * string-array constructor resolves args[0] as a project child and passes it to the group
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using Vendor.DriveServiceTool.AFrame ;
using Vendor.DriveServiceTool.IFrame ;
using Vendor.DriveServiceTool.Interfaces; 
using Vendor.DriveServiceTool.Abstracts ;
using Vendor.DriveServiceTool.ParaApplications ;


using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;



namespace Vendor.DriveServiceTool.clineDevice
{
    // Einstellmaske ZENROVEX Master-Encoder  
    public class ZENROVEX_MasterEncoder : SignedAppli
	{
        #region Fields

        /// <summary>
        /// Found by GetActualDevice; null when the backward search result is not an IParaDevice.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// First IParaSet found under device; it can only be looked up after device is set.
        /// </summary>
        private IParaSet paraSet;
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Panel TTLSI_panel;
        private SubParaTextBox subParaTextBox3;
        private SubParaTextBox subParaTextBox2;
        private SubParaTextBox subParaTextBox1;
        private GraphicArrow graphicArrow2;
        private System.Windows.Forms.Label label6;
        private GraphicArrow graphicArrow1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label2;
        private SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label7;
        private SubParaFullTextBox subParaFullTextBox1;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for master encoder.
        /// </summary>
        public ZENROVEX_MasterEncoder()
        {
            // InitializeComponent assigns the same Guid and metadata again, so both places must
            // change together.
            Guid = new Guid("d44a76e7-949a-4417-9711-6b19832e262b");
            Description = "Master encoder mask for ZENROVEX.";
            DesignedBy = "Jan Beispiel";
            DesignedFor = "ZENROVEX";

            InitializeComponent();
        }

        /// <summary>
        /// Constructor for master encoder mask.
        /// </summary>
        /// <param name="group"></param>
        public ZENROVEX_MasterEncoder(IDmObject group)
            : base(group)
        {
            // Builds the controls before the device lookup, so the controls already exist when the
            // device and parameter set are resolved.
            init();
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        public ZENROVEX_MasterEncoder(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        /// <summary>
        /// 
        /// </summary>
        private void init()
        {
            InitializeComponent();

            // Hands the view to the base class and then links it back to this mask as its parent.
            this.ParaView = paraView1;

            paraView1.ParentControl = this;

            // Must run before GetParaSet, which searches below the device found here.
            GetActualDevice();
            GetParaSet();
        }


        /// <summary>
        /// 
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// 
        /// </summary>
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resource values applied after the explicit assignments can override them, such as size
        /// and location.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_MasterEncoder));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaComboBox1 = new SubParaComboBox();
            this.TTLSI_panel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.subParaTextBox3 = new SubParaTextBox();
            this.subParaTextBox2 = new SubParaTextBox();
            this.subParaTextBox1 = new SubParaTextBox();
            this.graphicArrow2 = new GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.TTLSI_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.TTLSI_panel);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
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
            this.subParaComboBox1.IdPara = "475";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // TTLSI_panel
            // 
            this.TTLSI_panel.Controls.Add(this.label7);
            this.TTLSI_panel.Controls.Add(this.subParaFullTextBox1);
            this.TTLSI_panel.Controls.Add(this.subParaTextBox3);
            this.TTLSI_panel.Controls.Add(this.subParaTextBox2);
            this.TTLSI_panel.Controls.Add(this.subParaTextBox1);
            this.TTLSI_panel.Controls.Add(this.graphicArrow2);
            this.TTLSI_panel.Controls.Add(this.label6);
            this.TTLSI_panel.Controls.Add(this.graphicArrow1);
            this.TTLSI_panel.Controls.Add(this.label5);
            this.TTLSI_panel.Controls.Add(this.label4);
            this.TTLSI_panel.Controls.Add(this.label3);
            this.TTLSI_panel.Controls.Add(this.subParaComboBox3);
            this.TTLSI_panel.Controls.Add(this.label2);
            this.TTLSI_panel.Controls.Add(this.subParaComboBox2);
            this.TTLSI_panel.Controls.Add(this.label1);
            resources.ApplyResources(this.TTLSI_panel, "TTLSI_panel");
            this.TTLSI_panel.Name = "TTLSI_panel";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "819";
            this.subParaFullTextBox1.IdSubPara = "0";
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
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "435";
            this.subParaTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "436";
            this.subParaTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "432";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 20;
            this.graphicArrow2.ArrowHeadStyle = default(GraphicArrow.ArrowHeadStyleEnum);
            this.graphicArrow2.ArrowHeadWidth = 20;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = default(GraphicArrow.ArrowOrientationEnum);
            this.graphicArrow2.ArrowStyle = default(GraphicArrow.ArrowStyleEnum);
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = default(GraphicArrow.ImageAlignments);
            this.graphicArrow2.LabelAlignment = default(GraphicArrow.ImageAlignments);
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new ISignal[0];
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 20;
            this.graphicArrow1.ArrowHeadStyle = default(GraphicArrow.ArrowHeadStyleEnum);
            this.graphicArrow1.ArrowHeadWidth = 20;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = default(GraphicArrow.ArrowOrientationEnum);
            this.graphicArrow1.ArrowStyle = default(GraphicArrow.ArrowStyleEnum);
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = default(GraphicArrow.ImageAlignments);
            this.graphicArrow1.LabelAlignment = default(GraphicArrow.ImageAlignments);
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // subParaComboBox3
            // 
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "484";
            this.subParaComboBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.subParaComboBox2.IdPara = "438";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // ZENROVEX_MasterEncoder
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Master encoder mask for ZENROVEX.";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "ZENROVEX";
            this.Guid = new System.Guid("d44a76e7-949a-4417-9711-6b19832e262b");
            this.Name = "ZENROVEX_MasterEncoder";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.TTLSI_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Members Enum


        /// <summary>
        /// Values are implicit: OFF is 0, TTLSI is 1 and HTL is 2.
        /// </summary>
        public enum CFREC_Mode_List
        {
            OFF,
            TTLSI,
            HTL
        }
        #endregion

        #region Members parameter


        public enum ParameterList
        {
            /// <summary>
            /// Same id as IdPara "475" on subParaComboBox1.
            /// </summary>
            CFREC = 475,
        }


        #endregion


    }
}
