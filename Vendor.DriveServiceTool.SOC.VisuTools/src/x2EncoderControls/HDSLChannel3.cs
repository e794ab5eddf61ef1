/*
 * Hosts a WinForms panel for one encoder channel that starts two drive actions and polls drive
 * parameters to keep its buttons in step. A one-second checker timer, started by the linking
 * constructor, re-reads the parameter set, device and axis found backward from the link object. It
 * sets the offset-detection button's enabled state from the project, device, axis and drive status
 * bits. The nameplate button writes two axis parameters, disables itself and starts a second
 * one-second timer. That timer watches the init parameter until READY or ERROR has been seen and a
 * short window has passed, then raises the success or fail event.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using System.Runtime.InteropServices;
using Vendor.DriveServiceTool.GeneralRessources;
using Microsoft.Win32;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ParaApplications;
namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
	/// <summary>
	/// Summary description for HDSLChannel3.
	/// </summary>
	public class HDSLChannel3 : BasicControl
	{
		/// <summary>
		/// Drive parameter numbers; all but MPRO_DRVCOM_SystemState are turned into axis-specific
		/// ids through AxisParaID before use, while the system state is read with its raw number.
		/// </summary>
		public enum ParameterList
		{
			MPRO_DRVCOM_SystemState             = 200,
			MPRO_DRVCOM_ControlWord             = 2251,
			MPRO_DRVCOM_Init                    = 2257,
			ENC_ENP_Action                      = 2897,
		}
		/// <summary>
		/// Values of MPRO_DRVCOM_Init: the nameplate flow writes ERRQUIT and the tick handler waits
		/// for READY (success) or ERROR (fail); any other value just keeps polling.
		/// </summary>
		public enum MPRO_DRVCOM_Init_value
		{
			READY                               = 0,
			ERROR                               = 1,
			START                               = 2,
			PENDING                             = 3,
			FORCE                               = 4,
			ERRQUIT                             = 5,
		}
		public enum ENC_ENP_Action_value
		{
			OFF                                 = 0,
			ON                                  = 1,
		}

		public event System.EventHandler OpenParameterGridEvent;

		private ITimerController ActivateAllowedTimer;
		private ITimerController encoderNamePlateTimer;

		IParaDevice device;
		/// <summary>
		/// Native cursor handle built once from the hourglass resource and reused by both buttons;
		/// stays Zero until the first successful creation.
		/// </summary>
		private IntPtr hCursor;
		/// <summary>
		/// Deadline of the current settle window, set on the first tick that sees READY or ERROR.
		/// </summary>
		private DateTime timeoutValue = DateTime.Now;
		/// <summary>
		/// Settle window in seconds for the READY branch; the ERROR branch uses a literal 2.
		/// </summary>
		private int calculationTimeout = 2;
		/// <summary>
		/// True while a settle window runs; READY and ERROR share it, and it is cleared only when
		/// success or fail fires, not when the value moves to another state.
		/// </summary>
		private bool firstTimerEvent = false;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Timer timer_EncoderNamePlateChecker;
		private System.Windows.Forms.Button encoderOffsetDetection_hdsl_button;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox30;
		private System.Windows.Forms.Button hdslOptions_button;
		private System.Windows.Forms.Label label45;


		#region Importfunctionen
		/// <summary>
		/// Called with fIcon false, so the resource bytes are built into a cursor handle rather
		/// than an icon.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern IntPtr CreateIconFromResource(byte[] presbits,UInt32 dwResSize, bool fIcon, UInt32 dwVer);
		#endregion

		public HDSLChannel3()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// ParaView is assigned before its ParaSet is looked up, and Init runs last so the timers
		/// start only once the control is wired to its link object.
		/// </summary>
		public HDSLChannel3(IDmObject _linkObject):this()
		{
			paraView1.ParentControl = this;
			ParaView = this.paraView1;
			this.LinkObject = _linkObject;
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
			this.Init();
		}

		private void Init()
		{
			// InitializeComponent always creates this box, so after this() the guard passes.
			if(this.subParaFullTextBox30 == null)
				return;
			
			// Only the checker timer starts here; the nameplate timer waits for its button.
			this.encoderNamePlateTimer = BService.Instance.GetTimerController(this.timer_EncoderNamePlateChecker, this);
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
		}

		private void GetActualDevice()
		{
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

		}

		private void encoderDetection_button_Click(object sender, System.EventArgs e)
		{
			// Parameter set and device are re-resolved on every click so the detection acts on the
			// currently linked objects.
			this.GetParaSet();
			this.GetActualDevice();

			AutomaticFunctionMessageBuffer.Clear();
			x2testSignalFunctions.Init(null, this.device, this.ParaView.ParaSet, this.LinkObject);

			// The hourglass is set only when EncoderOffsetDetection returns true; on false the
			// default cursor comes back at once.
			if(x2testSignalFunctions.EncoderOffsetDetection())
			{
				byte[] hourglassIcon = Vendor.DriveServiceTool.GeneralRessources.Files.hourglass;

				try
				{
					// A failure while building the cursor is logged as a warning, and the
					// detection still counts as started.
					if (this.hCursor == IntPtr.Zero) this.hCursor = CreateIconFromResource(hourglassIcon, (uint)hourglassIcon.Length, false, 0x00030000);
					Cursor hourglassCursor = new Cursor(this.hCursor);
					this.Cursor = hourglassCursor;
					this.NewCursor(hourglassCursor);
					// set the hourglass cursor
				}
				catch(Exception eex)
				{
					BService.Instance.MessageCollection.AddWarning(eex);
				}				
			}
			else
			{
				Cursor defaultCursor = System.Windows.Forms.Cursors.Default;
				this.Cursor = defaultCursor;
			}
		}

		private void loadElectronicNameplate_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.GetParaSet();
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (axis != null)
				{
					AutomaticFunctionMessageBuffer.Clear();

					// The raw parameter number is translated per axis before indexing the
					// parameter set at subindex 0.
					uint id = axis.AxisParaID((uint)HDSLChannel3.ParameterList.ENC_ENP_Action);

					// write ElectronicNamePlate = ON to drive
					this.ParaView.ParaSet.Parameter(id)[0].DirectAsInt = (long)HDSLChannel3.ENC_ENP_Action_value.ON;
        
					// write MPRO_DRVCOM_Init = ERRQUIT to drive
					id = axis.AxisParaID((uint)HDSLChannel3.ParameterList.MPRO_DRVCOM_Init);

					// Written after the nameplate action, so ON is sent before the ERRQUIT init
					// request that the tick handler then watches.
					this.ParaView.ParaSet.Parameter(id)[0].DirectAsInt = (long)HDSLChannel3.MPRO_DRVCOM_Init_value.ERRQUIT;

					// Re-enabled only when the tick handler fires success or fail; if the axis
					// lookup there returns null, polling ends and the button stays disabled.
					this.button1.Enabled = false;

					this.encoderNamePlateTimer.Start();

					byte[] hourglassIcon = Vendor.DriveServiceTool.GeneralRessources.Files.hourglass;

					try
					{
						if (this.hCursor == IntPtr.Zero) this.hCursor = CreateIconFromResource(hourglassIcon, (uint)hourglassIcon.Length, false, 0x00030000);
						Cursor hourglassCursor = new Cursor(this.hCursor);
						this.Cursor = hourglassCursor;
						this.NewCursor(hourglassCursor);

						// set the hourglass cursor
					}
					catch(Exception eex)
					{
						BService.Instance.MessageCollection.AddWarning(eex);
					}	
				}
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}   

		}

		private void hdslOptions_button_Click(object sender, System.EventArgs e)
		{
			if(this.OpenParameterGridEvent != null)
			{
				this.OpenParameterGridEvent(this, new EventArgs());
			}
		}

		private void CheckEncoderInitializationButtonEnabled()
		{
			try
			{
				this.GetParaSet();
				this.GetActualDevice();
				
                // Bit 0x4 of the system state must be set; for example 0x6 passes, 0x3 does not.
                bool driveStateIsValid = ((ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 0x4L) == 4);
				
				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				bool isMastercontrolAvailable = false;
				bool isCommutationFinished = false;
				if (axis != null)
				{
					uint id = axis.AxisParaID((uint)HDSLChannel3.ParameterList.MPRO_DRVCOM_ControlWord);
					long val = ParaView.ParaSet.Parameter(id)[0].DirectAsInt;
					// Control word example: 0x10 gives master control without finished commutation
					// and can enable the button; 0x11 marks commutation finished and disables it.
					isMastercontrolAvailable  = (0x10 & val) != 0;
					isCommutationFinished   = (0x1 & val) != 0;
				}
				

				// The && chain short-circuits, so the casts are reached only while both project
				// and device are online. A null axis disables the button; a non-IVirtualParaAxis object throws here,
				// and the button keeps its previous state.
				bool butEncoderDetectionEnabled = BService.Instance.Project.Online &&
					this.device.Online &&
					!((IVirtualParaAxis)this.device).ControlMenuLocked &&
					axis != null && !((IVirtualParaAxis)axis).ControlMenuLocked && 
					isMastercontrolAvailable &&
					!isCommutationFinished &&
					driveStateIsValid;

				this.encoderOffsetDetection_hdsl_button.Enabled = butEncoderDetectionEnabled ;

			}
			catch(Exception ex)
			{
				// Any failure, such as a null device, is logged as a warning on every poll and
				// leaves the button as it was.
				BService.Instance.MessageCollection.AddWarning(ex);
			}   

		}

		private void encoderNamePlateTimer_Tick(object sender, System.EventArgs e)
		{
			try
			{
				if(this.encoderNamePlateTimer != null)
				{
					// Stopped at once so a slow read cannot overlap the next tick; each path that
					// keeps polling calls Start again.
					this.encoderNamePlateTimer.Stop();
				}

				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (axis != null)
				{
					uint id = axis.AxisParaID((uint)HDSLChannel3.ParameterList.MPRO_DRVCOM_Init);
					long val = ParaView.ParaSet.Parameter(id)[0].DirectAsInt;

					if(val == (long)HDSLChannel3.MPRO_DRVCOM_Init_value.READY)
					{
						if(this.firstTimerEvent == false)
						{
							this.firstTimerEvent = true;
							// With a 1000 ms interval, READY first seen at time T sets the
							// deadline to T+2 s; because of the strict > check, success fires on
							// the second or third tick after T, depending on how the ticks fall.
							this.timeoutValue = DateTime.Now + new TimeSpan(0,0,this.calculationTimeout);

							if(this.encoderNamePlateTimer != null)
							{
								this.encoderNamePlateTimer.Start();
							}
						}
						else
						{
							// scan timer to meassure timeout intervall
							if(DateTime.Now > this.timeoutValue)
							{
								// No Start follows success or fail, so polling ends here until the
								// nameplate button is pressed again.
								this.SuccessEvent(sender, new EventArgs());
								this.button1.Enabled = true;
								this.firstTimerEvent = false;
							}
							else
							{
								if(this.encoderNamePlateTimer != null)
								{
									this.encoderNamePlateTimer.Start();
								}
							}
						}
					}
					else
					{
						// ERROR mirrors READY, with the same two-second window before FailEvent is
						// raised.
						if(val == (long)HDSLChannel3.MPRO_DRVCOM_Init_value.ERROR)
						{
							if(this.firstTimerEvent == false)
							{
								this.firstTimerEvent = true;
								this.timeoutValue = DateTime.Now + new TimeSpan(0,0, 2);

								if(this.encoderNamePlateTimer != null)
								{
									this.encoderNamePlateTimer.Start();
								}
							}
							else
							{
								// scan timer to meassure timeout intervall
								if(DateTime.Now > this.timeoutValue)
								{
									this.FailEvent(sender, new EventArgs());
									this.button1.Enabled = true;
									this.firstTimerEvent = false;
								}
								else
								{
									if(this.encoderNamePlateTimer != null)
									{
										this.encoderNamePlateTimer.Start();
									}
								}
							}
						}
						else
						{
							// Other init values such as START or PENDING keep polling without
							// touching the window.
							if(this.encoderNamePlateTimer != null)
							{
								this.encoderNamePlateTimer.Start();
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				// The timer was already stopped, so an exception here ends the nameplate polling.
				BService.Instance.MessageCollection.AddWarning(ex);
			}   
		}

		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// The check runs only when Stop reports true; when it reports false the handler
			// returns without restarting the timer.
			if(this.ActivateAllowedTimer == null || 
				 this.ActivateAllowedTimer.Stop() == false)
				return;
			try
			{
				this.CheckEncoderInitializationButtonEnabled();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// The restart sits in finally so the checker keeps polling even after
				// ShowException, unless Close has nulled the controller.
				if (this.ActivateAllowedTimer != null)
				{
					this.ActivateAllowedTimer.Start();
				}
			}
		}

		#region Close / Dispose
		public override void Close()
		{
			base.Close ();

			// Controllers are nulled after Close so later tick handlers see null and do not
			// restart them.
			if (this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Close();
				this.ActivateAllowedTimer = null;
			}

			if (this.encoderNamePlateTimer != null)
			{
				this.encoderNamePlateTimer.Close();
				this.encoderNamePlateTimer = null;
			}

			if (this.ParaView != null)
			{
				this.ParaView.ShutDown();
			}
		}

		/// <summary> 
		/// Außer dem Designer verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds both WinForms timers created in InitializeComponent, so
				// disposing it releases them.
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HDSLChannel3));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.button1 = new System.Windows.Forms.Button();
			this.encoderOffsetDetection_hdsl_button = new System.Windows.Forms.Button();
			this.subParaFullTextBox30 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.hdslOptions_button = new System.Windows.Forms.Button();
			this.label45 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.timer_EncoderNamePlateChecker = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.BackColor = System.Drawing.SystemColors.Control;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.loadElectronicNameplate_button_Click);
			// 
			// encoderOffsetDetection_hdsl_button
			// 
			resources.ApplyResources(this.encoderOffsetDetection_hdsl_button, "encoderOffsetDetection_hdsl_button");
			this.encoderOffsetDetection_hdsl_button.BackColor = System.Drawing.SystemColors.Control;
			this.encoderOffsetDetection_hdsl_button.Name = "encoderOffsetDetection_hdsl_button";
			this.encoderOffsetDetection_hdsl_button.UseVisualStyleBackColor = false;
			this.encoderOffsetDetection_hdsl_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
			// 
			// subParaFullTextBox30
			// 
			resources.ApplyResources(this.subParaFullTextBox30, "subParaFullTextBox30");
			this.subParaFullTextBox30.F1Enable = true;
			this.subParaFullTextBox30.IdPara = "2966";
			this.subParaFullTextBox30.IdSubPara = "0";
			this.subParaFullTextBox30.IsAutoTestModeActive = false;
			this.subParaFullTextBox30.Name = "subParaFullTextBox30";
			this.subParaFullTextBox30.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox30.TextBox
			// 
			this.subParaFullTextBox30.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox30.TextBox.AccessibleDescription");
			this.subParaFullTextBox30.TextBox.AccessibleName = resources.GetString("subParaFullTextBox30.TextBox.AccessibleName");
			this.subParaFullTextBox30.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox30.TextBox.Anchor")));
			this.subParaFullTextBox30.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox30.TextBox.BackgroundImage")));
			this.subParaFullTextBox30.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox30.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox30.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox30.TextBox.Dock")));
			this.subParaFullTextBox30.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox30.TextBox.Font")));
			this.subParaFullTextBox30.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox30.TextBox.ImeMode")));
			this.subParaFullTextBox30.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox30.TextBox.Location")));
			this.subParaFullTextBox30.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox30.TextBox.MaximumSize")));
			this.subParaFullTextBox30.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox30.TextBox.MaxLength")));
			this.subParaFullTextBox30.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox30.TextBox.Multiline")));
			this.subParaFullTextBox30.TextBox.Name = "textBox1";
			this.subParaFullTextBox30.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox30.TextBox.PasswordChar")));
			this.subParaFullTextBox30.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox30.TextBox.RightToLeft")));
			this.subParaFullTextBox30.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox30.TextBox.ScrollBars")));
			this.subParaFullTextBox30.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox30.TextBox.Size")));
			this.subParaFullTextBox30.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox30.TextBox.TabIndex")));
			this.subParaFullTextBox30.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox30.TextBox.TextAlign")));
			this.subParaFullTextBox30.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox30.TextBox.WordWrap")));
			this.subParaFullTextBox30.Timer_Enabled = false;
			this.subParaFullTextBox30.ToolTipEnable = true;
			// 
			// hdslOptions_button
			// 
			resources.ApplyResources(this.hdslOptions_button, "hdslOptions_button");
			this.hdslOptions_button.BackColor = System.Drawing.SystemColors.Control;
			this.hdslOptions_button.Name = "hdslOptions_button";
			this.hdslOptions_button.UseVisualStyleBackColor = false;
			this.hdslOptions_button.Click += new System.EventHandler(this.hdslOptions_button_Click);
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.AutoEllipsis = true;
			this.label45.Name = "label45";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// timer_EncoderNamePlateChecker
			// 
			this.timer_EncoderNamePlateChecker.Interval = 1000;
			this.timer_EncoderNamePlateChecker.Tick += new System.EventHandler(this.encoderNamePlateTimer_Tick);
			// 
			// HDSLChannel3
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.button1);
			this.Controls.Add(this.encoderOffsetDetection_hdsl_button);
			this.Controls.Add(this.subParaFullTextBox30);
			this.Controls.Add(this.hdslOptions_button);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.paraView1);
			this.Name = "HDSLChannel3";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
