/*
 * Shows a parameter mask for one drive and keeps it in step with the drive's control-mode
 * parameter (300) and a per-device data container. init finds the device and its parameter set,
 * shows one of two panels for the current mode, and loads the container by the device's Guid. A
 * one-second timer then re-checks the mode, copies the stored stiffness into the text box and
 * watches the container's two inertia flags. When a flag changes, the motor and control parameters
 * are read, passed through the container's Calc, and the three results are written back to
 * parameters 810, 812 and 473. Typed stiffness values are range-checked against the container's
 * limits and saved back to it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
	public class ZENROVEX_Control  : SignedAppli
	{
		/// <summary>
		/// Declaration order gives VFCON the value 0, which is the mode value SelectControlMode and
		/// the other mode checks treat as the VFCON case.
		/// </summary>
		public enum ControlModeList { VFCON, TCON, SCON, PCON, ICON};
		/// <summary>
		/// Each value is a parameter number, cast to uint for paraSet.Parameter; several also
		/// appear as IdPara strings on the bound controls in InitializeComponent.
		/// </summary>
		public enum ParameterList { MOPNM = 154, MOJNM = 160, CFCON = 300, TCTS = 350, PCG = 473, PCTS = 474, SCG = 810, SCTLG = 812, SCTS = 815, SCJ = 817, ECTF = 818, MONPP = 844 }; // motor number of pole pairs (parameter 844)

		#region fields
		/// <summary>
		/// Found by searching backward from LinkObject; paraSet and the container key both come
		/// from it.
		/// </summary>
		private IParaDevice device;
		private IParaSet paraSet;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker; set to null once the view shuts down, and the tick
		/// handler checks for that.
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		/// <summary>
		/// The m_ values hold the parameter readings from the last CalcAndShowControlAdjustment and
		/// are handed to container.SetValues.
		/// </summary>
		private double m_monpp;
		private double m_mopnm;
		private double m_mojnm;
		private double m_scj;
		private double m_scts;
		private double m_pcts;
		private double m_tcts;
		/// <summary>
		/// Shared data for this device, fetched and stored under device.Guid.
		/// </summary>
		private ClineDataContainer container;
		/// <summary>
		/// Last seen inertia flags; CheckInertiaSetting compares the container against these to
		/// detect a change.
		/// </summary>
		private bool oldMotorInertia;
		private bool oldSystemInertia;
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Panel normal_control_panel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox stiffness_textBox;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow31;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow30;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow29;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow27;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
		private System.Windows.Forms.Label label24;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
		private System.Windows.Forms.Label label25;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow24;
		private System.Windows.Forms.Label label9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label26;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private System.Windows.Forms.Label label27;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private System.Windows.Forms.Label label28;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private System.Windows.Forms.Label label15;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label16;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
		private System.Windows.Forms.Label label21;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame9;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel vfcon_panel;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button19;
		private System.Windows.Forms.Label label23;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame26;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow33;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button9;
		private System.Windows.Forms.Label label37;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button10;
		private System.Windows.Forms.Label label38;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button11;
		private System.Windows.Forms.Label label39;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame12;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow54;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button22;
		private System.Windows.Forms.Label label30;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame21;
		#endregion fields

		#region ZENROVEX_Control()
		/// <summary>
		/// Sets identity and description and builds the controls, but does not call init, so no
		/// device, parameter set, container or timer exists on this path.
		/// </summary>
		public ZENROVEX_Control()
		{
			this.Guid = new Guid("0cf267e0-b1ef-4de3-8850-ad047b4511e0");
			this.Description = "Control mask for ZENROVEX.";
			DesignedBy = "Alex Sample";
			DesignedFor = "ZENROVEX";
			InitializeComponent();
		}
		#endregion ZENROVEX_Control()

		#region ZENROVEX_Control(IDmObject group)
		public ZENROVEX_Control(IDmObject group): base(group)
		{
			init();
		}
		#endregion ZENROVEX_Control(IDmObject group)
	
		#region ZENROVEX_Control(String[] args)
		/// <summary>
		/// args[0] selects the project child used as the group object; an empty array throws
		/// IndexOutOfRangeException before any control is built.
		/// </summary>
		public ZENROVEX_Control(String[] args): this(BService.Instance.Project.ChildAt(args[0]))
		{
			// nothing to do;
		}
		#endregion ZENROVEX_Control(String[] args) 

		#region init
		private void init()
		{
			InitializeComponent();
			// Controls must exist before the view is handed to the base class and wired to its
			// shutdown event.
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			// Order matters: the parameter set is searched under the device, and SelectControlMode
			// reads parameter 300 from that set.
			GetActualDevice();
			GetParaSet();
			normal_control_panel.Visible = false;
			vfcon_panel.Visible = false;
			SelectControlMode();

			// Snapshotting the flags right after loading means the first tick recomputes nothing
			// unless a flag changes later.
			container = CDx_clineObject.GetClineData(device.Guid);
			oldMotorInertia = container.InertiaMotorChecked;
			oldSystemInertia = container.InertiaSystemChecked;
			
			// Started last, because each tick reads the container and the parameter set.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
		#endregion init

		#region paraView1_AfterShutDown()
		/// <summary>
		/// Stopping and clearing the controller ends the polling; a tick already running sees null
		/// in its finally block and does not restart it.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}
		#endregion paraView1_AfterShutDown()

		#region GetActualDevice()
		/// <summary>
		/// If no IParaDevice lies above the link object, device is null and GetParaSet then throws.
		/// </summary>
		private void GetActualDevice()
		{
			// aktuelles Device finden
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}
		#endregion GetActualDevice()

		#region GetParaSet()
		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}
		#endregion GetParaSet()

		#region GetClineDataContainer()
		private void GetClineDataContainer()
		{
			// Mode 0 has no stiffness field on screen, so nothing is copied; nor while the user edits the box.
			if ( GetControlMode() == 0 || stiffness_textBox.Focused )
				return;
			// When this assignment changes the text, stiffness_textBox_TextChanged runs, validates
			// the value and saves it back under device.Guid.
			stiffness_textBox.Text = container.Stiffness.ToString();
		}
		#endregion GetClineDataContainer()

		#region CheckInertiaSetting()
		private void CheckInertiaSetting()
		{	// check whether the inertia settings changed
			// Both flags are checked, so one recomputation covers a change to either or both.
			Boolean changed = false;

			// In mode 0 the snapshots are not updated, so a flag toggled then is picked up on the
			// first tick after switching to another mode.
			if ( GetControlMode() == 0 )
				return;

			if (oldMotorInertia != container.InertiaMotorChecked)
			{
				oldMotorInertia = container.InertiaMotorChecked;
				changed = true;
			}
			if (oldSystemInertia != container.InertiaSystemChecked)
			{
				oldSystemInertia = container.InertiaSystemChecked;
				changed = true;
			}
			if (changed)
				CalcAndShowControlAdjustment();
        }
        #endregion CheckInertiaSetting()

        #region GetControlMode()
        private int GetControlMode()
		{
            IPara pg = paraSet.Parameter((uint)ParameterList.CFCON);
            // Subparameter 0 holds the mode; Convert.ToInt32 rounds to nearest with ties to even,
            // so 0.4 gives 0 and 2.5 gives 2.
            return Convert.ToInt32(pg[0].DirectAsDouble);
		}
		#endregion GetControlMode()

		#region SelectControlMode()
		private void SelectControlMode()
		{
			// Both panels are placed at the same spot relative to label14, e.g. label14 at (20,
			// 10) puts the visible panel at (8, 48).
			Point p = label14.Location;
			p.X -= 12; 
			p.Y += 38; 

            if (GetControlMode() == 0)
			{	// VFCON
                normal_control_panel.Visible = false;
				vfcon_panel.Parent = panel1;
				vfcon_panel.Location = p;
				vfcon_panel.Visible = true;
			}
			else
			{
				vfcon_panel.Visible = false;
				normal_control_panel.Parent = panel1;
				normal_control_panel.Location = p;
				normal_control_panel.Visible = true;
			}
		}
		#endregion SelectControlMode()

		#region timer_ActivateAllowedChecker_Tick
		/// <summary>
		/// Runs every 1000 ms and also switches panels when parameter 300 changes while the mask is
		/// open.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// Stopping first keeps ticks from overlapping while a modal dialog from the stiffness
			// check is open; if Stop reports false, the tick ends and the timer stays stopped.
			if ( ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop() )
				return;

			try
			{
				// Steuerung (Panel) vorläufig auswählen
				SelectControlMode();

				// Copying stiffness comes before the inertia check, so a recomputation uses the
				// container's stiffness as text.
				GetClineDataContainer();
				CheckInertiaSetting();
			}
			catch (Exception ex)
			{
				// Any failure in a tick is shown to the user instead of ending the polling.
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// Restarts only if shutdown has not cleared the controller meanwhile.
				if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
			}
		}
		#endregion timer_ActivateAllowedChecker_Tick

		#region stiffness_textBox_TextChanged
		private void stiffness_textBox_TextChanged(object sender, System.EventArgs e)
		{
			// Raised by typing and also by the assignment in GetClineDataContainer, when the box
			// has no focus.
			TextBox txbx = sender as TextBox;

			try
			{
				// Empty or non-numeric text throws FormatException and too large a number throws
				// OverflowException; both are caught below and only logged, leaving the container
				// unchanged.
				int value = Convert.ToInt32(txbx.Text);
				// While the box has focus, a value below the minimum may still be an incomplete entry.
				if ( value < container.StiffnessMinValue && txbx.Focused )
					return;
				// Both limits are inclusive. A value outside them is not stored and, unless it is
				// still being typed, shows a dialog, so the box can hold text that differs from the
				// saved stiffness.
				if ( value < container.StiffnessMinValue || value > container.StiffnessMaxValue )
				{	// message
					// E.g. with limits 10 and 100, typing 5 with focus returns silently, 150 shows
					// this dialog, and 50 is stored.
					OKCancelDialog dlg = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, String.Format(Resource1.Control_StiffnessLimitExceed, container.StiffnessMinValue, container.StiffnessMaxValue), Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, "", false, Images.Note);
					dlg.ShowDialog();
					dlg.Dispose();
					return;
				}
				// Saved at once under the device Guid, so the next tick reads back the same value.
				container.Stiffness = value;
				CDx_clineObject.SetClineData(device.Guid, container);
			}
			catch (Exception fe)
			{
				BService.Instance.MessageCollection.AddWarning(fe);
			}
		}
		#endregion stiffness_textBox_TextChanged

		#region CalcAndShowControlAdjustment
		/// <summary>
		/// Only CheckInertiaSetting calls this, so it runs only after an inertia flag changes
		/// outside mode 0.
		/// </summary>
		private void CalcAndShowControlAdjustment()
		{
			try
			{
				// The outputs start at 0 and are filled by Calc through ref.
				double kpp = 0.0, scts = 0.0, scj = 0.0;

                // Stiffness comes from the text box, so it is whatever GetClineDataContainer or
                // the user last put there; empty text throws, and no parameter is written.
                double Stiffness = Convert.ToDouble(stiffness_textBox.Text);
                double InertiaMotor = paraSet.Parameter((uint)ParameterList.ECTF)[0].DirectAsDouble;
                m_monpp  = paraSet.Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble;
                m_mopnm = paraSet.Parameter((uint)ParameterList.MOPNM)[0].DirectAsDouble;
                m_scts   = paraSet.Parameter((uint)ParameterList.SCTS)[0].DirectAsDouble;
                m_tcts   = paraSet.Parameter((uint)ParameterList.TCTS)[0].DirectAsDouble;
                m_pcts   = paraSet.Parameter((uint)ParameterList.PCTS)[0].DirectAsDouble;

				// An unchecked inertia flag counts as 0, e.g. with only the motor flag set,
				// m_mojnm holds parameter 160 and m_scj is 0.
				if ( container.InertiaMotorChecked )
					m_mojnm = paraSet.Parameter((uint)ParameterList.MOJNM)[0].DirectAsDouble;
				else
					m_mojnm = 0.0;
				if ( container.InertiaSystemChecked )
					m_scj   = paraSet.Parameter((uint)ParameterList.SCJ)[0].DirectAsDouble;
				else
					m_scj   = 0.0;
				
				// set values in container
				container.SetValues(m_monpp, m_mopnm, m_mojnm, m_scj, m_scts, m_pcts, m_tcts);
				// calc
				container.Calc( Stiffness, InertiaMotor, ref kpp, ref scts, ref scj );

				// setzen
				paraSet.Parameter((uint)ParameterList.SCG)[0].DirectAsDouble = kpp;
				// kpp goes to 810, scts to 812 and scj to 473; an exception anywhere above means
				// none of the three is written.
				paraSet.Parameter((uint)ParameterList.SCTLG)[0].DirectAsDouble = scts;
				paraSet.Parameter((uint)ParameterList.PCG)[0].DirectAsDouble = scj;
			}
			catch (Exception fe)
			{
				BService.Instance.MessageCollection.AddWarning(fe);
			}
		}
		#endregion CalcAndShowControlAdjustment()

		#region Dispose( bool disposing )
		/// <summary>
		/// components owns the timer, so disposing it also disposes timer_ActivateAllowedChecker.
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
		#endregion Dispose( bool disposing )

		#region InitializeComponent
		/// <summary>
		/// Places both mode panels and label14 inside panel1 and binds the combo box to parameter
		/// 300 and the text boxes to parameters 473, 812, 810, 811 and 818. It also hooks the
		/// stiffness TextChanged handler and sets the timer interval to 1000 ms.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_Control));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.normal_control_panel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label21 = new System.Windows.Forms.Label();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.stiffness_textBox = new System.Windows.Forms.TextBox();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label2 = new System.Windows.Forms.Label();
            this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label24 = new System.Windows.Forms.Label();
            this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label25 = new System.Windows.Forms.Label();
            this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label9 = new System.Windows.Forms.Label();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label27 = new System.Windows.Forms.Label();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label28 = new System.Windows.Forms.Label();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label15 = new System.Windows.Forms.Label();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.vfcon_panel = new System.Windows.Forms.Panel();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button19 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label23 = new System.Windows.Forms.Label();
            this.graphicFrame26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label37 = new System.Windows.Forms.Label();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label38 = new System.Windows.Forms.Label();
            this.callParaAppli_Button11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label39 = new System.Windows.Forms.Label();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.graphicArrow54 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button22 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label30 = new System.Windows.Forms.Label();
            this.graphicFrame21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.normal_control_panel.SuspendLayout();
            this.vfcon_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.vfcon_panel);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.normal_control_panel);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // subParaComboBox1.ComboBox
            // 
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "300";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // normal_control_panel
            // 
            resources.ApplyResources(this.normal_control_panel, "normal_control_panel");
            this.normal_control_panel.Controls.Add(this.label22);
            this.normal_control_panel.Controls.Add(this.callParaAppli_Button8);
            this.normal_control_panel.Controls.Add(this.label21);
            this.normal_control_panel.Controls.Add(this.graphicFrame9);
            this.normal_control_panel.Controls.Add(this.label4);
            this.normal_control_panel.Controls.Add(this.label20);
            this.normal_control_panel.Controls.Add(this.stiffness_textBox);
            this.normal_control_panel.Controls.Add(this.callParaAppli_Button2);
            this.normal_control_panel.Controls.Add(this.graphicArrow31);
            this.normal_control_panel.Controls.Add(this.label2);
            this.normal_control_panel.Controls.Add(this.graphicArrow30);
            this.normal_control_panel.Controls.Add(this.subParaFullTextBox7);
            this.normal_control_panel.Controls.Add(this.graphicArrow29);
            this.normal_control_panel.Controls.Add(this.label6);
            this.normal_control_panel.Controls.Add(this.graphicArrow28);
            this.normal_control_panel.Controls.Add(this.graphicArrow1);
            this.normal_control_panel.Controls.Add(this.graphicArrow27);
            this.normal_control_panel.Controls.Add(this.graphicArrow2);
            this.normal_control_panel.Controls.Add(this.graphicArrow25);
            this.normal_control_panel.Controls.Add(this.label24);
            this.normal_control_panel.Controls.Add(this.graphicFrame14);
            this.normal_control_panel.Controls.Add(this.graphicArrow26);
            this.normal_control_panel.Controls.Add(this.callParaAppli_Button3);
            this.normal_control_panel.Controls.Add(this.graphicArrow23);
            this.normal_control_panel.Controls.Add(this.label25);
            this.normal_control_panel.Controls.Add(this.graphicFrame13);
            this.normal_control_panel.Controls.Add(this.subParaFullTextBox1);
            this.normal_control_panel.Controls.Add(this.graphicArrow24);
            this.normal_control_panel.Controls.Add(this.label9);
            this.normal_control_panel.Controls.Add(this.graphicArrow22);
            this.normal_control_panel.Controls.Add(this.graphicArrow4);
            this.normal_control_panel.Controls.Add(this.graphicArrow19);
            this.normal_control_panel.Controls.Add(this.graphicArrow3);
            this.normal_control_panel.Controls.Add(this.graphicArrow16);
            this.normal_control_panel.Controls.Add(this.label5);
            this.normal_control_panel.Controls.Add(this.graphicArrow14);
            this.normal_control_panel.Controls.Add(this.subParaFullTextBox2);
            this.normal_control_panel.Controls.Add(this.label19);
            this.normal_control_panel.Controls.Add(this.label26);
            this.normal_control_panel.Controls.Add(this.graphicArrow15);
            this.normal_control_panel.Controls.Add(this.subParaFullTextBox3);
            this.normal_control_panel.Controls.Add(this.graphicArrow13);
            this.normal_control_panel.Controls.Add(this.label27);
            this.normal_control_panel.Controls.Add(this.graphicArrow12);
            this.normal_control_panel.Controls.Add(this.label28);
            this.normal_control_panel.Controls.Add(this.graphicArrow11);
            this.normal_control_panel.Controls.Add(this.graphicArrow10);
            this.normal_control_panel.Controls.Add(this.callParaAppli_Button1);
            this.normal_control_panel.Controls.Add(this.label17);
            this.normal_control_panel.Controls.Add(this.label10);
            this.normal_control_panel.Controls.Add(this.label18);
            this.normal_control_panel.Controls.Add(this.label7);
            this.normal_control_panel.Controls.Add(this.callParaAppli_Button7);
            this.normal_control_panel.Controls.Add(this.callParaAppli_Button4);
            this.normal_control_panel.Controls.Add(this.label13);
            this.normal_control_panel.Controls.Add(this.label3);
            this.normal_control_panel.Controls.Add(this.graphicArrow5);
            this.normal_control_panel.Controls.Add(this.label1);
            this.normal_control_panel.Controls.Add(this.graphicArrow9);
            this.normal_control_panel.Controls.Add(this.label15);
            this.normal_control_panel.Controls.Add(this.callParaAppli_Button5);
            this.normal_control_panel.Controls.Add(this.subParaFullTextBox5);
            this.normal_control_panel.Controls.Add(this.label8);
            this.normal_control_panel.Controls.Add(this.label16);
            this.normal_control_panel.Controls.Add(this.callParaAppli_Button6);
            this.normal_control_panel.Controls.Add(this.label11);
            this.normal_control_panel.Controls.Add(this.label12);
            this.normal_control_panel.Controls.Add(this.graphicFrame8);
            this.normal_control_panel.Controls.Add(this.graphicFrame4);
            this.normal_control_panel.Controls.Add(this.graphicFrame1);
            this.normal_control_panel.Controls.Add(this.graphicFrame2);
            this.normal_control_panel.Controls.Add(this.graphicFrame7);
            this.normal_control_panel.Controls.Add(this.graphicFrame3);
            this.normal_control_panel.Controls.Add(this.graphicFrame5);
            this.normal_control_panel.Controls.Add(this.graphicFrame6);
            this.normal_control_panel.Name = "normal_control_panel";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // callParaAppli_Button8
            // 
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button8.Guid = "40d36b5e-cafa-4b74-ad93-2cf48b09ac54";
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // graphicFrame9
            // 
            this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame9.FrameText = "";
            resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
            this.graphicFrame9.Name = "graphicFrame9";
            this.graphicFrame9.ShowCross = false;
            this.graphicFrame9.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // stiffness_textBox
            // 
            resources.ApplyResources(this.stiffness_textBox, "stiffness_textBox");
            this.stiffness_textBox.Name = "stiffness_textBox";
            this.stiffness_textBox.TextChanged += new System.EventHandler(this.stiffness_textBox_TextChanged);
            // 
            // callParaAppli_Button2
            // 
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.Guid = "6d5c61a8-ce1d-4277-ad5b-a3be5f96c66c";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // graphicArrow31
            // 
            this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow31.ArrowHeadLength = 10;
            this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow31.ArrowHeadWidth = 9;
            this.graphicArrow31.ArrowLabel = null;
            this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow31.ArrowWidth = 1;
            this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
            this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
            this.graphicArrow31.Name = "graphicArrow31";
            this.graphicArrow31.Signals = new ISignal[0];
            this.graphicArrow31.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // graphicArrow30
            // 
            this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow30.ArrowHeadLength = 10;
            this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow30.ArrowHeadWidth = 9;
            this.graphicArrow30.ArrowLabel = null;
            this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow30.ArrowWidth = 1;
            this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
            this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
            this.graphicArrow30.Name = "graphicArrow30";
            this.graphicArrow30.Signals = new ISignal[0];
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "473";
            this.subParaFullTextBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            this.subParaFullTextBox7.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox7.TextBox.AccessibleDescription");
            this.subParaFullTextBox7.TextBox.AccessibleName = resources.GetString("subParaFullTextBox7.TextBox.AccessibleName");
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImage")));
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox7.TextBox.Font")));
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.MaximumSize")));
            this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
            this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
            this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
            this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // graphicArrow29
            // 
            this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow29.ArrowHeadLength = 10;
            this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow29.ArrowHeadWidth = 9;
            this.graphicArrow29.ArrowLabel = "__";
            this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow29.ArrowWidth = 1;
            this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
            this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Center;
            resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
            this.graphicArrow29.Name = "graphicArrow29";
            this.graphicArrow29.Signals = new ISignal[0];
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // graphicArrow28
            // 
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow28.ArrowWidth = 1;
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new ISignal[0];
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // graphicArrow27
            // 
            this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow27.ArrowHeadLength = 10;
            this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
            this.graphicArrow27.ArrowHeadWidth = 9;
            this.graphicArrow27.ArrowLabel = null;
            this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow27.ArrowWidth = 1;
            this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
            this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
            this.graphicArrow27.Name = "graphicArrow27";
            this.graphicArrow27.Signals = new ISignal[0];
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Gray;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new ISignal[0];
            this.graphicArrow2.TabStop = false;
            // 
            // graphicArrow25
            // 
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow25.ArrowWidth = 1;
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.Name = "graphicArrow25";
            this.graphicArrow25.Signals = new ISignal[0];
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // graphicFrame14
            // 
            this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Thin;
            this.graphicFrame14.FrameText = "";
            resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
            this.graphicFrame14.Name = "graphicFrame14";
            this.graphicFrame14.ShowCross = false;
            this.graphicFrame14.TabStop = false;
            // 
            // graphicArrow26
            // 
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow26.ArrowWidth = 1;
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.Signals = new ISignal[0];
            // 
            // callParaAppli_Button3
            // 
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow23.ArrowWidth = 1;
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.Signals = new ISignal[0];
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // graphicFrame13
            // 
            this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Thin;
            this.graphicFrame13.FrameText = "";
            resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
            this.graphicFrame13.Name = "graphicFrame13";
            this.graphicFrame13.ShowCross = false;
            this.graphicFrame13.TabStop = false;
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "812";
            this.subParaFullTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // graphicArrow24
            // 
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow24.ArrowWidth = 1;
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.Name = "graphicArrow24";
            this.graphicArrow24.Signals = new ISignal[0];
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // graphicArrow22
            // 
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow22.ArrowWidth = 1;
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.Signals = new ISignal[0];
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow4.ArrowWidth = 1;
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new ISignal[0];
            this.graphicArrow4.TabStop = false;
            // 
            // graphicArrow19
            // 
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow19.ArrowWidth = 1;
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.Name = "graphicArrow19";
            this.graphicArrow19.Signals = new ISignal[0];
            // 
            // graphicArrow3
            // 
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Gray;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow3.ArrowWidth = 1;
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.Signals = new ISignal[0];
            this.graphicArrow3.TabStop = false;
            // 
            // graphicArrow16
            // 
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = null;
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow16.ArrowWidth = 1;
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.Name = "graphicArrow16";
            this.graphicArrow16.Signals = new ISignal[0];
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow14.ArrowWidth = 1;
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.Name = "graphicArrow14";
            this.graphicArrow14.Signals = new ISignal[0];
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "810";
            this.subParaFullTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
            this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = "__";
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow15.ArrowWidth = 1;
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Center;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.Signals = new ISignal[0];
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "811";
            this.subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
            this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
            this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
            this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
            this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
            this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow13.ArrowWidth = 1;
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new ISignal[0];
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // graphicArrow12
            // 
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = null;
            this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow12.ArrowWidth = 1;
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.Name = "graphicArrow12";
            this.graphicArrow12.Signals = new ISignal[0];
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // graphicArrow11
            // 
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow11.ArrowWidth = 1;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new ISignal[0];
            // 
            // graphicArrow10
            // 
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow10.ArrowWidth = 1;
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.Signals = new ISignal[0];
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // callParaAppli_Button7
            // 
            resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
            this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button7.Guid = "2b5a2a75-71b1-4c9f-8e0a-cad785c6d747";
            this.callParaAppli_Button7.Name = "callParaAppli_Button7";
            // 
            // callParaAppli_Button4
            // 
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button4.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Gray;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // callParaAppli_Button5
            // 
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button5.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "818";
            this.subParaFullTextBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
            this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize")));
            this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
            this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
            this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
            this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // callParaAppli_Button6
            // 
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button6.Guid = "6ffb9579-ee06-4272-b4d1-3bb8d390c94f";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // graphicFrame8
            // 
            this.graphicFrame8.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame8.FrameText = "";
            resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
            this.graphicFrame8.Name = "graphicFrame8";
            this.graphicFrame8.ShowCross = false;
            this.graphicFrame8.TabStop = false;
            // 
            // graphicFrame4
            // 
            this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame4.FrameText = "";
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // graphicFrame1
            // 
            this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame1.FrameText = "";
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            this.graphicFrame1.TabStop = false;
            // 
            // graphicFrame2
            // 
            this.graphicFrame2.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame2.FrameText = "";
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            this.graphicFrame2.TabStop = false;
            // 
            // graphicFrame7
            // 
            this.graphicFrame7.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame7.FrameText = "";
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = false;
            this.graphicFrame7.TabStop = false;
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame3.FrameText = "";
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = false;
            this.graphicFrame3.TabStop = false;
            // 
            // graphicFrame5
            // 
            this.graphicFrame5.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame5.FrameText = "";
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = false;
            this.graphicFrame5.TabStop = false;
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame6.FrameText = "";
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // vfcon_panel
            // 
            resources.ApplyResources(this.vfcon_panel, "vfcon_panel");
            this.vfcon_panel.Controls.Add(this.graphicArrow6);
            this.vfcon_panel.Controls.Add(this.callParaAppli_Button19);
            this.vfcon_panel.Controls.Add(this.label23);
            this.vfcon_panel.Controls.Add(this.graphicFrame26);
            this.vfcon_panel.Controls.Add(this.graphicArrow33);
            this.vfcon_panel.Controls.Add(this.callParaAppli_Button9);
            this.vfcon_panel.Controls.Add(this.label37);
            this.vfcon_panel.Controls.Add(this.graphicFrame10);
            this.vfcon_panel.Controls.Add(this.graphicArrow20);
            this.vfcon_panel.Controls.Add(this.callParaAppli_Button10);
            this.vfcon_panel.Controls.Add(this.label38);
            this.vfcon_panel.Controls.Add(this.callParaAppli_Button11);
            this.vfcon_panel.Controls.Add(this.label39);
            this.vfcon_panel.Controls.Add(this.graphicFrame11);
            this.vfcon_panel.Controls.Add(this.graphicFrame12);
            this.vfcon_panel.Controls.Add(this.label35);
            this.vfcon_panel.Controls.Add(this.label34);
            this.vfcon_panel.Controls.Add(this.graphicArrow54);
            this.vfcon_panel.Controls.Add(this.callParaAppli_Button22);
            this.vfcon_panel.Controls.Add(this.label30);
            this.vfcon_panel.Controls.Add(this.graphicFrame21);
            this.vfcon_panel.Name = "vfcon_panel";
            // 
            // graphicArrow6
            // 
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = null;
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow6.ArrowWidth = 1;
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.Signals = new ISignal[0];
            // 
            // callParaAppli_Button19
            // 
            this.callParaAppli_Button19.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button19.Guid = "5e147b8c-1dc5-4571-ba67-d5278ecff111";
            resources.ApplyResources(this.callParaAppli_Button19, "callParaAppli_Button19");
            this.callParaAppli_Button19.Name = "callParaAppli_Button19";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // graphicFrame26
            // 
            this.graphicFrame26.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame26.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame26.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame26.FrameText = "";
            resources.ApplyResources(this.graphicFrame26, "graphicFrame26");
            this.graphicFrame26.Name = "graphicFrame26";
            this.graphicFrame26.ShowCross = false;
            this.graphicFrame26.TabStop = false;
            // 
            // graphicArrow33
            // 
            this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow33.ArrowHeadLength = 10;
            this.graphicArrow33.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
            this.graphicArrow33.ArrowHeadWidth = 9;
            this.graphicArrow33.ArrowLabel = null;
            this.graphicArrow33.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow33.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow33.ArrowWidth = 1;
            this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
            this.graphicArrow33.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow33.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
            this.graphicArrow33.Name = "graphicArrow33";
            this.graphicArrow33.Signals = new ISignal[0];
            this.graphicArrow33.TabStop = false;
            // 
            // callParaAppli_Button9
            // 
            this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button9.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
            resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
            this.callParaAppli_Button9.Name = "callParaAppli_Button9";
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // graphicFrame10
            // 
            this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame10.FrameText = "";
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = false;
            this.graphicFrame10.TabStop = false;
            // 
            // graphicArrow20
            // 
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedArrow;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow20.ArrowWidth = 1;
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.Signals = new ISignal[0];
            // 
            // callParaAppli_Button10
            // 
            this.callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button10.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
            resources.ApplyResources(this.callParaAppli_Button10, "callParaAppli_Button10");
            this.callParaAppli_Button10.Name = "callParaAppli_Button10";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // callParaAppli_Button11
            // 
            this.callParaAppli_Button11.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button11.Guid = "a83d76c9-c9e5-4ed1-a4f8-db7fa800e13c";
            resources.ApplyResources(this.callParaAppli_Button11, "callParaAppli_Button11");
            this.callParaAppli_Button11.Name = "callParaAppli_Button11";
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // graphicFrame11
            // 
            this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame11.FrameText = "";
            resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
            this.graphicFrame11.Name = "graphicFrame11";
            this.graphicFrame11.ShowCross = false;
            this.graphicFrame11.TabStop = false;
            // 
            // graphicFrame12
            // 
            this.graphicFrame12.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame12.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame12.FrameText = "";
            resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
            this.graphicFrame12.Name = "graphicFrame12";
            this.graphicFrame12.ShowCross = false;
            this.graphicFrame12.TabStop = false;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // graphicArrow54
            // 
            this.graphicArrow54.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow54.ArrowHeadLength = 10;
            this.graphicArrow54.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
            this.graphicArrow54.ArrowHeadWidth = 9;
            this.graphicArrow54.ArrowLabel = null;
            this.graphicArrow54.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow54.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Normal;
            this.graphicArrow54.ArrowWidth = 1;
            this.graphicArrow54.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow54.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow54.Image")));
            this.graphicArrow54.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow54.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            resources.ApplyResources(this.graphicArrow54, "graphicArrow54");
            this.graphicArrow54.Name = "graphicArrow54";
            this.graphicArrow54.Signals = new ISignal[0];
            // 
            // callParaAppli_Button22
            // 
            this.callParaAppli_Button22.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button22.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
            resources.ApplyResources(this.callParaAppli_Button22, "callParaAppli_Button22");
            this.callParaAppli_Button22.Name = "callParaAppli_Button22";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // graphicFrame21
            // 
            this.graphicFrame21.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame21.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame21.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
            this.graphicFrame21.FrameText = "";
            resources.ApplyResources(this.graphicFrame21, "graphicFrame21");
            this.graphicFrame21.Name = "graphicFrame21";
            this.graphicFrame21.ShowCross = false;
            this.graphicFrame21.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // ZENROVEX_Control
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Control mask for ZENROVEX.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ZENROVEX";
            resources.ApplyResources(this, "$this");
            this.Guid = new System.Guid("0cf267e0-b1ef-4de3-8850-ad047b4511e0");
            this.Name = "ZENROVEX_Control";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.normal_control_panel.ResumeLayout(false);
            this.normal_control_panel.PerformLayout();
            this.vfcon_panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion InitializeComponent
	}
}
