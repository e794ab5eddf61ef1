/*
 * Shows a drive's encoder settings as stacked panels chosen by the encoder type parameter, and
 * runs an encoder offset identification from two buttons. The device constructor finds the device
 * and its last parameter set, hides every panel and starts a one-second poll timer. Each poll lays
 * the panels out again when the type changes, shows the offset as an angle, and enables the start
 * buttons only when the drive state allows it. A click starts a ServoA_EncoderOffset run and a
 * second one-second timer that polls it until it finishes, then shows a success or failure dialog.
 * Both timer handlers stop their timer while they work and restart it afterwards. The view's
 * shutdown stops and clears both timers, so later ticks return at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Servo Encoder Selection Rollingmill Drive DCS880
    /// </summary>
    ///
    /// 
    public class ZENROVEX_Encoder : SignedAppli
    {
        /// <summary>
        /// Custom constructor called automatically by registration mechanisms. 
        /// 
        /// Guid must be re-generated for each derived application.
        /// </summary>
        /// 

        #region Constructors
        public ZENROVEX_Encoder()
        {
            // InitializeComponent assigns this same Guid, Description, DesignedBy and DesignedFor
            // again, so these values and the designer's must stay identical.
            this.Guid = new Guid("53ada28d-a82b-4d4c-8e3a-7fd4cd83d761");
            this.Description = "Encoder selection mask for ZENROVEX.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ZENROVEX";

            // This constructor builds the controls only and does not call init. No device,
            // parameter set or timers are set up, so the polling methods must not run on an
            // instance made this way.
            InitializeComponent();
        }

        /// <summary>
        /// Custom constructor called with the parent group to which target application should be linked.
        /// 
        /// Guid must be not re-generated
        /// </summary>
        /// <param name="group">Parent group to which target application should be linked.</param>
        public ZENROVEX_Encoder(IDmObject group)
            : base(group)
        {
            // init must run after the base constructor, because GetActualDevice searches from
            // LinkObject, which the base sets from the group.
            init();
        }

        /// <summary>
        /// Custom constructor called with command line arguments. 
        /// 
        /// For debugging purpose only
        /// </summary>
        /// <param name="args"></param>
        public ZENROVEX_Encoder(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        /** Prepare the paravew */
        private void init()
        {
            // The controls must exist before paraView1 is assigned and before any panel visibility
            // is set below.
            InitializeComponent();
            base.ParaView = paraView1;
            paraView1.ParentControl = this;
            // The shutdown handler is what stops the timers; without it they would keep polling a
            // parameter set of a closed view.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet reads device.ParaSets, so it must run after GetActualDevice.
            GetActualDevice();
            GetParaSet();

            // All panels start hidden until the first poll; CheckEncoderType then shows the ones
            // that fit the current type.
            motorEncoder_panel.Visible = false;
            positionEncoder_panel.Visible = false;
            RS_panel.Visible = false;
            TTL_panel.Visible = false;
            SSI_panel.Visible = false;
            SC_panel.Visible = false;
            Hiperface_panel.Visible = false;
            HiperfaceMotor_encoder.Visible = false;
            firstRatio_panel.Visible = false;
            secondRatio_panel.Visible = false;
            // -1 matches no EncoderTypeList value (0 to 12), so the first CheckEncoderType always
            // differs from it and performs a full layout.
            oldEncoderType = -1;
            // Both flags start false, so the commissioning buttons stay hidden until a poll sets
            // both of them.
            commissioningEnable = false;
            synchronousMotorAvailable = false;

            // Only this timer starts here. Its interval is 1000 ms from InitializeComponent, so
            // the view is checked once a second.
            ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            // This timer is created but not started; encoderOffset_button_Click starts it for each
            // offset run.
            EncoderCheckerTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(timer_EncoderChecker, this);
        }

        /// <summary>
        /// Runs when the view shuts down. The timers are nulled after stopping so that a tick
        /// already queued sees null in its handler and returns without touching the parameter set.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
            if (EncoderCheckerTimer != null)
            {
                EncoderCheckerTimer.Stop();
                EncoderCheckerTimer = null;
            }
        }

        /// <summary>
        /// Gets the actual device
        /// </summary>
        #region GetActualDevice
        private void GetActualDevice()
        {
            // The "as" cast yields null when the found object is not an IParaDevice. GetParaSet
            // would then throw on device.ParaSets.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        #endregion

        /// <summary>
        /// Gets the actual used parameter set. Under normal circumstances this is the last parameter set
        /// because a new material would cause a new parameter set of type MaterialSet.
        /// </summary>
        #region GetParaSet
        private void GetParaSet()
        {
            // Requires at least one parameter set. With none, count - 1 is -1 and the array index
            // throws.
            int count = device.ParaSets.Length;     // Number of parameter sets
            paraSet = device.ParaSets[count - 1];   // IParaGroup of the last set
        }
        #endregion

        /// <summary>
        /// Checks the encoder type
        /// </summary>
        #region CheckEncoderType
        private void CheckEncoderType()
        {
            try
            {
                // Point is a value type, so moving this copy down does not move subParaComboBox1.
                // Each shown group starts 42 pixels below the combobox's top edge.
                Point nextSubjectArea = this.subParaComboBox1.Location;
                nextSubjectArea.Y += 42;

                // Only the value 1 marks a synchronous motor. This flag is refreshed on every
                // poll, not only when the encoder type changes.
                if (paraSet.Parameter((uint)ParameterList.CFMOT)[0].AsInt == 1)
                {
                    synchronousMotorAvailable = true;
                }
                else
                {
                    synchronousMotorAvailable = false;
                }

                // Convert.ToInt32 rounds the double to the nearest integer, with ties going to the
                // even one: 3.7 gives 4 and 2.5 gives 2. A value outside the Int32 range throws
                // and ends up in the warning below.
                Int32 updatedEncoderType = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.ECTYP)[0].DirectAsDouble);

                // Layout work is skipped while the type stays the same. Each case chains panels
                // downward: each next panel sits at the previous one's Y plus its Height plus
                // subjectAreaGap (5). For example, with nextSubjectArea.Y = 60 and a 40-pixel
                // motor panel, the second panel lands at 60 + 40 + 5 = 105.
                if (updatedEncoderType != oldEncoderType)
                {
                    switch ((EncoderTypeList)updatedEncoderType)
                    {
                        // Hides every panel. commissioningEnable is left as the previous type set
                        // it.
                        case (EncoderTypeList.USER):
                            motorEncoder_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            firstRatio_panel.Visible = false;
                            secondRatio_panel.Visible = false;
                            break;
                        // Shows the motor encoder heading and RS_panel only, with no ratio panel.
                        // RS_panel holds encoderOffset_button and resolverEncoderOffset_label.
                        // commissioningEnable is not assigned here.
                        case (EncoderTypeList.RS_RS):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            RS_panel.Parent = panel1;
                            RS_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            RS_panel.Visible = true;
                            firstRatio_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;
                        // Stack: motor heading, SSI_panel, first ratio panel. commissioningEnable
                        // is not assigned.
                        case (EncoderTypeList.SI_SI):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            SSI_panel.Parent = panel1;
                            SSI_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            SSI_panel.Visible = true;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(SSI_panel.Location.X, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;
                        // Two-encoder stack: motor heading, RS_panel, position heading, SSI_panel,
                        // first ratio panel. Each Location is built from the panel placed just
                        // before, so this order must be kept.
                        case (EncoderTypeList.RS_SI):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            RS_panel.Parent = panel1;
                            RS_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            RS_panel.Visible = true;
                            TTL_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Parent = panel1;
                            positionEncoder_panel.Location = new Point(RS_panel.Location.X, RS_panel.Location.Y + RS_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;
                            SSI_panel.Parent = panel1;
                            SSI_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            SSI_panel.Visible = true;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(SSI_panel.Location.X, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            break;
                        // Stack: motor heading, TTL_panel, first ratio panel. Setting
                        // commissioningEnable lets callParaAppli_Button3, which lives inside
                        // TTL_panel, appear when the motor is synchronous.
                        case (EncoderTypeList.TT_TT):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            TTL_panel.Parent = panel1;
                            TTL_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            TTL_panel.Visible = true;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(TTL_panel.Location.X, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            commissioningEnable = true;
                            RS_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;
                        // TTL_panel is the position encoder here. commissioningEnable is forced
                        // false, so its callParaAppli_Button3 stays hidden even for a synchronous
                        // motor.
                        case (EncoderTypeList.RS_TT):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            RS_panel.Parent = panel1;
                            RS_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            RS_panel.Visible = true;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Parent = panel1;
                            positionEncoder_panel.Location = new Point(RS_panel.Location.X, RS_panel.Location.Y + RS_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;
                            TTL_panel.Parent = panel1;
                            TTL_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            TTL_panel.Visible = true;
                            commissioningEnable = false;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(TTL_panel.Location.X, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            break;
                        // Hides all panels, including the motor heading. commissioningEnable keeps
                        // its earlier value.
                        case (EncoderTypeList.NONE):
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            firstRatio_panel.Visible = false;
                            secondRatio_panel.Visible = false;
                            motorEncoder_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;
                        // Stack: motor heading, SC_panel, first ratio panel. commissioningEnable
                        // is set so callParaAppli_Button2 inside SC_panel can appear.
                        case (EncoderTypeList.SC_SC):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            SC_panel.Parent = panel1;
                            SC_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            SC_panel.Visible = true;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(SC_panel.Location.X, SC_panel.Location.Y + SC_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            commissioningEnable = true;
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;
                        // Uses HiperfaceMotor_encoder, not Hiperface_panel. That panel carries
                        // button1 and hiperfaceEncoderOffset_label for the offset run.
                        case (EncoderTypeList.HF_HF):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            HiperfaceMotor_encoder.Parent = panel1;
                            HiperfaceMotor_encoder.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            HiperfaceMotor_encoder.Visible = true;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(HiperfaceMotor_encoder.Location.X, HiperfaceMotor_encoder.Location.Y + HiperfaceMotor_encoder.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;
                        // SC_panel is the position encoder here. commissioningEnable is false, so
                        // callParaAppli_Button2 stays hidden.
                        case (EncoderTypeList.RS_SC):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            RS_panel.Parent = panel1;
                            RS_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            RS_panel.Visible = true;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Parent = panel1;
                            positionEncoder_panel.Location = new Point(RS_panel.Location.X, RS_panel.Location.Y + RS_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;
                            SC_panel.Parent = panel1;
                            SC_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            SC_panel.Visible = true;
                            commissioningEnable = false;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(SC_panel.Location.X, SC_panel.Location.Y + SC_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            break;
                        // Stack: motor heading, RS_panel, position heading, Hiperface_panel, first
                        // ratio panel. commissioningEnable is not assigned.
                        case (EncoderTypeList.RS_HF):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            RS_panel.Parent = panel1;
                            RS_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            RS_panel.Visible = true;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Parent = panel1;
                            positionEncoder_panel.Location = new Point(RS_panel.Location.X, RS_panel.Location.Y + RS_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;
                            Hiperface_panel.Parent = panel1;
                            Hiperface_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            Hiperface_panel.Visible = true;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(Hiperface_panel.Location.X, Hiperface_panel.Location.Y + Hiperface_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            break;
                        // secondRatio_panel sits between the motor-side SC_panel and the position
                        // heading. firstRatio_panel goes below SSI_panel, so this type shows both
                        // ratio panels.
                        case (EncoderTypeList.SC_SI):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            SC_panel.Parent = panel1;
                            SC_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            SC_panel.Visible = true;
                            commissioningEnable = true;
                            secondRatio_panel.Parent = panel1;
                            secondRatio_panel.Location = new Point(SC_panel.Location.X, SC_panel.Location.Y + SC_panel.Size.Height + subjectAreaGap);
                            secondRatio_panel.Visible = true;
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            positionEncoder_panel.Parent = panel1;
                            positionEncoder_panel.Location = new Point(secondRatio_panel.Location.X, secondRatio_panel.Location.Y + secondRatio_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;
                            SSI_panel.Parent = panel1;
                            SSI_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            SSI_panel.Visible = true;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(SSI_panel.Location.X, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            break;
                        // Same layout as SC_SI, with TTL_panel as the motor-side group.
                        // commissioningEnable is set so callParaAppli_Button3 can appear.
                        case (EncoderTypeList.TT_SI):
                            motorEncoder_panel.Parent = panel1;
                            motorEncoder_panel.Location = nextSubjectArea;
                            motorEncoder_panel.Visible = true;
                            TTL_panel.Parent = panel1;
                            TTL_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            TTL_panel.Visible = true;
                            commissioningEnable = true;
                            secondRatio_panel.Parent = panel1;
                            secondRatio_panel.Location = new Point(TTL_panel.Location.X, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                            secondRatio_panel.Visible = true;
                            RS_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            positionEncoder_panel.Parent = panel1;
                            positionEncoder_panel.Location = new Point(secondRatio_panel.Location.X, secondRatio_panel.Location.Y + secondRatio_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;
                            SSI_panel.Parent = panel1;
                            SSI_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            SSI_panel.Visible = true;
                            firstRatio_panel.Parent = panel1;
                            firstRatio_panel.Location = new Point(SSI_panel.Location.X, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            break;
                    }
                }

                // Checked on every poll, outside the type-change block, so a change in CFMOT shows
                // or hides the buttons within one tick. The buttons are only seen when their
                // parent panel (SC_panel or TTL_panel) is visible.
                if (commissioningEnable && synchronousMotorAvailable)
                {
                    callParaAppli_Button2.Visible = true;
                    callParaAppli_Button3.Visible = true;
                }
                else
                {
                    callParaAppli_Button2.Visible = false;
                    callParaAppli_Button3.Visible = false;
                }
                
                // Reached only when nothing above threw. A type outside 0 to 12 matches no case
                // and leaves the last layout on screen, but it is still recorded, so the same odd
                // value does not retrigger the switch.
                oldEncoderType = updatedEncoderType;
            }
            catch (Exception e)
            {
                // The error goes to the message collection instead of a dialog, so a failing read
                // does not pop up once per second. oldEncoderType stays unchanged, so the next
                // poll tries the layout again.
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }
        #endregion

        /// <summary>
        /// Starts the encoder offset server operation
        /// </summary>
        #region encoderOffset_button_Click
        private void encoderOffset_button_Click(object sender, EventArgs e)
        {
            // A fresh operation object is made on each click, so the checker only sees the state
            // of the latest run. Both encoderOffset_button and button1 are wired to this handler.
            encoderOffset = new ServoA_EncoderOffset();
            // Cleared before Start so the checker does not treat the new run as already finished.
            encoderOffset.OperationFinished = false;
            // Uses the device and last parameter set found in init.
            encoderOffset.EncoderOffset_Start(device, paraSet);
            // Polling starts only now; timer_EncoderChecker_Tick relies on encoderOffset having
            // been set by this click.
            EncoderCheckerTimer.Start();
        }
        #endregion

        /// <summary>
        /// Converts the encoder offset from digits in angle
        /// </summary>
        #region ConvertEncoderOffset
        private void ConvertEncoderOffset()
        {
            // ECOFF is read on every poll. The angle is recomputed even when no panel showing it
            // is visible.
            long safeEncoderOffset = paraSet.Parameter((uint)ParameterList.ECOFF)[0].DirectAsInt;
            // Truncating to Int16 reads the value as 16-bit two's complement.
            // For example, 0x4000 (16384) gives 90.0027 and 0xC000 gives -16384, which is
            // -90.0027. Higher bits, including the sign bits of a negative value, are ignored.
            double correctAngleOffset = (unchecked((short)safeEncoderOffset) / 32767.0) * 180.0;
            // "F04" gives four decimals. For example, raw 32767 shows as 180.0000 and raw -32768
            // shows as -180.0055.
            resolverEncoderOffset_label.Text = correctAngleOffset.ToString("F04");
            // Both labels get the same value; which one the user sees depends on whether RS_panel
            // or HiperfaceMotor_encoder is visible.
            hiperfaceEncoderOffset_label.Text = correctAngleOffset.ToString("F04");
        }
        #endregion

        /// <summary>
        /// Checks if the drive is ready to start the server operation
        /// </summary>
        #region CheckDriveReady
        private void CheckDriveReady()
        {
            bool driveReady = false;

            // STAT holds the state-machine state as a number and is cast straight to
            // ZaltaRenState_options. BSTAT is a bit field tested by bit index.
            long statusWord = paraSet.Parameter((uint)ParameterList.STAT)[0].DirectAsInt;
            // Tested against 1 << 14 (16384) and 1 << 15 (32768). The int mask widens to long for
            // the AND.
            long baseStatusWord = paraSet.Parameter((uint)ParameterList.BSTAT)[0].DirectAsInt;

            // A state value not listed, such as 9 (DCS_NumOfStates), falls to default and leaves
            // driveReady false.
            switch ((ZaltaRenState_options)statusWord)
            {
                case (ZaltaRenState_options.DCS_Start):
                case (ZaltaRenState_options.DCS_NotReadyToSwitchOn):
                case (ZaltaRenState_options.DCS_SwitchOnDisabled):
                    driveReady = false;
                    break;
                // Ready to switch on is the only state accepted without further checks.
                case (ZaltaRenState_options.DCS_ReadyToSwitchOn):
                    driveReady = true;
                    break;
                case (ZaltaRenState_options.DCS_SwitchedOn):
                case (ZaltaRenState_options.DCS_OperationEnabled):
                case (ZaltaRenState_options.DCS_QuickStop):
                    // In the switched-on and later states the drive counts as ready only if both
                    // bit 14 and bit 15 are clear. For example, BSTAT 0x4000 has bit 14 set, so
                    // the buttons are disabled; BSTAT 0x0000 enables them.
                    if ((baseStatusWord & (1 << (int)Statusbits.Sta_MotorActiv)) != 0 ||
                        (baseStatusWord & (1 << (int)Statusbits.Sta_BrakeActiv)) != 0)
                    {
                        driveReady = false;
                    }
                    else
                    {
                        driveReady = true;
                    }
                    break;
                case (ZaltaRenState_options.DCS_Fault):
                case (ZaltaRenState_options.DCS_FaultReactionActive):
                    driveReady = false;
                    break;
                default:
                    break;
            }

            // Both start buttons follow the same result, whichever panel holds the visible one.
            if (driveReady)
            {
                encoderOffset_button.Enabled = true;
                button1.Enabled = true;
            }
            else
            {
                encoderOffset_button.Enabled = false;
                button1.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Checks if the encoder offset server operation have been finished
        /// </summary>
        #region timer_EncoderChecker_Tick
        private void timer_EncoderChecker_Tick(object sender, System.EventArgs e)
        {
            // Stays true unless the run is seen as finished, so the finally block keeps polling
            // while the run is in progress and after an exception.
            bool restartEncoderCheckerTimer = true;

            // Stop() returning false, or a null timer after shutdown, means this tick is not acted
            // on. Stopping first also keeps the modal dialog below from being re-entered by
            // further ticks.
            if (EncoderCheckerTimer == null || EncoderCheckerTimer.Stop() == false)
            {
                return;
            }

            try
            {
                // The dialogs are modal, so the tick waits here until the user closes them; the
                // timer is not restarted after a finished run.
                if (encoderOffset.OperationFinished)
                {
                    restartEncoderCheckerTimer = false;
                    if (encoderOffset.OperationSuccessful)
                    {
                        // operation successful
                        OKCancelDialog dlg = new OKCancelDialog(
                                GeneralRessources.Text.Caption_Note,
                                GeneralRessources.Text.IdentificationSuccessful,
                                GeneralRessources.Text.OK,
                                true,                               
                                "",
                                false,
                                Images.CheckGreen_32x32);
                        // The main form is the dialog owner only when the service implements
                        // IRegisterService; otherwise no owner is passed.
                        dlg.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        // ShowDialog does not dispose the form, so it is disposed here once
                        // closed.
                        dlg.Dispose();
                    }
                    else
                    {
                        // operation not successful
                        OKCancelDialog dlg = new OKCancelDialog(
                                GeneralRessources.Text.Caption_Note,
                                GeneralRessources.Text.IdentificationNotSuccessful,
                                GeneralRessources.Text.OK,
                                true,                               
                                "",
                                false,
                                Images.xRed_32x32);
                        dlg.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        dlg.Dispose();
                    }
                }
            }
            catch (Exception be)
            {
                // The exception is shown to the user, and the timer is still restarted below.
                Vendor.DriveServiceTool.Abstracts.BService.Instance.ShowException(be, this);
            }
            finally
            {
                // The null check covers a shutdown that happened while the dialog was open or the
                // handler was running.
                if (EncoderCheckerTimer != null)
                {
                    if (restartEncoderCheckerTimer)
                    {
                        EncoderCheckerTimer.Start();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Check some values
        /// </summary>
        #region timer_ActivateAllowedChecker_Tick
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Same stop-first rule as the encoder checker: a null timer or a false Stop() ends the
            // tick, and work runs with the timer halted so a slow tick cannot overlap the next.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
            {
                return;
            }

            try
            {
                // CheckEncoderType catches its own errors. An exception from ConvertEncoderOffset
                // skips CheckDriveReady for this tick, leaving the buttons as they were.
                CheckEncoderType();
                ConvertEncoderOffset();
                CheckDriveReady();
            }
            catch (Exception be)
            {
                Vendor.DriveServiceTool.Abstracts.BService.Instance.ShowException(be, this);
            }
            finally
            {
                // Restart timer
                if (ActivateAllowedTimer != null)
                {
                    // Restarted after every tick, even a failed one, until the shutdown handler
                    // nulls the field.
                    ActivateAllowedTimer.Start();
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the two WinForms timers, so disposing it stops and releases them.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_Encoder));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.positionEncoder_panel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.motorEncoder_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.secondRatio_panel = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.firstRatio_panel = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.HiperfaceMotor_encoder = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.hiperfaceEncoderOffset_label = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.subParaTextBox31 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.subParaTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.subParaTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.subParaTextBox30 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.Hiperface_panel = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.subParaTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.subParaTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.subParaTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.TTL_panel = new System.Windows.Forms.Panel();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.SC_panel = new System.Windows.Forms.Panel();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label28 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.RS_panel = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.resolverEncoderOffset_label = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.encoderOffset_button = new System.Windows.Forms.Button();
            this.subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.SSI_panel = new System.Windows.Forms.Panel();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_EncoderChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.positionEncoder_panel.SuspendLayout();
            this.motorEncoder_panel.SuspendLayout();
            this.secondRatio_panel.SuspendLayout();
            this.firstRatio_panel.SuspendLayout();
            this.HiperfaceMotor_encoder.SuspendLayout();
            this.Hiperface_panel.SuspendLayout();
            this.TTL_panel.SuspendLayout();
            this.SC_panel.SuspendLayout();
            this.RS_panel.SuspendLayout();
            this.SSI_panel.SuspendLayout();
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
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.positionEncoder_panel);
            this.panel1.Controls.Add(this.motorEncoder_panel);
            this.panel1.Controls.Add(this.secondRatio_panel);
            this.panel1.Controls.Add(this.firstRatio_panel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.HiperfaceMotor_encoder);
            this.panel1.Controls.Add(this.Hiperface_panel);
            this.panel1.Controls.Add(this.TTL_panel);
            this.panel1.Controls.Add(this.SC_panel);
            this.panel1.Controls.Add(this.RS_panel);
            this.panel1.Controls.Add(this.SSI_panel);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // positionEncoder_panel
            // 
            this.positionEncoder_panel.AccessibleDescription = null;
            this.positionEncoder_panel.AccessibleName = null;
            resources.ApplyResources(this.positionEncoder_panel, "positionEncoder_panel");
            this.positionEncoder_panel.BackgroundImage = null;
            this.positionEncoder_panel.Controls.Add(this.label9);
            this.positionEncoder_panel.Font = null;
            this.positionEncoder_panel.Name = "positionEncoder_panel";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // motorEncoder_panel
            // 
            this.motorEncoder_panel.AccessibleDescription = null;
            this.motorEncoder_panel.AccessibleName = null;
            resources.ApplyResources(this.motorEncoder_panel, "motorEncoder_panel");
            this.motorEncoder_panel.BackgroundImage = null;
            this.motorEncoder_panel.Controls.Add(this.label2);
            this.motorEncoder_panel.Font = null;
            this.motorEncoder_panel.Name = "motorEncoder_panel";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // secondRatio_panel
            // 
            this.secondRatio_panel.AccessibleDescription = null;
            this.secondRatio_panel.AccessibleName = null;
            resources.ApplyResources(this.secondRatio_panel, "secondRatio_panel");
            this.secondRatio_panel.BackgroundImage = null;
            this.secondRatio_panel.Controls.Add(this.label16);
            this.secondRatio_panel.Controls.Add(this.subParaTextBox6);
            this.secondRatio_panel.Controls.Add(this.subParaTextBox7);
            this.secondRatio_panel.Controls.Add(this.label17);
            this.secondRatio_panel.Controls.Add(this.label18);
            this.secondRatio_panel.Controls.Add(this.label19);
            this.secondRatio_panel.Font = null;
            this.secondRatio_panel.Name = "secondRatio_panel";
            // 
            // label16
            // 
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Font = null;
            this.label16.Name = "label16";
            // 
            // subParaTextBox6
            // 
            this.subParaTextBox6.AccessibleDescription = null;
            this.subParaTextBox6.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.BackgroundImage = null;
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.Font = null;
            this.subParaTextBox6.IdPara = "481";
            this.subParaTextBox6.IdSubPara = "0";
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // subParaTextBox7
            // 
            this.subParaTextBox7.AccessibleDescription = null;
            this.subParaTextBox7.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
            this.subParaTextBox7.BackgroundImage = null;
            this.subParaTextBox7.F1Enable = true;
            this.subParaTextBox7.Font = null;
            this.subParaTextBox7.IdPara = "480";
            this.subParaTextBox7.IdSubPara = "0";
            this.subParaTextBox7.Name = "subParaTextBox7";
            this.subParaTextBox7.ToolTipEnable = true;
            // 
            // label17
            // 
            this.label17.AccessibleDescription = null;
            this.label17.AccessibleName = null;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = null;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = null;
            this.label19.Name = "label19";
            // 
            // firstRatio_panel
            // 
            this.firstRatio_panel.AccessibleDescription = null;
            this.firstRatio_panel.AccessibleName = null;
            resources.ApplyResources(this.firstRatio_panel, "firstRatio_panel");
            this.firstRatio_panel.BackgroundImage = null;
            this.firstRatio_panel.Controls.Add(this.label12);
            this.firstRatio_panel.Controls.Add(this.subParaTextBox3);
            this.firstRatio_panel.Controls.Add(this.subParaTextBox5);
            this.firstRatio_panel.Controls.Add(this.label13);
            this.firstRatio_panel.Controls.Add(this.label14);
            this.firstRatio_panel.Controls.Add(this.label15);
            this.firstRatio_panel.Font = null;
            this.firstRatio_panel.Name = "firstRatio_panel";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.label12.Name = "label12";
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.AccessibleDescription = null;
            this.subParaTextBox3.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.BackgroundImage = null;
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.Font = null;
            this.subParaTextBox3.IdPara = "436";
            this.subParaTextBox3.IdSubPara = "0";
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox5
            // 
            this.subParaTextBox5.AccessibleDescription = null;
            this.subParaTextBox5.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.BackgroundImage = null;
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.Font = null;
            this.subParaTextBox5.IdPara = "435";
            this.subParaTextBox5.IdSubPara = "0";
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = null;
            this.label14.Name = "label14";
            // 
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Font = null;
            this.label15.Name = "label15";
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // HiperfaceMotor_encoder
            // 
            this.HiperfaceMotor_encoder.AccessibleDescription = null;
            this.HiperfaceMotor_encoder.AccessibleName = null;
            resources.ApplyResources(this.HiperfaceMotor_encoder, "HiperfaceMotor_encoder");
            this.HiperfaceMotor_encoder.BackgroundImage = null;
            this.HiperfaceMotor_encoder.Controls.Add(this.label10);
            this.HiperfaceMotor_encoder.Controls.Add(this.label11);
            this.HiperfaceMotor_encoder.Controls.Add(this.hiperfaceEncoderOffset_label);
            this.HiperfaceMotor_encoder.Controls.Add(this.button1);
            this.HiperfaceMotor_encoder.Controls.Add(this.subParaTextBox31);
            this.HiperfaceMotor_encoder.Controls.Add(this.label65);
            this.HiperfaceMotor_encoder.Controls.Add(this.label55);
            this.HiperfaceMotor_encoder.Controls.Add(this.subParaComboBox8);
            this.HiperfaceMotor_encoder.Controls.Add(this.label56);
            this.HiperfaceMotor_encoder.Controls.Add(this.subParaTextBox26);
            this.HiperfaceMotor_encoder.Controls.Add(this.label57);
            this.HiperfaceMotor_encoder.Controls.Add(this.subParaTextBox27);
            this.HiperfaceMotor_encoder.Controls.Add(this.label58);
            this.HiperfaceMotor_encoder.Controls.Add(this.subParaTextBox30);
            this.HiperfaceMotor_encoder.Controls.Add(this.label63);
            this.HiperfaceMotor_encoder.Controls.Add(this.label64);
            this.HiperfaceMotor_encoder.Font = null;
            this.HiperfaceMotor_encoder.Name = "HiperfaceMotor_encoder";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // hiperfaceEncoderOffset_label
            // 
            this.hiperfaceEncoderOffset_label.AccessibleDescription = null;
            this.hiperfaceEncoderOffset_label.AccessibleName = null;
            resources.ApplyResources(this.hiperfaceEncoderOffset_label, "hiperfaceEncoderOffset_label");
            this.hiperfaceEncoderOffset_label.Name = "hiperfaceEncoderOffset_label";
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.encoderOffset_button_Click);
            // 
            // subParaTextBox31
            // 
            this.subParaTextBox31.AccessibleDescription = null;
            this.subParaTextBox31.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox31, "subParaTextBox31");
            this.subParaTextBox31.BackgroundImage = null;
            this.subParaTextBox31.F1Enable = true;
            this.subParaTextBox31.Font = null;
            this.subParaTextBox31.IdPara = "434";
            this.subParaTextBox31.IdSubPara = "0";
            this.subParaTextBox31.Name = "subParaTextBox31";
            this.subParaTextBox31.ToolTipEnable = true;
            // 
            // label65
            // 
            this.label65.AccessibleDescription = null;
            this.label65.AccessibleName = null;
            resources.ApplyResources(this.label65, "label65");
            this.label65.Font = null;
            this.label65.Name = "label65";
            // 
            // label55
            // 
            this.label55.AccessibleDescription = null;
            this.label55.AccessibleName = null;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Font = null;
            this.label55.Name = "label55";
            // 
            // subParaComboBox8
            // 
            this.subParaComboBox8.AccessibleDescription = null;
            this.subParaComboBox8.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.BackgroundImage = null;
            // 
            // 
            // 
            this.subParaComboBox8.ComboBox.AccessibleDescription = null;
            this.subParaComboBox8.ComboBox.AccessibleName = null;
            this.subParaComboBox8.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox8.ComboBox.Anchor")));
            this.subParaComboBox8.ComboBox.BackgroundImage = null;
            this.subParaComboBox8.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox8.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox8.ComboBox.FlatStyle")));
            this.subParaComboBox8.ComboBox.Font = null;
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox8.ComboBox.ImeMode")));
            this.subParaComboBox8.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox8.ComboBox.IntegralHeight")));
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox8.ComboBox.MaxDropDownItems")));
            this.subParaComboBox8.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox8.ComboBox.MaxLength")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox8.ComboBox.RightToLeft")));
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.Font = null;
            this.subParaComboBox8.IdPara = "686";
            this.subParaComboBox8.IdSubPara = "0";
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label56
            // 
            this.label56.AccessibleDescription = null;
            this.label56.AccessibleName = null;
            resources.ApplyResources(this.label56, "label56");
            this.label56.Font = null;
            this.label56.Name = "label56";
            // 
            // subParaTextBox26
            // 
            this.subParaTextBox26.AccessibleDescription = null;
            this.subParaTextBox26.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox26, "subParaTextBox26");
            this.subParaTextBox26.BackgroundImage = null;
            this.subParaTextBox26.F1Enable = true;
            this.subParaTextBox26.Font = null;
            this.subParaTextBox26.IdPara = "447";
            this.subParaTextBox26.IdSubPara = "0";
            this.subParaTextBox26.Name = "subParaTextBox26";
            this.subParaTextBox26.ToolTipEnable = true;
            // 
            // label57
            // 
            this.label57.AccessibleDescription = null;
            this.label57.AccessibleName = null;
            resources.ApplyResources(this.label57, "label57");
            this.label57.Font = null;
            this.label57.Name = "label57";
            // 
            // subParaTextBox27
            // 
            this.subParaTextBox27.AccessibleDescription = null;
            this.subParaTextBox27.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox27, "subParaTextBox27");
            this.subParaTextBox27.BackgroundImage = null;
            this.subParaTextBox27.F1Enable = true;
            this.subParaTextBox27.Font = null;
            this.subParaTextBox27.IdPara = "448";
            this.subParaTextBox27.IdSubPara = "0";
            this.subParaTextBox27.Name = "subParaTextBox27";
            this.subParaTextBox27.ToolTipEnable = true;
            // 
            // label58
            // 
            this.label58.AccessibleDescription = null;
            this.label58.AccessibleName = null;
            resources.ApplyResources(this.label58, "label58");
            this.label58.Font = null;
            this.label58.Name = "label58";
            // 
            // subParaTextBox30
            // 
            this.subParaTextBox30.AccessibleDescription = null;
            this.subParaTextBox30.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox30, "subParaTextBox30");
            this.subParaTextBox30.BackgroundImage = null;
            this.subParaTextBox30.F1Enable = true;
            this.subParaTextBox30.Font = null;
            this.subParaTextBox30.IdPara = "432";
            this.subParaTextBox30.IdSubPara = "0";
            this.subParaTextBox30.Name = "subParaTextBox30";
            this.subParaTextBox30.ToolTipEnable = true;
            // 
            // label63
            // 
            this.label63.AccessibleDescription = null;
            this.label63.AccessibleName = null;
            resources.ApplyResources(this.label63, "label63");
            this.label63.Font = null;
            this.label63.Name = "label63";
            // 
            // label64
            // 
            this.label64.AccessibleDescription = null;
            this.label64.AccessibleName = null;
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // Hiperface_panel
            // 
            this.Hiperface_panel.AccessibleDescription = null;
            this.Hiperface_panel.AccessibleName = null;
            resources.ApplyResources(this.Hiperface_panel, "Hiperface_panel");
            this.Hiperface_panel.BackgroundImage = null;
            this.Hiperface_panel.Controls.Add(this.label54);
            this.Hiperface_panel.Controls.Add(this.subParaComboBox7);
            this.Hiperface_panel.Controls.Add(this.label51);
            this.Hiperface_panel.Controls.Add(this.subParaTextBox24);
            this.Hiperface_panel.Controls.Add(this.label52);
            this.Hiperface_panel.Controls.Add(this.subParaTextBox25);
            this.Hiperface_panel.Controls.Add(this.label53);
            this.Hiperface_panel.Controls.Add(this.subParaTextBox23);
            this.Hiperface_panel.Controls.Add(this.label49);
            this.Hiperface_panel.Controls.Add(this.label50);
            this.Hiperface_panel.Font = null;
            this.Hiperface_panel.Name = "Hiperface_panel";
            // 
            // label54
            // 
            this.label54.AccessibleDescription = null;
            this.label54.AccessibleName = null;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Font = null;
            this.label54.Name = "label54";
            // 
            // subParaComboBox7
            // 
            this.subParaComboBox7.AccessibleDescription = null;
            this.subParaComboBox7.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.BackgroundImage = null;
            // 
            // 
            // 
            this.subParaComboBox7.ComboBox.AccessibleDescription = null;
            this.subParaComboBox7.ComboBox.AccessibleName = null;
            this.subParaComboBox7.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox7.ComboBox.Anchor")));
            this.subParaComboBox7.ComboBox.BackgroundImage = null;
            this.subParaComboBox7.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox7.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox7.ComboBox.FlatStyle")));
            this.subParaComboBox7.ComboBox.Font = null;
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox7.ComboBox.ImeMode")));
            this.subParaComboBox7.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox7.ComboBox.IntegralHeight")));
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxDropDownItems")));
            this.subParaComboBox7.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxLength")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox7.ComboBox.RightToLeft")));
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.Font = null;
            this.subParaComboBox7.IdPara = "686";
            this.subParaComboBox7.IdSubPara = "0";
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label51
            // 
            this.label51.AccessibleDescription = null;
            this.label51.AccessibleName = null;
            resources.ApplyResources(this.label51, "label51");
            this.label51.Font = null;
            this.label51.Name = "label51";
            // 
            // subParaTextBox24
            // 
            this.subParaTextBox24.AccessibleDescription = null;
            this.subParaTextBox24.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox24, "subParaTextBox24");
            this.subParaTextBox24.BackgroundImage = null;
            this.subParaTextBox24.F1Enable = true;
            this.subParaTextBox24.Font = null;
            this.subParaTextBox24.IdPara = "447";
            this.subParaTextBox24.IdSubPara = "0";
            this.subParaTextBox24.Name = "subParaTextBox24";
            this.subParaTextBox24.ToolTipEnable = true;
            // 
            // label52
            // 
            this.label52.AccessibleDescription = null;
            this.label52.AccessibleName = null;
            resources.ApplyResources(this.label52, "label52");
            this.label52.Font = null;
            this.label52.Name = "label52";
            // 
            // subParaTextBox25
            // 
            this.subParaTextBox25.AccessibleDescription = null;
            this.subParaTextBox25.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox25, "subParaTextBox25");
            this.subParaTextBox25.BackgroundImage = null;
            this.subParaTextBox25.F1Enable = true;
            this.subParaTextBox25.Font = null;
            this.subParaTextBox25.IdPara = "448";
            this.subParaTextBox25.IdSubPara = "0";
            this.subParaTextBox25.Name = "subParaTextBox25";
            this.subParaTextBox25.ToolTipEnable = true;
            // 
            // label53
            // 
            this.label53.AccessibleDescription = null;
            this.label53.AccessibleName = null;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Font = null;
            this.label53.Name = "label53";
            // 
            // subParaTextBox23
            // 
            this.subParaTextBox23.AccessibleDescription = null;
            this.subParaTextBox23.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox23, "subParaTextBox23");
            this.subParaTextBox23.BackgroundImage = null;
            this.subParaTextBox23.F1Enable = true;
            this.subParaTextBox23.Font = null;
            this.subParaTextBox23.IdPara = "432";
            this.subParaTextBox23.IdSubPara = "0";
            this.subParaTextBox23.Name = "subParaTextBox23";
            this.subParaTextBox23.ToolTipEnable = true;
            // 
            // label49
            // 
            this.label49.AccessibleDescription = null;
            this.label49.AccessibleName = null;
            resources.ApplyResources(this.label49, "label49");
            this.label49.Font = null;
            this.label49.Name = "label49";
            // 
            // label50
            // 
            this.label50.AccessibleDescription = null;
            this.label50.AccessibleName = null;
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // TTL_panel
            // 
            this.TTL_panel.AccessibleDescription = null;
            this.TTL_panel.AccessibleName = null;
            resources.ApplyResources(this.TTL_panel, "TTL_panel");
            this.TTL_panel.BackgroundImage = null;
            this.TTL_panel.Controls.Add(this.callParaAppli_Button3);
            this.TTL_panel.Controls.Add(this.subParaTextBox17);
            this.TTL_panel.Controls.Add(this.label38);
            this.TTL_panel.Controls.Add(this.label39);
            this.TTL_panel.Font = null;
            this.TTL_panel.Name = "TTL_panel";
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.AccessibleDescription = null;
            this.callParaAppli_Button3.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.BackgroundImage = null;
            this.callParaAppli_Button3.Font = null;
            this.callParaAppli_Button3.Guid = "40d36b5e-cafa-4b74-ad93-2cf48b09ac54";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // subParaTextBox17
            // 
            this.subParaTextBox17.AccessibleDescription = null;
            this.subParaTextBox17.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox17, "subParaTextBox17");
            this.subParaTextBox17.BackgroundImage = null;
            this.subParaTextBox17.F1Enable = true;
            this.subParaTextBox17.Font = null;
            this.subParaTextBox17.IdPara = "432";
            this.subParaTextBox17.IdSubPara = "0";
            this.subParaTextBox17.Name = "subParaTextBox17";
            this.subParaTextBox17.ToolTipEnable = true;
            // 
            // label38
            // 
            this.label38.AccessibleDescription = null;
            this.label38.AccessibleName = null;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Font = null;
            this.label38.Name = "label38";
            // 
            // label39
            // 
            this.label39.AccessibleDescription = null;
            this.label39.AccessibleName = null;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // SC_panel
            // 
            this.SC_panel.AccessibleDescription = null;
            this.SC_panel.AccessibleName = null;
            resources.ApplyResources(this.SC_panel, "SC_panel");
            this.SC_panel.BackgroundImage = null;
            this.SC_panel.Controls.Add(this.callParaAppli_Button2);
            this.SC_panel.Controls.Add(this.label28);
            this.SC_panel.Controls.Add(this.subParaComboBox6);
            this.SC_panel.Controls.Add(this.subParaTextBox14);
            this.SC_panel.Controls.Add(this.label30);
            this.SC_panel.Controls.Add(this.label31);
            this.SC_panel.Font = null;
            this.SC_panel.Name = "SC_panel";
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.AccessibleDescription = null;
            this.callParaAppli_Button2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.BackgroundImage = null;
            this.callParaAppli_Button2.Font = null;
            this.callParaAppli_Button2.Guid = "40d36b5e-cafa-4b74-ad93-2cf48b09ac54";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label28
            // 
            this.label28.AccessibleDescription = null;
            this.label28.AccessibleName = null;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Font = null;
            this.label28.Name = "label28";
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
            this.subParaComboBox6.IdPara = "686";
            this.subParaComboBox6.IdSubPara = "0";
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // subParaTextBox14
            // 
            this.subParaTextBox14.AccessibleDescription = null;
            this.subParaTextBox14.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox14, "subParaTextBox14");
            this.subParaTextBox14.BackgroundImage = null;
            this.subParaTextBox14.F1Enable = true;
            this.subParaTextBox14.Font = null;
            this.subParaTextBox14.IdPara = "432";
            this.subParaTextBox14.IdSubPara = "0";
            this.subParaTextBox14.Name = "subParaTextBox14";
            this.subParaTextBox14.ToolTipEnable = true;
            // 
            // label30
            // 
            this.label30.AccessibleDescription = null;
            this.label30.AccessibleName = null;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Font = null;
            this.label30.Name = "label30";
            // 
            // label31
            // 
            this.label31.AccessibleDescription = null;
            this.label31.AccessibleName = null;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // RS_panel
            // 
            this.RS_panel.AccessibleDescription = null;
            this.RS_panel.AccessibleName = null;
            resources.ApplyResources(this.RS_panel, "RS_panel");
            this.RS_panel.BackgroundImage = null;
            this.RS_panel.Controls.Add(this.label8);
            this.RS_panel.Controls.Add(this.label7);
            this.RS_panel.Controls.Add(this.resolverEncoderOffset_label);
            this.RS_panel.Controls.Add(this.label21);
            this.RS_panel.Controls.Add(this.subParaComboBox5);
            this.RS_panel.Controls.Add(this.encoderOffset_button);
            this.RS_panel.Controls.Add(this.subParaTextBox11);
            this.RS_panel.Controls.Add(this.label20);
            this.RS_panel.Controls.Add(this.subParaTextBox10);
            this.RS_panel.Controls.Add(this.label22);
            this.RS_panel.Controls.Add(this.label23);
            this.RS_panel.Font = null;
            this.RS_panel.Name = "RS_panel";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // resolverEncoderOffset_label
            // 
            this.resolverEncoderOffset_label.AccessibleDescription = null;
            this.resolverEncoderOffset_label.AccessibleName = null;
            resources.ApplyResources(this.resolverEncoderOffset_label, "resolverEncoderOffset_label");
            this.resolverEncoderOffset_label.Name = "resolverEncoderOffset_label";
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Font = null;
            this.label21.Name = "label21";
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
            this.subParaComboBox5.IdPara = "685";
            this.subParaComboBox5.IdSubPara = "0";
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // encoderOffset_button
            // 
            this.encoderOffset_button.AccessibleDescription = null;
            this.encoderOffset_button.AccessibleName = null;
            resources.ApplyResources(this.encoderOffset_button, "encoderOffset_button");
            this.encoderOffset_button.BackColor = System.Drawing.SystemColors.Control;
            this.encoderOffset_button.BackgroundImage = null;
            this.encoderOffset_button.Font = null;
            this.encoderOffset_button.Name = "encoderOffset_button";
            this.encoderOffset_button.UseVisualStyleBackColor = false;
            this.encoderOffset_button.Click += new System.EventHandler(this.encoderOffset_button_Click);
            // 
            // subParaTextBox11
            // 
            this.subParaTextBox11.AccessibleDescription = null;
            this.subParaTextBox11.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox11, "subParaTextBox11");
            this.subParaTextBox11.BackgroundImage = null;
            this.subParaTextBox11.F1Enable = true;
            this.subParaTextBox11.Font = null;
            this.subParaTextBox11.IdPara = "434";
            this.subParaTextBox11.IdSubPara = "0";
            this.subParaTextBox11.Name = "subParaTextBox11";
            this.subParaTextBox11.ToolTipEnable = true;
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Font = null;
            this.label20.Name = "label20";
            // 
            // subParaTextBox10
            // 
            this.subParaTextBox10.AccessibleDescription = null;
            this.subParaTextBox10.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox10, "subParaTextBox10");
            this.subParaTextBox10.BackgroundImage = null;
            this.subParaTextBox10.F1Enable = true;
            this.subParaTextBox10.Font = null;
            this.subParaTextBox10.IdPara = "433";
            this.subParaTextBox10.IdSubPara = "0";
            this.subParaTextBox10.Name = "subParaTextBox10";
            this.subParaTextBox10.ToolTipEnable = true;
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Font = null;
            this.label22.Name = "label22";
            // 
            // label23
            // 
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // SSI_panel
            // 
            this.SSI_panel.AccessibleDescription = null;
            this.SSI_panel.AccessibleName = null;
            resources.ApplyResources(this.SSI_panel, "SSI_panel");
            this.SSI_panel.BackgroundImage = null;
            this.SSI_panel.Controls.Add(this.callParaAppli_Button1);
            this.SSI_panel.Controls.Add(this.label5);
            this.SSI_panel.Controls.Add(this.subParaTextBox4);
            this.SSI_panel.Controls.Add(this.label3);
            this.SSI_panel.Controls.Add(this.subParaTextBox2);
            this.SSI_panel.Controls.Add(this.label4);
            this.SSI_panel.Controls.Add(this.label6);
            this.SSI_panel.Font = null;
            this.SSI_panel.Name = "SSI_panel";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.AccessibleDescription = null;
            this.callParaAppli_Button1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.BackgroundImage = null;
            this.callParaAppli_Button1.Font = null;
            this.callParaAppli_Button1.Guid = "539f538a-475f-4197-bbdd-33ed5aed0825";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.AccessibleDescription = null;
            this.subParaTextBox4.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.BackgroundImage = null;
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.Font = null;
            this.subParaTextBox4.IdPara = "447";
            this.subParaTextBox4.IdSubPara = "0";
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.AccessibleDescription = null;
            this.subParaTextBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.BackgroundImage = null;
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.Font = null;
            this.subParaTextBox2.IdPara = "448";
            this.subParaTextBox2.IdSubPara = "0";
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            this.subParaComboBox1.IdPara = "430";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_EncoderChecker
            // 
            this.timer_EncoderChecker.Interval = 1000;
            this.timer_EncoderChecker.Tick += new System.EventHandler(this.timer_EncoderChecker_Tick);
            // 
            // ZENROVEX_Encoder
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Encoder selection mask for ZENROVEX.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ZENROVEX";
            this.Font = null;
            this.Guid = new System.Guid("53ada28d-a82b-4d4c-8e3a-7fd4cd83d761");
            this.Name = "ZENROVEX_Encoder";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.positionEncoder_panel.ResumeLayout(false);
            this.motorEncoder_panel.ResumeLayout(false);
            this.secondRatio_panel.ResumeLayout(false);
            this.firstRatio_panel.ResumeLayout(false);
            this.HiperfaceMotor_encoder.ResumeLayout(false);
            this.Hiperface_panel.ResumeLayout(false);
            this.TTL_panel.ResumeLayout(false);
            this.SC_panel.ResumeLayout(false);
            this.RS_panel.ResumeLayout(false);
            this.SSI_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container created by InitializeComponent; both timers are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parameter view wired to this application in init; its AfterShutDown event clears the
        /// timers.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        /// <summary>
        /// Parent of every encoder panel and the type combobox. CheckEncoderType positions panels
        /// in its coordinates.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Drives timer_ActivateAllowedChecker_Tick every 1000 ms through ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Group whose position CheckEncoderType computes for SI_SI, RS_SI, SC_SI and TT_SI.
        /// </summary>
        private System.Windows.Forms.Panel SSI_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Bound to parameter 430, the same number as ParameterList.ECTYP, which CheckEncoderType
        /// reads to pick the layout.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds encoderOffset_button and resolverEncoderOffset_label, plus a text box bound to
        /// parameter 434 (ECOFF).
        /// </summary>
        private System.Windows.Forms.Panel RS_panel;
        /// <summary>
        /// Enabled only while CheckDriveReady finds the drive ready.
        /// </summary>
        private System.Windows.Forms.Button encoderOffset_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox11;
        private System.Windows.Forms.Label label20;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        /// <summary>
        /// Contains callParaAppli_Button2, whose visibility CheckEncoderType sets.
        /// </summary>
        private System.Windows.Forms.Panel SC_panel;
        private System.Windows.Forms.Label label28;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox14;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Contains callParaAppli_Button3, whose visibility CheckEncoderType sets.
        /// </summary>
        private System.Windows.Forms.Panel TTL_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox17;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Shown for RS_HF as the position encoder group.
        /// </summary>
        private System.Windows.Forms.Panel Hiperface_panel;
        private System.Windows.Forms.Label label54;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private System.Windows.Forms.Label label51;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox24;
        private System.Windows.Forms.Label label52;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox25;
        private System.Windows.Forms.Label label53;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox23;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// Shown for HF_HF. It carries button1, which starts the same offset run as
        /// encoderOffset_button.
        /// </summary>
        private System.Windows.Forms.Panel HiperfaceMotor_encoder;
        /// <summary>
        /// Wired to encoderOffset_button_Click and enabled together with encoderOffset_button.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox31;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label55;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
        private System.Windows.Forms.Label label56;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox26;
        private System.Windows.Forms.Label label57;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox27;
        private System.Windows.Forms.Label label58;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox30;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        /// <summary>
        /// Drives timer_EncoderChecker_Tick every 1000 ms, but only after an offset run is started.
        /// </summary>
        private System.Windows.Forms.Timer timer_EncoderChecker;
        /// <summary>
        /// Receives the ECOFF angle text from ConvertEncoderOffset.
        /// </summary>
        private System.Windows.Forms.Label hiperfaceEncoderOffset_label;
        /// <summary>
        /// Receives the same angle text as hiperfaceEncoderOffset_label.
        /// </summary>
        private System.Windows.Forms.Label resolverEncoderOffset_label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Placed only for SC_SI and TT_SI, between the motor-side group and the position heading.
        /// </summary>
        private System.Windows.Forms.Panel secondRatio_panel;
        private System.Windows.Forms.Label label16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Placed last in every layout that shows it, so its Location follows the panel just above
        /// it.
        /// </summary>
        private System.Windows.Forms.Panel firstRatio_panel;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        /// <summary>
        /// Heading shown only for two-encoder types, before the position-side group.
        /// </summary>
        private System.Windows.Forms.Panel positionEncoder_panel;
        /// <summary>
        /// First group in every non-empty layout, placed at the combobox location plus 42 pixels.
        /// </summary>
        private System.Windows.Forms.Panel motorEncoder_panel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        #endregion

        /// <summary>
        /// Various common variables
        /// </summary>
        #region Variables
        IParaDevice device;
        /// <summary>
        /// Last parameter set of the device, fixed in init; every poll and the offset run read from
        /// it.
        /// </summary>
        IParaSet paraSet;
        /// <summary>
        /// Wrapper around timer_ActivateAllowedChecker; nulled on shutdown so its tick handler
        /// returns early.
        /// </summary>
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Wrapper around timer_EncoderChecker; only started by a click and nulled on shutdown.
        /// </summary>
        ITimerController EncoderCheckerTimer;
        /// <summary>
        /// Replaced on each click; the checker reads its finished and success flags.
        /// </summary>
        ServoA_EncoderOffset encoderOffset;
        /// <summary>
        /// Encoder type of the last successful layout, starting at -1 so the first poll always lays
        /// out.
        /// </summary>
        int oldEncoderType;
        /// <summary>
        /// Set by only some encoder type cases; the other cases leave it unchanged.
        /// </summary>
        Boolean commissioningEnable;
        /// <summary>
        /// True when CFMOT equals 1, refreshed on every poll.
        /// </summary>
        Boolean synchronousMotorAvailable;

        // Settings
        int subjectAreaGap = 5;

        #region Enumerations
        /// <summary>
        /// Zaltaren states. The presented status word is the status word from drive according to zaltaren state machine.
        /// </summary>
        public enum ZaltaRenState_options
        {
            /// <summary>
            /// Level: state
            /// </summary>
            DCS_Start = 0,                          // State: PowerON
            DCS_NotReadyToSwitchOn = 1,             // State: NOTREADYTOSWITCHON
            DCS_SwitchOnDisabled = 2,               // State: SWITCHONDISABLED
            DCS_ReadyToSwitchOn = 3,                // State: READYTOSWITCHON
            DCS_SwitchedOn = 4,                     // State: SWITCHEDON
            DCS_OperationEnabled = 5,               // State: OPERATIONENABLED
            DCS_QuickStop = 6,                      // State: QUICKSTOP
            DCS_FaultReactionActive = 7,            // State: FAULTREACTION
            DCS_Fault = 8,                          // State: FAULT
            /// <summary>
            /// Not a drive state; CheckDriveReady handles it, like any other unlisted value,
            /// through default, so the drive counts as not ready.
            /// </summary>
            DCS_NumOfStates = 9,                    // Number of different states
        }

        /// <summary>
        /// Encoder type list
        /// </summary>
        public enum EncoderTypeList
        {
            /// <summary>
            /// Level: bit
            /// </summary>
            USER = 0,       // User
            RS_RS = 1,      // 1
            SI_SI = 2,      // 2
            RS_SI = 3,      // 3
            TT_TT = 4,      // 4
            RS_TT = 5,      // 5
            /// <summary>
            /// Hides every panel, including the motor heading.
            /// </summary>
            NONE = 6,       // Not used
            SC_SC = 7,      // 7
            HF_HF = 8,      // 8
            RS_SC = 9,      // 9
            RS_HF = 10,     // 10
            SC_SI = 11,     // 11
            TT_SI = 12,     // 12
        }

        /// <summary>
        /// Parameter list accessed by this application
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Level: number
            /// </summary>
            CFMOT = 153,    // 153
            /// <summary>
            /// Read as a state number and cast to ZaltaRenState_options.
            /// </summary>
            STAT = 403,     // 403
            /// <summary>
            /// Read as a bit field and tested with Statusbits indexes.
            /// </summary>
            BSTAT = 410,    // 410
            /// <summary>
            /// Read as a double and rounded to an int before the cast to EncoderTypeList.
            /// </summary>
            ECTYP = 430,    // 430
            /// <summary>
            /// Its low 16 bits become the signed offset angle in ConvertEncoderOffset.
            /// </summary>
            ECOFF = 434,    // 434
        }

        /// <summary>
        /// Status bit assignment  according to "Drive Status Word" (DRIVE_STATUS) of DCS880.
        /// </summary>
        public enum Statusbits
        {
            /// <summary>
            /// Level: bit
            /// </summary>
            Sta_ReadyToSwitchOn = 0,        // Ready to switch on
            Sta_SwitchedOn = 1,             // Switch on
            Sta_OperationEnabled = 2,       // Operation enable
            Sta_Fault = 3,                  // Fault, fault reaction active or function blocking active
            Sta_VoltageEnabled = 4,         // Always 1. Unused but required to follow ZaltaRen profile
            Sta_QuickStop = 5,              // 0 = Quick stop activ, 1 = Quick stop not activ, 0=CW
            Sta_SwitchOnDisabled = 6,       // Switch on disabled in BU
            Sta_Warning = 7,                // Warning or fault is present
            Sta_Off = 8,                    // OFF2 / OFF3
            Sta_Remote = 9,                 // Fixed to 1
            Sta_TargetReached = 10,         // Fixed to 0. Unused but required by some QVis
            Sta_InternalLimitActiv = 11,    // Limit error
            Sta_OperationModeSpecific12 = 12,   // Function depends on configuration, 1: Speed brake is activ
            Sta_OperationModeSpecific13 = 13,   // 0 = motor moves in wrong direction or at limiation
            /// <summary>
            /// If this bit is set, CheckDriveReady reports not ready in the switched-on,
            /// operation-enabled and quick-stop states.
            /// </summary>
            Sta_MotorActiv = 14,            // 1 = Excitation is okay, drive can be run
            /// <summary>
            /// Tested together with bit 14; either bit set blocks the offset run.
            /// </summary>
            Sta_BrakeActiv = 15,            // Not used
        }
        #endregion
    
        #endregion
    }
}
