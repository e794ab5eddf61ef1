namespace Vendor.DriveServiceTool.SOC.VisuDialogs
{
	partial class x2NormAssiStart
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Vom Windows Form-Designer generierter Code
		/// <summary> 
		/// Bereinigung aller verwendeten Ressourcen.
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

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2NormAssiStart));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaCheckValueContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaCheckValueContainer();
			this.USER_radioButton = new System.Windows.Forms.RadioButton();
			this.STD_402_radioButton = new System.Windows.Forms.RadioButton();
			this.subParaCheckValueContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Continue
			// 
			resources.ApplyResources(this.button_Continue, "button_Continue");
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.ErrorControl = null;
			this.paraView1.HighlightedList = null;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.MechatronicCurrentCouplingSubPara = null;
			this.paraView1.MechatronicCurrentGeneralSubPara = null;
			this.paraView1.MechatronicFrictionFeedForwardSubPara = null;
			this.paraView1.MechatronicTorqueSubPara = null;
			this.paraView1.Name = "paraView1";
			this.paraView1.ParaView = null;
			this.paraView1.ReliefSubPara = null;
			this.paraView1.TecnologyObjectSubPara = null;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaCheckValueContainer1
			// 
			this.subParaCheckValueContainer1.AutoArrange = false;
			this.subParaCheckValueContainer1.Controls.Add(this.USER_radioButton);
			this.subParaCheckValueContainer1.Controls.Add(this.STD_402_radioButton);
			this.subParaCheckValueContainer1.F1Enable = true;
			this.subParaCheckValueContainer1.IdPara = "2298";
			this.subParaCheckValueContainer1.IdSubPara = "0";
			resources.ApplyResources(this.subParaCheckValueContainer1, "subParaCheckValueContainer1");
			this.subParaCheckValueContainer1.Name = "subParaCheckValueContainer1";
			this.subParaCheckValueContainer1.ParaId = ((uint)(2298u));
			this.subParaCheckValueContainer1.ParaSubId = ((uint)(0u));
			this.subParaCheckValueContainer1.ToolTipEnable = true;
			// 
			// USER_radioButton
			// 
			this.USER_radioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
			this.USER_radioButton.FlatAppearance.BorderSize = 2;
			resources.ApplyResources(this.USER_radioButton, "USER_radioButton");
			this.USER_radioButton.Name = "USER_radioButton";
			this.USER_radioButton.TabStop = true;
			this.USER_radioButton.UseVisualStyleBackColor = true;
			// 
			// STD_402_radioButton
			// 
			this.STD_402_radioButton.FlatAppearance.BorderSize = 2;
			resources.ApplyResources(this.STD_402_radioButton, "STD_402_radioButton");
			this.STD_402_radioButton.Name = "STD_402_radioButton";
			this.STD_402_radioButton.TabStop = true;
			this.STD_402_radioButton.UseVisualStyleBackColor = true;
			// 
			// x2NormAssiStart
			// 
			this.AcceptButton = this.button_Continue;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.button_Cancel;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.paraView1);
			this.Controls.Add(this.subParaCheckValueContainer1);
			this.Description = "Standardization assistant - Start window";
			this.DesignedBy = "Jan Beispiel";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("316f0adc-0355-4585-9046-79c79f958ea8");
			this.Name = "x2NormAssiStart";
			this.Controls.SetChildIndex(this.subParaCheckValueContainer1, 0);
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.subParaCheckValueContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Label label1;
		private ParaControlLibrary.SubParaCheckValueContainer subParaCheckValueContainer1;
		private System.Windows.Forms.RadioButton USER_radioButton;
		private System.Windows.Forms.RadioButton STD_402_radioButton;
	}
}
