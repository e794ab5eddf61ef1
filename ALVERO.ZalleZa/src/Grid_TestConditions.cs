/*
 * Displays live grid-monitoring and drive states for a device and lets the user close or open the
 * main contactor by writing one bit of a digital-output parameter. The constructor taking an
 * object resolves the device and its parameter set and then starts a framework-managed timer. Each
 * tick reads parameters, updates the button and label states, refreshes the device's cached state
 * and error flags, and then restarts the timer. The two button handlers read the same output word,
 * set or clear one bit and write the whole word back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Basics;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// The application shows the grid monitoring results and the grid and motor
    /// drive states and allows switching the main contactor.
    /// </summary>
    public partial class Grid_TestConditions : SingedSimpleAppli
    {
        #region Fields (11) 

        /// <summary>
        /// Timer managed bei FrameWork to live refresh tool panel
        /// </summary>
        private ITimerController Timer;

        /// <summary>
        /// Device Object
        /// </summary>
        private Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy _device;

        /// <summary>
        /// The para set.
        /// </summary>
        private IParaSet _paraSet;

        /// <summary>
        /// Translation dictionary for the UI culture, set in Init; used to localize the drive state
        /// names shown in the labels.
        /// </summary>
        private ICultureDictionary _dic;

        /// <summary>
        /// Declared values run from 0 upward, so MPRO_DRVCOM_ST_Count equals 9, the number of
        /// members before it.
        /// </summary>
        public enum MPRO_DRVCOM_States {
            MPRO_DRVCOM_ST_Start,
            MPRO_DRVCOM_ST_NotReadyToSwitchOn,            
            MPRO_DRVCOM_ST_SwitchOnDisabled,
            MPRO_DRVCOM_ST_ReadyToSwitchOn,             
            MPRO_DRVCOM_ST_SwitchedOn,              
            MPRO_DRVCOM_ST_OperationEnabled,              
            MPRO_DRVCOM_ST_QuickStop,             
            MPRO_DRVCOM_ST_FaultReactionActive,            
            MPRO_DRVCOM_ST_Fault,               
            MPRO_DRVCOM_ST_Count 
        }
           
        /// <summary>
        /// Stays DeviceType.Unknown when GetDeviceType throws in Init.
        /// </summary>
        private DeviceType _type;

        /// <summary>
        /// Indicates if the device was found in error state at the last refresh
        /// </summary>
        private bool deviceInErrorState;

        #endregion Fields 

        #region Constructors (4) 

        /// <summary>
        /// Initializes a new instance of the <see cref="Grid_TestConditions"/> class.
        /// </summary>
        public Grid_TestConditions()
        {
            // Only the components are built here; no device is resolved and no timer controller is
            // created, so timer1_Tick returns at once.
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Grid_TestConditions"/> class.
        /// </summary>
        /// <param name="obj">
        /// The DM object (e.g. parameter).
        /// </param>
        public Grid_TestConditions(IDmObject obj)
            : base(obj)
        {
            // With a null object even InitializeComponent is skipped, so the controls are never
            // created.
            if (obj == null)
            {
                return;
            }
            this.Initialize();
            this.Init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Grid_TestConditions"/> class.
        /// </summary>
        /// <param name="args">
        /// The arguments (for DLL import).
        /// </param>
        public Grid_TestConditions(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
            
        }

        #endregion Constructors 

        #region Methods (23) 

        // Private Methods (17) 

        /// <summary>
        /// Initializes the components and merges the context menu of the base class.
        /// </summary>
        private void Initialize()
        {
            InitializeComponent();
            this.ParaView = paraView1;

            // A separator is appended first so that the base menu's items follow the panel's own
            // item in a separate group.
            contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
            // The base items are copied into an array first because inserting a ToolStripItem into
            // another strip removes it from its previous owner, which would change the base
            // collection while it is being enumerated.
            ToolStripItem[] baseItems = new ToolStripItem[base.ContextMenuStrip.Items.Count];
            base.ContextMenuStrip.Items.CopyTo(baseItems, 0);
            foreach (ToolStripItem item in baseItems)
            {
                contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, item);
            }
            this.ContextMenuStrip = contextMenuStrip1;

            paraView1.ParentControl = this;
            this.ParaView = paraView1;
        }

        /// <summary>
        /// Inits this instance.
        /// </summary>
        private void Init()
        {
            try
            {
                // Must run before GetParaSet, which searches beneath _device; if the link object
                // has no IParaDevice ancestor, _device is null and the exception is reported by
                // the catch below.
                this.GetActualDevice();

                // With a motor generator available, both grid-monitoring bars and their labels are
                // hidden and their ParaId is set to 0.
                if (_device.IsMotGenAvailable ()) {
                    progressBarStatusGridMonitioring.Visible = false;
                    progressBarStatusGridMonitioringENS.Visible = false;
                    
                    labelStatusGridMonitioring.Visible = false;
                    labelStatusGridMonitioringENS.Visible = false;
                    
                    progressBarStatusGridMonitioring.ParaId = 0;
                    progressBarStatusGridMonitioringENS.ParaId = 0;
                }
                
                this.GetParaSet();
                _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                _type = DeviceType.Unknown;
                // A failure to read the device type is ignored, so Init still finishes with the
                // default Unknown.
                try {
                    _type = _device.GetDeviceType();
                } catch (Exception) {
                }
                
                // timer1 stays off until the framework controller below takes it over and enables
                // it.
                this.timer1.Enabled = false;

                // The contactor button is shown only for devices that report a software enable.
                buttonMainContactor.Visible = _device.HasSoftwareEnable;
                
                this.imageList1.Images.Clear();
                this.imageList1.Images.Add(Vendor.DriveServiceTool.OEM_Resources.OEM.belsabexDevice50x60);
                this.Device_label.ImageIndex = 0;

                _device = (Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy)(this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice);
                ToolTip tt = new ToolTip();
                tt.ToolTipIcon = ToolTipIcon.Info;
                tt.ToolTipTitle = _device.ToString();
                tt.UseAnimation = false;
                tt.UseFading = false;
                tt.IsBalloon = true;
                tt.InitialDelay = 0;
                tt.AutoPopDelay = 6000;
                tt.SetToolTip(Device_label, string.Format("Path: {0}\n SW-Version: {1}\n Vendor: {2}",_device.RootPath,  _device.SwVersionString, _device.ID_VendorName));

                // If any earlier step throws, this line is never reached, so Timer stays null and
                // every tick returns immediately.
                Timer = BService.Instance.GetTimerController(timer1, this);
                Timer.Enabled = true;

            }

            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            
        }

        /// <summary>
        /// Gets the actual device.
        /// </summary>
        private void GetActualDevice()
        {
            // A link object with no IParaDevice ancestor gives null through the as-cast, and the
            // explicit cast then also yields null.
            _device = (Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy)(this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice);

        }

        /// <summary>
        /// Gets the para set.
        /// </summary>
        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Refreshes the displayed states cyclically.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Close sets Timer to null, so ticks that arrive after closing do nothing.
            if (Timer == null)
                return;

            // When the controller refuses to stop, the tick is skipped; this return comes before
            // the try, so the finally below does not restart the timer.
            if (!Timer.Stop())
                return;


            try
            {
                // Example: digOut 256 has bit 8 set (1<<8 = 256), so the stop button is enabled;
                // digOut 512 has only bit 9 set, so it is disabled.
                int digOut = (int)_paraSet.Parameter (ParaID.IO_DigOut_INV)[0].DirectAsInt;
                buttonStopMainContactor.Enabled = (digOut & 1<<8) !=0 ? true :false;

                // Both grid-monitoring parameters must read exactly 100; any other value in either
                // one disables the button.
                buttonMainContactor.Enabled = _paraSet.Parameter(ParaID.ACT_GRID_MON_OK)[0].DirectAsInt == 100 &&
                                              _paraSet.Parameter(ParaID.ACT_GRID_MON_OK_ENS)[0].DirectAsInt == 100;

                // Each caption label follows the visibility of its value label.
                labelMotorState.Visible = labelMotorStateCaption.Visible = _device.HasMotDrvComState;
                // The grid state is shown only while no motor generator is available.
                labelGridState.Visible = !_device.IsMotGenAvailable();
                labelGridStateCaption.Visible = labelGridState.Visible;

                if (_device.HasGridDrvComState)
                {
                    // The text is the state's enum name passed through the culture dictionary.
                    labelGridState.Text = _dic.Translate(_device.GridDrvComState.ToString());
                }
                if (_device.HasMotDrvComState)
                {
                    labelMotorState.Text = _dic.Translate(_device.MotDrvComState.ToString());
                }
                
                if (_device.HasSoftwareEnable) {
                    // Green marks an active software enable; otherwise the default button face
                    // color is used.
                    buttonMainContactor.BackColor = _device.EnableSW ? Color.Green : SystemColors.ButtonFace;
                } else {
                    buttonMainContactor.BackColor = SystemColors.ButtonFace;
                }
                
                // make sure all needed vars are updated regularly
                ((AParaDevice)_device).DeviceState_UpdateAnyTime();
                ((AParaDevice)_device).ErrorState_UpdateAnyTime();

                // Uses the cached error flag refreshed on the line above.
                if (((AParaDevice)_device).ErrorState_Cached)
                {
                    ((AParaDevice)_device).ActualError_UpdateAnyTime();
                    
                    // Remembered so that the change back to no error can be detected on a later
                    // tick.
                    deviceInErrorState = true;
                    if (showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked
                        && _device.Online)
                    {

                    }

                }
                else
                {
                    // On the first tick without an error after an error, the menu option is
                    // checked again even if the user unchecked it.
                    if (deviceInErrorState)
                    {
                        deviceInErrorState = false;
                        showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
                    }
                }

            }
            catch (Exception exc)
            {
                // Errors are reported without stopping the cycle; the finally block still restarts
                // the timer.
                BService.Instance.ShowException(exc, this);
            }
            finally 
            {
                if (Timer != null)
                {
                    Timer.Start();
                }
            }
        }

        #endregion Methods 

        #region Methods Override

        /// <summary>
        /// Starts process to close the tool panel.
        /// </summary>
        public override void Close()
        {
            // The timer controller is closed after the base close and set to null so that the tick
            // handler stops doing work.
            base.Close();

            if (Timer != null)
            {
                Timer.Close();
                Timer = null;
            }
        }

        #endregion Methods Override

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The merged menu replaces the base ContextMenuStrip in Initialize, so the base
            // opening logic is called here.
            base.ContextMenuStrip1_Opening(sender, e);
        }

        private void buttonMainContactor_Click(object sender, EventArgs e)
        {
            // BitArray takes bit 0 from the least significant bit of the int, so index 9 is the
            // bit with value 512. Example: 256 becomes 768 after the set.
            BitArray bits = new BitArray (new int[] { (int)_paraSet.Parameter (ParaID.IO_DigOut_INV)[0].DirectAsInt });
            bits [9] = true;
            int[] value = new int[1];
            bits.CopyTo(value, 0);
            // The whole word is written back, so other bits keep the values read just before; a
            // change made between the read and the write would be overwritten.
            _paraSet.Parameter(ParaID.IO_DigOut_INV)[0].DirectAsInt = value[0];
        }
        /// <summary>
        /// Reverses bit order: binary[0] becomes the most significant of the length bits. Example:
        /// [true,false,true,true] with length 4 gives 8+2+1 = 11. A length larger than
        /// binary.Length throws from the BitArray indexer.
        /// </summary>
        public static int ToNumeral(BitArray binary, int length)
        {
            if (length == 0)
                return 0;

            int result = 0;
            for (int i = 0; i < length; i++)
                if (binary[i]) result |= 1 << (length - 1 - i);

            return result;
        }

        private void buttonStopMainContactor_Click(object sender, EventArgs e)
        {
            // Same read-modify-write as the contactor button, but clearing bit 9. Example: 768
            // becomes 256.
            BitArray bits = new BitArray(new int[] { (int)_paraSet.Parameter(ParaID.IO_DigOut_INV)[0].DirectAsInt });
            bits[9] = false;
            int[] value = new int[1];
            bits.CopyTo(value, 0);
            _paraSet.Parameter(ParaID.IO_DigOut_INV)[0].DirectAsInt = value[0];
        }
    }

}

#pragma warning restore 1591
