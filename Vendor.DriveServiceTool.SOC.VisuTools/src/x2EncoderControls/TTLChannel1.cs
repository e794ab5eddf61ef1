/*
 * Shows the settings of encoder channel 1 as a form control whose text boxes are bound to
 * subparameters of parameter 2848, and lets the user choose between a rotative and a linear
 * encoder. The constructor that takes a link object resolves the parameter set from that object
 * and reads the IsLinear subparameter to check the matching radio button. Both radio buttons share
 * one click handler. It writes the choice back to the axis parameter and shows either the gear
 * panel or the linear panel just below the radio button panel.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.KernelTools;


namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public partial class TTLChannel1 : BasicControl
    {
        #region Enumerations
        /// <summary>
        /// The list of parameters
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// NameOfStrucParaAxis
            /// </summary>
            ENC_CH1_Settings = 2848,
        }
        /// <summary>
        /// Start indices of subparameters
        /// </summary>
        public enum ENC_CH1_Settings_indices
        {
            /// <summary>
            /// Select
            /// </summary>
            Select = 0x0000,
            /// <summary>
            /// IsLinear
            /// </summary>
            IsLinear = 0x0001,

            /// <summary>
            /// Absolute Encoder
            /// </summary>
            AbsEncoder = 0x0002,
        }
        #endregion

        private IParaDevice device;

        #region CONSTRUCTOR
        public TTLChannel1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LinkObject must be assigned before the parameter set is searched from it, and Init runs
        /// last because it reads values through ParaView.ParaSet.
        /// </summary>
        public TTLChannel1(IDmObject _linkObject)
            : this()
        {
            paraView1.ParentControl = this;
            ParaView = paraView1;
            LinkObject = _linkObject;
            ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
            Init();
        }

        /// <summary>
        /// Skips the radio button setup when subParaFullTextBox1 is null; otherwise one call sets
        /// up both the radio buttons and the visible panel.
        /// </summary>
        private void Init()
        {
            // PHT03792828: Update attribute isLinear
            //
            if (this.subParaFullTextBox1 == null)
            {
                return;
            }

            InitRotativeLinearRadioButtons();
        }
        #endregion

        #region Interface functions
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Resolves the parameter set again from the link object with the same backward search the
        /// constructor uses.
        /// </summary>
        private void GetParaSet()
        {
            ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
        #endregion

        #region Rotative / Linear
        /// <summary>
        /// Initialize radio buttons rotative and linear
        /// </summary>
        private void InitRotativeLinearRadioButtons()
        {
            // Get the axis object and put out parameter ID of IsLinear
            // Get the axis parameter IsLinear from parameter
            // Check the corresponding radiobutton
            //
            IParaAxis pa = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            // Stays 0 when no axis is found, so the rotative button ends up checked.
            long val = 0;
            if (pa != null)
            {
                // Maps the channel settings ID 2848 to the axis-specific parameter ID, which then
                // indexes the parameter set.
                uint ps = pa.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                val = ParaView.ParaSet.Parameter(ps)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
            }

            this.ttlLinear_radioButton.Checked = val == 1;
            this.ttlRotative_radioButton.Checked = !this.ttlLinear_radioButton.Checked;
            // Calls the click handler to apply the panel layout. Because the buttons were just set
            // from the stored value, the handler's comparison finds no change and writes nothing
            // back.
            ttlRotative_Linear_radioButton_Click(ttlRotative_radioButton, new EventArgs());
        }

        private void ttlRotative_Linear_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();

                // Get the axis object and put out parameter ID of IsLinear
                // Get the axis parameter IsLinear from linear radiobutton
                // and set axis parameter IsLinear from parameter
                //
                IParaAxis pa = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (pa != null)
                {
                    // Rotative maps to 0 and linear to 1, the inverse of the read in
                    // InitRotativeLinearRadioButtons.
                    long val = this.ttlRotative_radioButton.Checked ? 0 : 1;

                    uint ps = pa.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                    long seta = ParaView.ParaSet.Parameter(ps)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
                    // Writes only when the stored value differs from the selection, so a click
                    // that keeps the current state leaves the parameter untouched.
                    if (val != seta)
                    {
                        ParaView.ParaSet.Parameter(ps)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt = val;
                    }
                }

                // Position gear/linear control panel
                //
                System.Drawing.Point pt = this.panel6.Location;

                // Places the chosen panel 65 pixels below the top of panel6; both panels share
                // this spot, and only one is visible at a time.
                pt.Y += 65;

                // Rotative shows the gear panel together with label13 and subParaFullTextBox1
                // (subparameter 6); linear hides those three.
                if (this.ttlRotative_radioButton.Checked)
                {
                    this.ttlGear_panel.Location = pt;
                    this.ttlGear_panel.Visible = true;
                    this.ttlLinear_panel.Visible = false;
                    this.label13.Visible = true;
                    this.subParaFullTextBox1.Visible = true;
                }
                else
                {
                    this.ttlLinear_panel.Location = pt;
                    this.ttlLinear_panel.Visible = true;
                    this.ttlGear_panel.Visible = false;
                    this.label13.Visible = false;
                    this.subParaFullTextBox1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported as a warning rather than thrown, so the panels may keep
                // their previous layout.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        #endregion

        /// <summary>
        /// close the control
        /// </summary>
        public override void Close()
        {
            // Only the constructor with a link object sets ParaView in this class, hence the null
            // check.
            if (ParaView != null)
            {
                ParaView.ShutDown();
            }

        }


    }
}
