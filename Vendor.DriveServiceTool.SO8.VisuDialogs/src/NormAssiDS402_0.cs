/*
 * Wizard page that edits the parameters bound to its five combo boxes (2246 to 2250), shows the
 * device's user-unit strings for position, speed and acceleration in three text boxes, and copies
 * the chosen values into other parameters when applied. A bitmask records which of the three unit
 * strings still has to be refreshed. Showing the page or a change in the view's data sets all
 * three bits, a combo change sets one, and editing the speed box sets the acceleration bit. Each
 * of these starts a one-second timer controller whose ticks call UpdateUsersUnits until every bit
 * is cleared, after which the controller is stopped and dropped. Text typed into the editable
 * boxes goes straight to parameters 284, 287 and 290 on validation, and Apply transfers the page's
 * values into parameters 284 to 291 and 2251.
 */
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    /// <summary>
    /// Zusammenfassung für NormAssiDS402_0.
    /// </summary>
    public class NormAssiDS402_0 : AssiMiddle
    {
        /// <summary>
        /// The three text boxes show the user-unit strings and can be typed into when their
        /// governing parameter is zero; see UpdateUsersUnits for the read-only rule.
        /// </summary>
        private System.Windows.Forms.TextBox ACC_label;
        private System.Windows.Forms.TextBox SPEED_label;
        private System.Windows.Forms.TextBox POS_label;
        /// <summary>
        /// Shows the unit string of parameter 2249 with "/s" appended, refreshed together with the
        /// acceleration box.
        /// </summary>
        private System.Windows.Forms.Label AccIndex_label;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Label label1;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Ticks every 1000 ms, as set in InitializeComponent, but only through the controller held
        /// in ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Null whenever no refresh is pending; the tick handler returns at once in that case, and
        /// UpdateUsersUnits sets it to null when all flags are cleared.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Bitmask of NormAssiMovement values whose unit string still waits for a refresh; zero
        /// means nothing is pending.
        /// </summary>
        private uint normAssiMovementFlag = (uint)NormAssiMovement.Nothing;
        /// <summary>
        /// Device found by searching backward from the view's parameter set; it supplies the unit
        /// strings. The parameterless constructor leaves it unset.
        /// </summary>
        private IParaDevice device;

        /// <summary>
        /// Bits combine, so 7 means all three units are pending and 6 means speed and acceleration
        /// only.
        /// </summary>
        [Flags]
        private enum NormAssiMovement : uint
        {
            Nothing = 0,
            Position = 1 << 0,
            Speed = 1 << 1,
            Acceleration = 1 << 2
        };

        private uint NormAssiMovementFlag
        {
            get { return this.normAssiMovementFlag; }
            set { this.normAssiMovementFlag = value; }
        }
        #region Konstruktor und Destruktor
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NormAssiDS402_0"/>-Klasse.
        /// </summary>
        public NormAssiDS402_0()
        {
            // The controls must exist before InitParaView and init, which use paraView1 and the
            // timer component.
            InitializeComponent();

            this.InitParaView(this.paraView1);
            this.init();
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NormAssiDS402_0"/>-Klasse.
        /// </summary>
        /// <param name="paraSet">Parametersatz, der mit <see cref="NormAssiDS402_0"/> bearbeitet werden kann</param>
        public NormAssiDS402_0(IDmObject paraSet)
            : base(paraSet)
        {
            InitializeComponent();

            this.InitParaView(this.paraView1);
            // Unlike the parameterless constructor, this one resolves the device and subscribes to
            // view data changes, so unit refreshes after data changes only happen on this path.
            this.device = this.ParaView.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            this.ViewDataChanged += new IParaViewHandler(NormAssiDS402_0_ViewDataChanged);
            this.init();
        }

        // init setup
        private void init()
        {
            // Shutting down the view stops polling, so no tick can reach a parameter set that is
            // gone.
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
            // Wraps the timer component in a controller for this form; it is not started here.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                // Clearing the field makes any tick that is already queued return early.
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }
        #endregion

        #region Eventhandler

        private void NormAssiDS402_0_ViewDataChanged(IParaView view)
        {
            // A data change may alter every unit, so all three are marked pending again.
            this.ShowUsersUnits();
        }

        #endregion

        #region Parameter
        /// <summary>
        /// Gets or sets the ParaSet used in the View
        /// </summary>
        public override IParaSet ParaSet
        {
            get
            {
                return base.ParaSet;
            }
            set
            {
                // The device is looked up again after a non-null set because it belongs to the new
                // parameter set; a null set keeps the old device.
                base.ParaSet = value;
                if (base.ParaSet != null)
                {
                    this.device = this.ParaView.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                }
            }
        }
        #endregion

        #region Überladene Methoden

        /// <summary>
        /// Initialisiert das Vorwärtsbearbeitungs-Formular.
        /// </summary>
        public override void InitContinueForm()
        {
            base.InitContinueForm();
            // Page that follows this one in the wizard.
            this.ContinueForm = new NormAssiDS402_1_New();
        }

        /// <summary>
        /// Initialisiert das Rückwärtsbearbeitungs-Formular.
        /// </summary>
        public override void InitBackForm()
        {
            base.InitBackForm();
            // Page that precedes this one in the wizard.
            this.BackForm = new NormAssiStart();
        }

        private void ShowUsersUnits()
        {
            // The existance of the users unit is monitored
            this.NormAssiMovementFlag |= Convert.ToUInt32(NormAssiMovement.Position);
            // Marking all three bits makes the first poll rewrite every box.
            this.NormAssiMovementFlag |= Convert.ToUInt32(NormAssiMovement.Speed);
            this.NormAssiMovementFlag |= Convert.ToUInt32(NormAssiMovement.Acceleration);

            // Clearing the boxes makes the device's unit strings compare unequal on the next
            // update, so their bits can clear.
            this.POS_label.Text = "";
            this.SPEED_label.Text = "";
            this.ACC_label.Text = "";

            // A fresh controller replaces any earlier one, then one update runs at once instead of
            // waiting a full interval.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();

            this.UpdateUsersUnits();
        }

        private void UpdateUsersUnits()
        {
            try
            {
                if ((this.NormAssiMovementFlag & Convert.ToUInt32(NormAssiMovement.Position)) != 0)
                {
                    // The position box is read-only while parameter 2247 (bound to the
                    // position-unit combo) is non-zero; otherwise the user types the unit, and
                    // POS_label_Validated stores it.
                    POS_label.ReadOnly = Convert.ToInt32(ParaView.ParaSet.Parameter(2247)[0].AsDouble) != 0 ? true : false;
                    string UsersUnitPosition = device.GetUsersUnit(SO8Kernel.ServoOne.Unit_Position_Key);
                    if (!UsersUnitPosition.Equals(this.POS_label.Text))
                    {
                        this.POS_label.Text = UsersUnitPosition;
                        // The bit is known to be set in this branch, so XOR clears it; if the
                        // device string equals the box text, the bit stays set and polling goes
                        // on.
                        this.NormAssiMovementFlag ^= Convert.ToUInt32(NormAssiMovement.Position);
                    }
                }
                if ((this.NormAssiMovementFlag & Convert.ToUInt32(NormAssiMovement.Speed)) != 0)
                {
                    // Speed and acceleration boxes both follow parameter 2249, the speed-unit
                    // combo.
                    SPEED_label.ReadOnly = Convert.ToInt32(ParaView.ParaSet.Parameter(2249)[0].AsDouble) != 0 ? true : false;
                    ACC_label.ReadOnly = Convert.ToInt32(ParaView.ParaSet.Parameter(2249)[0].AsDouble) != 0 ? true : false;
                    string UsersUnitSpeed = device.GetUsersUnit(SO8Kernel.ServoOne.Unit_Speed_Key);
                    string UsersUnitACC = device.GetUsersUnit(SO8Kernel.ServoOne.Unit_Acceleration_Key);
                    if (!UsersUnitSpeed.Equals(this.SPEED_label.Text))
                    {
                        this.SPEED_label.Text = UsersUnitSpeed;
                        this.ACC_label.Text = UsersUnitACC;
                        this.AccIndex_label.Text = ParaView.ParaSet.Parameter(2249)[0].DirectAsString + "/s";
                        // A changed speed unit rewrites the acceleration box too, so both bits are
                        // cleared here. Example: flags 7, position updated gives 6, this step
                        // gives 0 and the timer stops below.
                        this.NormAssiMovementFlag &= ~Convert.ToUInt32(NormAssiMovement.Speed);
                        this.NormAssiMovementFlag &= ~Convert.ToUInt32(NormAssiMovement.Acceleration);
                    }
                }
                // Reached with the acceleration bit still set when only acceleration was marked,
                // as after SPEED_label_Validated, or when the speed string was unchanged.
                if ((this.NormAssiMovementFlag & Convert.ToUInt32(NormAssiMovement.Acceleration)) != 0)
                {
                    ACC_label.ReadOnly = Convert.ToInt32(ParaView.ParaSet.Parameter(2249)[0].AsDouble) != 0 ? true : false;
                    string UsersUnitACC = device.GetUsersUnit(SO8Kernel.ServoOne.Unit_Acceleration_Key);
                    if (!UsersUnitACC.Equals(this.ACC_label.Text))
                    {
                        this.ACC_label.Text = UsersUnitACC;
                        this.AccIndex_label.Text = ParaView.ParaSet.Parameter(2249)[0].DirectAsString + "/s";
                        this.NormAssiMovementFlag ^= Convert.ToUInt32(NormAssiMovement.Acceleration);
                    }
                }
                // Once every unit has been refreshed, polling ends; dropping the controller also
                // stops the tick handler from restarting it.
                if (this.NormAssiMovementFlag == (uint)NormAssiMovement.Nothing)
                {
                    this.ActivateAllowedTimer.Stop();
                    this.ActivateAllowedTimer = null;
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged as a warning and all three boxes are filled
                // from the device with a fixed key.
                BService.Instance.MessageCollection.AddWarning(ex);
                this.POS_label.Text = this.device.GetUsersUnit("????");
                this.SPEED_label.Text = this.device.GetUsersUnit("????");
                this.ACC_label.Text = this.device.GetUsersUnit("????");
            }
        }

        /// <summary>
        /// Setzt die Parameter in der MotionApp um.
        /// </summary>
        public override void Apply()
        {
            try
            {
                // Base processing first, then copying. Parameters 285, 288 and 291 take the values
                // of 2246, 2248 and 2250; 286 and 289 are set to 1.
                base.Apply();

                double tempNormAssiRefMotionType = ParaView.ParaSet.Parameter(2246)[0].AsDouble;
                ParaView.ParaSet.Parameter(285)[0].DirectAsDouble = tempNormAssiRefMotionType;

                ParaView.ParaSet.Parameter(286)[0].DirectAsDouble = 1;
                // 284 is overwritten from 2247 only when that parameter is non-zero; when it is
                // zero, 284 keeps what was typed into the position box.
                if (Convert.ToInt32(ParaView.ParaSet.Parameter(2247)[0].AsDouble) != 0)
                {
                    ParaView.ParaSet.Parameter(284)[0].DirectAsString = ParaView.ParaSet.Parameter(2247)[0].DirectAsString;
                }

                // 2251 mirrors the speed-unit value whether or not it is zero.
                ParaView.ParaSet.Parameter(2251)[0].DirectAsDouble = ParaView.ParaSet.Parameter(2249)[0].AsDouble;

                double tempNormAssiRefMotionTerm = ParaView.ParaSet.Parameter(2248)[0].AsDouble;
                ParaView.ParaSet.Parameter(288)[0].DirectAsDouble = tempNormAssiRefMotionTerm;

                ParaView.ParaSet.Parameter(289)[0].DirectAsDouble = 1;
                // When 2249 is non-zero, 287 takes its text and 290 is derived from 287 with "/s";
                // for example, text u gives u/s.
                if (Convert.ToInt32(ParaView.ParaSet.Parameter(2249)[0].AsDouble) != 0)
                {
                    ParaView.ParaSet.Parameter(287)[0].DirectAsString = ParaView.ParaSet.Parameter(2249)[0].AsString;
                    ParaView.ParaSet.Parameter(290)[0].DirectAsString = ParaView.ParaSet.Parameter(287)[0].AsString + "/s";
                }

                double tempNormAssiRefMotionSubResolution = ParaView.ParaSet.Parameter(2250)[0].AsDouble;
                ParaView.ParaSet.Parameter(291)[0].DirectAsDouble = tempNormAssiRefMotionSubResolution;
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining copies, and it is shown to the user in place
                // of being rethrown.
                BService.Instance.ShowException(ex, this);
            }
        }

        #endregion

        #region events
        private void User_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void NormAssiDS402_0_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the page becomes visible, all unit strings are refreshed.
            if (this.Visible)
            {
                this.ShowUsersUnits();
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // No controller means no refresh is pending.
            if (this.ActivateAllowedTimer == null)
            {
                return;
            }
            // The update only runs when Stop returns true, and the timer stays stopped while it
            // runs.
            if (!this.ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                this.UpdateUsersUnits();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // UpdateUsersUnits may have nulled the controller after clearing all flags; only a
                // still-pending refresh restarts polling.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }

        private void positionUnit_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            // Choosing value zero resets parameter 284 to a placeholder before the position unit
            // is polled again.
            if (Convert.ToInt32(NewValue) == 0)
            {
                this.ParaView.ParaSet.Parameter(284)[0].DirectAsString = "???";
            }
            TriggerUpdateUnits(NormAssiMovement.Position, OldValue, NewValue);
        }

        private void positionExponent_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            TriggerUpdateUnits(NormAssiMovement.Position, OldValue, NewValue);
        }

        private void speedUnit_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            // As with position, a zero choice resets parameters 287 and 290 to placeholders.
            if (Convert.ToInt32(NewValue) == 0)
            {
                this.ParaView.ParaSet.Parameter(287)[0].DirectAsString = "???";
                this.ParaView.ParaSet.Parameter(290)[0].DirectAsString = "???";
            }
            TriggerUpdateUnits(NormAssiMovement.Speed, OldValue, NewValue);
        }

        private void speedExponent_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            TriggerUpdateUnits(NormAssiMovement.Speed, OldValue, NewValue);
        }

        private void accelerationUnit_ValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            TriggerUpdateUnits(NormAssiMovement.Acceleration, OldValue, NewValue);
        }

        /// <summary>
        /// Acts only when the integer form of the value changed; for example, old 3 and new 3 do
        /// nothing, while 3 to 4 marks the movement and restarts polling with a new controller.
        /// </summary>
        private void TriggerUpdateUnits(NormAssiMovement movement, object OldValue, object NewValue)
        {
            int oldExponent = Convert.ToInt32(OldValue);
            int newExponent = Convert.ToInt32(NewValue);

            if (oldExponent != newExponent)
            {
                this.NormAssiMovementFlag |= Convert.ToUInt32(movement);

                this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
                this.ActivateAllowedTimer.Start();
            }
        }

        private void POS_label_Validated(object sender, EventArgs e)
        {
            // The typed text becomes parameter 284 directly, with no check of its content.
            this.ParaView.ParaSet.Parameter(284)[0].DirectAsString = this.POS_label.Text;
        }

        private void SPEED_label_Validated(object sender, EventArgs e)
        {
            this.ParaView.ParaSet.Parameter(287)[0].DirectAsString = this.SPEED_label.Text;
            // The acceleration box gets a placeholder and 290 is derived from the new speed text
            // plus "/s". When the box is editable, the acceleration bit is set so the next poll
            // replaces the placeholder with the device's string.
            this.ACC_label.Text = "???";
            this.ParaView.ParaSet.Parameter(290)[0].DirectAsString = this.SPEED_label.Text + "/s";

            if (!SPEED_label.ReadOnly)
            {
                this.NormAssiMovementFlag |= Convert.ToUInt32(NormAssiMovement.Acceleration);
                this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
                this.ActivateAllowedTimer.Start();
            }
        }

        private void ACC_label_Validated(object sender, EventArgs e)
        {
            // Typed acceleration text overrides the value that the speed box derived for parameter
            // 290.
            this.ParaView.ParaSet.Parameter(290)[0].DirectAsString = this.ACC_label.Text;
        }

        #region Vom Komponenten-Designer generierter Code
        protected override void Dispose(bool disposing)
        {
            // Releases the timer component and the other items held in components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormAssiDS402_0));
			this.ACC_label = new System.Windows.Forms.TextBox();
			this.SPEED_label = new System.Windows.Forms.TextBox();
			this.POS_label = new System.Windows.Forms.TextBox();
			this.AccIndex_label = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			// 
			// button_back
			// 
			resources.ApplyResources(this.button_back, "button_back");
			// 
			// button_Continue
			// 
			resources.ApplyResources(this.button_Continue, "button_Continue");
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			// 
			// ACC_label
			// 
			this.ACC_label.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.ACC_label, "ACC_label");
			this.ACC_label.Name = "ACC_label";
			this.ACC_label.TextChanged += new System.EventHandler(this.User_TextChanged);
			this.ACC_label.Validated += new System.EventHandler(this.ACC_label_Validated);
			// 
			// SPEED_label
			// 
			this.SPEED_label.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.SPEED_label, "SPEED_label");
			this.SPEED_label.Name = "SPEED_label";
			this.SPEED_label.TextChanged += new System.EventHandler(this.User_TextChanged);
			this.SPEED_label.Validated += new System.EventHandler(this.SPEED_label_Validated);
			// 
			// POS_label
			// 
			this.POS_label.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.POS_label, "POS_label");
			this.POS_label.Name = "POS_label";
			this.POS_label.TextChanged += new System.EventHandler(this.User_TextChanged);
			this.POS_label.Validated += new System.EventHandler(this.POS_label_Validated);
			// 
			// AccIndex_label
			// 
			resources.ApplyResources(this.AccIndex_label, "AccIndex_label");
			this.AccIndex_label.Name = "AccIndex_label";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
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
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaComboBox4
			// 
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
			this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.IdPara = "2249";
			this.subParaComboBox4.IdSubPara = "0";
			this.subParaComboBox4.IsAutoTestModeActive = false;
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.Timer_ms = 5000;
			this.subParaComboBox4.ToolTipEnable = true;
			this.subParaComboBox4.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.speedUnit_ValueChanged);
			// 
			// subParaComboBox5
			// 
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
			this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
			this.subParaComboBox5.ComboBox.FormattingEnabled = true;
			this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
			this.subParaComboBox5.ComboBox.Name = "comboBox1";
			this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
			this.subParaComboBox5.F1Enable = true;
			this.subParaComboBox5.IdPara = "2250";
			this.subParaComboBox5.IdSubPara = "0";
			this.subParaComboBox5.IsAutoTestModeActive = false;
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.Timer_ms = 5000;
			this.subParaComboBox5.ToolTipEnable = true;
			this.subParaComboBox5.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.accelerationUnit_ValueChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaComboBox3
			// 
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "2248";
			this.subParaComboBox3.IdSubPara = "0";
			this.subParaComboBox3.IsAutoTestModeActive = false;
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.Timer_ms = 5000;
			this.subParaComboBox3.ToolTipEnable = true;
			this.subParaComboBox3.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.speedExponent_ValueChanged);
			// 
			// subParaComboBox2
			// 
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "2247";
			this.subParaComboBox2.IdSubPara = "0";
			this.subParaComboBox2.IsAutoTestModeActive = false;
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.Timer_ms = 5000;
			this.subParaComboBox2.ToolTipEnable = true;
			this.subParaComboBox2.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.positionUnit_ValueChanged);
			// 
			// subParaComboBox1
			// 
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "2246";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.IsAutoTestModeActive = false;
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.Timer_ms = 5000;
			this.subParaComboBox1.ToolTipEnable = true;
			this.subParaComboBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.positionExponent_ValueChanged);
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.Controls.Add(this.panel5);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// panel5
			// 
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// NormAssiDS402_0
			// 
			this.AcceptButton = this.button_Continue;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.button_Cancel;
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.ACC_label);
			this.Controls.Add(this.SPEED_label);
			this.Controls.Add(this.POS_label);
			this.Controls.Add(this.AccIndex_label);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.subParaComboBox4);
			this.Controls.Add(this.subParaComboBox5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.subParaComboBox3);
			this.Controls.Add(this.subParaComboBox2);
			this.Controls.Add(this.subParaComboBox1);
			this.Controls.Add(this.paraView1);
			this.Description = "Normalization assistant - DS402 (1)";
			this.DesignedBy = "Alex Muster";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("9c5833c0-50dd-4141-855d-79babd594c00");
			this.Name = "NormAssiDS402_0";
			this.VisibleChanged += new System.EventHandler(this.NormAssiDS402_0_VisibleChanged);
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.subParaComboBox1, 0);
			this.Controls.SetChildIndex(this.subParaComboBox2, 0);
			this.Controls.SetChildIndex(this.subParaComboBox3, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.subParaComboBox5, 0);
			this.Controls.SetChildIndex(this.subParaComboBox4, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.label8, 0);
			this.Controls.SetChildIndex(this.label13, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.label9, 0);
			this.Controls.SetChildIndex(this.label14, 0);
			this.Controls.SetChildIndex(this.AccIndex_label, 0);
			this.Controls.SetChildIndex(this.POS_label, 0);
			this.Controls.SetChildIndex(this.SPEED_label, 0);
			this.Controls.SetChildIndex(this.ACC_label, 0);
			this.Controls.SetChildIndex(this.panel4, 0);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
        #endregion
    }
}
