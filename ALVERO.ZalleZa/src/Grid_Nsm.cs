/*
 * Shows which source drives power reduction (digital input, analog input, inter-communication or
 * none) by reading device parameters, and lights one of four LEDs to match. Init wires the
 * parameter view, finds the device and its parameter set, picks a culture dictionary, starts a
 * one-second timer and sets the first mode. Each tick runs SetPowerReductionMode again. Assigning
 * a new value to LastMode swaps the input panel shown in panelMain, and the tick then updates the
 * LEDs and calls Work on the active panel. The device lookup has to come before the parameter-set
 * lookup, and both before any parameter read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ComAPI;
using Vendor.DriveServiceTool.ComInterfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaAppliLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Platform;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using Vendor.DriveServiceTool.SE.ZalleZa.Grid;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class Grid_Nsm : SignedAppli
    {
        /// <summary>
        /// The modes that SetPowerReductionMode chooses between. NotDefined is only the start
        /// value, so the first real mode assigned always counts as a change and builds its panel.
        /// </summary>
        public enum PwrMode
        {
            NoFunc = 0,
            AnaIn = 1,
            DigIn = 2,
            InterCOM = 3,
            NotDefined = 4,
        }
        #region Variables
      

        private IParaDevice _device;
        private IParaSet _viewParaSet;
        private IParaSet _paraSet;

        private ICultureDictionary _dic;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is obtained and started in Init and drives the
        /// periodic refresh.
        /// </summary>
        public ITimerController ActivateAllowedTimer;
        /// <summary>
        /// The input panels are created lazily on first use and then reused. Switching modes only
        /// hides or shows them.
        /// </summary>
        private UserControlAnaInput _anaInp;
        private UserControlDigInput _digInp;
        private UserControlNoFunction _noFunc;
        /// <summary>
        /// Bit positions 27 to 30 are tested in element 1 of PARA_DISP_UINT32. If any one of them
        /// is set, digital-input mode is chosen.
        /// </summary>
        private const ushort Pwrred1 = 27;
        private const ushort Pwrred2 = 28;
        private const ushort Pwrred3 = 29;
        private const ushort Pwrred4 = 30;
        /// <summary>
        /// Bit position tested in the analog input active-function parameter. The mask is 2^4 = 16.
        /// </summary>
        private const ushort Pwrred = 4;
        private static Color LedGreenOff = Color.DarkSeaGreen;
        private static Color LedGreenOn = Color.Lime;
        /// <summary>
        /// Set only by CreateAnaIn and CreateDigIn. It stays null until one of them runs, and
        /// NoFunc or InterCOM mode keeps whatever value it had last.
        /// </summary>
        private string GuidToOpen;


        private PwrMode _lastMode = PwrMode.NotDefined;

        public PwrMode LastMode
        {
            get
            {
                return _lastMode;
            }
            set
            {
                // The setter acts only on a real change, so ticks that assign the same mode
                // neither rebuild nor re-show a panel. InterCOM has no panel of its own and only
                // hides the others.
                if (value != _lastMode)
                {
                    _lastMode = value;
                    if (value == PwrMode.AnaIn)
                    {
                        CreateAnaIn();
                    }
                    if (value == PwrMode.DigIn)
                    {
                        CreateDigIn();
                    }
                    if (value == PwrMode.NoFunc)
                    {
                        CreateNoFunc();
                    }
                    if (value == PwrMode.InterCOM)
                    {
                        RemoveControls();
                    }
                }
            }
        }





        #endregion



        public Grid_Nsm()
            : base()
        {
            Init();
        }

        public Grid_Nsm(IDmObject group)
            : base(group)
        {

            Init();
        }


        /// <summary>
        /// args[0] is the project child key. An empty array throws while the argument is evaluated,
        /// before the base constructor runs.
        /// </summary>
        public Grid_Nsm(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// InitializeComponent has to run first, because paraView1 and the LEDs are used right
        /// after it. Any exception in the try block silently skips the remaining steps.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            try
            {

                ParaView = (IParaView)this.paraView1;
                paraView1.ParentControl = this;
                GetActualDevice();
                GetParaSet();
                // The dictionary is the device culture that best matches the tool's UI culture. It
                // is passed on to every input panel.
                _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                this.CanExtendedParaView = false;
                // The whole control is disabled when the global user level is below 1.
                this.Enabled = BService.Instance.GlobalUserLevel >= 1;
                ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
                ActivateAllowedTimer.Start();

                double  pwrred=_paraSet.Parameter(ParaID.GRID_PWRREDRAMP)[0].DirectAsDouble;
                    seSubParaNumericTextBoxDeadTime.Enabled = true ;
                    seLed_InterCom.LedColor1=LedGreenOff;
                    seLed_AnaIn.LedColor1=LedGreenOff;
                    seLed_NotUsed.LedColor1=LedGreenOff;
                    seLed_DigIn.LedColor1 = LedGreenOff;

                    // These replace the designer-time Guid on both buttons with the digital and
                    // analog input group identifiers.
                    callParaAppli_OwnDrawButtonDigital.Guid = SmartEnergyRessources.GroupUniqueIdentification.DigitalInputs;
                    callParaAppli_OwnDrawButtonAnalog.Guid = SmartEnergyRessources.GroupUniqueIdentification.AnalogInputs;

                // The timer is already running at this point, so a failure here is tried again on
                // each tick.
                SetPowerReductionMode();


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only hides the panels. They stay in panelMain.Controls, which lets later switches reuse
        /// them without adding duplicates.
        /// </summary>
        private void RemoveControls()
        {
            if (_anaInp != null)
            {
                _anaInp.Visible = false;
            }
            if (_digInp != null)
            {
                _digInp.Visible = false;
            }
            if (_noFunc != null)
            {
                _noFunc.Visible = false;
            }

        }

        /// <summary>
        /// Checks are made in priority order: digital, analog, inter-communication, none. The first
        /// match returns, so later parameters are not read. For example, func = 0x10000000 has bit
        /// 28 set, so the mode becomes DigIn and the analog parameter is never queried.
        /// </summary>
        private void SetPowerReductionMode()
        {
            uint func = (uint)_paraSet.Parameter(ParaID.PARA_DISP_UINT32)[1].DirectAsUnsigned;

            // Each clause holds exactly when its bit is set, because mask & func equals mask only
            // in that case. Example: 2^27 = 134217728.
            if (((uint)Math.Pow(2, Pwrred1) == ((uint)Math.Pow(2, Pwrred1) & func)) || ((uint)Math.Pow(2, Pwrred2) == ((uint)Math.Pow(2, Pwrred2) & func)) || ((uint)Math.Pow(2, Pwrred3) == ((uint)Math.Pow(2, Pwrred3) & func)) || ((uint)Math.Pow(2, Pwrred4) == ((uint)Math.Pow(2, Pwrred4) & func)))
            {
                LastMode = PwrMode.DigIn;
                return;
            }

            ulong funcAnainp = _paraSet.Parameter(ParaID.IO_ANAIN_ACTIVEFUNC)[0].DirectAsUnsigned;
            // funcAnainp = 20 (binary 10100) gives 20 & 16 = 16, so the mode is AnaIn. The uint
            // mask is widened to ulong for the AND.
            if ((uint)Math.Pow(2, Pwrred) == ((uint)Math.Pow(2, Pwrred) & funcAnainp))
            {
                LastMode =PwrMode.AnaIn;
                return;
            }

            // Scans ten consecutive parameter IDs starting at COM_INTERCOM_ACTFCTS. Element 0 is
            // read as a double, truncated to uint, and tested against bit 22 (mask 4194304). The
            // first hit selects InterCOM.
            for (int i = 0; i < 10; i++)
            {
                bool Pwrred5 = Convert.ToBoolean((uint)_paraSet.Parameter(ParaID.COM_INTERCOM_ACTFCTS + (uint)i)[0].DirectAsDouble & (uint)Math.Pow(2, 22));
                if (Pwrred5)
                {
                    LastMode = PwrMode.InterCOM;
                    return;
                }
            }

            LastMode = PwrMode.NoFunc;

        }
        private void CreateNoFunc()
        {
            RemoveControls();
            if (_noFunc == null)
            {
                // Every panel gets the same parameter set and dictionary. Tag points back to this
                // form.
                _noFunc = new UserControlNoFunction(_paraSet, _dic);
                _noFunc.Tag = this;
                if (!panelMain.Controls.Contains(_noFunc))
                {
                    panelMain.Controls.Add(_noFunc);
                }
            }
            _noFunc.Visible = true;
        }
        private void CreateAnaIn()
        {
            RemoveControls();
            if (_anaInp == null)
            {
                _anaInp = new UserControlAnaInput(_paraSet, _dic);
                panelMain.Controls.Add(_anaInp);
            }
            // GuidToOpen follows the input panel of the current mode.
            GuidToOpen = SmartEnergyRessources.GroupUniqueIdentification.AnalogInputs;
            _anaInp.Visible = true;
        }

        private void CreateDigIn()
        {
            RemoveControls();
            if (_digInp == null)
            {
                _digInp = new UserControlDigInput(_paraSet, _dic);
                panelMain.Controls.Add(_digInp);
            }
            GuidToOpen = SmartEnergyRessources.GroupUniqueIdentification.DigitalInputs;
            _digInp.Visible = true;

        }





        ///////////// NSM SERVICES AB HIER ////////////////////
        #region Get Services

        private void GetActualDevice()
        {
            // The device is found by searching backward from LinkObject. GetParaSet depends on the
            // result being non-null.
            _device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
            // _paraSet is the first IParaSet found under the device, while _viewParaSet is the
            // last entry in ParaSets.
            _viewParaSet = _device.ParaSets.Last();
        }
        #endregion

        /// <summary>
        /// A failed mode check is written to the console, and the LEDs are then set for the mode
        /// that was last stored. Exactly one LED is lit after each tick. Work is called only in the
        /// digital and analog modes.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            try
            {
                SetPowerReductionMode();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            if (LastMode == PwrMode.DigIn)
            {
                seLed_InterCom.LedColor1 = LedGreenOff;
                seLed_AnaIn.LedColor1 = LedGreenOff;
                seLed_NotUsed.LedColor1 = LedGreenOff;
                seLed_DigIn.LedColor1 = LedGreenOn;
                // Setting LastMode to DigIn ran CreateDigIn, so _digInp has been built by now.
                _digInp.Work();
                return;
            }
            if (LastMode == PwrMode.AnaIn)
            {
                seLed_InterCom.LedColor1 = LedGreenOff;
                seLed_DigIn.LedColor1 = LedGreenOff;
                seLed_NotUsed.LedColor1 = LedGreenOff;
                seLed_AnaIn.LedColor1 = LedGreenOn;
                _anaInp.Work();
                return;
            }
            if (LastMode == PwrMode.InterCOM)
            {
                seLed_InterCom.LedColor1 = LedGreenOn;
                seLed_AnaIn.LedColor1 = LedGreenOff;
                seLed_NotUsed.LedColor1 = LedGreenOff;
                seLed_DigIn.LedColor1 = LedGreenOff;
                return;

            }
            seLed_InterCom.LedColor1 = LedGreenOff;
            seLed_AnaIn.LedColor1 = LedGreenOff;
            seLed_DigIn.LedColor1 = LedGreenOff;
            seLed_NotUsed.LedColor1 = LedGreenOn;
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void buttonOptions_Click(object sender, EventArgs e)
        {
            
            // GuidToOpen stays null until an input panel has been created, so there is nothing to
            // open yet.
            if (GuidToOpen == null)
            {
                return;
            }
            // Looks up the group object by the current GuidToOpen and opens it for editing.
            IDmObject ob = this.ParaView.GetDmObject(new Guid(GuidToOpen));
            this.EditObject(ob);
        }

        private void callParaAppli_OwnDrawButtonDigital_Load(object sender, EventArgs e)
        {

        }

        private void panelMain_Paint(object sender, PaintEventArgs e)
        {

        }
    }

}
