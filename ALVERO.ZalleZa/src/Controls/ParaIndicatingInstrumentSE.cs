/*
 * Shows one device parameter value either as a round dial (indicatingInstrument1) or as a
 * horizontal level bar (gauge) with a caption label. Init subscribes to the base class's change
 * events. Range changes copy the limits into the dial and the bar and redraw the coloured bands
 * through AdjustRanges. Value changes copy the clamped current value into both views, and alarm
 * changes redraw the bands. CalculateMinMax can instead derive a symmetric range and alarms from
 * the device parameters in ParameterSignalList. showInstrumentDefinitionParameters lists every
 * parameter that defines the range and alarms in a text window, and ShowValue opens that window
 * when base display fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.InstrumentsPool;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    public partial class ParaIndicatingInstrumentSE : AParaDefinedInstrument
    {
        /// <summary>
        /// Gates CalculateMinMax; it is set through Calculated, which also redraws the bands.
        /// </summary>
        protected bool _calculated;
        /// <summary>
        /// Holds the last view chosen through State. The initializer does not run the State setter,
        /// so the layout at construction comes from the designer values.
        /// </summary>
        private ViewState _state = ViewState.Instrument;
        /// <summary>
        /// Filled in Init with this control, the dial and the dial's own tool-tip controls, in that
        /// order.
        /// </summary>
        private Control[] toolTipControls;

        /// <summary>
        /// These four events re-raise the dial's mouse events with this control as sender.
        /// </summary>
        public event EventHandler ParaIndicatingInstrument_SendOnMouseClick;
        public event MouseEventHandler ParaIndicatingInstrument_SendOnMouseDown;
        public event MouseEventHandler ParaIndicatingInstrument_SendOnMouseUp;
        public event MouseEventHandler ParaIndicatingInstrument_SendOnMouseMove;
        /// <summary>
        /// Fetched again from SmartEnergyHelper on every access rather than cached.
        /// </summary>
        private ICultureDictionary Dic
        {
            get { return SmartEnergyHelper.GetCultureDictionary(); }
        }

        /// <summary>
        /// Sentinel meaning no explicit step has been set. Range changes recompute the scale step
        /// only while dblStep is not positive.
        /// </summary>
        private const double stepDefualt = -1.0;
        /// <summary>
        /// Starts at the sentinel; only the Step setter changes it.
        /// </summary>
        private double dblStep = -1.0;
        public ParaIndicatingInstrumentSE()
        {
            Init();
        }

        /// <summary>
        /// Passes the sub-parameter to the base before Init subscribes to the base change events.
        /// </summary>
        public ParaIndicatingInstrumentSE(ISubPara SubPara)
            : base(SubPara)
        {
            Init();
        }

        [Browsable(false)]
        public override Control[] ToolTipControls
        {
            get { return toolTipControls; }
            set { toolTipControls = value; }
        }

        /// <summary>
        /// InitializeComponent must run first, because every later line here uses the child
        /// controls it creates.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            if (indicatingInstrument1 != null)
            {
                indicatingInstrument1.IndicatingInstrument_SendOnMouseClick += ParaIndicatingInstrument_ReceiveOnMouseClick;
                indicatingInstrument1.IndicatingInstrument_SendOnMouseDown += ParaIndicatingInstrument_ReceiveOnMouseDown;
                indicatingInstrument1.IndicatingInstrument_SendOnMouseUp += ParaIndicatingInstrument_ReceiveOnMouseUp;
                indicatingInstrument1.IndicatingInstrument_SendOnMouseMove += ParaIndicatingInstrument_ReceiveOnMouseMove;
            }

            // Collects the controls into an ArrayList and then converts it to a typed Control
            // array.
            var lCol = new ArrayList();
            lCol.Add(this);
            lCol.Add(indicatingInstrument1);
            lCol.AddRange(indicatingInstrument1.ToolTipControls);
            toolTipControls = (Control[])lCol.ToArray(typeof(Control));
            // Keep this subscription order in mind when adding handlers: range, unit, value,
            // alarm, then name. The handlers are what keep the dial and the bar in step with the
            // bound parameter.
            AfterRangeChanged += ParaIndicatingInstrument_AfterRangeChanged;
            AfterUnitChanged += ParaIndicatingInstrument_AfterUnitChanged;
            AfterValueChanged += ParaIndicatingInstrument_AfterValueChanged;
            AfterAlarmChanged += ParaIndicatingInstrument_AfterAlarmChanged;
            AfterVariableNameChanged += ParaIndicatingInstrument_AfterVariableNameChanged;
        }
        #region PId
        /// <summary>
        /// Names one device parameter by id and sub-index, plus a factor that CalculateMinMax
        /// multiplies into the raw value. The public fields and the properties share the same
        /// storage.
        /// </summary>
        public class PId
        {
            public uint id = 0;
            public uint subId = 0;

            public uint Id
            {
                get { return id; }
                set { id = value; }
            }

            public uint SubId
            {
                get { return subId; }
                set { subId = value; }
            }

            public float Factor
            {
                get { return factor; }
                set { factor = value; }
            }
            /// <summary>
            /// Defaults to 1, so a PId without an explicit factor passes the raw value through
            /// unchanged.
            /// </summary>
            public float factor = 1;

            public PId() { }

            public PId(uint id, uint subId)
            {
                Id = id;
                SubId = subId;
            }
        }
        #endregion
        /// <summary>
        /// Does nothing unless Calculated is true and the list has at least one entry. With two
        /// entries, the range is plus or minus the product of the two scaled values. With one
        /// entry, it is plus or minus that scaled value.
        /// </summary>
        public void CalculateMinMax(IParaSet set)
        {
            if (Calculated)
            {
                if ((parameterSignalList != null) && (parameterSignalList.Length > 1))
                {
                    PId pId = parameterSignalList[0];
                    PId pIdm = parameterSignalList[1];
                    // Example: entry 0 reads 10 with factor 1, so dval is 10.
                    double dval = set.Parameter(pId.Id)[pId.SubId].DirectAsDouble * pId.factor;
                    // Entry 1 reads 2, so mdval is 2 and the product is 20.
                    double mdval = set.Parameter(pIdm.Id)[pIdm.SubId].DirectAsDouble * pIdm.factor;
                    // Taking Min and Max of the negated and plain product makes the range
                    // symmetric whatever the product's sign: 20 gives -20 to 20, and -20 gives the
                    // same range.
                    Minimum = Math.Min(dval * (mdval * (-1)), dval * mdval);
                    Maximum = Math.Max(dval * (mdval * (-1)), dval * mdval);
                    // This calls the range handler directly, before the new alarm values below are
                    // assigned. The band drawing it does therefore uses whatever alarm values are
                    // held at that moment.
                    ParaIndicatingInstrument_AfterRangeChanged(this);

                    // Alarms are set at 90 % of each bound: from -20..20 they become -18 and 18.
                    AlarmHighValue = Maximum * 0.9;
                    AlarmLowValue = Minimum * 0.9;
                }
                else if (parameterSignalList != null && parameterSignalList.Length == 1)
                {
                    // Single-entry case: the same parameter is read twice, once negated. Example:
                    // value 50 with factor 0.1 gives a range of -5 to 5 and alarms of -4.5 and
                    // 4.5. Unlike the two-entry branch, this branch does not call the range
                    // handler itself.
                    PId pId = parameterSignalList[0];
                    double dval = set.Parameter(pId.Id)[pId.SubId].DirectAsDouble * pId.factor * -1;
                    double mdval = set.Parameter(pId.Id)[pId.SubId].DirectAsDouble * pId.factor;
                    Minimum = Math.Min(dval, mdval);
                    Maximum = Math.Max(dval, mdval);

                    AlarmHighValue = Maximum * 0.9;
                    AlarmLowValue = Minimum * 0.9;
                }
            }
        }

        /// <summary>
        /// Returns early if either bound is infinite or NaN, so the dial and the bar keep their
        /// previous range. Convert.ToInt32 of NaN would throw.
        /// </summary>
        void ParaIndicatingInstrument_AfterRangeChanged(IBasicParaInstrument Instrument)
        {
            if (double.IsNegativeInfinity(Instrument.Minimum) ||
                double.IsPositiveInfinity(Instrument.Minimum) ||
                double.IsNaN(Instrument.Minimum) ||
                double.IsNegativeInfinity(Instrument.Maximum) ||
                double.IsPositiveInfinity(Instrument.Maximum) ||
                double.IsNaN(Instrument.Maximum))
                return;
            indicatingInstrument1.MinValue = Convert.ToSingle(Instrument.Minimum);
            indicatingInstrument1.MaxValue = Convert.ToSingle(Instrument.Maximum);
            // The bar's level limit is clamped to Int32.MaxValue. Convert.ToInt32 rounds to the
            // nearest integer, with halves going to even, so 99.5 becomes 100.
            gauge.LevelMax = Instrument.Maximum < Int32.MaxValue ? Convert.ToInt32(Instrument.Maximum) : Int32.MaxValue;
            AdjustRanges(Instrument as IParaAlarmInstrument);
            // The scale step is recomputed only while no explicit positive Step is set. It uses a
            // tenth of the span: -20..20 gives 4. This differs from the sixteenth that the Step
            // setter uses for non-positive values.
            if (dblStep <= 0)
            {
                indicatingInstrument1.ScaleLinesStepValue = Convert.ToSingle((Instrument.Maximum - Instrument.Minimum) / 10.0);
            }
        }

        void ParaIndicatingInstrument_AfterUnitChanged(IBasicParaInstrument Instrument)
        {
            indicatingInstrument1.Unit = Instrument.Unit;
        }

        /// <summary>
        /// The dial update and the bar update are in separate try blocks, so a failure in one still
        /// lets the other run. Exceptions, including a failed IParaControl cast, are swallowed and
        /// leave that view unchanged.
        /// </summary>
        void ParaIndicatingInstrument_AfterValueChanged(IBasicParaInstrument Instrument)
        {
            try
            {
                // Values at or above Single.MaxValue are shown as Single.MaxValue.
                if (((IParaControl)Instrument).SubPara.DirectAsDouble < Single.MaxValue)
                    indicatingInstrument1.Value = Convert.ToSingle(((IParaControl)Instrument).SubPara.DirectAsDouble);
                else
                    indicatingInstrument1.Value = Single.MaxValue;
            }
            catch { }
            try
            {
                // The bar takes the value rounded to an integer; values at or above Int32.MaxValue
                // are shown as Int32.MaxValue.
                if (((IParaControl)Instrument).SubPara.DirectAsDouble < Int32.MaxValue)
                    gauge.Level = Convert.ToInt32(((IParaControl)Instrument).SubPara.DirectAsDouble);
                else
                    gauge.Level = Int32.MaxValue;
            }
            catch { }

        }

        void ParaIndicatingInstrument_AfterAlarmChanged(IParaAlarmInstrument Instrument)
        {
            AdjustRanges(Instrument);
        }

        /// <summary>
        /// Maintains three band slots on the dial: 0 from Minimum to AlarmLowValue, 1 from
        /// AlarmLowValue to AlarmHighValue, and 2 from AlarmHighValue to Maximum. Range_Idx selects
        /// which slot the following Range* properties apply to, so it must be set first. A slot is
        /// disabled when its outer bound is infinite or when its two ends are equal. Example: -20,
        /// -18, 18, 20 enables all three slots.
        /// </summary>
        void AdjustRanges(IParaAlarmInstrument Instrument)
        {
            if (!double.IsNegativeInfinity(Instrument.Minimum) &&
                !double.IsInfinity(Instrument.AlarmLowValue) &&
                Instrument.Minimum != Instrument.AlarmLowValue)
            {
                indicatingInstrument1.Range_Idx = 0;
                indicatingInstrument1.RangeStartValue = Convert.ToSingle(Instrument.Minimum);
                indicatingInstrument1.RangeEndValue = Convert.ToSingle(Instrument.AlarmLowValue);
                indicatingInstrument1.RangeEnabled = true;
            }
            else
            {
                indicatingInstrument1.Range_Idx = 0;
                indicatingInstrument1.RangeEnabled = false;
            }

            // The middle slot is enabled when AlarmLowValue is not negative infinity,
            // AlarmHighValue is not positive infinity, and at least one alarm differs from its
            // range bound.
            if (!double.IsNegativeInfinity(Instrument.AlarmLowValue) &&
                !double.IsPositiveInfinity(Instrument.AlarmHighValue) &&
                ((Instrument.Minimum != Instrument.AlarmLowValue) ||
                (Instrument.Maximum != Instrument.AlarmHighValue)) &&
                ((Instrument.Minimum != Instrument.AlarmLowValue) ||
                 (Instrument.Maximum != Instrument.AlarmHighValue)))
            {
                indicatingInstrument1.Range_Idx = 1;
                indicatingInstrument1.RangeStartValue = Convert.ToSingle(Instrument.AlarmLowValue);
                indicatingInstrument1.RangeEndValue = Convert.ToSingle(Instrument.AlarmHighValue);
                indicatingInstrument1.RangeEnabled = true;
            }
            else
            {
                indicatingInstrument1.Range_Idx = 1;
                indicatingInstrument1.RangeEnabled = false;
            }

            // The upper slot mirrors the lower one: it is disabled when Maximum is positive
            // infinity, AlarmHighValue is infinite, or the two are equal.
            if (!double.IsInfinity(Instrument.AlarmHighValue) &&
                !double.IsPositiveInfinity(Instrument.Maximum) &&
                Instrument.Maximum != Instrument.AlarmHighValue)
            {
                indicatingInstrument1.Range_Idx = 2;
                indicatingInstrument1.RangeStartValue = Convert.ToSingle(Instrument.AlarmHighValue);
                indicatingInstrument1.RangeEndValue = Convert.ToSingle(Instrument.Maximum);
                indicatingInstrument1.RangeEnabled = true;
            }
            else
            {
                indicatingInstrument1.Range_Idx = 2;
                indicatingInstrument1.RangeEnabled = false;
            }
        }

        /// <summary>
        /// Left empty; the displayed name follows Text instead.
        /// </summary>
        void ParaIndicatingInstrument_AfterVariableNameChanged(IBasicParaInstrument Instrument)
        {
        }

        /// <summary>
        /// A positive value sets the dial's step directly. A non-positive value sets the step to a
        /// sixteenth of the current span and also restores automatic recomputation on later range
        /// changes. Example: with a range of 0..160, setting Step to 0 gives 10, and the next range
        /// change gives 16.
        /// </summary>
        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Step width of the major scale lines.")]
        [DefaultValue(stepDefualt)]
        public double Step
        {
            get { return dblStep; }
            set
            {
                if (value > 0)
                {
                    indicatingInstrument1.ScaleLinesStepValue = Convert.ToSingle(value);
                }
                else
                {
                    indicatingInstrument1.ScaleLinesStepValue = Convert.ToSingle((Maximum - Minimum) / 16.0);
                }
                dblStep = value;
            }
        }

        /// <summary>
        /// Used by CalculateMinMax: a one-entry list gives a plain symmetric range and a two-entry
        /// list gives a product range.
        /// </summary>
        private PId[] parameterSignalList = null;

        /// <summary>
        /// Setting this redraws the bands but does not recalculate the range. CalculateMinMax must
        /// still be called with a parameter set.
        /// </summary>
        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Max and min calculated?")]
        public bool Calculated
        {
            get { return _calculated; }
            set
            {
                _calculated = value;
                AdjustRanges(this);
            }
        }

        /// <summary>
        /// Replacing the list redraws the bands only; the range is recomputed on the next
        /// CalculateMinMax call.
        /// </summary>
        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Id's for calculation")]
        [DefaultValue(null)]
        public PId[] ParameterSignalList
        {
            get
            {
                return parameterSignalList;
            }
            set
            {
                parameterSignalList = value;
                AdjustRanges(this);
            }
        }

        /// <summary>
        /// Each mode sets the control's size and the visibility of the dial, bar and label.
        /// DrawGauge is assigned last in each branch and toggles the dial's visibility itself. That
        /// is why Gauge mode ends with the dial hidden and the bar shown, and why the other modes
        /// end with the bar hidden. A value matching none of the four branches is stored without
        /// changing the layout.
        /// </summary>
        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Draw instrument or only the numeric value.")]
        public ViewState State
        {
            get { return _state; }
            set
            {
                if (value == ViewState.Instrument)
                {
                    Width = 210;
                    Height = 210;
                    indicatingInstrument1.Visible = true;
                    indicatingInstrument1.DrawInstrument = true;
                    labelText.Visible = false;
                    DrawInstrument = true;
                    Draw3D = false;
                    DrawGauge = false;
                }
                else if (value == ViewState.Instrument3D)
                {
                    Width = 210;
                    Height = 210;
                    indicatingInstrument1.Visible = true;
                    indicatingInstrument1.DrawInstrument = true;
                    DrawInstrument = true;
                    Draw3D = true;
                    DrawGauge = false;
                    labelText.Visible = false;
                }
                else if (value == ViewState.DrawLabel)
                {
                    // DrawLabel mode keeps the dial visible but turns off its instrument drawing,
                    // in a 210x50 strip.
                    Width = 210;
                    Height = 50;
                    indicatingInstrument1.Visible = true;
                    indicatingInstrument1.DrawInstrument = false;
                    Draw3D = true;
                    DrawInstrument = false;
                    DrawGauge = false;
                    labelText.Visible = false;
                }
                else if (value == ViewState.Gauge)
                {
                    // Gauge mode shrinks the control to 150x50 and shows the label below the bar.
                    Width = 150;
                    Height = 50;
                    indicatingInstrument1.Visible = false;
                    Draw3D = false;
                    DrawInstrument = false;
                    DrawGauge = true;
                    labelText.Visible = true;
                }
                _state = value;
            }
        }

        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Draw instrument or only the numeric value.")]
        public bool DrawInstrument
        {
            get { return indicatingInstrument1.DrawInstrument; }
            set { indicatingInstrument1.DrawInstrument = value; }
        }

        /// <summary>
        /// The dial and the bar are made mutually exclusive here. The getter reads gauge.Visible,
        /// which in WinForms also reads false while the parent is hidden.
        /// </summary>
        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Draw gauge instrument.")]
        public bool DrawGauge
        {
            get { return gauge.Visible; }
            set
            {
                if (value)
                {
                    indicatingInstrument1.Visible = false;
                    gauge.Visible = true;
                }
                else
                {
                    indicatingInstrument1.Visible = true;
                    gauge.Visible = false;
                }
            }
        }

        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Draw instrument in a flat or 3D style.")]
        public bool Draw3D
        {
            get { return indicatingInstrument1.Draw3D; }
            set { indicatingInstrument1.Draw3D = value; }
        }

        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Define if the switching to an analog instrument is possible.")]
        [DefaultValue("false")]
        bool bSwitchable = false;

        public bool Switchable
        {
            get { return bSwitchable; }
            set { bSwitchable = value; }
        }

        private string strText;

        [Browsable(true)]
        [Category("Sonstiges")]
        [Description("Text of the instrument.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue("")]
        public override string Text
        {
            get { return indicatingInstrument1.Text; }
            set
            {
                strText = value;
                VariableName = strText;
                labelText.Text = strText;
                indicatingInstrument1.Text = strText;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Category("Sonstiges")]
        [Description("Text of the instrument.")]
        [DefaultValue("")]
        public override string VariableName
        {
            get { return indicatingInstrument1.Text; }
            set {}
        }

        /// <summary>
        /// The click is re-raised with this control as sender and a fresh EventArgs. The down, up
        /// and move handlers below pass the dial's original MouseEventArgs through.
        /// </summary>
        void ParaIndicatingInstrument_ReceiveOnMouseClick(object sender, EventArgs e)
        {
            if (ParaIndicatingInstrument_SendOnMouseClick != null)
            {
                ParaIndicatingInstrument_SendOnMouseClick(this, new EventArgs());
            }
        }

        void ParaIndicatingInstrument_ReceiveOnMouseDown(object sender, MouseEventArgs e)
        {
            if (ParaIndicatingInstrument_SendOnMouseDown != null)
            {
                ParaIndicatingInstrument_SendOnMouseDown(this, e);
            }
        }

        void ParaIndicatingInstrument_ReceiveOnMouseUp(object sender, MouseEventArgs e)
        {
            if (ParaIndicatingInstrument_SendOnMouseUp != null)
            {
                ParaIndicatingInstrument_SendOnMouseUp(this, e);
            }
        }

        void ParaIndicatingInstrument_ReceiveOnMouseMove(object sender, MouseEventArgs e)
        {
            if (ParaIndicatingInstrument_SendOnMouseMove != null)
            {
                ParaIndicatingInstrument_SendOnMouseMove(this, e);
            }
        }

        /// <summary>
        /// The designer wires this to the Click event of the whole context menu, not to a single
        /// item.
        /// </summary>
        private void showInstrumentDefinitionParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showInstrumentDefinitionParameters();
        }

        /// <summary>
        /// Finds the nearest IParaDevice above SubPara and uses its first parameter set. Each
        /// configured source parameter is gathered under a translated label, in a SortedList, so
        /// the lines come out alphabetically by that label. A duplicate label throws
        /// ArgumentException, as does any failed lookup. Both go to the catch block, which reports
        /// them through BService instead of showing the window.
        /// </summary>
        private void showInstrumentDefinitionParameters()
        {
            try
            {
                IParaSet set = (SubPara.SearchBackward(typeof(IParaDevice)) as IParaDevice)[0];
                SortedList<string, ISubPara> cc = new SortedList<string, ISubPara>();
                if (ParaId_AlarmFactor > 0)
                {
                    cc.Add(Dic.Translate("alarm range factor"), set.Parameter(Convert.ToUInt32(ParaId_AlarmFactor))[Convert.ToUInt32(ParaIndex_AlarmFactor)]);
                }
                if (base.ParaId_AlarmHigh > 0)
                {
                    cc.Add(Dic.Translate("alarm high value"), set.Parameter(Convert.ToUInt32(ParaId_AlarmHigh))[Convert.ToUInt32(ParaIndex_AlarmHigh)]);
                }
                // The percent loops index the index array with the same i as the id array, so each
                // index array must be at least as long as its id array.
                if (base.ParaIds_AlarmHighPercent != null && base.ParaIndexes_AlarmHighPercent != null)
                {
                    for (int i = 0; i < base.ParaIds_AlarmHighPercent.Length; i++)
                    {
                        // Alarm percent ids must be positive to be listed. The range percent loops
                        // below accept any nonzero id.
                        if (ParaIds_AlarmHighPercent[i] > 0)
                        {
                            cc.Add(String.Format(Dic.Translate("percent factor [{0}] for alarm high value"), i), set.Parameter(Convert.ToUInt32(ParaIds_AlarmHighPercent[i]))[Convert.ToUInt32(ParaIndexes_AlarmHighPercent[i])]);
                        }
                    }
                }
                if (base.ParaId_AlarmLow > 0)
                {
                    cc.Add(Dic.Translate("alarm low"), set.Parameter(Convert.ToUInt32(ParaId_AlarmLow))[Convert.ToUInt32(ParaIndex_AlarmLow)]);
                }
                if (base.ParaIds_AlarmLowPercent != null && base.ParaIndexes_AlarmLowPercent != null)
                {
                    for (int i = 0; i < base.ParaIds_AlarmLowPercent.Length; i++)
                    {
                        if (ParaIds_AlarmLowPercent[i] > 0)
                        {
                            cc.Add(String.Format(Dic.Translate("percent factor [{0}] for alarm low value"), i), set.Parameter(Convert.ToUInt32(ParaIds_AlarmLowPercent[i]))[Convert.ToUInt32(ParaIndexes_AlarmLowPercent[i])]);
                        }
                    }
                }
                if (base.ParaId_Max > 0)
                {
                    cc.Add(Dic.Translate("range maximum"), set.Parameter(Convert.ToUInt32(ParaId_Max))[Convert.ToUInt32(ParaIndex_Max)]);
                }
                if (base.ParaId_Min > 0)
                {
                    cc.Add(Dic.Translate("minimum"), set.Parameter(Convert.ToUInt32(ParaId_Min))[Convert.ToUInt32(ParaIndex_Min)]);
                }
                if (ParaId_RangeFactor > 0)
                {
                    cc.Add(Dic.Translate("factor for total range"), set.Parameter(Convert.ToUInt32(ParaId_RangeFactor))[Convert.ToUInt32(ParaIndex_RangeFactor)]);
                }
                if (base.ParaIds_MaxPercent != null && base.ParaIndexes_MaxPercent != null)
                {
                    for (int i = 0; i < base.ParaIds_MaxPercent.Length; i++)
                    {
                        if (ParaIds_MaxPercent[i] != 0)
                        {
                            cc.Add(String.Format(Dic.Translate("percent factor [{0}] for range maximum value"), i), set.Parameter(Convert.ToUInt32(ParaIds_MaxPercent[i]))[Convert.ToUInt32(ParaIndexes_MaxPercent[i])]);
                        }
                    }
                }
                if (base.ParaIds_MinPercent != null && base.ParaIndexes_MinPercent != null)
                {
                    for (int i = 0; i < base.ParaIds_MinPercent.Length; i++)
                    {
                        if (ParaIds_MinPercent[i] != 0)
                        {
                            cc.Add(String.Format(Dic.Translate("percent factor [{0}] for range minimum value"), i), set.Parameter(Convert.ToUInt32(ParaIds_MinPercent[i]))[Convert.ToUInt32(ParaIndexes_MinPercent[i])]);
                        }
                    }
                }
                string strMessage = String.Format(Dic.Translate("definition of instrument \"{0}\" please check following parameter settings to avoid invalid instrument values!"), Text);
                strMessage += "\n\n";
                foreach (string key in cc.Keys)
                {
                    ISubPara sp = cc[key];
                    // Each line reads: label, quoted text id, then P<ParaId>[<sub id>] = value and
                    // unit.
                    strMessage += String.Format("{0}: \"{1}\" P{2}[{3}] = {4}{5}\n", key, sp.TextId, sp.ParaId, sp.Id, sp.DirectAsString, sp.Unit);
                }
                strMessage += String.Format(Dic.Translate("resulting display range       = [{0} ... {1}] {2}"), Minimum, Maximum, base.SubPara.Unit);
                strMessage += "\n";
                // Flags an alarm outside the range. Example: with Maximum 20 and AlarmHighValue
                // 22, the high-alarm line is prefixed with the translated error marker.
                if (AlarmHighValue > Maximum)
                {
                    strMessage += String.Format("\n{0}! ---> ", Dic.Translate("error"));
                }
                strMessage += String.Format(Dic.Translate("resulting alarm range high = [{0} ... {1}] {2}"), AlarmHighValue, Maximum, base.SubPara.Unit);
                strMessage += "\n";
                if (AlarmLowValue < Minimum)
                {
                    strMessage += String.Format("\n{0}! ---> ", Dic.Translate("error"));
                }
                strMessage += String.Format(Dic.Translate("resulting alarm range low = [{0} ... {1}] {2}"), Minimum, AlarmLowValue, base.SubPara.Unit);
                strMessage += "\n";
                ModalTextViewer mtw = new ModalTextViewer(FindForm());
                mtw.Title = Dic.Translate("instrument definition parameters");
                mtw.Text = strMessage;
                // Shown with this control as owner and not as a dialog, so the method returns once
                // the window is shown.
                mtw.Show(this);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// If base display throws, the parameter listing is opened first and the exception is
        /// reported afterwards. The user then sees the parameters that define the range next to the
        /// error.
        /// </summary>
        public override void ShowValue()
        {
            try
            {
                base.ShowValue();
            }
            catch (Exception ex)
            {
                showInstrumentDefinitionParameters();
                BService.Instance.ShowException(ex, this);
            }
        }
    }
}
