/*
 * Shows a pressure control entry mask for a drive and switches between two sub-panels according to
 * the drive's current control mode. The group constructor runs Init, which binds the designer's
 * parameter view to the dialog, forces a first layout by seeding the remembered mode with -1, and
 * starts a timer controller. Each tick pauses that controller, calls CheckControlMode and then
 * restarts it, so the mode is polled while the dialog is open. CheckControlMode looks up the
 * device and its parameter set on every call, reads the mode, and moves and shows the pump or
 * volume panel only when the value differs from the last one seen. The view's after-shutdown
 * handler stops and clears the controller, which makes any later tick return at once.
 */
namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    /// <summary>
    /// Pressure control picture.
    /// </summary>
    public partial class PressureControl : SignedAppli
    {
        /// <summary>
        /// The actual device (drive).
        /// </summary>
        private IParaDevice device;

        /// <summary>
        /// The member data set, which contains the actual parameter values.
        /// </summary>
        private IParaSet paraSet;

        /// <summary>
        /// The <see cref="ITimerController"/> to prot. ActivateAllowed flag from false to true.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// The old value of control mode parameter.
        /// </summary>
        private long controlModeOld;

        /// <summary>
        /// Designer component container; Dispose releases it together with the components it holds.
        /// </summary>
        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Label label7;
        private CallParaAppli_Button callParaAppli_Button9;
        private Label label4;
        private GraphicArrow graphicArrow19;
        private GraphicFrame graphicFrame4;
        private GraphicFrame graphicFrame2;
        private Label label2;
        private SubParaFullTextBox subParaFullTextBox11;
        private GraphicArrow graphicArrow15;
        private CallParaAppli_Button callParaAppli_Button1;
        private Label label5;
        private GraphicArrow graphicArrow14;
        private Label label3;
        private GraphicFrame graphicFrame1;
        private Label label1;
        private SubParaFullTextBox subParaFullTextBox6;
        private GraphicArrow graphicArrow10;
        private GraphicArrow graphicArrow6;
        private GraphicArrow graphicArrow12;
        private CallParaAppli_Button callParaAppli_Button2;
        private Label label24;
        private Label label23;
        private GraphicArrow graphicArrow13;
        private GraphicArrow graphicArrow8;
        private CallParaAppli_Button callParaAppli_Button5;
        private Label label22;
        private GraphicArrow graphicArrow7;
        private GraphicFrame graphicFrame3;
        private GraphicArrow graphicArrow5;
        private Label label21;
        private Label label20;
        private GraphicArrow graphicArrow4;
        private Label label12;
        private SubParaFullTextBox subParaFullTextBox5;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label19;
        private SubParaComboBox subParaComboBox3;
        private GraphicArrow graphicArrow3;
        private GraphicArrow graphicArrow2;
        private Label label18;
        private GraphicFrame graphicFrame9;
        private Label label16;
        private Label label15;
        private GraphicArrow graphicArrow1;
        private Label label14;
        private Label label13;
        private GraphicArrow graphicArrow16;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaFullTextBox subParaFullTextBox10;
        private SubParaFullTextBox subParaFullTextBox8;
        private SubParaFullTextBox subParaFullTextBox7;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label6;
        private Panel panel15;
        private Label label10;
        private SubParaFullTextBox subParaFullTextBox13;
        private Panel panel3;
        private Label label8;
        private SubParaFullTextBox subParaFullTextBox12;
        private GraphicArrow graphicArrow23;
        private GraphicArrow graphicArrow22;
        private GraphicArrow graphicArrow21;
        private GraphicArrow graphicArrow20;
        private GraphicArrow graphicArrow18;
        private GraphicArrow graphicArrow17;
        private GraphicFrame graphicFrame6;
        private GraphicFrame graphicFrame5;
        private Panel panel2;
        private Label label9;
        private SubParaFullTextBox subParaFullTextBox14;
        private Button listView_Button;
        private Label label17;
        /// <summary>
        /// CheckControlMode uses this combo box's location as the anchor for the mode panels, and
        /// Init skips all mode handling and the timer when it is null.
        /// </summary>
        private SubParaComboBox subParaComboBox1;
        /// <summary>
        /// volume_panel and pump_panel are placed at the same spot below subParaComboBox1, and
        /// CheckControlMode keeps only one of them visible at a time.
        /// </summary>
        private Panel volume_panel;
        private Panel pump_panel;
        /// <summary>
        /// Form timer whose ticks run timer_ActivateAllowedChecker_Tick; Init wraps it in the
        /// controller from GetTimerController and starts it through that controller.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;
        private GraphicArrow graphicArrow24;
        private GraphicArrow graphicArrow25;
        private GraphicArrow graphicArrow26;
        private GraphicFrame graphicFrame7;
        private Label label25;
        private Label label26;
        private SubParaFullTextBox subParaFullTextBox16;
        private Label label27;
        private SubParaFullTextBox subParaFullTextBox17;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private CallParaAppli_Button callParaAppli_Button3;
        private SubParaFullTextBox subParaFullTextBox18;
        private Label label32;
        private Label label33;
        private GraphicArrow graphicArrow27;
        private SubParaFullTextBox subParaFullTextBox19;
        private Label label34;
        private Label label35;
        private GraphicArrow graphicArrow28;
        private GraphicFrame graphicFrame8;
        private GraphicArrow graphicArrow29;
        private Label label36;
        private SubParaFullTextBox subParaFullTextBox20;
        private SubParaFullTextBox subParaFullTextBox21;
        private CallParaAppli_Button callParaAppli_Button6;
        private Label label37;
        private SubParaFullTextBox subParaFullTextBox22;
        private GraphicArrow graphicArrow30;
        private GraphicArrow graphicArrow31;
        private GraphicFrame graphicFrame10;
        private CallParaAppli_Button callParaAppli_Button7;
        private GraphicArrow graphicArrow32;
        private Label label38;
        private GraphicFrame graphicFrame11;
        private GraphicArrow graphicArrow40;
        private GraphicArrow graphicArrow39;
        private GraphicArrow graphicArrow38;
        private Label label40;
        private GraphicArrow graphicArrow37;
        private GraphicArrow graphicArrow35;
        private GraphicFrame graphicFrame13;
        private GraphicArrow graphicArrow36;
        private GraphicArrow graphicArrow34;
        private GraphicFrame graphicFrame12;
        private GraphicArrow graphicArrow11;
        private GraphicArrow graphicArrow33;
        private Label label39;
        private GraphicArrow graphicArrow41;
        private SubParaFullTextBox subParaFullTextBox23;
        private Label label41;
        private Label label42;
        private SubParaTextBox subParaTextBox1;
        private GraphicArrow graphicArrow43;
        private GraphicArrow graphicArrow44;
        private Label label46;
        private CallParaAppli_Button callParaAppli_Button8;
        private Label label47;
        private Label label48;
        private Label label45;
        private SubParaFullTextBox subParaFullTextBox15;
        private GraphicArrow graphicArrow42;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label44;
        private Label label43;
        private SubParaTextBox subParaTextBox2;
        private GraphicArrow graphicArrow45;
        private SubParaFullTextBox subParaFullTextBox24;
        private Label label49;
        private GraphicArrow graphicArrow46;
        private SubParaFullTextBox subParaFullTextBox25;
        private Label label50;
        private GraphicArrow graphicArrow47;
        private GraphicArrow graphicArrow9;
        private Label label53;
        private SubParaFullTextBox subParaFullTextBox27;
        private Label label52;
        private SubParaFullTextBox subParaFullTextBox26;
        private Label label51;

        #region Constructor, Dispose

        /// <summary>
        /// Initializes a new instance of the <see cref="PressureControl"/> class.
        /// </summary>
        public PressureControl()
        {
            ((BDialogData)this).Guid = new Guid("eaeb3a38-b9e2-4157-ad4d-3fdf828bbd34");
            ((BDialogData)this).Description = "Pressure control entry mask.";
            this.DesignedBy = "Jane Roe";
            this.DesignedFor = "ServoOne";

            // This constructor only sets the dialog metadata and builds the controls. It does not
            // bind the parameter view, read the control mode or start the polling timer, so those
            // features stay inactive for instances created this way.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PressureControl"/> class.
        /// This is the normal constructor depending on a group.
        /// It is used if the dialog is called via context menu of <see cref="IDmObject"/>.
        /// </summary>
        /// <param name="group">The list group.</param>
        public PressureControl(IDmObject group)
            : base(group)
        {
            // Init calls InitializeComponent itself, which is why this constructor does not call
            // it directly.
            this.Init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PressureControl"/> class.
        /// This constructor is used for batch processing of an application via special commands.
        /// Example: PressureControl &lt;guid of an IDmObject with a parameter&gt;
        /// </summary>
        /// <param name="args">Arguments given at command line call.</param>
        public PressureControl(string[] args)
            : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }
        #endregion

        /// <summary>
        /// Initializes the application.
        /// </summary>
        private void Init()
        {
            // The controls must exist before the next lines, because paraView1 and
            // subParaComboBox1 are created here.
            this.InitializeComponent();
            // Registers the designer's view as the dialog's ParaView and makes this dialog the
            // view's parent control.
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;

            // Without the combo box there is no anchor for the mode panels, so the mode check and
            // the timer are both skipped.
            if (this.subParaComboBox1 == null)
            {
                return;
            }

            // Seeding with -1 makes the first CheckControlMode see a change for any mode value
            // other than -1, so a panel is placed immediately instead of waiting for the first
            // tick.
            this.controlModeOld = -1;
            this.CheckControlMode();
            // The tick handler pauses this controller with Stop and resumes it with Start around
            // each check, and the shutdown handler clears it.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// The after shut down method.
        /// </summary>
        /// <param name="view">The actual view.</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Stopping and nulling the controller makes the tick handler return at its first
            // check, and the finally block in that handler will not restart it.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Searches the actual drive as <see cref="ParaUnit"/> (device). This method takes over no feedback or return code.
        /// </summary>
        private void GetActualDevice()
        {
            // Because the result is cast with as, device becomes null when no IParaDevice is
            // found; the lookup of the parameter set then throws, and CheckControlMode turns that
            // into a warning.
            this.device = this.LinkObject.SearchBackward(
                                                                                typeof(IParaDevice)) as IParaDevice;

            // Do nothing if no device or drive could be determined.
        }

        /// <summary>
        /// Searches the member data set (<see cref="ParaSet"/> (DD))
        /// which contains the actual parameter values.
        /// Read the member <see cref="ParaSet"/> (DD) to get a valid drive value.
        /// </summary>
        private void GetParaSet()
        {
            // Takes the first IParaSet found under the device. A null device throws here, and a
            // missing set leaves paraSet null, so the parameter read in CheckControlMode throws;
            // CheckControlMode records both cases as warnings.
            this.paraSet = ((IDmObject)this.device).SearchFirst(
                                              typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// List-button is clicked.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event argument.</param>
        private void listView_Button_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up while the parameter grid for this dialog's Group is opened.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.OpenParameterGrid(this.Group, false, false);
            }
            catch (Exception exception)
            {
                // The cursor is reset before the error is shown, so the message does not appear
                // under a wait cursor; the reset after the try covers the normal path.
                this.Cursor = Cursors.Default;
                BService.Instance.ShowException(exception, this);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Checks if actual control mode has changed.
        /// </summary>
        private void CheckControlMode()
        {
            try
            {
                this.GetActualDevice();
                this.GetParaSet();

                // Element 16 of the HYD_Cfg parameter, read as an integer, selects the panel. The
                // device and set are looked up again on each call, so every tick reads through the
                // current link object.
                var actControlMode = ((IParaGroup)this.paraSet).Parameter((uint)ParameterList.HYD_Cfg)[16].DirectAsInt;

                if (actControlMode != this.controlModeOld)
                {
                    // Worked example: with the combo box at (120, 40), refPoint becomes (116, 67),
                    // so the chosen panel sits 4 pixels left of and 27 pixels below the combo
                    // box's top-left corner.
                    Point refPoint = this.subParaComboBox1.Location;
                    refPoint.X -= 4;
                    refPoint.Y += 27;
                    // Only mode 1 selects the volume panel. Mode 0 and every other value show the
                    // pump panel, so unknown modes fall back to the pump layout.
                    switch (actControlMode)
                    {
                        case 0:
                            this.pump_panel.Location = refPoint;
                            this.pump_panel.Visible = true;
                            this.volume_panel.Visible = false;
                            break;
                        case 1:
                            this.pump_panel.Visible = false;
                            this.volume_panel.Location = refPoint;
                            this.volume_panel.Visible = true;
                            break;
                        default:
                            this.pump_panel.Location = refPoint;
                            this.pump_panel.Visible = true;
                            this.volume_panel.Visible = false;
                            break;
                    }

                    // The mode is stored only after the panels are laid out. If the read throws
                    // earlier, the old value is kept and the next tick compares against it again.
                    this.controlModeOld = actControlMode;
                }
            }
            catch (Exception exception)
            {
                ((IMessageCollectionBase)BService.Instance.MessageCollection).AddWarning(exception);
            }
        }

        /// <summary>
        /// Checker for parameter "ActivateAllowed" in TextBoxes.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event argument.</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A null controller means the shutdown handler has already cleared it, so no check is
            // made and nothing is restarted.
            if (this.ActivateAllowedTimer == null)
            {
                return;
            }

            // The tick proceeds only when Stop reports success; a false result ends the tick
            // without checking the mode or restarting the controller.
            if (!this.ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                // CheckControlMode records its own exceptions as warnings; any exception that
                // still escapes is shown to the user here.
                this.CheckControlMode();
            }
            catch (Exception exception)
            {
                BService.Instance.ShowException(exception, this);
            }
            finally
            {
                // The field is checked again because a shutdown during the check can clear it, so
                // the controller is restarted only while it still exists.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the timer controller is stopped in
            // paraView1_AfterShutDown, not in Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
