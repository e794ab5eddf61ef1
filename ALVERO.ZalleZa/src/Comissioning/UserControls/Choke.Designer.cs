namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
	partial class Choke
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Choke));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaTextBoxGridFilterRessistance = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaTextBoxGridFilterInductance = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.groupBoxCapacity = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.radioButtonStar = new System.Windows.Forms.RadioButton();
			this.labelCapa = new System.Windows.Forms.Label();
			this.radioButtonTriangle = new System.Windows.Forms.RadioButton();
			this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.radioButtonTrippleChoke = new System.Windows.Forms.RadioButton();
			this.radioButtonSingleChoke = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaTextBoxStepUpChokeRessistance = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaTextBoxStepUpChokeInductance = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.buttonLoadDataSet = new System.Windows.Forms.Button();
			this.ParaView = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.groupBox2.SuspendLayout();
			this.groupBoxCapacity.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.subParaTextBoxGridFilterRessistance);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.subParaTextBoxGridFilterInductance);
			this.groupBox2.Controls.Add(this.groupBoxCapacity);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaTextBoxGridFilterRessistance
			// 
			resources.ApplyResources(this.subParaTextBoxGridFilterRessistance, "subParaTextBoxGridFilterRessistance");
			this.subParaTextBoxGridFilterRessistance.F1Enable = true;
			this.subParaTextBoxGridFilterRessistance.IdPara = "420";
			this.subParaTextBoxGridFilterRessistance.IdSubPara = "6";
			this.subParaTextBoxGridFilterRessistance.Name = "subParaTextBoxGridFilterRessistance";
			this.subParaTextBoxGridFilterRessistance.ToolTipEnable = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// subParaTextBoxGridFilterInductance
			// 
			resources.ApplyResources(this.subParaTextBoxGridFilterInductance, "subParaTextBoxGridFilterInductance");
			this.subParaTextBoxGridFilterInductance.F1Enable = true;
			this.subParaTextBoxGridFilterInductance.IdPara = "420";
			this.subParaTextBoxGridFilterInductance.IdSubPara = "5";
			this.subParaTextBoxGridFilterInductance.Name = "subParaTextBoxGridFilterInductance";
			this.subParaTextBoxGridFilterInductance.ToolTipEnable = true;
			// 
			// groupBoxCapacity
			// 
			resources.ApplyResources(this.groupBoxCapacity, "groupBoxCapacity");
			this.groupBoxCapacity.Controls.Add(this.label7);
			this.groupBoxCapacity.Controls.Add(this.radioButtonStar);
			this.groupBoxCapacity.Controls.Add(this.labelCapa);
			this.groupBoxCapacity.Controls.Add(this.radioButtonTriangle);
			this.groupBoxCapacity.Controls.Add(this.subParaTextBox5);
			this.groupBoxCapacity.Name = "groupBoxCapacity";
			this.groupBoxCapacity.TabStop = false;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// radioButtonStar
			// 
			resources.ApplyResources(this.radioButtonStar, "radioButtonStar");
			this.radioButtonStar.Checked = true;
			this.radioButtonStar.Name = "radioButtonStar";
			this.radioButtonStar.TabStop = true;
			this.radioButtonStar.UseVisualStyleBackColor = true;
			// 
			// labelCapa
			// 
			resources.ApplyResources(this.labelCapa, "labelCapa");
			this.labelCapa.Name = "labelCapa";
			// 
			// radioButtonTriangle
			// 
			resources.ApplyResources(this.radioButtonTriangle, "radioButtonTriangle");
			this.radioButtonTriangle.Name = "radioButtonTriangle";
			this.radioButtonTriangle.UseVisualStyleBackColor = true;
			// 
			// subParaTextBox5
			// 
			resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
			this.subParaTextBox5.F1Enable = true;
			this.subParaTextBox5.IdPara = "420";
			this.subParaTextBox5.IdSubPara = "4";
			this.subParaTextBox5.Name = "subParaTextBox5";
			this.subParaTextBox5.ToolTipEnable = true;
			this.subParaTextBox5.BecomeDirty += new Vendor.DriveServiceTool.IFrame.ParaControlHandler(this.subParaTextBox5_BecomeDirty);
			this.subParaTextBox5.BeforeSubParameterChanged += new Vendor.DriveServiceTool.IFrame.ParaControlHandler(this.subParaTextBox5_BeforeSubParameterChanged);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.radioButtonTrippleChoke);
			this.groupBox1.Controls.Add(this.radioButtonSingleChoke);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.subParaTextBoxStepUpChokeRessistance);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.subParaTextBoxStepUpChokeInductance);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// radioButtonTrippleChoke
			// 
			resources.ApplyResources(this.radioButtonTrippleChoke, "radioButtonTrippleChoke");
			this.radioButtonTrippleChoke.Name = "radioButtonTrippleChoke";
			this.radioButtonTrippleChoke.TabStop = true;
			this.radioButtonTrippleChoke.UseVisualStyleBackColor = true;
			this.radioButtonTrippleChoke.CheckedChanged += new System.EventHandler(this.radioButtonTrippleChoke_CheckedChanged);
			// 
			// radioButtonSingleChoke
			// 
			resources.ApplyResources(this.radioButtonSingleChoke, "radioButtonSingleChoke");
			this.radioButtonSingleChoke.Name = "radioButtonSingleChoke";
			this.radioButtonSingleChoke.TabStop = true;
			this.radioButtonSingleChoke.UseVisualStyleBackColor = true;
			this.radioButtonSingleChoke.CheckedChanged += new System.EventHandler(this.radioButtonSingleChoke_CheckedChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaTextBoxStepUpChokeRessistance
			// 
			resources.ApplyResources(this.subParaTextBoxStepUpChokeRessistance, "subParaTextBoxStepUpChokeRessistance");
			this.subParaTextBoxStepUpChokeRessistance.F1Enable = true;
			this.subParaTextBoxStepUpChokeRessistance.IdPara = "420";
			this.subParaTextBoxStepUpChokeRessistance.IdSubPara = "3";
			this.subParaTextBoxStepUpChokeRessistance.Name = "subParaTextBoxStepUpChokeRessistance";
			this.subParaTextBoxStepUpChokeRessistance.ToolTipEnable = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaTextBoxStepUpChokeInductance
			// 
			resources.ApplyResources(this.subParaTextBoxStepUpChokeInductance, "subParaTextBoxStepUpChokeInductance");
			this.subParaTextBoxStepUpChokeInductance.F1Enable = true;
			this.subParaTextBoxStepUpChokeInductance.IdPara = "420";
			this.subParaTextBoxStepUpChokeInductance.IdSubPara = "2";
			this.subParaTextBoxStepUpChokeInductance.Name = "subParaTextBoxStepUpChokeInductance";
			this.subParaTextBoxStepUpChokeInductance.ToolTipEnable = true;
			// 
			// buttonLoadDataSet
			// 
			resources.ApplyResources(this.buttonLoadDataSet, "buttonLoadDataSet");
			this.buttonLoadDataSet.Name = "buttonLoadDataSet";
			this.buttonLoadDataSet.UseVisualStyleBackColor = true;
			this.buttonLoadDataSet.Click += new System.EventHandler(this.button1_Click);
			// 
			// ParaView
			// 
			resources.ApplyResources(this.ParaView, "ParaView");
			this.ParaView.BackColor = System.Drawing.Color.Red;
			this.ParaView.LinkObject = null;
			this.ParaView.Name = "ParaView";
			// 
			// Choke
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ParaView);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonLoadDataSet);
			this.Name = "Choke";
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBoxCapacity.ResumeLayout(false);
			this.groupBoxCapacity.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBoxGridFilterRessistance;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBoxGridFilterInductance;
		private System.Windows.Forms.GroupBox groupBoxCapacity;
		private System.Windows.Forms.RadioButton radioButtonStar;
		private System.Windows.Forms.Label labelCapa;
		private System.Windows.Forms.RadioButton radioButtonTriangle;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonTrippleChoke;
		private System.Windows.Forms.RadioButton radioButtonSingleChoke;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBoxStepUpChokeRessistance;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBoxStepUpChokeInductance;
		private System.Windows.Forms.Button buttonLoadDataSet;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView ParaView;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label5;
	}
}
