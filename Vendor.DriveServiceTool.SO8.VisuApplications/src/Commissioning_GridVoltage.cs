/*
 * Builds a commissioning mask for entering one drive parameter, index 425 subindex 0; its label
 * states that 0 means the nominal voltage equals the mains voltage. Every position, size and
 * caption is set directly in code: a fill-docked, auto-scrolling panel holds the label, a
 * right-aligned SubParaFullTextBox bound to the parameter, and an invisible ParaView. The group
 * constructor lets the base class take the group first, and then init builds the controls and
 * registers paraView1 as the mask's ParaView, with this mask as its parent. The string-array
 * constructor resolves args[0] from the current project and chains to the group constructor.
 */
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// Grid voltage entry mask
    /// </summary>
    public class Commissioning_GridVoltage : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Remains null unless something assigns it; Dispose releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Standard constructor (Designer usage)
        /// </summary>
        public Commissioning_GridVoltage()
        {
            base.Guid = new System.Guid("324a2fd0-3a92-449a-a9e6-44c888e67c45");
            base.Description = "Grid voltage entry mask";
            DesignedBy = "Jane Roe";
            DesignedFor = "ServoOne";

            this.InitializeComponent();
        }

        /// <summary>
        /// Group construction for SO8 service tool
        /// </summary>
        /// <param name="group">SO8ServiceToolGroup</param>
        public Commissioning_GridVoltage(Interfaces.IDmObject group)
            : base(group)
        {
            // Builds the controls and then wires paraView1, while the parameterless constructor
            // builds the controls without that wiring.
            this.init();
        }

        /// <summary>
        /// Constructor used when the application is started with arguments
        /// </summary>
        /// <param name="args">
        /// <para>args[0] is: idx - the index of the device folder within the program manager
        /// that should have been selected before calling this method</para>
        /// </param>
        public Commissioning_GridVoltage(string[] args) : this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// called from constructors to init visible contents
        /// </summary>
        private void init()
        {
            this.InitializeComponent();
            // Order matters here: paraView1 exists only after InitializeComponent on the line
            // above has run.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// disposing code
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only during explicit disposal, and the base class cleanup
            // runs in both cases.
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.paraView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(461, 90);
            this.panel1.TabIndex = 2;
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "425";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Location = new System.Drawing.Point(193, 34);
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.Size = new System.Drawing.Size(142, 20);
            this.subParaFullTextBox1.TabIndex = 65;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox1.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = new System.Drawing.Size(79, 20);
            this.subParaFullTextBox1.TextBox.TabIndex = 0;
            this.subParaFullTextBox1.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label7
            // 
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(27, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 35);
            this.label7.TabIndex = 64;
            this.label7.Text = "Nominal mains voltage\r\n(0 = same as mains voltage)";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Location = new System.Drawing.Point(4, 7);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 0;
            this.paraView1.Visible = false;
            // 
            // Commissioning_GridVoltage
            // 
            this.Controls.Add(this.panel1);
            this.Description = "Grid voltage entry mask";
            this.DesignedBy = "Jane Roe";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("324a2fd0-3a92-449a-a9e6-44c888e67c45");
            this.Name = "Commissioning_GridVoltage";
            this.Size = new System.Drawing.Size(461, 118);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
