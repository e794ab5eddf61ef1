/*
 * Shows the state of three digital inputs for one drive axis. The panel is bound to parameter
 * 2328, subindex 1. Each input control reads one bit of that value and takes its function
 * descriptor from parameter 2329, subindexes 4 to 6. The group constructor builds the controls and
 * attaches the parameter view to this control. It then labels the inputs from the index of the
 * nearest axis found by searching back from the link object. The string-array constructor looks up
 * the group in the project by its first argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
	public class x2IoStateDigitalInputs : SingedSimpleAppli
	{
		#region Class public methods

		#region Construction/Destruction

		public x2IoStateDigitalInputs()
		{
			Guid        = new Guid("befb3b9a-772c-45a6-aed5-08695db980e3");
			Description = "I/O state of digital inputs";
			DesignedBy  = "Alex Sample";
			DesignedFor = "ServoOne CM";
			InitializeComponent();
		}

		public x2IoStateDigitalInputs(IDmObject group)
			: base(group)
		{
			// This must run first, because it creates paraView1 and the input controls used below.
			InitializeComponent();

			// Connect IFrame parent control to the paraView1
			paraView1.ParentControl = this;
            // Link this paraView1 to the application paraView
            ParaView = paraView1;

			// Set IOs
			IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			// When no axis is found, the inputs keep the labels set by the designer.
			if (axis != null)
			{
				// Each axis owns three consecutive inputs, so axis index 1 gives ISD03, ISD04 and
				// ISD05.
				provided_IO1.Text = string.Format("ISD0{0}", axis.Index * 3);
				provided_IO2.Text = string.Format("ISD0{0}", axis.Index * 3 + 1);
				provided_IO3.Text = string.Format("ISD0{0}", axis.Index * 3 + 2);
			}
		}

		public x2IoStateDigitalInputs(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{

		}

		#endregion

		#endregion

		#region Class protected methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		} 

		#endregion

		#region Windows Form Designer

		#region Component Designer

		private System.ComponentModel.IContainer components;

		#endregion

		private SubParaProviderPanel subParaProviderPanel1;
		private FlowLayoutPanel flowLayoutPanel1;
		private ParaView paraView1;
		private Provided_IO provided_IO1;
		private Provided_IO provided_IO2;
		private Provided_IO provided_IO3;
		private CallParaAppli_Button callParaAppli_Button1;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2IoStateDigitalInputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
			this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
			this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.Content_panel.SuspendLayout();
			this.subParaProviderPanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			this.Content_panel.Controls.Add(this.subParaProviderPanel1);
			this.Content_panel.Controls.Add(this.paraView1);
			resources.ApplyResources(this.Content_panel, "Content_panel");
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// subParaProviderPanel1
			// 
			this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
			resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
			this.subParaProviderPanel1.F1Enable = true;
			this.subParaProviderPanel1.IdPara = "2328";
			this.subParaProviderPanel1.IdSubPara = "1";
			this.subParaProviderPanel1.Name = "subParaProviderPanel1";
			this.subParaProviderPanel1.ParaId = ((uint)(2328u));
			this.subParaProviderPanel1.ParaSubId = ((uint)(1u));
			this.subParaProviderPanel1.ToolTipEnable = true;
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
			this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
			this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
			this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// provided_IO1
			// 
			this.provided_IO1.Bit = 0;
			this.provided_IO1.FunctionDescriptor_IdPara = "2329";
			this.provided_IO1.FunctionDescriptor_IdSubPara = "4";
			resources.ApplyResources(this.provided_IO1, "provided_IO1");
			this.provided_IO1.Name = "provided_IO1";
			// 
			// provided_IO2
			// 
			this.provided_IO2.Bit = 1;
			this.provided_IO2.FunctionDescriptor_IdPara = "2329";
			this.provided_IO2.FunctionDescriptor_IdSubPara = "5";
			resources.ApplyResources(this.provided_IO2, "provided_IO2");
			this.provided_IO2.Name = "provided_IO2";
			// 
			// provided_IO3
			// 
			this.provided_IO3.Bit = 2;
			this.provided_IO3.FunctionDescriptor_IdPara = "2329";
			this.provided_IO3.FunctionDescriptor_IdSubPara = "6";
			resources.ApplyResources(this.provided_IO3, "provided_IO3");
			this.provided_IO3.Name = "provided_IO3";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "036f76f0-d2b4-45e7-8b35-7e20b257ed23";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// x2IoStateDigitalInputs
			// 
			this.Description = "I/O state of digital inputs";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
			this.Docked = true;
			this.Guid = new System.Guid("befb3b9a-772c-45a6-aed5-08695db980e3");
			this.Name = "x2IoStateDigitalInputs";
			resources.ApplyResources(this, "$this");
			this.Content_panel.ResumeLayout(false);
			this.subParaProviderPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
