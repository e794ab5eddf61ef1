/*
 * A fixed-border dialog that holds one GUID as text. The user can type it or generate a fresh one
 * with button1, and callers read it back through GuidString or Guid. Both setters run the value
 * through Guid parsing, so the box shows either the default hyphenated form or Guid.Empty. OK
 * closes the dialog only when the text parses to a value other than Guid.Empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.AdminTools
{
	public class NewGuid : Vendor.DriveServiceTool.Abstracts.CultureForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button Ok_button;
		private System.Windows.Forms.Button Cancel_button;
		private System.Windows.Forms.GroupBox groupBox1;
    
		public NewGuid()
		{
			InitializeComponent();
		}

    private void button1_Click(object sender, System.EventArgs e)
    {
      this.textBox1.Text = Guid.NewGuid().ToString();
    }

    public string GuidString
    {
      get{ return this.textBox1.Text; }
      // Parsable text, for example with braces, is rewritten without them in the default format;
      // null or unparsable text becomes Guid.Empty.
      set
      {
        try
        {
          this.textBox1.Text = new Guid(value).ToString();
        }
        catch
        {
          this.textBox1.Text = Guid.Empty.ToString();
        }
      }
    }

    public System.Guid Guid
    {
      // Reparses on every read, so unfinished text typed by the user reads as Guid.Empty instead
      // of throwing.
      get
      {
        try
        {
          return new Guid(this.GuidString);
        }
        catch
        {
          return Guid.Empty;
        }
      }
      set
      {
        try
        {
          this.GuidString = value.ToString();
        }
        catch{}
      }
    }

    private void Ok_button_Click(object sender, System.EventArgs e)
    {
      // Guid.Empty serves as the invalid marker, so OK also does nothing when the user has typed
      // the all-zero GUID.
      if(this.Guid == Guid.Empty) return;

      this.Close();
      this.DialogResult
        = DialogResult.OK;
    }





		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{if( disposing ){if(components != null){components.Dispose();}}base.Dispose(disposing);}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewGuid));
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.button1 = new System.Windows.Forms.Button();
      this.Ok_button = new System.Windows.Forms.Button();
      this.Cancel_button = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // textBox1
      // 
      this.textBox1.AccessibleDescription = null;
      this.textBox1.AccessibleName = null;
      resources.ApplyResources(this.textBox1, "textBox1");
      this.textBox1.BackgroundImage = null;
      this.textBox1.Font = null;
      this.textBox1.Name = "textBox1";
      // 
      // button1
      // 
      this.button1.AccessibleDescription = null;
      this.button1.AccessibleName = null;
      resources.ApplyResources(this.button1, "button1");
      this.button1.BackgroundImage = null;
      this.button1.Font = null;
      this.button1.Name = "button1";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // Ok_button
      // 
      this.Ok_button.AccessibleDescription = null;
      this.Ok_button.AccessibleName = null;
      resources.ApplyResources(this.Ok_button, "Ok_button");
      this.Ok_button.BackgroundImage = null;
      this.Ok_button.Font = null;
      this.Ok_button.Name = "Ok_button";
      this.Ok_button.UseVisualStyleBackColor = true;
      this.Ok_button.Click += new System.EventHandler(this.Ok_button_Click);
      // 
      // Cancel_button
      // 
      this.Cancel_button.AccessibleDescription = null;
      this.Cancel_button.AccessibleName = null;
      resources.ApplyResources(this.Cancel_button, "Cancel_button");
      this.Cancel_button.BackgroundImage = null;
      this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_button.Font = null;
      this.Cancel_button.Name = "Cancel_button";
      this.Cancel_button.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.AccessibleDescription = null;
      this.groupBox1.AccessibleName = null;
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.BackgroundImage = null;
      this.groupBox1.Controls.Add(this.button1);
      this.groupBox1.Controls.Add(this.textBox1);
      this.groupBox1.Font = null;
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // NewGuid
      // 
      this.AcceptButton = this.Ok_button;
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = null;
      this.CancelButton = this.Cancel_button;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.Cancel_button);
      this.Controls.Add(this.Ok_button);
      this.Font = null;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = null;
      this.Name = "NewGuid";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

		}
		#endregion
	}
}
