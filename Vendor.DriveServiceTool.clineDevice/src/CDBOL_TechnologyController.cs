/*
 * Shows a technology controller mask for a drive device: a diagram of panels, arrows and parameter
 * text boxes bound by parameter id, plus two switches that mirror bits of parameter 385. The group
 * constructor runs init, which builds the controls, hooks the ParaView shutdown event, finds the
 * device and its parameter set in the project tree, and does a first CheckControlWord. A
 * one-second timer then repeats that check, and each tick that passes its guard pauses the timer,
 * reads parameter 385, and restarts the timer. The switches change only when the value differs
 * from controlWordOld, the state shared between ticks. Nulling ActivateAllowedTimer on shutdown
 * ends the polling.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;


using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;

using Vendor.DriveServiceTool.GeneralResources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaControlLibrary; 
using Vendor.DriveServiceTool.ParaControlBasics;
using C1.Win.C1FlexGrid;
using System.Data;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Summary description for CDBOL_TechnologyController.
	/// </summary>
	public class CDBOL_TechnologyController : SignedAppli
	{
		/// <summary>
		/// Device record found by searching backward from LinkObject. GetParaSet needs it to be
		/// non-null.
		/// </summary>
		private IParaDevice device;
		/// <summary>
		/// Parameter set of the device. CheckControlWord reads the control word from it.
		/// </summary>
		private IParaSet paraSet;

		/// <summary>
		/// Wraps the designer timer from init onward. It is null before init and after shutdown,
		/// and the tick handler checks for both.
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		/// <summary>
		/// Last control word read. It starts at -1 so that the first read almost surely differs and
		/// sets both switches.
		/// </summary>
		private long controlWordOld;

		/// <summary>
		/// Sets the metadata and builds the controls, but does not run init. No device is looked up
		/// and no timer is started here.
		/// </summary>
		public CDBOL_TechnologyController()
		{
			Guid = new System.Guid("a56a1dbe-497f-4792-b1be-05319e073669");
			Description = "Technology controller mask.";
			DesignedBy = "Pat Sample";
			DesignedFor = "CDB open loop";

			InitializeComponent();
		}

		/// <summary>
		/// This constructor runs init, so the mask is bound to the device and starts polling.
		/// </summary>
		public CDBOL_TechnologyController(IDmObject group) : base(group)
		{
			init();
		}

		/// <summary>
		/// args[0] picks the child of the current project that becomes the group. args must hold at
		/// least one element.
		/// </summary>
		public CDBOL_TechnologyController(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		private void init()
		{
			InitializeComponent();

			//Bindet die Steuerleiste in die Anwendung und den Anwendungsbaum ein.
			this.ParaView = paraView1;
			// Both paraView1 assignments come after InitializeComponent, which creates paraView1.
			paraView1.ParentControl = this;
			// Shutdown of the view stops the polling timer.
			paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

			// The order matters: GetParaSet dereferences device, and CheckControlWord reads
			// paraSet.
			GetActualDevice();
			GetParaSet();
			// The -1 is reset before the first check so that the switches are synced from the
			// current value.
			controlWordOld = -1;
			CheckControlWord();

			// Binds the designer timer (1000 ms interval, Tick wired to
			// timer_ActivateAllowedChecker_Tick) into a controller owned by this mask.
			ActivateAllowedTimer = BService.Instance.GetTimerController( this.timer_ActivateAllowedChecker, this ); 
			ActivateAllowedTimer.Start();
		}

		private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
		{
			 // Stopping and then nulling the timer makes any later tick return at its null check,
			 // and its finally block skips the restart.
			 if(ActivateAllowedTimer != null) //   #19868
			 {
				ActivateAllowedTimer.Stop();     //   #19868
				ActivateAllowedTimer = null;     //   #19868
			 }
		}


		/// <summary>
		// Holt sich das aktuelle Gerätedatensatz Objek im Projektbaum
		/// </summary>
		private void GetActualDevice()
		{
			// The result is null if nothing found is an IParaDevice.
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}


		/// <summary>
		/// Holt sich den Parametersatz des Geräts und weist ihn der Variablen paraSet zu.
		/// </summary>
		private void GetParaSet()
		{
			// This throws if GetActualDevice found no device, because it is not wrapped in a try.
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}
		

			
		/// <summary>
		/// Mirrors bit 0x10 of parameter 385 onto subParaSwitch1 and bit 0x20 onto subParaSwitch2.
		/// For example, 0x30 turns both on, 0x10 turns on only the first, and 0x20 turns on only
		/// the second.
		/// </summary>
		private void CheckControlWord()
		{
			try
			{
				// If this switch does not exist, the method returns without reading and leaves
				// controlWordOld as it was.
				if(subParaSwitch1 == null)
				{
					return;
				}

				// The value comes from sub-index 0 of parameter 385, the same id bound to both
				// switches and to subParaFullTextBox2 in the designer.
				long CW = paraSet.Parameter((int)ParameterList.PRCTR)[0].AsInt;

				// Switches are written only on change, so an unchanged value leaves any manual
				// switch state alone until the word changes.
				if(CW != controlWordOld)
				{
					// Bits im Hardwaremonitor ein/ausschalten
					if( (CW & 0x00000010) == 0x00000010 )
					{
						subParaSwitch1.On = true;
					}
					else
					{
						subParaSwitch1.On = false;
					}

					if( (CW & 0x00000020) == 0x00000020 )
					{
						subParaSwitch2.On = true;
					}
					else
					{
						subParaSwitch2.On = false;
					}
				}
				// The value is stored on every read, so the next tick compares against the latest
				// value.
				controlWordOld = CW;
			}
			catch(Exception ex)
			{
				// Read failures, such as a null paraSet, become warnings instead of stopping the
				// mask.
				BService.Instance.MessageCollection.AddWarning(ex);
			} 
		}

		
		/// <summary>
		/// Pauses the timer while the check runs and restarts it afterward, so the next interval
		/// starts after the work is done.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// The handler does nothing if shutdown already cleared the timer or if Stop reports
			// false.
			if( (ActivateAllowedTimer == null) || (ActivateAllowedTimer.Stop() == false) )
			{
				return;
			}
			try
			{
				CheckControlWord();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// The null check is repeated because shutdown may clear the field before this
				// point. Without it, a restart could revive polling after shutdown.
				if(ActivateAllowedTimer != null)
				{
					ActivateAllowedTimer.Start();
				}
			}
		}


		/// <summary>
		/// Disposing components also disposes the Forms timer, because it was created in that
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Vom Windows Forms Designer generierter Code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// The enum values are parameter ids, cast to int for paraSet.Parameter.
		/// </summary>
		public enum ParameterList
		{
			PRCTR = 385,
		}

		private ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private System.Windows.Forms.Panel panel2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private System.Windows.Forms.Label label14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label20;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow27;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label label19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow24;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel panel10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
		private System.Windows.Forms.Label label10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// The designer binds this switch to parameter 385, and CheckControlWord drives it from bit
		/// 0x10.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch subParaSwitch1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
		/// <summary>
		/// The designer binds this switch to parameter 385, and CheckControlWord drives it from bit
		/// 0x20. Only subParaSwitch1 is null-checked before it is used.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch subParaSwitch2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow30;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow29;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label22;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow21;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Forms timer with a 1000 ms interval, created in components. It is driven only through
		/// ActivateAllowedTimer.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox19;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox18;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow31;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame7;
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(CDBOL_TechnologyController));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel12 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel11 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label22 = new System.Windows.Forms.Label();
      this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label21 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.subParaSwitch2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch();
      this.subParaSwitch1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch();
      this.panel10 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label10 = new System.Windows.Forms.Label();
      this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label2 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.panel9 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel8 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel7 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label18 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel6 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label14 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel5 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel3 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label1 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.panel12.SuspendLayout();
      this.panel11.SuspendLayout();
      this.panel10.SuspendLayout();
      this.panel9.SuspendLayout();
      this.panel8.SuspendLayout();
      this.panel7.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.graphicArrow31);
      this.panel1.Controls.Add(this.graphicFrame7);
      this.panel1.Controls.Add(this.graphicArrow30);
      this.panel1.Controls.Add(this.graphicArrow29);
      this.panel1.Controls.Add(this.panel12);
      this.panel1.Controls.Add(this.graphicArrow28);
      this.panel1.Controls.Add(this.graphicArrow22);
      this.panel1.Controls.Add(this.panel11);
      this.panel1.Controls.Add(this.graphicFrame5);
      this.panel1.Controls.Add(this.graphicFrame3);
      this.panel1.Controls.Add(this.graphicArrow21);
      this.panel1.Controls.Add(this.graphicArrow18);
      this.panel1.Controls.Add(this.label21);
      this.panel1.Controls.Add(this.label13);
      this.panel1.Controls.Add(this.graphicArrow17);
      this.panel1.Controls.Add(this.graphicArrow16);
      this.panel1.Controls.Add(this.graphicArrow15);
      this.panel1.Controls.Add(this.graphicArrow14);
      this.panel1.Controls.Add(this.subParaSwitch2);
      this.panel1.Controls.Add(this.subParaSwitch1);
      this.panel1.Controls.Add(this.panel10);
      this.panel1.Controls.Add(this.panel9);
      this.panel1.Controls.Add(this.graphicArrow27);
      this.panel1.Controls.Add(this.graphicArrow23);
      this.panel1.Controls.Add(this.panel8);
      this.panel1.Controls.Add(this.graphicFrame10);
      this.panel1.Controls.Add(this.graphicArrow24);
      this.panel1.Controls.Add(this.panel7);
      this.panel1.Controls.Add(this.graphicArrow6);
      this.panel1.Controls.Add(this.panel6);
      this.panel1.Controls.Add(this.graphicArrow9);
      this.panel1.Controls.Add(this.panel5);
      this.panel1.Controls.Add(this.panel4);
      this.panel1.Controls.Add(this.graphicFrame2);
      this.panel1.Controls.Add(this.graphicArrow2);
      this.panel1.Controls.Add(this.panel3);
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Controls.Add(this.graphicArrow1);
      this.panel1.Controls.Add(this.graphicArrow10);
      this.panel1.Controls.Add(this.graphicFrame6);
      this.panel1.Name = "panel1";
      // 
      // graphicArrow31
      // 
      this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow31.ArrowHeadLength = 10;
      this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow31.ArrowHeadWidth = 9;
      this.graphicArrow31.ArrowLabel = null;
      this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow31.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
      this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
      this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow31.Name = "graphicArrow31";
      this.graphicArrow31.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow31.TabStop = false;
      // 
      // graphicFrame7
      // 
      this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Standard;
      this.graphicFrame7.FrameText = "-1";
      resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
      this.graphicFrame7.Name = "graphicFrame7";
      this.graphicFrame7.ShowCross = false;
      this.graphicFrame7.TabStop = false;
      // 
      // graphicArrow30
      // 
      this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow30.ArrowHeadLength = 10;
      this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow30.ArrowHeadWidth = 9;
      this.graphicArrow30.ArrowLabel = null;
      this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow30.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
      this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
      this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow30.Name = "graphicArrow30";
      this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow30.TabStop = false;
      // 
      // graphicArrow29
      // 
      this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow29.ArrowHeadLength = 10;
      this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow29.ArrowHeadWidth = 9;
      this.graphicArrow29.ArrowLabel = null;
      this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow29.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
      this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
      this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow29.Name = "graphicArrow29";
      this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow29.TabStop = false;
      // 
      // panel12
      // 
      this.panel12.BackColor = System.Drawing.SystemColors.Control;
      this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel12.Controls.Add(this.subParaFullTextBox6);
      this.panel12.Controls.Add(this.subParaFullTextBox1);
      this.panel12.Controls.Add(this.label24);
      this.panel12.Controls.Add(this.label25);
      resources.ApplyResources(this.panel12, "panel12");
      this.panel12.Name = "panel12";
      // 
      // subParaFullTextBox6
      // 
      this.subParaFullTextBox6.AutoArrange = false;
      this.subParaFullTextBox6.F1Enable = true;
      this.subParaFullTextBox6.IdPara = "381";
      this.subParaFullTextBox6.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
      this.subParaFullTextBox6.Name = "subParaFullTextBox6";
      this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
      this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
      this.subParaFullTextBox6.TextBox.Name = "textBox1";
      this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
      this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
      this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
      this.subParaFullTextBox6.Timer_Enabled = false;
      this.subParaFullTextBox6.ToolTipEnable = true;
      // 
      // subParaFullTextBox1
      // 
      this.subParaFullTextBox1.AutoArrange = false;
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "380";
      this.subParaFullTextBox1.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.Name = "subParaFullTextBox1";
      this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
      this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
      this.subParaFullTextBox1.TextBox.Name = "textBox1";
      this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
      this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
      this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
      this.subParaFullTextBox1.Timer_Enabled = false;
      this.subParaFullTextBox1.ToolTipEnable = true;
      // 
      // label24
      // 
      this.label24.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label24, "label24");
      this.label24.Name = "label24";
      // 
      // label25
      // 
      this.label25.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label25, "label25");
      this.label25.Name = "label25";
      // 
      // graphicArrow28
      // 
      this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow28.ArrowHeadLength = 10;
      this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Standard;
      this.graphicArrow28.ArrowHeadWidth = 9;
      this.graphicArrow28.ArrowLabel = null;
      this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow28.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
      this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
      this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow28.Name = "graphicArrow28";
      this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow28.TabStop = false;
      // 
      // graphicArrow22
      // 
      this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow22.ArrowHeadLength = 10;
      this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow22.ArrowHeadWidth = 9;
      this.graphicArrow22.ArrowLabel = null;
      this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow22.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
      this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
      this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow22.Name = "graphicArrow22";
      this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow22.TabStop = false;
      // 
      // panel11
      // 
      this.panel11.BackColor = System.Drawing.SystemColors.Control;
      this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel11.Controls.Add(this.subParaFullTextBox16);
      this.panel11.Controls.Add(this.label22);
      resources.ApplyResources(this.panel11, "panel11");
      this.panel11.Name = "panel11";
      // 
      // subParaFullTextBox16
      // 
      this.subParaFullTextBox16.AutoArrange = false;
      this.subParaFullTextBox16.F1Enable = true;
      this.subParaFullTextBox16.IdPara = "413";
      this.subParaFullTextBox16.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
      this.subParaFullTextBox16.Name = "subParaFullTextBox16";
      this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
      this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
      this.subParaFullTextBox16.TextBox.Name = "textBox1";
      this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
      this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
      this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
      this.subParaFullTextBox16.Timer_Enabled = false;
      this.subParaFullTextBox16.ToolTipEnable = true;
      // 
      // label22
      // 
      this.label22.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // graphicFrame5
      // 
      this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.NoFloatingFrame;
      this.graphicFrame5.FrameText = "";
      resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
      this.graphicFrame5.Name = "graphicFrame5";
      this.graphicFrame5.ShowCross = false;
      this.graphicFrame5.TabStop = false;
      // 
      // graphicFrame3
      // 
      this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.NoFloatingFrame;
      this.graphicFrame3.FrameText = "";
      resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
      this.graphicFrame3.Name = "graphicFrame3";
      this.graphicFrame3.ShowCross = false;
      this.graphicFrame3.TabStop = false;
      // 
      // graphicArrow21
      // 
      this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow21.ArrowHeadLength = 10;
      this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow21.ArrowHeadWidth = 9;
      this.graphicArrow21.ArrowLabel = null;
      this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow21.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
      this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
      this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow21.Name = "graphicArrow21";
      this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow21.TabStop = false;
      // 
      // graphicArrow18
      // 
      this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow18.ArrowHeadLength = 10;
      this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow18.ArrowHeadWidth = 9;
      this.graphicArrow18.ArrowLabel = null;
      this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow18.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
      this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
      this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow18.Name = "graphicArrow18";
      this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow18.TabStop = false;
      // 
      // label21
      // 
      this.label21.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // label13
      // 
      this.label13.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // graphicArrow17
      // 
      this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow17.ArrowHeadLength = 10;
      this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow17.ArrowHeadWidth = 9;
      this.graphicArrow17.ArrowLabel = null;
      this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow17.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
      this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
      this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow17.Name = "graphicArrow17";
      this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow17.TabStop = false;
      // 
      // graphicArrow16
      // 
      this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow16.ArrowHeadLength = 10;
      this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow16.ArrowHeadWidth = 9;
      this.graphicArrow16.ArrowLabel = null;
      this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow16.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
      this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
      this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow16.Name = "graphicArrow16";
      this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow16.TabStop = false;
      // 
      // graphicArrow15
      // 
      this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow15.ArrowHeadLength = 10;
      this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow15.ArrowHeadWidth = 9;
      this.graphicArrow15.ArrowLabel = null;
      this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow15.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
      this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
      this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow15.Name = "graphicArrow15";
      this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow15.TabStop = false;
      // 
      // graphicArrow14
      // 
      this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow14.ArrowHeadLength = 10;
      this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow14.ArrowHeadWidth = 9;
      this.graphicArrow14.ArrowLabel = null;
      this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow14.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
      this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
      this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow14.Name = "graphicArrow14";
      this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow14.TabStop = false;
      // 
      // subParaSwitch2
      // 
      this.subParaSwitch2.AllowDrop = true;
      this.subParaSwitch2.AutoEllipsis = true;
      this.subParaSwitch2.F1Enable = true;
      this.subParaSwitch2.IdPara = "385";
      this.subParaSwitch2.IdSubPara = "0";
      this.subParaSwitch2.Label.AutoEllipsis = true;
      this.subParaSwitch2.Label.BackColor = System.Drawing.Color.LightGray;
      this.subParaSwitch2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaSwitch2.Label.ImeMode")));
      this.subParaSwitch2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaSwitch2.Label.Location")));
      this.subParaSwitch2.Label.Name = "label1";
      this.subParaSwitch2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaSwitch2.Label.Size")));
      this.subParaSwitch2.Label.TabIndex = ((int)(resources.GetObject("subParaSwitch2.Label.TabIndex")));
      this.subParaSwitch2.Label.Text = resources.GetString("subParaSwitch2.Label.Text");
      this.subParaSwitch2.Label.Visible = ((bool)(resources.GetObject("subParaSwitch2.Label.Visible")));
      resources.ApplyResources(this.subParaSwitch2, "subParaSwitch2");
      this.subParaSwitch2.Name = "subParaSwitch2";
      this.subParaSwitch2.On = false;
      this.subParaSwitch2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaSwitch2.ToolTipEnable = false;
      // 
      // subParaSwitch1
      // 
      this.subParaSwitch1.AllowDrop = true;
      this.subParaSwitch1.AutoEllipsis = false;
      this.subParaSwitch1.F1Enable = true;
      this.subParaSwitch1.IdPara = "385";
      this.subParaSwitch1.IdSubPara = "0";
      this.subParaSwitch1.Label.BackColor = System.Drawing.Color.LightGray;
      this.subParaSwitch1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaSwitch1.Label.ImeMode")));
      this.subParaSwitch1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaSwitch1.Label.Location")));
      this.subParaSwitch1.Label.Name = "label1";
      this.subParaSwitch1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaSwitch1.Label.Size")));
      this.subParaSwitch1.Label.TabIndex = ((int)(resources.GetObject("subParaSwitch1.Label.TabIndex")));
      this.subParaSwitch1.Label.Text = resources.GetString("subParaSwitch1.Label.Text");
      this.subParaSwitch1.Label.Visible = ((bool)(resources.GetObject("subParaSwitch1.Label.Visible")));
      resources.ApplyResources(this.subParaSwitch1, "subParaSwitch1");
      this.subParaSwitch1.Name = "subParaSwitch1";
      this.subParaSwitch1.On = false;
      this.subParaSwitch1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaSwitch1.ToolTipEnable = false;
      // 
      // panel10
      // 
      this.panel10.BackColor = System.Drawing.SystemColors.Control;
      this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel10.Controls.Add(this.subParaFullTextBox14);
      this.panel10.Controls.Add(this.subParaFullTextBox12);
      this.panel10.Controls.Add(this.graphicFrame1);
      this.panel10.Controls.Add(this.graphicArrow8);
      this.panel10.Controls.Add(this.label10);
      this.panel10.Controls.Add(this.graphicArrow4);
      this.panel10.Controls.Add(this.label2);
      this.panel10.Controls.Add(this.label17);
      resources.ApplyResources(this.panel10, "panel10");
      this.panel10.Name = "panel10";
      // 
      // subParaFullTextBox14
      // 
      this.subParaFullTextBox14.AutoArrange = false;
      this.subParaFullTextBox14.F1Enable = true;
      this.subParaFullTextBox14.IdPara = "401";
      this.subParaFullTextBox14.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
      this.subParaFullTextBox14.Name = "subParaFullTextBox14";
      this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
      this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
      this.subParaFullTextBox14.TextBox.Name = "textBox1";
      this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
      this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
      this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
      this.subParaFullTextBox14.Timer_Enabled = false;
      this.subParaFullTextBox14.ToolTipEnable = true;
      // 
      // subParaFullTextBox12
      // 
      this.subParaFullTextBox12.AutoArrange = false;
      this.subParaFullTextBox12.F1Enable = true;
      this.subParaFullTextBox12.IdPara = "389";
      this.subParaFullTextBox12.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
      this.subParaFullTextBox12.Name = "subParaFullTextBox12";
      this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
      this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
      this.subParaFullTextBox12.TextBox.Name = "textBox1";
      this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
      this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
      this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
      this.subParaFullTextBox12.Timer_Enabled = false;
      this.subParaFullTextBox12.ToolTipEnable = true;
      // 
      // graphicFrame1
      // 
      this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Standard;
      this.graphicFrame1.FrameText = "abs";
      resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
      this.graphicFrame1.Name = "graphicFrame1";
      this.graphicFrame1.ShowCross = false;
      this.graphicFrame1.TabStop = false;
      // 
      // graphicArrow8
      // 
      this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow8.ArrowHeadLength = 10;
      this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow8.ArrowHeadWidth = 9;
      this.graphicArrow8.ArrowLabel = null;
      this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow8.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
      this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
      this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow8.Name = "graphicArrow8";
      this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow8.TabStop = false;
      // 
      // label10
      // 
      this.label10.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // graphicArrow4
      // 
      this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow4.ArrowHeadLength = 10;
      this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow4.ArrowHeadWidth = 9;
      this.graphicArrow4.ArrowLabel = null;
      this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow4.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
      this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
      this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow4.Name = "graphicArrow4";
      this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow4.TabStop = false;
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label17
      // 
      this.label17.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // panel9
      // 
      this.panel9.BackColor = System.Drawing.SystemColors.Control;
      this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel9.Controls.Add(this.subParaFullTextBox10);
      this.panel9.Controls.Add(this.label20);
      resources.ApplyResources(this.panel9, "panel9");
      this.panel9.Name = "panel9";
      // 
      // subParaFullTextBox10
      // 
      this.subParaFullTextBox10.AutoArrange = false;
      this.subParaFullTextBox10.F1Enable = true;
      this.subParaFullTextBox10.IdPara = "357";
      this.subParaFullTextBox10.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
      this.subParaFullTextBox10.Name = "subParaFullTextBox10";
      this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
      this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
      this.subParaFullTextBox10.TextBox.Name = "textBox1";
      this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
      this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
      this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
      this.subParaFullTextBox10.Timer_Enabled = false;
      this.subParaFullTextBox10.ToolTipEnable = true;
      // 
      // label20
      // 
      this.label20.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // graphicArrow27
      // 
      this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow27.ArrowHeadLength = 10;
      this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow27.ArrowHeadWidth = 9;
      this.graphicArrow27.ArrowLabel = null;
      this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow27.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
      this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
      this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow27.Name = "graphicArrow27";
      this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow27.TabStop = false;
      // 
      // graphicArrow23
      // 
      this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow23.ArrowHeadLength = 10;
      this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow23.ArrowHeadWidth = 9;
      this.graphicArrow23.ArrowLabel = null;
      this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow23.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
      this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
      this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow23.Name = "graphicArrow23";
      this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow23.TabStop = false;
      // 
      // panel8
      // 
      this.panel8.BackColor = System.Drawing.SystemColors.Control;
      this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel8.Controls.Add(this.subParaFullTextBox13);
      this.panel8.Controls.Add(this.label19);
      resources.ApplyResources(this.panel8, "panel8");
      this.panel8.Name = "panel8";
      // 
      // subParaFullTextBox13
      // 
      this.subParaFullTextBox13.AutoArrange = false;
      this.subParaFullTextBox13.F1Enable = true;
      this.subParaFullTextBox13.IdPara = "358";
      this.subParaFullTextBox13.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
      this.subParaFullTextBox13.Name = "subParaFullTextBox13";
      this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
      this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
      this.subParaFullTextBox13.TextBox.Name = "textBox1";
      this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
      this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
      this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
      this.subParaFullTextBox13.Timer_Enabled = false;
      this.subParaFullTextBox13.ToolTipEnable = true;
      // 
      // label19
      // 
      this.label19.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // graphicFrame10
      // 
      this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.NoFloatingFrame;
      this.graphicFrame10.FrameText = "";
      resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
      this.graphicFrame10.Name = "graphicFrame10";
      this.graphicFrame10.ShowCross = false;
      this.graphicFrame10.TabStop = false;
      // 
      // graphicArrow24
      // 
      this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow24.ArrowHeadLength = 10;
      this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow24.ArrowHeadWidth = 9;
      this.graphicArrow24.ArrowLabel = null;
      this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow24.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
      this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
      this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow24.Name = "graphicArrow24";
      this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow24.TabStop = false;
      // 
      // panel7
      // 
      this.panel7.BackColor = System.Drawing.SystemColors.Control;
      this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel7.Controls.Add(this.subParaFullTextBox11);
      this.panel7.Controls.Add(this.subParaFullTextBox5);
      this.panel7.Controls.Add(this.graphicArrow25);
      this.panel7.Controls.Add(this.graphicArrow26);
      this.panel7.Controls.Add(this.label18);
      this.panel7.Controls.Add(this.label15);
      this.panel7.Controls.Add(this.label16);
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.Name = "panel7";
      // 
      // subParaFullTextBox11
      // 
      this.subParaFullTextBox11.AutoArrange = false;
      this.subParaFullTextBox11.F1Enable = true;
      this.subParaFullTextBox11.IdPara = "381";
      this.subParaFullTextBox11.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
      this.subParaFullTextBox11.Name = "subParaFullTextBox11";
      this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
      this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
      this.subParaFullTextBox11.TextBox.Name = "textBox1";
      this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
      this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
      this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
      this.subParaFullTextBox11.Timer_Enabled = false;
      this.subParaFullTextBox11.ToolTipEnable = true;
      // 
      // subParaFullTextBox5
      // 
      this.subParaFullTextBox5.AutoArrange = false;
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "380";
      this.subParaFullTextBox5.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.Name = "subParaFullTextBox5";
      this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
      this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
      this.subParaFullTextBox5.TextBox.Name = "textBox1";
      this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
      this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
      this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
      this.subParaFullTextBox5.Timer_Enabled = false;
      this.subParaFullTextBox5.ToolTipEnable = true;
      // 
      // graphicArrow25
      // 
      this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow25.ArrowHeadLength = 10;
      this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow25.ArrowHeadWidth = 9;
      this.graphicArrow25.ArrowLabel = null;
      this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow25.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
      this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
      this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow25.Name = "graphicArrow25";
      this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow25.TabStop = false;
      // 
      // graphicArrow26
      // 
      this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow26.ArrowHeadLength = 10;
      this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Wide;
      this.graphicArrow26.ArrowHeadWidth = 9;
      this.graphicArrow26.ArrowLabel = null;
      this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow26.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
      this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
      this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow26.Name = "graphicArrow26";
      this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow26.TabStop = false;
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // label15
      // 
      this.label15.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // label16
      // 
      this.label16.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // graphicArrow6
      // 
      this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow6.ArrowHeadLength = 10;
      this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow6.ArrowHeadWidth = 9;
      this.graphicArrow6.ArrowLabel = null;
      this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow6.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
      this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
      this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow6.Name = "graphicArrow6";
      this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow6.TabStop = false;
      // 
      // panel6
      // 
      this.panel6.BackColor = System.Drawing.SystemColors.Control;
      this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel6.Controls.Add(this.subParaFullTextBox7);
      this.panel6.Controls.Add(this.subParaFullTextBox9);
      this.panel6.Controls.Add(this.subParaFullTextBox3);
      this.panel6.Controls.Add(this.graphicArrow20);
      this.panel6.Controls.Add(this.graphicArrow19);
      this.panel6.Controls.Add(this.graphicArrow13);
      this.panel6.Controls.Add(this.graphicFrame9);
      this.panel6.Controls.Add(this.graphicArrow12);
      this.panel6.Controls.Add(this.label14);
      this.panel6.Controls.Add(this.label9);
      this.panel6.Controls.Add(this.label11);
      this.panel6.Controls.Add(this.label5);
      this.panel6.Controls.Add(this.label3);
      this.panel6.Controls.Add(this.graphicArrow11);
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.Name = "panel6";
      // 
      // subParaFullTextBox7
      // 
      this.subParaFullTextBox7.AutoArrange = false;
      this.subParaFullTextBox7.F1Enable = true;
      this.subParaFullTextBox7.IdPara = "426";
      this.subParaFullTextBox7.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
      this.subParaFullTextBox7.Name = "subParaFullTextBox7";
      this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
      this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
      this.subParaFullTextBox7.TextBox.Name = "textBox1";
      this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
      this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
      this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
      this.subParaFullTextBox7.Timer_Enabled = false;
      this.subParaFullTextBox7.ToolTipEnable = true;
      // 
      // subParaFullTextBox9
      // 
      this.subParaFullTextBox9.AutoArrange = false;
      this.subParaFullTextBox9.F1Enable = true;
      this.subParaFullTextBox9.IdPara = "359";
      this.subParaFullTextBox9.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
      this.subParaFullTextBox9.Name = "subParaFullTextBox9";
      this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
      this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
      this.subParaFullTextBox9.TextBox.Name = "textBox1";
      this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
      this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
      this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
      this.subParaFullTextBox9.Timer_Enabled = false;
      this.subParaFullTextBox9.ToolTipEnable = true;
      // 
      // subParaFullTextBox3
      // 
      this.subParaFullTextBox3.AutoArrange = false;
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "382";
      this.subParaFullTextBox3.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.Name = "subParaFullTextBox3";
      this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
      this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
      this.subParaFullTextBox3.TextBox.Name = "textBox1";
      this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
      this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
      this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
      this.subParaFullTextBox3.Timer_Enabled = false;
      this.subParaFullTextBox3.ToolTipEnable = true;
      // 
      // graphicArrow20
      // 
      this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow20.ArrowHeadLength = 10;
      this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow20.ArrowHeadWidth = 9;
      this.graphicArrow20.ArrowLabel = null;
      this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow20.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
      this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
      this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow20.Name = "graphicArrow20";
      this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow20.TabStop = false;
      // 
      // graphicArrow19
      // 
      this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow19.ArrowHeadLength = 10;
      this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow19.ArrowHeadWidth = 9;
      this.graphicArrow19.ArrowLabel = null;
      this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow19.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
      this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
      this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow19.Name = "graphicArrow19";
      this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow19.TabStop = false;
      // 
      // graphicArrow13
      // 
      this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow13.ArrowHeadLength = 10;
      this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow13.ArrowHeadWidth = 9;
      this.graphicArrow13.ArrowLabel = null;
      this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow13.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
      this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
      this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow13.Name = "graphicArrow13";
      this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow13.TabStop = false;
      // 
      // graphicFrame9
      // 
      this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.NoFloatingFrame;
      this.graphicFrame9.FrameText = "";
      resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
      this.graphicFrame9.Name = "graphicFrame9";
      this.graphicFrame9.ShowCross = false;
      this.graphicFrame9.TabStop = false;
      // 
      // graphicArrow12
      // 
      this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow12.ArrowHeadLength = 10;
      this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow12.ArrowHeadWidth = 9;
      this.graphicArrow12.ArrowLabel = null;
      this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow12.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
      this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
      this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow12.Name = "graphicArrow12";
      this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow12.TabStop = false;
      // 
      // label14
      // 
      this.label14.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // label9
      // 
      this.label9.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // label11
      // 
      this.label11.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // graphicArrow11
      // 
      this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow11.ArrowHeadLength = 10;
      this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow11.ArrowHeadWidth = 9;
      this.graphicArrow11.ArrowLabel = null;
      this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow11.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
      this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
      this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow11.Name = "graphicArrow11";
      this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow11.TabStop = false;
      // 
      // graphicArrow9
      // 
      this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow9.ArrowHeadLength = 10;
      this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow9.ArrowHeadWidth = 9;
      this.graphicArrow9.ArrowLabel = null;
      this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow9.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
      this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
      this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow9.Name = "graphicArrow9";
      this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow9.TabStop = false;
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.SystemColors.Control;
      this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel5.Controls.Add(this.subParaFullTextBox2);
      this.panel5.Controls.Add(this.label8);
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.Name = "panel5";
      // 
      // subParaFullTextBox2
      // 
      this.subParaFullTextBox2.AutoArrange = false;
      this.subParaFullTextBox2.F1Enable = true;
      this.subParaFullTextBox2.IdPara = "385";
      this.subParaFullTextBox2.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
      this.subParaFullTextBox2.Name = "subParaFullTextBox2";
      this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
      this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
      this.subParaFullTextBox2.TextBox.Name = "textBox1";
      this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
      this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
      this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
      this.subParaFullTextBox2.Timer_Enabled = false;
      this.subParaFullTextBox2.ToolTipEnable = true;
      // 
      // label8
      // 
      this.label8.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.SystemColors.Control;
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Controls.Add(this.subParaFullTextBox8);
      this.panel4.Controls.Add(this.label7);
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Name = "panel4";
      // 
      // subParaFullTextBox8
      // 
      this.subParaFullTextBox8.AutoArrange = false;
      this.subParaFullTextBox8.F1Enable = true;
      this.subParaFullTextBox8.IdPara = "388";
      this.subParaFullTextBox8.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
      this.subParaFullTextBox8.Name = "subParaFullTextBox8";
      this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
      this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
      this.subParaFullTextBox8.TextBox.Name = "textBox1";
      this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
      this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
      this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
      this.subParaFullTextBox8.Timer_Enabled = false;
      this.subParaFullTextBox8.ToolTipEnable = true;
      // 
      // label7
      // 
      this.label7.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // graphicFrame2
      // 
      this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Standard;
      this.graphicFrame2.FrameText = "";
      resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
      this.graphicFrame2.Name = "graphicFrame2";
      this.graphicFrame2.ShowCross = true;
      this.graphicFrame2.TabStop = false;
      // 
      // graphicArrow2
      // 
      this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow2.ArrowHeadLength = 10;
      this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow2.ArrowHeadWidth = 9;
      this.graphicArrow2.ArrowLabel = null;
      this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow2.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
      this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
      this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow2.Name = "graphicArrow2";
      this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow2.TabStop = false;
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.SystemColors.Control;
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Controls.Add(this.subParaFullTextBox4);
      this.panel3.Controls.Add(this.label6);
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Name = "panel3";
      // 
      // subParaFullTextBox4
      // 
      this.subParaFullTextBox4.AutoArrange = false;
      this.subParaFullTextBox4.F1Enable = true;
      this.subParaFullTextBox4.IdPara = "356";
      this.subParaFullTextBox4.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
      this.subParaFullTextBox4.Name = "subParaFullTextBox4";
      this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
      this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
      this.subParaFullTextBox4.TextBox.Name = "textBox1";
      this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
      this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
      this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
      this.subParaFullTextBox4.Timer_Enabled = false;
      this.subParaFullTextBox4.ToolTipEnable = true;
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.SystemColors.Control;
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.subParaFullTextBox19);
      this.panel2.Controls.Add(this.subParaFullTextBox18);
      this.panel2.Controls.Add(this.graphicArrow5);
      this.panel2.Controls.Add(this.label1);
      this.panel2.Controls.Add(this.label4);
      this.panel2.Controls.Add(this.label12);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // subParaFullTextBox19
      // 
      this.subParaFullTextBox19.AutoArrange = false;
      this.subParaFullTextBox19.F1Enable = true;
      this.subParaFullTextBox19.IdPara = "386";
      this.subParaFullTextBox19.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
      this.subParaFullTextBox19.Name = "subParaFullTextBox19";
      this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
      this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
      this.subParaFullTextBox19.TextBox.Name = "textBox1";
      this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
      this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
      this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
      this.subParaFullTextBox19.Timer_Enabled = false;
      this.subParaFullTextBox19.ToolTipEnable = true;
      // 
      // subParaFullTextBox18
      // 
      this.subParaFullTextBox18.AutoArrange = false;
      this.subParaFullTextBox18.F1Enable = true;
      this.subParaFullTextBox18.IdPara = "355";
      this.subParaFullTextBox18.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
      this.subParaFullTextBox18.Name = "subParaFullTextBox18";
      this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
      this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
      this.subParaFullTextBox18.TextBox.Name = "textBox1";
      this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
      this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
      this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
      this.subParaFullTextBox18.Timer_Enabled = false;
      this.subParaFullTextBox18.ToolTipEnable = true;
      // 
      // graphicArrow5
      // 
      this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow5.ArrowHeadLength = 10;
      this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow5.ArrowHeadWidth = 9;
      this.graphicArrow5.ArrowLabel = null;
      this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow5.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
      this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
      this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow5.Name = "graphicArrow5";
      this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow5.TabStop = false;
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // label4
      // 
      this.label4.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // label12
      // 
      this.label12.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // graphicArrow1
      // 
      this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow1.ArrowHeadLength = 10;
      this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow1.ArrowHeadWidth = 9;
      this.graphicArrow1.ArrowLabel = null;
      this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow1.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
      this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
      this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow1.Name = "graphicArrow1";
      this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow1.TabStop = false;
      // 
      // graphicArrow10
      // 
      this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow10.ArrowHeadLength = 10;
      this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Wide;
      this.graphicArrow10.ArrowHeadWidth = 9;
      this.graphicArrow10.ArrowLabel = null;
      this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
      this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
      this.graphicArrow10.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
      this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
      this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow10.Name = "graphicArrow10";
      this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow10.TabStop = false;
      // 
      // graphicFrame6
      // 
      this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.NoFloatingFrame;
      this.graphicFrame6.FrameText = "";
      resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
      this.graphicFrame6.Name = "graphicFrame6";
      this.graphicFrame6.ShowCross = false;
      this.graphicFrame6.TabStop = false;
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // CDBOL_TechnologyController
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Technology controller mask.";
      this.DesignedBy = "Pat Sample";
      this.DesignedFor = "CDB open loop";
      this.Guid = new System.Guid("a56a1dbe-497f-4792-b1be-05319e073669");
      this.Name = "CDBOL_TechnologyController";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel12.ResumeLayout(false);
      this.panel11.ResumeLayout(false);
      this.panel10.ResumeLayout(false);
      this.panel9.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      this.panel7.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion
	}
}
