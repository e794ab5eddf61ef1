/*
 * Shows each bit of a bit-text sub parameter as an LED with a label in a flow panel, and refreshes
 * them on a periodic timer. Assigning SubPara rebuilds the LEDs, registers a timer controller,
 * then starts an immediate high-priority read and paints the LEDs. On each tick the controller is
 * paused, an asynchronous read is started through a delegate, the LEDs are painted from the
 * current value, and the controller is restarted. A pending flag keeps at most one asynchronous
 * read running. ShutDown closes the controller and drops the sub parameter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.Controls
{
	public class ParaBitStatus : UserControl
	{
		private ISubPara subPara = null;
		private ITimerController CTimer = null;
		private OnlineAccessPriority accPrio = OnlineAccessPriority.Low;

		/// <summary>
		/// Set just before an asynchronous read starts and cleared in its callback, so further
		/// UpdateValueAnyTime calls return false instead of starting overlapping reads.
		/// </summary>
		private bool updateValuePending = false;
		private updateValueHandler updateValueHd;
		private delegate bool updateValueHandler(OnlineAccessPriority prio);

		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer1;
		const int DefaultInterval = 1000;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

		public ParaBitStatus() {
			InitializeComponent();
		}
		public ParaBitStatus( ISubPara SubPara ) : this() {
			this.SubPara = SubPara;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]       
		public virtual ISubPara SubPara {
			get { return this.subPara; }
			// Null only clears the reference; the existing LEDs and timer controller are left in
			// place.
			set { if( value == null ) {
					subPara = null;
					return;
				}
				if( !value.IsBitText ) throw new Exception( "Use this control only with binary hexadecimal sub parameters" );

				// The device name for tooltips comes from the nearest enclosing IParaDevice;
				// multi-axis devices with at least one axis use their combined device and axis
				// name instead.
				IParaDevice PD = ((IDmObject) value).SearchBackward(typeof(IParaDevice) ) as IParaDevice;
				string DeviceName = ((IDmObject) PD).ToString();
				if( PD is IParaMultiAxisDevice && ((IParaMultiAxisDevice) PD).Axis.Length > 0 ) {
					DeviceName = ((IParaMultiAxisDevice) PD).FinalDeviceAndAxisName( value );
				}

				// Disposing a child also removes it from the collection, so walking backwards
				// keeps the remaining indexes valid.
				for( int J = BitControls.Count - 1; J >= 0; J-- ) BitControls[J].Dispose();
				BitControls.Clear();
				int MaxWidth = 0;
				// create labled leds
				for (int I=0; I<value.BitNames.Length;I++) {
					LabeledLED CtrlBit = new LabeledLED();

					CtrlBit.Bit = I;
					CtrlBit.Text = value.BitNames[I];
					CtrlBit.ToolTipTitle = CtrlBit.Text;
					// The tooltip has the bit description on the first line, then device,
					// ParaId[Id].bit and the introduction; for bit 3 the middle part ends in ".3".
					CtrlBit.ToolTipText = string.Format("{0}\n{4}, {1}[{2}].{3}, {5}", value.BitIntros[I], value.ParaId, ((IDmObject) value).Id, I, DeviceName,((IDmObject) value).Introduction );
					CtrlBit.ToolTipIcon = ToolTipIcon.Info;
					CtrlBit.State = false;
					SizeF sz;
					// Width is taken from the measured tooltip text, not the label, and the widest
					// value becomes MaxWidth.
					using( Graphics g = this.CreateGraphics() ) sz = g.MeasureString( CtrlBit.ToolTipText, CtrlBit.Font );
					CtrlBit.Width = Convert.ToInt32( sz.Width );
					CtrlBit.AutoSize = true;
					BitControls.Add( CtrlBit );
					if( CtrlBit.Width > MaxWidth ) MaxWidth = CtrlBit.Width;
				}
				// set all equal widths
				foreach( LabeledLED TxtBit in BitControls ) {
					TxtBit.AutoSize = false;
					TxtBit.Width = MaxWidth;
				}

				subPara = value;

				// stop and release old timer
				if( CTimer != null ) CTimer.Unregister();

				// Create low cycle timer
				CTimer = BService.Instance.GetTimerController( this.timer1, this );
				// Removing the handler before adding it leaves exactly one handler after repeated
				// assignments.
				this.timer1.Tick -= new System.EventHandler( this.timer1_Tick );
				this.timer1.Tick += new System.EventHandler( this.timer1_Tick );

				this.Timer_Enabled = true;

				UpdateValueAnyTime( OnlineAccessPriority.High );
				ShowValue();
					
			}
		}
		public Control.ControlCollection BitControls { get { return flowLayoutPanel1.Controls; } }

		public bool UpdateValueAnyTime() {
			return UpdateValueAnyTime( OnlineAccessPriority.Low );
		}
		public bool UpdateValueAnyTime( OnlineAccessPriority prio ) {
			// Returns false without reading while a read is pending, with no sub parameter, when
			// offline, or when communication or timers are halted.
			if( this.updateValuePending || this.SubPara == null || !this.SubPara.Online || BService.Instance.HaltCommunication || BService.Instance.HaltTimers ) return false;

			if( updateValueHd == null ) updateValueHd = new updateValueHandler( this.UpdateValue );
			
			updateValuePending = true;
			updateValueHd.BeginInvoke( prio, new AsyncCallback( updateValueAnyTimeCallback ), this );
			return true;
		}

		private void updateValueAnyTimeCallback( IAsyncResult ar ) {
			try {
				// EndInvoke rethrows any exception raised by UpdateValue, which is handed to the
				// sub parameter; finally clears the pending flag even on failure.
				updateValueHd.EndInvoke( ar );
			} catch( Exception Exc ) {
				if( SubPara != null ) SubPara.ShowEndInvokeException( Exc );
			} finally {
				updateValuePending = false;
			}
		}

		public virtual bool UpdateValue( OnlineAccessPriority prio ) {
            if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return false;
            try {
				if( this.SubPara != null && this.SubPara.Online ) {
					this.SubPara.Update( prio );
					return true;
				}
			} catch {
                // Exceptions are swallowed only if communication or timers were halted while the
                // update ran.
                if (!BService.Instance.HaltCommunication && !BService.Instance.HaltTimers) throw;
			}
			return false;
		}

		public virtual void ShowValue() {
			if( this.SubPara == null ) return;

			ulong Bits = this.SubPara.AsUnsigned;
			foreach ( LabeledLED TxtBit in BitControls ) {
				// Bits = 0x5 lights LED 2 (5 & 4 = 4) and leaves LED 1 dark (5 & 2 = 0).
				TxtBit.State = (( (long) Bits) & (1L << TxtBit.Bit)) != 0;
			}
		}

		public virtual void ShutDown() {
			// Unregister with timer;
			if( this.CTimer != null ) {
				this.CTimer.Close();
				// Clearing the field makes the next tick stop timer1 itself.
				this.CTimer = null;
			}

			this.subPara = null;
		}

		[DefaultValue(OnlineAccessPriority.Low)]
		public virtual OnlineAccessPriority ParameterAccessPriority {
			get { return accPrio; }
			set { accPrio = value; }
		}

		private void timer1_Tick(object sender, System.EventArgs e) {
			if( this.CTimer == null ) {
				timer1.Stop();
				return;
			}
			// When the controller's Stop returns false, the tick does nothing and restarts
			// nothing.
			if( !CTimer.Stop() ) return;

			try {
				UpdateValueAnyTime( this.ParameterAccessPriority );
				// This paints the value the sub parameter holds now; the read just started may
				// only appear on a later tick.
				ShowValue();
			} catch( Exception Exc ) {
				BService.Instance.ShowException( Exc, this );
			} finally {
				try {
					// The restart happens only while the sub parameter is still attached to a
					// parent; its failures are ignored so the tick handler never throws from here.
					if( this.SubPara != null && ((IDmObject)this.SubPara).Parent != null && this.CTimer != null ) this.CTimer.Start();
				} catch { }
			}
		}

		[DefaultValue(DefaultInterval)]
		public int Timer_ms {
			get { return this.timer1.Interval; } 
			// Values of zero or below are ignored; a new interval re-registers the timer
			// controller.
			set { if( value > 0 ) { 
					this.timer1.Interval = value;
					// register again
					if( this.CTimer != null ) CTimer.Unregister();
					CTimer = BService.Instance.GetTimerController( this.timer1, this );
				}
			}
		}

		/// <summary>Gets or sets whether ControlTimer is enabled.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]       
		public bool Timer_Enabled {
			get { return this.CTimer != null && CTimer.Enabled; }
			// Without a controller the setter does nothing, so enabling before SubPara is assigned
			// has no effect.
			set { if( this.CTimer != null ) {
					this.CTimer.Enabled = value;
				}
			}
		}

		private void ParaBitStatus_ParentChanged(object sender, System.EventArgs e) {
			// Every LED is reparented whenever this control's parent changes, and again on resize.
			foreach( LabeledLED TxtBit in BitControls ) {
				TxtBit.Reparent();
			}
		}

		private void ParaBitStatus_Resize(object sender, System.EventArgs e) {
			foreach( LabeledLED TxtBit in BitControls ) {
				TxtBit.Reparent();
			}
		}
		#region Vom Komponenten-Designer generierter Code
		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(157, 268);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ParaBitStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ParaBitStatus";
            this.Size = new System.Drawing.Size(157, 268);
            this.ParentChanged += new System.EventHandler(this.ParaBitStatus_ParentChanged);
            this.Resize += new System.EventHandler(this.ParaBitStatus_Resize);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
