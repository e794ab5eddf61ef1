using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    partial class x2DeviceSummary
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2DeviceSummary));
            this.paraView1 = new ParaView();
            this.callParaAppli_OwnDrawButton1 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton2 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton5 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton6 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton7 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton8 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton10 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton11 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton12 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton9 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton13 = new CallParaAppli_OwnDrawButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this._AxisComboBox = new System.Windows.Forms.ComboBox();
            this._AxisName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton16 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton15 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton14 = new CallParaAppli_OwnDrawButton();
            this.label1 = new System.Windows.Forms.Label();
            this._DeviceName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton1.Guid = "036f76f0-d2b4-45e7-8b35-7e20b257ed23";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton2
            // 
            this.callParaAppli_OwnDrawButton2.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton2.Guid = "7f64ed8a-d7ab-4284-94f3-81d0451219bc";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton3.ButtonImage")));
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton3.Guid = "05aaafc0-f824-4d21-9bc5-a22cb59023ce";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton4.ButtonImage")));
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton4.Guid = "a9a958ed-07b6-47b3-84b4-00b5c75d78b2";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(45, 20);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton5.ButtonImage")));
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton5.Guid = "ac8dd194-e933-457f-b5c1-b054fbab7c83";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(45, 20);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton6
            // 
            this.callParaAppli_OwnDrawButton6.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton6.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton6.ButtonImage")));
            this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton6.Guid = "25c6fdfe-e470-4247-9efd-27b325f2ea5b";
            this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(77, 10);
            this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
            this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
            this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton7
            // 
            this.callParaAppli_OwnDrawButton7.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton7.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton7.ButtonImage")));
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton7.Guid = "7dd5ce89-32c3-4cca-97f3-8f0c403af9d9";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(77, 10);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton8
            // 
            this.callParaAppli_OwnDrawButton8.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton8.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton8.ButtonImage")));
            this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton8.Guid = "2b8b910e-6f8b-470c-9edd-e350eddf32f3";
            this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(90, 27);
            this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
            this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
            this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton10
            // 
            this.callParaAppli_OwnDrawButton10.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton10.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton10.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton10.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton10.ButtonImage")));
            this.callParaAppli_OwnDrawButton10.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton10.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton10.Guid = "4994b778-ad82-4250-91e7-1f8bf44814cf";
            this.callParaAppli_OwnDrawButton10.ImagePosition = new System.Drawing.Point(130, 15);
            this.callParaAppli_OwnDrawButton10.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton10, "callParaAppli_OwnDrawButton10");
            this.callParaAppli_OwnDrawButton10.Name = "callParaAppli_OwnDrawButton10";
            this.callParaAppli_OwnDrawButton10.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton10.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton10.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton11
            // 
            this.callParaAppli_OwnDrawButton11.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton11.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton11.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton11.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton11.ButtonImage")));
            this.callParaAppli_OwnDrawButton11.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton11.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton11.Guid = "a83f3e12-5aba-4c73-acda-25e23710a8d2";
            this.callParaAppli_OwnDrawButton11.ImagePosition = new System.Drawing.Point(130, 15);
            this.callParaAppli_OwnDrawButton11.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton11, "callParaAppli_OwnDrawButton11");
            this.callParaAppli_OwnDrawButton11.Name = "callParaAppli_OwnDrawButton11";
            this.callParaAppli_OwnDrawButton11.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton11.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton11.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton12
            // 
            this.callParaAppli_OwnDrawButton12.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton12.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton12.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton12.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton12.ButtonImage")));
            this.callParaAppli_OwnDrawButton12.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton12.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton12.Guid = "1be603ed-8106-43b2-8f0b-8a10bf96a9bd";
            this.callParaAppli_OwnDrawButton12.ImagePosition = new System.Drawing.Point(130, 15);
            this.callParaAppli_OwnDrawButton12.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton12, "callParaAppli_OwnDrawButton12");
            this.callParaAppli_OwnDrawButton12.Name = "callParaAppli_OwnDrawButton12";
            this.callParaAppli_OwnDrawButton12.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton12.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton12.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton9
            // 
            this.callParaAppli_OwnDrawButton9.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton9.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton9.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton9.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton9.ButtonImage")));
            this.callParaAppli_OwnDrawButton9.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton9.Guid = "e3293c39-3761-45e8-9808-6b48e80c4fc4";
            this.callParaAppli_OwnDrawButton9.ImagePosition = new System.Drawing.Point(90, 27);
            this.callParaAppli_OwnDrawButton9.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton9, "callParaAppli_OwnDrawButton9");
            this.callParaAppli_OwnDrawButton9.Name = "callParaAppli_OwnDrawButton9";
            this.callParaAppli_OwnDrawButton9.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton9.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton13
            // 
            this.callParaAppli_OwnDrawButton13.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton13.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton13.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton13.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton13.ButtonImage")));
            this.callParaAppli_OwnDrawButton13.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton13.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton13.Guid = "71020e70-82ef-48db-9a6c-7b8cdc189ba5";
            this.callParaAppli_OwnDrawButton13.ImagePosition = new System.Drawing.Point(130, 15);
            this.callParaAppli_OwnDrawButton13.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton13, "callParaAppli_OwnDrawButton13");
            this.callParaAppli_OwnDrawButton13.Name = "callParaAppli_OwnDrawButton13";
            this.callParaAppli_OwnDrawButton13.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton13.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton13.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this._AxisComboBox);
            this.panel1.Controls.Add(this._AxisName);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton6);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton11);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton8);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton7);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // _AxisComboBox
            // 
            this._AxisComboBox.FormattingEnabled = true;
            resources.ApplyResources(this._AxisComboBox, "_AxisComboBox");
            this._AxisComboBox.Name = "_AxisComboBox";
            this._AxisComboBox.SelectedIndexChanged += new System.EventHandler(this._AxisComboBox_SelectedIndexChanged);
            // 
            // _AxisName
            // 
            resources.ApplyResources(this._AxisName, "_AxisName");
            this._AxisName.Name = "_AxisName";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButton16);
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButton15);
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButton14);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this._DeviceName);
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButton12);
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButton10);
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButton13);
            this.panel2.Controls.Add(this.callParaAppli_OwnDrawButton9);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // callParaAppli_OwnDrawButton16
            // 
            this.callParaAppli_OwnDrawButton16.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton16.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton16.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton16.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton16.ButtonImage")));
            this.callParaAppli_OwnDrawButton16.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton16.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton16.Guid = "2e2581e5-97ba-4a28-87f2-b847990ff312";
            this.callParaAppli_OwnDrawButton16.ImagePosition = new System.Drawing.Point(115, 14);
            this.callParaAppli_OwnDrawButton16.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton16, "callParaAppli_OwnDrawButton16");
            this.callParaAppli_OwnDrawButton16.Name = "callParaAppli_OwnDrawButton16";
            this.callParaAppli_OwnDrawButton16.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton16.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton16.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton15
            // 
            this.callParaAppli_OwnDrawButton15.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton15.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton15.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton15.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton15.ButtonImage")));
            this.callParaAppli_OwnDrawButton15.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton15.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_OwnDrawButton15.Guid = "c89ce5d2-10f5-4443-9bb0-b79fb87fe743";
            this.callParaAppli_OwnDrawButton15.ImagePosition = new System.Drawing.Point(110, 7);
            this.callParaAppli_OwnDrawButton15.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton15, "callParaAppli_OwnDrawButton15");
            this.callParaAppli_OwnDrawButton15.Name = "callParaAppli_OwnDrawButton15";
            this.callParaAppli_OwnDrawButton15.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton15.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton15.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton14
            // 
            this.callParaAppli_OwnDrawButton14.BorderStyle = OwnerDrawButton.BorderStyleEnum.Rounded;
            this.callParaAppli_OwnDrawButton14.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton14.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton14.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton14.ButtonImage")));
            this.callParaAppli_OwnDrawButton14.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton14.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton14.Guid = "d3d74ce0-ea93-4bc4-aa93-90d7c521082f";
            this.callParaAppli_OwnDrawButton14.ImagePosition = new System.Drawing.Point(115, 14);
            this.callParaAppli_OwnDrawButton14.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton14, "callParaAppli_OwnDrawButton14");
            this.callParaAppli_OwnDrawButton14.Name = "callParaAppli_OwnDrawButton14";
            this.callParaAppli_OwnDrawButton14.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton14.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton14.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _DeviceName
            // 
            resources.ApplyResources(this._DeviceName, "_DeviceName");
            this._DeviceName.Name = "_DeviceName";
            // 
            // x2DeviceSummary
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Summary of drive setting";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("cd031f8b-4418-4808-a944-5ac53be9b11b");
            this.Name = "x2DeviceSummary";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ParaView paraView1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton10;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton11;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton12;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton9;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label _AxisName;
        private System.Windows.Forms.Label _DeviceName;
        private System.Windows.Forms.ComboBox _AxisComboBox;
        private System.Windows.Forms.Label label1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton15;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton14;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton16;
    }
}
