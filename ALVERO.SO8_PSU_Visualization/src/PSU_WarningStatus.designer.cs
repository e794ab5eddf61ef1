using System;
using System.ComponentModel;
using System.Drawing;

namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
    using Vendor.DriveServiceTool.ParaApplications;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    partial class PSU_WarningStatus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSU_WarningStatus));
            this.paraView1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaLedContainer1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer();
            this.Content_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.Controls.Add(this.subParaLedContainer1);
            this.Content_panel.Controls.Add(this.paraView1);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = global::System.Drawing.Color.Red;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // subParaLedContainer1
            // 
            resources.ApplyResources(this.subParaLedContainer1, "subParaLedContainer1");
            this.subParaLedContainer1.BackColor = global::System.Drawing.SystemColors.Control;
            this.subParaLedContainer1.BitPositions = new int[] {
        0,
        2,
        3,
        5,
        9,
        16,
        17,
        18,
        19,
        26,
        28};
            this.subParaLedContainer1.F1Enable = true;
            this.subParaLedContainer1.GeneralBitName = null;
            this.subParaLedContainer1.IdPara = "34";
            this.subParaLedContainer1.IdSubPara = "0";
            this.subParaLedContainer1.Name = "subParaLedContainer1";
            this.subParaLedContainer1.OnColor = global::Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.GREEN;
            this.subParaLedContainer1.ParameterAccessPriority = global::Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.Medium;
            this.subParaLedContainer1.ToolTipControls = new Control[] {
        this.subParaLedContainer1};
            this.subParaLedContainer1.ToolTipEnable = true;
            // 
            // PSU_WarningStatus
            // 
            this.Description = "PSU Warning status (shown by LED´s)";
            this.DesignedBy = "Sam Sample";
            this.DesignedFor = "PSU";
            this.Docked = true;
            this.Guid = new Guid("375a310f-89b2-40b9-af77-ec073b8ed888");
            this.Name = "PSU_WarningStatus";
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer subParaLedContainer1;
    }
}
