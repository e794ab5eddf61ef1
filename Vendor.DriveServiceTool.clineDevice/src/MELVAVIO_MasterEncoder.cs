/*
 * Shows a parameter entry mask whose visible input panel follows the value of parameter 475
 * (CFREC) in the device's parameter set: mode TTLSI shows TTLSI_panel, mode HTL shows HTL_panel,
 * and any other value hides both. The group constructor runs init, which builds the controls and
 * finds the device. It then takes the device's first parameter set, picks a panel once, and starts
 * a timer controller. Each tick of that timer picks the panel again. When the view shuts down, the
 * timer controller is stopped and set to null, and the tick handler checks for that null before
 * and after every refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.KernelTools;

namespace Vendor.DriveServiceTool.clineDevice
{
	public class MELVAVIO_MasterEncoder : SignedAppli
	{
		/// <summary>
		/// CFREC is the same parameter that subParaComboBox1 is bound to, so a change made there
		/// shows up on the next timer tick.
		/// </summary>
		public enum ParameterList {
			CFREC = 475,
		} // ParameterList

		/// <summary>
		/// These values are matched by SelectEncoderMask; any other value hides both panels, just
		/// as OFF does.
		/// </summary>
		public enum CFREC_Mode_List {
			OFF = 0,
			TTLSI = 1,
			HTL = 2,
		} // CFREC_Mode_List

		#region Private fields
		/// <summary>
		/// GetParaSet dereferences this field, so GetActualDevice must set it first.
		/// </summary>
		private IParaDevice device;

		private IParaSet paraSet;
		/// <summary>
		/// A null value tells the tick handler to stop refreshing and not to restart the timer.
		/// </summary>
		private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Panel HTL_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
		private System.Windows.Forms.Label label13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
		private System.Windows.Forms.Label label11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
		private System.Windows.Forms.Label label12;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Panel TTLSI_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label14;
		#endregion Private fields


		/// <summary>
		/// This constructor only sets metadata and builds the controls; device, paraSet and the
		/// timer stay unset, so SelectEncoderMask cannot run on this instance.
		/// </summary>
		public MELVAVIO_MasterEncoder()
		{
			this.Guid = new System.Guid("0a6380fb-e6ae-46ec-9a89-b0ca41133e6b");
			this.Description = "Master encoder entry mask.";
			DesignedBy = "Alex Sample";
			DesignedFor = "MELVAVIO";

			InitializeComponent();
		} // MELVAVIO_MasterEncoder


		public MELVAVIO_MasterEncoder(IDmObject group)
			: base(group)
		{
			init();
		} // MELVAVIO_MasterEncoder


		/// <summary>
		/// args[0] is resolved as a child of the current project; an empty args array throws
		/// IndexOutOfRangeException before the base constructor runs.
		/// </summary>
		public MELVAVIO_MasterEncoder(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		} // MELVAVIO_MasterEncoder


		private void init()
		{
			InitializeComponent();

			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			// The order matters: the device is needed to find the parameter set, and the parameter
			// set is needed to choose a panel.
			GetActualDevice();
			GetParaSet();
			SelectEncoderMask();

			// The timer starts only after the first selection returns; if SelectEncoderMask throws
			// here, no periodic refresh runs.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		} // init


		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}


		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		} // GetActualDevice


		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		} // GetParaSet


		/// <summary>
		/// The shown panel is placed 38 px below label14. For example, with label14 at (10, 20),
		/// the panel moves to (10, 58). Both panels therefore take the same spot.
		/// </summary>
		private void SelectEncoderMask()
		{
			Point MoveOffset = label14.Location;
			MoveOffset.Y += 38;

			// Only the first subparameter of CFREC is read.
			long cfrecValue = paraSet.Parameter((UInt32)ParameterList.CFREC)[0].DirectAsInt;

			switch (cfrecValue)
			{
				case (UInt32)CFREC_Mode_List.OFF:
					TTLSI_panel.Visible = false;
					HTL_panel.Visible = false;
					break;
				case (UInt32)CFREC_Mode_List.TTLSI:
					TTLSI_panel.Location = MoveOffset;
					TTLSI_panel.Visible = true;
					HTL_panel.Visible = false;
					break;
				case (UInt32)CFREC_Mode_List.HTL:
					HTL_panel.Location = MoveOffset;
					TTLSI_panel.Visible = false;
					HTL_panel.Visible = true;
					break;
				// Any unknown mode hides both panels, so no stale panel stays visible.
				default:
					TTLSI_panel.Visible = false;
					HTL_panel.Visible = false;
					break;
			}
		}


		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			if (ActivateAllowedTimer != null)
			{
				// The refresh runs only when Stop() returns true, so ticks do not overlap while
				// the timer is paused.
				if (ActivateAllowedTimer.Stop())
				{
					try
					{
						SelectEncoderMask();
					}
					catch (Exception ex)
					{
						// The exception is shown instead of thrown, so the finally block still
						// restarts the timer.
						BService.Instance.ShowException(ex, this);
					}
					finally
					{
						// The null check is repeated because the view may shut down during the
						// refresh.
						if (ActivateAllowedTimer != null)
							ActivateAllowedTimer.Start();
					}
				}
			}
		} // timer_ActivateAllowedChecker_Tick


		/// <summary>
		/// components owns timer_ActivateAllowedChecker, so disposing it also disposes the timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Layout comes from resources. Each SubPara control is bound to a device parameter through
		/// IdPara, and the timer ticks every 500 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_MasterEncoder));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.HTL_panel = new System.Windows.Forms.Panel();
			this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label7 = new System.Windows.Forms.Label();
			this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.TTLSI_panel = new System.Windows.Forms.Panel();
			this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label6 = new System.Windows.Forms.Label();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.HTL_panel.SuspendLayout();
			this.TTLSI_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.AccessibleDescription = null;
			this.paraView1.AccessibleName = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.BackgroundImage = null;
			this.paraView1.Font = null;
			this.paraView1.Name = "paraView1";
			this.paraView1.LinkObject = null;
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.HTL_panel);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.TTLSI_panel);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// HTL_panel
			// 
			this.HTL_panel.AccessibleDescription = null;
			this.HTL_panel.AccessibleName = null;
			resources.ApplyResources(this.HTL_panel, "HTL_panel");
			this.HTL_panel.BackgroundImage = null;
			this.HTL_panel.Controls.Add(this.subParaComboBox6);
			this.HTL_panel.Controls.Add(this.label13);
			this.HTL_panel.Controls.Add(this.subParaTextBox4);
			this.HTL_panel.Controls.Add(this.subParaTextBox5);
			this.HTL_panel.Controls.Add(this.subParaTextBox6);
			this.HTL_panel.Controls.Add(this.graphicArrow3);
			this.HTL_panel.Controls.Add(this.label7);
			this.HTL_panel.Controls.Add(this.graphicArrow4);
			this.HTL_panel.Controls.Add(this.label8);
			this.HTL_panel.Controls.Add(this.label9);
			this.HTL_panel.Controls.Add(this.label10);
			this.HTL_panel.Controls.Add(this.subParaComboBox4);
			this.HTL_panel.Controls.Add(this.label11);
			this.HTL_panel.Controls.Add(this.subParaComboBox5);
			this.HTL_panel.Controls.Add(this.label12);
			this.HTL_panel.Font = null;
			this.HTL_panel.Name = "HTL_panel";
			// 
			// subParaComboBox6
			// 
			this.subParaComboBox6.AccessibleDescription = null;
			this.subParaComboBox6.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
			this.subParaComboBox6.BackgroundImage = null;
			// 
			// 
			// 
			this.subParaComboBox6.ComboBox.AccessibleDescription = null;
			this.subParaComboBox6.ComboBox.AccessibleName = null;
			this.subParaComboBox6.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox6.ComboBox.Anchor")));
			this.subParaComboBox6.ComboBox.BackgroundImage = null;
			this.subParaComboBox6.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
			this.subParaComboBox6.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox6.ComboBox.FlatStyle")));
			this.subParaComboBox6.ComboBox.Font = null;
			this.subParaComboBox6.ComboBox.FormattingEnabled = true;
			this.subParaComboBox6.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox6.ComboBox.ImeMode")));
			this.subParaComboBox6.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox6.ComboBox.IntegralHeight")));
			this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
			this.subParaComboBox6.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxDropDownItems")));
			this.subParaComboBox6.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxLength")));
			this.subParaComboBox6.ComboBox.Name = "comboBox1";
			this.subParaComboBox6.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox6.ComboBox.RightToLeft")));
			this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
			this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
			this.subParaComboBox6.F1Enable = true;
			this.subParaComboBox6.Font = null;
			this.subParaComboBox6.IdPara = "483";
			this.subParaComboBox6.IdSubPara = "0";
			this.subParaComboBox6.Name = "subParaComboBox6";
			this.subParaComboBox6.ToolTipEnable = true;
			// 
			// label13
			// 
			this.label13.AccessibleDescription = null;
			this.label13.AccessibleName = null;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Font = null;
			this.label13.Name = "label13";
			// 
			// subParaTextBox4
			// 
			this.subParaTextBox4.AccessibleDescription = null;
			this.subParaTextBox4.AccessibleName = null;
			resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
			this.subParaTextBox4.BackgroundImage = null;
			this.subParaTextBox4.F1Enable = true;
			this.subParaTextBox4.Font = null;
			this.subParaTextBox4.IdPara = "480";
			this.subParaTextBox4.IdSubPara = "0";
			this.subParaTextBox4.Name = "subParaTextBox4";
			this.subParaTextBox4.ToolTipEnable = true;
			// 
			// subParaTextBox5
			// 
			this.subParaTextBox5.AccessibleDescription = null;
			this.subParaTextBox5.AccessibleName = null;
			resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
			this.subParaTextBox5.BackgroundImage = null;
			this.subParaTextBox5.F1Enable = true;
			this.subParaTextBox5.Font = null;
			this.subParaTextBox5.IdPara = "481";
			this.subParaTextBox5.IdSubPara = "0";
			this.subParaTextBox5.Name = "subParaTextBox5";
			this.subParaTextBox5.ToolTipEnable = true;
			// 
			// subParaTextBox6
			// 
			this.subParaTextBox6.AccessibleDescription = null;
			this.subParaTextBox6.AccessibleName = null;
			resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
			this.subParaTextBox6.BackgroundImage = null;
			this.subParaTextBox6.F1Enable = true;
			this.subParaTextBox6.Font = null;
			this.subParaTextBox6.IdPara = "482";
			this.subParaTextBox6.IdSubPara = "0";
			this.subParaTextBox6.Name = "subParaTextBox6";
			this.subParaTextBox6.ToolTipEnable = true;
			// 
			// graphicArrow3
			// 
			this.graphicArrow3.AccessibleDescription = null;
			this.graphicArrow3.AccessibleName = null;
			resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
			this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow3.ArrowHeadLength = 20;
			this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
			this.graphicArrow3.ArrowHeadWidth = 20;
			this.graphicArrow3.ArrowLabel = null;
			this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Point2Point;
			this.graphicArrow3.ArrowWidth = 1;
			this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow3.BackgroundImage = null;
			this.graphicArrow3.Font = null;
			this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
			this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.First;
			this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.First;
			this.graphicArrow3.Name = "graphicArrow3";
			this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// graphicArrow4
			// 
			this.graphicArrow4.AccessibleDescription = null;
			this.graphicArrow4.AccessibleName = null;
			resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
			this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow4.ArrowHeadLength = 20;
			this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
			this.graphicArrow4.ArrowHeadWidth = 20;
			this.graphicArrow4.ArrowLabel = null;
			this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Point2Point;
			this.graphicArrow4.ArrowWidth = 1;
			this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow4.BackgroundImage = null;
			this.graphicArrow4.Font = null;
			this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
			this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.First;
			this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.First;
			this.graphicArrow4.Name = "graphicArrow4";
			this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label8
			// 
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Font = null;
			this.label8.Name = "label8";
			// 
			// label9
			// 
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Font = null;
			this.label9.Name = "label9";
			// 
			// label10
			// 
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// subParaComboBox4
			// 
			this.subParaComboBox4.AccessibleDescription = null;
			this.subParaComboBox4.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.BackgroundImage = null;
			// 
			// 
			// 
			this.subParaComboBox4.ComboBox.AccessibleDescription = null;
			this.subParaComboBox4.ComboBox.AccessibleName = null;
			this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
			this.subParaComboBox4.ComboBox.BackgroundImage = null;
			this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
			this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
			this.subParaComboBox4.ComboBox.Font = null;
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
			this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
			this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
			this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
			this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
			this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
			this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.Font = null;
			this.subParaComboBox4.IdPara = "213";
			this.subParaComboBox4.IdSubPara = "0";
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// label11
			// 
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Font = null;
			this.label11.Name = "label11";
			// 
			// subParaComboBox5
			// 
			this.subParaComboBox5.AccessibleDescription = null;
			this.subParaComboBox5.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
			this.subParaComboBox5.BackgroundImage = null;
			// 
			// 
			// 
			this.subParaComboBox5.ComboBox.AccessibleDescription = null;
			this.subParaComboBox5.ComboBox.AccessibleName = null;
			this.subParaComboBox5.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox5.ComboBox.Anchor")));
			this.subParaComboBox5.ComboBox.BackgroundImage = null;
			this.subParaComboBox5.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
			this.subParaComboBox5.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox5.ComboBox.FlatStyle")));
			this.subParaComboBox5.ComboBox.Font = null;
			this.subParaComboBox5.ComboBox.FormattingEnabled = true;
			this.subParaComboBox5.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox5.ComboBox.ImeMode")));
			this.subParaComboBox5.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox5.ComboBox.IntegralHeight")));
			this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
			this.subParaComboBox5.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxDropDownItems")));
			this.subParaComboBox5.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxLength")));
			this.subParaComboBox5.ComboBox.Name = "comboBox1";
			this.subParaComboBox5.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox5.ComboBox.RightToLeft")));
			this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
			this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
			this.subParaComboBox5.F1Enable = true;
			this.subParaComboBox5.Font = null;
			this.subParaComboBox5.IdPara = "212";
			this.subParaComboBox5.IdSubPara = "0";
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.ToolTipEnable = true;
			// 
			// label12
			// 
			this.label12.AccessibleDescription = null;
			this.label12.AccessibleName = null;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Font = null;
			this.label12.Name = "label12";
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.AccessibleDescription = null;
			this.subParaComboBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.BackgroundImage = null;
			// 
			// 
			// 
			this.subParaComboBox1.ComboBox.AccessibleDescription = null;
			this.subParaComboBox1.ComboBox.AccessibleName = null;
			this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
			this.subParaComboBox1.ComboBox.BackgroundImage = null;
			this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
			this.subParaComboBox1.ComboBox.Font = null;
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
			this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
			this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.Font = null;
			this.subParaComboBox1.IdPara = "475";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// TTLSI_panel
			// 
			this.TTLSI_panel.AccessibleDescription = null;
			this.TTLSI_panel.AccessibleName = null;
			resources.ApplyResources(this.TTLSI_panel, "TTLSI_panel");
			this.TTLSI_panel.BackgroundImage = null;
			this.TTLSI_panel.Controls.Add(this.subParaTextBox3);
			this.TTLSI_panel.Controls.Add(this.subParaTextBox2);
			this.TTLSI_panel.Controls.Add(this.subParaTextBox1);
			this.TTLSI_panel.Controls.Add(this.graphicArrow2);
			this.TTLSI_panel.Controls.Add(this.label6);
			this.TTLSI_panel.Controls.Add(this.graphicArrow1);
			this.TTLSI_panel.Controls.Add(this.label5);
			this.TTLSI_panel.Controls.Add(this.label4);
			this.TTLSI_panel.Controls.Add(this.label3);
			this.TTLSI_panel.Controls.Add(this.subParaComboBox3);
			this.TTLSI_panel.Controls.Add(this.label2);
			this.TTLSI_panel.Controls.Add(this.subParaComboBox2);
			this.TTLSI_panel.Controls.Add(this.label1);
			this.TTLSI_panel.Font = null;
			this.TTLSI_panel.Name = "TTLSI_panel";
			// 
			// subParaTextBox3
			// 
			this.subParaTextBox3.AccessibleDescription = null;
			this.subParaTextBox3.AccessibleName = null;
			resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
			this.subParaTextBox3.BackgroundImage = null;
			this.subParaTextBox3.F1Enable = true;
			this.subParaTextBox3.Font = null;
			this.subParaTextBox3.IdPara = "435";
			this.subParaTextBox3.IdSubPara = "0";
			this.subParaTextBox3.Name = "subParaTextBox3";
			this.subParaTextBox3.ToolTipEnable = true;
			// 
			// subParaTextBox2
			// 
			this.subParaTextBox2.AccessibleDescription = null;
			this.subParaTextBox2.AccessibleName = null;
			resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
			this.subParaTextBox2.BackgroundImage = null;
			this.subParaTextBox2.F1Enable = true;
			this.subParaTextBox2.Font = null;
			this.subParaTextBox2.IdPara = "436";
			this.subParaTextBox2.IdSubPara = "0";
			this.subParaTextBox2.Name = "subParaTextBox2";
			this.subParaTextBox2.ToolTipEnable = true;
			// 
			// subParaTextBox1
			// 
			this.subParaTextBox1.AccessibleDescription = null;
			this.subParaTextBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.BackgroundImage = null;
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.Font = null;
			this.subParaTextBox1.IdPara = "432";
			this.subParaTextBox1.IdSubPara = "0";
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// graphicArrow2
			// 
			this.graphicArrow2.AccessibleDescription = null;
			this.graphicArrow2.AccessibleName = null;
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow2.ArrowHeadLength = 20;
			this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
			this.graphicArrow2.ArrowHeadWidth = 20;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Point2Point;
			this.graphicArrow2.ArrowWidth = 1;
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.BackgroundImage = null;
			this.graphicArrow2.Font = null;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.First;
			this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.First;
			this.graphicArrow2.Name = "graphicArrow2";
			this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.label6.Name = "label6";
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.AccessibleDescription = null;
			this.graphicArrow1.AccessibleName = null;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 20;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
			this.graphicArrow1.ArrowHeadWidth = 20;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Point2Point;
			this.graphicArrow1.ArrowWidth = 1;
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.BackgroundImage = null;
			this.graphicArrow1.Font = null;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.First;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.First;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaComboBox3
			// 
			this.subParaComboBox3.AccessibleDescription = null;
			this.subParaComboBox3.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.BackgroundImage = null;
			// 
			// 
			// 
			this.subParaComboBox3.ComboBox.AccessibleDescription = null;
			this.subParaComboBox3.ComboBox.AccessibleName = null;
			this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
			this.subParaComboBox3.ComboBox.BackgroundImage = null;
			this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
			this.subParaComboBox3.ComboBox.Font = null;
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
			this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
			this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
			this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
			this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.Font = null;
			this.subParaComboBox3.IdPara = "484";
			this.subParaComboBox3.IdSubPara = "0";
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// subParaComboBox2
			// 
			this.subParaComboBox2.AccessibleDescription = null;
			this.subParaComboBox2.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.BackgroundImage = null;
			// 
			// 
			// 
			this.subParaComboBox2.ComboBox.AccessibleDescription = null;
			this.subParaComboBox2.ComboBox.AccessibleName = null;
			this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
			this.subParaComboBox2.ComboBox.BackgroundImage = null;
			this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
			this.subParaComboBox2.ComboBox.Font = null;
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
			this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
			this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.Font = null;
			this.subParaComboBox2.IdPara = "438";
			this.subParaComboBox2.IdSubPara = "0";
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// label14
			// 
			this.label14.AccessibleDescription = null;
			this.label14.AccessibleName = null;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 500;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// MELVAVIO_MasterEncoder
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Master encoder entry mask.";
			DesignedBy = "Alex Sample";
			DesignedFor = "MELVAVIO";
			this.Font = null;
			this.Guid = new System.Guid("0a6380fb-e6ae-46ec-9a89-b0ca41133e6b");
			this.Name = "MELVAVIO_MasterEncoder";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.HTL_panel.ResumeLayout(false);
			this.TTLSI_panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
