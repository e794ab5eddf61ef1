/*
 * A WinForms user control that wraps an IndicatingInstrument and keeps it in step with a bound
 * drive parameter. Init builds the inner instrument, re-raises its mouse events as this control's
 * own events and subscribes handlers to the base class's range, unit, value, alarm and
 * variable-name change events. Those handlers push minimum, maximum, unit, current value and up to
 * three range bands (minimum to alarm low, alarm low to alarm high, alarm high to maximum) into
 * the inner instrument. TotalParaId flattens the parameter identifiers into one array and reads
 * them back in the same order. Most other properties pass straight through to the inner
 * instrument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.InstrumentsPool;

namespace Vendor.DriveServiceTool.ParaInstrumentsLibrary
{
	public class ParaIndicatingInstrument : AParaDefinedInstrument, IMultiParaControl, IParaControl
	{
		/// <summary>
		/// Filled by Init with this control, the inner instrument and the inner instrument's own
		/// tooltip controls, in that order.
		/// </summary>
		private System.Windows.Forms.Control[] toolTipControls;
		/// <summary>
		/// Sentinel for "no explicit step set"; the range handler recomputes the scale step only
		/// while dblStep still equals this value.
		/// </summary>
		private const double stepDefualt = -1.0;

		#region Constructors
		public ParaIndicatingInstrument()
		{
			// Init needs InitializeComponent to run first so that indicatingInstrument1 exists
			// before events are wired.
			Init();
		}
		public ParaIndicatingInstrument( Vendor.DriveServiceTool.Interfaces.ISubPara SubPara )
			: base( SubPara )
		{
			Init();
		}
		#endregion

		#region Public members
		[Browsable( false )]
		public override System.Windows.Forms.Control[] ToolTipControls
		{
			get
			{
				return toolTipControls;
			}
			set
			{
				toolTipControls = value;
			}
		}

		// properties transfered from indicatingInstrument1
		[Browsable( false )]
		public bool StandardSetting
		{
			get
			{
				return indicatingInstrument1.StandardSetting;
			}
			set
			{
				indicatingInstrument1.StandardSetting = value;
			}
		}

		[Browsable( false )]
		public bool ThousandsSeparator
		{
			get
			{
				return indicatingInstrument1.ThousandsSeparator;
			}
			set
			{
				indicatingInstrument1.ThousandsSeparator = value;
			}
		}

		[Browsable( false )]
		public bool UserUnitSelect
		{
			get
			{
				return indicatingInstrument1.UserUnitSelect;
			}
			set
			{
				indicatingInstrument1.UserUnitSelect = value;
			}
		}

		[Browsable( false )]
		public string UserUnitText
		{
			get
			{
				return indicatingInstrument1.UserUnitText;
			}
			set
			{
				indicatingInstrument1.UserUnitText = value;
				// Re-pushes the base Unit into the inner instrument right after the user unit text
				// changes.
				ParaIndicatingInstrument_AfterUnitChanged( this );
			}
		}

		[Browsable( false )]
		public double UserFactor
		{
			get
			{
				return indicatingInstrument1.UserFactor;
			}
			set
			{
				indicatingInstrument1.UserFactor = value;
			}
		}

		[Browsable( false )]
		public string InstrumentGUID
		{
			get
			{
				return indicatingInstrument1.InstrumentGUID;
			}
			set
			{
				indicatingInstrument1.InstrumentGUID = value;
			}
		}

		[Browsable( false )]
		public bool ShowInstrument
		{
			get
			{
				return indicatingInstrument1.ShowInstrument;
			}
			set
			{
				indicatingInstrument1.ShowInstrument = value;
			}
		}

		// Array properties
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual uint[] TotalParaId
		{
			get
			{
				// ==> The order of the parameters must be compliant with the order 
				//     defined in other controls

				List<uint> FullList = new List<uint>();

				// The order is fixed: IdPara, IdSubPara, ParaId, then each optional id or index
				// only when it is zero or more. Example: if only ParaId_Max=5 and ParaIndex_Max=2
				// are non-negative, the result is [IdPara, IdSubPara, ParaId, 5, 2]. uint.Parse
				// throws when IdPara or IdSubPara is not a plain unsigned number.
				FullList.Add( uint.Parse( this.IdPara ) );
				FullList.Add( uint.Parse( this.IdSubPara ) );
				FullList.Add( this.ParaId );

				if ( ParaId_Max >= 0 )
					FullList.Add( (uint)ParaId_Max );
				if ( ParaIndex_Max >= 0 )
					FullList.Add( (uint)ParaIndex_Max );
				if ( ParaId_Min >= 0 )
					FullList.Add( (uint)ParaId_Min );
				if ( ParaIndex_Min >= 0 )
					FullList.Add( (uint)ParaIndex_Min );

				if ( ParaId_AlarmHigh >= 0 )
					FullList.Add( (uint)ParaId_AlarmHigh );
				if ( ParaIndex_AlarmHigh >= 0 )
					FullList.Add( (uint)ParaIndex_AlarmHigh );
				if ( ParaId_AlarmLow >= 0 )
					FullList.Add( (uint)ParaId_AlarmLow );
				if ( ParaIndex_AlarmLow >= 0 )
					FullList.Add( (uint)ParaIndex_AlarmLow );

				return FullList.ToArray();
			}
			set
			{
				// Which optional slots are read depends on the current field values, not on the
				// array length. The incoming array must therefore follow the same pattern of
				// present slots that the getter would produce now; a shorter array throws
				// IndexOutOfRangeException.
				int i = 0;
				this.IdPara = value[i++].ToString();
				this.IdSubPara = value[i++].ToString();
				this.ParaId = value[i++];

				if ( ParaId_Max >= 0 )
					ParaId_Max = (Int32)value[i++];
				if ( ParaIndex_Max >= 0 )
					ParaIndex_Max = (Int32)value[i++];
				if ( ParaId_Min >= 0 )
					ParaId_Min = (Int32)value[i++];
				if ( ParaIndex_Min >= 0 )
					ParaIndex_Min = (Int32)value[i++];

				if ( ParaId_AlarmHigh >= 0 )
					ParaId_AlarmHigh = (Int32)value[i++];
				if ( ParaIndex_AlarmHigh >= 0 )
					ParaIndex_AlarmHigh = (Int32)value[i++];
				if ( ParaId_AlarmLow >= 0 )
					ParaId_AlarmLow = (Int32)value[i++];
				if ( ParaIndex_AlarmLow >= 0 )
					ParaIndex_AlarmLow = (Int32)value[i++];

				// Once the ids are restored, resolves the parameter and selects its sub-parameter
				// by ParaSubId; if nothing is found, SubPara is left as it was.
				IPara FoundPara = SearchPara( Convert.ToInt32( this.ParaId ) );
				if ( null != FoundPara )
					this.SubPara = FoundPara[this.ParaSubId];
			}
		}

		/// <summary>
		/// Walks from the level equal to ParaSet.Id down to 0 on the device found by searching
		/// backward from ParaSet, returning the first non-null Parameter(Id). Example: ParaSet.Id=2
		/// tries levels 2, 1, then 0. Returns null when ParaSet is null or no level has the id.
		/// </summary>
		IPara SearchPara( int Id )
		{
			if ( null == this.ParaSet )
				return null;

			int ParaLevel = Convert.ToInt32( this.ParaSet.Id );
			IPara Para = null;
			while ( ( ParaLevel >= 0 ) && ( null == Para ) )
				Para = ( this.ParaSet.SearchBackward( typeof( IParaDevice ) ) as IParaDevice )[Convert.ToUInt32( ParaLevel-- )].Parameter( Convert.ToUInt32( Id ) );

			return Para;
		}
		#endregion
		#region Private methods
		private void Init()
		{
			InitializeComponent();
			if ( indicatingInstrument1 != null )
			{
				indicatingInstrument1.IndicatingInstrument_SendOnMouseClick += new System.EventHandler( ParaIndicatingInstrument_ReceiveOnMouseClick );
				indicatingInstrument1.IndicatingInstrument_SendOnMouseDown += new MouseEventHandler( ParaIndicatingInstrument_ReceiveOnMouseDown );
				indicatingInstrument1.IndicatingInstrument_SendOnMouseUp += new MouseEventHandler( ParaIndicatingInstrument_ReceiveOnMouseUp );
				indicatingInstrument1.IndicatingInstrument_SendOnMouseMove += new MouseEventHandler( ParaIndicatingInstrument_ReceiveOnMouseMove );
			}
			// Combines this control, the inner instrument and the inner tooltip controls into one
			// Control array for ToolTipControls.
			ArrayList tmp = new ArrayList();
			tmp.Add( this );
			tmp.Add( indicatingInstrument1 );
			tmp.AddRange( indicatingInstrument1.ToolTipControls );
			this.toolTipControls = (System.Windows.Forms.Control[])tmp.ToArray( typeof( System.Windows.Forms.Control ) );

			// Handlers fire on the base class's change events; each one copies the changed aspect
			// into the inner instrument.
			this.AfterRangeChanged += new BasicParaInstrumentHandler( ParaIndicatingInstrument_AfterRangeChanged );
			this.AfterUnitChanged += new BasicParaInstrumentHandler( ParaIndicatingInstrument_AfterUnitChanged );
			this.AfterValueChanged += new BasicParaInstrumentHandler( ParaIndicatingInstrument_AfterValueChanged );
			this.AfterAlarmChanged += new ParaAlarmInstrumentHandler( ParaIndicatingInstrument_AfterAlarmChanged );
            this.AfterVariableNameChanged += new BasicParaInstrumentHandler(ParaIndicatingInstrument_AfterVariableNameChanged);

        }

		private void ParaIndicatingInstrument_AfterRangeChanged( IBasicParaInstrument Instrument )
		{
			// An infinite or NaN bound leaves the previous scale untouched. Otherwise both bounds
			// are converted to float, the range bands are recomputed, and, while no explicit Step
			// is set, the step becomes span/10; for example 0..100 gives 10.
			if (
				Double.IsNegativeInfinity( Instrument.Minimum ) ||
				Double.IsPositiveInfinity( Instrument.Minimum ) ||
				Double.IsNaN( Instrument.Minimum ) ||
				Double.IsNegativeInfinity( Instrument.Maximum ) ||
				Double.IsPositiveInfinity( Instrument.Maximum ) ||
				Double.IsNaN( Instrument.Maximum ) )
				return;

			indicatingInstrument1.MinValue = Convert.ToSingle( Instrument.Minimum );
			indicatingInstrument1.MaxValue = Convert.ToSingle( Instrument.Maximum );

			// Recalculate range configuration
			AdjustRanges( Instrument as IParaAlarmInstrument );

			// only adjust scale lines if not already defined
			if ( dblStep == -1 )
			indicatingInstrument1.ScaleLinesStepValue = Convert.ToSingle( ( Instrument.Maximum - Instrument.Minimum ) / 10 );
		}

		private void ParaIndicatingInstrument_AfterUnitChanged( IBasicParaInstrument Instrument )
		{
			indicatingInstrument1.Unit = Instrument.Unit;
		}

		private void ParaIndicatingInstrument_AfterValueChanged( IBasicParaInstrument Instrument )
		{
			// The value is taken from the bound SubPara as a double and narrowed to float for
			// display.
			indicatingInstrument1.Value = Convert.ToSingle( ( (IParaControl)Instrument ).SubPara.AsDouble );
		}

		private void ParaIndicatingInstrument_AfterAlarmChanged( IParaAlarmInstrument Instrument )
		{
			// Recalculate range configuration
			AdjustRanges( Instrument );
		}

		/// <summary>
		/// Each band is addressed by setting Range_Idx first; the following start, end and enabled
		/// assignments apply to that index, so this order must be kept. Example: min 0, alarm low
		/// 20, alarm high 80, max 100 gives bands 0–20, 20–80 and 80–100, all enabled. When alarm
		/// low equals min, band 0 is disabled.
		/// </summary>
		private void AdjustRanges( IParaAlarmInstrument Instrument )
		{
			// first range
			if ( ( !Double.IsNegativeInfinity( Instrument.Minimum ) ) && ( !Double.IsPositiveInfinity( Instrument.AlarmLowValue ) ) && ( Instrument.Minimum != Instrument.AlarmLowValue ) )
			{
				indicatingInstrument1.Range_Idx = 0;
				indicatingInstrument1.RangeStartValue = Convert.ToSingle( Instrument.Minimum );
				indicatingInstrument1.RangeEndValue = Convert.ToSingle( Instrument.AlarmLowValue );
				indicatingInstrument1.RangeEnabled = true;
			}
			else
			{
				indicatingInstrument1.Range_Idx = 0;
				indicatingInstrument1.RangeEnabled = false;
			}
			// second range
			if ( ( !Double.IsNegativeInfinity( Instrument.AlarmLowValue ) ) && ( !Double.IsPositiveInfinity( Instrument.AlarmHighValue ) ) && ( ( Instrument.Minimum != Instrument.AlarmLowValue ) || ( Instrument.Maximum != Instrument.AlarmHighValue ) ) )
			{
				// Band 1 runs from alarm low to alarm high and is set only when at least one alarm
				// differs from its scale limit.
				if ( ( Instrument.Minimum != Instrument.AlarmLowValue ) || ( Instrument.Maximum != Instrument.AlarmHighValue ) )
				{
					indicatingInstrument1.Range_Idx = 1;
					indicatingInstrument1.RangeStartValue = Convert.ToSingle( Instrument.AlarmLowValue );
					indicatingInstrument1.RangeEndValue = Convert.ToSingle( Instrument.AlarmHighValue );
					indicatingInstrument1.RangeEnabled = true;
				}
			}
			else
			{
				indicatingInstrument1.Range_Idx = 1;
				indicatingInstrument1.RangeEnabled = false;
			}
			// third range
			if ( ( !Double.IsNegativeInfinity( Instrument.AlarmHighValue ) ) && ( !Double.IsPositiveInfinity( Instrument.Maximum ) ) && ( Instrument.Maximum != Instrument.AlarmHighValue ) )
			{
				// Band 2 runs from alarm high to maximum; it is disabled when the two are equal or
				// either bound is infinite.
				indicatingInstrument1.Range_Idx = 2;
				indicatingInstrument1.RangeStartValue = Convert.ToSingle( Instrument.AlarmHighValue );
				indicatingInstrument1.RangeEndValue = Convert.ToSingle( Instrument.Maximum );
				indicatingInstrument1.RangeEnabled = true;
			}
			else
			{
				indicatingInstrument1.Range_Idx = 2;
				indicatingInstrument1.RangeEnabled = false;
			}
		}

        private void ParaIndicatingInstrument_AfterVariableNameChanged(IBasicParaInstrument Instrument)
        {
        }

        #endregion

        #region Instrument specific properties
        /// <summary>
        /// A positive value becomes the step directly; zero or negative falls back to span/16, e.g.
        /// 0..160 gives 10. The value is stored as given, so only exactly -1 lets the range handler
        /// recompute the step later.
        /// </summary>
        [DefaultValue(stepDefualt )]
		[Browsable( true )]
		[Description( "Step width of the major scale lines." )]
		[Category( "Sonstiges" )]
		public double Step
		{
			get
			{
				return dblStep;
			}
			set
			{
				if ( value > 0 )
					indicatingInstrument1.ScaleLinesStepValue = Convert.ToSingle( value );
				else
					indicatingInstrument1.ScaleLinesStepValue = Convert.ToSingle( ( this.Maximum - this.Minimum ) / 16 );
				dblStep = value;
			}
		}

		private double dblStep		= stepDefualt;

		[Browsable( true )]
		[Description( "Draw instrument or only the numeric value." )]
		[Category( "Sonstiges" )]
		public bool DrawInstrument
		{
			get
			{
				return indicatingInstrument1.DrawInstrument;
			}
			set
			{
				// Resizes to 210x210 for the full instrument or 210x50 for the numeric display
				// only, then forwards the flag.
				if ( value )
				{
					this.Width = 210;
					this.Height = 210;
				}
				else
				{
					this.Width = 210;
					this.Height = 50;
				}
				indicatingInstrument1.DrawInstrument = value;

			}
		}
		[Browsable( true )]
		[Description( "Draw instrument in a flat or 3D style." )]
		[Category( "Sonstiges" )]
		public bool Draw3D
		{
			get
			{
				return indicatingInstrument1.Draw3D;
			}
			set
			{
				indicatingInstrument1.Draw3D = value;
			}
		}

		[Browsable(true)]
		[Description("Define if the switching to an analog instrument is possible.")]
		[Category("Sonstiges")]
		[DefaultValue("false")]
		private bool bSwitchable = false;
		/// <summary>
		/// Only stored and returned; nothing shown here reads it.
		/// </summary>
		public bool Switchable
		{
			get
			{
				return bSwitchable;
			}
			set 
			{ 
				bSwitchable = value; 
			}
		}

        string strText = "";

        [Browsable( true )]
		[Description( "Text of the instrument." )]
		[Category( "Sonstiges" )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue("")]
        public override string Text
        {
            // The getter reads the inner instrument's Text; the setter keeps a copy in strText,
            // passes it through VariableName, and forwards it to the inner instrument.
            get { return indicatingInstrument1.Text; }
            set
            {
                strText = value;
				VariableName = strText; 
                indicatingInstrument1.Text = strText;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Description("Text of the instrument.")]
        [Category("Sonstiges")]
        [DefaultValue("")]
        public override string VariableName
        {
            // Mirrors the inner instrument's Text, so it always reports the same string as Text.
            get { return indicatingInstrument1.Text; }
            set
            {
            }
        }

        #endregion

        #region Mouse handling
        /// <summary>
        /// Each receive handler re-raises the inner event with this control as sender. Click gets
        /// new EventArgs; the mouse handlers pass the original arguments, whose coordinates belong
        /// to the inner control. Because that control is docked Fill at 0,0, they match this
        /// control's coordinates.
        /// </summary>
        private void ParaIndicatingInstrument_ReceiveOnMouseClick( object sender, System.EventArgs e )
		{
			if ( ParaIndicatingInstrument_SendOnMouseClick != null )
				ParaIndicatingInstrument_SendOnMouseClick( this, new System.EventArgs() );
		}

		private void ParaIndicatingInstrument_ReceiveOnMouseDown( object sender, MouseEventArgs e )
		{
			if ( ParaIndicatingInstrument_SendOnMouseDown != null )
				ParaIndicatingInstrument_SendOnMouseDown( this, e );
		}

		private void ParaIndicatingInstrument_ReceiveOnMouseUp( object sender, MouseEventArgs e )
		{
			if ( ParaIndicatingInstrument_SendOnMouseUp != null )
				ParaIndicatingInstrument_SendOnMouseUp( this, e );
		}

		private void ParaIndicatingInstrument_ReceiveOnMouseMove( object sender, MouseEventArgs e )
		{
			if ( ParaIndicatingInstrument_SendOnMouseMove != null )
				ParaIndicatingInstrument_SendOnMouseMove( this, e );
		}

		public event System.EventHandler ParaIndicatingInstrument_SendOnMouseClick;
		public event MouseEventHandler ParaIndicatingInstrument_SendOnMouseDown;
		public event MouseEventHandler ParaIndicatingInstrument_SendOnMouseUp;
		public event MouseEventHandler ParaIndicatingInstrument_SendOnMouseMove;
		#endregion

		/// <summary>
		/// Delegates to the base display only when SubPara, its parent and a non-zero parent Id are
		/// present. Any exception is reported through BService with this control instead of being
		/// thrown to the caller.
		/// </summary>
		public override void ShowValue()
		{
			try
			{
				if ( null != this.SubPara && null != this.SubPara.Parent && 0 != this.SubPara.Parent.Id )
					base.ShowValue();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.InstrumentsPool.IndicatingInstrument indicatingInstrument1;

		/// <summary>
		/// Disposes the designer container when disposing is true, then lets the base class release
		/// the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The inner instrument is docked Fill at 210x210, the same as this control, which matches
		/// the full-instrument size set by DrawInstrument.
		/// </summary>
		private void InitializeComponent()
		{
			this.indicatingInstrument1 = new Vendor.DriveServiceTool.InstrumentsPool.IndicatingInstrument();
			this.SuspendLayout();
			// 
			// indicatingInstrument1
			// 
			this.indicatingInstrument1.BackColor = System.Drawing.SystemColors.Control;
			this.indicatingInstrument1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatingInstrument1.Draw3D = false;
			this.indicatingInstrument1.DrawInstrument = true;
			this.indicatingInstrument1.InstrumentGUID = "";
			this.indicatingInstrument1.Location = new System.Drawing.Point( 0, 0 );
			this.indicatingInstrument1.Margin = new System.Windows.Forms.Padding( 0 );
			this.indicatingInstrument1.Name = "indicatingInstrument1";
			this.indicatingInstrument1.Size = new System.Drawing.Size( 210, 210 );
			this.indicatingInstrument1.StandardSetting = true;
			this.indicatingInstrument1.TabIndex = 0;
			this.indicatingInstrument1.ThousandsSeparator = false;
			this.indicatingInstrument1.UserFactor = 1D;
			this.indicatingInstrument1.UserUnitSelect = false;
			this.indicatingInstrument1.UserUnitText = "";
			// 
			// ParaIndicatingInstrument
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add( this.indicatingInstrument1 );
			this.Name = "ParaIndicatingInstrument";
			this.Size = new System.Drawing.Size( 210, 210 );
			this.ResumeLayout( false );
		}
		#endregion
     }
}
