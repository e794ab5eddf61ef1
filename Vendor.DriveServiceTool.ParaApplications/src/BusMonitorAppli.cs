using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;


namespace Vendor.DriveServiceTool.ParaApplications
{
	/// <summary>
	/// Summary description for BusMonitorAppli.
	/// </summary>
	public class BusMonitorAppli : AApplication
	{
		private BusMonitor busMonitor1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region construction
		public BusMonitorAppli()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The monitor is created after InitializeComponent so it is added to the finished,
			// laid-out panel; it fills the whole panel and is activated before any channel events
			// arrive.
			busMonitor1 = new BusMonitor();
			this.Controls.Add(busMonitor1);
			busMonitor1.Dock = System.Windows.Forms.DockStyle.Fill;
			busMonitor1.Activate();
		}

		public override void OnBeforeDmObjectRemoved(IDmObject obj)
		{
			// Runs before the removal, so the list is rebuilt once the removal has completed.
			if(obj is ICom)
			{
				if(this.IsHandleCreated)
					this.BeginInvoke((MethodInvoker)busMonitor1.DetectedComList);
				else
					busMonitor1.DetectedComList();
			}
		}

		public override void OnAfterDmObjectAdded(IDmObject parent)
		{
			// Adding a channel or a channel manager changes the channel list; other added objects
			// are ignored.
			if(parent is IComManager || parent is ICom)
				busMonitor1.DetectedComList();
		}

		public override string ShortName
		{
			get{return "Communication monitor";}
		}

		public override void Close()
		{
			// The monitor is closed before the base close tears down the panel.
			busMonitor1.Close();
			base.Close ();
		}

		#endregion

		#region Clean up

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code 
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BusMonitorAppli
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "BusMonitorAppli";
			this.Size = new System.Drawing.Size(644, 576);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
