/*
 * Builds a data-entry panel that binds drive parameters to on-screen controls. Three direct
 * buttons write 1, 2 or 3 to parameter 267, sub-index 0, while pressed and 0 when released. Value
 * and unit labels show parameters 246, 262 and 267, and text boxes edit 244, 245 and 259 to 261.
 * The IDmObject constructor finds the parameter device above the given group; Init then builds the
 * controls and gives paraView1 to the base class as its ParaView. The string-array constructor
 * turns args[0] into a project child and passes it to that constructor, while the parameterless
 * constructor only builds the layout.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8.VisuTools;
using Vendor.DriveServiceTool.Tools;

#endregion

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// The enums match the ids and values used in the designer code: MPRO_ECAM_VM_Ctrl is 267, the
    /// buttons' press values 1, 2 and 3 line up with Start, Stop and Halt, and their release value
    /// 0 lines up with Ready.
    /// </summary>
    public class ElectronicGear_VirtualMaster : SignedAppli
    {
        #region Enumerations
        /// <summary>
        /// Enumeration <see cref="ParameterList"/> is bounded to parameter list. It contains parameter IDs.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// MPRO_DRVCOM_Init
            /// </summary>
            MPRO_DRVCOM_Init = 149,
            /// <summary>
            /// MPRO_ECAM_VM_Ctrl
            /// </summary>
            MPRO_ECAM_VM_Ctrl = 267
        }
        #endregion

        #region Nested
        /// <summary>
        /// Enumeration <see cref="MPRO_DRVCOM_Init_Modes"/> is bounded to parameter list. It contains values of parameter <see cref="ParameterList.MPRO_DRVCOM_Init"/>.
        /// </summary>
        public enum MPRO_DRVCOM_Init_Modes
        {
            /// <summary><see cref="MPRO_DRVCOM_Init_Modes"/></summary>
            START = 1,
            /// <summary><see cref="MPRO_DRVCOM_Init_Modes"/></summary>
            DONE = 0,
            /// <summary><see cref="MPRO_DRVCOM_Init_Modes"/></summary>
            ERROR1 = -1,
            /// <summary><see cref="MPRO_DRVCOM_Init_Modes"/></summary>
            ERROR2 = -2
        }
        /// <summary>
        /// Enumeration <see cref="MPRO_ECAM_VM_Ctrl_Modes"/> is bounded to parameter list. It contains values of parameter <see cref="ParameterList.MPRO_ECAM_VM_Ctrl"/>.
        /// </summary>
        public enum MPRO_ECAM_VM_Ctrl_Modes
        {
            /// <summary><see cref="MPRO_ECAM_VM_Ctrl_Modes"/></summary>
            Ready = 0,
            /// <summary><see cref="MPRO_ECAM_VM_Ctrl_Modes"/></summary>
            Start = 1,
            /// <summary><see cref="MPRO_ECAM_VM_Ctrl_Modes"/></summary>
            Stop = 2,
            /// <summary><see cref="MPRO_ECAM_VM_Ctrl_Modes"/></summary>
            Halt = 3,
            /// <summary><see cref="MPRO_ECAM_VM_Ctrl_Modes"/></summary>
            ERROR = -1
        }
        #endregion

        #region Private Member Variables
        /// <summary>
        /// Set only by the IDmObject constructor; the parameterless constructor leaves it and
        /// paraSet null.
        /// </summary>
        private IParaDevice paraDevice;
        private IParaSet paraSet;
        private IContainer components = null;
        private Panel panel1;
        private SubParaFullTextBox subParaFullTextBox4;
        #region SubParaControls
        private ParaView paraView1;
        private SubParaLabel subParaLabel3;
        private SubParaLabel subParaLabel2;
        private SubParaLabel subParaLabel1;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label10;
        private Label label9;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaFullTextBox subParaFullTextBox2;
        private SubParaDirectButton subParaDirectButton3;
        private SubParaDirectButton subParaDirectButton2;
        private Label label3;
        private SubParaUnitLabel subParaUnitLabel1;
        private SubParaValueLabel subParaValueLabel1;
        private SubParaUnitLabel subParaUnitLabel3;
        private SubParaValueLabel subParaValueLabel3;
        private SubParaUnitLabel subParaUnitLabel2;
        private SubParaValueLabel subParaValueLabel2;
        private SubParaDirectButton subParaDirectButton1;
        #endregion
        private Label label2;
        private Label label1;
        #endregion

        #region Constructors
        /// <summary>
        /// Standard constructor. Needed for instanciating over "new"
        /// </summary>
        public ElectronicGear_VirtualMaster()
        {
            Guid = new Guid("5f041f0a-95f8-40aa-a902-a5ace0479ade");
            Description = "Virtual master entry mask";
            DesignedBy = "Jan Beispiel";
            DesignedFor = "ServoOne";
            // Builds the layout without calling Init, so ParaView and paraSet stay unassigned for
            // this instance.
            InitializeComponent();
        }
        /// <summary>
        /// Constructor for DriveServiceTool instanciation
        /// </summary>
        public ElectronicGear_VirtualMaster(IDmObject group) : base(group)
        {
            // The as cast gives null when the search finds no IParaDevice, and Init would then
            // throw at paraDevice.SearchFirst, so the group must have a device that this search
            // can reach.
            paraDevice = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            Init();
        }
        /// <summary>
        /// Entry constructor.
        /// </summary>
        public ElectronicGear_VirtualMaster(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }
        #endregion

        #region Initialization
        private void Init()
        {
            InitializeComponent();
            // Has to come after InitializeComponent, because that call creates paraView1;
            // assigning it earlier would pass null to the base class.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Takes the first IParaSet found under the device; the lookup happens once, at
            // construction.
            paraSet = paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        #endregion

        #region Event implementation
        private void general_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a components container, so the null check lets
            // disposal skip it and go straight to the base.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Layout on the panel and on this control stays suspended until every property and
        /// resource value is applied. ResumeLayout(false) then resumes it without forcing an
        /// immediate relayout. Each bound control gets its parameter id and sub-index here, so
        /// changing a control's target means editing IdPara and IdSubPara in this method.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ElectronicGear_VirtualMaster));
            panel1 = new Panel();
            subParaDirectButton1 = new SubParaDirectButton();
            subParaUnitLabel3 = new SubParaUnitLabel();
            subParaValueLabel3 = new SubParaValueLabel();
            subParaUnitLabel2 = new SubParaUnitLabel();
            subParaValueLabel2 = new SubParaValueLabel();
            subParaUnitLabel1 = new SubParaUnitLabel();
            subParaValueLabel1 = new SubParaValueLabel();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            subParaDirectButton3 = new SubParaDirectButton();
            subParaDirectButton2 = new SubParaDirectButton();
            subParaLabel3 = new SubParaLabel();
            subParaLabel2 = new SubParaLabel();
            subParaLabel1 = new SubParaLabel();
            label11 = new Label();
            subParaFullTextBox6 = new SubParaFullTextBox();
            label10 = new Label();
            subParaFullTextBox4 = new SubParaFullTextBox();
            label9 = new Label();
            subParaFullTextBox5 = new SubParaFullTextBox();
            subParaFullTextBox3 = new SubParaFullTextBox();
            subParaFullTextBox2 = new SubParaFullTextBox();
            paraView1 = new ParaView();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(subParaDirectButton1);
            panel1.Controls.Add(subParaUnitLabel3);
            panel1.Controls.Add(subParaValueLabel3);
            panel1.Controls.Add(subParaUnitLabel2);
            panel1.Controls.Add(subParaValueLabel2);
            panel1.Controls.Add(subParaUnitLabel1);
            panel1.Controls.Add(subParaValueLabel1);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(subParaDirectButton3);
            panel1.Controls.Add(subParaDirectButton2);
            panel1.Controls.Add(subParaLabel3);
            panel1.Controls.Add(subParaLabel2);
            panel1.Controls.Add(subParaLabel1);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(subParaFullTextBox6);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(subParaFullTextBox4);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(subParaFullTextBox5);
            panel1.Controls.Add(subParaFullTextBox3);
            panel1.Controls.Add(subParaFullTextBox2);
            panel1.Controls.Add(paraView1);
            panel1.Name = "panel1";
            // 
            // subParaDirectButton1
            // 
            subParaDirectButton1.BackColor = SystemColors.ButtonFace;
            subParaDirectButton1.Bit = -1;
            subParaDirectButton1.Button.Dock = DockStyle.Fill;
            subParaDirectButton1.Button.ImeMode = ImeMode.NoControl;
            subParaDirectButton1.Button.Location = new Point(0, 0);
            subParaDirectButton1.Button.Name = "button1";
            subParaDirectButton1.Button.Size = new Size(0, 0);
            subParaDirectButton1.Button.TabIndex = 0;
            subParaDirectButton1.Button.Text = "button1";
            subParaDirectButton1.Button.UseVisualStyleBackColor = true;
            resources.ApplyResources(subParaDirectButton1, "subParaDirectButton1");
            subParaDirectButton1.F1Enable = true;
            subParaDirectButton1.IdPara = "267";
            subParaDirectButton1.IdSubPara = "0";
            subParaDirectButton1.InverseLogic = false;
            subParaDirectButton1.KeyDownValue = 1D;
            subParaDirectButton1.KeyUpValue = 0D;
            subParaDirectButton1.Name = "subParaDirectButton1";
            subParaDirectButton1.RemoteKeys = null;
            subParaDirectButton1.ToolTipControls = new Control[] {
        subParaDirectButton1};
            subParaDirectButton1.ToolTipEnable = true;
            // 
            // subParaUnitLabel3
            // 
            subParaUnitLabel3.AutoEllipsis = true;
            subParaUnitLabel3.F1Enable = true;
            subParaUnitLabel3.IdPara = "246";
            subParaUnitLabel3.IdSubPara = "0";
            subParaUnitLabel3.Label.AutoEllipsis = true;
            subParaUnitLabel3.Label.Dock = DockStyle.None;
            subParaUnitLabel3.Label.ImeMode = ImeMode.NoControl;
            subParaUnitLabel3.Label.Location = new Point(0, 0);
            subParaUnitLabel3.Label.Name = "label1";
            subParaUnitLabel3.Label.Size = new Size(100, 20);
            subParaUnitLabel3.Label.TabIndex = 0;
            subParaUnitLabel3.Label.Text = "--";
            resources.ApplyResources(subParaUnitLabel3, "subParaUnitLabel3");
            subParaUnitLabel3.Name = "subParaUnitLabel3";
            subParaUnitLabel3.TextAlign = ContentAlignment.TopLeft;
            subParaUnitLabel3.ToolTipControls = new Control[] {
        subParaUnitLabel3,
        subParaUnitLabel3.Label};
            subParaUnitLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            subParaValueLabel3.AutoEllipsis = true;
            subParaValueLabel3.F1Enable = true;
            subParaValueLabel3.IdPara = "246";
            subParaValueLabel3.IdSubPara = "0";
            subParaValueLabel3.Label.AutoEllipsis = true;
            subParaValueLabel3.Label.Dock = DockStyle.None;
            subParaValueLabel3.Label.ImeMode = ImeMode.NoControl;
            subParaValueLabel3.Label.Location = new Point(0, 0);
            subParaValueLabel3.Label.Name = "label1";
            subParaValueLabel3.Label.Size = new Size(100, 20);
            subParaValueLabel3.Label.TabIndex = 0;
            subParaValueLabel3.Label.Text = "--";
            subParaValueLabel3.Label.TextAlign = ContentAlignment.TopLeft;
            resources.ApplyResources(subParaValueLabel3, "subParaValueLabel3");
            subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            subParaValueLabel3.Name = "subParaValueLabel3";
            subParaValueLabel3.TextAlign = ContentAlignment.TopRight;
            subParaValueLabel3.ToolTipControls = new Control[] {
        subParaValueLabel3,
        subParaValueLabel3.Label};
            subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaUnitLabel2
            // 
            subParaUnitLabel2.AutoEllipsis = true;
            subParaUnitLabel2.F1Enable = true;
            subParaUnitLabel2.IdPara = "262";
            subParaUnitLabel2.IdSubPara = "0";
            subParaUnitLabel2.Label.AutoEllipsis = true;
            subParaUnitLabel2.Label.Dock = DockStyle.None;
            subParaUnitLabel2.Label.ImeMode = ImeMode.NoControl;
            subParaUnitLabel2.Label.Location = new Point(0, 0);
            subParaUnitLabel2.Label.Name = "label1";
            subParaUnitLabel2.Label.Size = new Size(100, 20);
            subParaUnitLabel2.Label.TabIndex = 0;
            subParaUnitLabel2.Label.Text = "--";
            resources.ApplyResources(subParaUnitLabel2, "subParaUnitLabel2");
            subParaUnitLabel2.Name = "subParaUnitLabel2";
            subParaUnitLabel2.TextAlign = ContentAlignment.TopLeft;
            subParaUnitLabel2.ToolTipControls = new Control[] {
        subParaUnitLabel2,
        subParaUnitLabel2.Label};
            subParaUnitLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            subParaValueLabel2.AutoEllipsis = true;
            subParaValueLabel2.F1Enable = true;
            subParaValueLabel2.IdPara = "262";
            subParaValueLabel2.IdSubPara = "0";
            subParaValueLabel2.Label.AutoEllipsis = true;
            subParaValueLabel2.Label.Dock = DockStyle.None;
            subParaValueLabel2.Label.ImeMode = ImeMode.NoControl;
            subParaValueLabel2.Label.Location = new Point(0, 0);
            subParaValueLabel2.Label.Name = "label1";
            subParaValueLabel2.Label.Size = new Size(100, 20);
            subParaValueLabel2.Label.TabIndex = 0;
            subParaValueLabel2.Label.Text = "--";
            subParaValueLabel2.Label.TextAlign = ContentAlignment.TopLeft;
            resources.ApplyResources(subParaValueLabel2, "subParaValueLabel2");
            subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            subParaValueLabel2.Name = "subParaValueLabel2";
            subParaValueLabel2.TextAlign = ContentAlignment.TopRight;
            subParaValueLabel2.ToolTipControls = new Control[] {
        subParaValueLabel2,
        subParaValueLabel2.Label};
            subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaUnitLabel1
            // 
            subParaUnitLabel1.AutoEllipsis = true;
            subParaUnitLabel1.F1Enable = true;
            subParaUnitLabel1.IdPara = "267";
            subParaUnitLabel1.IdSubPara = "0";
            subParaUnitLabel1.Label.AutoEllipsis = true;
            subParaUnitLabel1.Label.Dock = DockStyle.None;
            subParaUnitLabel1.Label.ImeMode = ImeMode.NoControl;
            subParaUnitLabel1.Label.Location = new Point(0, 0);
            subParaUnitLabel1.Label.Name = "label1";
            subParaUnitLabel1.Label.Size = new Size(100, 20);
            subParaUnitLabel1.Label.TabIndex = 0;
            subParaUnitLabel1.Label.Text = "--";
            resources.ApplyResources(subParaUnitLabel1, "subParaUnitLabel1");
            subParaUnitLabel1.Name = "subParaUnitLabel1";
            subParaUnitLabel1.TextAlign = ContentAlignment.TopLeft;
            subParaUnitLabel1.ToolTipControls = new Control[] {
        subParaUnitLabel1,
        subParaUnitLabel1.Label};
            subParaUnitLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            subParaValueLabel1.AutoEllipsis = true;
            subParaValueLabel1.F1Enable = true;
            subParaValueLabel1.IdPara = "267";
            subParaValueLabel1.IdSubPara = "0";
            subParaValueLabel1.Label.AutoEllipsis = true;
            subParaValueLabel1.Label.Dock = DockStyle.None;
            subParaValueLabel1.Label.ImeMode = ImeMode.NoControl;
            subParaValueLabel1.Label.Location = new Point(0, 0);
            subParaValueLabel1.Label.Name = "label1";
            subParaValueLabel1.Label.Size = new Size(100, 20);
            subParaValueLabel1.Label.TabIndex = 0;
            subParaValueLabel1.Label.Text = "--";
            subParaValueLabel1.Label.TextAlign = ContentAlignment.TopLeft;
            resources.ApplyResources(subParaValueLabel1, "subParaValueLabel1");
            subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            subParaValueLabel1.Name = "subParaValueLabel1";
            subParaValueLabel1.TextAlign = ContentAlignment.TopRight;
            subParaValueLabel1.ToolTipControls = new Control[] {
        subParaValueLabel1,
        subParaValueLabel1.Label};
            subParaValueLabel1.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // subParaDirectButton3
            // 
            subParaDirectButton3.BackColor = SystemColors.ButtonFace;
            subParaDirectButton3.Bit = -1;
            subParaDirectButton3.Button.Dock = DockStyle.Fill;
            subParaDirectButton3.Button.ImeMode = ImeMode.NoControl;
            subParaDirectButton3.Button.Location = new Point(0, 0);
            subParaDirectButton3.Button.Name = "button1";
            subParaDirectButton3.Button.Size = new Size(0, 0);
            subParaDirectButton3.Button.TabIndex = 0;
            subParaDirectButton3.Button.Text = "button1";
            subParaDirectButton3.Button.UseVisualStyleBackColor = true;
            resources.ApplyResources(subParaDirectButton3, "subParaDirectButton3");
            subParaDirectButton3.F1Enable = true;
            subParaDirectButton3.IdPara = "267";
            subParaDirectButton3.IdSubPara = "0";
            subParaDirectButton3.InverseLogic = false;
            subParaDirectButton3.KeyDownValue = 3D;
            subParaDirectButton3.KeyUpValue = 0D;
            subParaDirectButton3.Name = "subParaDirectButton3";
            subParaDirectButton3.RemoteKeys = null;
            subParaDirectButton3.ToolTipControls = new Control[] {
        subParaDirectButton3};
            subParaDirectButton3.ToolTipEnable = true;
            // 
            // subParaDirectButton2
            // 
            subParaDirectButton2.BackColor = SystemColors.ButtonFace;
            subParaDirectButton2.Bit = -1;
            subParaDirectButton2.Button.Dock = DockStyle.Fill;
            subParaDirectButton2.Button.ImeMode = ImeMode.NoControl;
            subParaDirectButton2.Button.Location = new Point(0, 0);
            subParaDirectButton2.Button.Name = "button1";
            subParaDirectButton2.Button.Size = new Size(0, 0);
            subParaDirectButton2.Button.TabIndex = 0;
            subParaDirectButton2.Button.Text = "button1";
            subParaDirectButton2.Button.UseVisualStyleBackColor = true;
            resources.ApplyResources(subParaDirectButton2, "subParaDirectButton2");
            subParaDirectButton2.F1Enable = true;
            subParaDirectButton2.IdPara = "267";
            subParaDirectButton2.IdSubPara = "0";
            subParaDirectButton2.InverseLogic = false;
            subParaDirectButton2.KeyDownValue = 2D;
            subParaDirectButton2.KeyUpValue = 0D;
            subParaDirectButton2.Name = "subParaDirectButton2";
            subParaDirectButton2.RemoteKeys = null;
            subParaDirectButton2.ToolTipControls = new Control[] {
        subParaDirectButton2};
            subParaDirectButton2.ToolTipEnable = true;
            // 
            // subParaLabel3
            // 
            subParaLabel3.AutoEllipsis = true;
            subParaLabel3.F1Enable = true;
            subParaLabel3.IdPara = "261";
            subParaLabel3.IdSubPara = "0";
            subParaLabel3.Label.AutoEllipsis = true;
            subParaLabel3.Label.Dock = DockStyle.None;
            subParaLabel3.Label.ImeMode = ImeMode.NoControl;
            subParaLabel3.Label.Location = new Point(0, 0);
            subParaLabel3.Label.Name = "label1";
            subParaLabel3.Label.Size = new Size(100, 20);
            subParaLabel3.Label.TabIndex = 0;
            subParaLabel3.Label.Text = "--";
            resources.ApplyResources(subParaLabel3, "subParaLabel3");
            subParaLabel3.Name = "subParaLabel3";
            subParaLabel3.TabStop = false;
            subParaLabel3.TextAlign = ContentAlignment.TopLeft;
            subParaLabel3.ToolTipControls = new Control[] {
        subParaLabel3,
        subParaLabel3.Label};
            subParaLabel3.ToolTipEnable = true;
            // 
            // subParaLabel2
            // 
            subParaLabel2.AutoEllipsis = true;
            subParaLabel2.F1Enable = true;
            subParaLabel2.IdPara = "260";
            subParaLabel2.IdSubPara = "0";
            subParaLabel2.Label.AutoEllipsis = true;
            subParaLabel2.Label.Dock = DockStyle.None;
            subParaLabel2.Label.ImeMode = ImeMode.NoControl;
            subParaLabel2.Label.Location = new Point(0, 0);
            subParaLabel2.Label.Name = "label1";
            subParaLabel2.Label.Size = new Size(100, 20);
            subParaLabel2.Label.TabIndex = 0;
            subParaLabel2.Label.Text = "--";
            resources.ApplyResources(subParaLabel2, "subParaLabel2");
            subParaLabel2.Name = "subParaLabel2";
            subParaLabel2.TabStop = false;
            subParaLabel2.TextAlign = ContentAlignment.TopLeft;
            subParaLabel2.ToolTipControls = new Control[] {
        subParaLabel2,
        subParaLabel2.Label};
            subParaLabel2.ToolTipEnable = true;
            // 
            // subParaLabel1
            // 
            subParaLabel1.AutoEllipsis = true;
            subParaLabel1.F1Enable = true;
            subParaLabel1.IdPara = "259";
            subParaLabel1.IdSubPara = "0";
            subParaLabel1.Label.AutoEllipsis = true;
            subParaLabel1.Label.Dock = DockStyle.None;
            subParaLabel1.Label.ImeMode = ImeMode.NoControl;
            subParaLabel1.Label.Location = new Point(0, 0);
            subParaLabel1.Label.Name = "label1";
            subParaLabel1.Label.Size = new Size(100, 20);
            subParaLabel1.Label.TabIndex = 0;
            subParaLabel1.Label.Text = "--";
            resources.ApplyResources(subParaLabel1, "subParaLabel1");
            subParaLabel1.Name = "subParaLabel1";
            subParaLabel1.TabStop = false;
            subParaLabel1.TextAlign = ContentAlignment.TopLeft;
            subParaLabel1.ToolTipControls = new Control[] {
        subParaLabel1,
        subParaLabel1.Label};
            subParaLabel1.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // subParaFullTextBox6
            // 
            subParaFullTextBox6.AutoArrange = false;
            subParaFullTextBox6.F1Enable = true;
            subParaFullTextBox6.IdPara = "261";
            subParaFullTextBox6.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox6, "subParaFullTextBox6");
            subParaFullTextBox6.Name = "subParaFullTextBox6";
            subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox6.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox6.TextBox.Location = new Point(0, 16);
            subParaFullTextBox6.TextBox.Name = "textBox1";
            subParaFullTextBox6.TextBox.Size = new Size(49, 20);
            subParaFullTextBox6.TextBox.TabIndex = 3;
            subParaFullTextBox6.TextBox.TextAlign = HorizontalAlignment.Left;
            subParaFullTextBox6.Timer_Enabled = false;
            subParaFullTextBox6.ToolTipEnable = true;
            subParaFullTextBox6.AfterSubParaValueChanged += new SubParaChangedHandler(general_AfterSubParaValueChanged);
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // subParaFullTextBox4
            // 
            subParaFullTextBox4.AutoArrange = false;
            subParaFullTextBox4.F1Enable = true;
            subParaFullTextBox4.IdPara = "260";
            subParaFullTextBox4.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox4, "subParaFullTextBox4");
            subParaFullTextBox4.Name = "subParaFullTextBox4";
            subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox4.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox4.TextBox.Location = new Point(0, 16);
            subParaFullTextBox4.TextBox.Name = "textBox1";
            subParaFullTextBox4.TextBox.Size = new Size(49, 20);
            subParaFullTextBox4.TextBox.TabIndex = 3;
            subParaFullTextBox4.TextBox.TextAlign = HorizontalAlignment.Left;
            subParaFullTextBox4.Timer_Enabled = false;
            subParaFullTextBox4.ToolTipEnable = true;
            subParaFullTextBox4.AfterSubParaValueChanged += new SubParaChangedHandler(general_AfterSubParaValueChanged);
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // subParaFullTextBox5
            // 
            subParaFullTextBox5.AutoArrange = false;
            subParaFullTextBox5.F1Enable = true;
            subParaFullTextBox5.IdPara = "259";
            subParaFullTextBox5.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox5, "subParaFullTextBox5");
            subParaFullTextBox5.Name = "subParaFullTextBox5";
            subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox5.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox5.TextBox.Location = new Point(0, 16);
            subParaFullTextBox5.TextBox.Name = "textBox1";
            subParaFullTextBox5.TextBox.Size = new Size(49, 20);
            subParaFullTextBox5.TextBox.TabIndex = 3;
            subParaFullTextBox5.TextBox.TextAlign = HorizontalAlignment.Left;
            subParaFullTextBox5.Timer_Enabled = false;
            subParaFullTextBox5.ToolTipEnable = true;
            subParaFullTextBox5.AfterSubParaValueChanged += new SubParaChangedHandler(general_AfterSubParaValueChanged);
            // 
            // subParaFullTextBox3
            // 
            subParaFullTextBox3.AutoArrange = false;
            subParaFullTextBox3.F1Enable = true;
            subParaFullTextBox3.IdPara = "245";
            subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox3, "subParaFullTextBox3");
            subParaFullTextBox3.Name = "subParaFullTextBox3";
            subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox3.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox3.TextBox.Location = new Point(0, 16);
            subParaFullTextBox3.TextBox.Name = "textBox1";
            subParaFullTextBox3.TextBox.Size = new Size(49, 20);
            subParaFullTextBox3.TextBox.TabIndex = 3;
            subParaFullTextBox3.TextBox.TextAlign = HorizontalAlignment.Left;
            subParaFullTextBox3.Timer_Enabled = false;
            subParaFullTextBox3.ToolTipEnable = true;
            subParaFullTextBox3.AfterSubParaValueChanged += new SubParaChangedHandler(general_AfterSubParaValueChanged);
            // 
            // subParaFullTextBox2
            // 
            subParaFullTextBox2.AutoArrange = false;
            subParaFullTextBox2.F1Enable = true;
            subParaFullTextBox2.IdPara = "244";
            subParaFullTextBox2.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox2, "subParaFullTextBox2");
            subParaFullTextBox2.Name = "subParaFullTextBox2";
            subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox2.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox2.TextBox.Location = new Point(0, 16);
            subParaFullTextBox2.TextBox.Name = "textBox1";
            subParaFullTextBox2.TextBox.Size = new Size(49, 20);
            subParaFullTextBox2.TextBox.TabIndex = 3;
            subParaFullTextBox2.TextBox.TextAlign = HorizontalAlignment.Left;
            subParaFullTextBox2.Timer_Enabled = false;
            subParaFullTextBox2.ToolTipEnable = true;
            // 
            // paraView1
            // 
            paraView1.BackColor = Color.Red;
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.Name = "paraView1";
            // 
            // ElectronicGear_VirtualMaster
            // 
            Controls.Add(panel1);
            Description = "Virtual master entry mask";
            DesignedBy = "Jan Beispiel";
            DesignedFor = "ServoOne";
            Guid = new Guid("5f041f0a-95f8-40aa-a902-a5ace0479ade");
            Name = "ElectronicGear_VirtualMaster";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
