namespace Vendor.DriveServiceTool.Controls
{
  partial class WikiEntryWhat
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WikiEntryWhat));
      this._Icon = new System.Windows.Forms.Label();
      this.imageList_What = new System.Windows.Forms.ImageList(this.components);
      this._What = new System.Windows.Forms.Label();
      this._Text = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // _Icon
      // 
      this._Icon.ImageKey = "Unknown";
      this._Icon.ImageList = this.imageList_What;
      this._Icon.Location = new System.Drawing.Point(3, 0);
      this._Icon.Name = "_Icon";
      this._Icon.Size = new System.Drawing.Size(27, 20);
      this._Icon.TabIndex = 3;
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
      // _What
      // 
      this._What.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._What.AutoEllipsis = true;
      this._What.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._What.Location = new System.Drawing.Point(36, 0);
      this._What.Name = "_What";
      this._What.Size = new System.Drawing.Size(348, 20);
      this._What.TabIndex = 2;
      this._What.Text = "What";
      this._What.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _Text
      // 
      this._Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._Text.AutoEllipsis = true;
      this._Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._Text.ForeColor = System.Drawing.Color.DimGray;
      this._Text.Location = new System.Drawing.Point(5, 24);
      this._Text.Name = "_Text";
      this._Text.Size = new System.Drawing.Size(379, 15);
      this._Text.TabIndex = 2;
      this._Text.Text = "Text1\r\nText2\r\nText3";
      // 
      // WikiEntryWhat
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._Text);
      this.Controls.Add(this._Icon);
      this.Controls.Add(this._What);
      this.Name = "WikiEntryWhat";
      this.Size = new System.Drawing.Size(387, 40);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label _Icon;
    private System.Windows.Forms.ImageList imageList_What;
    private System.Windows.Forms.Label _What;
    private System.Windows.Forms.Label _Text;
  }
}
