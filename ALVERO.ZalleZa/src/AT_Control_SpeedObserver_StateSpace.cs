/*
 * Runtime half of a parameter page that draws a speed-control block diagram and adapts it to the
 * control method held in a combo box parameter. Init binds the page to its SmartEnergy device, a
 * translation dictionary, the ParaView and a polling timer, then calls SelectMethod. SelectMethod
 * rebinds two edit boxes, relabels two signals and shows or hides groups of diagram controls
 * through the SetVisiblity helpers. It runs again on every combo change and once more on the first
 * timer tick. Shutting down the ParaView closes the timer, which ends the tick cycle.
 */
#region Using directives

using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.SmartEnergyKernel;

#endregion

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class AT_Control_SpeedObserver_StateSpace : SignedAppli
    {
        #region Variables

        /// <summary>
        /// Set to null when the ParaView shuts down; the tick handler treats null as "stop for
        /// good".
        /// </summary>
        private ITimerController _activateAllowedTimer; //Timer for update of Visibility!
        /// <summary>
        /// Starts at FirstTime and only the tick handler moves it on, so the delayed SelectMethod
        /// call happens once.
        /// </summary>
        private InitializationState _internalState = InitializationState.FirstTime;

        private ICultureDictionary _dic;
        
        private SmartEnergy _device;
        
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Builds the controls only; the device, dictionary, ParaView link and timer are set up by
        /// Init, which this constructor does not call.
        /// </summary>
        public AT_Control_SpeedObserver_StateSpace()
        {
            InitializeComponent();
        }

        public AT_Control_SpeedObserver_StateSpace(IDmObject group)
            : base(group)
        {
            Init();
        }

        /// <summary>
        /// args[0] selects the project child that becomes the group, so an empty array throws
        /// before any setup.
        /// </summary>
        public AT_Control_SpeedObserver_StateSpace(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void Init()
        {
            InitializeComponent();

            // Needs an IParaDevice ancestor that is a SmartEnergy; otherwise the cast or the
            // dictionary lookup on the next line throws.
            _device = (SmartEnergy)(this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice);

            _dic = _device.CultureManager.GetAny(
                    _device.CultureManager.GetBestMatching(BService.Instance.UiCulture)
                );

            // Connect the ParaView
            this.ParaView = paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Wraps the designer timer (500 ms interval) so that each tick can run
            // timer_ActivateAllowedChecker_Tick.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();

            // Replaces the Guid set in the designer, so the button opens the torque control group.
            this.callParaAppli_ButtonTorque.Guid = SmartEnergyRessources.GroupUniqueIdentification.At_Control_Torque;

            // Select the right visibility
            SelectMethod();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                // Clearing the field keeps the tick handler's finally block from restarting a
                // closed timer.
                _activateAllowedTimer = null;
            }
        }

        #region "Method select"

        private void MethodSelect_AfterSubParaValueChanged(IParaEditControl parameterControl, object oldValue, object newValue)
        {
            SelectMethod();
        }

        /// <summary>
        /// Any exception, such as a parameter missing from ParaSet, is reported as a warning and
        /// leaves the visibility as it was.
        /// </summary>
        private void SelectMethod()
        {
            if (MethodSelectComboBox == null)
                return;

            try
            {
                // Both boxes are rebound to their default parameters and both labels get their
                // default texts on every call, so leaving method 6 undoes the rebinding and
                // relabelling that case 6 applies.
                this.subParaTextBoxKdFilter.ParaId = ParaID.MOTCON_SCON_KD;
                this.subParaTextBoxKdFilter.ParaSubId = 0;
                this.subParaTextBoxKdFilter.SubPara = this.ParaSet.Parameter(this.subParaTextBoxKdFilter.ParaId)[0];

                this.subParaFullTextBoxPT1Filter.ParaId = ParaID.CON_SCON_TFD;
                this.subParaFullTextBoxPT1Filter.ParaSubId = 0;
                this.subParaFullTextBoxPT1Filter.SubPara = this.ParaSet.Parameter(this.subParaFullTextBoxPT1Filter.ParaId)[0];

                labelAcceleration.Text = _dic.Translate("acceleration");
                labelMotorspeed.Text = _dic.Translate("motor speed");
                
                // Convert.ToInt32 rounds to the nearest integer with ties to even, so 5.6 gives 6
                // (state-space layout) and 5.5 also gives 6, while 4.5 gives 4.
                switch (System.Convert.ToInt32(this.MethodSelectComboBox.SubPara.DirectAsDouble))
                {
                    // Methods 1 to 5 show only the observed speed path; the acceleration,
                    // reference speed, motor speed and Kp groups are all hidden.
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        SetVisibilityAcceleration(false);

                        SetVisiblityRefSpeed(false);
                        SetVisiblityMotorSpeed(false);
                        SetVisiblityKp(false);


                        graphicArrowTotalSumLong.Visible = false;
                        graphicFrameTotalSum.Visible = false;
                        labelAccelationMinus.Visible = false;

                        // Must come after SetVisiblityMotorSpeed(false), which hides this arrow
                        // and the motor speed label as well.
                        graphicArrowMotorSpeed1.Visible = true;

                        labelMotorspeed.Visible = true;
                        break;

                    // The only case that shows every group and the minus sign on the acceleration
                    // input.
                    case 6:
                        // State space control with speed observer

                        SetVisibilityAcceleration(true);

                        SetVisiblityRefSpeed(true);
                        SetVisiblityMotorSpeed(true);
                        SetVisiblityKp(true);

                        graphicArrowTotalSumLong.Visible = true;
                        graphicFrameTotalSum.Visible = true;
                        labelAccelationMinus.Visible = true;
                        
                        // In this mode the Kd box edits subindex 3 and the PT1 box subindex 2 of
                        // the same scaling parameter.
                        this.subParaTextBoxKdFilter.ParaId = ParaID.MOTENC_SCHX_SL_SCALINGS;
                        this.subParaTextBoxKdFilter.ParaSubId = 3;
                        this.subParaTextBoxKdFilter.SubPara = this.ParaSet.Parameter(subParaTextBoxKdFilter.ParaId)[3];

                        this.subParaFullTextBoxPT1Filter.ParaId = ParaID.MOTENC_SCHX_SL_SCALINGS;
                        this.subParaFullTextBoxPT1Filter.ParaSubId = 2;
                        this.subParaFullTextBoxPT1Filter.SubPara = this.ParaSet.Parameter(subParaFullTextBoxPT1Filter.ParaId)[2];

                        labelAcceleration.Text = _dic.Translate("speed (estimated directly)");
                        labelMotorspeed.Text = _dic.Translate("speed (from angle deviation)");
                        break;

                    // Any other value, for example 0, 7 or a negative number, shows the
                    // acceleration path and the total sum but no speed feedback groups.
                    default:
                        SetVisibilityAcceleration(true);

                        SetVisiblityRefSpeed(false);
                        SetVisiblityMotorSpeed(false);
                        SetVisiblityKp(false);

                        graphicArrowTotalSumLong.Visible = true;
                        graphicFrameTotalSum.Visible = true;
                        labelAccelationMinus.Visible = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void SetVisiblityKp(bool vis)
        {
            graphicFrameKp.Visible = vis;
            labelKp1.Visible = vis;
            labelKp2.Visible = vis;
            subParaTextBoxKp.Visible = vis;
            graphicArrowTotalSum.Visible = vis;
        }

        /// <summary>
        /// Also toggles the Kp scale block, so the Kp scale controls are shown only when the motor
        /// speed path is.
        /// </summary>
        private void SetVisiblityMotorSpeed(bool vis)
        {
            labelMotorspeed.Visible = vis;
            labelMotorspeedMinus2.Visible = vis;
            graphicFrameMotorSpeed.Visible = vis;
            graphicArrowMotorSpeed1.Visible = vis;
            graphicArrowMotorSpeed2.Visible = vis;
            graphicArrowMotorSpeed3.Visible = vis;
            graphicArrowMotorSpeed4.Visible = vis;
            labelMotorSpeedMinus.Visible = vis;
            graphicFrameKpScale.Visible = vis;
            labelKpScale.Visible = vis;
            labelKpScaleImage.Visible = vis;
            subParaTextBoxKpScale.Visible = vis;
        }

        private void SetVisiblityRefSpeed(bool vis)
        {
            labelRefSpeed.Visible = vis;
            graphicArrowRefSpeed1.Visible = vis;
            graphicArrowRefSpeed2.Visible = vis;
            graphicFrameRefSpeed.Visible = vis;
        }

        /// <summary>
        /// Groups the acceleration arrows and summing point with the PT1 filter and Kd blocks,
        /// which are shown or hidden together.
        /// </summary>
        private void SetVisibilityAcceleration(bool visible)
        {
            graphicArrowAcceleration1.Visible = visible;
            graphicArrowAcceleration2.Visible = visible;
            graphicArrowAcceleration3.Visible = visible;
            graphicArrowAcceleration4.Visible = visible;
            graphicFrameAccelerationSum.Visible = visible;
            labelAcceleration.Visible = visible;

            graphicFramePT1Filter.Visible = visible;
            labelPT1Filter.Visible = visible;
            subParaFullTextBoxPT1Filter.Visible = visible;

            subParaTextBoxKdFilter.Visible = visible;
            graphicFrameK_d.Visible = visible;
            labelK_d.Visible = visible;
            labelK_dImage.Visible = visible;
        }

        public void Pt1Filter(bool visible)
        {
        }
        #endregion

        /// <summary>
        /// Runs every 500 ms; it stops the timer while working and restarts it in finally, so ticks
        /// do not overlap.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (_activateAllowedTimer == null)
                return;

            // When Stop reports false the tick returns at once and this handler does not restart
            // the timer.
            if (!_activateAllowedTimer.Stop())
                return;

            try
            {
                // The first tick repeats SelectMethod once the page is fully created; later ticks
                // only restart the timer.
                if (_internalState == InitializationState.FirstTime)
                {
                    _internalState = InitializationState.OtherTime;

                    SelectMethod();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Checked again because a shutdown during SelectMethod can set the field to null.
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Start();
                }
            }
        }

        public enum InitializationState
        {
            FirstTime = 0,
            SecondTime = 1,
            OtherTime = 2
        }

        #endregion
    }
}
