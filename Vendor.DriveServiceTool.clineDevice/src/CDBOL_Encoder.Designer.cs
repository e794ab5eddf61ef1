using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.clineDevice
{
	public partial class CDBOL_Encoder
	{
		/// <summary> 
		/// Required designer variable.
      /// </summary>
      private IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDBOL_Encoder));
         this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
         this.panel1 = new System.Windows.Forms.Panel();
         this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
         this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
         this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
         this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // paraView1
         // 
         this.paraView1.BackColor = System.Drawing.Color.Red;
         resources.ApplyResources(this.paraView1, "paraView1");
         this.paraView1.LinkObject = null;
         this.paraView1.Name = "paraView1";
         // 
         // panel1
         // 
         resources.ApplyResources(this.panel1, "panel1");
         this.panel1.Controls.Add(this.callParaAppli_Button3);
         this.panel1.Controls.Add(this.callParaAppli_Button2);
         this.panel1.Controls.Add(this.callParaAppli_Button1);
         this.panel1.Name = "panel1";
         // 
         // callParaAppli_Button3
         // 
         this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
         this.callParaAppli_Button3.Guid = "a919f12d-f006-4f17-90f6-71760b4ec53a";
         this.callParaAppli_Button3.Name = "callParaAppli_Button3";
         // 
         // callParaAppli_Button2
         // 
         this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
         this.callParaAppli_Button2.Guid = "5f25b834-db70-44ba-990d-28db1a973b9c";
         this.callParaAppli_Button2.Name = "callParaAppli_Button2";
         // 
         // callParaAppli_Button1
         // 
         this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
         this.callParaAppli_Button1.Guid = "d8a6aed2-98d5-42b4-b8ec-3eb8288fba16";
         this.callParaAppli_Button1.Name = "callParaAppli_Button1";
         // 
         // timer_ActivateAllowedChecker
         // 
         this.timer_ActivateAllowedChecker.Interval = 1000;
         this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
         // 
         // CDBOL_Encoder
         // 
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.paraView1);
         this.Description = "Encoder mask for CDB open loop.";
         this.DesignedBy = "Alex Sample";
         this.DesignedFor = "CDBOL";
         this.Guid = new System.Guid("99b2d449-b4b3-4359-bd51-712dcf79dde2");
         this.Name = "CDBOL_Encoder";
         this.Controls.SetChildIndex(this.paraView1, 0);
         this.Controls.SetChildIndex(this.panel1, 0);
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #region Fields & Components

      private ParaView paraView1;
      private Panel panel1;
      private Timer timer_ActivateAllowedChecker;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
      #endregion
      }
}
