#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

#endregion


namespace Vendor.DriveServiceTool.InstrumentsPool
{
    /// <summary>
    /// Offers the possibility to show
    /// </summary>
    public partial class IndicatingInstrument : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="IndicatingInstrument"/> class.
        /// </summary>
        public IndicatingInstrument()
        {
            // InitializeComponent creates aGauge1. Every property here forwards to the gauge, so
            // this call must run before anything else touches them.
            InitializeComponent();
            if (aGauge1 != null)
            {
                // Relay the inner gauge's mouse events through this control's own events, so a
                // host can subscribe here instead of reaching into the child gauge.
                aGauge1.AGauge_SendOnMouseClick += new EventHandler(IndicatingInstrument_ReceiveOnMouseClick);
                aGauge1.AGauge_SendOnMouseDown += new MouseEventHandler(IndicatingInstrument_ReceiveOnMouseDown);
                aGauge1.AGauge_SendOnMouseUp += new MouseEventHandler(IndicatingInstrument_ReceiveOnMouseUp);
                aGauge1.AGauge_SendOnMouseMove += new MouseEventHandler(IndicatingInstrument_ReceiveOnMouseMove);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Делает IndicatingInstrument и контролы внутри него активными
        /// для Tool Tip.
        /// </summary>
        /// <value>
        /// The tool tip controls.
        /// </value>
        [Browsable(false)]
        public Control[] ToolTipControls
        {
            get {
                // The gauge is docked to fill the whole control, so it is the child that receives
                // the pointer for tool tips. A new array is built on each read.
                return new Control[] { aGauge1 };
            }
        }
        // Используется для хранения цифрового отображения
        // в правильных единицах.
        [Browsable(false)]
        public bool StandardSetting
        {
            // When false, UserFactor multiplies every value handed to the gauge (Value, MinValue,
            // MaxValue, ScaleLinesStepValue, RangeStartValue, RangeEndValue), and the caption
            // rules in Value apply. The factor is applied only when those setters run. Set this
            // flag and UserFactor first; changing them later does not rescale what the gauge
            // already holds.
            get { return standardSetting; }
            set { standardSetting = value; }
        }
        private bool standardSetting = true;
        
        [Browsable(false)]
        public bool ThousandsSeparator
        {
            // Only read when StandardSetting is false. Then the caption uses the "N" format of the
            // UI culture taken from BService.
            get { return thousandsSeparator; }
            set { thousandsSeparator = value; }
        }
        private bool thousandsSeparator = false;

        [Browsable(false)]
        public bool UserUnitSelect
        {
            // With StandardSetting false, this makes the caption show the scaled number. It also
            // makes Unit show UserUnitText instead of the unit passed in.
            get { return userUnitSelect; }
            set { userUnitSelect = value; }
        }
        private bool userUnitSelect = false;

        [Browsable(false)]
        public string UserUnitText
        {
            // Read at the moment Unit is assigned, so set this before Unit.
            get { return userUnitText; }
            set { userUnitText = value; }
        }
        private string userUnitText = "";

        [Browsable(false)]
        public double UserFactor
        {
            // Example: with StandardSetting false and a factor of 0.001, a Value of 1500 puts the
            // needle at 1.5. MinValue and MaxValue must be given in the same unscaled units so the
            // scale matches.
            get { return userFactor; }
            set { userFactor = value; }
        }
        private double userFactor = 1.0;

        /// <summary>
        /// Возвращает или устанавливает GUID инструмента.
        /// </summary>
        /// <value>
        /// The instrument GUID.
        /// </value>
        [Browsable(false)]
        public string InstrumentGUID
        {
            get { return instrumentGUID; }
            set { instrumentGUID = value; }
        }
        private string instrumentGUID = "";

        /// <summary>
        /// Это значение, используемое IndicatingInstrument.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The displayed value of the gauge.")]
        public float Value
        {
            get { return Unscaled(aGauge1.Value); }
            set
            {
                if (StandardSetting == true)
                {
                    aGauge1.Value = value;
                }
                else
                {
                    aGauge1.Value = value * (float)userFactor;
                }

                // Caption slot 0 holds the value, slot 1 the unit and slot 2 the text. The slot is
                // selected before every CapText write because Unit and Text move it.
                aGauge1.Cap_Idx = 0;
                Double myVal = Convert.ToDouble(value);
                // The caption is rounded to two decimals before any scaling. The needle gets the
                // unrounded value.
                myVal = Math.Round(myVal, 2);
                // Without a format string this uses the current thread culture, not the UI culture
                // used by the "N" branches.
                String strVal = myVal.ToString();
                NumberFormatInfo Format = ((IBaseService)BService.Instance).UiCulture.NumberFormat;

                if (StandardSetting == false)
                {
                    if (ThousandsSeparator == true)
                    {
                        strVal = myVal.ToString("N", Format);
                    }
                    // Only this branch puts the scaled number in the caption. With UserUnitSelect
                    // false the caption stays unscaled while the needle is scaled. Example:
                    // 1234.567 with factor 0.001 rounds to 1234.57, then shows as 1.23457 plain,
                    // or is cut to the culture's default decimals with "N".
                    if (UserUnitSelect == true)
                    {
                        if (ThousandsSeparator == true)
                        {
                            strVal = (myVal * userFactor).ToString("N", Format);
                        }
                        else
                        {
                            strVal = (myVal * userFactor).ToString();
                        }
                    }
                }

                aGauge1.CapText = strVal;
            }
        }

        /// <summary>
        /// A gauge value in the unit the setters take: without the standard setting the setters
        /// multiply by the user factor, so it is divided out again here.
        /// </summary>
        private float Unscaled(float gaugeValue)
        {
            return ((StandardSetting == false) && (userFactor != 0.0)) ? gaugeValue / (float)userFactor : gaugeValue;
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
            get { return Unscaled(aGauge1.MinValue); }
            set
            {
                if (StandardSetting == true)
                {
                    aGauge1.MinValue = value;
                }
                else
                {
                    aGauge1.MinValue = value * (float)userFactor;
                }
            }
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
            get { return Unscaled(aGauge1.MaxValue); }
            set
            {
                if (StandardSetting == true)
                {
                    aGauge1.MaxValue = value;
                }
                else
                {
                    aGauge1.MaxValue = value * (float)userFactor;
                }
            }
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
            get { return Unscaled(aGauge1.ScaleLinesMajorStepValue); }
            set
            {
                if (StandardSetting == true)
                {
                    aGauge1.ScaleLinesMajorStepValue = value;
                }
                else
                {
                    aGauge1.ScaleLinesMajorStepValue = value * (float)userFactor;
                }
            }
        }

        /// <summary>
        /// Gets or sets the range_ index.
        /// </summary>
        /// <value>
        /// The range_ index.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Index of the range of the scala.")]
        public Byte Range_Idx
        {
            // Selects which of the gauge's range slots RangeStartValue, RangeEndValue and
            // RangeEnabled act on, so set it before those. InitializeComponent leaves slot 1
            // selected, the 300 to 400 range.
            get { return aGauge1.Range_Idx; }
            set { aGauge1.Range_Idx = value; }
        }
        
        /// <summary>
        /// Gets or sets the start value of the active range.
        /// </summary>
        /// <value>
        /// The start value of the active range.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Start value of the given range.")]
        public float RangeStartValue
        {
            get { return Unscaled(aGauge1.RangeStartValue); }
            set
            {
                if (StandardSetting == true)
                {
                    aGauge1.RangeStartValue = value;
                }
                else
                {
                    aGauge1.RangeStartValue = value * (float)userFactor;
                }
            }
        }

        /// <summary>
        /// Gets or sets the end value of the active range.
        /// </summary>
        /// <value>
        /// The end value of the active range.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(2)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("End value of the given range.")]
        public float RangeEndValue
        {
            get { return Unscaled(aGauge1.RangeEndValue); }
            set
            {
                if (StandardSetting == true)
                {
                    aGauge1.RangeEndValue = value;
                }
                else
                {
                    aGauge1.RangeEndValue = value * (float)userFactor;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Enable the given range of the scala.")]
        public bool RangeEnabled
        {
            get { return aGauge1.RangeEnabled; }
            set { aGauge1.RangeEnabled = value; }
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
                // Reading the unit also leaves the caption slot at 1.
                aGauge1.Cap_Idx = 1;
                return aGauge1.CapText;
            }
            set
            {
                aGauge1.Cap_Idx = 1;
                String tempStr = value;
                // With user units active the passed value is discarded and UserUnitText is shown
                // instead.
                if ((StandardSetting == false) && (UserUnitSelect == true))
                {
                    tempStr = UserUnitText;
                }
                aGauge1.CapText = tempStr;
            }
        }

        /// <summary>
        /// Property Text is unused and hidden.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// The text associated with this control.
        /// </returns>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue("")]
        public override String Text
        {
            // Hidden from the property grid and editor but still serialized. It lives in caption
            // slot 2, separate from the value and the unit.
            get
            {
                aGauge1.Cap_Idx = 2;
                return aGauge1.CapText;
            }
            set
            {
                aGauge1.Cap_Idx = 2;
                aGauge1.CapText = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [draw instrument].
        /// </summary>
        /// <value><c>true</c> if [draw instrument]; otherwise, <c>false</c>.</value>
        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Draw instrument or only the numeric value.")]
        public bool DrawInstrument
        {
            get { return aGauge1.DrawInstrument; }
            set { aGauge1.DrawInstrument = value; }
        }

        /// <summary>
        /// Geth or sets a value indicating whether [draw3 D].
        /// </summary>
        /// <value><c>true</c> if [draw3 D]; otherwise, <c>false</c>.</value>
        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Draw instrument in a flat or 3D style.")]
        public bool Draw3D
        {
            get { return aGauge1.Draw3D; }
            set { aGauge1.Draw3D = value; }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the instrument is shown.
        /// </summary>
        /// <value>
        /// <c>true</c> if instrument is shown; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public bool ShowInstrument
        {
            get { return showInstrument; }
            set { showInstrument = value; }
        }
        private bool showInstrument = true;
        #endregion

        #region Event Handling
        /// <summary>
        /// Public event, that sends the received Control MouseClick Event.
        /// </summary>
        public event EventHandler IndicatingInstrument_SendOnMouseClick;
        /// <summary>
        /// Public event, that sends the received Control MouseDown Event.
        /// </summary>
        public event MouseEventHandler IndicatingInstrument_SendOnMouseDown;
        /// <summary>
        /// Public event, that sends the received Control MouseUp Event.
        /// </summary>
        public event MouseEventHandler IndicatingInstrument_SendOnMouseUp;
        /// <summary>
        /// Public event, that sends the received Control MouseMove Event.
        /// </summary>
        public event MouseEventHandler IndicatingInstrument_SendOnMouseMove;

        private void IndicatingInstrument_ReceiveOnMouseClick(
                                                    object sender, 
                                                    EventArgs e)
        {
            if (IndicatingInstrument_SendOnMouseClick != null)
            {
                // The gauge's event args are dropped, and a fresh EventArgs is sent with this
                // control as sender.
                IndicatingInstrument_SendOnMouseClick(this, new EventArgs());
            }
        }

        private void IndicatingInstrument_ReceiveOnMouseDown(
                                                    object sender,
                                                    MouseEventArgs e)
        {
            if (IndicatingInstrument_SendOnMouseDown != null)
            {
                // Args are passed on as received, so coordinates are relative to the gauge. Since
                // the gauge is docked to fill at (0,0), they match this control's coordinates.
                IndicatingInstrument_SendOnMouseDown(this, e);
            }
        }

        private void IndicatingInstrument_ReceiveOnMouseUp(
                                                object sender,
                                                MouseEventArgs e)
        {
            if (IndicatingInstrument_SendOnMouseUp != null)
            {
                IndicatingInstrument_SendOnMouseUp(this, e);
            }
        }

        private void IndicatingInstrument_ReceiveOnMouseMove(
                                                object sender,
                                                MouseEventArgs e)
        {
            if (IndicatingInstrument_SendOnMouseMove != null)
            {
                IndicatingInstrument_SendOnMouseMove(this, e);
            }
        }
        #endregion
    }
}
