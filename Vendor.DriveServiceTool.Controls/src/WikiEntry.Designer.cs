namespace Vendor.DriveServiceTool.Controls
{
  partial class WikiEntry
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WikiEntry));
      this._Topic = new System.Windows.Forms.LinkLabel();
      this._Source = new System.Windows.Forms.Label();
      this.imageList_What = new System.Windows.Forms.ImageList(this.components);
      this._subEntries = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // _Topic
      // 
      this._Topic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._Topic.AutoEllipsis = true;
      this._Topic.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._Topic.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this._Topic.LinkColor = System.Drawing.Color.DarkBlue;
      this._Topic.Location = new System.Drawing.Point(12, 0);
      this._Topic.Name = "_Topic";
      this._Topic.Size = new System.Drawing.Size(321, 20);
      this._Topic.TabIndex = 0;
      this._Topic.TabStop = true;
      this._Topic.Text = "Topic";
      this._Topic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._Topic_LinkClicked);
      // 
      // _Source
      // 
      this._Source.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._Source.AutoEllipsis = true;
      this._Source.ForeColor = System.Drawing.Color.ForestGreen;
      this._Source.Location = new System.Drawing.Point(12, 24);
      this._Source.Name = "_Source";
      this._Source.Size = new System.Drawing.Size(321, 13);
      this._Source.TabIndex = 1;
      this._Source.Text = "Project-->ComManager-->Com-->Device-->Topic-->Parameter";
      // 
      // imageList_What
      // 
      this.imageList_What.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_What.ImageStream")));
      this.imageList_What.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList_What.Images.SetKeyName(0, "Signal");
      this.imageList_What.Images.SetKeyName(1, "Parameter");
      this.imageList_What.Images.SetKeyName(2, "Folder");
      this.imageList_What.Images.SetKeyName(3, "Unknown");
      this.imageList_What.Images.SetKeyName(4, "Help");
      // 
      // _subEntries
      // 
      this._subEntries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._subEntries.Location = new System.Drawing.Point(5, 41);
      this._subEntries.Name = "_subEntries";
      this._subEntries.Size = new System.Drawing.Size(328, 6);
      this._subEntries.TabIndex = 2;
      // 
      // WikiEntry
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this._subEntries);
      this.Controls.Add(this._Source);
      this.Controls.Add(this._Topic);
      this.Name = "WikiEntry";
      this.Size = new System.Drawing.Size(352, 47);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.LinkLabel _Topic;
    private System.Windows.Forms.Label _Source;
    private System.Windows.Forms.ImageList imageList_What;
    private System.Windows.Forms.Panel _subEntries;
  }
}
