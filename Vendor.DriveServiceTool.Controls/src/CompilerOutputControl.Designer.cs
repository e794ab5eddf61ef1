namespace Vendor.DriveServiceTool.Controls
{
  partial class CompilerOutputControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( CompilerOutputControl ) );
      this.c1FlexGrid_DeviceMessages = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.toolStrip4 = new System.Windows.Forms.ToolStrip();
      this.Info_toolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.Warning_toolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.Error_toolStripButton = new System.Windows.Forms.ToolStripButton();
      this.imageList_MessageSeverage = new System.Windows.Forms.ImageList( this.components );
      ( ( System.ComponentModel.ISupportInitialize ) ( this.c1FlexGrid_DeviceMessages ) ).BeginInit();
      this.toolStrip4.SuspendLayout();
      this.SuspendLayout();
      // 
      // c1FlexGrid_DeviceMessages
      // 
      this.c1FlexGrid_DeviceMessages.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
      this.c1FlexGrid_DeviceMessages.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
      this.c1FlexGrid_DeviceMessages.AutoClipboard = true;
      this.c1FlexGrid_DeviceMessages.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
      this.c1FlexGrid_DeviceMessages.BackColor = System.Drawing.Color.White;
      this.c1FlexGrid_DeviceMessages.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
      resources.ApplyResources( this.c1FlexGrid_DeviceMessages, "c1FlexGrid_DeviceMessages" );
      this.c1FlexGrid_DeviceMessages.ExtendLastCol = true;
      this.c1FlexGrid_DeviceMessages.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
      this.c1FlexGrid_DeviceMessages.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
      this.c1FlexGrid_DeviceMessages.Name = "c1FlexGrid_DeviceMessages";
      this.c1FlexGrid_DeviceMessages.NewRowWatermark = "";
      this.c1FlexGrid_DeviceMessages.Rows.Count = 10;
      this.c1FlexGrid_DeviceMessages.Rows.DefaultSize = 17;
      this.c1FlexGrid_DeviceMessages.Rows.MinSize = 12;
      this.c1FlexGrid_DeviceMessages.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ScrollByRowColumn;
      this.c1FlexGrid_DeviceMessages.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.c1FlexGrid_DeviceMessages.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
      this.c1FlexGrid_DeviceMessages.StyleInfo = resources.GetString( "c1FlexGrid_DeviceMessages.StyleInfo" );
      this.c1FlexGrid_DeviceMessages.TabStop = false;
      this.c1FlexGrid_DeviceMessages.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
      this.c1FlexGrid_DeviceMessages.DoubleClick += new System.EventHandler( this.c1FlexGrid_DeviceMessages_DoubleClick );
      this.c1FlexGrid_DeviceMessages.Resize += new System.EventHandler( this.c1FlexGrid_DeviceMessages_Resize );
      // 
      // toolStrip4
      // 
      this.toolStrip4.AllowMerge = false;
      resources.ApplyResources( this.toolStrip4, "toolStrip4" );
      this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip4.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
        this.Info_toolStripButton,
        this.toolStripSeparator1,
        this.Warning_toolStripButton,
        this.toolStripSeparator2,
        this.Error_toolStripButton} );
      this.toolStrip4.Name = "toolStrip4";
      this.toolStrip4.Stretch = true;
      // 
      // Info_toolStripButton
      // 
      this.Info_toolStripButton.Checked = true;
      this.Info_toolStripButton.CheckOnClick = true;
      this.Info_toolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
      resources.ApplyResources( this.Info_toolStripButton, "Info_toolStripButton" );
      this.Info_toolStripButton.Name = "Info_toolStripButton";
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources( this.toolStripSeparator1, "toolStripSeparator1" );
      // 
      // Warning_toolStripButton
      // 
      this.Warning_toolStripButton.Checked = true;
      this.Warning_toolStripButton.CheckOnClick = true;
      this.Warning_toolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
      resources.ApplyResources( this.Warning_toolStripButton, "Warning_toolStripButton" );
      this.Warning_toolStripButton.Name = "Warning_toolStripButton";
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources( this.toolStripSeparator2, "toolStripSeparator2" );
      // 
      // Error_toolStripButton
      // 
      this.Error_toolStripButton.Checked = true;
      this.Error_toolStripButton.CheckOnClick = true;
      this.Error_toolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
      resources.ApplyResources( this.Error_toolStripButton, "Error_toolStripButton" );
      this.Error_toolStripButton.Name = "Error_toolStripButton";
      // 
      // imageList_MessageSeverage
      // 
      this.imageList_MessageSeverage.ImageStream = ( ( System.Windows.Forms.ImageListStreamer ) ( resources.GetObject( "imageList_MessageSeverage.ImageStream" ) ) );
      this.imageList_MessageSeverage.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList_MessageSeverage.Images.SetKeyName( 0, "MessageInfo_16x16.png" );
      this.imageList_MessageSeverage.Images.SetKeyName( 1, "MessageWarning_16x16.png" );
      this.imageList_MessageSeverage.Images.SetKeyName( 2, "MessageError_16x16.png" );
      // 
      // CompilerOutputControl
      // 
      resources.ApplyResources( this, "$this" );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.c1FlexGrid_DeviceMessages );
      this.Controls.Add( this.toolStrip4 );
      this.Name = "CompilerOutputControl";
      ( ( System.ComponentModel.ISupportInitialize ) ( this.c1FlexGrid_DeviceMessages ) ).EndInit();
      this.toolStrip4.ResumeLayout( false );
      this.toolStrip4.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid_DeviceMessages;
    private System.Windows.Forms.ToolStrip toolStrip4;
    private System.Windows.Forms.ToolStripButton Info_toolStripButton;
    private System.Windows.Forms.ToolStripButton Warning_toolStripButton;
    private System.Windows.Forms.ToolStripButton Error_toolStripButton;
    public System.Windows.Forms.ImageList imageList_MessageSeverage;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
  }
}
