namespace Vendor.DriveServiceTool.Controls
{
  partial class WikiSubEntry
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
      this._What = new Vendor.DriveServiceTool.Controls.WikiEntryWhat();
      this._Links = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // _What
      // 
      this._What.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._What.Location = new System.Drawing.Point(0, 0);
      this._What.Name = "_What";
      this._What.Size = new System.Drawing.Size(403, 40);
      this._What.TabIndex = 0;
      // 
      // _Links
      // 
      this._Links.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._Links.Location = new System.Drawing.Point(3, 39);
      this._Links.Name = "_Links";
      this._Links.Size = new System.Drawing.Size(400, 24);
      this._Links.TabIndex = 1;
      // 
      // WikiSubEntry
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._Links);
      this.Controls.Add(this._What);
      this.Name = "WikiSubEntry";
      this.Size = new System.Drawing.Size(403, 62);
      this.ResumeLayout(false);
    }

    #endregion

    private WikiEntryWhat _What;
    private System.Windows.Forms.Panel _Links;
  }
}
