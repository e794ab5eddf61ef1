/*
 * Shows a device's identification data in a parameter panel. The string-array constructor resolves
 * args[0] as a project child and chains to the group constructor, which builds the controls and
 * runs Init. Init binds paraView1 as the view, finds the device above LinkObject, takes the first
 * parameter set under that device, and writes a hardware string from two parameters into label6.
 * The other value labels are bound in InitializeComponent to fixed parameter ids and refresh on
 * their own timers.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

    public class cline_DeviceDescription : SignedAppli
    {
      #region private fields
      /// <summary>
      /// Set by GetActualDevice; GetParaSet and Init depend on it.
      /// </summary>
      private IParaDevice device;
      private IParaSet paraSet;
      private IContainer components;
      private ParaView paraView1;
      private ParaView paraView2;
      private SubParaValueLabel subParaValueLabel7;
      private SubParaValueLabel subParaValueLabel3;
      private SubParaValueLabel subParaValueLabel9;
      private SubParaValueLabel subParaValueLabel1;
      private Label label5;
      private Label label9;
      private Label label8;
      private Label label11;
      private Label label4;
      private Label label3;
      private Label label2;
      private SubParaValueLabel subParaValueLabel10;
      private Label label13;
      private Label label16;
      private Label label18;
      private Label label20;
      private Label label22;
      private SubParaValueLabel subParaValueLabel18;
      private Label label25;
      private Panel panel1;
      private SubParaValueLabel subParaValueLabel12;
      private SubParaValueLabel subParaValueLabel11;
      private Label label6;
      private Label label1;
      private SubParaValueLabel subParaValueLabel2;
      private Label label10;
      private Label label12;
      #endregion

      /// <summary>
      /// Builds only the controls; without Init no device or parameter set is looked up, and label6
      /// keeps the text it gets from the resources.
      /// </summary>
      public cline_DeviceDescription()
      {
        this.InitializeComponent();
      }

      // WICHTIG für Clinesoftware!
      // benötigt für automatische Belegung noetiger Attribute
      // von diesem Applikationstyp
      // benötigt Dm-Objekt als Funktionsargument (normalerweise vom 
      // verlinkten Dm-Objekt
      public cline_DeviceDescription(IDmObject group) : base(group)
      {
        InitializeComponent();
        Init();
        //Verlinkung nach AFrame Klasse AView:
        ParaView = (IParaView) paraView1;
        paraView1.ParentControl = this;
      }

      // WICHTIG für Clinesoftware!
      // benötigt für Aufruf von der CLine.exe (Dreamview) mit Argumenten 
      // in der Reihenfolge (c-line Style):
      //  1) device name (oder Gruppen-Name der para Parameter)
      //  2) servo drive number (normal "0")
      public cline_DeviceDescription (String[] args) : 
        this (BService.Instance.Project.ChildAt(args[0]))
      {
      }

      #region private functions 
      /// <summary>
      /// Order matters: GetActualDevice must fill device before GetParaSet reads it, and paraSet
      /// must be set before parameters 92 and 106 are read; if no device is found, GetParaSet
      /// dereferences null and throws.
      /// </summary>
      private void Init()
      {
        //Verlinkung nach AFrame Klasse AView:
        ParaView = (IParaView) paraView1;
        paraView1.ParentControl = this;
        GetActualDevice();
        GetParaSet();

      //Bestimmung der HW-Version:
        string szHW = paraSet.Parameter(92)[0].DirectAsString + "-"+paraSet.Parameter(106)[0].DirectAsString;
        // szHW is the first element of parameter 92, a hyphen, then the first element of parameter
        // 106, so values "A" and "3" give "A-3".
        label6.Text = szHW;
      }
      private void GetActualDevice()
      {
        // The as cast yields null if the search finds nothing or finds an object that is not an
        // IParaDevice.
        device = LinkObject.SearchBackward(typeof (IParaDevice)) as IParaDevice;
      }

      private void GetParaSet()
      {
        // Likewise null when no IParaSet is found under the device.
        paraSet = device.SearchFirst(typeof (IParaSet)) as IParaSet;
      }
      #endregion

      //designer generated
      protected override void Dispose(bool disposing)
      {
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

      //designer generated
      private void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cline_DeviceDescription));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.paraView2 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label5 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.subParaValueLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label13 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.subParaValueLabel18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label25 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label6 = new System.Windows.Forms.Label();
      this.subParaValueLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label10 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.Name = "paraView1";
      // 
      // paraView2
      // 
      this.paraView2.BackColor = System.Drawing.Color.Red;
      this.paraView2.LinkObject = null;
      resources.ApplyResources(this.paraView2, "paraView2");
      this.paraView2.Name = "paraView2";
      // 
      // subParaValueLabel7
      // 
      this.subParaValueLabel7.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
      this.subParaValueLabel7.F1Enable = true;
      this.subParaValueLabel7.IdPara = "86";
      this.subParaValueLabel7.IdSubPara = "0";
      this.subParaValueLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel7.Label.AutoSize")));
      this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
      this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
      this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
      this.subParaValueLabel7.Label.Name = "label1";
      this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
      this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
      this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
      this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel7.Name = "subParaValueLabel7";
      this.subParaValueLabel7.Tag = "";
      this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel7.Timer_ms = 1000;
      this.subParaValueLabel7.ToolTipEnable = true;
      // 
      // subParaValueLabel3
      // 
      this.subParaValueLabel3.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
      this.subParaValueLabel3.F1Enable = true;
      this.subParaValueLabel3.IdPara = "127";
      this.subParaValueLabel3.IdSubPara = "0";
      this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
      this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
      this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
      this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
      this.subParaValueLabel3.Label.Name = "label1";
      this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
      this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
      this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
      this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel3.Name = "subParaValueLabel3";
      this.subParaValueLabel3.Tag = "";
      this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel3.Timer_ms = 3000;
      this.subParaValueLabel3.ToolTipEnable = true;
      // 
      // subParaValueLabel9
      // 
      this.subParaValueLabel9.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel9, "subParaValueLabel9");
      this.subParaValueLabel9.F1Enable = true;
      this.subParaValueLabel9.IdPara = "390";
      this.subParaValueLabel9.IdSubPara = "0";
      this.subParaValueLabel9.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel9.Label.AutoSize")));
      this.subParaValueLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel9.Label.Dock")));
      this.subParaValueLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel9.Label.ImeMode")));
      this.subParaValueLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel9.Label.Location")));
      this.subParaValueLabel9.Label.Name = "label1";
      this.subParaValueLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.Size")));
      this.subParaValueLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.TabIndex")));
      this.subParaValueLabel9.Label.Text = resources.GetString("subParaValueLabel9.Label.Text");
      this.subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel9.Name = "subParaValueLabel9";
      this.subParaValueLabel9.Tag = "";
      this.subParaValueLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel9.Timer_ms = 3000;
      this.subParaValueLabel9.ToolTipEnable = true;
      // 
      // subParaValueLabel1
      // 
      this.subParaValueLabel1.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
      this.subParaValueLabel1.F1Enable = true;
      this.subParaValueLabel1.IdPara = "87";
      this.subParaValueLabel1.IdSubPara = "0";
      this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
      this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
      this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
      this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
      this.subParaValueLabel1.Label.Name = "label1";
      this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
      this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
      this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
      this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel1.Name = "subParaValueLabel1";
      this.subParaValueLabel1.Tag = "";
      this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel1.Timer_ms = 3000;
      this.subParaValueLabel1.ToolTipEnable = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label9
      // 
      this.label9.AutoEllipsis = true;
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // subParaValueLabel10
      // 
      this.subParaValueLabel10.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel10, "subParaValueLabel10");
      this.subParaValueLabel10.F1Enable = true;
      this.subParaValueLabel10.IdPara = "91";
      this.subParaValueLabel10.IdSubPara = "0";
      this.subParaValueLabel10.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel10.Label.AutoSize")));
      this.subParaValueLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel10.Label.Dock")));
      this.subParaValueLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel10.Label.ImeMode")));
      this.subParaValueLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel10.Label.Location")));
      this.subParaValueLabel10.Label.Name = "label1";
      this.subParaValueLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel10.Label.Size")));
      this.subParaValueLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel10.Label.TabIndex")));
      this.subParaValueLabel10.Label.Text = resources.GetString("subParaValueLabel10.Label.Text");
      this.subParaValueLabel10.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel10.Name = "subParaValueLabel10";
      this.subParaValueLabel10.Tag = "";
      this.subParaValueLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel10.Timer_ms = 3000;
      this.subParaValueLabel10.ToolTipEnable = true;
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // label22
      // 
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // subParaValueLabel18
      // 
      this.subParaValueLabel18.AutoEllipsis = true;
      this.subParaValueLabel18.F1Enable = true;
      this.subParaValueLabel18.IdPara = "115";
      this.subParaValueLabel18.IdSubPara = "0";
      this.subParaValueLabel18.Label.AutoEllipsis = true;
      this.subParaValueLabel18.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel18.Label.Dock")));
      this.subParaValueLabel18.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel18.Label.ImeMode")));
      this.subParaValueLabel18.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel18.Label.Location")));
      this.subParaValueLabel18.Label.Name = "label1";
      this.subParaValueLabel18.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel18.Label.Size")));
      this.subParaValueLabel18.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel18.Label.TabIndex")));
      this.subParaValueLabel18.Label.Text = resources.GetString("subParaValueLabel18.Label.Text");
      resources.ApplyResources(this.subParaValueLabel18, "subParaValueLabel18");
      this.subParaValueLabel18.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel18.Name = "subParaValueLabel18";
      this.subParaValueLabel18.Tag = "";
      this.subParaValueLabel18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel18.Timer_ms = 3000;
      this.subParaValueLabel18.ToolTipEnable = true;
      // 
      // label25
      // 
      resources.ApplyResources(this.label25, "label25");
      this.label25.Name = "label25";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.label12);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.subParaValueLabel2);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.label25);
      this.panel1.Controls.Add(this.subParaValueLabel12);
      this.panel1.Controls.Add(this.subParaValueLabel18);
      this.panel1.Controls.Add(this.label22);
      this.panel1.Controls.Add(this.label20);
      this.panel1.Controls.Add(this.label18);
      this.panel1.Controls.Add(this.label16);
      this.panel1.Controls.Add(this.label13);
      this.panel1.Controls.Add(this.subParaValueLabel11);
      this.panel1.Controls.Add(this.subParaValueLabel10);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.label3);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.subParaValueLabel1);
      this.panel1.Controls.Add(this.subParaValueLabel9);
      this.panel1.Controls.Add(this.subParaValueLabel3);
      this.panel1.Controls.Add(this.subParaValueLabel7);
      this.panel1.Name = "panel1";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // subParaValueLabel2
      // 
      this.subParaValueLabel2.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
      this.subParaValueLabel2.F1Enable = true;
      this.subParaValueLabel2.IdPara = "412";
      this.subParaValueLabel2.IdSubPara = "0";
      this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
      this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
      this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
      this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
      this.subParaValueLabel2.Label.Name = "label1";
      this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
      this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
      this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
      this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel2.Name = "subParaValueLabel2";
      this.subParaValueLabel2.Tag = "";
      this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel2.Timer_ms = 3000;
      this.subParaValueLabel2.ToolTipEnable = true;
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // subParaValueLabel12
      // 
      this.subParaValueLabel12.AutoEllipsis = true;
      this.subParaValueLabel12.F1Enable = true;
      this.subParaValueLabel12.IdPara = "116";
      this.subParaValueLabel12.IdSubPara = "0";
      this.subParaValueLabel12.Label.AutoEllipsis = true;
      this.subParaValueLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel12.Label.Dock")));
      this.subParaValueLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel12.Label.ImeMode")));
      this.subParaValueLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel12.Label.Location")));
      this.subParaValueLabel12.Label.Name = "label1";
      this.subParaValueLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.Size")));
      this.subParaValueLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.TabIndex")));
      this.subParaValueLabel12.Label.Text = resources.GetString("subParaValueLabel12.Label.Text");
      resources.ApplyResources(this.subParaValueLabel12, "subParaValueLabel12");
      this.subParaValueLabel12.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel12.Name = "subParaValueLabel12";
      this.subParaValueLabel12.Tag = "";
      this.subParaValueLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel12.Timer_ms = 3000;
      this.subParaValueLabel12.ToolTipEnable = true;
      // 
      // subParaValueLabel11
      // 
      this.subParaValueLabel11.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel11, "subParaValueLabel11");
      this.subParaValueLabel11.F1Enable = true;
      this.subParaValueLabel11.IdPara = "17";
      this.subParaValueLabel11.IdSubPara = "0";
      this.subParaValueLabel11.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel11.Label.AutoSize")));
      this.subParaValueLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel11.Label.Dock")));
      this.subParaValueLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel11.Label.ImeMode")));
      this.subParaValueLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel11.Label.Location")));
      this.subParaValueLabel11.Label.Name = "label1";
      this.subParaValueLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.Size")));
      this.subParaValueLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.TabIndex")));
      this.subParaValueLabel11.Label.Text = resources.GetString("subParaValueLabel11.Label.Text");
      this.subParaValueLabel11.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel11.Name = "subParaValueLabel11";
      this.subParaValueLabel11.Tag = "";
      this.subParaValueLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel11.Timer_ms = 3000;
      this.subParaValueLabel11.ToolTipEnable = true;
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // cline_DeviceDescription
      // 
      this.Controls.Add(this.paraView2);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Device descprition (electronic type plate)";
      this.DesignedBy = "Erik Sample";
      this.DesignedFor = "basic cline";
      this.Guid = new System.Guid("c340dd1e-2429-402b-87f9-a8db8cb9eed5");
      this.Name = "cline_DeviceDescription";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.paraView2, 0);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      }

  /// <summary>
  /// Its two values are the same parameter numbers that Init passes to paraSet.Parameter as
  /// literals.
  /// </summary>
  public enum ParameterList
    {
      REV=92,
      CRIDX=106,
    }
    }
}
