using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Instruments;

namespace Vendor.DriveServiceTool.InstrumentsPool
{
    /// <summary>
    /// Offers the possibility to show
    /// </summary>
    public partial class Position : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Position"/> class.
        /// </summary>
        public Position()
        {
            // Unlike IndicatingInstrument, this control does no unit scaling and does not relay
            // the gauge's mouse events.
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Делает Position и контролы внутри него активными
        /// для Tool Tip.
        /// </summary>
        /// <value>
        /// The tool tip controls.
        /// </value>
        [Browsable(false)]
        public Control[] ToolTipControls
        {
            get
            {
                // The linear gauge fills the control, so it is the child that receives the pointer
                // for tool tips. A new array is built on each read.
                return new Control[] { linearGauge1 };
            }
        }
        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        /// <value>
        /// The <see cref="T:System.Drawing.Font"/> to apply to the text displayed by the control. The default is the value of the <see cref="P:System.Windows.Forms.Control.DefaultFont"/> property.
        /// </value>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Font Font
        {
            // The gauge gets its own font in InitializeComponent, so a font set here is not
            // inherited by it and does not reach the drawn gauge.
            get { return base.Font; }
            set
            {
                base.Font = value;
            }
        }
        /// <summary>
        /// Gets the background color for the control.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Drawing.Color"/> that represents the background color of the control. The default is the value of the <see cref="P:System.Windows.Forms.Control.DefaultBackColor"/> property.
        /// </returns>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // Any assigned color is replaced by Transparent, including the Control color
                // written by InitializeComponent.
                base.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [draw instrument].
        /// </summary>
        /// <value><c>true</c> if [draw instrument]; otherwise, <c>false</c>.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("If true the instrument and the value is drawn, otherwise only the vlaue is drawn.")]
        public bool DrawInstrument
        {
            get { return linearGauge1.DrawInstrument; }
            set { linearGauge1.DrawInstrument = value; }
        }

        /// <summary>
        /// Это значение, используемое Position.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The displayed value of the linear gauge.")]
        public float Value
        {
            get { return linearGauge1.Value; }
            // Passed straight to the gauge in its own units. InitializeComponent sets the range to
            // -50..50 with major steps of 50, not the 0..100 given by the DefaultValue attributes.
            set { linearGauge1.Value = value; }
        }

        /// <summary>
        /// Минимальное значение, которое должен отображать прибор.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The minimal value of the display.")]
        public float MinValue
        {
            get { return linearGauge1.MinValue; }
            set { linearGauge1.MinValue = value; }
        }

        /// <summary>
        /// Максимальное значение, которое должен отображать прибор.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(100)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The maximal value of the display.")]
        public float MaxValue
        {
            get { return linearGauge1.MaxValue; }
            set { linearGauge1.MaxValue = value; }
        }
                
        /// <summary>
        /// Gets or sets the scale lines step value.
        /// </summary>
        /// <value>
        /// The scale lines step value.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(10)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The maximal value of the display.")]
        public float ScaleLinesStepValue
        {
            get { return linearGauge1.ScaleLinesMajorStepValue; }
            set { linearGauge1.ScaleLinesMajorStepValue = value; }
        }

        /// <summary>
        /// Gets or sets the unit of the actual value.
        /// </summary>
        /// <value>
        /// The unit.
        /// </value>
        [DefaultValue("")]
        public string Unit
        {
            get
            {
                return linearGauge1.TextUnit;
            }
            set
            {
                // Unit and ParameterName write the gauge's separate unit and label texts.
                // InitializeComponent starts these as "unit" and "label", not empty.
                linearGauge1.TextUnit = value;
            }
        }

        /// <summary>
        /// Gets or sets the parameter name.
        /// </summary>
        /// <value>
        /// The name of the parameter.
        /// </value>
        [DefaultValue("")]
        public string ParameterName
        {
            get
            {
                return linearGauge1.TextLabel;
            }
            set
            {
                linearGauge1.TextLabel = value;
            }
        }

        #endregion

    }
}
