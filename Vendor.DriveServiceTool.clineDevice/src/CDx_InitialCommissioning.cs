/*
 * Builds a commissioning mask: a scrolling content panel with section labels, parameter-call
 * buttons, one plain button and a hidden parameter view, bound to the device it is opened for. The
 * project-explorer constructor resolves a project child from its first argument and passes it on.
 * The object constructor then finds the owning device and its first parameter set before running
 * init. init creates the controls, registers the hidden view as the mask's parameter view and
 * gates two buttons on the global user level, and OnUserlevelChanged applies the same gate
 * whenever the level changes.
 */
#region Designer Code
namespace Vendor.DriveServiceTool.clineDevice
{
    partial class CDx_InitialCommissioning
    {
        /// <summary> 
        /// Variable designer. 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Diposes any used resource. 
        /// </summary>
        /// <param name="disposing">True, if managed resources should be disposed, false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources in the components container are released only when disposing is
            // true; the base class is told to dispose either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region component designer generated code

        /// <summary> 
        /// For initialize the applications requirements. Do not change the 
        /// following code with noethepad.
        /// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_InitialCommissioning));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.label1 = new System.Windows.Forms.Label();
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
            this.ownDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.OwnDrawButton();
            this.Content_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.AutoScroll = true;
            this.Content_panel.BackColor = System.Drawing.SystemColors.Window;
            this.Content_panel.Controls.Add(this.ownDrawButton1);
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
            this.Content_panel.Location = new System.Drawing.Point(2, 58);
            this.Content_panel.Size = new System.Drawing.Size(443, 656);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Location = new System.Drawing.Point(4, 359);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(435, 103);
            this.paraView1.TabIndex = 4;
            this.paraView1.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(416, 23);
            this.label1.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(8, 320);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(424, 24);
            this.label11.TabIndex = 5;
            this.label11.Text = "Additional settings";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(8, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(424, 24);
            this.label8.TabIndex = 4;
            this.label8.Text = "Machine Addtional settings";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton6
            // 
            this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThickSoft;
            this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton6.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton6.ButtonImage")));
            this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton6.Guid = "6252f43a-b80c-4d69-8a18-89c1b2ea92e2";
            this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton6.Location = new System.Drawing.Point(9, 195);
            this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
            this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton6.Size = new System.Drawing.Size(416, 48);
            this.callParaAppli_OwnDrawButton6.TabIndex = 3;
            this.callParaAppli_OwnDrawButton6.Text = "Machine selection parameters";
            this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(8, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(424, 24);
            this.label9.TabIndex = 4;
            this.label9.Text = "Machine settings";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton7
            // 
            this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThickSoft;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton7.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton7.ButtonImage")));
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton7.Guid = "3b0de5d6-4fd9-4f60-ace7-848da925274f";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton7.Location = new System.Drawing.Point(8, 104);
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.Size = new System.Drawing.Size(416, 48);
            this.callParaAppli_OwnDrawButton7.TabIndex = 3;
            this.callParaAppli_OwnDrawButton7.Text = "Motor selection parameters";
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(6, 264);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(424, 24);
            this.label10.TabIndex = 4;
            this.label10.Text = "Distance Coding";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton8
            // 
            this.callParaAppli_OwnDrawButton8.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThickSoft;
            this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton8.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton8.ButtonImage")));
            this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton8.Guid = "2b5a2a75-71b1-4c9f-8e0a-cad785c6d747";
            this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton8.Location = new System.Drawing.Point(6, 291);
            this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
            this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.Size = new System.Drawing.Size(416, 48);
            this.callParaAppli_OwnDrawButton8.TabIndex = 3;
            this.callParaAppli_OwnDrawButton8.Text = "Distance Coding parameters";
            this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(8, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(424, 24);
            this.label6.TabIndex = 4;
            this.label6.Text = "Machine Addtional settings";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThickSoft;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton4.ButtonImage")));
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton4.Guid = "5db78e95-0531-46df-90da-ec77734c19e1";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Location = new System.Drawing.Point(9, 195);
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.Size = new System.Drawing.Size(416, 48);
            this.callParaAppli_OwnDrawButton4.TabIndex = 3;
            this.callParaAppli_OwnDrawButton4.Text = "Machine selection parameters";
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(8, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(424, 24);
            this.label5.TabIndex = 4;
            this.label5.Text = "Machine settings";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThickSoft;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton3.ButtonImage")));
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton3.Guid = "afa272e9-51fc-4ce6-b36b-9b9f86c9674d";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Location = new System.Drawing.Point(7, 104);
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.Size = new System.Drawing.Size(416, 48);
            this.callParaAppli_OwnDrawButton3.TabIndex = 3;
            this.callParaAppli_OwnDrawButton3.Text = "Machine parameters";
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(8, 320);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(424, 24);
            this.label4.TabIndex = 5;
            this.label4.Text = "Additional settings";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton2
            // 
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThickSoft;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton2.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton2.Location = new System.Drawing.Point(9, 347);
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.Size = new System.Drawing.Size(416, 48);
            this.callParaAppli_OwnDrawButton2.TabIndex = 3;
            this.callParaAppli_OwnDrawButton2.Text = "Additional settings";
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(8, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(424, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "Machine Addtional settings";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThickSoft;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton1.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Location = new System.Drawing.Point(9, 195);
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.Size = new System.Drawing.Size(416, 48);
            this.callParaAppli_OwnDrawButton1.TabIndex = 3;
            this.callParaAppli_OwnDrawButton1.Text = "Machine selection parameters";
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Location = new System.Drawing.Point(8, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(424, 24);
            this.label2.TabIndex = 4;
            this.label2.Text = "Machine settings";
            // 
            // ownDrawButton1
            // 
            this.ownDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThickSoft;
            this.ownDrawButton1.BorderWidth = 8;
            this.ownDrawButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.ownDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ownDrawButton1.ButtonImage")));
            this.ownDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.ownDrawButton1.GlowingColor = System.Drawing.Color.Cyan;
            this.ownDrawButton1.ImagePosition = new System.Drawing.Point(12, 7);
            this.ownDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.ownDrawButton1.Location = new System.Drawing.Point(216, 503);
            this.ownDrawButton1.Name = "ownDrawButton1";
            this.ownDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.ownDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.ownDrawButton1.Size = new System.Drawing.Size(208, 48);
            this.ownDrawButton1.TabIndex = 5;
            this.ownDrawButton1.Text = "Settings for control";
            this.ownDrawButton1.TextPosition = new System.Drawing.Point(55, 10);
            this.ownDrawButton1.Click += new System.EventHandler(this.ownDrawButton1_Click);
            // 
            // CDx_InitialCommissioning
            // 
            this.Description = "Initial commissioning mask.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "CDx";
            this.Docked = true;
            this.Guid = new System.Guid("18257351-fa36-4c13-bc28-539a6ea49ef2");
            this.Name = "CDx_InitialCommissioning";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        #region Controls.
        /// <summary>
        /// Starts hidden with a red background; init exposes it through the ParaView property.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private System.Windows.Forms.Label label10;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.OwnDrawButton ownDrawButton1;
        #endregion
    }
}
#endregion
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;                         // Windows forms.
    using C1.Win.C1FlexGrid;                            // Grids.
    using Vendor.DriveServiceTool.Resources;            // Resources handling.
    using Vendor.DriveServiceTool.Abstracts;            // Enabler for access on versatile services.
    using Vendor.DriveServiceTool.Interfaces;           // Interfaces for language functionalities.
    using Vendor.DriveServiceTool.ParaApplications;     // For classes of underlying applicaztion.
    using Vendor.DriveServiceTool.ParaControlLibrary;   // Basic application class for all paraApplications.
    using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
    using Vendor.DriveServiceTool.ParaControlBasics;    // ParaControl library basic classes.
    using Vendor.DriveServiceTool.ParaDb;               // Provides db-accesoptions to project files.
    using Vendor.DriveServiceTool.Tools;
    using Vendor.DriveServiceTool.Events;               // Event handling.
    using Vendor.DriveServiceTool.Applications;         // Application class. 

    /// <summary>
    ///  Application mask for the initial commissioning.
    /// </summary>
    public partial class CDx_InitialCommissioning : SingedSimpleAppli
    {
        #region Initialize Data.
        #region Private Data.
        /// <summary>
        /// Owning device, found by searching backward from the object the mask is opened for; stays
        /// null under the parameterless constructor.
        /// </summary>
        private IParaDevice device = null;
        /// <summary>
        /// First parameter set found under that device.
        /// </summary>
        private IParaSet paraSet = null;
        #endregion
        #region Constructors and initialisation.
        /// <summary>
        /// Main constructor.
        /// </summary>
        public CDx_InitialCommissioning()
        {
            // Only identity and descriptive data are set here; init is not called, so this
            // constructor creates no controls.
            this.Guid = new Guid("18257351-fa36-4c13-bc28-539a6ea49ef2");
            this.Description = "Initial commissioning mask.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "CDx";
        }

        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <param name="obj">The calling object(this).</param>
        public CDx_InitialCommissioning(IDmObject obj)
            : base (obj)
        {
            // The object needs an IParaDevice above it, because the next line uses the result
            // without a null check.
            this.device = obj.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
            // Controls are created only after the device and parameter set lookups have run.
            this.init();
        }
        /// <summary>
        /// ProjectExplorer constructor.
        /// </summary>
        /// <param name="args">Needs a Guid.</param>
        public CDx_InitialCommissioning(string[] args)
            : this(Abstracts.BService.Instance.Project.ChildAt(args[0]) )
        {
        }

        /// <summary>
        /// Creates the controls, then hands the hidden paraView1 to the mask as its parameter view,
        /// with this mask as the view's parent control.
        /// </summary>
        private void init()
        {
            this.InitializeComponent();
            this.ParaView = this.paraView1 as IFrame.IParaView;
            paraView1.ParentControl = this;
            label1.Image = Vendor.DriveServiceTool.OEM_Resources.OEM.InitialCommissioningTitle;
            label1.ImageAlign = ContentAlignment.TopLeft;

            // At a global user level of 0, the machine-selection button
            // callParaAppli_OwnDrawButton6 and the control-settings button are disabled. At level
            // 1 or higher they stay enabled as created.
            if(Abstracts.BService.Instance.GlobalUserLevel < 1)
            {
                callParaAppli_OwnDrawButton6.Enabled = false;
                ownDrawButton1.Enabled = false;
            }
        }
        #endregion // Constructors and initialisation.
        #endregion // Initialize Data.

        public override void OnUserlevelChanged(uint level)
        {
            // Uses the same threshold as init. For example, level 0 disables both buttons and
            // level 2 enables them, so a later level change can also re-enable them.
            callParaAppli_OwnDrawButton6.Enabled = ownDrawButton1.Enabled = level >= 1;
        }
    }
}
