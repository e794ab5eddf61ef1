using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;

using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    partial class LO_DeviceSummary
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LO_DeviceSummary));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.Font = null;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton1.Guid = "254aea20-ea37-42d4-b3b4-42a277317cae";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(45, 28);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton4.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton4.ButtonImage")));
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.Font = null;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton4.Guid = "87a9080a-dd17-4f94-a618-1dd8e78b385e";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(45, 28);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton5.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton5.ButtonImage")));
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.Font = null;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton5.Guid = "117d6f05-1a03-4ba7-a604-c78a692b2332";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(45, 28);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton7
            // 
            this.callParaAppli_OwnDrawButton7.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton7.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton7.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton7.ButtonImage")));
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.Font = null;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton7.Guid = "d70ecd4a-91c1-4fc1-be6a-4c84abda9900";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(90, 28);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton8
            // 
            this.callParaAppli_OwnDrawButton8.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton8.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
            this.callParaAppli_OwnDrawButton8.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton8.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton8.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton8.ButtonImage")));
            this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.Font = null;
            this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton8.Guid = "31a7ba9e-5720-4b89-b203-b9312e701398";
            this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
            this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton9
            // 
            this.callParaAppli_OwnDrawButton9.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton9.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton9, "callParaAppli_OwnDrawButton9");
            this.callParaAppli_OwnDrawButton9.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton9.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton9.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton9.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton9.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton9.ButtonImage")));
            this.callParaAppli_OwnDrawButton9.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.Font = null;
            this.callParaAppli_OwnDrawButton9.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton9.Guid = "2b65640e-9afa-4595-9e04-dfd81dcc3fae";
            this.callParaAppli_OwnDrawButton9.ImagePosition = new System.Drawing.Point(90, 5);
            this.callParaAppli_OwnDrawButton9.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton9.Name = "callParaAppli_OwnDrawButton9";
            this.callParaAppli_OwnDrawButton9.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton9.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton10
            // 
            this.callParaAppli_OwnDrawButton10.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton10.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton10, "callParaAppli_OwnDrawButton10");
            this.callParaAppli_OwnDrawButton10.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton10.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton10.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton10.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton10.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton10.ButtonImage")));
            this.callParaAppli_OwnDrawButton10.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton10.Font = null;
            this.callParaAppli_OwnDrawButton10.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton10.Guid = "d598aabb-0a3a-45fd-931e-8d97de801c95";
            this.callParaAppli_OwnDrawButton10.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton10.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton10.Name = "callParaAppli_OwnDrawButton10";
            this.callParaAppli_OwnDrawButton10.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton10.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton10.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton11
            // 
            this.callParaAppli_OwnDrawButton11.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton11.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton11, "callParaAppli_OwnDrawButton11");
            this.callParaAppli_OwnDrawButton11.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton11.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton11.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton11.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton11.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton11.ButtonImage")));
            this.callParaAppli_OwnDrawButton11.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton11.Font = null;
            this.callParaAppli_OwnDrawButton11.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton11.Guid = "a62f1e85-2a00-43fb-9d87-ed752f72bc40";
            this.callParaAppli_OwnDrawButton11.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton11.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton11.Name = "callParaAppli_OwnDrawButton11";
            this.callParaAppli_OwnDrawButton11.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton11.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton11.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton12
            // 
            this.callParaAppli_OwnDrawButton12.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton12.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton12, "callParaAppli_OwnDrawButton12");
            this.callParaAppli_OwnDrawButton12.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton12.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton12.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton12.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton12.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton12.ButtonImage")));
            this.callParaAppli_OwnDrawButton12.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton12.Font = null;
            this.callParaAppli_OwnDrawButton12.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton12.Guid = "b65d988b-ef39-40fa-86cb-f6fcd59d81ca";
            this.callParaAppli_OwnDrawButton12.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton12.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton12.Name = "callParaAppli_OwnDrawButton12";
            this.callParaAppli_OwnDrawButton12.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton12.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton12.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton2
            // 
            this.callParaAppli_OwnDrawButton2.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Left;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.Font = null;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton2.Guid = "1fe283cf-59e6-4be0-a04a-fe5907864c6f";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(45, 28);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // LO_DeviceSummary
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.callParaAppli_OwnDrawButton12);
            this.Controls.Add(this.callParaAppli_OwnDrawButton11);
            this.Controls.Add(this.callParaAppli_OwnDrawButton10);
            this.Controls.Add(this.callParaAppli_OwnDrawButton9);
            this.Controls.Add(this.callParaAppli_OwnDrawButton8);
            this.Controls.Add(this.callParaAppli_OwnDrawButton7);
            this.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.Controls.Add(this.paraView1);
            this.Description = "Summary of drive setting";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "ServoOne";
            this.Font = null;
            this.Guid = new System.Guid("fe941c17-59af-4300-aa20-0ed4da57939e");
            this.Name = "LO_DeviceSummary";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton1, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton2, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton4, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton5, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton7, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton8, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton9, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton10, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton11, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton12, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton10;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton11;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton12;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
    }
}
