/*
 * Shows a confirmation notice with a white header strip (two images around a bold red title), a
 * read-only text area and an agreement checkbox that must be ticked before Continue can be
 * pressed. The seven-argument constructor first runs the one-argument constructor, which builds
 * every control through InitializeComponent and syncs Continue with the checkbox, and then fills
 * in the caption, images, title, body and checkbox text. Continue sets the form's DialogResult to
 * OK and Cancel sets it to Cancel, and both close the form, so a caller showing it as a dialog can
 * read which choice was made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Vendor.DriveServiceTool.GeneralRessources
{
	public class SecurityNoteEmpty : Form
	{
		private IContainer components;
		private CheckBox agree_checkBox;
		private Button Cancel_button;
		private Button Continue_button;
		private Panel panel1;
		private Label rightIcon_label;
		private Label leftIcon_label;
		private Label titel_label;
		private RichTextBox richTextBox1;


		public SecurityNoteEmpty ( IWin32Window owner )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent ();

			// CheckedChanged fires only when the state changes, so the starting state is copied
			// here once; the designer leaves the box unchecked, which makes Continue start
			// disabled.
			Continue_button.Enabled = agree_checkBox.Checked;
		}

		
		/// <summary>
		/// The chained call runs first, so every control already exists when the assignments below
		/// touch them.
		/// </summary>
		public SecurityNoteEmpty ( IWin32Window owner , string captionText , string titel , Image leftImage , Image rightImage , string mainText , string agreeText ) : this ( owner )
		{
			Text            = captionText;
			leftIcon_label. Image = leftImage;
			rightIcon_label.Image = rightImage;
			titel_label.Text =      titel;
			// Assigned as plain Text rather than Rtf, so the string is shown literally and not
			// parsed as rich text.
			richTextBox1.Text =     mainText;
			// The checkbox has AutoSize set, so it widens to fit the text passed in here.
			agree_checkBox.Text =   agreeText;
		}


		/// <summary>
		/// Keeps Continue enabled exactly while the box is ticked; unticking disables it again.
		/// </summary>
		private void agree_checkBox_CheckedChanged ( object sender , EventArgs e )
		{
			Continue_button.Enabled = agree_checkBox.Checked;
		}


		private void Continue_button_Click ( object sender , EventArgs e )
		{
			// Setting DialogResult on a form shown with ShowDialog already closes it; Close also
			// ends the form when it was shown without ShowDialog.
			DialogResult = DialogResult.OK;
			Close ();
		}

		private void Cancel_button_Click ( object sender , EventArgs e )
		{
			// Also runs when Escape is pressed, because the form's CancelButton is this button.
			DialogResult = DialogResult.Cancel;
			Close ();
		}



		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Die benutzten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, not for finalization, so other
			// managed objects are released only in that case.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose ();
				}
			}
			base.Dispose ( disposing );
		}


		private void InitializeComponent ()
		{
			this.agree_checkBox = new System.Windows.Forms.CheckBox();
			this.Cancel_button = new System.Windows.Forms.Button();
			this.Continue_button = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rightIcon_label = new System.Windows.Forms.Label();
			this.leftIcon_label = new System.Windows.Forms.Label();
			this.titel_label = new System.Windows.Forms.Label();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			// Layout is suspended so it is not recomputed after each property set below; it
			// resumes at the end of this method.
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// agree_checkBox
			// 
			this.agree_checkBox.AutoSize = true;
			this.agree_checkBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.agree_checkBox.Location = new System.Drawing.Point(15, 234);
			this.agree_checkBox.Name = "agree_checkBox";
			this.agree_checkBox.Size = new System.Drawing.Size(41, 17);
			this.agree_checkBox.TabIndex = 3;
			this.agree_checkBox.Text = "xxx";
			this.agree_checkBox.UseVisualStyleBackColor = true;
			this.agree_checkBox.CheckedChanged += new System.EventHandler(this.agree_checkBox_CheckedChanged);
			// 
			// Cancel_button
			// 
			this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Cancel_button.Location = new System.Drawing.Point(117, 266);
			this.Cancel_button.Name = "Cancel_button";
			this.Cancel_button.Size = new System.Drawing.Size(75, 23);
			this.Cancel_button.TabIndex = 5;
			this.Cancel_button.Text = "&Cancel";
			this.Cancel_button.UseVisualStyleBackColor = true;
			this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
			// 
			// Continue_button
			// 
			this.Continue_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Continue_button.Location = new System.Drawing.Point(15, 266);
			this.Continue_button.Name = "Continue_button";
			this.Continue_button.Size = new System.Drawing.Size(75, 23);
			this.Continue_button.TabIndex = 4;
			this.Continue_button.Text = "C&ontinue";
			this.Continue_button.UseVisualStyleBackColor = true;
			this.Continue_button.Click += new System.EventHandler(this.Continue_button_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.rightIcon_label);
			this.panel1.Controls.Add(this.leftIcon_label);
			this.panel1.Controls.Add(this.titel_label);
			// Docked to the top, the panel spans the full 526-pixel client width and takes the top
			// 60 pixels, where the two images and the title sit.
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(526, 60);
			this.panel1.TabIndex = 6;
			// 
			// rightIcon_label
			// 
			this.rightIcon_label.ImageKey = "(Keine)";
			this.rightIcon_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rightIcon_label.Location = new System.Drawing.Point(450, 11);
			this.rightIcon_label.Name = "rightIcon_label";
			this.rightIcon_label.Size = new System.Drawing.Size(69, 38);
			this.rightIcon_label.TabIndex = 1;
			// 
			// leftIcon_label
			// 
			this.leftIcon_label.ImageKey = "(Keine)";
			this.leftIcon_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.leftIcon_label.Location = new System.Drawing.Point(12, 11);
			this.leftIcon_label.Name = "leftIcon_label";
			this.leftIcon_label.Size = new System.Drawing.Size(69, 38);
			this.leftIcon_label.TabIndex = 1;
			// 
			// titel_label
			// 
			this.titel_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			// The title text comes from the seven-argument constructor; centering keeps it between
			// the two image labels at x 12 and x 450.
			this.titel_label.ForeColor = System.Drawing.Color.Red;
			this.titel_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.titel_label.Location = new System.Drawing.Point(98, 11);
			this.titel_label.Name = "titel_label";
			this.titel_label.Size = new System.Drawing.Size(332, 32);
			this.titel_label.TabIndex = 0;
			this.titel_label.Text = "xxx";
			this.titel_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.Location = new System.Drawing.Point(12, 77);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(507, 125);
			this.richTextBox1.TabIndex = 7;
			this.richTextBox1.Text = "xxx";
			// 
			// SecurityNoteEmpty
			// 
			this.AcceptButton = this.Continue_button;
			// With font scaling, sizes are based on a 6 by 13 font and grow or shrink with the
			// system font.
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_button;
			this.ClientSize = new System.Drawing.Size(526, 303);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.agree_checkBox);
			this.Controls.Add(this.Cancel_button);
			this.Controls.Add(this.Continue_button);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SecurityNoteEmpty";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xxx";
			// The panel and form resume without an immediate layout, then a single PerformLayout
			// applies every change at once.
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
