namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	partial class MIO
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SimpleAppliBanner simpleAppliBanner1;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIO));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.simpleAppliBanner1 = new Vendor.DriveServiceTool.ParaControlLibrary.SimpleAppliBanner();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			this.paraView1.TabStop = false;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.simpleAppliBanner1);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.panel1.Name = "panel1";
			// 
			// simpleAppliBanner1
			// 
			resources.ApplyResources(this.simpleAppliBanner1, "simpleAppliBanner1");
			this.simpleAppliBanner1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.simpleAppliBanner1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.simpleAppliBanner1.CausesValidation = false;
			this.simpleAppliBanner1.Level = ((uint)(0u));
			this.simpleAppliBanner1.Name = "simpleAppliBanner1";
			// 
			// callParaAppli_OwnDrawButton5
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThreeD;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton5.ButtonImage = null;
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton5.Guid = "dffd7c31-832f-42c3-be72-ecc31aefd490";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton4
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
			this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThreeD;
			this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton4.ButtonImage = null;
			this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton4.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
			this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
			this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton2
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
			this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThreeD;
			this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton2.ButtonImage = null;
			this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton2.Guid = "86aa872a-4532-4d2c-ae6d-24d91b67441b";
			this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
			this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton1
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.ThreeD;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton1.ButtonImage = null;
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton1.Guid = "1aaaf351-c953-41cc-85e9-cfeaa5263077";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "MIO I/O entry mask.";
			this.DesignedBy = "John Sample";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("6b176918-4e6c-45eb-ad6c-00a9ba477d61");
			this.Name = "MIO";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
