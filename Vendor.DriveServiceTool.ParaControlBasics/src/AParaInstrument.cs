using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics.Properties;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
    public class AParaInstrument : ABasicParaInstrument, IParaAlarmInstrument
    {
        #region Make properties from fields allowing events to be fired with changed values

        private bool alarmState = default(bool);

        private bool alarmCheckEnabled = default(bool);

        private double lastValue = Double.NaN;
        /// <summary>
        /// Starts at 1.0, so the limits read back unscaled until a factor is set.
        /// </summary>
        private double alarmFactor = defaultFactor;
        /// <summary>
        /// Infinite defaults mean that no limit is set, and the getters then fall back to the range
        /// bounds.
        /// </summary>
        private double alarmLowValue = Double.NegativeInfinity;
        private double alarmHighValue = Double.PositiveInfinity;
        /// <summary>
        /// When true, an unset low limit is the negated high limit, which gives a symmetric band
        /// around zero.
        /// </summary>
        private bool alarmLowValueIsNegativeAlarmHighValue = true;


        #endregion // Make properties from fields allowing events to be fired with changed values

        #region Constructors

        public AParaInstrument() : base()
        {
            InitializeComponent();
        }

        public AParaInstrument(ISubPara SubPara) : base(SubPara)
        {
            InitializeComponent();
            // Only this constructor forwards the base range event, so an instrument built without
            // a parameter never relays the base notification.
            base.AfterValueEnteredNormalRange += AParaInstrument_AfterValueEnteredNormalRange;
        }

        #endregion // Constructors

        #region Events raised


        /// <summary>
        /// Instrument changed from state not in range after value
        /// write access to a value not in range. If value is a corrected
        /// value is invoked after the successful write access.
        /// </summary>
        public override event BasicParaInstrumentHandler AfterValueEnteredNormalRange;

        private void AParaInstrument_AfterValueEnteredNormalRange(IBasicParaInstrument Instrument)
        {
            if (AfterValueEnteredNormalRange != null)
            {
                // The event is re-raised with this instance as sender so that subscribers receive
                // the derived instrument.
                AfterValueEnteredNormalRange(this); // -> Call method/methods outside of the InstumentRange entry
            }
        }

        #endregion // Events raised		

        #region IParaAlarmInstrument Implementation

        [System.ComponentModel.Browsable(false)]
        public virtual bool AlarmState
        {
            get { return alarmState; }
            set
            {
                bool oldAlarmState = alarmState;
                alarmState = value;
                // The new state is always stored, but with checking disabled no event is raised
                // and the balloon is kept hidden.
                if (AlarmCheckEnabled == false)
                {
                    this.toolTipAlarm.Active = false; // Off per default
                    return;                    
                }
                // Events fire only on a real transition, and an active error state suppresses
                // alarm events because error takes precedence over alarm.
                if ((oldAlarmState != value) && (ErrorState == false))
                {
                    if (alarmState == true)
                    {
                        // -> Call methods and initiate actions outside the instrument
                        if (AfterAlarmExceeded != null) AfterAlarmExceeded(this);
                        // Every control in ToolTipControls gets the same balloon text showing the
                        // variable name and the normal range with its unit.
                        foreach (Control controlToBeSetToolTip in this.ToolTipControls)
                        {
                            this.toolTipAlarm.ToolTipTitle = String.Format(Resources.InAlarmRangeMessage, VariableName);
                            this.toolTipAlarm.SetToolTip(controlToBeSetToolTip, String.Format(Resources.NormalRangeLabel, Minimum, Maximum, Unit));
                            this.toolTipAlarm.Active = true;
                        }
                    }
                    else
                    {
                        if (AfterValueEnteredNormalRange != null) AfterValueEnteredNormalRange(this); // -> Call methods and initiate actions outside the instrument
                        this.toolTipAlarm.Active = false; // Off per default
                    }
                }
                // Error state always wins over alarm for display, so the balloon is hidden even
                // when the alarm flag was just set.
                if (ErrorState == true)
                {
                    this.toolTipAlarm.Active = false;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public override bool ErrorState
        {
            get { return base.ErrorState; }
            set
            {
                bool oldErrorState = ErrorState;
                base.ErrorState = value;
                // When an error clears while an alarm is still pending, the alarm event is raised
                // again, because it was suppressed during the error.
                if ((oldErrorState != value) && (ErrorState == false) && (AlarmState == true))
                {
                    if (AfterAlarmExceeded != null) AfterAlarmExceeded(this); // -> Call methods and initiate actions outside the instrument
                }
            }
        }

        /// <summary>
        /// Gets or sets the normal range of the instrument. If set to error or alarm
        /// the alarm/error range will be entered/left respectively.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public AlarmInstrumentRange RangeState
        {
            get
            {
                // Error is checked before alarm, so both flags being set reports ERROR.
                if (ErrorState == true) return AlarmInstrumentRange.ERROR;
                if (AlarmState == true) return AlarmInstrumentRange.ALARM;
                return AlarmInstrumentRange.NORMAL;
            }
            set
            {
                // Setting ERROR or ALARM only sets that flag and leaves the other unchanged, while
                // NORMAL clears both.
                if (value == AlarmInstrumentRange.ERROR) { ErrorState = true; return; }
                if (value == AlarmInstrumentRange.ALARM) { AlarmState = true; return; }
                ErrorState = false; AlarmState = false;
            }
        }

        /// <summary>
        /// Defines whether the intrument checks for alarm state when new values are shown.
        /// On default alarm state is never left according to currently shown value. In cases 
        /// where alarm state in parameter conversion is a priority property and in other cases not
        /// it must be configured manually after construction of the instrument.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Is true, event for detection of alarm range exceeded is armed")]
        public virtual bool AlarmCheckEnabled
        {
            get { return alarmCheckEnabled; }
            set
            {
                alarmCheckEnabled = value;
            }
        }

        public override void ShowValue()
        {
            base.ShowValue();
            // Without a parameter there is no value to compare, so the alarm state is left
            // unchanged.
            if (SubPara == null) return;
            // The value is cached before the alarm check so that the last shown value is kept even
            // if a handler raised by the AlarmState setter reads it.
            lastValue = SubPara.AsDouble;
            // Consider that the range of a parameter may be completely negative. That means
            // minimum is higher than maximum. In that case minimum is checked for alarm high value
            // (Which is in reality then the normal value) and maximum alarm low value
            // (which is in reality the alarm value when parameter becomes negative)
            if (RangeFactorNegative)
                AlarmState = SubPara.AsDouble < AlarmHighValue || SubPara.AsDouble > AlarmLowValue;
            else
                AlarmState = SubPara.AsDouble > AlarmHighValue || SubPara.AsDouble < AlarmLowValue;
        }

        #region IParaAlarmInstrument Members

        /// <summary>
        /// Factor by which alarm values are muliplied
        /// in case of read access
        /// </summary>
        [System.ComponentModel.DefaultValue(defaultFactor)]
        [System.ComponentModel.Description("Factor by which alarm range values are multiplied in case of read access")]
        public virtual double AlarmFactor
        {
            get { return alarmFactor; }
            set
            {
                // Zero is rejected because it would collapse both scaled limits to zero.
                if (value == 0.0) throw new Exception("0 is not allowed here");
                alarmFactor = value;
                if (AfterAlarmChanged != null) AfterAlarmChanged(this); // -> call methods and initiate actions outside the instrument
            }
        }

        public event ParaAlarmInstrumentHandler AfterAlarmChanged;
        public event ParaAlarmInstrumentHandler AfterAlarmExceeded;

        /// <summary>
        /// Gets or sets the lower alarm value. This value will
        /// be multiplied with the AlarmFactor. Has the unit defined
        /// in Para.definition.xml for the assigned para
        /// </summary>
        [System.ComponentModel.DefaultValue(double.NegativeInfinity)]
        [System.ComponentModel.Description("Lower alarm value of the instrument. If is negative infinity range minimum will be taken")]
        public virtual double AlarmLowValue
        {
            get
            {
                if (double.IsNegativeInfinity(alarmLowValue))
                {
                    // CONSIDER: It isn't possible to make it only one method, because then
                    // the change detection doesn't work anymore as AlarmValue will be used not alarmLowValue
                    // so the change won't be detected
                    if ((AlarmLowValueIsNegativeAlarmHighValue) && (!double.IsPositiveInfinity(AlarmHighValue)))
                    {
                        // With no stored low limit and a finite high limit, the low limit mirrors
                        // the scaled high limit, so a high limit of 50 with factor 2 gives a low
                        // limit of -100.
                        return (AlarmHighValue* -1) ;
                    }
                    return Minimum;
                }
                // The stored value is kept unscaled and the factor is applied on every read, so
                // changing AlarmFactor rescales both limits without touching the fields.
                return alarmLowValue * AlarmFactor;
            }
            set
            {
                // With a negative range factor, Minimum is numerically above Maximum, so the
                // bounds check is mirrored: a value is valid only when it lies between Maximum and
                // Minimum.
                if (RangeFactorNegative)
                {
                    if (value * AlarmFactor > Minimum || value * AlarmFactor < Maximum) // Alarm values and range are inversed with factor -1 entered in WinALVERO into the converter for the instrument (if negative)
                        throw new Exception(
                            String.Format("Alarmvalue {0} violates range ({1}, {2}). Instrument: {3}. Change alarm low value or max/min vlaue of instrument."
                            , value, Minimum, Maximum, VariableName));
                }
                else
                {
                    if (value * AlarmFactor > Maximum || value * AlarmFactor < Minimum) // Alarm values and range are inversed with factor -1 entered in WinALVERO into the converter for the instrument (if negative)
                        throw new Exception(
                            String.Format("Alarmvalue {0} violates range ({1}, {2}). Instrument: {3}. Change alarm low value or max/min vlaue of instrument."
                            , value, Minimum, Maximum, VariableName));
                }
                // The value is stored only after the range check passes, so a throwing setter
                // leaves the previous limit in place and raises no event.
                alarmLowValue = value;
                if (AfterAlarmChanged != null) AfterAlarmChanged(this); // -> call methods and initiate actions outside the instrument
            }
        }

        /// <summary>
        /// Gets or sets the upper alarm value
        /// </summary>
        [System.ComponentModel.DefaultValue(double.PositiveInfinity)]
        [System.ComponentModel.Description("Upper alarm value of the instrument. If is positive infinity range maximum will be taken")]
        public virtual double AlarmHighValue
        {
            get
            {
                if (Double.IsPositiveInfinity(alarmHighValue))
                {
                    return Maximum;
                }
                return alarmHighValue * AlarmFactor;
            }
            set
            {
                // The change flag compares raw unscaled values, so AfterAlarmChanged fires only
                // when the stored high limit really changes.
                bool changed = alarmHighValue != value;
                // Unlike the low setter, the field is assigned before validation and the scaled
                // getter is checked; a value that throws here is replaced by the previous one.
                double oldAlarmHighValue = alarmHighValue;
                alarmHighValue = value;
                try
                {
                    if (RangeFactorNegative)
                    {
                        if (AlarmHighValue > Minimum || AlarmHighValue < Maximum) // Alarm values and range are inversed with factor -1 entered in WinALVERO into the converter for the instrument (if negative)
                            throw new Exception(
                                String.Format("Alarmvalue {0} violates range ({1}, {2}). Instrument: {3}. Change alarm high value or max/min value of instrument."
                                , AlarmHighValue, Minimum, Maximum, VariableName));
                    }
                    else
                    {
                        if (AlarmHighValue > Maximum || AlarmHighValue < Minimum) // Alarm values and range are inversed with factor -1 entered in WinALVERO into the converter for the instrument (if negative)
                            throw new Exception(
                                String.Format("Alarmvalue {0} violates range ({1}, {2}). Instrument: {3}. Change alarm high value or max/min value of instrument."
                                , AlarmHighValue, Minimum, Maximum, VariableName));
                    }
                }
                catch
                {
                    alarmHighValue = oldAlarmHighValue;
                    throw;
                }
                // A non-short-circuit & is used, but both operands are plain booleans, so the
                // result matches &&.
                if (AfterAlarmChanged != null & changed) AfterAlarmChanged(this); // -> call methods and initiate actions outside the instrument
            }
        }

        /// <summary>
        /// If value is true and alarm low value is negative infinity then used alarm low value is the negative actual alarm high value
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("If value is true and alarm low value is negative infinity then used alarm low value is the negative actual alarm high value")]
        public bool AlarmLowValueIsNegativeAlarmHighValue
        {
            get
            {
                return alarmLowValueIsNegativeAlarmHighValue;
            }
            set
            {
                alarmLowValueIsNegativeAlarmHighValue = value;
            }
        }

        #endregion // IParaAlarmInstrument Members

        #endregion // IParaAlarmInstrument Implementation		

        #region Designer generated

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipAlarm = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTipAlarm
            // 
            this.toolTipAlarm.IsBalloon = true;
            this.toolTipAlarm.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            // 
            // AParaInstrument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "AParaInstrument";
            this.ResumeLayout(false);

        }

        #endregion // Component Designer generated code

        private System.Windows.Forms.ToolTip toolTipAlarm;
        #endregion

        private const double defaultFactor = 1.0;
    }
}
