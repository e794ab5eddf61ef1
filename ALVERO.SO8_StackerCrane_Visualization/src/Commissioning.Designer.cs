using System;
using System.Drawing;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    partial class Commissioning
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Commissioning));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.next_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.motorEncoder_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.addSetPointButton = true;
            this.paraView1.addStandardParaCommand = true;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.showArrow = false;
            this.paraView1.showChildrenPara = true;
            this.paraView1.showGotoChildren = false;
            this.paraView1.showGotoParent = true;
            this.paraView1.showGroup = false;
            this.paraView1.showIndex = false;
            this.paraView1.showName = false;
            this.paraView1.showSetPointValue = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaValueLabel6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaValueLabel5);
            this.panel1.Controls.Add(this.motorEncoder_label);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaValueLabel4);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.next_button);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Semitriangular;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.FromPoint_3DCut;
            this.graphicArrow5.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomCenter;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomCenter;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // next_button
            // 
            this.next_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.next_button, "next_button");
            this.next_button.Guid = "42af90d7-5891-49fe-8b98-a51385a620c3";
            this.next_button.Name = "next_button";
            this.next_button.useHandlerForActiveCondition = false;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "3";
            this.subParaValueLabel3.IdSubPara = "0";
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "2";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "4";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaValueLabel4
            // 
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "451";
            this.subParaValueLabel4.IdSubPara = "0";
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // motorEncoder_label
            // 
            resources.ApplyResources(this.motorEncoder_label, "motorEncoder_label");
            this.motorEncoder_label.Name = "motorEncoder_label";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaValueLabel5
            // 
            this.subParaValueLabel5.AutoEllipsis = true;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "580";
            this.subParaValueLabel5.IdSubPara = "0";
            this.subParaValueLabel5.Label.AutoEllipsis = true;
            this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
            this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
            this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
            this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaValueLabel6
            // 
            this.subParaValueLabel6.AutoEllipsis = true;
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "284";
            this.subParaValueLabel6.IdSubPara = "0";
            this.subParaValueLabel6.Label.AutoEllipsis = true;
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Commissioning
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Stacker crane commissioning start mask.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "Servo One";
            this.Guid = new System.Guid("1d6a78ea-eb86-490a-a26b-dad5007944d5");
            this.Name = "Commissioning";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private ParaControlLibrary.CallParaAppli_Button next_button;
        private ParaControlBasics.GraphicArrow graphicArrow5;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private System.Windows.Forms.Label label8;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private System.Windows.Forms.Label label7;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private System.Windows.Forms.Label motorEncoder_label;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private System.Windows.Forms.Label label4;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private System.Windows.Forms.Label label3;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    }
}
