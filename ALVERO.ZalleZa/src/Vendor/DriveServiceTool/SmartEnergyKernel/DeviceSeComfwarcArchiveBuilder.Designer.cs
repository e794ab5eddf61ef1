namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
  partial class DeviceSeComfwarcArchiveBuilder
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
      if(disposing && (components != null)) {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSeComfwarcArchiveBuilder));
      this.label_DevicePath = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.button3 = new System.Windows.Forms.Button();
      this.cancel_button = new System.Windows.Forms.Button();
      this.panel_deviceIcon = new System.Windows.Forms.Panel();
      this.label_DeviceName = new System.Windows.Forms.Label();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.groupBox_CommandFlowEditor = new System.Windows.Forms.GroupBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.c1FlexGrid_CommandList = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.c1FlexGrid_CommandFlow = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.c1Button_Add = new System.Windows.Forms.Button();
      this.c1Button_Remove = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.showPanel = new System.Windows.Forms.Panel();
      this.c1Button_Up = new System.Windows.Forms.Button();
      this.c1Button_Down = new System.Windows.Forms.Button();
      this.buttonPanel = new System.Windows.Forms.Panel();
      this.Ok_button = new System.Windows.Forms.Button();
      this.panel_Title = new System.Windows.Forms.Panel();
      this.flowLayoutPanel1.SuspendLayout();
      this.groupBox_CommandFlowEditor.SuspendLayout();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid_CommandList)).BeginInit();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid_CommandFlow)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.buttonPanel.SuspendLayout();
      this.panel_Title.SuspendLayout();
      this.SuspendLayout();
      // 
      // label_DevicePath
      // 
      resources.ApplyResources(this.label_DevicePath, "label_DevicePath");
      this.label_DevicePath.AutoEllipsis = true;
      this.label_DevicePath.BackColor = System.Drawing.Color.Transparent;
      this.label_DevicePath.Name = "label_DevicePath";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.AutoEllipsis = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Name = "label1";
      // 
      // button3
      // 
      resources.ApplyResources(this.button3, "button3");
      this.button3.Name = "button3";
      this.button3.UseVisualStyleBackColor = true;
      // 
      // cancel_button
      // 
      this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.cancel_button, "cancel_button");
      this.cancel_button.Name = "cancel_button";
      this.cancel_button.UseVisualStyleBackColor = true;
      this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
      // 
      // panel_deviceIcon
      // 
      this.panel_deviceIcon.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.panel_deviceIcon, "panel_deviceIcon");
      this.panel_deviceIcon.Name = "panel_deviceIcon";
      // 
      // label_DeviceName
      // 
      resources.ApplyResources(this.label_DeviceName, "label_DeviceName");
      this.label_DeviceName.AutoEllipsis = true;
      this.label_DeviceName.BackColor = System.Drawing.Color.Transparent;
      this.label_DeviceName.Name = "label_DeviceName";
      // 
      // flowLayoutPanel1
      // 
      resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
      this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
      this.flowLayoutPanel1.Controls.Add(this.groupBox_CommandFlowEditor);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      // 
      // groupBox_CommandFlowEditor
      // 
      this.groupBox_CommandFlowEditor.Controls.Add(this.groupBox3);
      this.groupBox_CommandFlowEditor.Controls.Add(this.groupBox2);
      this.groupBox_CommandFlowEditor.Controls.Add(this.c1Button_Add);
      this.groupBox_CommandFlowEditor.Controls.Add(this.c1Button_Remove);
      this.groupBox_CommandFlowEditor.Controls.Add(this.groupBox1);
      this.groupBox_CommandFlowEditor.Controls.Add(this.c1Button_Up);
      this.groupBox_CommandFlowEditor.Controls.Add(this.c1Button_Down);
      resources.ApplyResources(this.groupBox_CommandFlowEditor, "groupBox_CommandFlowEditor");
      this.groupBox_CommandFlowEditor.Name = "groupBox_CommandFlowEditor";
      this.groupBox_CommandFlowEditor.TabStop = false;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.c1FlexGrid_CommandList);
      resources.ApplyResources(this.groupBox3, "groupBox3");
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.TabStop = false;
      // 
      // c1FlexGrid_CommandList
      // 
      this.c1FlexGrid_CommandList.AllowEditing = false;
      resources.ApplyResources(this.c1FlexGrid_CommandList, "c1FlexGrid_CommandList");
      this.c1FlexGrid_CommandList.ExtendLastCol = true;
      this.c1FlexGrid_CommandList.Name = "c1FlexGrid_CommandList";
      this.c1FlexGrid_CommandList.Rows.Count = 1;
      this.c1FlexGrid_CommandList.Rows.DefaultSize = 19;
      this.c1FlexGrid_CommandList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.c1FlexGrid_CommandList.StyleInfo = resources.GetString("c1FlexGrid_CommandList.StyleInfo");
      this.c1FlexGrid_CommandList.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.c1FlexGrid_CommandList_AfterSelChange);
      this.c1FlexGrid_CommandList.Click += new System.EventHandler(this.c1FlexGrid_CommandList_Click);
      this.c1FlexGrid_CommandList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.c1FlexGrid_CommandList_MouseDoubleClick);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.c1FlexGrid_CommandFlow);
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      // 
      // c1FlexGrid_CommandFlow
      // 
      this.c1FlexGrid_CommandFlow.AllowEditing = false;
      resources.ApplyResources(this.c1FlexGrid_CommandFlow, "c1FlexGrid_CommandFlow");
      this.c1FlexGrid_CommandFlow.ExtendLastCol = true;
      this.c1FlexGrid_CommandFlow.Name = "c1FlexGrid_CommandFlow";
      this.c1FlexGrid_CommandFlow.Rows.Count = 1;
      this.c1FlexGrid_CommandFlow.Rows.DefaultSize = 19;
      this.c1FlexGrid_CommandFlow.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.c1FlexGrid_CommandFlow.StyleInfo = resources.GetString("c1FlexGrid_CommandFlow.StyleInfo");
      this.c1FlexGrid_CommandFlow.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.c1FlexGrid_CommandFlow_AfterSelChange);
      this.c1FlexGrid_CommandFlow.Click += new System.EventHandler(this.c1FlexGrid_CommandFlow_Click);
      // 
      // c1Button_Add
      // 
      resources.ApplyResources(this.c1Button_Add, "c1Button_Add");
      this.c1Button_Add.Name = "c1Button_Add";
      this.c1Button_Add.UseVisualStyleBackColor = true;
      this.c1Button_Add.Click += new System.EventHandler(this.c1Button_Add_Click);
      // 
      // c1Button_Remove
      // 
      resources.ApplyResources(this.c1Button_Remove, "c1Button_Remove");
      this.c1Button_Remove.Name = "c1Button_Remove";
      this.c1Button_Remove.UseVisualStyleBackColor = true;
      this.c1Button_Remove.Click += new System.EventHandler(this.c1Button_Remove_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.showPanel);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // showPanel
      // 
      resources.ApplyResources(this.showPanel, "showPanel");
      this.showPanel.Name = "showPanel";
      // 
      // c1Button_Up
      // 
      resources.ApplyResources(this.c1Button_Up, "c1Button_Up");
      this.c1Button_Up.Name = "c1Button_Up";
      this.c1Button_Up.UseVisualStyleBackColor = true;
      this.c1Button_Up.Click += new System.EventHandler(this.c1Button_Up_Click);
      // 
      // c1Button_Down
      // 
      resources.ApplyResources(this.c1Button_Down, "c1Button_Down");
      this.c1Button_Down.Name = "c1Button_Down";
      this.c1Button_Down.UseVisualStyleBackColor = true;
      this.c1Button_Down.Click += new System.EventHandler(this.c1Button_Down_Click);
      // 
      // buttonPanel
      // 
      resources.ApplyResources(this.buttonPanel, "buttonPanel");
      this.buttonPanel.Controls.Add(this.button3);
      this.buttonPanel.Controls.Add(this.cancel_button);
      this.buttonPanel.Controls.Add(this.Ok_button);
      this.buttonPanel.Name = "buttonPanel";
      // 
      // Ok_button
      // 
      resources.ApplyResources(this.Ok_button, "Ok_button");
      this.Ok_button.Name = "Ok_button";
      this.Ok_button.UseVisualStyleBackColor = true;
      this.Ok_button.Click += new System.EventHandler(this.Ok_button_Click);
      // 
      // panel_Title
      // 
      resources.ApplyResources(this.panel_Title, "panel_Title");
      this.panel_Title.BackgroundImage = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.BlueDawn21;
      this.panel_Title.Controls.Add(this.label_DevicePath);
      this.panel_Title.Controls.Add(this.panel_deviceIcon);
      this.panel_Title.Controls.Add(this.label_DeviceName);
      this.panel_Title.Controls.Add(this.label1);
      this.panel_Title.Name = "panel_Title";
      // 
      // DeviceSeComfwarcArchiveBuilder
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.flowLayoutPanel1);
      this.Controls.Add(this.buttonPanel);
      this.Controls.Add(this.panel_Title);
      this.Description = "create device file";
      this.Guid = new System.Guid("4100366c-0298-4f49-99a3-590e2e870c4b");
      this.Name = "DeviceSeComfwarcArchiveBuilder";
      this.flowLayoutPanel1.ResumeLayout(false);
      this.groupBox_CommandFlowEditor.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid_CommandList)).EndInit();
      this.groupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid_CommandFlow)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.buttonPanel.ResumeLayout(false);
      this.panel_Title.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label label_DevicePath;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Button cancel_button;
    private System.Windows.Forms.Panel panel_deviceIcon;
    private System.Windows.Forms.Label label_DeviceName;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.Panel buttonPanel;
    private System.Windows.Forms.Button Ok_button;
    private System.Windows.Forms.Panel panel_Title;
    private System.Windows.Forms.GroupBox groupBox_CommandFlowEditor;
    private System.Windows.Forms.GroupBox groupBox3;
    private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid_CommandList;
    private System.Windows.Forms.GroupBox groupBox2;
    private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid_CommandFlow;
    private System.Windows.Forms.Button c1Button_Add;
    private System.Windows.Forms.Button c1Button_Remove;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Panel showPanel;
    private System.Windows.Forms.Button c1Button_Up;
    private System.Windows.Forms.Button c1Button_Down;
  }
}
