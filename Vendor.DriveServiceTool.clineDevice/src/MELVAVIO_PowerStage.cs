/*
 * Builds a WinForms parameter entry mask for MELVAVIO: a panel with a text box and a combo box,
 * each bound through IdPara/IdSubPara to a drive parameter, next to a ParaView. The group
 * constructor builds the controls, gives paraView1 to the base as ParaView, then walks the link
 * tree to find the owning IParaDevice and its first IParaSet. The device lookup must come first
 * because the set is searched beneath that device. The parameterless constructor only sets
 * identity and layout and does no device lookup.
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
    public class MELVAVIO_PowerStage : SignedAppli
    {
        private IParaDevice device;
        private IParaSet paraSet;
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private SubParaComboBox subParaComboBox1;
        private Label label1;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label2;

        public MELVAVIO_PowerStage()
        {
            Guid = new Guid("e99bf4b9-8612-41d5-8302-e8ad4bb79d6c");
            Description = "Power stage entry mask for MELVAVIO.";
            DesignedBy = "Sam Example";
            DesignedFor = "MELVAVIO";

            InitializeComponent();
        }

        public MELVAVIO_PowerStage(IDmObject group)
            : base(group)
        {
            this.init();
        }

        /// <summary>
        /// args[0] is passed to ChildAt on the current project; an empty array throws
        /// IndexOutOfRangeException before any base constructor runs.
        /// </summary>
        public MELVAVIO_PowerStage(string[] args) : this(((IDmObject)BService.Instance.Project).ChildAt(args[0])) { }

        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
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
            // If GetActualDevice found no IParaDevice, device is null here and this call throws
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_PowerStage));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            //
            // subParaFullTextBox1
            //
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "41";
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
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.subParaComboBox1.IdPara = "690";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // MELVAVIO_PowerStage
            //
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Power stage entry mask for MELVAVIO.";
            this.DesignedBy = "Sam Example";
            this.DesignedFor = "MELVAVIO";
            this.Guid = new System.Guid("e99bf4b9-8612-41d5-8302-e8ad4bb79d6c");
            this.Name = "MELVAVIO_PowerStage";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
