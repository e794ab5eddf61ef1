/*
 * Shows a drive device's state in a docked window: a pair of simulated seven-segment displays,
 * translated grid and motor state labels, an error text with a quit button, and a software-enable
 * toggle. The constructor that takes an object locates the device and its parameter set, then
 * starts a timer controller. Each timer tick refreshes the displays, and every second tick also
 * refreshes the labels and the error state. The displays show either a raw display buffer
 * parameter or a state code per side. That code alternates with an error sequence while either
 * side reports state 8.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.OEM_Resources;
using System.Reflection;
using Vendor.DriveServiceTool.AFrame;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	public class ComplexDeviceState : SingedSimpleAppli
	{
		/// <summary>
		/// Members take the default values 0 to 9 in order, so Fault is 8, the value Set7Seg
		/// compares against, and Count is 9.
		/// </summary>
		public enum MPRO_DRVCOM_States
		{
			MPRO_DRVCOM_ST_Start,
			MPRO_DRVCOM_ST_NotReadyToSwitchOn,
			MPRO_DRVCOM_ST_SwitchOnDisabled,
			MPRO_DRVCOM_ST_ReadyToSwitchOn,
			MPRO_DRVCOM_ST_SwitchedOn,
			MPRO_DRVCOM_ST_OperationEnabled,
			MPRO_DRVCOM_ST_QuickStop,
			MPRO_DRVCOM_ST_FaultReactionActive,
			MPRO_DRVCOM_ST_Fault,
			MPRO_DRVCOM_ST_Count //Max value to count states
		};


		private ITimerController Timer;
		/// <summary>
		/// Counts ticks while a side is in state 8; Set7Seg turns it into a three-step display
		/// cycle.
		/// </summary>
		private int _timerCounter;
		/// <summary>
		/// Flips every tick so the label and error refresh in timer1_Tick runs only on every second
		/// tick.
		/// </summary>
		private bool _toogleTimer;
		private DeviceType _type;
		/// <summary>
		/// True when the device has the display buffer parameter; Set7Seg then shows that buffer
		/// instead of state codes.
		/// </summary>
		private bool _useNewParameter;
		private SmartEnergyKernel.SmartEnergy _device;
		private IParaSet _paraSet;
		private ICultureDictionary _dic;
		private bool deviceInErrorState;
		private IContainer components;
		private ParaControlLibrary.ParaView paraView1;
		private Label Device_label;
		private ImageList imageList1;
		private Button QuitError_button;
		private Timer timer1;
		private Label State_label;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem showErrorDialogOnDeviceErrorStateToolStripMenuItem;
		private CallParaAppli_Button callParaAppli_ButtonErrorHist;
		private ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
		private SE7SEG SE71;
		private SE7SEG SE72;
		private Button buttonSWEnable;
		private Label labelTrennung;
		private Label labelGridStateCaption;
		private Label labelMotorStateCaption;
		private Label labelGridState;
		private Label labelMotorState;
		private SESubParaProgressBar progressBarStatusGridMonitioringENS;
		private SESubParaProgressBar progressBarStatusGridMonitioring;
		private Label labelStatusGridMonitioringENS;
		private Label labelStatusGridMonitioring;

		public ComplexDeviceState()
		{
			Initialize();
		}

		public ComplexDeviceState(IDmObject obj)
			: base(obj)
		{
			// With a null object neither Initialize nor Init runs, so no controls are created and
			// no timer is started.
			if (obj == null)
				return;
			Initialize();
			Init();
		}

		/// <summary>
		/// constructur for devicestate
		/// </summary>
		/// <param name="args">args[0]-> Path</param>
		public ComplexDeviceState(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
		{ }

		private void ShowDrvComState()
		{
			IPara paraGridDrvComState;
			// The returned parameter feeds the left display and the out parameter the right one; a
			// missing parameter is passed as -1.
			var paraMotDrvComState = GetLeftAndRightPara(out paraGridDrvComState);
			SetLEDState(true, paraMotDrvComState == null ? -1 : (int)paraMotDrvComState[0].DirectAsInt);
			SetLEDState(false, paraGridDrvComState == null ? -1 : (int)paraGridDrvComState[0].DirectAsInt);
		}

		/// <summary>
		/// Returns the left parameter and sets the right one. If the SM state exists it goes right
		/// and the MOTMPRO state, if present, goes left; otherwise MOTMPRO goes right and left
		/// stays null. When a motor generator is available, the left value moves to the right side
		/// and left becomes null.
		/// </summary>
		private IPara GetLeftAndRightPara(out IPara rightPara)
		{
			IPara paraMotDrvComState = null;
			rightPara = null;
			if (_paraSet.Parameter(ParaID.SM_DRVCOM_ACTSTATE) != null)
			{
				rightPara = _paraSet.Parameter(ParaID.SM_DRVCOM_ACTSTATE);
				if (_paraSet.Parameter(ParaID.MOTMPRO_DRVCOM_ACTSTATE) != null)
					paraMotDrvComState = _paraSet.Parameter(ParaID.MOTMPRO_DRVCOM_ACTSTATE);
			}
			else
				rightPara = _paraSet.Parameter(ParaID.MOTMPRO_DRVCOM_ACTSTATE);
			if (_device.IsMotGenAvailable())
			{
				rightPara = paraMotDrvComState;
				paraMotDrvComState = null;
			}
			return paraMotDrvComState;
		}
		/// <summary>
		/// simular display at system cabinet
		/// </summary>
		private void SetLEDState(bool left, int state)
		{
			// Looks up a public static field of SE7SEG whose name is this prefix plus the state
			// number, ignoring case. For example, state 3 matches a field named
			// DISP_LED_CMD_Show_3, and its int value is sent to the display.
			const string strDISP_LED_CMD = "DISP_LED_CMD_Show_";
			var led = 
				typeof (SE7SEG).GetFields()
					.Where(x => x.Name.ToLower() == string.Format("{0}{1}", strDISP_LED_CMD, state).ToLower())
					.FirstOrDefault();
			// No matching field, or a field holding null (which includes state -1 when no such
			// field exists), writes 0 to the display instead.
			if (led == null || led.GetValue(null) == null)
			{
				if (left)
					SE71.SetVal(0, false);
				else
					SE72.SetVal(0, false);
			}
			else
			{
				if (left)
					SE71.SetVal((int) led.GetValue(null), false);
				else
					SE72.SetVal((int) led.GetValue(null), false);
			}


		}

		/// <summary>
		/// simular display at system cabinet
		/// </summary>
		private void ShowDisplayEr()
		{
			SE71.SetVal(121, false);
			SE72.SetVal(80, false);  
		}

		/// <summary>
		/// simular display at system cabinet
		/// </summary>
		private void ShowDisplayNumber(UInt16 number)
		{
			// Splits a number into tens and units; 47 gives 4 on the left and 7 on the right. From
			// 100 upward the tens value exceeds 9, which DisplayShowNumber ignores, leaving the
			// left display unchanged.
			UInt16 highValue = (UInt16) (number/((UInt16) 10));
			UInt16 lowValue = (UInt16) (number%((UInt16) 10));
			DisplayShowNumber(SE71, highValue, false);
			DisplayShowNumber(SE72, lowValue, false);
		}

		/// <summary>
		/// simular display at system cabinet
		/// </summary>
		/// <param name="disp"></param>
		/// <param name="number"></param>
		private void DisplayShowNumber(SE7SEG disp, UInt16 number , bool dot)
		{
			// Turns each digit 0 to 9 into a fixed value for SE7SEG.SetVal; other values write
			// nothing.
			switch (number)
			{
				case 0:
					disp.SetVal(63, dot);
					break;
				case 1:
					disp.SetVal(6, dot);
					break;
				case 2:
					disp.SetVal(91, dot);
					break;
				case 3:
					disp.SetVal(79, dot);
					break;
				case 4:
					disp.SetVal(102, dot);
					break;
				case 5:
					disp.SetVal(109, dot);
					break;
				case 6:
					disp.SetVal(125, dot);
					break;
				case 7:
					disp.SetVal(7, dot);
					break;
				case 8:
					disp.SetVal(127, dot);
					break;
				case 9:
					disp.SetVal(111, dot);
					break;
				default:
					break;
			}
		}

		private void Initialize()
		{
			InitializeComponent();
			ParaView = paraView1;
			// The base menu items are copied into an array before being moved into
			// contextMenuStrip1. Inserting a ToolStripItem into another strip removes it from its
			// current owner, so iterating the live collection would change it during the loop.
			contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count,new ToolStripSeparator());
			var strip = new ToolStripItem[base.ContextMenuStrip.Items.Count];
			base.ContextMenuStrip.Items.CopyTo(strip, 0);
			foreach (ToolStripItem toolStripItem in strip)
				contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, toolStripItem);
			ContextMenuStrip = contextMenuStrip1;
			paraView1.ParentControl = this;
			ParaView = paraView1;
			callParaAppli_ButtonErrorHist.Guid = SmartEnergyRessources.GroupUniqueIdentification.ErrorHistory;
		}

		/// <summary>
		/// Get Parameterset of Actual device. No Parameterset, no function of this window
		/// </summary>
		private void Init()
		{
			try
			{
				GetActualDevice();
				// With a motor generator, both grid monitoring bars and their labels are hidden,
				// and each bar's ParaId is set to 0.
				if (_device.IsMotGenAvailable())
				{
					progressBarStatusGridMonitioring.Visible = false;
					progressBarStatusGridMonitioringENS.Visible = false;
					labelStatusGridMonitioring.Visible = false;
					labelStatusGridMonitioringENS.Visible = false;
					progressBarStatusGridMonitioring.ParaId = 0x0;
					progressBarStatusGridMonitioringENS.ParaId = 0x0;
				}
				GetParaSet();
				_dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
				// xVersion stays as the type if GetDeviceType throws.
				_type = DeviceType.xVersion;
				try
				{
					_type = _device.GetDeviceType();
				}
				catch (Exception)
				{ //Fehler beim holen des DeviceType
				}
				_useNewParameter = _device.IsParameterAvailable(ParaID.SCDISPLAYBUFFER);
				// Ticks are driven by the timer controller created below rather than by enabling
				// timer1 directly.
				timer1.Enabled = false;
                buttonSWEnable.Visible = _device.HasSoftwareEnable;

				imageList1.Images.Clear();
				imageList1.Images.Add(OEM.belsabexDevice50x60);
				Device_label.ImageIndex = 0;
				// _device is searched again, this time from the parameter set rather than from
				// LinkObject.
				_device = ParaSet.SearchBackward(typeof(IParaDevice)) as SmartEnergyKernel.SmartEnergy;
				var tt = new ToolTip()
				{
					ToolTipIcon = ToolTipIcon.Info,
					ToolTipTitle = _device.ToString(),
					UseAnimation = false,
					UseFading = false,
					IsBalloon = true,
					InitialDelay = 0,
					AutoPopDelay = 6000
				};
				tt.SetToolTip(Device_label, String.Format("Path: {0}\n SW-Version: {1}\n Vendor: {2}", _device.RootPath, _device.SwVersionString, _device.ID_VendorName));
				Timer = BService.Instance.GetTimerController(timer1, this);
				Timer.Enabled = true;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void GetActualDevice()
		{
			_device = LinkObject.SearchBackward(typeof(IParaDevice)) as SmartEnergyKernel.SmartEnergy ;
		}

		private void GetParaSet()
		{
			_paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		private void QuitError_button_Click(object sender, EventArgs e)
		{
			try
			{
				_device.ErrorState = false;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// If Stop returns false the tick does nothing. Otherwise the finally block restarts
			// the controller, so ticks never overlap the work.
			if (Timer == null || !Timer.Stop()) return;
			try
			{
				// Runs on every tick; the code after the toggle runs only on every second tick.
				Set7Seg();
				if (!_toogleTimer)
				{
					_toogleTimer = true;
					return;
				}
				_toogleTimer = false;
				labelMotorState.Visible = labelMotorStateCaption.Visible = _device.HasMotDrvComState;
				// The grid state label is hidden while a motor generator is available.
				labelGridState.Visible = !_device.IsMotGenAvailable();
				labelGridStateCaption.Visible = labelGridState.Visible;
				if (_device.HasGridDrvComState)
					labelGridState.Text = _dic.Translate(_device.GridDrvComState.ToString());
				if (_device.HasMotDrvComState)
					labelMotorState.Text = _dic.Translate(_device.MotDrvComState.ToString());
                buttonSWEnable.BackColor = _device.HasSoftwareEnable && _device.EnableSW ? System.Drawing.Color.Green : System.Drawing.SystemColors.ButtonFace;

				var self = this;
				_device.DeviceState_UpdateAnyTime();
				_device.ErrorState_UpdateAnyTime();
				// While in error, the state and error description are shown together, and the quit
				// button is enabled only when the device is online. When the error clears, the
				// error dialog menu option is checked again once.
				if (_device.ErrorState_Cached)
				{
					_device.ActualError_UpdateAnyTime();
					deviceInErrorState = true;
					var errorText = _dic.Translate(_device.DeviceState_Cached.ToLower()) + ": " +
						 _dic.Translate(_device.ActualError_Cached.Description.ToLower());
					self.Invoke(new Action(() =>
					{
						State_label.Text = errorText;
						QuitError_button.Enabled = _device.Online;
					}));
				}
				else
				{
					var errorText = _dic.Translate(_device.DeviceState_Cached.ToLower());
					self.Invoke(new Action(() =>
					{
						State_label.Text = errorText;
						if (deviceInErrorState)
						{
							deviceInErrorState = false;
							showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
						}
						QuitError_button.Enabled = false;
					}));
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				if (Timer != null) Timer.Start();
			}
		}

		private void Set7Seg()
		{
			if (_paraSet == null)
				return;
			// Low byte to the left display and high byte to the right, with bit 0x80 of each byte
			// as its dot. For example, 0x8506 gives 0x06 without a dot on the left and 0x85 with a
			// dot on the right.
			if (_useNewParameter)
			{
				var scDispBuf = _paraSet.Parameter(ParaID.SCDISPLAYBUFFER);
				if (scDispBuf != null)
				{
				    var b = scDispBuf[0].DirectAsUnsigned;
                    var low = BitConverter.GetBytes(b)[0];
                    var high = BitConverter.GetBytes(b)[1];
                    var dotLow = (low & 0x80) != 0;
                    var dotHigh = (high & 0x80) != 0;
                    SE71.SetVal(low, dotLow);
                    SE72.SetVal(high, dotHigh);
				}
				return;
			}
            IPara grid;
            IPara mot = GetLeftAndRightPara(out grid);
			const int timerMultipl = 3;
			// If neither side is in state 8, the counter resets and both state codes are shown.
			if (mot == null || mot[0].DirectAsInt != 0x8)
			{
				if (grid == null || grid[0].DirectAsInt != 0x8)
				{
					_timerCounter = 0;
					ShowDrvComState();
					return;
				}
			}
			// Cycle trace for timerMultipl 3. Count 1 shows the fixed error pattern, count 4 the
			// error history ID, and count 7 its location. Count 9 resets to 0, so the pattern
			// repeats every nine ticks, and the other counts keep what is shown.
			_timerCounter++;
			if (_timerCounter % timerMultipl == 1)
			{
				if (_timerCounter/timerMultipl == 0)
					ShowDisplayEr();
				else if (_timerCounter/timerMultipl == 1)
					ShowDisplayNumber((UInt16) _paraSet.Parameter(ParaID.ERR_ERRORHISTORY_ID)[0].DirectAsUnsigned);
				else if (_timerCounter/timerMultipl == 2)
					ShowDisplayNumber((UInt16) _paraSet.Parameter(ParaID.ERR_ERRORHISTORY_LOCATION)[0].DirectAsUnsigned);
			}
			if (_timerCounter/timerMultipl == 3)
				_timerCounter = 0;
		}

		public override void Close()
		{
			base.Close();
			// Nulling Timer makes any later tick return at its first check.
			if (Timer != null)
			{
				Timer.Close();
				Timer = null;
			}
		}

		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
            base.ContextMenuStrip1_Opening(sender, e);
		}

        private void buttonSWEnable_Click(object sender, EventArgs e)
        {
		    var para = _paraSet.Parameter(ParaID.SM_ENABLESW)[0];
		    // Toggles the software enable parameter between 0 and 1; any nonzero value becomes 0.
		    para.DirectAsInt = para.DirectAsInt == 0 ? 1 : 0;
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(ComplexDeviceState));
			subParaProviderPanel1 = new ParaControlLibrary.SubParaProviderPanel();
			labelStatusGridMonitioringENS = new Label();
			labelStatusGridMonitioring = new Label();
			progressBarStatusGridMonitioringENS = new SESubParaProgressBar();
			progressBarStatusGridMonitioring = new SESubParaProgressBar();
			labelGridStateCaption = new Label();
			labelMotorStateCaption = new Label();
			labelGridState = new Label();
			labelMotorState = new Label();
			buttonSWEnable = new Button();
			labelTrennung = new Label();
			paraView1 = new ParaControlLibrary.ParaView();
			SE71 = new SE7SEG();
			SE72 = new SE7SEG();
			callParaAppli_ButtonErrorHist = new CallParaAppli_Button();
			State_label = new Label();
			QuitError_button = new Button();
			Device_label = new Label();
			imageList1 = new ImageList(components);
			timer1 = new Timer(components);
			contextMenuStrip1 = new ContextMenuStrip(components);
			showErrorDialogOnDeviceErrorStateToolStripMenuItem = new ToolStripMenuItem();
			subParaProviderPanel1.SuspendLayout();
			contextMenuStrip1.SuspendLayout();
			SuspendLayout();
			resources.ApplyResources(Content_panel, "Content_panel");
			resources.ApplyResources(subParaProviderPanel1, "subParaProviderPanel1");
			subParaProviderPanel1.BackColor = SystemColors.Control;
			subParaProviderPanel1.Controls.Add(labelStatusGridMonitioringENS);
			subParaProviderPanel1.Controls.Add(labelStatusGridMonitioring);
			subParaProviderPanel1.Controls.Add(progressBarStatusGridMonitioringENS);
			subParaProviderPanel1.Controls.Add(progressBarStatusGridMonitioring);
			subParaProviderPanel1.Controls.Add(labelGridStateCaption);
			subParaProviderPanel1.Controls.Add(labelMotorStateCaption);
			subParaProviderPanel1.Controls.Add(labelGridState);
			subParaProviderPanel1.Controls.Add(labelMotorState);
			subParaProviderPanel1.Controls.Add(buttonSWEnable);
			subParaProviderPanel1.Controls.Add(labelTrennung);
			subParaProviderPanel1.Controls.Add(paraView1);
			subParaProviderPanel1.Controls.Add(SE71);
			subParaProviderPanel1.Controls.Add(SE72);
			subParaProviderPanel1.Controls.Add(callParaAppli_ButtonErrorHist);
			subParaProviderPanel1.Controls.Add(State_label);
			subParaProviderPanel1.Controls.Add(QuitError_button);
			subParaProviderPanel1.Controls.Add(Device_label);
			subParaProviderPanel1.F1Enable = true;
			subParaProviderPanel1.IdPara = "91";
			subParaProviderPanel1.IdSubPara = "0";
			subParaProviderPanel1.Name = "subParaProviderPanel1";
			subParaProviderPanel1.ParaId = 0x5Bu;
			subParaProviderPanel1.ParaSubId = 0x0u;
			subParaProviderPanel1.Timer_ms = 300;
			subParaProviderPanel1.ToolTipEnable = true;
			resources.ApplyResources(labelStatusGridMonitioringENS, "labelStatusGridMonitioringENS");
			labelStatusGridMonitioringENS.Name = "labelStatusGridMonitioringENS";
			resources.ApplyResources(labelStatusGridMonitioring, "labelStatusGridMonitioring");
			labelStatusGridMonitioring.Name = "labelStatusGridMonitioring";
			resources.ApplyResources(progressBarStatusGridMonitioringENS, "progressBarStatusGridMonitioringENS");
			progressBarStatusGridMonitioringENS.BackColor = System.Drawing.Color.Transparent;
			progressBarStatusGridMonitioringENS.F1Enable = true;
			progressBarStatusGridMonitioringENS.IdPara = "519";
			progressBarStatusGridMonitioringENS.IdSubPara = "0";
			progressBarStatusGridMonitioringENS.Name = "progressBarStatusGridMonitioringENS";
			progressBarStatusGridMonitioringENS.SupressCheckLevel = true;
			progressBarStatusGridMonitioringENS.ToolTipEnable = true;
			resources.ApplyResources(progressBarStatusGridMonitioring, "progressBarStatusGridMonitioring");
			progressBarStatusGridMonitioring.BackColor = System.Drawing.Color.Transparent;
			progressBarStatusGridMonitioring.F1Enable = true;
			progressBarStatusGridMonitioring.IdPara = "518";
			progressBarStatusGridMonitioring.IdSubPara = "0";
			progressBarStatusGridMonitioring.Name = "progressBarStatusGridMonitioring";
			progressBarStatusGridMonitioring.SupressCheckLevel = true;
			progressBarStatusGridMonitioring.ToolTipEnable = true;
			resources.ApplyResources(labelGridStateCaption, "labelGridStateCaption");
			labelGridStateCaption.Name = "labelGridStateCaption";
			resources.ApplyResources(labelMotorStateCaption, "labelMotorStateCaption");
			labelMotorStateCaption.Name = "labelMotorStateCaption";
			resources.ApplyResources(labelGridState, "labelGridState");
			labelGridState.Name = "labelGridState";
			resources.ApplyResources(labelMotorState, "labelMotorState");
			labelMotorState.Name = "labelMotorState";
			resources.ApplyResources(buttonSWEnable, "buttonSWEnable");
			buttonSWEnable.Name = "buttonSWEnable";
			buttonSWEnable.UseVisualStyleBackColor = true;
			buttonSWEnable.Click += buttonSWEnable_Click;
			resources.ApplyResources(labelTrennung, "labelTrennung");
			labelTrennung.BackColor = System.Drawing.Color.Black;
			labelTrennung.Name = "labelTrennung";
			resources.ApplyResources(paraView1, "paraView1");
			paraView1.BackColor = System.Drawing.Color.Red;
			paraView1.LinkObject = null;
			paraView1.Name = "paraView1";
			resources.ApplyResources(SE71, "SE71");
			SE71.BackColor = SystemColors.Control;
			SE71.Name = "SE71";
			resources.ApplyResources(SE72, "SE72");
			SE72.BackColor = SystemColors.Control;
			SE72.Name = "SE72";
			resources.ApplyResources(callParaAppli_ButtonErrorHist, "callParaAppli_ButtonErrorHist");
			callParaAppli_ButtonErrorHist.BackColor = SystemColors.Control;
			callParaAppli_ButtonErrorHist.Guid = "e287f8c2-6a3b-4db6-902b-2d36be829874";
			callParaAppli_ButtonErrorHist.Name = "callParaAppli_ButtonErrorHist";
			resources.ApplyResources(State_label, "State_label");
			State_label.AutoEllipsis = true;
			State_label.BackColor = SystemColors.Control;
			State_label.Name = "State_label";
			resources.ApplyResources(QuitError_button, "QuitError_button");
			QuitError_button.BackColor = SystemColors.Control;
			QuitError_button.Name = "QuitError_button";
			QuitError_button.UseVisualStyleBackColor = false;
			QuitError_button.Click += QuitError_button_Click;
			resources.ApplyResources(Device_label, "Device_label");
			Device_label.BackColor = SystemColors.Control;
			Device_label.ImageList = imageList1;
			Device_label.Name = "Device_label";
			imageList1.ColorDepth = ColorDepth.Depth32Bit;
			resources.ApplyResources(imageList1, "imageList1");
			imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			timer1.Interval = 550;
			timer1.Tick += timer1_Tick;
			resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] {showErrorDialogOnDeviceErrorStateToolStripMenuItem});
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Opening += contextMenuStrip1_Opening;
			resources.ApplyResources(showErrorDialogOnDeviceErrorStateToolStripMenuItem, "showErrorDialogOnDeviceErrorStateToolStripMenuItem");
			showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
			showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckOnClick = true;
			showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckState = CheckState.Checked;
			showErrorDialogOnDeviceErrorStateToolStripMenuItem.Name = "showErrorDialogOnDeviceErrorStateToolStripMenuItem";
			resources.ApplyResources(this, "$this");
			BackColor = SystemColors.ControlDark;
			Controls.Add(subParaProviderPanel1);
			Description = "Show complex drive status (enum and bits)";
			DesignedBy = "Jane Doe";
			DesignedFor = "SmartEnergy";
			Docked = true;
			Guid = new Guid("59c20956-57da-4707-98a5-080b7cb468bc");
			Name = "ComplexDeviceState";
			ScopeBannerVisible=false;
			Controls.SetChildIndex(Content_panel, 0);
			Controls.SetChildIndex(subParaProviderPanel1, 0);
			subParaProviderPanel1.ResumeLayout(false);
			subParaProviderPanel1.PerformLayout();
			contextMenuStrip1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}

}
