/*
 * Builds a commissioning mask on top of SingedSimpleAppli from a project object. It finds the
 * object's IParaDevice ancestor and that device's first IParaSet, then lays out a panel of labels
 * and parameter-application buttons and hands paraView1 to the base ParaView. Button 6 and
 * ownDrawButton1 follow the user level: they are disabled at start below level 1, and
 * OnUserlevelChanged updates them afterwards.
 */
#region

using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;


#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class ServoA_InitialCommissioning : SingedSimpleAppli
    {
        private IParaDevice device = null;
        private IParaSet paraSet = null;


        #region ctor/init

        /// <summary>
        /// Sets only the metadata and never calls init, so on this path no controls exist and
        /// device stays null.
        /// </summary>
        public ServoA_InitialCommissioning()
        {
            Guid = new Guid("7EB821B4-4FC1-4234-B726-7121495F08B9");
            Description = "Initial commissioning mask for ServoCPlus and ServoA.";
            DesignedBy = "Alex Morgan";
            DesignedFor = "ServoA / ServoCPlus";
        }

        /// <summary>
        /// If SearchBackward finds no IParaDevice, the cast gives null and the SearchFirst call on
        /// the next line throws a NullReferenceException.
        /// </summary>
        public ServoA_InitialCommissioning(IDmObject obj) : base(obj)
        {
            device = obj.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
            init();
        }

        /// <summary>
        /// args must hold at least one element, because args[0] is resolved through Project.ChildAt
        /// and the result goes to the object constructor.
        /// </summary>
        public ServoA_InitialCommissioning(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Must run first, since the lines below use paraView1 and label1, which this call
            // creates.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            label1.Image = OEM.InitialCommissioningTitle;
            label1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;

            // Level 0 disables both controls; any level of 1 or more leaves the designer default.
            if (BService.Instance.GlobalUserLevel < 1)
            {
                callParaAppli_OwnDrawButton6.Enabled = false;
                ownDrawButton1.Enabled = false;
            }
        }
        #endregion ctor/init

        public override void OnUserlevelChanged(uint level)
        {
            // Uses the same threshold as init: for example, level 0 disables both buttons and
            // level 1 enables them.
            callParaAppli_OwnDrawButton6.Enabled = ownDrawButton1.Enabled = level >= 1;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_InitialCommissioning));
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label9 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label10 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label6 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label5 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label4 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label3 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.label7 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.ownDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.OwnDrawButton();
            this.Content_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.BackColor = System.Drawing.SystemColors.Window;
            this.Content_panel.Controls.Add(this.ownDrawButton1);
            this.Content_panel.Controls.Add(this.label7);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.Content_panel.Controls.Add(this.label11);
            this.Content_panel.Controls.Add(this.label8);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton6);
            this.Content_panel.Controls.Add(this.label9);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton7);
            this.Content_panel.Controls.Add(this.label10);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton8);
            this.Content_panel.Controls.Add(this.label6);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.Content_panel.Controls.Add(this.label5);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.Content_panel.Controls.Add(this.label4);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.Content_panel.Controls.Add(this.label3);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.Content_panel.Controls.Add(this.label2);
            this.Content_panel.Controls.Add(this.label1);
            this.Content_panel.Controls.Add(this.paraView1);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.AutoEllipsis = true;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Name = "label11";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.AutoEllipsis = true;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Name = "label8";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton6
            // 
            this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton6.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton6.ButtonImage")));
            this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton6.Guid = "6252f43a-b80c-4d69-8a18-89c1b2ea92e2";
            this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
            this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
            this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.AutoEllipsis = true;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Name = "label9";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton7
            // 
            this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton7.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton7.ButtonImage")));
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton7.Guid = "3b0de5d6-4fd9-4f60-ace7-848da925274f";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.AutoEllipsis = true;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Name = "label10";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton8
            // 
            this.callParaAppli_OwnDrawButton8.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton8.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton8.ButtonImage")));
            this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton8.Guid = "2b5a2a75-71b1-4c9f-8e0a-cad785c6d747";
            this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
            this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
            this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.AutoEllipsis = true;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Name = "label6";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton4.ButtonImage")));
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton4.Guid = "5db78e95-0531-46df-90da-ec77734c19e1";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.AutoEllipsis = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Name = "label5";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton3.ButtonImage")));
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton3.Guid = "afa272e9-51fc-4ce6-b36b-9b9f86c9674d";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.AutoEllipsis = true;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Name = "label4";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton2
            // 
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton2.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Name = "label3";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton1.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.AutoEllipsis = true;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Name = "label7";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton5.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton5.ButtonImage")));
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton5.Guid = "a14fdeca-ab42-44c8-98db-b5729c4c440b";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // ownDrawButton1
            // 
            this.ownDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Solid;
            this.ownDrawButton1.BorderWidth = 8;
            this.ownDrawButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.ownDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ownDrawButton1.ButtonImage")));
            this.ownDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.ownDrawButton1.GlowingColor = System.Drawing.Color.Cyan;
            this.ownDrawButton1.ImagePosition = new System.Drawing.Point(12, 7);
            this.ownDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ownDrawButton1, "ownDrawButton1");
            this.ownDrawButton1.Name = "ownDrawButton1";
            this.ownDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.ownDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.ownDrawButton1.TextPosition = new System.Drawing.Point(55, 10);
            this.ownDrawButton1.Click += new System.EventHandler(this.ownDrawButton1_Click);
            // 
            // ServoA_InitialCommissioning
            // 
            this.Description = "Initial commissioning mask for ServoCPlus and ServoA.";
            this.DesignedBy = "Alex Morgan";
            this.DesignedFor = "ServoA / ServoCPlus";
            this.Docked = true;
            this.Guid = new System.Guid("7eb821b4-4fc1-4234-b726-7121495f08b9");
            this.Name = "ServoA_InitialCommissioning";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer generated code

        /// <summary>
        /// Container for designer components; Dispose releases it before the base class disposes.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label11;
        private Label label8;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private Label label9;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private Label label10;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
        private Label label6;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private Label label5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private Label label4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private Label label3;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private Label label2;
        private Label label1;
        private ParaView paraView1;
        private Label label7;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private OwnDrawButton ownDrawButton1;
    }
}
