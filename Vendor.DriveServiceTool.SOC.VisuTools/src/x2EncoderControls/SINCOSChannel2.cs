/*
 * Binds a parameter view to the parameter set found by searching backward from the link object. It
 * then reads the IsLinear sub-index of the axis-specific encoder settings parameter to pick the
 * rotative or linear radio button. A click on either button writes the choice back, but only when
 * the stored value differs, then places and shows the matching panel. A repeating timer is started
 * during setup and released in Close.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public partial class SINCOSChannel2 : BasicControl
    {
        private ITimerController ActivateAllowedTimer   = null;
        private IParaDevice      device                 = null;

        #region Constructor/destructor

        public SINCOSChannel2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only this constructor wires paraView1, resolves the parameter set and runs Init; the
        /// parameterless one just builds the controls.
        /// </summary>
        public SINCOSChannel2(IDmObject _linkObject) : this()
        {
            paraView1.ParentControl = this;
            ParaView = paraView1;

            LinkObject = _linkObject;
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
            Init();
        }

        private void Init()
        {
            // If subParaComboBox5 is null, Init stops here, so the radio buttons stay unset and
            // the timer is never started.
            if (subParaComboBox5 == null) return;

            InitRotativeLinearRadioButtons();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }
        #endregion

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
        private void InitRotativeLinearRadioButtons()
        {
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            long isLinearValue = 0;

            // With no axis found, isLinearValue stays 0 and rotative is selected.
            if (axis!=null)
            {
                uint paraId = axis.AxisParaID((uint)ParameterList.ENC_CH2_Settings);
                isLinearValue = ParaView.ParaSet.Parameter(paraId)[(uint)ENC_CH2_Settings_indices.IsLinear].DirectAsInt;
            }
            linear_channel2_radioButton.Checked = (isLinearValue == 1);
            rotative_channel2_radioButton.Checked = !linear_channel2_radioButton.Checked;

            // Running the click handler applies the panel layout for the loaded value. A stored
            // value of 2, for example, selects rotative, and the handler then writes 0 back.
            rotative_linear_channel2_radioButton_Click(rotative_channel2_radioButton, new EventArgs());
        }

        private void rotative_linear_channel2_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The parameter set is resolved again on every click.
                GetParaSet();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (axis!=null)
                {
                    // Rotative maps to 0 and linear maps to 1, the reverse of the check in
                    // InitRotativeLinearRadioButtons.
                    long index = (rotative_channel2_radioButton.Checked) ? 0 : 1;
                    uint paraId = axis.AxisParaID((uint)ParameterList.ENC_CH2_Settings);

                    if (index != ParaView.ParaSet.Parameter(paraId)[(uint)ENC_CH2_Settings_indices.IsLinear].DirectAsInt)
                    {
                        ParaView.ParaSet.Parameter(paraId)[(uint)ENC_CH2_Settings_indices.IsLinear].DirectAsInt = index;
                    }
                }
                // Both panels go to the same spot and only one is visible. With label56 at
                // (10,20), the panel lands at (6,155).
                System.Drawing.Point point = label56.Location;
                point.X -= 4;
                point.Y += 135;

                if (rotative_channel2_radioButton.Checked)
                {
                    this.gear_channel2_panel.Location = point;
                    gear_channel2_panel.Visible = true;
                    linearEncoder_channel2_panel.Visible = false;
                    lineCount_channel2_panel.Visible = true;
                }
                else
                {
                    this.linearEncoder_channel2_panel.Location = point;
                    linearEncoder_channel2_panel.Visible = true;
                    gear_channel2_panel.Visible = false;
                    lineCount_channel2_panel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure in lookup or writing becomes a warning, and the layout steps after
                // it are skipped.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The restart sits in finally so the timer resumes even if the work inside throws. The
            // null check skips the restart once Close has run.
            if (ActivateAllowedTimer!=null && ActivateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    if (ActivateAllowedTimer!=null)
                        ActivateAllowedTimer.Start();
                }
            }
        }

        public override void Close()
        {
            // Setting the field to null keeps any later tick from touching the closed timer.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
            if (ParaView != null) ParaView.ShutDown();
        }
    }
}
