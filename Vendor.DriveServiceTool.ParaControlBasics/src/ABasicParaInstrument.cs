using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics.Properties;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
    /// <summary>
    /// This is an instrumentation for parameters which have fix or defined (by dependent parameter) range
    /// </summary>
    /// <remarks>Represents instrument for internal use only!
    /// It could be modified or deleted without any notification.</remarks>
    public class ABasicParaInstrument : SubParaTimerControl, IBasicParaInstrument
    {
        #region Attributes and constants
        private double lastValue = Double.NaN;
        private bool rangeViolation = false;
        private bool errorCheckEnabled = false;
        private string actUnit;
        private const string UnitDefault = "inherited";
        private string paraUnit = ABasicParaInstrument.UnitDefault;
        private string unit = ABasicParaInstrument.UnitDefault;
        private const string ParaNameDefualt = "inherited";
        private string paraName = ABasicParaInstrument.ParaNameDefualt;
        private string name = ABasicParaInstrument.ParaNameDefualt;
        private int unitCheckCycle = -1;
        private double factor = 1; // default value
        private const double MinDefault = Double.NegativeInfinity;
        private double minimum = Double.NegativeInfinity; // Default
        private const double MaxDefault = Double.PositiveInfinity;
        private double maximum = Double.PositiveInfinity; // Default
        private bool minIsNegativeMaximum = true;
        private bool valueUpated = false;
        private double rangeFactor = 1;
        private const double defaultFactor = 1;
        private bool bRangeFactorNegative = false;
        #endregion

        #region Construction and initialization
        /// <summary>
        /// Creates an instance of ABasicParaInstrument
        /// </summary>
        public ABasicParaInstrument()
        {
            this.InitializeComponent();
            // actUnit starts equal to paraUnit, so no unit event fires before the first real unit
            // arrives.
            this.actUnit = this.paraUnit;
            this.AfterSubParameterChanged += new ParaControlHandler(this.AParaInstrument_AfterSubParameterChanged);
        }

        /// <summary>
        /// Creates an instance of ABasicParaInstrument and abinds a sub parameter to it
        /// </summary>
        /// <param name="SubPara"></param>
        public ABasicParaInstrument(ISubPara SubPara)
            : base(SubPara)
        {
            this.InitializeComponent();
            this.actUnit = this.paraUnit;
            this.AfterSubParameterChanged += new ParaControlHandler(this.AParaInstrument_AfterSubParameterChanged);
        }

        private void AParaInstrument_AfterSubParameterChanged(IParaControl control)
        {
            if (this.SubPara != null)
            {
                this.paraName = ((IDmObject)this.SubPara).TextId;
                // The name event is raised only while the name is inherited, because an explicit
                // name does not change with the parameter.
                if (this.name == ABasicParaInstrument.ParaNameDefualt &&
                    this.AfterVariableNameChanged != null)
                {
                    this.AfterVariableNameChanged(this);
                }

                // An explicit unit takes precedence, so the sub parameter's unit is adopted only
                // while Unit keeps its default.
                if (this.unit == ABasicParaInstrument.UnitDefault)
                {
                    this.actUnit = this.SubPara.Unit;
                    this.paraUnit = this.actUnit;

                    if (this.AfterUnitChanged != null)
                    {
                        this.AfterUnitChanged(this);
                    }
                }
                // AfterRangeChanged is raised on rebinding only when a bound is unset and so
                // depends on the new sub parameter.
                if ((this.minimum == Double.NegativeInfinity) ||
                    (this.maximum == Double.PositiveInfinity))
                {
                    if (this.AfterRangeChanged != null)
                    {
                        this.AfterRangeChanged(this);
                    }
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// After an event occurs the value has changed.
        /// </summary>
        virtual public event BasicParaInstrumentHandler AfterValueChanged;
        /// <summary>
        /// After an event occurs the unit has changed
        /// </summary>
        virtual public event BasicParaInstrumentHandler AfterUnitChanged;
        /// <summary>
        /// After an event occurs the value has been updated
        /// </summary>
        virtual public event BasicParaInstrumentHandler AfterValueUpdated;
        /// <summary>
        /// After an event occurs the variable name has been updated
        /// </summary>
        virtual public event BasicParaInstrumentHandler AfterVariableNameChanged;
        /// <summary>
        /// After an event occurs the range has been changed
        /// </summary>
        virtual public event BasicParaInstrumentHandler AfterRangeChanged;
        /// <summary>
        ///  After an event occurs the value is out of the range and ErrorCheckEnabled is true
        /// </summary>
        virtual public event BasicParaInstrumentHandler AfterRangeViolated;
        /// <summary>
        ///  After an event occurs the value is inside the range and ErrorCheckEnabled is true and after the value was out of the range once
        /// </summary>
        virtual public event BasicParaInstrumentHandler AfterValueEnteredNormalRange;
        #endregion

        #region Event callbacks
        /// <summary>
        /// This is an asynchronous callback for event reading the unit of the instrument
        /// </summary>
        /// <param name="ar"></param>
        private void endGetUnitCallback(IAsyncResult ar)
        {
            // This callback runs on the async completion thread and only stores the unit.
            // ShowValue publishes it and raises AfterUnitChanged.
            this.actUnit = this.SubPara.EndGetUnit(ar);
        }
        #endregion

        #region Value handling
        /// <summary>
        /// This method updates the value of the associated subparameter
        /// </summary>
        /// <returns>Return true if sucessfull, else false</returns>
        ///<remarks>This method could be overridden from an to implement you own special read-ahead and cyclic read handling.</remarks>
        public override bool UpdateValue(OnlineAccessPriority prio)
        {
            if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
            {
                return false;
            }
            if (base.UpdateValue(prio) == false)
            {
                return false;
            }
            this.valueUpated = true;
            // The unit is re-read on the first update and then on every 11th update after that,
            // because a cyclic read of the unit every time would add extra traffic.
            if (this.unitCheckCycle < 0 || ++unitCheckCycle > 10)
            {
                unitCheckCycle = 0;
                if (this.unit == ABasicParaInstrument.UnitDefault)
                {
                    this.actUnit = this.SubPara.Unit;
                }
            }
            return true;
        }

        /// <summary>
        /// This method shows the value of the associated subparameter
        /// </summary>
        public override void ShowValue()
        {
            base.ShowValue();
            if (this.SubPara == null)
            {
                return;
            }
            // The flag set in UpdateValue is consumed here, so AfterValueUpdated fires once per
            // successful update even when the value itself is unchanged.
            if (this.valueUpated == true)
            {
                this.valueUpated = false;
                if (this.AfterValueUpdated != null)
                {
                    this.AfterValueUpdated(this);
                }
            }

            double value = this.SubPara.AsDouble;
            // Comparing with lastValue means AfterValueChanged fires only on a real change. The
            // initial NaN never equals anything, so the first shown value always fires the event.
            if (value != this.lastValue)// display value
            {
                if (this.AfterValueChanged != null)
                {
                    this.AfterValueChanged(this);
                }
            }
            this.lastValue = value;

            // A stored range of negative and positive infinity never marks a violation. NaN is
            // also never out of range, because comparisons with NaN are false.
            this.ErrorState = (value > this.Maximum || value < this.Minimum);

            // paraUnit is compared with actUnit, which the update cycle refreshes, so
            // AfterUnitChanged fires only when the parameter's unit actually changes, and only on
            // the UI thread here.
            if (this.unit == ABasicParaInstrument.UnitDefault &&
                this.paraUnit != this.actUnit)
            {
                this.paraUnit = this.actUnit;
                if (this.AfterUnitChanged != null)
                {
                    this.AfterUnitChanged(this);
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Sets or gets if the value violates the range
        /// </summary>
        [Browsable(false)]
        virtual public bool ErrorState
        {
            get
            {
                return this.rangeViolation;
            }
            set
            {
                // rangeViolation is stored even while checking is disabled, so enabling the check
                // later compares against the real last state.
                bool oldValue = rangeViolation;
                this.rangeViolation = value;
                // With checking disabled the tooltip is hidden and no range events are raised.
                if (this.ErrorCheckEnabled == false)
                {
                    this.toolTipError.Active = false;
                    return;
                }
                // Events and tooltip changes happen only on a transition, so a value that stays
                // out of range raises AfterRangeViolated once, not on every refresh.
                if (value != oldValue)
                {
                    if (this.rangeViolation == true)
                    {
                        if (this.AfterRangeViolated != null)
                        {
                            this.AfterRangeViolated(this);
                        }
                        foreach (Control ctrl in ToolTipControls)
                        {
                            // The title and text are rebuilt at each violation, so they show the
                            // current range, name and unit.
                            this.toolTipError.ToolTipTitle = String.Format(Resources.OutOfRangeMessage, this.VariableName);
                            this.toolTipError.SetToolTip(ctrl, String.Format(Resources.RangeLabel, this.Minimum, this.Maximum, this.Unit));
                            this.toolTipError.Active = true;
                        }
                    }
                    else// no range violation
                    {
                        if (this.AfterValueEnteredNormalRange != null)
                        {
                            this.AfterValueEnteredNormalRange(this);
                        }
                        this.toolTipError.Active = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sets or gets if the range violation is under surveillance
        /// </summary>
        [DefaultValue(false)]
        [Description("Is true, event for detection of range violation is armed")]
        virtual public bool ErrorCheckEnabled
        {
            get
            {
                return this.errorCheckEnabled;
            }
            set
            {
                this.errorCheckEnabled = value;
            }
        }

        /// <summary>
        /// Gets the setted value
        /// </summary>
        [Browsable(false)]
        virtual public double Value
        {
            get
            {
                // Only Value is scaled by Factor. The range check in ShowValue compares the raw
                // sub parameter value with the scaled range.
                return this.SubPara.AsDouble * this.factor;
            }
        }

        /// <summary>
        /// Sets or gets the factor for the class of the range values
        /// </summary>
        [DefaultValue(1.0)]
        [Description("Factor by which range values are multiplied in case of read access")]
        virtual public double RangeFactor
        {
            get
            {
                return this.rangeFactor;
            }
            set
            {
                // A range factor of zero is rejected because RealMaximum and RealMinimum divide by
                // it.
                if (value == 0)
                {
                    throw new Exception("0 is not allowed here");
                }
                this.rangeFactor = value;
                if (this.AfterRangeChanged != null)
                {
                    this.AfterRangeChanged(this);
                }
            }
        }
        /// <summary>
        /// Reads or sets the sign attribute of the range factor
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool RangeFactorNegative
        {
            get
            {
                return this.bRangeFactorNegative;
            }
            set
            {
                this.bRangeFactorNegative = value;
            }
        }

        /// <summary>
        /// Sets or gets the factor for the class of the property Value
        /// </summary>
        [DefaultValue(1.0)]
        [Description("Factor by which property Value is multiplied in case of read access")]
        virtual public double Factor
        {
            get
            {
                return this.factor;
            }
            set
            {
                // A zero factor is rejected, which keeps Value scaling reversible.
                if (value == 0)
                {
                    throw new Exception("0 is not allowed here");
                }
                this.factor = value;
            }
        }

        /// <summary>
        /// Sets or gets the minimum range of the instrument
        /// </summary>
        [DefaultValue(Double.NegativeInfinity)]
        [Description("Minimum range of the instrument. If value is negative infinity then minim range of corresponding sub parameter will be taken")]
        virtual public double Minimum
        {
            get
            {
                double minimum = this.minimum;
                // Negative infinity means the minimum is not fixed. It is then mirrored from the
                // maximum or taken from the sub parameter, and stays negative infinity if neither
                // applies.
                if (Double.IsNegativeInfinity(this.minimum))
                {
                    if (this.MinIsNegativeMaximum == true)
                    {
                        // If the maximum is unbounded, its negation would also be infinite, so
                        // negative infinity is returned directly without applying the range
                        // factor.
                        if (Double.IsInfinity(this.Maximum))
                        {
                            return Double.NegativeInfinity;
                        }
                        return this.Maximum * -1;
                    }
                    else if (this.SubPara != null)
                    {
                        minimum = this.SubPara.Min;
                    }
                }
                // The absolute value of the range factor is used so that a negative factor does
                // not swap the sign of the bounds. For example, a stored minimum of -50 with a
                // factor of -2 gives -100.
                return minimum * Math.Abs(this.rangeFactor);
            }
            set
            {
                // oldValue here actually means "value changed". Infinity equals infinity, so
                // resetting to the default does not raise the event twice.
                bool oldValue = (this.minimum == value) ? false : true;
                this.minimum = value;
                if ((this.AfterRangeChanged != null) && (oldValue))
                {
                    this.AfterRangeChanged(this);
                }
            }
        }

        /// <summary>
        /// Sets or gets the maximum range of the instrument
        /// </summary>
        [DefaultValue(Double.PositiveInfinity)]
        [Description("Positive range of the instrument. If value is positive infinity then maximum range of corresponding sub parameter will be taken")]
        virtual public double Maximum
        {
            get
            {
                // An unset maximum falls back to the sub parameter's maximum multiplied by the
                // signed range factor. A fixed maximum uses the absolute factor.
                if ((this.maximum == Double.PositiveInfinity) && (this.SubPara != null))
                {
                    return this.SubPara.Max * this.rangeFactor;
                }
                return this.maximum * Math.Abs(this.rangeFactor);
            }
            set
            {
                bool oldValue = (this.maximum == value) ? false : true;
                this.maximum = value;
                if ((this.AfterRangeChanged != null) && (oldValue))
                {
                    this.AfterRangeChanged(this);
                }
            }
        }

        /// <summary>
        /// Gets the maximum range of the instrument
        /// </summary>
        [Browsable(false)]
        virtual public double RealMaximum
        {
            get
            {
                // Dividing by the signed factor undoes the scaling. For example, a Maximum of 200
                // with a factor of 2 gives 100.
                return this.Maximum / this.rangeFactor;
            }
        }

        /// <summary>
        /// Gets the minimum range of the instrument
        /// </summary>
        [Browsable(false)]
        virtual public double RealMinimum
        {
            get
            {
                return this.Minimum / this.rangeFactor;
            }
        }
        /// <summary>
        /// Sets or gets the unit of the instrument
        /// </summary>
        [DefaultValue(ABasicParaInstrument.UnitDefault)]
        [Description("Unit of the instrument. If value is \"inherit\" then unit of corresponding sub parameter will be taken")]
        virtual public string Unit
        {
            get
            {
                // The "inherited" text acts as a sentinel meaning the sub parameter's unit is
                // used.
                if (this.unit == ABasicParaInstrument.UnitDefault)
                {
                    return this.paraUnit;
                }
                return this.unit;
            }
            set
            {
                bool oldValue = this.unit != value;
                this.unit = value;
                if ((this.AfterUnitChanged != null) && (oldValue))
                {
                    this.AfterUnitChanged(this);
                }
            }
        }

        /// <summary>
        /// Sets or gets the variable name of the instrument
        /// </summary>
        [DefaultValue(ABasicParaInstrument.ParaNameDefualt)]
        [Description("Name instruments displayed dimension. If value is \"inherit\" then name of corresponding sub parameter will be taken")]
        virtual public string VariableName
        {
            get
            {
                // The "inherited" text acts as a sentinel meaning the sub parameter's text id is
                // used as the name.
                if (this.name == ABasicParaInstrument.ParaNameDefualt)
                {
                    return this.paraName;
                }
                return this.name;
            }
            set
            {
                bool oldValue = this.name != value;
                this.name = value;
                if ((this.AfterVariableNameChanged != null) && (oldValue))
                {
                    this.AfterVariableNameChanged(this);
                }
            }
        }

        /// <summary>
        /// Sets or gets if the positive maximum must be taken as negative of minimum
        /// </summary>
        [DefaultValue(true)]
        [Description("If value is true and minimum is negative infinity then used minimum is the negative actual maximum")]
        public bool MinIsNegativeMaximum
        {
            get
            {
                return this.minIsNegativeMaximum;
            }
            set
            {
                this.minIsNegativeMaximum = value;
            }
        }
        #endregion
        #region Standard
        
        /// <summary>
        /// This method cleans up resources
        /// </summary>
        /// <param name="disposing">If disposing = true, all resources will be freed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTipError;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipError = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTipError
            // 
            this.toolTipError.IsBalloon = true;
            this.toolTipError.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            // 
            // ABasicParaInstrument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ABasicParaInstrument";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
