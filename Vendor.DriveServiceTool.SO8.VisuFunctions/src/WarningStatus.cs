/*
 * Shows parameter 34, subparameter 0, as a set of LEDs, one for each listed bit position; no bit
 * names are set here. InitializeComponent places the LED container and paraView1 inside
 * Content_panel. It loads sizes, positions and the control's own layout from the class resource
 * file through ApplyResources. Only the IDmObject constructor, which the argument-array
 * constructor also reaches, assigns paraView1 as the ParaView.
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
    /// Zusammenfassung für WarningStatus.
    /// </summary>
    public class WarningStatus : Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
    {
        private System.ComponentModel.IContainer components;

        #region Specification

 		public WarningStatus() : base()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

 		public WarningStatus(Vendor.DriveServiceTool.Interfaces.IDmObject obj) : base(obj)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
 			InitializeComponent();
            ParaView = this.paraView1;
            paraView1.ParentControl       = this;
        }

 		public WarningStatus(Vendor.DriveServiceTool.Interfaces.IParaSet set)
 			:base(set)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
 			InitializeComponent();
 			paraView1.ParentControl       = this;
 		}
		
		/// <summary>
		/// The first argument names the child object looked up in the current project; with no
		/// argument, IndexOutOfRangeException is thrown.
		/// </summary>
		public WarningStatus(string[] args) 
		:this(((IDmObject)BService.Instance.Project).ChildAt (args[0]))
		{}
 		
		#endregion

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on explicit disposal, not on a finalizer
			// call, while the base class is disposed either way.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningStatus));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.subParaLedContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer();
			this.Content_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			this.Content_panel.AccessibleDescription = null;
			this.Content_panel.AccessibleName = null;
			resources.ApplyResources(this.Content_panel, "Content_panel");
			this.Content_panel.BackgroundImage = null;
			this.Content_panel.Controls.Add(this.subParaLedContainer1);
			this.Content_panel.Controls.Add(this.paraView1);
			this.Content_panel.Font = null;
			// 
			// paraView1
			// 
			this.paraView1.AccessibleDescription = null;
			this.paraView1.AccessibleName = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.BackgroundImage = null;
			this.paraView1.Font = null;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			// 
			// subParaLedContainer1
			// 
			this.subParaLedContainer1.AccessibleDescription = null;
			this.subParaLedContainer1.AccessibleName = null;
			resources.ApplyResources(this.subParaLedContainer1, "subParaLedContainer1");
			this.subParaLedContainer1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaLedContainer1.BackgroundImage = null;
			this.subParaLedContainer1.BitPositions = new int[] {
        0,
        1,
        2,
        3,
        5,
        9,
        16,
        17,
        18,
        19,
        20,
        24,
        25,
        26,
        27,
        28,
        29,
        30,
        21};
			this.subParaLedContainer1.F1Enable = true;
			this.subParaLedContainer1.Font = null;
			this.subParaLedContainer1.GeneralBitName = null;
			this.subParaLedContainer1.IdPara = "34";
			this.subParaLedContainer1.IdSubPara = "0";
			this.subParaLedContainer1.Name = "subParaLedContainer1";
			this.subParaLedContainer1.ToolTipEnable = true;
			// 
			// WarningStatus
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Description = "Warning status (shown by LED´s)";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne";
			this.Docked = true;
			this.Font = null;
			this.Guid = new System.Guid("985df4fa-6d42-432a-8147-6ef053d2e9a4");
			this.Name = "WarningStatus";
			this.Content_panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        /// <summary>
        /// Watches nineteen bit positions: bit 21 is listed last, after 30, and the list has gaps
        /// such as 4 and 10 to 15.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer subParaLedContainer1;
    }
}
