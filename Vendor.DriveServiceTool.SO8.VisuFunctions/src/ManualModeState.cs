/*
 * Shows the live state of parameter 229, subparameter 0, in two parts: a text label refreshed
 * every 1000 ms above a grid of LEDs refreshed every 500 ms, both built in InitializeComponent.
 * The argument-array constructor turns its first argument into a project object and passes through
 * the IDmObject constructor. Only that path also registers the hidden paraView1 as the ParaView.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    /// <summary>
    /// Zusammenfassung für ManualModeState.
    /// </summary>
    public class ManualModeState : Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
    {
        private System.ComponentModel.IContainer components;

        #region Specification

 		public ManualModeState() : base()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

 		public ManualModeState(Vendor.DriveServiceTool.Interfaces.IDmObject obj) : base(obj)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
 			InitializeComponent();
            // Only this constructor hands paraView1 to the base as its ParaView; the IParaSet
            // constructor sets only its ParentControl.
            ParaView = this.paraView1;
            paraView1.ParentControl       = this;
        }

 		public ManualModeState(Vendor.DriveServiceTool.Interfaces.IParaSet set)
 			:base(set)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
 			InitializeComponent();
 			paraView1.ParentControl       = this;
 		}
		
		/// <summary>
		/// An empty args array throws IndexOutOfRangeException before any base constructor runs.
		/// </summary>
		public ManualModeState(string[] args) 
		:this(((IDmObject)BService.Instance.Project).ChildAt (args[0]))
		{}
 		
		#endregion

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaLedContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Location = new System.Drawing.Point(0, 47);
            this.Content_panel.Size = new System.Drawing.Size(262, 261);
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaValueLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "229";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel1.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = new System.Drawing.Size(262, 13);
            this.subParaValueLabel1.Label.TabIndex = 0;
            this.subParaValueLabel1.Label.Text = "???????";
            this.subParaValueLabel1.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel1.Mask = "3Fh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.Size = new System.Drawing.Size(262, 14);
            this.subParaValueLabel1.TabIndex = 0;
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.Timer_ms = 1000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaLedContainer1
            // 
            this.subParaLedContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaLedContainer1.BitIntroductions = null;
            this.subParaLedContainer1.BitNames = new string[] {
        "Enable drive",
        "Quick stop",
        "Halt",
        "Start move",
        "Stop move",
        "Jog +",
        "Jog -",
        "Quick jog",
        "Start homing",
        "ROI abs/rel",
        "ROI relative",
        "ROI speed mode"};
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
            this.subParaLedContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaLedContainer1.F1Enable = true;
            this.subParaLedContainer1.GeneralBitName = null;
            this.subParaLedContainer1.IdPara = "229";
            this.subParaLedContainer1.IdSubPara = "0";
            this.subParaLedContainer1.Location = new System.Drawing.Point(0, 13);
            this.subParaLedContainer1.Name = "subParaLedContainer1";
            this.subParaLedContainer1.Size = new System.Drawing.Size(262, 295);
            this.subParaLedContainer1.TabIndex = 1;
            this.subParaLedContainer1.Timer_ms = 500;
            this.subParaLedContainer1.ToolTipEnable = true;
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Location = new System.Drawing.Point(241, 87);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 2;
            this.paraView1.Visible = false;
            // 
            // ManualModeState
            // 
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.subParaLedContainer1);
            this.Controls.Add(this.subParaValueLabel1);
            this.Description = "Manual mode control status";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Docked = true;
            this.Guid = new System.Guid("ce1b00d9-b3e9-4267-be7e-83eceb34205f");
            this.Name = "ManualModeState";
            this.Size = new System.Drawing.Size(262, 308);
            this.Controls.SetChildIndex(this.subParaValueLabel1, 0);
            this.Controls.SetChildIndex(this.subParaLedContainer1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        /// <summary>
        /// Its bit names and bit positions hold twelve entries each and pair by index, so "Jog +"
        /// is bit 13; bit 12 is not listed.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer subParaLedContainer1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    }
}
