/*
 * Builds a WinForms entry mask for MELVAVIO virtual outputs: two option buttons and two combo
 * boxes bound to drive parameters, two buttons that each carry a Guid string, and a ParaView.
 * Parameter 249 is bound to both subParaOptionButton2 and subParaComboBox10, and parameter 248 to
 * both subParaOptionButton1 and subParaComboBox11, so each of these parameters has two editors on
 * the panel. The group constructor builds the controls, registers paraView1 as the base's
 * ParaView, and then looks up the owning IParaDevice and its first IParaSet, in that order.
 */
using System;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class MELVAVIO_VirtualOutputs : SignedAppli
    {
        private IParaDevice device;
        private IParaSet paraSet;
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private SubParaOptionButton subParaOptionButton2;
        private SubParaOptionButton subParaOptionButton1;
        private Label label12;
        private SubParaComboBox subParaComboBox10;
        private Label label13;
        private SubParaComboBox subParaComboBox11;
        private Label label14;

        public MELVAVIO_VirtualOutputs()
        {
            Guid = new Guid("dccfef1d-761c-40cc-bd98-25884d6b4f14");
            Description = "Entry mask for virtual outputs for MELVAVIO.";
            DesignedBy = "Sam Example";
            DesignedFor = "MELVAVIO";

            InitializeComponent();
        }

        public MELVAVIO_VirtualOutputs(IDmObject group)
            : base(group)
        {
            this.init();
        }

        /// <summary>
        /// args[0] is passed to ChildAt on the current project; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public MELVAVIO_VirtualOutputs(string[] args) : this(((IDmObject)BService.Instance.Project).ChildAt(args[0])) { }

        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            // This must follow InitializeComponent, because paraView1 is only created there.
            paraView1.ParentControl = this;
            GetActualDevice();
            GetParaSet();
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Depends on GetActualDevice having run first; a null device makes this call throw
            // NullReferenceException.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_VirtualOutputs));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            //
            // callParaAppli_OwnDrawButton5
            //
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            //
            // callParaAppli_OwnDrawButton3
            //
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            //
            // subParaOptionButton2
            //
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "249";
            this.subParaOptionButton2.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
            this.subParaOptionButton2.ToolTipEnable = true;
            //
            // subParaOptionButton1
            //
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "248";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
            this.subParaOptionButton1.ToolTipEnable = true;
            //
            // label12
            //
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            //
            // subParaComboBox10
            //
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "249";
            this.subParaComboBox10.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox10,
        this.subParaComboBox10.ComboBox};
            this.subParaComboBox10.ToolTipEnable = true;
            //
            // label13
            //
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            //
            // subParaComboBox11
            //
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "248";
            this.subParaComboBox11.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox11,
        this.subParaComboBox11.ComboBox};
            this.subParaComboBox11.ToolTipEnable = true;
            //
            // label14
            //
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            //
            // MELVAVIO_VirtualOutputs
            //
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for virtual outputs for MELVAVIO.";
            this.DesignedBy = "Sam Example";
            this.DesignedFor = "MELVAVIO";
            this.Guid = new System.Guid("dccfef1d-761c-40cc-bd98-25884d6b4f14");
            this.Name = "MELVAVIO_VirtualOutputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
