/*
 * Shows and edits the channel-2 TTL encoder setting of the linked axis, switching the view between
 * a rotary panel and a linear panel. The link-object constructor attaches the parameter view,
 * resolves the parameter set from the linked object, then Init reads the IsLinear sub-value and
 * checks the matching radio button. Both buttons share one click handler, which writes the choice
 * back to the parameter and moves and shows the matching panel. Close shuts the parameter view
 * down.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using System.Drawing;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public partial class TTLChannel2 : BasicControl
    {
        public enum ParameterList
        {
            /// <summary>
            /// The number is passed through AxisParaID to get the axis-specific parameter ID; the
            /// designer's text boxes bind the same number as IdPara.
            /// </summary>
            ENC_CH2_Settings = 2868
        }
        public enum ENC_CH2_Settings_indices
        {
            Select = 0,
            /// <summary>
            /// Sub-index read and written by this control, where 1 means linear and 0 means rotary.
            /// </summary>
            IsLinear = 1,
            AbsEncoder = 2
        }

        private IParaDevice device;

        public TTLChannel2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the designer controls exist before
        /// ParaView and the parameter set are assigned.
        /// </summary>
        public TTLChannel2(IDmObject _linkObject)
            : this()
        {
            // Paraview
            paraView1.ParentControl = this;
            ParaView = paraView1;

            // Initialisierung der Light-Application
            LinkObject = _linkObject;

            // Assign the parameter set of the linked object to the ParaView
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

            // Initialize view
            Init();
        }

        private void Init()
        {
            // Only initialize if the controls exist
            if (subParaFullTextBox22 == null) return;

            InitRotativeLinearRadioButtons();
        }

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
            var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            // Stays 0 when no axis is found, so the rotative button ends up checked by default.
            long linearOrRotativeVar = 0;
            if (axis != null)
            {
                uint paraLinearRotativeID = axis.AxisParaID((int)ParameterList.ENC_CH2_Settings);
                linearOrRotativeVar = ParaView.ParaSet.Parameter(paraLinearRotativeID)[(uint)ENC_CH2_Settings_indices.IsLinear].DirectAsInt;
            }
            //Set the radioButtonLinear to checked if the encoder is a linear encoder (value = 1)
            ttlLinear_radioButton.Checked = (linearOrRotativeVar == 1);
            ttlRotative_radioButton.Checked = !ttlLinear_radioButton.Checked;
            //This method ensure the right initialization of components
            rotative_linear_channel2_radioButton_Click(ttlRotative_radioButton, new EventArgs());
        }

        private void rotative_linear_channel2_radioButton_Click(object sender, EventArgs e)
        {
            // Any failure, such as a missing parameter, is reported as a warning instead of
            // leaving the click event, and the panel layout below is then skipped.
            try  // catch exception
            {
                // The parameter set is fetched again on each click, so it follows the current
                // linked object.
                GetParaSet();
                var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    // Maps the buttons onto the IsLinear values: 0 for rotative, 1 for linear.
                    long radioButtonLinear = ttlRotative_radioButton.Checked ? 0 : 1;
                    uint paraLinearRotativeID = axis.AxisParaID((int)ParameterList.ENC_CH2_Settings);
                    long linearOrRotativeVar = ParaView.ParaSet.Parameter(paraLinearRotativeID)[(uint)ENC_CH2_Settings_indices.IsLinear].DirectAsInt;
                    //Only write in memory if the value is changed
                    if (radioButtonLinear != linearOrRotativeVar)
                    {
                        ParaView.ParaSet.Parameter(paraLinearRotativeID)[(uint)ENC_CH2_Settings_indices.IsLinear].DirectAsInt = radioButtonLinear;
                    }
                }

                // Get the upper Point Absolut to show/hide the right linear/rotative Panel and shift it a little to the down to leave space for the linearRotative Buttons
                Point pos = panel6.Location;
                // Point is a struct, so changing pos.Y leaves panel6 in place; the chosen panel is
                // put 65 pixels below panel6's top edge.
                pos.Y = pos.Y + 65;
                if (ttlRotative_radioButton.Checked)
                {
                    gear_channel2_panel.Location = pos;
                    gear_channel2_panel.Visible = true;
                    linearEncoder_channel2_panel.Visible = false;
                    // label46 and subParaFullTextBox22 sit outside both panels and are shown only
                    // in rotative mode.
                    label46.Visible = true;
                    subParaFullTextBox22.Visible = true;
                }
                else
                {
                    linearEncoder_channel2_panel.Location = pos;
                    linearEncoder_channel2_panel.Visible = true;
                    gear_channel2_panel.Visible = false;
                    label46.Visible = false;
                    subParaFullTextBox22.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // show the Exception to the User
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }

        public override void Close()
        {
            // Guards against the parameter view never being set, as when the parameterless
            // constructor alone was used.
            if (ParaView != null)
            {
                ParaView.ShutDown();
            }
        }
    }
}
