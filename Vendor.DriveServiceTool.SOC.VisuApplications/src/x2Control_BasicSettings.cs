/*
 * Runs a motor-control settings panel whose controls show drive parameters and whose button starts
 * a motor inertia test. The group constructor finds the device and calls init. init links the
 * shared ParaView to the parameter set found above LinkObject, sets button and panel state, and
 * starts a polling timer controller. On each tick where the controller's Stop() returns true, the
 * code re-checks whether the test button may be enabled and which motor panel to show, then
 * restarts the controller. Test results come back through events that open a modal dialog. When
 * the view shuts down, the controller is stopped and cleared, so ticks no longer restart it.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SOC.VisuTools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{

	public class x2Control_BasicSettings : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
		/// <summary>
		/// Sets only the identity metadata and builds the controls; it never calls init, so the
		/// ParaView link, parameter set, timer and test event hooks are not set up, and device
		/// stays null.
		/// </summary>
		public x2Control_BasicSettings()
		{
			//
			// Anwendungs-GUID (wird hier fest eingetragen, sollte der eigentlichen GUID der Applikation entsprechen!)
			//
			Guid = new Guid("63ff8ea2-20f0-4edf-a6f4-be8ea863bf1c");
			//
			// Applikationsbeschreibung für die Parameterkontrolle  
			//
			Description = "Basic settings for motor control.";
			//
			// Autorenliste und Typ für ParaControl 
			//
			DesignedBy = "Alex Sample";
			DesignedFor = "ServoOne CM";
			InitializeComponent();
		}

		/// <summary>
		/// init reads LinkObject and ParaView, so it must run after the base constructor and after
		/// device is set, because the click handler and the enable check use device.
		/// </summary>
		public x2Control_BasicSettings(IDmObject group)
			: base(group)
		{
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}

		/// <summary>
		/// args[0] is used as a child key into the current project; an empty array throws before
		/// any setup runs.
		/// </summary>
		public x2Control_BasicSettings(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}


		// Initialisierungsroutine zum Programmstart
		//
		private void init()
		{
			InitializeComponent();

			//
			// Erstellung der Oberfläche: Gemeinsame ParaView
			//
			paraView1.ParentControl = this;
			// This must come before GetParaSet, because GetParaSet writes into ParaView.ParaSet.
			ParaView = paraView1;
			paraView1.AfterShutDown += paraView1_AfterShutDown;

			//
			// Erstellung des Parametersets
			GetParaSet();

			// Both checks read ParaView.ParaSet, so they must follow GetParaSet; if no axis is
			// found, the panel defaults set here stay in place.
			CheckStiffnessAvailable();
			linear_panel.Visible = false;
			rotative_panel.Visible = true;
			CheckRotativeLinearMotor();


			//
			// Erstellung des Timers.
			//
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();

			// Subscribed once here, so every completed test run raises one of the two dialogs.
			x2testSignalFunctions.SuccessEvent += SuccessEvent;
			x2testSignalFunctions.FailEvent += FailEvent;
		}
		#region Destruction

		private void paraView1_AfterShutDown(IParaView view)
		{
			// The null check lets shutdown run more than once without error; the tick handler
			// checks the same field before restarting.
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();	// Controller freigeben
				ActivateAllowedTimer = null;
			}
		}

		#endregion Destruction

		#region Methoden

		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		//
		// Zugriff auf Parameter-Set
		//
		private void GetParaSet()
		{
			// The result is null when no IParaSet lies above LinkObject; later parameter reads
			// then throw and are handled by each caller's catch.
			ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}


		// CheckStiffnessAvailable() checks whether the stiffness determination is available or not (depending on the current firmware version). If not, the start button of the test is disabled.
		//
		private void CheckStiffnessAvailable()
		{
			// Any failure, including a null parameter set or an empty result list, disables the
			// stiffness button.
			try
			{
				if (subParaDirectButton1 == null) return;
				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (axis != null)
				{
					// The enum value is a base number; AxisParaID maps it to this axis's own
					// parameter id.
					uint MICE_ParaID = axis.AxisParaID((uint)ParameterList.SCD_MotorIden);
					IParaGroup pm = ParaView.ParaSet as IParaGroup;
					System.String[] rangelist = pm.Parameter(MICE_ParaID)[0].RangeAsList;
					// The button is enabled only when entry 13 of the range list equals CALC_SCON.
					// A 13-entry list, or one with another string at index 13, disables it.
					if ((rangelist.Length < 14) || !(rangelist[13].Equals("CALC_SCON")))
					{
						subParaDirectButton1.Enabled = false;
					}
					else
					{
						subParaDirectButton1.Enabled = true;
					}
				}
			}
			catch (System.Exception exception1)
			{
				System.String exceptionmessage = exception1.Message;
				subParaDirectButton1.Enabled = false;
			}
		}
		#endregion Methoden



		/// <summary>
		/// The parameter set is fetched again on each click, so the test always gets the current
		/// one, along with device and LinkObject.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			GetParaSet();
			x2testSignalFunctions.Init(null, device, ParaView.ParaSet, LinkObject);
			x2testSignalFunctions.MotorInertiaTest();
		}

		/// <summary>
		/// The dialog is shown modally over the owning form and disposed once it closes.
		/// </summary>
		private void SuccessEvent(object obj, EventArgs ea)
		{	
			OKCancelDialog dialog = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, Vendor.DriveServiceTool.GeneralRessources.Text.ActionSuccessfully, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);
			dialog.ShowDialog(FindForm());
			dialog.Dispose();
		}

		private void FailEvent(object obj, EventArgs ea)
		{	
			OKCancelDialog dialog = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, Vendor.DriveServiceTool.GeneralRessources.Text.ActionNotSuccessfully, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Images.xRed_32x32);
			dialog.ShowDialog(FindForm());
			dialog.Dispose();
		}
		/// <summary>
		/// Called on each timer tick; the test button's enabled state is never latched and reflects
		/// the drive state at the most recent check.
		/// </summary>
		private void CheckEnableMotorInertiaDetection()
		{
			try
			{
				GetParaSet();
				// SystemState is read with its raw id, while the control word below is mapped
				// through AxisParaID. For example, a value of 6 gives 6 & 4 = 4, which is allowed;
				// a value of 3 gives 0, which is not.
				bool controlTypeAllowed = (ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 4) == 4;

				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

				// With no axis, speedControlLoopActive stays false, which alone keeps the test
				// disallowed.
				bool speedControlLoopActive = false;
				bool servoLocked = false;

				if (axis != null)
				{
					uint mpro_drvcom_ControlWord = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
					long ctrlWord = ParaView.ParaSet.Parameter(mpro_drvcom_ControlWord)[0].DirectAsInt;
					// For example, a control word of 0x0011 sets both bits: the speed loop is
					// active but the servo is locked, so the test stays disabled. 0x0010 alone
					// passes both checks.
					speedControlLoopActive = (ctrlWord & 0x0010) != 0;
					servoLocked = (ctrlWord & 0x0001) != 0;
				}

				// The test is allowed only when the device is online, its control menu is not
				// locked, the servo is not locked, the control type bit is set and the speed loop
				// is active. The cast throws if the device is not an IVirtualParaAxis; the catch
				// then logs a warning and disables the button.
				bool allowTest = device.Online && !((IVirtualParaAxis)device).ControlMenuLocked &&
						!servoLocked &&
						controlTypeAllowed && speedControlLoopActive;
				button1.Enabled = allowTest;
			}
			catch (System.Exception exception1)
			{
				button1.Enabled = false;
				// Logged as a warning rather than shown, so a persistent fault adds a warning on
				// every tick.
				BService.Instance.MessageCollection.AddWarning(exception1);
			}
		}

		/// <summary>
		/// Chooses one of three panels. A value of 1 means linear; the new linear panel is shown
		/// when SConHysLinSpeed can be read, the older one when it cannot. Any other value shows
		/// the rotative panel.
		/// </summary>
		private void CheckRotativeLinearMotor()
		{
			try
			{
				if (button1 == null) return;
				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (axis != null)
				{
					uint Mot_isLinear_MICE_ParaID = axis.AxisParaID((uint)ParameterList.Mot_isLinear);
					long Mot_isLinear = ParaView.ParaSet.Parameter(Mot_isLinear_MICE_ParaID)[0].AsInt;
					if (Mot_isLinear == 1)
					{
						try
						{
							uint SConHysLinSpeed_MICE_ParaID = axis.AxisParaID((uint)ParameterList.SConHysLinSpeed);
							// Whether this read throws decides between linear_panel and
							// linearOld_panel; the value read is not used afterwards.
							Double SConHysLinSpeed = ParaView.ParaSet.Parameter(SConHysLinSpeed_MICE_ParaID)[0].DirectAsDouble;
							linear_panel.Visible = true;
							linearOld_panel.Visible = false;
							rotative_panel.Visible = false;
						}
						catch (System.Exception exception1)
						{
							String message = exception1.Message;
							linear_panel.Visible = false;
							linearOld_panel.Visible = true;
							rotative_panel.Visible = false;
						}
					}
					else
					{
						// Any value other than 1, such as 0 or 2, is treated as a rotative motor.
						linear_panel.Visible = false;
						linearOld_panel.Visible = false;
						rotative_panel.Visible = true;
					}
				}
			}
			catch (System.Exception exception1)
			{
				// When the outer block fails, the panels keep their last visibility.
				BService.Instance.MessageCollection.AddWarning(exception1);
			}
		}
		#region Variablen

		/// <summary>
		/// The values are base parameter numbers. SConHysLinSpeed and SCD_MotorIden match the ids
		/// that designer controls bind to, 3037 and 3068.
		/// </summary>
		public enum ParameterList   // Identifier for ID-names of ZaltaRenM parameter 
		{
			MPRO_DRVCOM_SystemState = 200,
			MPRO_DRVCOM_ControlWord = 2251,
			Mot_isLinear = 2990,
			SConHysLinSpeed = 3037,
			SCD_MotorIden = 3068
		}

		/// <summary>
		/// One instance serves every click and is disposed together with this control.
		/// </summary>
		private x2TestSignalFunctions x2testSignalFunctions = new x2TestSignalFunctions();
		/// <summary>
		/// Null before init and after shutdown; a null value stops the tick handler from restarting
		/// polling.
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		private IParaDevice device;

		#endregion Variablen

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// The checks run only when Stop() returns true, and the controller stays stopped while
			// they read parameters.
			if ((ActivateAllowedTimer != null) && (ActivateAllowedTimer.Stop()))
			{
				try
				{
					CheckEnableMotorInertiaDetection();
					CheckRotativeLinearMotor();
				}
				catch (Exception exception1)
				{
					// Only exceptions that escape both checks' own catch blocks reach this point.
					BService.Instance.ShowException(exception1, this);
				}
				finally
				{
					// Shutdown may have cleared the field during the checks; in that case polling
					// stays stopped.
					if (ActivateAllowedTimer != null)
						ActivateAllowedTimer.Start();
				}
			}
		}

		/// <summary>
		/// The test helper is released first, then the designer components, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				x2testSignalFunctions.Dispose();
			}

			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Control_BasicSettings));
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.linearOld_panel = new System.Windows.Forms.Panel();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.linear_panel = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.rotative_panel = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaDirectButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label4 = new System.Windows.Forms.Label();
			this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label3 = new System.Windows.Forms.Label();
			this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.linearOld_panel.SuspendLayout();
			this.linear_panel.SuspendLayout();
			this.rotative_panel.SuspendLayout();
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
			this.panel1.Controls.Add(this.subParaDirectButton1);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.graphicFrame2);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.graphicArrow1);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.callParaAppli_Button2);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.graphicArrow19);
			this.panel1.Controls.Add(this.graphicArrow18);
			this.panel1.Controls.Add(this.graphicArrow4);
			this.panel1.Controls.Add(this.graphicArrow17);
			this.panel1.Controls.Add(this.graphicArrow5);
			this.panel1.Controls.Add(this.graphicArrow16);
			this.panel1.Controls.Add(this.graphicFrame5);
			this.panel1.Controls.Add(this.graphicArrow15);
			this.panel1.Controls.Add(this.graphicArrow7);
			this.panel1.Controls.Add(this.graphicFrame12);
			this.panel1.Controls.Add(this.graphicArrow6);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.callParaAppli_Button3);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.graphicFrame7);
			this.panel1.Controls.Add(this.graphicArrow8);
			this.panel1.Controls.Add(this.subParaFullTextBox7);
			this.panel1.Controls.Add(this.graphicArrow9);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.graphicArrow14);
			this.panel1.Controls.Add(this.graphicArrow10);
			this.panel1.Controls.Add(this.graphicArrow11);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.graphicArrow12);
			this.panel1.Controls.Add(this.graphicArrow13);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.graphicFrame9);
			this.panel1.Controls.Add(this.graphicFrame10);
			this.panel1.Controls.Add(this.graphicFrame3);
			this.panel1.Controls.Add(this.graphicFrame4);
			this.panel1.Controls.Add(this.graphicFrame6);
			this.panel1.Controls.Add(this.graphicFrame11);
			this.panel1.Name = "panel1";
			// 
			// linearOld_panel
			// 
			this.linearOld_panel.Controls.Add(this.label24);
			this.linearOld_panel.Controls.Add(this.label25);
			this.linearOld_panel.Controls.Add(this.label26);
			this.linearOld_panel.Controls.Add(this.subParaFullTextBox13);
			this.linearOld_panel.Controls.Add(this.subParaFullTextBox14);
			this.linearOld_panel.Controls.Add(this.subParaFullTextBox15);
			resources.ApplyResources(this.linearOld_panel, "linearOld_panel");
			this.linearOld_panel.Name = "linearOld_panel";
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// subParaFullTextBox13
			// 
			this.subParaFullTextBox13.AutoArrange = false;
			this.subParaFullTextBox13.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox13.F1Enable = true;
			this.subParaFullTextBox13.IdPara = "3020";
			this.subParaFullTextBox13.IdSubPara = "0";
			this.subParaFullTextBox13.IsAutoTestModeActive = false;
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
			// subParaFullTextBox14
			// 
			this.subParaFullTextBox14.AutoArrange = false;
			this.subParaFullTextBox14.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox14.F1Enable = true;
			this.subParaFullTextBox14.IdPara = "2993";
			this.subParaFullTextBox14.IdSubPara = "0";
			this.subParaFullTextBox14.IsAutoTestModeActive = false;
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
			this.subParaFullTextBox14.Timer_ms = 500;
			this.subParaFullTextBox14.ToolTipEnable = true;
			// 
			// subParaFullTextBox15
			// 
			this.subParaFullTextBox15.AutoArrange = false;
			this.subParaFullTextBox15.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox15.F1Enable = true;
			this.subParaFullTextBox15.IdPara = "3020";
			this.subParaFullTextBox15.IdSubPara = "1";
			this.subParaFullTextBox15.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
			this.subParaFullTextBox15.Name = "subParaFullTextBox15";
			this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
			this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
			this.subParaFullTextBox15.TextBox.Name = "textBox1";
			this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
			this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
			this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
			this.subParaFullTextBox15.Timer_Enabled = false;
			this.subParaFullTextBox15.ToolTipEnable = true;
			// 
			// linear_panel
			// 
			this.linear_panel.Controls.Add(this.label9);
			this.linear_panel.Controls.Add(this.label18);
			this.linear_panel.Controls.Add(this.label19);
			this.linear_panel.Controls.Add(this.subParaFullTextBox10);
			this.linear_panel.Controls.Add(this.subParaFullTextBox11);
			this.linear_panel.Controls.Add(this.subParaFullTextBox12);
			resources.ApplyResources(this.linear_panel, "linear_panel");
			this.linear_panel.Name = "linear_panel";
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// subParaFullTextBox10
			// 
			this.subParaFullTextBox10.AutoArrange = false;
			this.subParaFullTextBox10.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox10.F1Enable = true;
			this.subParaFullTextBox10.IdPara = "3037";
			this.subParaFullTextBox10.IdSubPara = "0";
			this.subParaFullTextBox10.IsAutoTestModeActive = false;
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
			// subParaFullTextBox11
			// 
			this.subParaFullTextBox11.AutoArrange = false;
			this.subParaFullTextBox11.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox11.F1Enable = true;
			this.subParaFullTextBox11.IdPara = "2993";
			this.subParaFullTextBox11.IdSubPara = "0";
			this.subParaFullTextBox11.IsAutoTestModeActive = false;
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
			this.subParaFullTextBox11.Timer_ms = 500;
			this.subParaFullTextBox11.ToolTipEnable = true;
			// 
			// subParaFullTextBox12
			// 
			this.subParaFullTextBox12.AutoArrange = false;
			this.subParaFullTextBox12.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox12.F1Enable = true;
			this.subParaFullTextBox12.IdPara = "3037";
			this.subParaFullTextBox12.IdSubPara = "1";
			this.subParaFullTextBox12.IsAutoTestModeActive = false;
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
			// rotative_panel
			// 
			this.rotative_panel.Controls.Add(this.label21);
			this.rotative_panel.Controls.Add(this.label22);
			this.rotative_panel.Controls.Add(this.label23);
			this.rotative_panel.Controls.Add(this.subParaFullTextBox8);
			this.rotative_panel.Controls.Add(this.subParaFullTextBox4);
			this.rotative_panel.Controls.Add(this.subParaFullTextBox9);
			resources.ApplyResources(this.rotative_panel, "rotative_panel");
			this.rotative_panel.Name = "rotative_panel";
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// subParaFullTextBox8
			// 
			this.subParaFullTextBox8.AutoArrange = false;
			this.subParaFullTextBox8.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox8.F1Enable = true;
			this.subParaFullTextBox8.IdPara = "3020";
			this.subParaFullTextBox8.IdSubPara = "0";
			this.subParaFullTextBox8.IsAutoTestModeActive = false;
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
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2992";
			this.subParaFullTextBox4.IdSubPara = "0";
			this.subParaFullTextBox4.IsAutoTestModeActive = false;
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
			this.subParaFullTextBox4.Timer_ms = 500;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// subParaFullTextBox9
			// 
			this.subParaFullTextBox9.AutoArrange = false;
			this.subParaFullTextBox9.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox9.F1Enable = true;
			this.subParaFullTextBox9.IdPara = "3020";
			this.subParaFullTextBox9.IdSubPara = "1";
			this.subParaFullTextBox9.IsAutoTestModeActive = false;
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
			// subParaDirectButton1
			// 
			this.subParaDirectButton1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaDirectButton1.Bit = -1;
			this.subParaDirectButton1.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaDirectButton1.Button.Dock")));
			this.subParaDirectButton1.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaDirectButton1.Button.ImeMode")));
			this.subParaDirectButton1.Button.Location = ((System.Drawing.Point)(resources.GetObject("subParaDirectButton1.Button.Location")));
			this.subParaDirectButton1.Button.Name = "button1";
			this.subParaDirectButton1.Button.Size = ((System.Drawing.Size)(resources.GetObject("subParaDirectButton1.Button.Size")));
			this.subParaDirectButton1.Button.TabIndex = ((int)(resources.GetObject("subParaDirectButton1.Button.TabIndex")));
			this.subParaDirectButton1.Button.Text = resources.GetString("subParaDirectButton1.Button.Text");
			this.subParaDirectButton1.Button.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.subParaDirectButton1, "subParaDirectButton1");
			this.subParaDirectButton1.F1Enable = true;
			this.subParaDirectButton1.IdPara = "3068";
			this.subParaDirectButton1.IdSubPara = "0";
			this.subParaDirectButton1.InverseLogic = false;
			this.subParaDirectButton1.KeyDownValue = 12D;
			this.subParaDirectButton1.KeyUpValue = 0D;
			this.subParaDirectButton1.Name = "subParaDirectButton1";
			this.subParaDirectButton1.RemoteKeys = null;
			this.subParaDirectButton1.ToolTipEnable = true;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.LightGray;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.linearOld_panel);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.linear_panel);
			this.panel2.Controls.Add(this.button1);
			this.panel2.Controls.Add(this.rotative_panel);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// graphicFrame2
			// 
			this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.ProcessView;
			this.graphicFrame2.FrameText = "";
			resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
			this.graphicFrame2.Name = "graphicFrame2";
			this.graphicFrame2.ShowCross = false;
			this.graphicFrame2.TabStop = false;
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "2957";
			this.subParaFullTextBox1.IdSubPara = "0";
			this.subParaFullTextBox1.IsAutoTestModeActive = false;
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
			this.subParaFullTextBox1.Timer_ms = 500;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "5eb97dda-d890-45cf-88b2-daee96baded1";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightGray;
			this.label1.Image = Resource1.actuator_P;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Classic;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow1.TabStop = false;
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "2951";
			this.subParaFullTextBox2.IdSubPara = "0";
			this.subParaFullTextBox2.IsAutoTestModeActive = false;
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
			this.subParaFullTextBox2.Timer_ms = 500;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// callParaAppli_Button2
			// 
			this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
			this.callParaAppli_Button2.Guid = "996c3f9f-b2bd-4194-ac14-99d06c984a30";
			this.callParaAppli_Button2.Name = "callParaAppli_Button2";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LightGray;
			this.label2.Image = Resource1.actuator_PI;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2951";
			this.subParaFullTextBox3.IdSubPara = "1";
			this.subParaFullTextBox3.IsAutoTestModeActive = false;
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
			this.subParaFullTextBox3.Timer_ms = 500;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// graphicArrow19
			// 
			this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow19.ArrowHeadLength = 10;
			this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow19.ArrowHeadWidth = 9;
			this.graphicArrow19.ArrowLabel = "epsact";
			this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow19.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
			this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
			this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
			this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleRight;
			this.graphicArrow19.Name = "graphicArrow19";
			id1.Id = ((uint)(1004u));
			id1.SubId = ((uint)(0u));
			this.graphicArrow19.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id1};
			id2.Id = ((uint)(2955u));
			id2.SubId = ((uint)(0u));
			id3.Id = ((uint)(2303u));
			id3.SubId = ((uint)(5u));
			this.graphicArrow19.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id2,
        id3};
			this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow19.TabStop = false;
			// 
			// graphicArrow18
			// 
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Classic;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow18.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow18.Name = "graphicArrow18";
			this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow18.TabStop = false;
			// 
			// graphicArrow4
			// 
			this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow4.ArrowHeadLength = 10;
			this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow4.ArrowHeadWidth = 9;
			this.graphicArrow4.ArrowLabel = "epsref";
			this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow4.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
			this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
			this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
			this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleRight;
			this.graphicArrow4.Name = "graphicArrow4";
			id4.Id = ((uint)(1002u));
			id4.SubId = ((uint)(0u));
			this.graphicArrow4.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id4};
			id5.Id = ((uint)(3203u));
			id5.SubId = ((uint)(6u));
			this.graphicArrow4.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id5};
			this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow4.TabStop = false;
			// 
			// graphicArrow17
			// 
			this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow17.ArrowHeadLength = 10;
			this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow17.ArrowHeadWidth = 9;
			this.graphicArrow17.ArrowLabel = "nact";
			this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow17.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
			this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
			this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
			this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleRight;
			this.graphicArrow17.Name = "graphicArrow17";
			this.graphicArrow17.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
			id6.Id = ((uint)(2303u));
			id6.SubId = ((uint)(0u));
			this.graphicArrow17.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id6};
			this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow17.TabStop = false;
			// 
			// graphicArrow5
			// 
			this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow5.ArrowHeadLength = 10;
			this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow5.ArrowHeadWidth = 9;
			this.graphicArrow5.ArrowLabel = null;
			this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow5.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
			this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
			this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow5.Name = "graphicArrow5";
			this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow5.TabStop = false;
			// 
			// graphicArrow16
			// 
			this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow16.ArrowHeadLength = 10;
			this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Classic;
			this.graphicArrow16.ArrowHeadWidth = 9;
			this.graphicArrow16.ArrowLabel = null;
			this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow16.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
			this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
			this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow16.Name = "graphicArrow16";
			this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow16.TabStop = false;
			// 
			// graphicFrame5
			// 
			this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.ProcessView;
			this.graphicFrame5.FrameText = "";
			resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
			this.graphicFrame5.Name = "graphicFrame5";
			this.graphicFrame5.ShowCross = false;
			this.graphicFrame5.TabStop = false;
			// 
			// graphicArrow15
			// 
			this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow15.ArrowHeadLength = 10;
			this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClassicRotated;
			this.graphicArrow15.ArrowHeadWidth = 9;
			this.graphicArrow15.ArrowLabel = null;
			this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow15.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
			this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
			this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow15.Name = "graphicArrow15";
			this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow15.TabStop = false;
			// 
			// graphicArrow7
			// 
			this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow7.ArrowHeadLength = 10;
			this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow7.ArrowHeadWidth = 9;
			this.graphicArrow7.ArrowLabel = "nref";
			this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow7.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
			this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
			this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
			this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleRight;
			this.graphicArrow7.Name = "graphicArrow7";
			id7.Id = ((uint)(1018u));
			id7.SubId = ((uint)(0u));
			this.graphicArrow7.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id7};
			id8.Id = ((uint)(2303u));
			id8.SubId = ((uint)(1u));
			this.graphicArrow7.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id8};
			this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow7.TabStop = false;
			// 
			// graphicFrame12
			// 
			this.graphicFrame12.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.None;
			this.graphicFrame12.FrameText = "";
			resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
			this.graphicFrame12.Name = "graphicFrame12";
			this.graphicFrame12.ShowCross = false;
			this.graphicFrame12.TabStop = false;
			// 
			// graphicArrow6
			// 
			this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow6.ArrowHeadLength = 10;
			this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow6.ArrowHeadWidth = 9;
			this.graphicArrow6.ArrowLabel = null;
			this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow6.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
			this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
			this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow6.Name = "graphicArrow6";
			this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow6.TabStop = false;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// callParaAppli_Button3
			// 
			this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
			this.callParaAppli_Button3.Guid = "c78bb5bb-375e-4ff7-a3d2-5ea35af61c9a";
			this.callParaAppli_Button3.Name = "callParaAppli_Button3";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.LightGray;
			this.label4.Image = Resource1.actuator_PT2;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// graphicFrame7
			// 
			this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.None;
			this.graphicFrame7.FrameText = "";
			resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
			this.graphicFrame7.Name = "graphicFrame7";
			this.graphicFrame7.ShowCross = true;
			this.graphicFrame7.TabStop = false;
			// 
			// graphicArrow8
			// 
			this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow8.ArrowHeadLength = 10;
			this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow8.ArrowHeadWidth = 9;
			this.graphicArrow8.ArrowLabel = null;
			this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow8.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
			this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
			this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow8.Name = "graphicArrow8";
			this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow8.TabStop = false;
			// 
			// subParaFullTextBox7
			// 
			this.subParaFullTextBox7.AutoArrange = false;
			this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox7.F1Enable = true;
			this.subParaFullTextBox7.IdPara = "2949";
			this.subParaFullTextBox7.IdSubPara = "0";
			this.subParaFullTextBox7.IsAutoTestModeActive = false;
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
			// graphicArrow9
			// 
			this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow9.ArrowHeadLength = 10;
			this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow9.ArrowHeadWidth = 9;
			this.graphicArrow9.ArrowLabel = "mref";
			this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow9.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
			this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
			this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
			this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleRight;
			this.graphicArrow9.Name = "graphicArrow9";
			id9.Id = ((uint)(1020u));
			id9.SubId = ((uint)(0u));
			this.graphicArrow9.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id9};
			this.graphicArrow9.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
			this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow9.TabStop = false;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.LightGray;
			this.label3.Image = Resource1.actuator_PI;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// graphicArrow14
			// 
			this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow14.ArrowHeadLength = 10;
			this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClassicRotated;
			this.graphicArrow14.ArrowHeadWidth = 9;
			this.graphicArrow14.ArrowLabel = null;
			this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow14.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
			this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
			this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow14.Name = "graphicArrow14";
			this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow14.TabStop = false;
			// 
			// graphicArrow10
			// 
			this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow10.ArrowHeadLength = 10;
			this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClassicRotated;
			this.graphicArrow10.ArrowHeadWidth = 9;
			this.graphicArrow10.ArrowLabel = null;
			this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow10.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
			this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
			this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow10.Name = "graphicArrow10";
			this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow10.TabStop = false;
			// 
			// graphicArrow11
			// 
			this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow11.ArrowHeadLength = 10;
			this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClassicRotated;
			this.graphicArrow11.ArrowHeadWidth = 9;
			this.graphicArrow11.ArrowLabel = null;
			this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow11.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
			this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
			this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow11.Name = "graphicArrow11";
			this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow11.TabStop = false;
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "2951";
			this.subParaFullTextBox6.IdSubPara = "2";
			this.subParaFullTextBox6.IsAutoTestModeActive = false;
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
			// graphicArrow12
			// 
			this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow12.ArrowHeadLength = 10;
			this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Classic;
			this.graphicArrow12.ArrowHeadWidth = 9;
			this.graphicArrow12.ArrowLabel = null;
			this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow12.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
			this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
			this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow12.Name = "graphicArrow12";
			this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow12.TabStop = false;
			// 
			// graphicArrow13
			// 
			this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow13.ArrowHeadLength = 10;
			this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
			this.graphicArrow13.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow13.Name = "graphicArrow13";
			this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow13.TabStop = false;
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "3059";
			this.subParaFullTextBox5.IdSubPara = "1";
			this.subParaFullTextBox5.IsAutoTestModeActive = false;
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
			this.subParaFullTextBox5.Timer_ms = 500;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// graphicFrame9
			// 
			this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.None;
			this.graphicFrame9.FrameText = "";
			resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
			this.graphicFrame9.Name = "graphicFrame9";
			this.graphicFrame9.ShowCross = false;
			this.graphicFrame9.TabStop = false;
			// 
			// graphicFrame10
			// 
			this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.None;
			this.graphicFrame10.FrameText = "";
			resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
			this.graphicFrame10.Name = "graphicFrame10";
			this.graphicFrame10.ShowCross = false;
			this.graphicFrame10.TabStop = false;
			// 
			// graphicFrame3
			// 
			this.graphicFrame3.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.None;
			this.graphicFrame3.FrameText = "";
			resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
			this.graphicFrame3.Name = "graphicFrame3";
			this.graphicFrame3.ShowCross = false;
			this.graphicFrame3.TabStop = false;
			// 
			// graphicFrame4
			// 
			this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.None;
			this.graphicFrame4.FrameText = "";
			resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
			this.graphicFrame4.Name = "graphicFrame4";
			this.graphicFrame4.ShowCross = false;
			this.graphicFrame4.TabStop = false;
			// 
			// graphicFrame6
			// 
			this.graphicFrame6.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.None;
			this.graphicFrame6.FrameText = "";
			resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
			this.graphicFrame6.Name = "graphicFrame6";
			this.graphicFrame6.ShowCross = false;
			this.graphicFrame6.TabStop = false;
			// 
			// graphicFrame11
			// 
			this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.None;
			this.graphicFrame11.FrameText = "";
			resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
			this.graphicFrame11.Name = "graphicFrame11";
			this.graphicFrame11.ShowCross = false;
			this.graphicFrame11.TabStop = false;
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// x2Control_BasicSettings
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Basic settings for motor control.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("63ff8ea2-20f0-4edf-a6f4-be8ea863bf1c");
			this.Name = "x2Control_BasicSettings";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.linearOld_panel.ResumeLayout(false);
			this.linear_panel.ResumeLayout(false);
			this.rotative_panel.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button button1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame11;
		/// <summary>
		/// Bound to the parameter SCD_MotorIden; its enabled state is set only by
		/// CheckStiffnessAvailable, which runs once in init.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton subParaDirectButton1;
		/// <summary>
		/// Exactly one of rotative_panel, linear_panel and linearOld_panel is made visible, by
		/// CheckRotativeLinearMotor.
		/// </summary>
		private System.Windows.Forms.Panel rotative_panel;
		private System.Windows.Forms.Panel linear_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Panel linearOld_panel;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
		#endregion



	}
}
