/*
 * Builds a WinForms diagnosis mask that reads safety parameters from the parameter set found above
 * its link object and shows the operational mode, the validation lock state, one device type-label
 * entry and up to four safety addresses. The group constructor runs init, which wires the
 * ParaView, probes once whether diagnosis data can be read and shows either the status panel or
 * the not-available panel. It then fills the labels and starts a wrapped timer. On each tick the
 * timer is paused, the same four refreshers re-read the parameter set they each re-resolve, and
 * the timer is restarted. Shutting down the view drops the timer so no refresh starts again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SOCTools;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public class x2Safety_StatusDiagnosis : SignedAppli
	{
		/// <summary>
		/// Parameter numbers passed to ParaSet.Parameter; the sub-index is chosen separately by the
		/// indexer at each call site.
		/// </summary>
		public enum ParameterList : int
		{
			SDC_DiagData = 183,
			DeviceSafetyAddress = 129408,
			ValidationLock = 132616,
			TypeLabelDevice = 132640
		}

		private IParaDevice device;
		/// <summary>
		/// Wrapper around timer_ActivateAllowedChecker from BService; set to null on view shutdown,
		/// and every timer path checks for null before using it.
		/// </summary>
		private ITimerController ActivateAllowedTimer;

		private System.ComponentModel.IContainer components;

		private ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Ticks every 1000 ms into timer_ActivateAllowedChecker_Tick; it is created with the
		/// components container, so Dispose releases it.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label operationalMode_label;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shown only for the FATAL ERROR and ALARM modes; its value label reads parameter 132609
        /// sub-index 0 on its own.
        /// </summary>
        private System.Windows.Forms.Panel errorCode_panel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Exactly one of this panel and status_panel is left visible by CheckStatusAvailable, both
        /// placed at the same computed spot.
        /// </summary>
        private System.Windows.Forms.Panel notAvailable_panel;
        private System.Windows.Forms.Panel status_panel;
        private System.Windows.Forms.Label norAvailable_label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;

        private System.Windows.Forms.Label plcProgramCRC_label;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel8;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label validationLock_label;
        private System.Windows.Forms.Label addressFastChannel_label;
        private System.Windows.Forms.Label address1_label;
        private System.Windows.Forms.Label address3_label;
        private System.Windows.Forms.Label address2_label;
        private System.Windows.Forms.Label label13;

		/// <summary>
		/// Sets only the mask metadata and controls, without init, so no parameter set is bound and
		/// no timer runs.
		/// </summary>
		public x2Safety_StatusDiagnosis()
		{
			this.Guid = new System.Guid("b98da253-6f13-47b1-a933-b9631e81a1be");
			this.Description = "Status and diagnosis mask for safety.";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "ServoOne CM";

			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Resolves the device above the group and then runs init, which needs LinkObject to be set
		/// by the base constructor.
		/// </summary>
		public x2Safety_StatusDiagnosis(IDmObject group)
		: base(group)
		{
			this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			this.init();
		}

		/// <summary>
		/// args[0] names the project child to link to; the lookup result goes straight into the
		/// group constructor.
		/// </summary>
		public x2Safety_StatusDiagnosis(string [] args)
		: this (BService.Instance.Project.ChildAt(args[ 0 ]))
		{
		}


		/// <summary>
		/// Order matters: the controls must exist before paraView1 is wired, ParaView must be set
		/// before GetParaSet writes its ParaSet, and CheckStatusAvailable must run before the
		/// refreshers, because CheckStatusDiagnosis and CheckSafePLC return early while
		/// status_panel is hidden.
		/// </summary>
		private void init()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			this.paraView1.ParentControl = this;
			this.ParaView = this.paraView1;
			this.paraView1.AfterShutDown += paraView1_AfterShutDown;

			GetParaSet();
			this.CheckStatusAvailable();

			this.CheckStatusDiagnosis();
			this.CheckSafePLC();
			this.GetStatusValidation();
			this.CheckAddresses();

			// The availability probe is not repeated by the timer, so the choice of panel stays
			// fixed for the life of the mask.
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
		}


		private void GetActualDevice()
		{
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// Re-searched on every refresh, so the refreshers always read from whatever IParaSet
		/// currently sits above LinkObject.
		/// </summary>
		private void GetParaSet()
		{
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Clearing the field makes both the tick guard and its finally block skip the restart.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Stop();
				this.ActivateAllowedTimer = null;
			}
		}

        /// <summary>
        /// Only whether the read succeeds matters; the value itself is discarded. The panel
        /// position is label15's location shifted 5 left and 33 down; for example, (10, 20) gives
        /// (5, 53).
        /// </summary>
        private void CheckStatusAvailable()
        {
            Point status = this.label15.Location;
            status.X = status.X - 5;
            status.Y = status.Y + 33;
            // Checked after the position is computed but before anything is moved, so a missing
            // panel leaves both panels untouched.
            if (this.status_panel == null)
                return;
            try
            {
                GetActualDevice();
                GetParaSet();
                long SelectedValue = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.SDC_DiagData)[0].DirectAsInt;
                this.status_panel.Location = status;
                this.status_panel.Visible = true;
                this.notAvailable_panel.Visible = false;
            }
            catch (Exception temp)
            {
                temp.Message.ToString();
                this.notAvailable_panel.Location = status;
                this.notAvailable_panel.Visible = true;
                this.status_panel.Visible = false;
            }
        }
        /// <summary>
        /// Sub-index 0 of DeviceSafetyAddress is read as the communication phase, and sub-indices 1
        /// to 3 as addresses; sub-index 4 is read only in phase 4, so in any other phase the last
        /// address stays 0 and shows as "-".
        /// </summary>
        private void CheckAddresses()
        {
            try
            {
                GetActualDevice();
                GetParaSet();

                long address0 = 0;
                long address1 = 0;
                long address2 = 0;
                long address3 = 0;

                address0 = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.DeviceSafetyAddress)[1].DirectAsInt;
                address1 = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.DeviceSafetyAddress)[2].DirectAsInt;
                address2 = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.DeviceSafetyAddress)[3].DirectAsInt;

                long CommunicationPhase = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.DeviceSafetyAddress)[0].DirectAsInt;

                if (CommunicationPhase == 3)
                {
                    //PhaseTransition is Phase 3
                }
                else if (CommunicationPhase == 4)
                {
                    address3 = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.DeviceSafetyAddress)[4].DirectAsInt;
                }

                address0 = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.DeviceSafetyAddress)[1].DirectAsInt;


                // A first address divisible by 4 (zero included) fills all four labels in order.
                // Otherwise the fast channel shows "-" and the values shift down one label,
                // dropping the fourth. For example, 8, 5, 0, 0 shows 8, 5, -, -, while 6, 5, 7
                // shows -, 6, 5, 7.
                if ((address0 % 4) == 0)
                {
                    this.addressFastChannel_label.Text = address0 == 0 ? "-" : address0.ToString();
                    this.address1_label.Text = address1 == 0 ? "-" : address1.ToString();
                    this.address2_label.Text = address2 == 0 ? "-" : address2.ToString();
                    this.address3_label.Text = address3 == 0 ? "-" : address3.ToString();
                }
                else
                {
                    this.addressFastChannel_label.Text = "-";
                    this.address1_label.Text = address0 == 0 ? "-" : address0.ToString();
                    this.address2_label.Text = address1 == 0 ? "-" : address1.ToString();
                    this.address3_label.Text = address2 == 0 ? "-" : address2.ToString();
                }
            }
            catch (Exception err)
            {
                BService.Instance.MessageCollection.AddWarning(err);
            }

        }

        private void CheckStatusDiagnosis()
        {
            try
            {
                if (this.status_panel.Visible == false)
                    return;

                GetActualDevice();
                GetParaSet();

                long SelectedValue = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.SDC_DiagData)[0].DirectAsInt;
                // Raw values 4 to 8 map to cases 0 to 4 (4 RUN, 5 STOP, 6 FATAL ERROR, 7 ALARM, 8
                // WAIT FSoE); any other value, for example 3 or 9, falls to INIT.
                long SelectedIndex = SelectedValue - 4;

                switch (SelectedIndex)
                {
                    case 0:
                        {
                            this.operationalMode_label.Text = "RUN";
                            this.operationalMode_label.BackColor = Color.Green;
                            this.errorCode_panel.Visible = false;
                            break;
                        }
                    case 1:
                        {
                            this.operationalMode_label.Text = "STOP";
                            this.operationalMode_label.BackColor = Color.Yellow;
                            this.errorCode_panel.Visible = false;
                            break;
                        }
                    case 2:
                        {
                            this.operationalMode_label.Text = "FATAL ERROR";
                            this.operationalMode_label.BackColor = Color.Red;
                            this.errorCode_panel.Visible = true;
                            // The same value label serves both error states; only its caption
                            // switches between the error and alarm resource texts.
                            this.label40.Text = Resource1.ErrorCode;
                            break;
                        }
                    case 3:
                        {
                            this.operationalMode_label.Text = "ALARM";
                            this.operationalMode_label.BackColor = Color.Red;
                            this.errorCode_panel.Visible = true;
                            this.label40.Text = Resource1.AlarmCode;
                            break;
                        }
                    case 4:
                        {
                            this.operationalMode_label.Text = "WAIT FSoE";
                            this.operationalMode_label.BackColor = Color.Yellow;
                            this.errorCode_panel.Visible = false;
                            break;
                        }
                    default:
                        {
                            this.operationalMode_label.Text = "INIT";
                            this.operationalMode_label.BackColor = Color.Yellow;
                            this.errorCode_panel.Visible = false;
                            break;
                        }

                }

            }

            catch (Exception err)
            {
                BService.Instance.MessageCollection.AddWarning(err);
            }

        }

        private void CheckSafePLC()
        {
            try
            {
                if (this.status_panel.Visible == false)
                    return;

                GetActualDevice();
                GetParaSet();

                // Sub-index 6 of TypeLabelDevice is shown as a plain decimal number;
                // subParaValueLabel9 is bound to the same parameter and sub-index with its own
                // mask.
                long SelectedValue = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.TypeLabelDevice)[6].DirectAsInt;

                this.plcProgramCRC_label.Text = SelectedValue.ToString();

            }

            catch (Exception err)
            {
                BService.Instance.MessageCollection.AddWarning(err);
            }

        }

        /// <summary>
        /// Unlike the mode and type-label refreshers, this runs even when status_panel is hidden.
        /// The value 0 shows unlocked, 1 shows locked, and anything else shows not valid.
        /// </summary>
        private void GetStatusValidation()
        {

            try
            {
                GetActualDevice();
                GetParaSet();

                long SelectedValue = this.ParaView.ParaSet.Parameter((uint)x2Safety_StatusDiagnosis.ParameterList.ValidationLock)[0].DirectAsInt;

                if (SelectedValue == 0)
                {
                    this.validationLock_label.Text = "unlocked";

                }
                else if (SelectedValue == 1)
                {
                    this.validationLock_label.Text = "locked";

                }
                else
                {
                    this.validationLock_label.Text = "not valid";
                }

            }
            catch (Exception err)
            {
                BService.Instance.MessageCollection.AddWarning(err);
            }

        }


        /// <summary>
        /// Stopping the timer first keeps a slow refresh from overlapping the next tick; if Stop
        /// does not report true, the tick does nothing and the timer is not restarted here.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            if (this.ActivateAllowedTimer == null || this.ActivateAllowedTimer.Stop() == false)
            {
                return;
            }
            try
            {
                this.CheckStatusDiagnosis();
                this.CheckSafePLC();
                this.GetStatusValidation();
                this.CheckAddresses();
            }
            catch (Exception err)
            {
                BService.Instance.ShowException(err, this);
            }
            finally
            {
                // Re-checked because a shutdown during the refresh may have cleared the field.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }
        /// <summary>
        /// components owns the refresh timer, so disposing it also stops further ticks.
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



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Safety_StatusDiagnosis));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.notAvailable_panel = new System.Windows.Forms.Panel();
            this.norAvailable_label = new System.Windows.Forms.Label();
            this.status_panel = new System.Windows.Forms.Panel();
            this.addressFastChannel_label = new System.Windows.Forms.Label();
            this.address1_label = new System.Windows.Forms.Label();
            this.address3_label = new System.Windows.Forms.Label();
            this.address2_label = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.validationLock_label = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.plcProgramCRC_label = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.label4 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.operationalMode_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.errorCode_panel = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.notAvailable_panel.SuspendLayout();
            this.status_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.errorCode_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.notAvailable_panel);
            this.panel1.Controls.Add(this.status_panel);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Name = "panel1";
            // 
            // notAvailable_panel
            // 
            this.notAvailable_panel.Controls.Add(this.norAvailable_label);
            resources.ApplyResources(this.notAvailable_panel, "notAvailable_panel");
            this.notAvailable_panel.Name = "notAvailable_panel";
            // 
            // norAvailable_label
            // 
            resources.ApplyResources(this.norAvailable_label, "norAvailable_label");
            this.norAvailable_label.Name = "norAvailable_label";
            // 
            // status_panel
            // 
            this.status_panel.Controls.Add(this.addressFastChannel_label);
            this.status_panel.Controls.Add(this.address1_label);
            this.status_panel.Controls.Add(this.address3_label);
            this.status_panel.Controls.Add(this.address2_label);
            this.status_panel.Controls.Add(this.label13);
            this.status_panel.Controls.Add(this.validationLock_label);
            this.status_panel.Controls.Add(this.label12);
            this.status_panel.Controls.Add(this.plcProgramCRC_label);
            this.status_panel.Controls.Add(this.label10);
            this.status_panel.Controls.Add(this.label11);
            this.status_panel.Controls.Add(this.subParaValueLabel9);
            this.status_panel.Controls.Add(this.subParaValueLabel8);
            this.status_panel.Controls.Add(this.label6);
            this.status_panel.Controls.Add(this.subParaValueLabel5);
            this.status_panel.Controls.Add(this.label7);
            this.status_panel.Controls.Add(this.label8);
            this.status_panel.Controls.Add(this.subParaValueLabel6);
            this.status_panel.Controls.Add(this.subParaValueLabel7);
            this.status_panel.Controls.Add(this.label9);
            this.status_panel.Controls.Add(this.label5);
            this.status_panel.Controls.Add(this.subParaProviderPanel1);
            this.status_panel.Controls.Add(this.label4);
            this.status_panel.Controls.Add(this.label22);
            this.status_panel.Controls.Add(this.label1);
            this.status_panel.Controls.Add(this.label3);
            this.status_panel.Controls.Add(this.operationalMode_label);
            this.status_panel.Controls.Add(this.label2);
            this.status_panel.Controls.Add(this.errorCode_panel);
            resources.ApplyResources(this.status_panel, "status_panel");
            this.status_panel.Name = "status_panel";
            // 
            // addressFastChannel_label
            // 
            resources.ApplyResources(this.addressFastChannel_label, "addressFastChannel_label");
            this.addressFastChannel_label.Name = "addressFastChannel_label";
            // 
            // address1_label
            // 
            resources.ApplyResources(this.address1_label, "address1_label");
            this.address1_label.Name = "address1_label";
            // 
            // address3_label
            // 
            resources.ApplyResources(this.address3_label, "address3_label");
            this.address3_label.Name = "address3_label";
            // 
            // address2_label
            // 
            resources.ApplyResources(this.address2_label, "address2_label");
            this.address2_label.Name = "address2_label";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // validationLock_label
            // 
            resources.ApplyResources(this.validationLock_label, "validationLock_label");
            this.validationLock_label.Name = "validationLock_label";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // plcProgramCRC_label
            // 
            resources.ApplyResources(this.plcProgramCRC_label, "plcProgramCRC_label");
            this.plcProgramCRC_label.Name = "plcProgramCRC_label";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaValueLabel9
            // 
            this.subParaValueLabel9.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel9, "subParaValueLabel9");
            this.subParaValueLabel9.F1Enable = true;
            this.subParaValueLabel9.IdPara = "132640";
            this.subParaValueLabel9.IdSubPara = "6";
            this.subParaValueLabel9.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel9.Label.AutoSize")));
            this.subParaValueLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel9.Label.Dock")));
            this.subParaValueLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel9.Label.ImeMode")));
            this.subParaValueLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel9.Label.Location")));
            this.subParaValueLabel9.Label.Name = "label1";
            this.subParaValueLabel9.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel9.Label.RightToLeft")));
            this.subParaValueLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.Size")));
            this.subParaValueLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.TabIndex")));
            this.subParaValueLabel9.Label.Text = resources.GetString("subParaValueLabel9.Label.Text");
            this.subParaValueLabel9.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel9.Label.TextAlign")));
            this.subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel9.Name = "subParaValueLabel9";
            this.subParaValueLabel9.Tag = "";
            this.subParaValueLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel9.Timer_ms = 3000;
            this.subParaValueLabel9.ToolTipEnable = true;
            // 
            // subParaValueLabel8
            // 
            this.subParaValueLabel8.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel8, "subParaValueLabel8");
            this.subParaValueLabel8.F1Enable = true;
            this.subParaValueLabel8.IdPara = "132615";
            this.subParaValueLabel8.IdSubPara = "0";
            this.subParaValueLabel8.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel8.Label.AutoSize")));
            this.subParaValueLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel8.Label.Dock")));
            this.subParaValueLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel8.Label.ImeMode")));
            this.subParaValueLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel8.Label.Location")));
            this.subParaValueLabel8.Label.Name = "label1";
            this.subParaValueLabel8.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel8.Label.RightToLeft")));
            this.subParaValueLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.Size")));
            this.subParaValueLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.TabIndex")));
            this.subParaValueLabel8.Label.Text = resources.GetString("subParaValueLabel8.Label.Text");
            this.subParaValueLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel8.Label.TextAlign")));
            this.subParaValueLabel8.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel8.Name = "subParaValueLabel8";
            this.subParaValueLabel8.Tag = "";
            this.subParaValueLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel8.Timer_ms = 3000;
            this.subParaValueLabel8.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaValueLabel5
            // 
            this.subParaValueLabel5.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "132614";
            this.subParaValueLabel5.IdSubPara = "0";
            this.subParaValueLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel5.Label.AutoSize")));
            this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
            this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
            this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel5.Label.RightToLeft")));
            this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
            this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            this.subParaValueLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.TextAlign")));
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.Tag = "";
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel5.Timer_ms = 3000;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaValueLabel6
            // 
            this.subParaValueLabel6.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "132612";
            this.subParaValueLabel6.IdSubPara = "0";
            this.subParaValueLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel6.Label.AutoSize")));
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel6.Label.RightToLeft")));
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            this.subParaValueLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel6.Label.TextAlign")));
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.Tag = "";
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel6.Timer_ms = 3000;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // subParaValueLabel7
            // 
            this.subParaValueLabel7.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.IdPara = "132613";
            this.subParaValueLabel7.IdSubPara = "0";
            this.subParaValueLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel7.Label.AutoSize")));
            this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
            this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
            this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
            this.subParaValueLabel7.Label.Name = "label1";
            this.subParaValueLabel7.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel7.Label.RightToLeft")));
            this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
            this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
            this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
            this.subParaValueLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.TextAlign")));
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.Tag = "";
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel7.Timer_ms = 3000;
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.provided_LED4);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED3);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED2);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED1);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "280";
            this.subParaProviderPanel1.IdSubPara = "0";
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(280u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // provided_LED4
            // 
            resources.ApplyResources(this.provided_LED4, "provided_LED4");
            this.provided_LED4.Bit = 14;
            this.provided_LED4.InverseLogic = true;
            this.provided_LED4.Name = "provided_LED4";
            // 
            // provided_LED3
            // 
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.Bit = 13;
            this.provided_LED3.InverseLogic = true;
            this.provided_LED3.Name = "provided_LED3";
            // 
            // provided_LED2
            // 
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.Bit = 12;
            this.provided_LED2.InverseLogic = true;
            this.provided_LED2.Name = "provided_LED2";
            // 
            // provided_LED1
            // 
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.Bit = 11;
            this.provided_LED1.InverseLogic = true;
            this.provided_LED1.Name = "provided_LED1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // operationalMode_label
            // 
            resources.ApplyResources(this.operationalMode_label, "operationalMode_label");
            this.operationalMode_label.Name = "operationalMode_label";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // errorCode_panel
            // 
            this.errorCode_panel.Controls.Add(this.label40);
            this.errorCode_panel.Controls.Add(this.subParaValueLabel1);
            resources.ApplyResources(this.errorCode_panel, "errorCode_panel");
            this.errorCode_panel.Name = "errorCode_panel";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "132609";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.Tag = "";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel1.Timer_ms = 3000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // x2Safety_StatusDiagnosis
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Status and diagnosis mask for safety.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("b98da253-6f13-47b1-a933-b9631e81a1be");
            this.Name = "x2Safety_StatusDiagnosis";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.notAvailable_panel.ResumeLayout(false);
            this.status_panel.ResumeLayout(false);
            this.status_panel.PerformLayout();
            this.subParaProviderPanel1.ResumeLayout(false);
            this.errorCode_panel.ResumeLayout(false);
            this.errorCode_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
