/*
 * Shows a progress window with a message, a continuous or marquee bar and a clock. For abortable
 * IProgressView work it also shows an abort button that forwards to OnUserAbort. A static flag
 * lets only one instance be shown through Show(parent) at a time, until Close clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IpNetworkSetup
{
	public class ProgressForm : CultureForm
	{
		public ProgressForm()
		{
			InitializeComponent();
			this.Visible = false;
		}
		/// <summary>
		/// The owner argument is not used.
		/// </summary>
		public ProgressForm(Form owner)
			: this()
		{

		}
		public ProgressForm(Form owner, string text)
			: this(owner)
		{
			this.MessageText = text;
		}
		public ProgressForm(Form owner, IProgressView view)
			: this(owner, view.Text)
		{
			progress = view;
			// The abort button stays hidden unless the view reports that the work can be aborted.
			if (progress.Abortable)
				button1.Visible = true;
		}

		private IProgressView progress;

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				// The button is disabled first so the abort is requested only once. Errors from
				// OnUserAbort go to the service's exception dialog.
				button1.Enabled = false;
				if (progress != null)
					progress.OnUserAbort();
			}
			catch (Exception expT)
			{
				BService.Instance.ShowException(expT, this);
			}
		}

		public int ProgressInPercent
		{
			get { return progressBar1.Value; }
			set
			{
				// Values above 100 are clamped and the bar is repainted at once; lower values are
				// assigned as given.
				if (value > 100)
				{
					progressBar1.Value = 100;
					progressBar1.Refresh();
				}
				else
					progressBar1.Value = value;
			}
		}
		public bool IsMarquee
		{
			get { return progressBar1.Style == ProgressBarStyle.Marquee; }
			set
			{
				if (value)
				{
					progressBar1.Style = ProgressBarStyle.Marquee;
					progressBar1.MarqueeAnimationSpeed = 800;
				}
				else
					progressBar1.Style = ProgressBarStyle.Continuous;
			}
		}
		public string MessageText
		{
			get { return label1.Text; }
			set { label1.Text = value; }
		}

		/// <summary>
		/// Static, so it is shared by every ProgressForm. A second Show call returns without
		/// showing anything while another form is open.
		/// </summary>
		private static bool visible = false;
		public void Show(System.Windows.Forms.IWin32Window parent)
		{
			if (visible)
				return;
			visible = true;
			base.Show(parent);
		}
		/// <summary>
		/// Declared with new, so only calls made through a ProgressForm reference clear the shared
		/// flag.
		/// </summary>
		public new void Close()
		{
			visible = false;
			base.Close();
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Button button1;
		private OwnControls.Uhr uhr1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
	}
}
