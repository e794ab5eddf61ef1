/*
 * Shows motor parameters bound to drive parameter IDs and runs a motor constant calculation on the
 * drive. The group constructor finds the device, builds the controls, binds the ParaView to the
 * ParaSet found above LinkObject, subscribes to the global message collection and wraps the
 * designer timer in a timer controller. After a confirmation, button3 writes a start value to
 * SCD_MotorIdent and starts polling. Each tick reads SCD_State, and after a two second grace from
 * the first ERROR or READY it shows a failure or success report with the buffered messages. The
 * two weight fields decide whether button3 is enabled, and shutdown of the view closes the timer
 * controller and removes the message subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.SOC.VisuTools;



namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>Functions to parameterize PS motors.</summary>
    /// \image html x2PSLinearMotor.png
    public class x2PSLinearMotor : SignedAppli
    {
        #region | Copied members from ServiceTool General |

        #region Methods

        #region Constructors

        

       
        /// <summary>
        /// Only the controls are created here. The device, ParaSet, message handler and polling
        /// timer stay unset.
        /// </summary>
        public x2PSLinearMotor()
        {
            // InitializeComponent still wires the button clicks, the two weight handlers, the
            // view's AfterShutDown and the timer Tick for an instance built this way.
            InitializeComponent();
        }

        /// <summary><c>x2PSLinearMotor</c> constructor.</summary>
        /// <param name="group">the parameter group for this object</param>
        public x2PSLinearMotor(IDmObject group)
            : base(group)
        {
            // The order matters here. InitializeComponent must create paraView1 before it is
            // wired, and ParaView must be assigned before Init, because GetParaSet writes
            // ParaView.ParaSet.
            this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            // The device is looked up before any control exists, because the readonly field can
            // only be set in a constructor.
            InitializeComponent();
            // ParentControl links the designer-created view back to this panel.
            paraView1.ParentControl = this;
            // ParaView is the property through which GetParaSet, button3_Click and the tick
            // handler reach the ParaSet.
            ParaView = paraView1 as IParaView;
            // InitializeComponent already attaches this handler, so it runs twice per shutdown.
            // The null check on the timer and the unsubscribe make the second run do nothing
            // further.
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            this.Init();
        }
       /// <summary>
       /// args must hold at least one element. args[0] selects the child object of the project that
       /// becomes the parameter group.
       /// </summary>
       public x2PSLinearMotor(string[] args)
            : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        {
        }

        #region Initialization
        /// <summary>
        /// Initializes the x2PSLinearMotor.
        /// </summary>
        private void Init()
        {
            // The ParaSet is bound first, and the message subscription and timer controller follow
            // it. The tick handler later reads SCD_State through this same ParaSet.
            this.GetParaSet();
            //register message event handler
            (BService.Instance as IRegisterService).MessageCollection.MessageAdded
                += new MessageCollectionAddHandler(this.MessageCollection_MessagesAdded);

            // The polling timer is driven through the service's timer controller. The tick handler
            // stops and starts that controller, not the designer timer directly.
            this.motorCalculationTimer = BService.Instance.GetTimerController(timer_MotorCalculationChecker, this);
        }

        #endregion // End of Initialization

        #region GetParaSet
        /// <summary>
        /// Stores the ParaSet in the class variable ParaSet.
        /// </summary>
        private void GetParaSet()
        {
            //get paraSet
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
        #endregion // End of GetParaSet
        #region Event handlers


        #region paraView1_AfterShutDown
        /// <summary>
        /// Event handler paraView1_AfterShutDown
        /// </summary>
        /// <param name="view"> the affected view </param>
        private void paraView1_AfterShutDown(
            IParaView view)
        {
            // The controller is closed and set to null, so later ticks and a repeated shutdown
            // skip it.
            if (this.motorCalculationTimer != null)
            {
                // After Close, the field is nulled, so the null checks in the tick handler skip
                // every later Stop and Start on this controller.
                this.motorCalculationTimer.Close();
                this.motorCalculationTimer = null;
            }

            (BService.Instance as IRegisterService).MessageCollection.MessageAdded
                -= new MessageCollectionAddHandler(this.MessageCollection_MessagesAdded);
        }
        #endregion // End of paraView1_AfterShutDown

        #endregion // End of Event handlers
        #region button2_Click
        /// <summary>
        /// Shows the information about the total weight.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The owning form is passed as the owner, so the box is modal to it, and the text and
            // caption come from the resource class.
            MessageBox.Show(FindForm(), Resource1.MotorTotalWeightText,  Resource1.MotorTotalWeightCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion // End of button2_Click
        #region button5_Click
        /// <summary>
        /// Shows the information about the inductance.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // This uses the same pattern as button2_Click, with the inductance text and caption.
            MessageBox.Show(FindForm(), Resource1.MotorInductanceText,  Resource1.MotorInductanceCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion  // End of button5_Click
        /// <summary>
        /// Asks the operator to confirm that parameters might change.
        /// </summary>
        /// <returns>true if the operator confirmed</returns>
        private bool WarningDialog()
        {
            // The warning is owned by the service's main form, not by the form that holds this
            // panel.
            ParameterMightChangeWarning warning = new ParameterMightChangeWarning();
            DialogResult result = warning.ShowDialog(((IRegisterService)BService.Instance).MainForm);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the result is read.
            warning.Dispose();
            // Only OK counts as confirmation. Cancel, closing the window or any other result
            // returns false.
            if (result != DialogResult.OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every message added to the global collection is buffered while the panel is subscribed,
        /// not only those added during a calculation. The buffer is only emptied when a calculation
        /// starts.
        /// </summary>
        private void MessageCollection_MessagesAdded(IMessage message)
        {
            AutomaticFunctionMessageBuffer.Add(message);
        }
        /// <summary>
        /// Event handler button3_Click
        /// </summary>
        /// <param name="sender">the clicked button</param>
        /// <param name="e"> EventArgs for the button click event</param>
        private void button3_Click(object sender, EventArgs e)
        {

            
            // If the warning is declined, nothing is written to the drive and polling does not
            // start.
            if (WarningDialog())
            {
                // The ParaSet is fetched again before writing, rather than relying on the one
                // fetched at construction.
                GetParaSet();
                // The axis is searched on each click, and its AxisParaID turns the ParameterList
                // number into the ID passed to ParaSet.Parameter.
                IParaAxis pAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // If no IParaAxis is found, nothing is written and no polling starts.
                if (pAxis != null)
                {

                    // The resource bytes are passed unchanged to CreateIconFromResource, with
                    // their full length as the size argument.
                    byte[] arr = Files.hourglass;

                    try
                    {
                       
                        // 0x00030000 is the format version that CreateIconFromResource expects for
                        // icon and cursor resources. If this step fails, the failure is only
                        // logged and the calculation still starts.
                        if (hCursor == IntPtr.Zero)
                            hCursor = CreateIconFromResource(arr, (uint)arr.Length, false, 0x00030000);
                        // A new Cursor is wrapped around the stored handle on every start. The
                        // tick handler puts Cursors.Default back when it shows a report.
                        this.Cursor = new Cursor(hCursor);
                    }
                    catch (Exception ex)
                    {
                        ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
                    }
                    // The buffer is cleared before the start value is written. The saved report
                    // then holds only messages that arrive after the operator's confirmation.
                    AutomaticFunctionMessageBuffer.Clear();
                    // Clearing the flag makes the first ERROR or READY seen in this run set a new
                    // deadline, instead of reusing one left from an earlier run.
                    firstTimerEvent = false;
                    // Writing CALC_KE_AND_KM starts the motor constant calculation. Polling begins
                    // only after this write.
                    this.ParaView.ParaSet.Parameter(pAxis.AxisParaID((uint)x2PSLinearMotor.ParameterList.SCD_MotorIdent))[0].DirectAsInt = (int)x2PSLinearMotor.SCD_MotorIdent_value.CALC_KE_AND_KM;
                    // The first tick arrives one interval after this Start. From then on, each
                    // tick decides whether to start the timer again.
                    motorCalculationTimer.Start();
                }
            }
        }

      
        /// <summary>
        /// Both weight fields trigger the same check, so editing either one re-evaluates the pair.
        /// </summary>
        private void subParaFullTextBox4_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            // The check reads the texts now shown in both boxes, not NewValue, so the pair is
            // compared as it currently stands.
            CheckMotorWeight();
        }

        /// <summary>
        /// This is wired to subParaFullTextBox7 in InitializeComponent. The old and new values are
        /// ignored here as well.
        /// </summary>
        private void subParaFullTextBox7_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            CheckMotorWeight();
        }
        /// <summary>
        /// Compares the value shown in subParaFullTextBox4 (parameter 2991, sub 3) with the value
        /// in subParaFullTextBox7 (parameter 2993, sub 0), and sets button3.Enabled from the
        /// result.
        /// </summary>
        private void CheckMotorWeight()
        {
            // If a text cannot be parsed, the exception is logged and button3 keeps its previous
            // enabled state.
            try
            {
                // If either parse throws, neither branch below runs, so the enabled state stays as
                // it was.
                double dynamicWeight = BSubParaFloat.StringToDouble(subParaFullTextBox4.TextBox.Text);
                double staticWeight = BSubParaFloat.StringToDouble(subParaFullTextBox7.TextBox.Text);
                // A static weight of zero skips the check and enables the button. Equal weights
                // are allowed. For example, a dynamic weight of 12.5 with a static weight of 10
                // disables the calculation button and shows the caution.
                if (staticWeight != 0 && dynamicWeight > staticWeight)
                {

                    // The button is disabled before the caution appears, so it is already off
                    // while the box is open.
                    button3.Enabled = false;
                    // The caution appears again on every value change of either field for as long
                    // as the condition holds.
                    MessageBox.Show(FindForm(), 
                        Resource1.MotorWeightCheck,
                        Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Asterisk);
                }
                else
                {
                    button3.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

       
        #region ShowSuccessMessage

        /// <summary>
        /// Shows the success message.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ShowSuccessMessage(string message)
        {
            // Each button text is followed by the flag passed with it. Here OK and SaveReport get
            // true, and Cancel gets false.
            OKCancelGridDialog dialog = new OKCancelGridDialog(
                Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                message,
                Vendor.DriveServiceTool.GeneralRessources.Text.OK,
                true,
                Vendor.DriveServiceTool.GeneralRessources.Text.Cancel,
                false,
                Vendor.DriveServiceTool.GeneralRessources.Text.SaveReport,
                true,
                Images.CheckGreen_32x32);
            string targetDirectory = ((IBaseService)BService.Instance).Directories.DirDocuments_DeviceSettings;
            // The report dialog can save the buffered messages to the device settings documents
            // directory.
            dialog.SetMessageBuffer(this.AutomaticFunctionMessageBuffer, targetDirectory);
            // ShowDialog blocks the tick handler until the operator closes the report. The polling
            // timer is already stopped at that point.
            dialog.ShowDialog(this.FindForm());
            // The dialog is disposed right after it closes, because a modal form is not disposed
            // on close.
            dialog.Dispose();
        }
        #endregion


        #region ShowFailMessage

        /// <summary>
        /// Shows the fail message.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ShowFailMessage(string message)
        {
            // This has the same layout and report buffer as ShowSuccessMessage, but with the
            // caution caption and the red cross image.
            OKCancelGridDialog dialog = new OKCancelGridDialog(
                Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution,
                message,
                Vendor.DriveServiceTool.GeneralRessources.Text.OK,
                true,
                Vendor.DriveServiceTool.GeneralRessources.Text.Cancel,
                false,
                Vendor.DriveServiceTool.GeneralRessources.Text.SaveReport,
                true,
                Images.xRed_32x32);
            string targetDirectory = ((IBaseService)BService.Instance).Directories.DirDocuments_DeviceSettings;
            dialog.SetMessageBuffer(this.AutomaticFunctionMessageBuffer, targetDirectory);
            dialog.ShowDialog(this.FindForm());
            dialog.Dispose();
        }
        #endregion

        /// <summary>
        /// Event handler motorCalculationTimer_Tick
        /// </summary>
        /// <param name="sender"> the sender as a controltimer</param>
        /// <param name="e"> no parameters needed</param>
        private void motorCalculationTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that a tick that opens a modal report cannot be
            // followed by further ticks. Each branch that should keep polling restarts it, and a
            // branch that does not restart it ends the polling.
            try
            {
                //stop timer
                if (this.motorCalculationTimer != null)
                {
                    this.motorCalculationTimer.Stop();
                }
                // The axis is searched on every tick. If none is found, the tick does nothing more
                // and the timer stays stopped.
                IParaAxis pAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (pAxis != null)
                {
                    // The SCD_State ID is resolved through the axis each tick, in the same way
                    // button3_Click resolves SCD_MotorIdent.
                    uint paraSCD_State = pAxis.AxisParaID((uint)x2PSLinearMotor.ParameterList.SCD_State);
                    long value = 1;
                    

                    // Any value other than ERROR, READY or RUNNING leaves the timer stopped and
                    // ends polling without a report.
                    value = this.ParaView.ParaSet.Parameter(paraSCD_State)[0].DirectAsInt;


                    // ERROR and READY share one grace period. The first tick that sees either
                    // state sets a deadline of calculationTimeout seconds. The report is decided
                    // by the state read on the first tick after that deadline. With a 500 ms
                    // interval and 2 s, that is about four or five more ticks, so a short READY
                    // that turns into ERROR is reported as a failure.
                    if (value == (long)x2PSLinearMotor.SCD_State_value.ERROR)
                    {
                        // firstTimerEvent is not reset when the state changes between ERROR and
                        // READY. A deadline set while the state was ERROR therefore also applies
                        // to READY.
                        if (!firstTimerEvent)
                        {
                            firstTimerEvent = true;
                            // The deadline uses DateTime.Now, which is local time, so a clock
                            // change during the grace period shifts when it passes.
                            this.timeoutValue = DateTime.Now + new System.TimeSpan(0, 0, this.calculationTimeout);
                            if (this.motorCalculationTimer != null)
                            {
                                this.motorCalculationTimer.Start();
                            }
                        }
                        else if (DateTime.Now > this.timeoutValue)
                        {
                            // The cursor is restored before the modal report, so the operator does
                            // not see the hourglass while the dialog is open.
                            var cursor = Cursors.Default;
                            this.Cursor = cursor;
                            ShowFailMessage(Vendor.DriveServiceTool.GeneralRessources.Text.CalculationNotSuccessful);
                            // Resetting the flag lets the next run set a fresh deadline. The timer
                            // is not restarted here, so polling ends.
                            firstTimerEvent = false;
                        }
                        else
                        {
                            if (this.motorCalculationTimer != null)
                            {
                                // Before the deadline passes, an ERROR tick only restarts polling.
                                this.motorCalculationTimer.Start();
                            }
                        }
                    }
                    else if (value == (long)x2PSLinearMotor.SCD_State_value.READY)
                    {
                        if (!firstTimerEvent)
                        {
                            firstTimerEvent = true;
                            // For example, if READY is first seen at t = 0.3 s, the deadline is
                            // 2.3 s. With ticks every 0.5 s, the tick at 2.8 s is the first to
                            // pass it.
                            this.timeoutValue = DateTime.Now + new System.TimeSpan(0, 0, this.calculationTimeout);
                            if (this.motorCalculationTimer != null)
                            {
                                this.motorCalculationTimer.Start();
                            }
                        }
                        else if (DateTime.Now > this.timeoutValue)
                        {
                            var cursor = Cursors.Default;
                            this.Cursor = cursor;

                            // The next SCD_MotorIdent value is written before the success report
                            // is shown. The drive is switched to CALC_CONTROL_STD even if the
                            // report is never closed.
                            this.ParaView.ParaSet.Parameter(pAxis.AxisParaID((uint)x2PSLinearMotor.ParameterList.SCD_MotorIdent))[0].DirectAsInt = (int)x2PSLinearMotor.SCD_MotorIdent_value.CALC_CONTROL_STD;

                            // The success report opens only after the write above has been made.
                            ShowSuccessMessage(Vendor.DriveServiceTool.GeneralRessources.Text.CalculationSuccessful);
                            // As in the ERROR branch, the flag is reset and the timer is not
                            // restarted, so polling ends after the report.
                            firstTimerEvent = false;
                        }
                        else
                        {
                            if (this.motorCalculationTimer != null)
                            {
                                // Before the deadline passes, a READY tick only restarts polling.
                                this.motorCalculationTimer.Start();
                            }
                        }
                    }

                    else if (value == (long)x2PSLinearMotor.SCD_State_value.RUNNING)
                    {
                        // RUNNING only keeps polling. It neither sets nor moves the deadline.
                        if (this.motorCalculationTimer != null)
                        {
                            // A calculation that stays RUNNING keeps this branch polling every
                            // interval, with no deadline of its own.
                            this.motorCalculationTimer.Start();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }            

        }


        #endregion // End of Methods

        #endregion // End of Copied members from ServiceTool General
        #region enums
        /// <summary>
        /// Parametrlist enum
        /// </summary>
        public enum ParameterList
        {

            

            /// <summary>Identification Procedure Of Motor Parameters</summary>
            SCD_MotorIdent = 3068,


            /// <summary>Calculation Progress</summary>
            SCD_State = 3070,



        }
        /// <summary>
        /// Parameter values specified for parameter SCD_MotorIdent of type u16
        /// </summary>
        public enum SCD_MotorIdent_value
        {

           

            /// <summary>
            /// Value 5 has symbolic constant CALC_KE_AND_KM
            /// </summary>
            CALC_KE_AND_KM = 5,

            ///<summary>
            /// Value 9 has symbolic constant CALC_CONTROL_STD
            /// </summary>
            CALC_CONTROL_STD = 9,


        }
        /// <summary>
        /// Parameter values specified for parameter SCD_State
        /// </summary>
        public enum SCD_State_value
        {

            
            /// <summary>
            /// Value -1 has symbolic constant ERROR
            /// </summary>
            ERROR = -1,

            /// <summary>
            /// Value 0 has symbolic constant READY
            /// </summary>
            READY = 0,

            /// <summary>
            /// Value 1 has symbolic constant RUNNING
            /// </summary>
            RUNNING = 1,


        }
        #endregion //End enums

        #region IDisposable & InitializeComponent



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // The components container holds timer_MotorCalculationChecker, so disposing it also
            // disposes the designer timer.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base class then disposes the child controls added in InitializeComponent.
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2PSLinearMotor));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.timer_MotorCalculationChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaFullTextBox11);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.subParaFullTextBox14);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.subParaFullTextBox16);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaFullTextBox9);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2991";
            this.subParaFullTextBox11.IdSubPara = "6";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox11.TextBox
            // 
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // label18
            // 
            this.label18.AutoEllipsis = true;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2964";
            this.subParaFullTextBox8.IdSubPara = "10";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
            // 
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label16
            // 
            this.label16.AutoEllipsis = true;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2848";
            this.subParaFullTextBox3.IdSubPara = "14";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label13
            // 
            this.label13.AutoEllipsis = true;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "d8c4123b-542e-4712-ba4c-8ef87c6c9604";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "2964";
            this.subParaFullTextBox14.IdSubPara = "16";
            this.subParaFullTextBox14.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox14.TextBox
            // 
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // label21
            // 
            this.label21.AutoEllipsis = true;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2991";
            this.subParaFullTextBox16.IdSubPara = "1";
            this.subParaFullTextBox16.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox16.TextBox
            // 
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // label23
            // 
            this.label23.AutoEllipsis = true;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "2991";
            this.subParaFullTextBox4.IdSubPara = "3";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            this.subParaFullTextBox4.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaFullTextBox4_AfterSubParaValueChanged);
            // 
            // label12
            // 
            this.label12.AutoEllipsis = true;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "2993";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            this.subParaFullTextBox7.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaFullTextBox7_AfterSubParaValueChanged);
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2964";
            this.subParaFullTextBox6.IdSubPara = "9";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2991";
            this.subParaFullTextBox9.IdSubPara = "0";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox9.TextBox
            // 
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label14
            // 
            this.label14.AutoEllipsis = true;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "2964";
            this.subParaFullTextBox10.IdSubPara = "6";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label15
            // 
            this.label15.AutoEllipsis = true;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2964";
            this.subParaFullTextBox5.IdSubPara = "7";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2991";
            this.subParaFullTextBox2.IdSubPara = "2";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2964";
            this.subParaFullTextBox1.IdSubPara = "5";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "2964";
            this.subParaTextBox1.IdSubPara = "14";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // timer_MotorCalculationChecker
            // 
            this.timer_MotorCalculationChecker.Interval = 500;
            this.timer_MotorCalculationChecker.Tick += new System.EventHandler(this.motorCalculationTimer_Tick);
            // 
            // x2PSLinearMotor
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Control Settoings for PS linear motors.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("3e512f25-ffda-44b0-b9fa-f9ddb12d6dd7");
            this.Name = "x2PSLinearMotor";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #endregion // End of #region IDisposable & InitializeComponent
        /// <summary>
        /// Imported from user32 to turn resource bytes into an icon or cursor handle. The bool
        /// argument selects icon or cursor, and false selects cursor.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);
        /// <summary>
        /// Found by searching backward from the group. Being readonly, it is set only in the group
        /// constructor.
        /// </summary>
        private readonly IParaDevice device;
        /// <summary>
        /// Wraps timer_MotorCalculationChecker. It is null before Init and after shutdown, so every
        /// use in the tick handler checks it first.
        /// </summary>
        private IFrame.ITimerController motorCalculationTimer;
        /// <summary>
        /// This holds the handle of the cursor created for the latest calculation start. It is
        /// overwritten on each start.
        /// </summary>
        private IntPtr hCursor;

        /// <summary>
        /// Collects each IMessage the global collection reports while subscribed. button3_Click
        /// clears it, and both report dialogs receive it.
        /// </summary>
        private List<IMessage> AutomaticFunctionMessageBuffer = new List<IMessage>();
        /// <summary>
        /// The initial value is never used for a decision. The deadline is always set when ERROR or
        /// READY is first seen.
        /// </summary>
        private DateTime timeoutValue = DateTime.Now;
        /// <summary>
        /// This is used as the seconds argument of TimeSpan, so it gives a whole number of seconds
        /// of grace after ERROR or READY is first seen.
        /// </summary>
        private int calculationTimeout = 2; // seconds
        /// <summary>
        /// True while a deadline is pending. It is cleared when a report has been shown and when a
        /// calculation starts.
        /// </summary>
        private bool firstTimerEvent = false;

       


        #region Member_IX
        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose, together with the timer it
        /// contains.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Binds the displayed fields to the ParaSet. Its AfterShutDown ends polling and removes
        /// the message subscription.
        /// </summary>
        private ParaView paraView1;
        private Panel panel1;
        private CallParaAppli_Button callParaAppli_Button1;
        private SubParaFullTextBox subParaFullTextBox14;
        private Label label21;
        private SubParaFullTextBox subParaFullTextBox16;
        private Label label23;
        private Button button5;
        /// <summary>
        /// Starts the calculation. CheckMotorWeight enables or disables it from the two weight
        /// fields.
        /// </summary>
        private Button button3;
        private Button button2;
        private Label label7;
        /// <summary>
        /// Bound to parameter 2991 sub 3. Each value change runs CheckMotorWeight, where this text
        /// is the left side of the comparison.
        /// </summary>
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label12;
        private Panel panel2;
        /// <summary>
        /// Bound to parameter 2993 sub 0. Each value change runs CheckMotorWeight, where this text
        /// is the right side of the comparison.
        /// </summary>
        private SubParaFullTextBox subParaFullTextBox7;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label14;
        private SubParaFullTextBox subParaFullTextBox10;
        private Label label15;
        private Label label10;
        private Label label9;
        private SubParaFullTextBox subParaFullTextBox5;
        private Label label8;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label5;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label4;
        private Label label3;
        private SubParaTextBox subParaTextBox1;
        private Label label2;
        private Label label1;
        private Panel panel4;
        private Label label6;
        private SubParaFullTextBox subParaFullTextBox3;
        private Label label13;
        private Label label17;
        private SubParaFullTextBox subParaFullTextBox8;
        private Label label16;
        private SubParaFullTextBox subParaFullTextBox11;
        private Label label18;
        /// <summary>
        /// Interval 500 ms. Its Tick runs motorCalculationTimer_Tick, and in this class it is
        /// started and stopped only through motorCalculationTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_MotorCalculationChecker;



        #endregion
        #endregion // End of Copied members from ServiceTool General
    }
}
