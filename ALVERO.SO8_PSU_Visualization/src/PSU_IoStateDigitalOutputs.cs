/*
 * Builds a docked view whose panel is bound to parameter 143, subparameter 0, polled every 300 ms
 * at low access priority. The panel flows six Provided_IO controls, with descriptors 122 to 127,
 * then a button. Field provided_IO6 is created and placed fourth, with bit 6, so the flow shows
 * bits 0, 1, 2, 6, 7 and 15 in that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using System.Security.Permissions;


namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
  public class PSU_IoStateDigitalOutputs : SingedSimpleAppli
  {
    private IContainer components;
    private ParaView paraView1;
    private SubParaProviderPanel subParaProviderPanel1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private Provided_IO provided_IO1;
    private Provided_IO provided_IO2;
    private Provided_IO provided_IO3;
    private Provided_IO provided_IO4;
    private Provided_IO provided_IO5;
    private CallParaAppli_Button callParaAppli_Button1;
    private Provided_IO provided_IO6;


    public PSU_IoStateDigitalOutputs()
    {
      InitializeComponent();
    }


    public PSU_IoStateDigitalOutputs(IDmObject obj)
      : base(obj)
    {
      // Creates paraView1 before it is handed to the base ParaView and given this as parent.
      InitializeComponent();
      ParaView = paraView1;
      paraView1.ParentControl = this;
    }


    /// <summary>
    /// Throws if args is empty, because args[0] is read before any other construction.
    /// </summary>
    public PSU_IoStateDigitalOutputs(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }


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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSU_IoStateDigitalOutputs));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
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
      this.subParaProviderPanel1.IdPara = "143";
      this.subParaProviderPanel1.IdSubPara = "0";
      this.subParaProviderPanel1.Name = "subParaProviderPanel1";
      this.subParaProviderPanel1.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.OAP_Low;
      this.subParaProviderPanel1.Timer_ms = 300;
      this.subParaProviderPanel1.ToolTipEnable = true;
      // 
      // flowLayoutPanel1
      // 
      resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
      this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
      this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
      this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      // 
      // provided_IO1
      // 
      this.provided_IO1.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO1.Bit = 0;
      this.provided_IO1.FunctionDescriptor_IdPara = "122";
      resources.ApplyResources(this.provided_IO1, "provided_IO1");
      this.provided_IO1.Name = "provided_IO1";
      // 
      // provided_IO2
      // 
      this.provided_IO2.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO2.Bit = 1;
      this.provided_IO2.FunctionDescriptor_IdPara = "123";
      resources.ApplyResources(this.provided_IO2, "provided_IO2");
      this.provided_IO2.Name = "provided_IO2";
      // 
      // provided_IO3
      // 
      this.provided_IO3.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO3.Bit = 2;
      this.provided_IO3.FunctionDescriptor_IdPara = "124";
      resources.ApplyResources(this.provided_IO3, "provided_IO3");
      this.provided_IO3.Name = "provided_IO3";
      // 
      // provided_IO6
      // 
      this.provided_IO6.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO6.Bit = 6;
      this.provided_IO6.FunctionDescriptor_IdPara = "125";
      resources.ApplyResources(this.provided_IO6, "provided_IO6");
      this.provided_IO6.Name = "provided_IO6";
      // 
      // provided_IO4
      // 
      this.provided_IO4.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO4.Bit = 7;
      this.provided_IO4.FunctionDescriptor_IdPara = "126";
      resources.ApplyResources(this.provided_IO4, "provided_IO4");
      this.provided_IO4.Name = "provided_IO4";
      // 
      // provided_IO5
      // 
      this.provided_IO5.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO5.Bit = 15;
      this.provided_IO5.FunctionDescriptor_IdPara = "127";
      resources.ApplyResources(this.provided_IO5, "provided_IO5");
      this.provided_IO5.Name = "provided_IO5";
      // 
      // callParaAppli_Button1
      // 
      this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.ControlDark;
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.Guid = "72c8a26f-b83b-4660-89f9-cfec58dd726d";
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      this.callParaAppli_Button1.ParaGroupPath = null;
      // 
      // PSU_IoStateDigitalOutputs
      // 
      this.BackColor = System.Drawing.SystemColors.ControlDark;
      this.Description = "Status of digital outputs of PSU";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "PSU";
      this.Docked = true;
      this.Guid = new System.Guid("d1b63d9b-7fb8-4358-8745-12ac248da2ab");
      this.Name = "PSU_IoStateDigitalOutputs";
      resources.ApplyResources(this, "$this");
      this.Content_panel.ResumeLayout(false);
      this.subParaProviderPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }

}
