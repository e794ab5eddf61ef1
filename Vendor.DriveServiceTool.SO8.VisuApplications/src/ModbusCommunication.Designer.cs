namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	partial class ModbusCommunication
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SO8.VisuApplications.ModbusCommunication));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.project_treeView = new System.Windows.Forms.TreeView();
            this.TreeNodesImages = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.paraScopeSignalGrid1 = new Vendor.DriveServiceTool.Controls.ParaScopeSignalGrid(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.writeMappingParameter_checkBox = new System.Windows.Forms.CheckBox();
            this.clearHolding_button = new System.Windows.Forms.Button();
            this.clearInput_button = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.loadTables_button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.createCSVMappingFile_button = new System.Windows.Forms.Button();
            this.saveTables_button = new System.Windows.Forms.Button();
            this.editHoldingRegister_button = new System.Windows.Forms.Button();
            this.remainingHoldingRegister_label = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.totalHoldingRegister_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.holdingRegister_panel = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.editInputRegister_button = new System.Windows.Forms.Button();
            this.remainingInputRegister_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.totalInputRegister_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.inputRegister_panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.project_treeView);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.paraScopeSignalGrid1);
            // 
            // project_treeView
            // 
            resources.ApplyResources(this.project_treeView, "project_treeView");
            this.project_treeView.ImageList = this.TreeNodesImages;
            this.project_treeView.Name = "project_treeView";
            this.project_treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.project_treeView_AfterSelect);
            // 
            // TreeNodesImages
            // 
            this.TreeNodesImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.TreeNodesImages, "TreeNodesImages");
            this.TreeNodesImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Name = "label3";
            // 
            // paraScopeSignalGrid1
            // 
            resources.ApplyResources(this.paraScopeSignalGrid1, "paraScopeSignalGrid1");
            this.paraScopeSignalGrid1.CanRemoveRows = false;
            this.paraScopeSignalGrid1.CheckRedundany = true;
            this.paraScopeSignalGrid1.EditLevel = ((uint)(0u));
            this.paraScopeSignalGrid1.Name = "paraScopeSignalGrid1";
            this.paraScopeSignalGrid1.ObjectEnumerationIndex = -1;
            this.paraScopeSignalGrid1.SelectedSubParameters = new Vendor.DriveServiceTool.Interfaces.ISubPara[0];
            this.paraScopeSignalGrid1.ShowTreeNodeStructure = true;
            this.paraScopeSignalGrid1.Sorted = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.writeMappingParameter_checkBox);
            this.panel2.Controls.Add(this.clearHolding_button);
            this.panel2.Controls.Add(this.clearInput_button);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.loadTables_button);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.createCSVMappingFile_button);
            this.panel2.Controls.Add(this.saveTables_button);
            this.panel2.Controls.Add(this.editHoldingRegister_button);
            this.panel2.Controls.Add(this.remainingHoldingRegister_label);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.totalHoldingRegister_label);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.holdingRegister_panel);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.editInputRegister_button);
            this.panel2.Controls.Add(this.remainingInputRegister_label);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.totalInputRegister_label);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.inputRegister_panel);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Name = "panel2";
            // 
            // writeMappingParameter_checkBox
            // 
            resources.ApplyResources(this.writeMappingParameter_checkBox, "writeMappingParameter_checkBox");
            this.writeMappingParameter_checkBox.Name = "writeMappingParameter_checkBox";
            this.writeMappingParameter_checkBox.UseVisualStyleBackColor = true;
            // 
            // clearHolding_button
            // 
            resources.ApplyResources(this.clearHolding_button, "clearHolding_button");
            this.clearHolding_button.Name = "clearHolding_button";
            this.clearHolding_button.UseVisualStyleBackColor = true;
            this.clearHolding_button.Click += new System.EventHandler(this.clearHolding_button_Click);
            // 
            // clearInput_button
            // 
            resources.ApplyResources(this.clearInput_button, "clearInput_button");
            this.clearInput_button.Name = "clearInput_button";
            this.clearInput_button.UseVisualStyleBackColor = true;
            this.clearInput_button.Click += new System.EventHandler(this.clearInput_button_Click);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // loadTables_button
            // 
            resources.ApplyResources(this.loadTables_button, "loadTables_button");
            this.loadTables_button.Name = "loadTables_button";
            this.loadTables_button.UseVisualStyleBackColor = true;
            this.loadTables_button.Click += new System.EventHandler(this.loadTables_button_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // createCSVMappingFile_button
            // 
            resources.ApplyResources(this.createCSVMappingFile_button, "createCSVMappingFile_button");
            this.createCSVMappingFile_button.Name = "createCSVMappingFile_button";
            this.createCSVMappingFile_button.UseVisualStyleBackColor = true;
            this.createCSVMappingFile_button.Click += new System.EventHandler(this.createCSVMappingFile_button_Click);
            // 
            // saveTables_button
            // 
            resources.ApplyResources(this.saveTables_button, "saveTables_button");
            this.saveTables_button.Name = "saveTables_button";
            this.saveTables_button.UseVisualStyleBackColor = true;
            this.saveTables_button.Click += new System.EventHandler(this.saveTables_button_Click);
            // 
            // editHoldingRegister_button
            // 
            resources.ApplyResources(this.editHoldingRegister_button, "editHoldingRegister_button");
            this.editHoldingRegister_button.Name = "editHoldingRegister_button";
            this.editHoldingRegister_button.UseVisualStyleBackColor = true;
            this.editHoldingRegister_button.Click += new System.EventHandler(this.editHoldingRegister_button_Click);
            // 
            // remainingHoldingRegister_label
            // 
            resources.ApplyResources(this.remainingHoldingRegister_label, "remainingHoldingRegister_label");
            this.remainingHoldingRegister_label.Name = "remainingHoldingRegister_label";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // totalHoldingRegister_label
            // 
            resources.ApplyResources(this.totalHoldingRegister_label, "totalHoldingRegister_label");
            this.totalHoldingRegister_label.Name = "totalHoldingRegister_label";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // holdingRegister_panel
            // 
            resources.ApplyResources(this.holdingRegister_panel, "holdingRegister_panel");
            this.holdingRegister_panel.AllowDrop = true;
            this.holdingRegister_panel.BackColor = System.Drawing.Color.Cornsilk;
            this.holdingRegister_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.holdingRegister_panel.Name = "holdingRegister_panel";
            this.holdingRegister_panel.DragDrop += new System.Windows.Forms.DragEventHandler(this.holdingRegister_panel_DragDrop);
            this.holdingRegister_panel.DragEnter += new System.Windows.Forms.DragEventHandler(this.holdingRegister_panel_DragEnter);
            this.holdingRegister_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.holdingRegister_panel_Paint);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // editInputRegister_button
            // 
            resources.ApplyResources(this.editInputRegister_button, "editInputRegister_button");
            this.editInputRegister_button.Name = "editInputRegister_button";
            this.editInputRegister_button.UseVisualStyleBackColor = true;
            this.editInputRegister_button.Click += new System.EventHandler(this.editInputRegister_button_Click);
            // 
            // remainingInputRegister_label
            // 
            resources.ApplyResources(this.remainingInputRegister_label, "remainingInputRegister_label");
            this.remainingInputRegister_label.Name = "remainingInputRegister_label";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // totalInputRegister_label
            // 
            resources.ApplyResources(this.totalInputRegister_label, "totalInputRegister_label");
            this.totalInputRegister_label.Name = "totalInputRegister_label";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // inputRegister_panel
            // 
            resources.ApplyResources(this.inputRegister_panel, "inputRegister_panel");
            this.inputRegister_panel.AllowDrop = true;
            this.inputRegister_panel.BackColor = System.Drawing.Color.Cornsilk;
            this.inputRegister_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inputRegister_panel.Name = "inputRegister_panel";
            this.inputRegister_panel.DragDrop += new System.Windows.Forms.DragEventHandler(this.inputRegister_panel_DragDrop);
            this.inputRegister_panel.DragEnter += new System.Windows.Forms.DragEventHandler(this.inputRegister_panel_DragEnter);
            this.inputRegister_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.inputRegister_panel_Paint);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "mdbs";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "mdbsdbs";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // ModbusCommunication
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("9a9e1ae4-3b1c-49d7-b74c-1b89c6b6d75e");
            this.Name = "ModbusCommunication";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView       project_treeView;
        private System.Windows.Forms.Label           label3;
        private System.Windows.Forms.GroupBox       groupBox2;
        private System.Windows.Forms.GroupBox       groupBox1;
        private System.Windows.Forms.ImageList      TreeNodesImages;
        private Controls.ParaScopeSignalGrid paraScopeSignalGrid1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Timer           timer_ActivateAllowedChecker;
        private System.Windows.Forms.Panel           panel1;
        private System.Windows.Forms.Panel           panel2;
        private System.Windows.Forms.Button          createCSVMappingFile_button;
        private System.Windows.Forms.Button          saveTables_button;
        private System.Windows.Forms.Label           remainingHoldingRegister_label;
        private System.Windows.Forms.Label           label5;
        private System.Windows.Forms.Label           totalHoldingRegister_label;
        private System.Windows.Forms.Label           label7;
        private System.Windows.Forms.Panel           holdingRegister_panel;
        private System.Windows.Forms.Label           label8;
        private System.Windows.Forms.Button          editInputRegister_button;
        private System.Windows.Forms.Label           remainingInputRegister_label;
        private System.Windows.Forms.Label           label4;
        private System.Windows.Forms.Label           totalInputRegister_label;
        private System.Windows.Forms.Label           label2;
        private System.Windows.Forms.Panel           inputRegister_panel;
        private System.Windows.Forms.Label           label1;
        private System.Windows.Forms.Button editHoldingRegister_button;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button loadTables_button;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button clearHolding_button;
        private System.Windows.Forms.Button clearInput_button;
        private System.Windows.Forms.CheckBox writeMappingParameter_checkBox;
    }
}
