/*
 * Displays a device's status bits and its current, power and limit values in LEDs and text boxes,
 * and refreshes them about once a second. Init finds the device by searching backward from the
 * linked object, takes the first parameter set under that device, fills the controls once and
 * starts a timer controller built around the designer timer. Each tick stops the controller, runs
 * FillValues again and restarts the controller in a finally block. FillValues splits two status
 * words into bytes to drive the LEDs, and shows watt values as kilo-units with three decimals.
 * When the parameter view raises AfterShutDown, the controller is stopped and cleared, which ends
 * the refresh cycle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;

using IFrame = Vendor.DriveServiceTool.IFrame;
using AFrame = Vendor.DriveServiceTool.AFrame;
using Abstracts = Vendor.DriveServiceTool.Abstracts;
using Interfaces = Vendor.DriveServiceTool.Interfaces;
using ParaApplications = Vendor.DriveServiceTool.ParaApplications;
using SmartEnergyKernel = Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Every constructor runs InitializeComponent, but only the linked-object constructor, and the
    /// string-array one that chains to it, calls Init. Only those two find a device and start
    /// refreshing.
    /// </summary>
    public class Grid_Limit : ParaApplications.SignedAppli
    {
        #region classmembers
        /// <summary>
        /// Set in Init and cleared in paraView1_AfterShutDown. A null value tells the tick handler
        /// to stop refreshing.
        /// </summary>
        private IFrame.ITimerController _activateAllowedTimer;
        /// <summary>
        /// Found through LinkObject.SearchBackward. FillValues casts it to SmartEnergy, so it must
        /// be that type.
        /// </summary>
        private Vendor.DriveServiceTool.Interfaces.IParaDevice _device;
        /// <summary>
        /// Source of every value read in FillValues. It is found under _device, so it can only be
        /// set after _device.
        /// </summary>
        private Vendor.DriveServiceTool.Interfaces.IParaSet _paraSet;
        #endregion classmembers

        #region constructor
        /// <summary>
        /// c`tor for VisualStudio Designer
        /// </summary>
        public Grid_Limit()
        {
            // Designer-only path: no device lookup, no ParaView link and no timer.
            InitializeComponent();
        }
        /// <param name="group">the application will automatically
        /// be placed (linked) to this linkedObject
        /// (a DmFolder or ParaSet or ParaGroup)</param>
        public Grid_Limit(Interfaces.IDmObject group)
            : base(group)
        {
            // Must run before Init, because Init uses paraView1 and the combo box, which are
            // created here.
            InitializeComponent();
            Init();
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }
        /// <summary>
        /// c`tor von der Applicationsfactory mit der ApplicationGUID und den CmdLine-Argumenten als Stringarray
        /// </summary>
        /// <param name="args">args[0] enthält immer das Verteiler Objekt</param>
        public Grid_Limit(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// The order matters: GetParaSet searches _device, FillValues reads _paraSet, and the timer
        /// starts only after the first fill succeeds. Any exception in this first FillValues
        /// reaches the constructor's caller, because the handler that reports exceptions only wraps
        /// the timer ticks.
        /// </summary>
        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;
            // This subscription is what stops refreshing once the parameter view shuts down.
            paraView1.AfterShutDown += new IFrame.IParaViewHandler(paraView1_AfterShutDown);
            GetActualDevice();
            GetParaSet();
            FillValues();
            // The first FillValues call above runs before any item is selected. SelectedIndex is
            // then -1, so that first fill shows the percentage branch. Later ticks see index 0
            // (kW) unless the user changes the selection.
            comboBoxActualActivePowerCmb.SelectedIndex = 0;
            // Wraps timer_ActivateAllowedChecker, whose 1000 ms Tick is wired to
            // timer_ActivateAllowedChecker_Tick in InitializeComponent.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);

            _activateAllowedTimer.Start();
        }

        private void FillValues()
        {
            // BitConverter.GetBytes returns bytes in machine order, so on a little-endian machine
            // index 0 is the lowest-order byte of the value. Each LED below tests one bit with (b
            // >> n) & 1. Example: if byte 0 is 0x50, bits 4 and 6 are set, so
            // labeledLEDLimitActive2 and labeledLEDMaxActPowReached1 light.
            byte[] ws3Bytes = BitConverter.GetBytes(_paraSet.Parameter(ParaID.PV_STATUSWORD3)[0].DirectAsUnsigned);//0006_00EC:1 = Statusword 3 (BDE58F0)
            byte ws3ByteMSB = ws3Bytes[0];
            byte ws3ByteMSM = ws3Bytes[1];
            byte ws3ByteLSM = ws3Bytes[2];
            // Indexing [3] requires DirectAsUnsigned to yield at least four bytes.
            byte[] stateWordBytes = BitConverter.GetBytes(_paraSet.Parameter(ParaID.MON_STATE)[0].DirectAsUnsigned);
            byte stateWordByteLSM = stateWordBytes[2];
            byte stateWordByteLSB = stateWordBytes[3];
            // Precondition: _device must be a SmartEnergy. Otherwise the as-cast yields null and
            // the call throws. The type code 30001 alone selects the temperature-derating display.
            if ((int)(_device as Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).GetDeviceType() == 30001)
            {
                labeledLEDTempDerating.State = ((ws3ByteMSB >> 1) & 0b1) == 1;
                // Index 7 is read only when the parameter exists and has at least 8 children. If
                // not, the text keeps its previous value.
                if (_paraSet.Parameter(ParaID.MON_TCURR_DERATINGACTUAL) != null &&
                    _paraSet.Parameter(ParaID.MON_TCURR_DERATINGACTUAL).ChildCount >= 8)
                {
                    // Rounded to a whole number with Math.Round's default to-even rule, so 12.5
                    // shows as 12.
                    labelTempDerating.Text = Math.Round(_paraSet.Parameter(ParaID.MON_TCURR_DERATINGACTUAL)[7].DirectAsDouble, 0).ToString();
                }
            }
            else
            {
                // On any other device type the whole temperature group is hidden, and its values
                // are never read.
                labelTempPercent.Visible = false;
                labelTempDerating.Visible = false;
                pictureBoxTemp.Visible = false;
                labeledLEDTempDerating.Visible = false;
            }

            // This tests bit 0 of the low byte only. The LED is lit whenever bit 0 is set,
            // whatever bits 1-7 hold, so both 0x01 and 0x03 light it.
            labeledLEDLimitActive1.State = (ws3ByteMSB & 0b1) == 1;
            labeledLEDLimitActive2.State = ((ws3ByteMSB >> 4) & 0b1) == 1;
            // Lit if bit 2 or bit 3 is set. These are the same two bits that
            // labeledLEDMaxAppPowReached1 and 2 show on their own, so this LED is their OR.
            labeledLEDLimitActive3.State = ((ws3ByteMSB >> 2 & 0b1) == 1) || ((ws3ByteMSB >> 3 & 0b1) == 1);

            labeledLEDMaxActPowReached1.State = ((ws3ByteMSB >> 6) & 0b1) == 1;
            // Uses bit 7, the same bit as labeledLEDL1, so these two LEDs always show the same
            // state.
            labeledLEDMaxActPowReached2.State = ((ws3ByteMSB >> 7) & 0b1) == 1;

            labeledLEDMaxAppPowReached1.State = ((ws3ByteMSB >> 2) & 0b1) == 1;
            labeledLEDMaxAppPowReached2.State = ((ws3ByteMSB >> 3) & 0b1) == 1;

            //Active power
            labeledLEDL1.State = ((ws3ByteMSB >> 7) & 0b1) == 1;
            // Bit 0 of byte 1, and on the next line bit 0 of byte 2: the first tests that look
            // beyond byte 0.
            labeledLEDL2.State = ((ws3ByteMSM) & 0b1) == 1;
            labeledLEDL3.State = ((ws3ByteLSM) & 0b1) == 1;
            labeledLEDL4.State = ((ws3ByteMSB >> 5) & 0b1) == 1;
            // Lit when either bit 5 or bit 7 of byte 1 is set.
            labeledLEDL5.State = ((ws3ByteMSM >> 5) & 0b1) == 1 || ((ws3ByteMSM >> 7) & 0b1) == 1;

            // Only the visibility depends on the user level. The states below are set at every
            // level.
            labeledLED1.Visible = BService.Instance.GlobalUserLevel >= 4;
            labeledLED2.Visible = BService.Instance.GlobalUserLevel >= 4;
            labeledLED3.Visible = BService.Instance.GlobalUserLevel >= 4;
            // Byte 2 of the state word: bit 5 drives LED1 and bit 6 drives LED2. LED3 on the next
            // line uses bit 0 of byte 3.
            labeledLED1.State = ((stateWordByteLSM >> 5) & 0b1) == 1;//0102_0009:0 = Actual state
            labeledLED2.State = ((stateWordByteLSM >> 6) & 0b1) == 1;
            labeledLED3.State = ((stateWordByteLSB) & 0b1) == 1;
            // An OR of three bits: bits 3 and 4 of byte 2, and bit 0 of byte 3. Bit 3 alone also
            // drives labeledLEDMaxActPowReached.
            labeledLEDLimitActive10.State = ((stateWordByteLSM >> 3) & 0b1) == 1 || 
                ((stateWordByteLSM >> 4) & 0b1) == 1 || 
                ((stateWordByteLSB) & 0b1) == 1;
            labeledLEDMaxActPowReached.State = ((stateWordByteLSM >> 3) & 0b1) == 1;

            // Both LEDs require bit 0 of state byte 3. This one also needs bit 3 of status-word
            // byte 2, and the ramp LED needs bit 4 of state byte 2.
            labeledLEDReactPowLimActive.State = ((stateWordByteLSB) & 0b1) == 1 && ((ws3ByteLSM >> 3) & 0b1) == 1;
            labeledLEDReactPowRampActive.State = ((stateWordByteLSB) & 0b1) == 1 && ((stateWordByteLSM >> 4) & 0b1) == 1;

            // The three current values are rounded to whole numbers before display.
            labelActGridCur.Text = Math.Round(_paraSet.Parameter(ParaID.ACT_GRID_IRMSAVG)[0].DirectAsDouble, 0).ToString();
            labelMaxGridCur.Text = Math.Round(_paraSet.Parameter(ParaID.ACT_GRID_IRMSMAX)[0].DirectAsDouble, 0).ToString();
            labelNomGridCur.Text = Math.Round(_paraSet.Parameter(ParaID.GRID_NOMCURRENTAC)[0].DirectAsDouble, 0).ToString();

            double actualPara;
            // Index 0 shows watts as kW. Any other index, including -1 when nothing is selected,
            // shows the percentage.
            if (comboBoxActualActivePowerCmb.SelectedIndex == 0) //show values in kW
            {
                //1112_0018:0 = PV-system AC power - [W]
                actualPara = _paraSet.Parameter(ParaID.ACT_GRID_PSUM)[0].DirectAsDouble;
                // Example: 12345.6 W / 1000 = 12.3456, which rounds to 12.346 and is shown in the
                // current culture's number format.
                labelActualActivePower1.Text = Math.Round(actualPara / 1000, 3).ToString();
            }
            else //show values in %
            {
                //1112_00D7:0 = Percentage of PV-system AC power relative to nominal AC power [%]
                actualPara = _paraSet.Parameter(ParaID.ACT_GRID_PSUMPERC)[0].DirectAsDouble;
                // The percentage is shown exactly as read, without rounding.
                labelActualActivePower1.Text = actualPara.ToString();
            }

            //Grid Active Power(p)
            actualPara = _paraSet.Parameter(ParaID.GRID_NOMACTIVEPOWERAC)[0].DirectAsDouble;
            // The nominal and total power values are always shown in kW, whatever the combo box
            // selection.
            labelNomActivePower1.Text = Math.Round(actualPara / 1000, 3).ToString();

            //Total Active Power(p)
            actualPara = _paraSet.Parameter(ParaID.PV_INTERCOM_TOTALPSUM)[0].DirectAsDouble;
            labelActualActivePower2.Text = Math.Round(actualPara / 1000, 3).ToString();
            actualPara = _paraSet.Parameter(ParaID.GRID_TOTALACTIVEPOWERAC)[0].DirectAsDouble;
            labelNomActivePower2.Text = Math.Round(actualPara / 1000, 3).ToString();

            //0102_0028:0 = Pac[%]
            actualPara = _paraSet.Parameter(ParaID.ACT_GRID_PACLIMIT)[0].DirectAsDouble;
            // Reads ACT_GRID_PACLIMIT, a separate parameter ID from the ACT_GRID_PACLIMITS
            // children read below.
            labelMaxActPower.Text = Math.Round(actualPara, 0).ToString();

            //0102_0028:1 = PMAX[%]
            actualPara = _paraSet.Parameter(ParaID.ACT_GRID_PACLIMITS)[1].DirectAsDouble;
            // ACT_GRID_PACLIMITS must have at least five children, indices 0 to 4. There is no
            // count check here, so fewer children throw. On a tick, that exception is reported
            // through ShowException.
            labelActPowLimit.Text = Math.Round(actualPara, 0).ToString();

            //0102_0028:2 = Pover - Überfrequenzabregelung [%]
            actualPara = _paraSet.Parameter(ParaID.ACT_GRID_PACLIMITS)[2].DirectAsDouble;
            labelPowerReduction.Text = Math.Round(actualPara, 0).ToString();

            //0102_0028:3 = Pstab - Frequenzabregelung [%]
            actualPara = _paraSet.Parameter(ParaID.ACT_GRID_PACLIMITS)[3].DirectAsDouble;
            labelFreqStabil.Text = Math.Round(actualPara, 0).ToString();

            //0102_0028:0 = Pac[%]
            actualPara = _paraSet.Parameter(ParaID.ACT_GRID_PACLIMITS)[0].DirectAsDouble;
            labelPowerRamp.Text = Math.Round(actualPara, 0).ToString();

            //0102_0028:4 = Externe Abregelung [%]
            actualPara = _paraSet.Parameter(ParaID.ACT_GRID_PACLIMITS)[4].DirectAsDouble;
            labelExtDerating.Text = Math.Round(actualPara, 0).ToString();

            //reactive power
                //actual reactive power
            actualPara = _paraSet.Parameter(ParaID.ACT_GRID_QSUM)[0].DirectAsDouble;
            // Reactive and apparent power values use the same divide-by-1000 and three-decimal
            // rounding as active power.
            labelActReactPower.Text = Math.Round(actualPara / 1000, 3).ToString();
            // max reactive power
            actualPara = _paraSet.Parameter(ParaID.CON_QCON_QREFMAX)[0].DirectAsDouble;
            labelMaxReactPower.Text = Math.Round(actualPara / 1000, 3).ToString();
                //reactive power ramp rate
            actualPara = _paraSet.Parameter(ParaID.CON_QCON_QREFRAMP)[0].DirectAsDouble;
            labelReactPowerRamp.Text = Math.Round(actualPara / 1000, 3).ToString();

            //apparent power
                //actual apparent power
            actualPara = _paraSet.Parameter(ParaID.ACT_GRID_SSUM)[0].DirectAsDouble;
            labelActAppPower1.Text = Math.Round(actualPara / 1000, 3).ToString();
                //nominal apparent power
            actualPara = _paraSet.Parameter(ParaID.GRID_NOMPOWERAC)[0].DirectAsDouble;
            labelNomAppPower.Text = Math.Round(actualPara / 1000, 3).ToString();

                //actual total apparent power
            actualPara = _paraSet.Parameter(ParaID.PV_INTERCOM_TOTALSSUM)[0].DirectAsDouble;
            labelActAppPower2.Text = Math.Round(actualPara / 1000, 3).ToString();
            //total nominal power
            actualPara = _paraSet.Parameter(ParaID.GRID_TOTALPOWERAC)[0].DirectAsDouble;
            labelMaxAppPower.Text = Math.Round(actualPara / 1000, 3).ToString();
        }

        /// <summary>
        /// Stops the controller and nulls it. Any tick already running then skips its restart in
        /// the finally block, and any later tick returns at once.
        /// </summary>
        private void paraView1_AfterShutDown(IFrame.IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        /// <summary>
        /// sucht das device, auf dem diese Applikation gerade arbeiten soll
        /// </summary>
        private void GetActualDevice()
        {
            // If no such ancestor exists, the as-cast leaves _device null, and GetParaSet then
            // fails on it.
            _device = LinkObject.SearchBackward(typeof(Interfaces.IParaDevice)) as Interfaces.IParaDevice;
        }

        /// <summary>
        /// Ermittelt das ParaSet der aktuellen ParaDevice
        /// </summary>
        private void GetParaSet()
        {
            // Takes the first parameter set found under the device. If none is found, _paraSet is
            // null and FillValues fails.
            _paraSet = _device.SearchFirst(typeof(Interfaces.IParaSet)) as Interfaces.IParaSet;
        }
        #endregion constructor

        #region private methods
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Returns without refreshing when the controller has been cleared, or when its Stop
            // call returns false. Otherwise the timer stays stopped while FillValues runs, so slow
            // reads cannot overlap.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                // Exceptions are reported to the user instead of escaping the timer event.
                FillValues();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (_activateAllowedTimer != null)
                {
                    // Restarts even after an exception, so one failed read does not end the
                    // refresh cycle. The null check keeps a shutdown that happened during
                    // FillValues in effect.
                    _activateAllowedTimer.Start();
                }
            }
        }
        #endregion private methods

        #region Visual Studio Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer timer and the image list, so disposing it also
            // disposes the timer.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Grid_Limit));
            this.paraView1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labeledLED3 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED2 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED1 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.labelTempDerating = new System.Windows.Forms.TextBox();
            this.labelTempPercent = new System.Windows.Forms.Label();
            this.pictureBoxTemp = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.labelNomGridCur = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelMaxGridCur = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelActGridCur = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageActivePower = new System.Windows.Forms.TabPage();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.labelExtDerating = new System.Windows.Forms.TextBox();
            this.labelPowerRamp = new System.Windows.Forms.TextBox();
            this.labelFreqStabil = new System.Windows.Forms.TextBox();
            this.labelPowerReduction = new System.Windows.Forms.TextBox();
            this.labelActPowLimit = new System.Windows.Forms.TextBox();
            this.labelMaxActPower = new System.Windows.Forms.TextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.labeledLEDL5 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDL4 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDL3 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDL2 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDL1 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.label42 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelActualActivePower2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelNomActivePower2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelNomActivePower1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxActualActivePowerCmb = new System.Windows.Forms.ComboBox();
            this.labelActualActivePower1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labeledLEDMaxActPowReached2 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDMaxActPowReached1 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDLimitActive2 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.tabPageReactivePower = new System.Windows.Forms.TabPage();
            this.label75 = new System.Windows.Forms.Label();
            this.labelReactPowerRamp = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.labelActReactPower = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.labelMaxReactPower = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.labeledLEDReactPowRampActive = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.labeledLEDReactPowLimActive = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDMaxActPowReached = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDLimitActive10 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.tabPageApparentPower = new System.Windows.Forms.TabPage();
            this.label87 = new System.Windows.Forms.Label();
            this.labelActAppPower2 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.labelMaxAppPower = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.labelActAppPower1 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.labelNomAppPower = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.labeledLEDMaxAppPowReached2 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDMaxAppPowReached1 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDLimitActive3 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDLimitActive1 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLEDTempDerating = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.paraView2 = new global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.labeledLED4 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED5 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED6 = new global::Vendor.DriveServiceTool.Controls.LabeledLED();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTemp)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageActivePower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPageReactivePower.SuspendLayout();
            this.tabPageApparentPower.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = global::System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = global::System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labeledLED3);
            this.panel1.Controls.Add(this.labeledLED2);
            this.panel1.Controls.Add(this.labeledLED1);
            this.panel1.Controls.Add(this.label97);
            this.panel1.Controls.Add(this.label96);
            this.panel1.Controls.Add(this.label95);
            this.panel1.Controls.Add(this.label93);
            this.panel1.Controls.Add(this.label94);
            this.panel1.Controls.Add(this.label92);
            this.panel1.Controls.Add(this.labelTempDerating);
            this.panel1.Controls.Add(this.labelTempPercent);
            this.panel1.Controls.Add(this.pictureBoxTemp);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.labelNomGridCur);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.labelMaxGridCur);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.labelActGridCur);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Controls.Add(this.labeledLEDLimitActive1);
            this.panel1.Controls.Add(this.labeledLEDTempDerating);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labeledLED3
            // 
            resources.ApplyResources(this.labeledLED3, "labeledLED3");
            this.labeledLED3.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLED3.Bit = ((int)(1));
            this.labeledLED3.Name = "labeledLED3";
            this.labeledLED3.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLED2
            // 
            resources.ApplyResources(this.labeledLED2, "labeledLED2");
            this.labeledLED2.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLED2.Bit = ((int)(1));
            this.labeledLED2.Name = "labeledLED2";
            this.labeledLED2.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLED1
            // 
            resources.ApplyResources(this.labeledLED1, "labeledLED1");
            this.labeledLED1.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLED1.Bit = ((int)(1));
            this.labeledLED1.Name = "labeledLED1";
            this.labeledLED1.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.BackColor = global::System.Drawing.Color.Black;
            this.label97.Name = "label97";
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.BackColor = global::System.Drawing.Color.Black;
            this.label96.Name = "label96";
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.BackColor = global::System.Drawing.Color.Black;
            this.label95.Name = "label95";
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.BackColor = global::System.Drawing.Color.Black;
            this.label93.Name = "label93";
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.BackColor = global::System.Drawing.Color.Black;
            this.label94.Name = "label94";
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.BackColor = global::System.Drawing.Color.Black;
            this.label92.Name = "label92";
            // 
            // labelTempDerating
            // 
            resources.ApplyResources(this.labelTempDerating, "labelTempDerating");
            this.labelTempDerating.Name = "labelTempDerating";
            // 
            // labelTempPercent
            // 
            resources.ApplyResources(this.labelTempPercent, "labelTempPercent");
            this.labelTempPercent.Name = "labelTempPercent";
            // 
            // pictureBoxTemp
            // 
            resources.ApplyResources(this.pictureBoxTemp, "pictureBoxTemp");
            this.pictureBoxTemp.Image = FormsResource.tempDerating;
            this.pictureBoxTemp.Name = "pictureBoxTemp";
            this.pictureBoxTemp.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // labelNomGridCur
            // 
            resources.ApplyResources(this.labelNomGridCur, "labelNomGridCur");
            this.labelNomGridCur.Name = "labelNomGridCur";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // labelMaxGridCur
            // 
            resources.ApplyResources(this.labelMaxGridCur, "labelMaxGridCur");
            this.labelMaxGridCur.Name = "labelMaxGridCur";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // labelActGridCur
            // 
            resources.ApplyResources(this.labelActGridCur, "labelActGridCur");
            this.labelActGridCur.Name = "labelActGridCur";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageActivePower);
            this.tabControl.Controls.Add(this.tabPageReactivePower);
            this.tabControl.Controls.Add(this.tabPageApparentPower);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageActivePower
            // 
            resources.ApplyResources(this.tabPageActivePower, "tabPageActivePower");
            this.tabPageActivePower.Controls.Add(this.label68);
            this.tabPageActivePower.Controls.Add(this.label67);
            this.tabPageActivePower.Controls.Add(this.label66);
            this.tabPageActivePower.Controls.Add(this.label65);
            this.tabPageActivePower.Controls.Add(this.label64);
            this.tabPageActivePower.Controls.Add(this.label63);
            this.tabPageActivePower.Controls.Add(this.label62);
            this.tabPageActivePower.Controls.Add(this.label53);
            this.tabPageActivePower.Controls.Add(this.labelExtDerating);
            this.tabPageActivePower.Controls.Add(this.labelPowerRamp);
            this.tabPageActivePower.Controls.Add(this.labelFreqStabil);
            this.tabPageActivePower.Controls.Add(this.labelPowerReduction);
            this.tabPageActivePower.Controls.Add(this.labelActPowLimit);
            this.tabPageActivePower.Controls.Add(this.labelMaxActPower);
            this.tabPageActivePower.Controls.Add(this.pictureBox6);
            this.tabPageActivePower.Controls.Add(this.pictureBox5);
            this.tabPageActivePower.Controls.Add(this.pictureBox4);
            this.tabPageActivePower.Controls.Add(this.pictureBox3);
            this.tabPageActivePower.Controls.Add(this.pictureBox2);
            this.tabPageActivePower.Controls.Add(this.pictureBox1);
            this.tabPageActivePower.Controls.Add(this.label52);
            this.tabPageActivePower.Controls.Add(this.label51);
            this.tabPageActivePower.Controls.Add(this.label50);
            this.tabPageActivePower.Controls.Add(this.label49);
            this.tabPageActivePower.Controls.Add(this.label48);
            this.tabPageActivePower.Controls.Add(this.label47);
            this.tabPageActivePower.Controls.Add(this.label46);
            this.tabPageActivePower.Controls.Add(this.label45);
            this.tabPageActivePower.Controls.Add(this.label44);
            this.tabPageActivePower.Controls.Add(this.labeledLEDL5);
            this.tabPageActivePower.Controls.Add(this.labeledLEDL4);
            this.tabPageActivePower.Controls.Add(this.labeledLEDL3);
            this.tabPageActivePower.Controls.Add(this.labeledLEDL2);
            this.tabPageActivePower.Controls.Add(this.labeledLEDL1);
            this.tabPageActivePower.Controls.Add(this.label42);
            this.tabPageActivePower.Controls.Add(this.label40);
            this.tabPageActivePower.Controls.Add(this.label38);
            this.tabPageActivePower.Controls.Add(this.label36);
            this.tabPageActivePower.Controls.Add(this.label34);
            this.tabPageActivePower.Controls.Add(this.label32);
            this.tabPageActivePower.Controls.Add(this.label9);
            this.tabPageActivePower.Controls.Add(this.labelActualActivePower2);
            this.tabPageActivePower.Controls.Add(this.label11);
            this.tabPageActivePower.Controls.Add(this.label6);
            this.tabPageActivePower.Controls.Add(this.labelNomActivePower2);
            this.tabPageActivePower.Controls.Add(this.label8);
            this.tabPageActivePower.Controls.Add(this.label5);
            this.tabPageActivePower.Controls.Add(this.labelNomActivePower1);
            this.tabPageActivePower.Controls.Add(this.label4);
            this.tabPageActivePower.Controls.Add(this.comboBoxActualActivePowerCmb);
            this.tabPageActivePower.Controls.Add(this.labelActualActivePower1);
            this.tabPageActivePower.Controls.Add(this.label3);
            this.tabPageActivePower.Controls.Add(this.labeledLEDMaxActPowReached2);
            this.tabPageActivePower.Controls.Add(this.labeledLEDMaxActPowReached1);
            this.tabPageActivePower.Controls.Add(this.labeledLEDLimitActive2);
            this.tabPageActivePower.Name = "tabPageActivePower";
            this.tabPageActivePower.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.BackColor = global::System.Drawing.Color.Black;
            this.label68.Name = "label68";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.BackColor = global::System.Drawing.Color.Black;
            this.label67.Name = "label67";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.BackColor = global::System.Drawing.Color.Black;
            this.label66.Name = "label66";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.BackColor = global::System.Drawing.Color.Black;
            this.label65.Name = "label65";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.BackColor = global::System.Drawing.Color.Black;
            this.label64.Name = "label64";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.BackColor = global::System.Drawing.Color.Black;
            this.label63.Name = "label63";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.BackColor = global::System.Drawing.Color.Black;
            this.label62.Name = "label62";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.BackColor = global::System.Drawing.Color.Black;
            this.label53.Name = "label53";
            // 
            // labelExtDerating
            // 
            resources.ApplyResources(this.labelExtDerating, "labelExtDerating");
            this.labelExtDerating.Name = "labelExtDerating";
            // 
            // labelPowerRamp
            // 
            resources.ApplyResources(this.labelPowerRamp, "labelPowerRamp");
            this.labelPowerRamp.Name = "labelPowerRamp";
            // 
            // labelFreqStabil
            // 
            resources.ApplyResources(this.labelFreqStabil, "labelFreqStabil");
            this.labelFreqStabil.Name = "labelFreqStabil";
            // 
            // labelPowerReduction
            // 
            resources.ApplyResources(this.labelPowerReduction, "labelPowerReduction");
            this.labelPowerReduction.Name = "labelPowerReduction";
            // 
            // labelActPowLimit
            // 
            resources.ApplyResources(this.labelActPowLimit, "labelActPowLimit");
            this.labelActPowLimit.Name = "labelActPowLimit";
            // 
            // labelMaxActPower
            // 
            resources.ApplyResources(this.labelMaxActPower, "labelMaxActPower");
            this.labelMaxActPower.Name = "labelMaxActPower";
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Image = FormsResource.activeDerating6;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Image = FormsResource.activeDerating5;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Image = FormsResource.activeDerating4;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = FormsResource.activeDerating3;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = FormsResource.activeDerating2;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = FormsResource.activeDerating1;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.BackColor = global::System.Drawing.Color.Black;
            this.label52.Name = "label52";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.BackColor = global::System.Drawing.Color.Black;
            this.label51.Name = "label51";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.BackColor = global::System.Drawing.Color.Black;
            this.label50.Name = "label50";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // labeledLEDL5
            // 
            resources.ApplyResources(this.labeledLEDL5, "labeledLEDL5");
            this.labeledLEDL5.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDL5.Bit = ((int)(1));
            this.labeledLEDL5.Name = "labeledLEDL5";
            this.labeledLEDL5.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDL4
            // 
            resources.ApplyResources(this.labeledLEDL4, "labeledLEDL4");
            this.labeledLEDL4.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDL4.Bit = ((int)(1));
            this.labeledLEDL4.Name = "labeledLEDL4";
            this.labeledLEDL4.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDL3
            // 
            resources.ApplyResources(this.labeledLEDL3, "labeledLEDL3");
            this.labeledLEDL3.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDL3.Bit = ((int)(1));
            this.labeledLEDL3.Name = "labeledLEDL3";
            this.labeledLEDL3.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDL2
            // 
            resources.ApplyResources(this.labeledLEDL2, "labeledLEDL2");
            this.labeledLEDL2.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDL2.Bit = ((int)(1));
            this.labeledLEDL2.Name = "labeledLEDL2";
            this.labeledLEDL2.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDL1
            // 
            resources.ApplyResources(this.labeledLEDL1, "labeledLEDL1");
            this.labeledLEDL1.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDL1.Bit = ((int)(1));
            this.labeledLEDL1.Name = "labeledLEDL1";
            this.labeledLEDL1.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // labelActualActivePower2
            // 
            resources.ApplyResources(this.labelActualActivePower2, "labelActualActivePower2");
            this.labelActualActivePower2.Name = "labelActualActivePower2";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // labelNomActivePower2
            // 
            resources.ApplyResources(this.labelNomActivePower2, "labelNomActivePower2");
            this.labelNomActivePower2.Name = "labelNomActivePower2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // labelNomActivePower1
            // 
            resources.ApplyResources(this.labelNomActivePower1, "labelNomActivePower1");
            this.labelNomActivePower1.Name = "labelNomActivePower1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // comboBoxActualActivePowerCmb
            // 
            resources.ApplyResources(this.comboBoxActualActivePowerCmb, "comboBoxActualActivePowerCmb");
            this.comboBoxActualActivePowerCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActualActivePowerCmb.FormattingEnabled = true;
            this.comboBoxActualActivePowerCmb.Items.AddRange(new object[] {
            resources.GetString("comboBoxActualActivePowerCmb.Items"),
            resources.GetString("comboBoxActualActivePowerCmb.Items1")});
            this.comboBoxActualActivePowerCmb.Name = "comboBoxActualActivePowerCmb";
            // 
            // labelActualActivePower1
            // 
            resources.ApplyResources(this.labelActualActivePower1, "labelActualActivePower1");
            this.labelActualActivePower1.Name = "labelActualActivePower1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labeledLEDMaxActPowReached2
            // 
            resources.ApplyResources(this.labeledLEDMaxActPowReached2, "labeledLEDMaxActPowReached2");
            this.labeledLEDMaxActPowReached2.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDMaxActPowReached2.Bit = ((int)(1));
            this.labeledLEDMaxActPowReached2.Name = "labeledLEDMaxActPowReached2";
            this.labeledLEDMaxActPowReached2.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDMaxActPowReached1
            // 
            resources.ApplyResources(this.labeledLEDMaxActPowReached1, "labeledLEDMaxActPowReached1");
            this.labeledLEDMaxActPowReached1.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDMaxActPowReached1.Bit = ((int)(1));
            this.labeledLEDMaxActPowReached1.Name = "labeledLEDMaxActPowReached1";
            this.labeledLEDMaxActPowReached1.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDLimitActive2
            // 
            resources.ApplyResources(this.labeledLEDLimitActive2, "labeledLEDLimitActive2");
            this.labeledLEDLimitActive2.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDLimitActive2.Bit = ((int)(1));
            this.labeledLEDLimitActive2.Name = "labeledLEDLimitActive2";
            this.labeledLEDLimitActive2.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // tabPageReactivePower
            // 
            resources.ApplyResources(this.tabPageReactivePower, "tabPageReactivePower");
            this.tabPageReactivePower.Controls.Add(this.label75);
            this.tabPageReactivePower.Controls.Add(this.labelReactPowerRamp);
            this.tabPageReactivePower.Controls.Add(this.label77);
            this.tabPageReactivePower.Controls.Add(this.label72);
            this.tabPageReactivePower.Controls.Add(this.labelActReactPower);
            this.tabPageReactivePower.Controls.Add(this.label74);
            this.tabPageReactivePower.Controls.Add(this.label69);
            this.tabPageReactivePower.Controls.Add(this.labelMaxReactPower);
            this.tabPageReactivePower.Controls.Add(this.label71);
            this.tabPageReactivePower.Controls.Add(this.labeledLEDReactPowRampActive);
            this.tabPageReactivePower.Controls.Add(this.label54);
            this.tabPageReactivePower.Controls.Add(this.label55);
            this.tabPageReactivePower.Controls.Add(this.label56);
            this.tabPageReactivePower.Controls.Add(this.label57);
            this.tabPageReactivePower.Controls.Add(this.labeledLEDReactPowLimActive);
            this.tabPageReactivePower.Controls.Add(this.labeledLEDMaxActPowReached);
            this.tabPageReactivePower.Controls.Add(this.labeledLEDLimitActive10);
            this.tabPageReactivePower.Name = "tabPageReactivePower";
            this.tabPageReactivePower.UseVisualStyleBackColor = true;
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // labelReactPowerRamp
            // 
            resources.ApplyResources(this.labelReactPowerRamp, "labelReactPowerRamp");
            this.labelReactPowerRamp.Name = "labelReactPowerRamp";
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // labelActReactPower
            // 
            resources.ApplyResources(this.labelActReactPower, "labelActReactPower");
            this.labelActReactPower.Name = "labelActReactPower";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // labelMaxReactPower
            // 
            resources.ApplyResources(this.labelMaxReactPower, "labelMaxReactPower");
            this.labelMaxReactPower.Name = "labelMaxReactPower";
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // labeledLEDReactPowRampActive
            // 
            resources.ApplyResources(this.labeledLEDReactPowRampActive, "labeledLEDReactPowRampActive");
            this.labeledLEDReactPowRampActive.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDReactPowRampActive.Bit = ((int)(1));
            this.labeledLEDReactPowRampActive.Name = "labeledLEDReactPowRampActive";
            this.labeledLEDReactPowRampActive.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.BackColor = global::System.Drawing.Color.Black;
            this.label54.Name = "label54";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.BackColor = global::System.Drawing.Color.Black;
            this.label55.Name = "label55";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.BackColor = global::System.Drawing.Color.Black;
            this.label56.Name = "label56";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.BackColor = global::System.Drawing.Color.Black;
            this.label57.Name = "label57";
            // 
            // labeledLEDReactPowLimActive
            // 
            resources.ApplyResources(this.labeledLEDReactPowLimActive, "labeledLEDReactPowLimActive");
            this.labeledLEDReactPowLimActive.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDReactPowLimActive.Bit = ((int)(1));
            this.labeledLEDReactPowLimActive.Name = "labeledLEDReactPowLimActive";
            this.labeledLEDReactPowLimActive.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDMaxActPowReached
            // 
            resources.ApplyResources(this.labeledLEDMaxActPowReached, "labeledLEDMaxActPowReached");
            this.labeledLEDMaxActPowReached.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDMaxActPowReached.Bit = ((int)(1));
            this.labeledLEDMaxActPowReached.Name = "labeledLEDMaxActPowReached";
            this.labeledLEDMaxActPowReached.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDLimitActive10
            // 
            resources.ApplyResources(this.labeledLEDLimitActive10, "labeledLEDLimitActive10");
            this.labeledLEDLimitActive10.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDLimitActive10.Bit = ((int)(1));
            this.labeledLEDLimitActive10.Name = "labeledLEDLimitActive10";
            this.labeledLEDLimitActive10.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // tabPageApparentPower
            // 
            resources.ApplyResources(this.tabPageApparentPower, "tabPageApparentPower");
            this.tabPageApparentPower.Controls.Add(this.label87);
            this.tabPageApparentPower.Controls.Add(this.labelActAppPower2);
            this.tabPageApparentPower.Controls.Add(this.label89);
            this.tabPageApparentPower.Controls.Add(this.label78);
            this.tabPageApparentPower.Controls.Add(this.labelMaxAppPower);
            this.tabPageApparentPower.Controls.Add(this.label80);
            this.tabPageApparentPower.Controls.Add(this.label81);
            this.tabPageApparentPower.Controls.Add(this.labelActAppPower1);
            this.tabPageApparentPower.Controls.Add(this.label83);
            this.tabPageApparentPower.Controls.Add(this.label84);
            this.tabPageApparentPower.Controls.Add(this.labelNomAppPower);
            this.tabPageApparentPower.Controls.Add(this.label86);
            this.tabPageApparentPower.Controls.Add(this.label59);
            this.tabPageApparentPower.Controls.Add(this.label60);
            this.tabPageApparentPower.Controls.Add(this.label61);
            this.tabPageApparentPower.Controls.Add(this.labeledLEDMaxAppPowReached2);
            this.tabPageApparentPower.Controls.Add(this.labeledLEDMaxAppPowReached1);
            this.tabPageApparentPower.Controls.Add(this.labeledLEDLimitActive3);
            this.tabPageApparentPower.Name = "tabPageApparentPower";
            this.tabPageApparentPower.UseVisualStyleBackColor = true;
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // labelActAppPower2
            // 
            resources.ApplyResources(this.labelActAppPower2, "labelActAppPower2");
            this.labelActAppPower2.Name = "labelActAppPower2";
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // labelMaxAppPower
            // 
            resources.ApplyResources(this.labelMaxAppPower, "labelMaxAppPower");
            this.labelMaxAppPower.Name = "labelMaxAppPower";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // labelActAppPower1
            // 
            resources.ApplyResources(this.labelActAppPower1, "labelActAppPower1");
            this.labelActAppPower1.Name = "labelActAppPower1";
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // labelNomAppPower
            // 
            resources.ApplyResources(this.labelNomAppPower, "labelNomAppPower");
            this.labelNomAppPower.Name = "labelNomAppPower";
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.BackColor = global::System.Drawing.Color.Black;
            this.label59.Name = "label59";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.BackColor = global::System.Drawing.Color.Black;
            this.label60.Name = "label60";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.BackColor = global::System.Drawing.Color.Black;
            this.label61.Name = "label61";
            // 
            // labeledLEDMaxAppPowReached2
            // 
            resources.ApplyResources(this.labeledLEDMaxAppPowReached2, "labeledLEDMaxAppPowReached2");
            this.labeledLEDMaxAppPowReached2.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDMaxAppPowReached2.Bit = ((int)(1));
            this.labeledLEDMaxAppPowReached2.Name = "labeledLEDMaxAppPowReached2";
            this.labeledLEDMaxAppPowReached2.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDMaxAppPowReached1
            // 
            resources.ApplyResources(this.labeledLEDMaxAppPowReached1, "labeledLEDMaxAppPowReached1");
            this.labeledLEDMaxAppPowReached1.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDMaxAppPowReached1.Bit = ((int)(1));
            this.labeledLEDMaxAppPowReached1.Name = "labeledLEDMaxAppPowReached1";
            this.labeledLEDMaxAppPowReached1.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDLimitActive3
            // 
            resources.ApplyResources(this.labeledLEDLimitActive3, "labeledLEDLimitActive3");
            this.labeledLEDLimitActive3.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDLimitActive3.Bit = ((int)(1));
            this.labeledLEDLimitActive3.Name = "labeledLEDLimitActive3";
            this.labeledLEDLimitActive3.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDLimitActive1
            // 
            resources.ApplyResources(this.labeledLEDLimitActive1, "labeledLEDLimitActive1");
            this.labeledLEDLimitActive1.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDLimitActive1.Bit = ((int)(1));
            this.labeledLEDLimitActive1.Name = "labeledLEDLimitActive1";
            this.labeledLEDLimitActive1.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLEDTempDerating
            // 
            resources.ApplyResources(this.labeledLEDTempDerating, "labeledLEDTempDerating");
            this.labeledLEDTempDerating.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLEDTempDerating.Bit = ((int)(1));
            this.labeledLEDTempDerating.Name = "labeledLEDTempDerating";
            this.labeledLEDTempDerating.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // paraView2
            // 
            resources.ApplyResources(this.paraView2, "paraView2");
            this.paraView2.BackColor = System.Drawing.Color.Red;
            this.paraView2.LinkObject = null;
            this.paraView2.Name = "paraView2";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Name = "comboBox2";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // labeledLED4
            // 
            resources.ApplyResources(this.labeledLED4, "labeledLED4");
            this.labeledLED4.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLED4.Bit = ((int)(1));
            this.labeledLED4.Name = "labeledLED4";
            this.labeledLED4.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLED5
            // 
            resources.ApplyResources(this.labeledLED5, "labeledLED5");
            this.labeledLED5.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLED5.Bit = ((int)(1));
            this.labeledLED5.Name = "labeledLED5";
            this.labeledLED5.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // labeledLED6
            // 
            resources.ApplyResources(this.labeledLED6, "labeledLED6");
            this.labeledLED6.BackColor = System.Drawing.SystemColors.Window;
            this.labeledLED6.Bit = ((int)(1));
            this.labeledLED6.Name = "labeledLED6";
            this.labeledLED6.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Grid limit";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new global::System.Guid("88dad44c-917d-4209-80c6-c2f770dcd058");
            this.Name = "Grid_Limit";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTemp)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageActivePower.ResumeLayout(false);
            this.tabPageActivePower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPageReactivePower.ResumeLayout(false);
            this.tabPageReactivePower.PerformLayout();
            this.tabPageApparentPower.ResumeLayout(false);
            this.tabPageApparentPower.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion Visual Studio Designer Generated Code

        /// <summary>
        /// Container created in InitializeComponent. It owns imageList1 and
        /// timer_ActivateAllowedChecker.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Assigned to the base ParaView property. Its AfterShutDown event ends the refresh cycle.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView2;
        /// <summary>
        /// Interval is 1000 ms. It is driven through _activateAllowedTimer, not started directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDLimitActive1;
        private System.Windows.Forms.TabPage tabPageActivePower;
        /// <summary>
        /// A TextBox despite its name. It shows kW or percent depending on
        /// comboBoxActualActivePowerCmb.
        /// </summary>
        private System.Windows.Forms.TextBox labelActualActivePower1;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDMaxActPowReached2;
        private Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDMaxActPowReached1;
        private Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDLimitActive2;
        private System.Windows.Forms.TabPage tabPageReactivePower;
        private System.Windows.Forms.TabPage tabPageApparentPower;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox labelNomGridCur;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox labelMaxGridCur;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox labelActGridCur;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox labelActualActivePower2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox labelNomActivePower2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox labelNomActivePower1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label44;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDL5;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDL4;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDL3;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDL2;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDL1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLED4;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLED5;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLED6;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDReactPowRampActive;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDReactPowLimActive;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDMaxActPowReached;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDLimitActive10;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDMaxAppPowReached2;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDMaxAppPowReached1;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDLimitActive3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox labelMaxReactPower;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox labelReactPowerRamp;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox labelActReactPower;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox labelActAppPower2;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox labelMaxAppPower;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox labelActAppPower1;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox labelNomAppPower;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label92;
        /// <summary>
        /// Hidden, along with its percent label, picture and LED, when the device type code is not
        /// 30001.
        /// </summary>
        private System.Windows.Forms.TextBox labelTempDerating;
        private System.Windows.Forms.Label labelTempPercent;
        private System.Windows.Forms.PictureBox pictureBoxTemp;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLEDTempDerating;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label97;
        /// <summary>
        /// labeledLED1 to labeledLED3 are visible only at a global user level of 4 or higher.
        /// </summary>
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLED3;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLED2;
        private global::Vendor.DriveServiceTool.Controls.LabeledLED labeledLED1;
        /// <summary>
        /// A drop-down list with two resource-loaded items. Index 0 selects kW and the other
        /// selects percent.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxActualActivePowerCmb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox labelExtDerating;
        private System.Windows.Forms.TextBox labelPowerRamp;
        private System.Windows.Forms.TextBox labelFreqStabil;
        private System.Windows.Forms.TextBox labelPowerReduction;
        private System.Windows.Forms.TextBox labelActPowLimit;
        private System.Windows.Forms.TextBox labelMaxActPower;
        /// <summary>
        /// Holds the active, reactive and apparent power pages. It is the only public control
        /// field.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl;
    }
}
