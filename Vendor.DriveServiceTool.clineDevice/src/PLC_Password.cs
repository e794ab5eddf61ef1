/*
 * Collects a new PLC password, typed twice, and closes after a countdown if it is left waiting. On
 * apply, both entries are checked, the value is stored in PlcPassword, Apply is raised and the
 * form closes. The first edit in either box starts a one-second timer controller. Each tick lowers
 * counter and shows it in counter_label until the form closes itself. FormClosing stops the
 * controller and clears timerStarted. InitializeComponent must run before init, which writes to
 * the controls and wraps timer_ExpectApply.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Summary description for PLC_Password.
	/// </summary>
	public class PLC_Password : CultureForm
	{
		public string PlcPassword
		{ 
			get
			{
				return plcPassword;
			}
			set
			{ 
				plcPassword = value;
			}
		}
		/// <summary>
		/// Only a successful apply writes this, so after cancel or timeout it still holds "" or
		/// whatever the caller set.
		/// </summary>
		private string plcPassword = "";
		
		/// <summary>
		/// Raised only after both entries pass the checks and PlcPassword holds the new value, just
		/// before the dialog closes.
		/// </summary>
		public EventHandler Apply;
		
		
		#region Private

		/// <summary>
		/// Wraps timer_ExpectApply; the code in this class starts and stops the countdown only
		/// through this controller.
		/// </summary>
		private ITimerController ExpectApplyTimer;
		private int counter = 0;
		/// <summary>
		/// Set by the first edit and cleared on closing; the tick's finally restarts the timer only
		/// while it is true.
		/// </summary>
		private bool timerStarted = false;

		#endregion
		
		#region Designer
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button apply_button;
		private System.Windows.Forms.Button cancel_button;
		private System.Windows.Forms.TextBox password_TextBox;
		private System.Windows.Forms.TextBox passwordRepeat_TextBox;
		private System.Windows.Forms.Timer timer_ExpectApply;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label counter_label;

		private System.ComponentModel.IContainer components;
		#endregion
		
		public PLC_Password()
		{
			// Must come first, since init reads controls and the timer that this call creates.
			InitializeComponent();
			
			init ();
		}

		private void init ()
		{
			password_TextBox  .Text = "";
			passwordRepeat_TextBox.Text = "";
			this.Text = Resource1.PLC_PasswortProtection;


			timerStarted = false;
			// With the 1000 ms interval, the label counts 60 down to 0 and the tick after that
			// closes the form, about 61 s after the first edit.
			counter = 60;
			counter_label.Text = counter.ToString ();
			timerStarted = false;
			// The countdown is not started here; the first text change in either box starts it.
			ExpectApplyTimer = BService.Instance.GetTimerController (timer_ExpectApply, this);
		}
		

		private void cancel_button_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		private void apply_button_Click(object sender, System.EventArgs e)
		{ 
			try
			{ 
				string Pw1 = password_TextBox.Text;
				string Pw2 = passwordRepeat_TextBox.Text;

				// Both entries must be 4 to 15 characters inclusive, so 3 or 16 fail. Size is
				// checked before match, so a short mismatched pair reports size.
				if (Pw1.Length < 4 || Pw1.Length > 15 || 
					Pw2.Length < 4 || Pw2.Length > 15)
				{ 
					MessageBox.Show (this.FindForm (), Resource1.PLC_PasswordWrongSize);
					return;
				}
			
				if (!Pw1.Equals (Pw2))
				{ 
					MessageBox.Show (this.FindForm (), Resource1.PLC_PasswordNotIdentical);
					return;
				}
			

				PlcPassword = password_TextBox.Text;

				// Apply is a public delegate field, so it is null when no handler is attached.
				if (Apply != null)
					Apply (this, new System.EventArgs ());

				// Runs only after every Apply handler has returned without throwing.
				this.Close ();
			}
			catch (System.Exception exc)
			{ 
				// If an Apply handler throws, Close is skipped and the dialog stays open.
				BService.Instance.MessageCollection.AddWarning (exc);
			}
		}

		
		private void timer_ExpectApply_Tick(object sender, System.EventArgs e)
		{
			// The tick stops the controller while it runs and the finally restarts it.
			if (ExpectApplyTimer == null || !ExpectApplyTimer.Stop ())
				return;

			try
			{ 
				if(counter <= 0)
				{ 
					this.Close();
					return;
				}

				counter --;
				counter_label.Text = counter.ToString ();
				
				return;
			}
			catch (System.Exception exc)
			{ 
				// Tick errors are shown to the user, while apply and edit errors only become
				// warnings.
				BService.Instance.ShowException (exc, this);
			}
			finally
			{ 
				// Once FormClosing has cleared timerStarted, the countdown is not restarted here.
				if (ExpectApplyTimer != null && timerStarted)
					ExpectApplyTimer.Start ();
			}
		}
		/// <summary>
		/// Stops the countdown whether the form closes by cancel, apply or timeout.
		/// </summary>
		private void PLC_Password_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (ExpectApplyTimer != null)
			{ 
				ExpectApplyTimer.Stop ();
				timerStarted = false;
			}
		}

		/// <summary>
		/// Shared by both text boxes, so typing in either one starts the same countdown.
		/// </summary>
		private void password_TextBox_TextChanged(object sender, System.EventArgs e)
		{ 
			try
			{ 
				// timerStarted keeps later edits from restarting the countdown; typing never
				// resets the counter.
				if (ExpectApplyTimer != null && !timerStarted)
				{ 
					ExpectApplyTimer.Start ();
					timerStarted = true;
				}
			}
			catch (System.Exception exc)
			{ 
				BService.Instance.MessageCollection.AddWarning (exc);
			}
		}

		#region Windows-Designer

		/// <summary>
		/// Disposing components also disposes timer_ExpectApply, which was created in that
		/// container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PLC_Password));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.apply_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.password_TextBox = new System.Windows.Forms.TextBox();
            this.passwordRepeat_TextBox = new System.Windows.Forms.TextBox();
            this.timer_ExpectApply = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.counter_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // apply_button
            // 
            resources.ApplyResources(this.apply_button, "apply_button");
            this.apply_button.Name = "apply_button";
            this.apply_button.UseVisualStyleBackColor = true;
            this.apply_button.Click += new System.EventHandler(this.apply_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancel_button, "cancel_button");
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // password_TextBox
            // 
            resources.ApplyResources(this.password_TextBox, "password_TextBox");
            this.password_TextBox.Name = "password_TextBox";
            this.password_TextBox.TextChanged += new System.EventHandler(this.password_TextBox_TextChanged);
            // 
            // passwordRepeat_TextBox
            // 
            resources.ApplyResources(this.passwordRepeat_TextBox, "passwordRepeat_TextBox");
            this.passwordRepeat_TextBox.Name = "passwordRepeat_TextBox";
            this.passwordRepeat_TextBox.TextChanged += new System.EventHandler(this.password_TextBox_TextChanged);
            // 
            // timer_ExpectApply
            // 
            this.timer_ExpectApply.Interval = 1000;
            this.timer_ExpectApply.Tick += new System.EventHandler(this.timer_ExpectApply_Tick);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // counter_label
            // 
            this.counter_label.BackColor = System.Drawing.Color.IndianRed;
            this.counter_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.counter_label, "counter_label");
            this.counter_label.ForeColor = System.Drawing.SystemColors.ControlText;
            this.counter_label.Name = "counter_label";
            // 
            // PLC_Password
            // 
            this.AcceptButton = this.apply_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ControlBox = false;
            this.Controls.Add(this.counter_label);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.passwordRepeat_TextBox);
            this.Controls.Add(this.password_TextBox);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.apply_button);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PLC_Password";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PLC_Password_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
