/*
 * Builds a commissioning mask that shows one drive parameter, index 308 subindex 0, in a
 * SubParaFullTextBox beside a label, all inside one panel, together with a ParaView control.
 * Positions, sizes and captions come from the class resources through ApplyResources rather than
 * from code. The group constructor passes the group to the base class and then calls init, which
 * builds the controls and links paraView1 as the mask's ParaView. The string-array constructor
 * looks up the group from args[0] in the current project and chains to the group constructor, so
 * an empty array throws before any control exists.
 */
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// DC supply voltage mask
    /// </summary>
    public class Commissioning_DCSupplyVoltage : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Stays null unless something assigns it, and Dispose releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Standard constructor (Designer usage)
        /// </summary>
        public Commissioning_DCSupplyVoltage()
        {
            // Sets the same identity and metadata that InitializeComponent assigns again
            // afterward; this path never links paraView1 as ParaView.
            base.Guid = new System.Guid("9bbb9b29-a7e3-4755-8d46-212235dd1286");
            base.Description = "CD supply voltage mask";
            DesignedBy = "Jane Roe";
            DesignedFor = "ServoOne";

            this.InitializeComponent();
        }

        /// <summary>
        /// Group construction for SO8 service tool
        /// </summary>
        /// <param name="group">SO8ServiceToolGroup</param>
        public Commissioning_DCSupplyVoltage(Interfaces.IDmObject group)
            : base(group)
        {
            this.init();
        }

        /// <summary>
        /// Constructor used when the application is started with arguments
        /// </summary>
        /// <param name="args">
        /// <para>args[0] is: idx - the index of the device folder within the program manager
        /// that should have been selected before calling this method</para>
        /// </param>
        public Commissioning_DCSupplyVoltage(string[] args) : this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// called from constructors to init visible contents
        /// </summary>
        private void init()
        {
            this.InitializeComponent();

            // Must follow InitializeComponent, because paraView1 is null until that method creates
            // it.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// disposing code
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, not from a finalizer; the base
            // cleanup runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Commissioning_DCSupplyVoltage));
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.paraView1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AccessibleDescription = null;
            this.subParaFullTextBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.BackgroundImage = null;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.Font = null;
            this.subParaFullTextBox1.IdPara = "308";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox1.TextBox.AccessibleName = null;
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = null;
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = null;
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.Name = "paraView1";
            // 
            // Commissioning_DCSupplyVoltage
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Description = "CD supply voltage mask";
            this.DesignedBy = "Jane Roe";
            this.DesignedFor = "ServoOne";
            this.Font = null;
            this.Guid = new System.Guid("9bbb9b29-a7e3-4755-8d46-212235dd1286");
            this.Name = "Commissioning_DCSupplyVoltage";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
