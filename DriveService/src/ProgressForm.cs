/*
 * Shows a progress dialog with a message label, a progress bar and an optional cancel button that
 * forwards an abort to an IProgressView. A static flag lets only one instance be shown through its
 * Show at a time. Close, OnFormClosed and Dispose all release that flag, but only on the instance
 * that set it. Message changes and closing are logged to the service's message collection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.Version5.Resources;

namespace Vendor.DriveServiceTool.Version5
{
	public class ProgressForm : Abstracts.CultureForm
	{
		private Interfaces.IProgressView progress = null;

		/// <summary>
		/// Static, so across all instances only one progress form is shown at a time; it is reset
		/// when the form that set it is closed or disposed.
		/// </summary>
		private static bool visible = false;

		/// <summary>
		/// True while this instance is the one that set the shared flag.
		/// </summary>
		private bool ownsVisible = false;

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Button button1;
		private OwnControls.Uhr uhr1;
			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
			this.label1 = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.button1 = new System.Windows.Forms.Button();
			this.uhr1 = new OwnControls.Uhr();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.AutoEllipsis = true;
			this.label1.Name = "label1";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList1.Images.SetKeyName(0, "Clock50x50.bmp");
			this.imageList1.Images.SetKeyName(1, "clock50x50.bmp");
			// 
			// progressBar1
			// 
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.MarqueeAnimationSpeed = 1500;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// uhr1
			// 
			this.uhr1.BackColor = System.Drawing.Color.Transparent;
			this.uhr1.BigDotSize = 3;
			this.uhr1.ClockFaceColor = System.Drawing.Color.Gray;
			this.uhr1.ClockFrameColor = System.Drawing.Color.Gray;
			this.uhr1.ClockFrameWidth = 2;
			this.uhr1.DotColor = System.Drawing.Color.Black;
			this.uhr1.GradientDarkColor = System.Drawing.Color.Gray;
			this.uhr1.GradientLightColor = System.Drawing.Color.White;
			this.uhr1.HourHandColor = System.Drawing.Color.Red;
			this.uhr1.HourHandWidth = 3F;
			resources.ApplyResources(this.uhr1, "uhr1");
			this.uhr1.MinuteHandColor = System.Drawing.Color.Black;
			this.uhr1.MinuteHandWidth = 2F;
			this.uhr1.Name = "uhr1";
			this.uhr1.SmallDotSize = 0;
			// 
			// ProgressForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ControlBox = false;
			this.Controls.Add(this.uhr1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.label1);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
		#endregion





		/// <summary>
		/// The form starts hidden and appears only through Show.
		/// </summary>
		public ProgressForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Visible = false;			
		}

		public ProgressForm(System.Windows.Forms.Form owner) : this()
		{
		}

		public ProgressForm(System.Windows.Forms.Form owner, string text) : this(owner)
		{			
			this.MessageText = text;
		}

		/// <summary>
		/// The cancel button is made visible only for abortable views; otherwise its visibility
		/// comes from the form resources.
		/// </summary>
		public ProgressForm(System.Windows.Forms.Form owner, Interfaces.IProgressView view) : this(owner, view.Text)
		{
			this.progress = view;
			if(this.progress.Abortable)
			{
				this.button1.Visible = true;
			}
		}

		public int ProgressInPercent
		{
			get
			{
				return this.progressBar1.Value;
			}
			set
			{
				// Values above 100 are clamped. Other values go to the bar unchanged, so the bar's
				// own range check applies to them.
				if(value > 100)
				{
					this.progressBar1.Value = 100;
					this.progressBar1.Refresh();
				}
				else
				{
					this.progressBar1.Value = value;
				}
			}
		}

		public bool IsMarquee
		{
			get
			{
				return this.progressBar1.Style == System.Windows.Forms.ProgressBarStyle.Marquee;
			}
			set
			{
				if (value)
				{
					this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
					// Switching back to Continuous leaves this speed in place.
					this.progressBar1.MarqueeAnimationSpeed = 800;
				}
				else
				{
					this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
				}
			}
		}
		public string MessageText
		{
			get
			{
				return this.label1.Text;
			}
			set
			{
				this.label1.Text = value;
				// Each message is also logged; Close logs the ready text under the same keys.
				BService.Instance.MessageCollection.AddLog( value, "MainWindow", "ProgressMessage" );
			}
		}
		
		/// <summary>
		/// Declared with new, so the single-instance check applies only to calls made through a
		/// ProgressForm reference. While another form holds the flag, this form is silently not
		/// shown.
		/// </summary>
		public new void Show(System.Windows.Forms.IWin32Window parent)
		{
			if(visible)
			{
				return;
			}
			visible = true;
			ownsVisible = true;
			base.Show(parent);	
		}

		public new void Close()
		{	
			ReleaseVisible();
			base.Close();
			BService.Instance.MessageCollection.AddLog( Resource1.Ready, "MainWindow", "ProgressMessage" );
		}

		/// <summary>
		/// Can be called more than once: only the owner clears the flag, and only the first time.
		/// </summary>
		private void ReleaseVisible()
		{
			if(ownsVisible)
			{
				visible = false;
				ownsVisible = false;
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			ReleaseVisible();
			base.OnFormClosed(e);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Disabled first so a second click cannot send another abort.
				this.button1.Enabled = false;
				if(this.progress != null)
				{
					this.progress.OnUserAbort();
				}
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		protected override void Dispose(bool disposing)
		{
			ReleaseVisible();
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
