using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.Version5
{
  public partial class GlobalTestBench : Form
  {
    private DmStaticCheckedTreeView dmStaticCheckedTreeView1;
    private System.Windows.Forms.Button _Start;
    private System.Windows.Forms.Button _Pause;
    private System.Windows.Forms.Button _Stop;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.NumericUpDown _LingerTime;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.NumericUpDown _SequenceCount;
    private System.Windows.Forms.GroupBox _Definition;
    private System.Windows.Forms.GroupBox _Status;
    private System.Windows.Forms.Button _Close;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.NumericUpDown _SimultanDialogCount;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Timer timer1;
    private Vendor.DriveServiceTool.ServiceEnvironment.Desktop desktop1;
    private System.ComponentModel.IContainer components;
    private TestLevelMonitor _testMonitor;
    private ComboBox _TestEffort;
    private Label label3;
    private Label label1;
    private Button _SingleStep;
    private Button button1;
    private SaveFileDialog saveFileDialog1;
    private CheckedListBox _testSelection;
    private Label label7;
    private CheckedListBox _TestTypeList;
    private Timer _InitSelectionRequestTimer;
    private Button _SelectAllTestTypes;
    private Button _UnselectAllTestTypes;
    private Button _UnselectAllTests;
    private Button _SelectAllTests;
    private CheckBox checkBox1;

    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    #region Von Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methoden darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this._Start = new System.Windows.Forms.Button();
      this._Pause = new System.Windows.Forms.Button();
      this._Stop = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this._LingerTime = new System.Windows.Forms.NumericUpDown();
      this.label5 = new System.Windows.Forms.Label();
      this._SequenceCount = new System.Windows.Forms.NumericUpDown();
      this._Definition = new System.Windows.Forms.GroupBox();
      this.button1 = new System.Windows.Forms.Button();
      this._UnselectAllTests = new System.Windows.Forms.Button();
      this._TestEffort = new System.Windows.Forms.ComboBox();
      this._SelectAllTests = new System.Windows.Forms.Button();
      this._UnselectAllTestTypes = new System.Windows.Forms.Button();
      this.label7 = new System.Windows.Forms.Label();
      this._testSelection = new System.Windows.Forms.CheckedListBox();
      this._SelectAllTestTypes = new System.Windows.Forms.Button();
      this._SimultanDialogCount = new System.Windows.Forms.NumericUpDown();
      this._TestTypeList = new System.Windows.Forms.CheckedListBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.dmStaticCheckedTreeView1 = new Vendor.DriveServiceTool.Controls.DmStaticCheckedTreeView();
      this.label1 = new System.Windows.Forms.Label();
      this._Status = new System.Windows.Forms.GroupBox();
      this._testMonitor = new Vendor.DriveServiceTool.Controls.TestLevelMonitor();
      this._Close = new System.Windows.Forms.Button();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this._SingleStep = new System.Windows.Forms.Button();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this._InitSelectionRequestTimer = new System.Windows.Forms.Timer(this.components);
      this.desktop1 = new Vendor.DriveServiceTool.ServiceEnvironment.Desktop();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this._LingerTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._SequenceCount)).BeginInit();
      this._Definition.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._SimultanDialogCount)).BeginInit();
      this._Status.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.desktop1)).BeginInit();
      this.SuspendLayout();
      // 
      // _Start
      // 
      this._Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._Start.Image = global::Vendor.DriveServiceTool.Version5.Properties.Resources.HistoryPlay_16x16;
      this._Start.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this._Start.Location = new System.Drawing.Point(12, 669);
      this._Start.Name = "_Start";
      this._Start.Size = new System.Drawing.Size(83, 24);
      this._Start.TabIndex = 0;
      this._Start.Text = "Start";
      this._Start.UseVisualStyleBackColor = true;
      this._Start.Click += new System.EventHandler(this._Start_Click);
      // 
      // _Pause
      // 
      this._Pause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._Pause.Enabled = false;
      this._Pause.Image = global::Vendor.DriveServiceTool.Version5.Properties.Resources.HistoryPause_16x16;
      this._Pause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this._Pause.Location = new System.Drawing.Point(220, 669);
      this._Pause.Name = "_Pause";
      this._Pause.Size = new System.Drawing.Size(83, 24);
      this._Pause.TabIndex = 0;
      this._Pause.Text = "Pause";
      this._Pause.UseVisualStyleBackColor = true;
      this._Pause.Click += new System.EventHandler(this._Pause_Click);
      // 
      // _Stop
      // 
      this._Stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._Stop.Enabled = false;
      this._Stop.Image = global::Vendor.DriveServiceTool.Version5.Properties.Resources.HistoryRecord_16x16;
      this._Stop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this._Stop.Location = new System.Drawing.Point(116, 669);
      this._Stop.Name = "_Stop";
      this._Stop.Size = new System.Drawing.Size(83, 24);
      this._Stop.TabIndex = 0;
      this._Stop.Text = "Stop";
      this._Stop.UseVisualStyleBackColor = true;
      this._Stop.Click += new System.EventHandler(this._Stop_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(20, 115);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(86, 13);
      this.label2.TabIndex = 1;
      this.label2.Text = "Sequence count";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.Location = new System.Drawing.Point(19, 59);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(73, 13);
      this.label4.TabIndex = 1;
      this.label4.Text = "Test step time";
      // 
      // _LingerTime
      // 
      this._LingerTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._LingerTime.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this._LingerTime.Location = new System.Drawing.Point(236, 57);
      this._LingerTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this._LingerTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this._LingerTime.Name = "_LingerTime";
      this._LingerTime.Size = new System.Drawing.Size(112, 20);
      this._LingerTime.TabIndex = 2;
      this._LingerTime.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this._LingerTime.ValueChanged += new System.EventHandler(this._LingerTime_ValueChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new System.Drawing.Point(353, 59);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(20, 13);
      this.label5.TabIndex = 1;
      this.label5.Text = "ms";
      // 
      // _SequenceCount
      // 
      this._SequenceCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._SequenceCount.Location = new System.Drawing.Point(236, 113);
      this._SequenceCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this._SequenceCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this._SequenceCount.Name = "_SequenceCount";
      this._SequenceCount.Size = new System.Drawing.Size(112, 20);
      this._SequenceCount.TabIndex = 2;
      this._SequenceCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this._SequenceCount.ValueChanged += new System.EventHandler(this._LingerTime_ValueChanged);
      // 
      // _Definition
      // 
      this._Definition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this._Definition.Controls.Add(this.checkBox1);
      this._Definition.Controls.Add(this.button1);
      this._Definition.Controls.Add(this._UnselectAllTests);
      this._Definition.Controls.Add(this._TestEffort);
      this._Definition.Controls.Add(this._SelectAllTests);
      this._Definition.Controls.Add(this._UnselectAllTestTypes);
      this._Definition.Controls.Add(this._SequenceCount);
      this._Definition.Controls.Add(this.label7);
      this._Definition.Controls.Add(this._testSelection);
      this._Definition.Controls.Add(this.label2);
      this._Definition.Controls.Add(this._SelectAllTestTypes);
      this._Definition.Controls.Add(this._SimultanDialogCount);
      this._Definition.Controls.Add(this._TestTypeList);
      this._Definition.Controls.Add(this._LingerTime);
      this._Definition.Controls.Add(this.label5);
      this._Definition.Controls.Add(this.label6);
      this._Definition.Controls.Add(this.label3);
      this._Definition.Controls.Add(this.label12);
      this._Definition.Controls.Add(this.label4);
      this._Definition.Controls.Add(this.dmStaticCheckedTreeView1);
      this._Definition.Controls.Add(this.label1);
      this._Definition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._Definition.Location = new System.Drawing.Point(17, 12);
      this._Definition.Name = "_Definition";
      this._Definition.Size = new System.Drawing.Size(506, 633);
      this._Definition.TabIndex = 4;
      this._Definition.TabStop = false;
      this._Definition.Text = "General test definitions";
      // 
      // button1
      // 
      this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button1.Location = new System.Drawing.Point(363, 595);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(123, 23);
      this.button1.TabIndex = 5;
      this.button1.Text = "Save test log as...";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // _UnselectAllTests
      // 
      this._UnselectAllTests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._UnselectAllTests.Location = new System.Drawing.Point(384, 435);
      this._UnselectAllTests.Name = "_UnselectAllTests";
      this._UnselectAllTests.Size = new System.Drawing.Size(48, 23);
      this._UnselectAllTests.TabIndex = 14;
      this._UnselectAllTests.Text = "None";
      this._UnselectAllTests.UseVisualStyleBackColor = true;
      this._UnselectAllTests.Click += new System.EventHandler(this._UnselectAllTests_Click);
      // 
      // _TestEffort
      // 
      this._TestEffort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._TestEffort.FormattingEnabled = true;
      this._TestEffort.Location = new System.Drawing.Point(236, 24);
      this._TestEffort.Name = "_TestEffort";
      this._TestEffort.Size = new System.Drawing.Size(252, 21);
      this._TestEffort.TabIndex = 3;
      this._TestEffort.SelectedIndexChanged += new System.EventHandler(this._TestEffort_SelectedIndexChanged);
      // 
      // _SelectAllTests
      // 
      this._SelectAllTests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._SelectAllTests.Location = new System.Drawing.Point(438, 435);
      this._SelectAllTests.Name = "_SelectAllTests";
      this._SelectAllTests.Size = new System.Drawing.Size(48, 23);
      this._SelectAllTests.TabIndex = 14;
      this._SelectAllTests.Text = "All";
      this._SelectAllTests.UseVisualStyleBackColor = true;
      this._SelectAllTests.Click += new System.EventHandler(this._SelectAllTests_Click);
      // 
      // _UnselectAllTestTypes
      // 
      this._UnselectAllTestTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._UnselectAllTestTypes.Location = new System.Drawing.Point(384, 302);
      this._UnselectAllTestTypes.Name = "_UnselectAllTestTypes";
      this._UnselectAllTestTypes.Size = new System.Drawing.Size(48, 23);
      this._UnselectAllTestTypes.TabIndex = 14;
      this._UnselectAllTestTypes.Text = "None";
      this._UnselectAllTestTypes.UseVisualStyleBackColor = true;
      this._UnselectAllTestTypes.Click += new System.EventHandler(this._UnselectAllTestTypes_Click);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.Location = new System.Drawing.Point(20, 442);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(91, 13);
      this.label7.TabIndex = 12;
      this.label7.Text = "Test selection:";
      // 
      // _testSelection
      // 
      this._testSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this._testSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._testSelection.FormattingEnabled = true;
      this._testSelection.Location = new System.Drawing.Point(22, 462);
      this._testSelection.Name = "_testSelection";
      this._testSelection.Size = new System.Drawing.Size(464, 109);
      this._testSelection.TabIndex = 11;
      this._testSelection.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this._testSelection_ItemCheck);
      // 
      // _SelectAllTestTypes
      // 
      this._SelectAllTestTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._SelectAllTestTypes.Location = new System.Drawing.Point(438, 302);
      this._SelectAllTestTypes.Name = "_SelectAllTestTypes";
      this._SelectAllTestTypes.Size = new System.Drawing.Size(48, 23);
      this._SelectAllTestTypes.TabIndex = 14;
      this._SelectAllTestTypes.Text = "All";
      this._SelectAllTestTypes.UseVisualStyleBackColor = true;
      this._SelectAllTestTypes.Click += new System.EventHandler(this._SelectAllTestTypes_Click);
      // 
      // _SimultanDialogCount
      // 
      this._SimultanDialogCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._SimultanDialogCount.Location = new System.Drawing.Point(236, 85);
      this._SimultanDialogCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this._SimultanDialogCount.Name = "_SimultanDialogCount";
      this._SimultanDialogCount.Size = new System.Drawing.Size(112, 20);
      this._SimultanDialogCount.TabIndex = 2;
      this._SimultanDialogCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this._SimultanDialogCount.ValueChanged += new System.EventHandler(this._LingerTime_ValueChanged);
      // 
      // _TestTypeList
      // 
      this._TestTypeList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._TestTypeList.FormattingEnabled = true;
      this._TestTypeList.Location = new System.Drawing.Point(22, 329);
      this._TestTypeList.Name = "_TestTypeList";
      this._TestTypeList.Size = new System.Drawing.Size(466, 94);
      this._TestTypeList.TabIndex = 13;
      this._TestTypeList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this._testSelection_ItemCheck);
      this._TestTypeList.Click += new System.EventHandler(this._TestType_SelectedIndexChanged);
      this._TestTypeList.SelectedIndexChanged += new System.EventHandler(this._TestTypeList_SelectedIndexChanged);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.Location = new System.Drawing.Point(19, 87);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(190, 13);
      this.label6.TabIndex = 1;
      this.label6.Text = "Number of simultaneously open dialogs";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(19, 27);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(55, 13);
      this.label3.TabIndex = 1;
      this.label3.Text = "Test effort";
      // 
      // label12
      // 
      this.label12.AutoEllipsis = true;
      this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label12.Location = new System.Drawing.Point(378, 181);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(122, 108);
      this.label12.TabIndex = 10;
      this.label12.Text = "Select nodes to test or insert new root object via drag_and_drop from project tre" +
          "e view";
      // 
      // dmStaticCheckedTreeView1
      // 
      this.dmStaticCheckedTreeView1.AllowDrop = true;
      this.dmStaticCheckedTreeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dmStaticCheckedTreeView1.HideParameter = true;
      this.dmStaticCheckedTreeView1.HideSignals = true;
      this.dmStaticCheckedTreeView1.IncludeCrudeSignals = false;
      this.dmStaticCheckedTreeView1.Location = new System.Drawing.Point(22, 181);
      this.dmStaticCheckedTreeView1.MarkedObject = null;
      this.dmStaticCheckedTreeView1.Name = "dmStaticCheckedTreeView1";
      this.dmStaticCheckedTreeView1.SelectedObject = null;
      this.dmStaticCheckedTreeView1.Size = new System.Drawing.Size(350, 108);
      this.dmStaticCheckedTreeView1.TabIndex = 9;
      this.dmStaticCheckedTreeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dmTreeView_Project_DragDrop);
      this.dmStaticCheckedTreeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dmTreeView_Project_DragEnter);
      this.dmStaticCheckedTreeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.dmTreeView_Project_DragOver);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(20, 307);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(64, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Test type:";
      // 
      // _Status
      // 
      this._Status.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._Status.Controls.Add(this._testMonitor);
      this._Status.Location = new System.Drawing.Point(535, 12);
      this._Status.Name = "_Status";
      this._Status.Size = new System.Drawing.Size(437, 686);
      this._Status.TabIndex = 5;
      this._Status.TabStop = false;
      this._Status.Text = "Test status";
      // 
      // _testMonitor
      // 
      this._testMonitor.AutoScroll = true;
      this._testMonitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this._testMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
      this._testMonitor.Location = new System.Drawing.Point(3, 16);
      this._testMonitor.Name = "_testMonitor";
      this._testMonitor.Size = new System.Drawing.Size(431, 667);
      this._testMonitor.TabIndex = 0;
      this._testMonitor.Test = null;
      // 
      // _Close
      // 
      this._Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._Close.Location = new System.Drawing.Point(438, 669);
      this._Close.Name = "_Close";
      this._Close.Size = new System.Drawing.Size(85, 24);
      this._Close.TabIndex = 0;
      this._Close.Text = "&Close";
      this._Close.UseVisualStyleBackColor = true;
      this._Close.Click += new System.EventHandler(this._Close_Click);
      // 
      // timer1
      // 
      this.timer1.Interval = 1000;
      // 
      // _SingleStep
      // 
      this._SingleStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._SingleStep.Location = new System.Drawing.Point(324, 669);
      this._SingleStep.Name = "_SingleStep";
      this._SingleStep.Size = new System.Drawing.Size(83, 24);
      this._SingleStep.TabIndex = 0;
      this._SingleStep.Text = "Single Step";
      this._SingleStep.UseVisualStyleBackColor = true;
      this._SingleStep.Click += new System.EventHandler(this._SingleStep_Click);
      // 
      // saveFileDialog1
      // 
      this.saveFileDialog1.DefaultExt = "XLS";
      this.saveFileDialog1.Title = "Save test log as";
      // 
      // _InitSelectionRequestTimer
      // 
      this._InitSelectionRequestTimer.Interval = 300;
      this._InitSelectionRequestTimer.Tick += new System.EventHandler(this._InitSelectionRequestTimer_Tick);
      // 
      // desktop1
      // 
      this.desktop1.DataSetName = "Desktop";
      this.desktop1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBox1.Location = new System.Drawing.Point(23, 148);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(241, 17);
      this.checkBox1.TabIndex = 15;
      this.checkBox1.Text = "Set recommended online status  automatically";
      this.checkBox1.UseVisualStyleBackColor = true;
      this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // GlobalTestBench
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(984, 710);
      this.Controls.Add(this._Status);
      this.Controls.Add(this._Definition);
      this.Controls.Add(this._Stop);
      this.Controls.Add(this._Close);
      this.Controls.Add(this._Start);
      this.Controls.Add(this._SingleStep);
      this.Controls.Add(this._Pause);
      this.MinimumSize = new System.Drawing.Size(1000, 697);
      this.Name = "GlobalTestBench";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Global test bench for project topic dialogs";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GlobalTestBench_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GlobalTestBench_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this._LingerTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._SequenceCount)).EndInit();
      this._Definition.ResumeLayout(false);
      this._Definition.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._SimultanDialogCount)).EndInit();
      this._Status.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.desktop1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
