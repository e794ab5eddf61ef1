/*
 * Shows a device description panel: fixed labels plus SubParaValueLabel controls, each bound in
 * InitializeComponent to a parameter id that it reads itself. The group constructor builds the
 * controls first, then runs Init. Init finds the device from LinkObject, then that device's first
 * parameter set. It writes a combined revision text and a "High Power" marker computed from four
 * parameters. The parameterless constructor only builds the controls, so those two labels stay as
 * the resources set them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class MELVAVIO_DeviceDescription : ParaApplications.SignedAppli
    {
        private IParaDevice device;
        private IParaSet paraSet;

        private System.ComponentModel.IContainer components;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label25;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel12;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel11;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel9;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
        private Label highPower_label;
        


        public MELVAVIO_DeviceDescription() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before Init, because Init writes to label6 and
        /// highPower_label.
        /// </summary>
        public MELVAVIO_DeviceDescription(IDmObject group):base(group)
        {
            InitializeComponent();
            Init();
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }
        
        /// <summary>
        /// args[0] names a child of the current project, so args needs at least one element.
        /// </summary>
        public MELVAVIO_DeviceDescription(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        
        /// <summary>
        /// Reads raw values straight from the parameter set rather than through bound controls,
        /// because these two labels combine or interpret the values.
        /// </summary>
        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;
            // GetParaSet dereferences device, so it must follow GetActualDevice.
            GetActualDevice();
            GetParaSet();
            // Sub-parameter 0 of each is joined with a dash, e.g. REV "2" and CRIDX "5" show
            // "2-5".
            string cv_str = paraSet.Parameter((uint)ParameterList.REV)[0].DirectAsString + "-" +
                            paraSet.Parameter((uint)ParameterList.CRIDX)[0].DirectAsString;
            label6.Text = cv_str;
            // TYPE1 and TYPE are also shown raw by subParaValueLabel10 (id 91) and
            // subParaValueLabel9 (id 390).
            Int64 type = (Int64)paraSet.Parameter((uint)ParameterList.TYPE1)[0].AsInt;
            Int64 range = (Int64)paraSet.Parameter((uint)ParameterList.TYPE)[0].AsInt;

            // Takes the last three decimal digits of TYPE1, e.g. 4711113 gives "113" and so 113.
            // Values of fewer than three digits (0 to 99) are taken whole; a negative value
            // of two digits such as -12 yields "-12", and Convert.ToInt32 gives -12.
            int three_digit = Convert.ToInt32(type.ToString().Substring(Math.Max(0, type.ToString().Length - 3)));
            string cv_short_type = "";

            // Both conditions must hold. TYPE1 4711113 with TYPE 30008 gives "High Power". With
            // TYPE 30009 the text stays empty, which clears the label.
            if (three_digit == 113 && range == 30008)
                cv_short_type = "High Power";
            highPower_label.Text = cv_short_type;

        }
        
        private void GetActualDevice()
        {
            // The as-cast leaves device null when the search result is not an IParaDevice.
            device = LinkObject.SearchBackward( typeof( IParaDevice ) ) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst( typeof( IParaSet ) ) as IParaSet;
        }
        
        /// <summary>
        /// Each value is a parameter number, cast to uint for paraSet.Parameter.
        /// </summary>
        public enum ParameterList : int
        {
            TYPE1 = 91,
            REV = 92,
            CRIDX = 106,
            TYPE = 390,
        };
        
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_DeviceDescription));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaValueLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaValueLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.highPower_label = new System.Windows.Forms.Label();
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.highPower_label);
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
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
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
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
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // highPower_label
            // 
            resources.ApplyResources(this.highPower_label, "highPower_label");
            this.highPower_label.Name = "highPower_label";
            // 
            // MELVAVIO_DeviceDescription
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Device description mask for MELVAVIO.";
            this.DesignedBy = "Jane Sample";
            this.DesignedFor = "MELVAVIO";
            this.Guid = new System.Guid("c68cce15-505e-4276-b872-c98d73f26af2");
            this.Name = "MELVAVIO_DeviceDescription";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
