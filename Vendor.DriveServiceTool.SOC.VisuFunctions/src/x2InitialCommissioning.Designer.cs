namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    partial class x2InitialCommissioning
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2InitialCommissioning));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label8 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label9 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label6 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label5 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label4 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label3 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ownDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.OwnDrawButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Content_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.Controls.Add(this.ownDrawButton1);
            this.Content_panel.Controls.Add(this.label12);
            this.Content_panel.Controls.Add(this.panel1);
            this.Content_panel.Controls.Add(this.label1);
            this.Content_panel.Controls.Add(this.label11);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton9);
            this.Content_panel.Controls.Add(this.label8);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton6);
            this.Content_panel.Controls.Add(this.label9);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton7);
            this.Content_panel.Controls.Add(this.label6);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.Content_panel.Controls.Add(this.label5);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.Content_panel.Controls.Add(this.label4);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.Content_panel.Controls.Add(this.label3);
            this.Content_panel.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.Content_panel.Controls.Add(this.label2);
            this.Content_panel.Controls.Add(this.paraView1);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.AutoEllipsis = true;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            this.label11.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton9
            // 
            this.callParaAppli_OwnDrawButton9.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton9.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton9.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton9.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton9.ButtonImage")));
            this.callParaAppli_OwnDrawButton9.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton9.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton9.Guid = "f65176d9-a3cc-4f7e-8a89-5deae2762695";
            this.callParaAppli_OwnDrawButton9.ImagePosition = new System.Drawing.Point(12, 7);
            this.callParaAppli_OwnDrawButton9.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton9, "callParaAppli_OwnDrawButton9");
            this.callParaAppli_OwnDrawButton9.Name = "callParaAppli_OwnDrawButton9";
            this.callParaAppli_OwnDrawButton9.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton9.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.AutoEllipsis = true;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            this.label8.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton6
            // 
            this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton6.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton6.ButtonImage")));
            this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton6.Guid = "7dd5ce89-32c3-4cca-97f3-8f0c403af9d9";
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
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            this.label9.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton7
            // 
            this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton7.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton7.ButtonImage")));
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton7.Guid = "ac8dd194-e933-457f-b5c1-b054fbab7c83";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.AutoEllipsis = true;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            this.label6.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton4.ButtonImage")));
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton4.Guid = "7dd5ce89-32c3-4cca-97f3-8f0c403af9d9";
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
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            this.label5.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton3.ButtonImage")));
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton3.Guid = "05aaafc0-f824-4d21-9bc5-a22cb59023ce";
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
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            this.label4.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton2
            // 
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton2.Guid = "a2cd39b5-4259-4381-9160-09ac70741647";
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
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.label3.UseCompatibleTextRendering = true;
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton1.Guid = "d3d74ce0-ea93-4bc4-aa93-90d7c521082f";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(12, 8);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(55, 10);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label7);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.AutoEllipsis = true;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            this.label12.UseCompatibleTextRendering = true;
            // 
            // ownDrawButton1
            // 
            this.ownDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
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
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // x2InitialCommissioning
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Description = "Initial commissioning mask.";
            this.DesignedBy = "Max Muster";
            this.DesignedFor = "ServoOne CM";
            this.Docked = true;
            this.Guid = new System.Guid("5ac64b31-fb27-463d-9816-0c479c0fc4fa");
            this.Name = "x2InitialCommissioning";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton9;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.OwnDrawButton ownDrawButton1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
