namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    using System;
    using System.ComponentModel;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.IFrame;

    partial class OtherSettings
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherSettings));
this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
this.panel1 = new System.Windows.Forms.Panel();
this.label1 = new System.Windows.Forms.Label();
this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
this.back_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
this.next_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
this.label7 = new System.Windows.Forms.Label();
this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
this.panel1.SuspendLayout();
this.SuspendLayout();
// paraView1
this.paraView1.BackColor = System.Drawing.Color.Red;
this.paraView1.LinkObject = null;
resources.ApplyResources(this.paraView1, "paraView1");
this.paraView1.Name = "paraView1";
this.paraView1.TabStop = false;
// panel1
resources.ApplyResources(this.panel1, "panel1");
this.panel1.Controls.Add(this.label1);
this.panel1.Controls.Add(this.graphicArrow26);
this.panel1.Controls.Add(this.back_button);
this.panel1.Controls.Add(this.next_button);
this.panel1.Controls.Add(this.subParaFullTextBox2);
this.panel1.Controls.Add(this.label7);
this.panel1.Name = "panel1";
// label1
resources.ApplyResources(this.label1, "label1");
this.label1.Name = "label1";
// graphicArrow26
this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
this.graphicArrow26.ArrowHeadLength = 10;
this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
this.graphicArrow26.ArrowHeadWidth = 9;
this.graphicArrow26.ArrowLabel = null;
this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight_3_Segment;
this.graphicArrow26.ArrowWidth = 1;
resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topLeft;
this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topLeft;
this.graphicArrow26.Name = "graphicArrow26";
this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
// back_button
this.back_button.BackColor = System.Drawing.SystemColors.Control;
resources.ApplyResources(this.back_button, "back_button");
this.back_button.Guid = "03cf6b4c-099f-43de-8d58-e230537976b1";
this.back_button.Name = "back_button";
// next_button
this.next_button.BackColor = System.Drawing.SystemColors.Control;
resources.ApplyResources(this.next_button, "next_button");
this.next_button.Guid = "64398f51-8f0f-4448-8ee6-938a7ceb0b41";
this.next_button.Name = "next_button";
// subParaFullTextBox2
this.subParaFullTextBox2.F1Enable = true;
this.subParaFullTextBox2.IdPara = "2242";
this.subParaFullTextBox2.IdSubPara = "0";
this.subParaFullTextBox2.IsAutoTestModeActive = false;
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
// label7
this.label7.AutoEllipsis = true;
resources.ApplyResources(this.label7, "label7");
this.label7.Name = "label7";
// timer_ActivateAllowedChecker
this.timer_ActivateAllowedChecker.Interval = 1000;
this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
// OtherSettings
this.Controls.Add(this.panel1);
this.Controls.Add(this.paraView1);
this.Description = "Other settings for stacker crane.";
this.DesignedBy = "Alex Sample";
this.DesignedFor = "ServoOne";
this.Guid = new System.Guid("0fe0b748-23de-4e06-bc9f-daaa24e05f26");
this.Name = "OtherSettings";
resources.ApplyResources(this, "$this");
this.Controls.SetChildIndex(this.paraView1, 0);
this.Controls.SetChildIndex(this.panel1, 0);
this.panel1.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button back_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button next_button;
        private System.Windows.Forms.Label label1;
    }
}
