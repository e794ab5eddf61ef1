/*
 * Builds a docked view whose panel is bound to parameter 121, subparameter 0, polled every 300 ms
 * at low access priority. The panel holds eleven Provided_IO controls, with descriptors 100 to
 * 110, followed by a button in a flow layout. Flow order is not bit order: the eighth control
 * takes bit 16, placed before the ninth, which takes bit 7.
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
  public class PSU_IoStateDigitalInputs : SingedSimpleAppli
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
    private Provided_IO provided_IO6;
    private Provided_IO provided_IO7;
    private Provided_IO provided_IO8;
    private Provided_IO provided_IO9;
    private Provided_IO provided_IO10;
    private Provided_IO provided_IO11;
    private CallParaAppli_Button callParaAppli_Button1;


    public PSU_IoStateDigitalInputs()
    {
      InitializeComponent();
    }


    public PSU_IoStateDigitalInputs(IDmObject obj)
      : base(obj)
    {
      // Must come first, since the next two lines read paraView1, which is still null until
      // InitializeComponent creates it.
      InitializeComponent();
      ParaView = paraView1;
      paraView1.ParentControl = this;
    }


    /// <summary>
    /// args must hold at least one element; args[0] names the project child that is passed to the
    /// IDmObject constructor.
    /// </summary>
    public PSU_IoStateDigitalInputs(string[] args)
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


    /// <summary>
    /// Layout stays suspended while children are added, so each flow position is computed once when
    /// layout resumes.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSU_IoStateDigitalInputs));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
      this.provided_IO11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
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
      this.subParaProviderPanel1.IdPara = "121";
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
      this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO7);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO8);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO9);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO10);
      this.flowLayoutPanel1.Controls.Add(this.provided_IO11);
      this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      // 
      // provided_IO1
      // 
      this.provided_IO1.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO1.Bit = 0;
      this.provided_IO1.FunctionDescriptor_IdPara = "100";
      resources.ApplyResources(this.provided_IO1, "provided_IO1");
      this.provided_IO1.Name = "provided_IO1";
      // 
      // provided_IO2
      // 
      this.provided_IO2.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO2.Bit = 1;
      this.provided_IO2.FunctionDescriptor_IdPara = "101";
      resources.ApplyResources(this.provided_IO2, "provided_IO2");
      this.provided_IO2.Name = "provided_IO2";
      // 
      // provided_IO3
      // 
      this.provided_IO3.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO3.Bit = 2;
      this.provided_IO3.FunctionDescriptor_IdPara = "102";
      resources.ApplyResources(this.provided_IO3, "provided_IO3");
      this.provided_IO3.Name = "provided_IO3";
      // 
      // provided_IO4
      // 
      this.provided_IO4.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO4.Bit = 3;
      this.provided_IO4.FunctionDescriptor_IdPara = "103";
      resources.ApplyResources(this.provided_IO4, "provided_IO4");
      this.provided_IO4.Name = "provided_IO4";
      // 
      // provided_IO5
      // 
      this.provided_IO5.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO5.Bit = 4;
      this.provided_IO5.FunctionDescriptor_IdPara = "104";
      resources.ApplyResources(this.provided_IO5, "provided_IO5");
      this.provided_IO5.Name = "provided_IO5";
      // 
      // provided_IO6
      // 
      this.provided_IO6.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO6.Bit = 5;
      this.provided_IO6.FunctionDescriptor_IdPara = "105";
      resources.ApplyResources(this.provided_IO6, "provided_IO6");
      this.provided_IO6.Name = "provided_IO6";
      // 
      // provided_IO7
      // 
      this.provided_IO7.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO7.Bit = 6;
      this.provided_IO7.FunctionDescriptor_IdPara = "106";
      resources.ApplyResources(this.provided_IO7, "provided_IO7");
      this.provided_IO7.Name = "provided_IO7";
      // 
      // provided_IO8
      // 
      this.provided_IO8.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO8.Bit = 16;
      this.provided_IO8.FunctionDescriptor_IdPara = "107";
      resources.ApplyResources(this.provided_IO8, "provided_IO8");
      this.provided_IO8.Name = "provided_IO8";
      // 
      // provided_IO9
      // 
      this.provided_IO9.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO9.Bit = 7;
      this.provided_IO9.FunctionDescriptor_IdPara = "108";
      resources.ApplyResources(this.provided_IO9, "provided_IO9");
      this.provided_IO9.Name = "provided_IO9";
      // 
      // provided_IO10
      // 
      this.provided_IO10.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO10.Bit = 18;
      this.provided_IO10.FunctionDescriptor_IdPara = "109";
      resources.ApplyResources(this.provided_IO10, "provided_IO10");
      this.provided_IO10.Name = "provided_IO10";
      // 
      // provided_IO11
      // 
      this.provided_IO11.BackColor = System.Drawing.SystemColors.Control;
      this.provided_IO11.Bit = 19;
      this.provided_IO11.FunctionDescriptor_IdPara = "110";
      resources.ApplyResources(this.provided_IO11, "provided_IO11");
      this.provided_IO11.Name = "provided_IO11";
      // 
      // callParaAppli_Button1
      // 
      this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.ControlDark;
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.Guid = "7e85a5af-2050-4c3e-8cac-1a105c7f843c";
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      this.callParaAppli_Button1.ParaGroupPath = null;
      // 
      // PSU_IoStateDigitalInputs
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.ControlDark;
      this.Description = "Status of digital inputs of PSU";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "PSU";
      this.Docked = true;
      this.Guid = new System.Guid("c7ea20f8-da66-47d8-a59b-2fe2ea9bef80");
      this.Name = "PSU_IoStateDigitalInputs";
      resources.ApplyResources(this, "$this");
      this.Content_panel.ResumeLayout(false);
      this.subParaProviderPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }

}
