/*
 * Shows the on/off state of digital inputs. A sub-parameter panel polls parameter 3419,
 * sub-parameter 0, every 300 ms. It feeds five IO controls (bits 7 down to 3, descriptors
 * 3200–3204) and five LEDs (bits 0, 9, 8, 10, 11). A button opens another application by Guid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.LO.Visualization
{
	/// <summary>
	/// Summary description for LO_IoStateDigitalInputs.
	/// </summary>
	public class LO_IoStateDigitalInputs : SingedSimpleAppli
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Added to Content_panel and handed to the base class only by the IDmObject constructor.
		/// </summary>
		private ParaView paraView1;
		private SubParaProviderPanel subParaProviderPanel1;
		private FlowLayoutPanel flowLayoutPanel1;
		private Provided_IO provided_IO2;
		private Provided_IO provided_IO3;
		private Provided_IO provided_IO4;
		private Provided_IO provided_IO5;
		private Provided_IO provided_IO6;
		private CallParaAppli_Button callParaAppli_Button1;
        private Provided_LED provided_LED1;
        private Provided_LED provided_LED2;
        private Provided_LED provided_LED3;
        private Provided_LED provided_LED4;
        private Provided_LED provided_LED5;


		/// <summary>
		/// Builds the controls but never gives paraView1 to the base.
		/// </summary>
		public LO_IoStateDigitalInputs()
		{
			InitializeComponent();
		}

		

		public LO_IoStateDigitalInputs(IDmObject obj)
			: base(obj)
		{
			InitializeComponent();
            
			// Must follow InitializeComponent, which creates paraView1; before it the base would
			// get null.
			base.ParaView = paraView1;

			paraView1.ParentControl = this;

		}

        

#region Test_Fkt_for_Network_Tests
		/// <summary>
		/// args[0] is looked up as a child of the current project; an empty array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public LO_IoStateDigitalInputs(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
		{
			
		}
#endregion Test_Fkt_for_Network_Tests

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose; the base call runs either
			// way.
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LO_IoStateDigitalInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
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
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "3419";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.provided_LED1);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED2);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED3);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED4);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED5);
            this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // provided_LED1
            // 
            this.provided_LED1.Bit = 0;
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.Name = "provided_LED1";
            // 
            // provided_IO2
            // 
            this.provided_IO2.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO2.Bit = 7;
            this.provided_IO2.FunctionDescriptor_IdPara = "3200";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            this.provided_IO3.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO3.Bit = 6;
            this.provided_IO3.FunctionDescriptor_IdPara = "3201";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            this.provided_IO4.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO4.Bit = 5;
            this.provided_IO4.FunctionDescriptor_IdPara = "3202";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            this.provided_IO5.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO5.Bit = 4;
            this.provided_IO5.FunctionDescriptor_IdPara = "3203";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO6
            // 
            this.provided_IO6.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO6.Bit = 3;
            this.provided_IO6.FunctionDescriptor_IdPara = "3204";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_LED2
            // 
            this.provided_LED2.Bit = 9;
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.Name = "provided_LED2";
            // 
            // provided_LED3
            // 
            this.provided_LED3.Bit = 8;
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.Name = "provided_LED3";
            // 
            // provided_LED4
            // 
            this.provided_LED4.Bit = 10;
            resources.ApplyResources(this.provided_LED4, "provided_LED4");
            this.provided_LED4.Name = "provided_LED4";
            // 
            // provided_LED5
            // 
            this.provided_LED5.Bit = 11;
            resources.ApplyResources(this.provided_LED5, "provided_LED5");
            this.provided_LED5.Name = "provided_LED5";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "254aea20-ea37-42d4-b3b4-42a277317cae";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            this.callParaAppli_Button1.ParaGroupPath = null;
            // 
            // LO_IoStateDigitalInputs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Description = "Status of digital inputs";
            this.DesignedBy = "Max Sample";
            this.DesignedFor = "CaldeVel";
            this.Docked = true;
            this.Guid = new System.Guid("b8924f63-81bd-441f-bcc5-e71db17d6958");
            this.Name = "LO_IoStateDigitalInputs";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
