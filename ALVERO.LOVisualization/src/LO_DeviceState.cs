/*
 * Shows a device's state and current error, plus a set of status LEDs, and lets the user open the
 * error history or clear the error. The object constructor builds the controls and merges the
 * inherited context menu into its own. It then finds the enclosing device and starts a timer
 * controller. Each tick pauses the controller, refreshes the device's cached state and error,
 * writes them to the state label, and then restarts the controller. Close releases the controller,
 * and later ticks then return at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;

namespace Vendor.DriveServiceTool.LO.Visualization
{
	#region using

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;

	using ParaControlLibrary;
	using Interfaces;
	using IFrame;
	using Abstracts;
	using OEM_Resources;
	using static Controls.LabeledLED;
	using ParaApplications;
	using Applications;

	#endregion using

	public class LO_DeviceState : SingedSimpleAppli
	{
		#region constructors
		/// <summary>
		/// Only builds the controls; no device is looked up and no timer controller is created, so
		/// the panel shows no live data.
		/// </summary>
		public LO_DeviceState()
		{
			InitializeComponent();
		}

		public LO_DeviceState(IDmObject obj)
			: base(obj)
		{
			// With a null object the base constructor still runs, but no controls are built and no
			// timer is started.
			if (obj == null)
			{
				return;
			}

			Initialize();
			Init();
		}

		/// <summary>
		/// The first argument is resolved as a child of the project object; an empty array throws
		/// before any constructor body runs.
		/// </summary>
		public LO_DeviceState(string[] args)
			: this((BService.Instance.Project as IDmObject).ChildAt(args[0]))
		{
		}
		#endregion constructors

		#region initialization
		private void Initialize()
		{
			InitializeComponent();
			// The separator goes in first, so the inherited items end up below the panel's own
			// menu item.
			contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());

			// copy items of inherited ParaSet_ContextMenuStrip
			ToolStripItem[] items = new ToolStripItem[ContextMenuStrip.Items.Count];
			// Adding an item to another strip takes it out of its old one, so the items are copied
			// to an array first instead of enumerating the inherited collection while it shrinks.
			ContextMenuStrip.Items.CopyTo(items, 0);
			foreach (ToolStripItem item in items)
			{
				contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, item);
			}

			// The merged strip replaces the inherited menu.
			ContextMenuStrip = contextMenuStrip1;
			ParaView = paraView1;
			ParaView.ParentControl = this;
		}
		private void Init()
		{
			try
			{
				// The timer stays off during setup; only the controller wrapping it is enabled at
				// the end.
				timer1.Enabled = false;

				ErrorState.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
				ErrorState.OffColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Off;

				imageList1.Images.Clear();
				// Index 0 here must match Device_label.ImageIndex below.
				imageList1.Images.Add(OEM_Resources.OEM.belsabexDevice50x60);	// match to index
				Device_label.ImageIndex = 0;

				// If no device is found, device is null and the next use throws; the catch shows
				// the error, and Timer is never assigned, so ticks do nothing.
				device = ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;

				ToolTip tipName = new ToolTip();
				tipName.ToolTipIcon = ToolTipIcon.Info;
				tipName.ToolTipTitle = device.ToString();
				tipName.UseAnimation = false;
				tipName.UseFading = false;
				tipName.IsBalloon = true;
				tipName.InitialDelay = 0;
				tipName.AutoPopDelay = 6000;
				tipName.SetToolTip(Device_label, string.Format("Path: {0}\n SW-Version: {1}\n Vendor: {2}", device.RootPath, device.SwVersionString, device.ID_VendorName));

				// initialize timer
				Timer = BService.Instance.GetTimerController(timer1, this);
				Timer.Enabled = true;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}
		#endregion initialization

		#region methods for special controls
		private void ErrorStack_button_Click(object sender, EventArgs e)
		{
			// The wait cursor covers only the dialog's construction; the finally restores it even
			// when construction fails.
			Cursor = Cursors.WaitCursor;
			ErrorHistoryDialog frm;
			try
			{
				frm = new ErrorHistoryDialog(device);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
				return;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
			try
			{
				// The dialog is modal to the owning form and is disposed in the finally however it
				// closes.
				frm.ShowDialog(FindForm());
			}
			finally
			{
				frm.Dispose();
			}
		}
		private void QuitError_button_Click(object sender, EventArgs e)
		{
			try
			{
				// Failures here are shown to the user instead of being passed on.
				device.ErrorState = false;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Timer is null before setup finishes or after Close.
			if (Timer == null)
			{
				return;
			}

			// The refresh runs only when Stop returns true; this early return skips the restart in
			// the finally.
			if (!Timer.Stop())
			{
				return;
			}
			try
			{
				device.DeviceState_UpdateAnyTime();
				device.ErrorState_UpdateAnyTime();

				State_label.Text = device.DeviceState_Cached;

				if (device.ErrorState_Cached)
				{
					device.ActualError_UpdateAnyTime();
					deviceInErrorState = true;
					// For example, a state of "Run" with an error description "Overtemp" shows
					// "Run: Overtemp".
					State_label.Text += ": " + device.ActualError_Cached.Description;
					QuitError_button.Enabled = device.Online;
				}
				else
				{
					// Only on the change from error to no error is the menu item checked again.
					if (deviceInErrorState == true)
					{
						deviceInErrorState = false;
						showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
					}
					QuitError_button.Enabled = false;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				// Checked again because Close sets Timer to null.
				if (Timer != null)
				{
					Timer.Start();
				}
			}
		}
		#endregion methods for special controls

		#region methods to close
		public override void Close()
		{
			base.Close();

			// The base is closed first; the controller is then closed and cleared so pending ticks
			// exit early.
			if (Timer != null)
			{
				Timer.Close();
				Timer = null;
			}
		}
		#endregion methods to close
		#region mouse and context menu
		private void contextMenuStrip1_Opening(Object sender, CancelEventArgs e)
		{
			base.ContextMenuStrip1_Opening(sender, e);
		}


		#region element data member
		IParaDevice device;
		ITimerController Timer;
		/// <summary>
		/// Remembers that an error was seen on an earlier tick, so the change back to no error can
		/// be detected.
		/// </summary>
		bool deviceInErrorState = false;
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel4;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED7;
		private System.Windows.Forms.Label Device_label;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED ErrorState;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button ErrorStack_button;
		private System.Windows.Forms.Button QuitError_button;
		private System.Windows.Forms.Panel panel6;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED8;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED9;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label State_label;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem showErrorDialogOnDeviceErrorStateToolStripMenuItem;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED4;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED10;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED12;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED13;
		private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;

		#endregion element data member
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
                components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LO_DeviceState));
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.provided_LED12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.panel1 = new System.Windows.Forms.Panel();
            this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.State_label = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.ErrorStack_button = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.QuitError_button = new System.Windows.Forms.Button();
            this.Device_label = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ErrorState = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.paraView1);
            this.Content_panel.Controls.Add(this.subParaProviderPanel1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // subParaProviderPanel1
            // 
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaProviderPanel1.Controls.Add(this.panel2);
            this.subParaProviderPanel1.Controls.Add(this.panel1);
            this.subParaProviderPanel1.Controls.Add(this.State_label);
            this.subParaProviderPanel1.Controls.Add(this.panel4);
            this.subParaProviderPanel1.Controls.Add(this.ErrorStack_button);
            this.subParaProviderPanel1.Controls.Add(this.panel6);
            this.subParaProviderPanel1.Controls.Add(this.QuitError_button);
            this.subParaProviderPanel1.Controls.Add(this.Device_label);
            this.subParaProviderPanel1.Controls.Add(this.ErrorState);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "3403";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(3403u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.provided_LED12);
            this.panel2.Controls.Add(this.provided_LED13);
            this.panel2.Name = "panel2";
            // 
            // provided_LED12
            // 
            resources.ApplyResources(this.provided_LED12, "provided_LED12");
            this.provided_LED12.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED12.Bit = ((byte)(11));
            this.provided_LED12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED12.Name = "provided_LED12";
            // 
            // provided_LED13
            // 
            resources.ApplyResources(this.provided_LED13, "provided_LED13");
            this.provided_LED13.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED13.Bit = ((byte)(6));
            this.provided_LED13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED13.Name = "provided_LED13";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.provided_LED1);
            this.panel1.Controls.Add(this.provided_LED10);
            this.panel1.Controls.Add(this.provided_LED4);
            this.panel1.Controls.Add(this.provided_LED3);
            this.panel1.Name = "panel1";
            // 
            // provided_LED1
            // 
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED1.Bit = ((byte)(2));
            this.provided_LED1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED1.Name = "provided_LED1";
            // 
            // provided_LED10
            // 
            resources.ApplyResources(this.provided_LED10, "provided_LED10");
            this.provided_LED10.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED10.Bit = ((byte)(5));
            this.provided_LED10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED10.Name = "provided_LED10";
            // 
            // provided_LED4
            // 
            resources.ApplyResources(this.provided_LED4, "provided_LED4");
            this.provided_LED4.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED4.Bit = ((byte)(10));
            this.provided_LED4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED4.Name = "provided_LED4";
            // 
            // provided_LED3
            // 
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED3.Bit = ((byte)(9));
            this.provided_LED3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED3.Name = "provided_LED3";
            // 
            // State_label
            // 
            resources.ApplyResources(this.State_label, "State_label");
            this.State_label.AutoEllipsis = true;
            this.State_label.BackColor = System.Drawing.SystemColors.Control;
            this.State_label.Name = "State_label";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.provided_LED2);
            this.panel4.Controls.Add(this.provided_LED7);
            this.panel4.ForeColor = System.Drawing.SystemColors.Info;
            this.panel4.Name = "panel4";
            // 
            // provided_LED2
            // 
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED2.Bit = ((byte)(1));
            this.provided_LED2.Blink = true;
            this.provided_LED2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED2.Name = "provided_LED2";
            this.provided_LED2.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Green;
            // 
            // provided_LED7
            // 
            resources.ApplyResources(this.provided_LED7, "provided_LED7");
            this.provided_LED7.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED7.Bit = ((byte)(0));
            this.provided_LED7.Blink = true;
            this.provided_LED7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED7.Name = "provided_LED7";
            this.provided_LED7.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // ErrorStack_button
            // 
            resources.ApplyResources(this.ErrorStack_button, "ErrorStack_button");
            this.ErrorStack_button.AutoEllipsis = true;
            this.ErrorStack_button.BackColor = System.Drawing.SystemColors.Control;
            this.ErrorStack_button.Name = "ErrorStack_button";
            this.ErrorStack_button.UseVisualStyleBackColor = false;
            this.ErrorStack_button.Click += new System.EventHandler(this.ErrorStack_button_Click);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.provided_LED8);
            this.panel6.Controls.Add(this.provided_LED9);
            this.panel6.ForeColor = System.Drawing.SystemColors.Info;
            this.panel6.Name = "panel6";
            // 
            // provided_LED8
            // 
            resources.ApplyResources(this.provided_LED8, "provided_LED8");
            this.provided_LED8.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED8.Bit = ((byte)(4));
            this.provided_LED8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED8.Name = "provided_LED8";
            // 
            // provided_LED9
            // 
            resources.ApplyResources(this.provided_LED9, "provided_LED9");
            this.provided_LED9.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED9.Bit = ((byte)(7));
            this.provided_LED9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED9.Name = "provided_LED9";
            // 
            // QuitError_button
            // 
            resources.ApplyResources(this.QuitError_button, "QuitError_button");
            this.QuitError_button.BackColor = System.Drawing.SystemColors.Control;
            this.QuitError_button.Name = "QuitError_button";
            this.QuitError_button.UseVisualStyleBackColor = false;
            this.QuitError_button.Click += new System.EventHandler(this.QuitError_button_Click);
            // 
            // Device_label
            // 
            this.Device_label.BackColor = System.Drawing.SystemColors.Control;
            this.Device_label.ImageList = this.imageList1;
            resources.ApplyResources(this.Device_label, "Device_label");
            this.Device_label.Name = "Device_label";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // ErrorState
            // 
            this.ErrorState.BackColor = System.Drawing.SystemColors.Control;
            this.ErrorState.Bit = ((byte)(0));
            this.ErrorState.Blink = true;
            resources.ApplyResources(this.ErrorState, "ErrorState");
            this.ErrorState.Name = "ErrorState";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // showErrorDialogOnDeviceErrorStateToolStripMenuItem
            // 
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckOnClick = true;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Name = "showErrorDialogOnDeviceErrorStateToolStripMenuItem";
            resources.ApplyResources(this.showErrorDialogOnDeviceErrorStateToolStripMenuItem, "showErrorDialogOnDeviceErrorStateToolStripMenuItem");
            // 
            // LO_DeviceState
            // 
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Description = "Show status of magnetic bearing";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CaldeVel";
            this.Docked = true;
            this.Guid = new System.Guid("c746ce7a-35d7-4e59-bee7-236014470a74");
            this.Name = "LO_DeviceState";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion Windows Form Designer generated code
		#endregion mouse and context menu
	}
}
