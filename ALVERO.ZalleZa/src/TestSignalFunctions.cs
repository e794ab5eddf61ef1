/*
 * Runs a device's built-in test signal generator and its digital scope to record step responses,
 * and runs an inertia detection, by writing numbered parameters of the device's first parameter
 * set. Init must run first so that _paraDevice and _paraSet exist; SetValues then copies the step,
 * amplitude and timing properties into the generator parameters. The step-response methods set up
 * scope channels, record time, output signal and trigger, then call StartTestSignal.
 * StartTestSignal saves the control settings, writes the control word, waits for the device to
 * report operation enabled, records a sequence and restores the settings in its finally block.
 * MotorInertiaTest follows a similar save, switch and restore pattern, with the restore done by
 * CleanupSomeThings. SetValues, StartTestSignal, StopTestSignal and MotorInertiaTest wrap their
 * writes in the counted ParameterChangesDetectionDisable/Enable pair, so nested calls switch
 * detection back on only when the outermost one ends.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;

using Vendor.DriveServiceTool.DigitalScope;
using System.ComponentModel.Design;
using C1.Win.C1Chart;
using System.Security.Cryptography;
using System.ComponentModel.Design.Serialization;

#endregion

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class TestSignalFunctions
    {
        #region Members
        /// <summary>
        /// Values written to MOTMPRO_REF_SEL; CleanupSomeThings writes Off when the inertia test
        /// ends.
        /// </summary>
        public enum MPRO_REF_SEL_Modes
        {
            Off     = 0,
            ANA0    = 1,
            ANA1    = 2,
            TAB     = 3,
            PLC     = 5,
            PARA    = 6,
            DS402   = 7,
            Sercos  = 8,
            ProfiBus = 9
        }

        public enum MPRO_PARA_CTRL_Bits {
            EnableDrive             = 7,
            QuickStop               = 8,
            Halt                    = 9,
            StartMovement           = 10,
            StopMovement            = 11,
            PositiveJog             = 13,
            NegativeJog             = 14,
            QuickJog                = 15,
            StartHomingProcedure    = 16,
            ROI_relative            = 17,
            ROI_relativeAtActualPosition    = 18,
            ROI_speedMode           = 19
        }

        /// <summary>
        /// Values for MOTMPRO_PARA_CTRL; CleanupSomeThings writes None.
        /// </summary>
        public enum MPRO_PARA_CTRL_OpertationModes {
            None        = 0,
            Standard    = 1,
            Homing      = 2,
            Jog         = 3,
            Reverse     = 4
        }

        /// <summary>
        /// Values for MOTMPRO_CTRL_SEL: StartTestSignal and MotorInertiaTest save the current
        /// value, write Off while the test runs and restore the saved value afterwards.
        /// </summary>
        public enum MPRO_CTRL_SEL_Modes {
            Off         = 0,
            Terminal    = 1,
            PARA        = 2,
            PLC         = 4,
            DS402       = 5,
            Sercos      = 6,
            ProfiBus    = 7
        }

        public enum SCD_Action_Sel_Modes {
            FAULT       = -1,
            READY       = 0,
            ENC_OFFSET  = 1,
            MOT_ID      = 2,
            IMP         = 3,
            LH_TUNE     = 4,
            ASM_OP      = 5,
            BANDWIDTH   = 6,
            InertiaDetection = 9,
            CANCEL      = 10
        }

        /// <summary>
        /// Values for MOTCON_CfgCon; StartTestSignal switches to ICON only when the generator
        /// output is ISDREF, and both test routines restore the saved value at the end.
        /// </summary>
        public enum CON_CfgCon_Sel_Modes {
            VFCON       = 0,
            TCON        = 1,
            SCON        = 2,
            PCON        = 3,
            ICON        = 4
        }

        /// <summary>
        /// Values for MOTSCD_TSIG_OutSel, set through SelectOutputSignal: the speed step uses SREF
        /// and the torque step uses ISDREF.
        /// </summary>
        public enum OUTPUT_SIGNAL_SELECTOR {
            OFF         = 0,
            ISDREF      = 1,
            MREF        = 2,
            SREF        = 3,
            EPSREF      = 4,
            ISQREF      = 5
        }

        public enum CalculationFunction {
            ERROR       = -1,
            NONE        = 0,
            BODE        = 1,
            OTHER       = 2
        }

        /// <summary>
        /// Parameter numbers, cast to uint when passed to _paraSet.Parameter; the following index
        /// selects the element, e.g. elements 0 and 1 of MOTSCD_TSIG_Offset hold the low and high
        /// step.
        /// </summary>
        public enum ParameterList
        {
            MOTMPRO_DRVCOM_ActState     = 1365,
            MOTMPRO_CTRL_SEL            = 1350,
            MOTMPRO_REF_SEL             = 0,
            MOTMPRO_PARA_CTRL           = 1351,
            MOTCON_CfgCon               = 1201,
            MOT_CNom                    = 1295,
            MOT_SNom                    = 1296,
            MOT_TNom                    = 1298,
            MOTSCD_TSIG_Con             = 1400,
            MOTSCD_TSIG_OutSel          = 1401,
            MOTSCD_TSIG_Offset          = 1403,
            MOTSCD_TSIG_Time            = 1404,
            MOTSCD_TSIG_Amp             = 1405,
            MOTSCD_TSIG_PRBSTime        = 1408,
            MOTSCD_TSIG_PRBSAmp         = 1409,
            MOTSCD_ConDesign            = 1410,
            MOTSCD_Jsum                 = 1411,
            MOTSCD_AT_JsumCon           = 1412,
            MOTMPRO_ControlWord         = 1351
        }

        private const int              OperationEnableSleep       = 300;
        private const int              OperationEnableTimeout     = 5000;
        private const int              SleepTime                  = 1000;

        /// <summary>
        /// Set by every Init overload; all parameter access and Dic dereference it, so an Init call
        /// must come first.
        /// </summary>
        private IParaDevice            _paraDevice;
        /// <summary>
        /// First IParaSet found under the device; the as-cast leaves it null when none exists, and
        /// any later parameter read or write would then throw.
        /// </summary>
        private IParaSet               _paraSet;
        /// <summary>
        /// Fetched once when the object is built and used by MotorInertiaTest, while
        /// StartTestSignal asks Instance for a wait message on each call.
        /// </summary>
        private readonly IWaitMessage  _wait = Instance.WaitMessage;
        /// <summary>
        /// Nesting depth of ParameterChangesDetectionDisable calls not yet matched by
        /// ParameterChangesDetectionEnable.
        /// </summary>
        private int                    _callCount = 0;

        /// <summary>
        /// Casts the service singleton on each access; the field initializer of _wait also goes
        /// through it.
        /// </summary>
        private static IBaseService Instance
        {
            get { return (IBaseService)BService.Instance; }
        }

        /// <summary>
        /// Resolves the culture dictionary that best matches the UI culture once and caches it. If
        /// resolving throws (for example before Init, when _paraDevice is null) or yields null, a
        /// new BDictionary is returned without caching, so the next access tries again.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {
                try
                {
                    if (_dic == null)
                    {
                        _dic = _paraDevice.CultureManager.GetAny(_paraDevice.CultureManager.GetBestMatching(Instance.UiCulture));
                    }
                }
                catch (Exception ex)
                {
                    return new BDictionary();
                }
                if (_dic == null)
                {
                    return new BDictionary();
                }
                return _dic;
            }
        }

        private double                 _conCfconValue;                            // save value of control structure
        
        private const double           ConRefModeValue            = 0D;           // current is used as reference variable in SINUSCOS control (MPRO_ConRefMode)

        private const double           MonUsrPosDiffMax           = 0D;           // endless position measuring (no modulus applied)
        
        private double                 _mproCtrlSelValue;                         // save value of 'MOTMPRO_Ctrl_Sel'
        
        private const double           MproParaCtrlValue          = 0D;           // MPRO_PARA_CTRL value for speed control with ramp generator
        private const double           MproRefSelValue            = 0D;           // reference source is the command value parameter (control panel), setpoint channel

        /// <summary>
        /// Cache behind Dic; stays null until a lookup succeeds.
        /// </summary>
        private ICultureDictionary      _dic;

        #endregion

        #region Constructor
        /// <summary>
        /// SamplingTime starts at 0, while RecordingTime starts at 5 through its field initializer.
        /// </summary>
        public TestSignalFunctions()
        {
             SamplingTime = 0;
         }
        #endregion
        
        #region Events

        public event EventHandler SuccessEvent;
        public event EventHandler FailEvent;

        #endregion

        #region Properties
        /// <summary>
        /// Generator settings copied to the device by SetValues. LowStep and HighStep go to offset
        /// elements 0 and 1, and TimeLowStep and TimeHighStep go to time elements 0 and 1.
        /// RectAmplitude goes to PRBS amplitude, SinAmplitude to amplitude and NoiseFrequency to
        /// PRBS time. LowStep and HighStep also set the trigger levels in the step-response
        /// methods.
        /// </summary>
        public double LowStep { get; set; }
        public double HighStep { get; set; }
        public double RectAmplitude { get; set; }
        public double SinAmplitude { get; set; }
        public double TimeLowStep { get; set; }
        public double TimeHighStep { get; set; }
        public double NoiseFrequency { get; set; }

        /// <summary>
        /// Holds the last value read or written; the getter rereads parameter 1295 (MOT_CNom)
        /// element 0 on every call, so the device value always takes precedence over this field.
        /// </summary>
        private double dblNomCurrent;
        public double NomCurrent 
        { 
            get
            {
                dblNomCurrent = _paraSet.Parameter(1295U)[0U].DirectAsDouble;
                return dblNomCurrent;
            }
            set
            {
                dblNomCurrent = value;
                _paraSet.Parameter(1295U)[0U].DirectAsDouble = dblNomCurrent;
            }
        }
       
        /// <summary>
        /// Same pattern as NomCurrent, on parameter 1296 (MOT_SNom).
        /// </summary>
        private double dblNomSpeed;
        public double NomSpeed 
        { 
            get
            {
                dblNomSpeed= _paraSet.Parameter(1296U)[0U].DirectAsDouble;
                return dblNomSpeed;
            }
            set
            {
                dblNomSpeed = value;
                _paraSet.Parameter(1296U)[0U].DirectAsDouble = dblNomSpeed;
            }
        }
        
        /// <summary>
        /// Same pattern as NomCurrent, on parameter 1298 (MOT_TNom).
        /// </summary>
        private double dblNomTorque;
        public double NomTorque
        {
            get
            {
                dblNomTorque = _paraSet.Parameter(1298U)[0U].DirectAsDouble;
                return dblNomTorque;
            }
            set
            {
                dblNomTorque = value;
                _paraSet.Parameter(1298U)[0U].DirectAsDouble = dblNomTorque;
            }
        }
        
        /// <summary>
        /// Treated as seconds: StartTestSignal builds the recording TimeSpan's seconds from 1.5
        /// times this value and multiplies it by 1000 for a sleep. SelectRecordTime sets it and
        /// also pushes it to the scope.
        /// </summary>
        private double dblRecordingTime = 5;
        public double RecordingTime
        {
            get
            {
                return dblRecordingTime;
            }
            set
            {
                dblRecordingTime = value;
            }
        }

        /// <summary>
        /// Mirrors the last value passed to SelectSamplingTime.
        /// </summary>
        public double SamplingTime { get; set; }
        #endregion

        #region Methods

        // Initialize object with digital scope and device [param: oscilloscope, device]
        public void Init(IDigitalScope scope, IParaDevice device)
        {
            _paraDevice = device;
            _paraSet = _paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        // Initialize object with device [param: device]
        public void Init(IParaDevice device)
        {
            _paraDevice = device;
            _paraSet = _paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        // Initialize object with device from active project [param: -]
        public void Init()
        {
            // Uses the device currently selected in the open project.
            _paraDevice = Instance.Project.ActualDevice;
            _paraSet = _paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        // Set values of signal generator [param: -]
        public void SetValues()
        {
            // An exception from any write is shown to the user and swallowed, so callers cannot
            // tell whether all seven values reached the device.
            try
            {
                // The inner finally re-enables detection even when a write throws, which keeps
                // _callCount balanced before the outer catch reports the error.
                ParameterChangesDetectionDisable();
                try
                {
                    _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_Offset)[0].DirectAsDouble = LowStep;
                    _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_Offset)[1].DirectAsDouble = HighStep;
                    _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_PRBSAmp)[0].DirectAsDouble = RectAmplitude;
                    _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_Amp)[0].DirectAsDouble = SinAmplitude;
                    _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_Time)[0].DirectAsDouble = TimeLowStep;
                    _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_Time)[1].DirectAsDouble = TimeHighStep;
                    _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_PRBSTime)[0].DirectAsDouble = NoiseFrequency;
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
            catch( Exception ex )
            {
                Instance.ShowException(ex, this);
            }
        }

        // Start the test signal
        public void StartTestSignal(IDigitalScope digitalScope)
        {
            // Saved CTRL_SEL value that the finally block writes back; it stays 0 if the method
            // fails before the read.
            double dblControlStructure = 0;
            // Not reassigned, so the finally block writes 0 to the control word.
            double dblControlWord = 0;

            // request for activation of signal generator
            SecurityNote securityNote = new SecurityNote((IWin32Window)(Instance as IRegisterService).MainForm);
            // Cancelling the security dialog returns before anything is changed, so the finally
            // block and its restores do not run.
            if (securityNote.ShowDialog() != DialogResult.OK)
                return;

            IWaitMessage waitMessage = Instance.WaitMessage;
            try
            {
                try
                {
                    // Registers a scope tab document; a failure here is only reported, and the
                    // test continues.
                    IApplication app = new DigitalScopeTabsAppli(digitalScope);
                    (Instance as IRegisterService).RegisterHandler.Add((IDocument)app, digitalScope.Icon, new string[] { digitalScope.IdRootPath, digitalScope.Guid.ToString() });
                }
                catch (Exception ex)
                {
                    Instance.ShowException(ex, this);
                }

                // Paired with the enable at the end of the outer finally. StopTestSignal's own
                // disable and enable inside that finally only move _callCount from 1 to 2 and
                // back, so detection stays off until the final restore.
                ParameterChangesDetectionDisable();
                
                // Both values must be read before the writes below, because the finally block
                // writes them back.
                dblControlStructure = _paraSet.Parameter((uint)ParameterList.MOTMPRO_CTRL_SEL)[0].DirectAsDouble;
                _conCfconValue = _paraSet.Parameter((uint)ParameterList.MOTCON_CfgCon)[0].DirectAsDouble;
                
                // Only an ISDREF test switches the control configuration to ICON; other outputs
                // leave CfgCon as it was, and the saved value is still written back afterwards.
                if (_paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_OutSel)[0].DirectAsInt == (int)OUTPUT_SIGNAL_SELECTOR.ISDREF)
                    _paraSet.Parameter((uint)ParameterList.MOTCON_CfgCon)[0].DirectAsDouble = (double)CON_CfgCon_Sel_Modes.ICON;

                _paraSet.Parameter((uint)ParameterList.MOTMPRO_CTRL_SEL)[0].DirectAsDouble = (double)MPRO_CTRL_SEL_Modes.Off;

                // Written after CTRL_SEL is Off; the loop below then waits for the device to react
                // to this control word.
                _paraSet.Parameter((uint)ParameterList.MOTMPRO_ControlWord)[0].DirectAsDouble = Convert.ToDouble(1024);   
        
                var operationEnabled = false;
                waitMessage.ShowMessage(Dic.Translate("wait until device is in ''operation enabled'' mode."));
                
                // when scope recording is started normally device is not operation enabled at that moment
                // So we have to wait until it is enabled
                Instance.Sleep(1000);
                
                // After a 1000 ms settle, reads ActState every 300 ms until the 5000 time-out
                // elapses. State 5 counts as operation enabled and ends the wait early; otherwise
                // the user gets the not-enabled message and nothing is recorded.
                var tms = new TimeOutSpan(5000);
                while (!tms.Elapsed)
                {
                    Instance.Sleep(300);
                    if (Convert.ToInt32(_paraSet.Parameter((uint)ParameterList.MOTMPRO_DRVCOM_ActState)[0].DirectAsDouble) == 5)
                    {
                        operationEnabled = true;
                        break;
                    }
                }        
                
                if (operationEnabled)
                {
                    // StopScope runs in the finally even if StartScope returns false or the
                    // recording throws.
                    IDsControl dsControl = _paraDevice.SearchFirst(typeof(IDsControl)) as IDsControl;

                    waitMessage.ShowMessage( Dic.Translate("scope record in progress ...") );
                    try
                    {
                        if( dsControl.StartScope() )
                        {
                            // pause while testsignal is setup (sine, rectangle; sequence = on)
                            // denpendend on pretrigger, otherwise aligning of trigger position will be disturbed
                            Instance.Sleep(200 + (int)((digitalScope.Trigger.PreTrigger / 100.0) * RecordingTime * 1000));
                            // The pretrigger share of the recording has passed before the
                            // generator is switched on by writing 2. With PreTrigger 10 and
                            // RecordingTime 5, the sleep above is 200 + 0.1 × 5 × 1000 = 700 ms.
                            _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_Con)[0].DirectAsDouble = Convert.ToDouble(2);
                            Instance.Sleep(200);
                            // Recording length in whole seconds: 1.5 × RecordingTime but at least
                            // 5, plus the pretrigger share truncated. RecordingTime 5 and
                            // PreTrigger 10 give Convert.ToInt32(7.5) = 8 (it rounds half to even)
                            // plus (int)0.5 = 0, so 8 s; RecordingTime 2 gives 5 s.
                            int time = Convert.ToInt32(Math.Max(5, 1.5 * this.RecordingTime)) + (int)((digitalScope.Trigger.PreTrigger / 100.0) * RecordingTime);
                            dsControl.StartRecordingSequence(new TimeSpan(0, 0, time));
                        }
                    }
                    finally
                    {
                        dsControl.StopScope();
                    }
                }
                else
                {
                    MessageBox.Show( (Instance as IRegisterService).MainForm, Dic.Translate("device is not in ''operation enabled'' mode!"));
                }
            }
            catch (System.Exception err)
            {
                // Errors from any step are shown against the scope and not rethrown.
                Instance.ShowException(err, digitalScope);
            }
            finally
            {
                // Close the message box
                if( waitMessage != null ) waitMessage.Close();

                // Stop signal generator
                StopTestSignal();

                // restore saved values
                _paraSet.Parameter((uint)ParameterList.MOTMPRO_CTRL_SEL)[0].DirectAsDouble = dblControlStructure;
                _paraSet.Parameter((uint)ParameterList.MOTMPRO_ControlWord)[0].DirectAsDouble = dblControlWord;

                _paraSet.Parameter((uint)ParameterList.MOTCON_CfgCon)[0].DirectAsDouble = _conCfconValue;

                // Brings _callCount from 1 back to 0, which re-enables detection.
                ParameterChangesDetectionEnable();
            }
        }

        // Stop the test signal
        public void StopTestSignal()
        {
            // Writes 1 to TSIG_Con (StartTestSignal writes 2 to start it) and 0 to the control
            // word. Exceptions are not caught here, but the finally still balances the detection
            // counter.
            try
            {
                ParameterChangesDetectionDisable();
                
                _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_Con)[0].DirectAsDouble  = Convert.ToDouble(1);
                _paraSet.Parameter((uint)ParameterList.MOTMPRO_ControlWord)[0].DirectAsDouble = Convert.ToDouble(0);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        // Select test signal of signal generator [param: ]
        public void SelectOutputSignal(int outputSignal)
        {
            try
            {
                // Written without disabling change detection, unlike SetValues; errors are
                // reported with the signal number as context.
                _paraSet.Parameter((uint)ParameterList.MOTSCD_TSIG_OutSel)[0].DirectAsDouble = Convert.ToDouble(outputSignal);
            }
            catch (System.Exception err)
            {
                Instance.ShowException(err, outputSignal);
            }
        }

        // Select signal for oscilloscope [param: oscilloscope, id channel, signal name, on left or right axis]
        public bool SelectScopeSignal(IDigitalScope scope, int iChannel, string strSignal, bool bRightAxis)
        {
            // Exact, case-sensitive name match. The first matching signal is used, and when
            // nothing matches the channel is left unchanged and false is returned.
            bool ret = false;

            foreach (ISignal signal in scope.Signals.Array)
            {
                if (signal.Name == strSignal)
                {
                    // Signal, On and RightAxis are set together, so the channel shows the new
                    // signal on the chosen axis.
                    scope.Channels[iChannel].Signal = signal;
                    scope.Channels[iChannel].On = true;
                    scope.Channels[iChannel].RightAxis = bRightAxis;
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        // Select trigger signal for digital scope [param: oscilloscope, trigger signal, trigger level, trigger mode, pretrigger]
        public bool SelectTriggerSignal(IDigitalScope scope, string strSignal, double dblLevel, DsTriggerModes mode, double preTrigger)
        {
            // Same lookup as SelectScopeSignal; level, mode and pretrigger are applied only when
            // the signal is found. StartTestSignal reads PreTrigger as a percentage of
            // RecordingTime.
            bool ret = false;

            foreach (ISignal signal in scope.Signals.Array)
            {
                if (signal.Name == strSignal)
                {
                    scope.Trigger.Signal = signal;
                    scope.Trigger.Level = dblLevel;
                    scope.Trigger.Mode = mode;
                    scope.Trigger.PreTrigger = preTrigger;
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        // Initialize sampling time [param: text box field, sampling time]
        public void InitSamplingTime(TextBox textBox, double samplingTime)
        {
            // Convert.ToString formats the double with the current culture's number format.
            textBox.Text = Convert.ToString(samplingTime);
        }
        
        // Select recording time for digital scope [param: oscilloscope, recording time]
        public bool SelectRecordTime(IDigitalScope scope, double dblTime)
        {
            // Always returns false; the value is stored both here, for StartTestSignal's timing,
            // and on the scope.
            bool bReturn = false;
            RecordingTime = dblTime;
            scope.Time.RecordingTime = dblTime;
            return bReturn;
        }

        // Select sampling time for digital scope [param: oscilloscope, recording time]
        public bool SelectSamplingTime(IDigitalScope scope, double dblTime)
        {
            // Same as SelectRecordTime, but for the sampling time; it also always returns false.
            bool bReturn = false;
            SamplingTime = dblTime;
            scope.Time.SamplingTime = Convert.ToDouble(dblTime);
            return bReturn;
        }

        // Disable ParameterChangesDetection [param: -]
        protected void ParameterChangesDetectionDisable()
        {
            try
            {
                _callCount++;
                // Searches upward from the parameter set for the communication object and switches
                // detection off on every call, not only the first.
                ICom com = _paraSet.SearchBackward(typeof(ICom)) as ICom;
                com.ParameterChangesDetectionEnabled = false;
            }
            catch (Exception ex)
            {
                // Errors are shown and not thrown, so the caller's write sequence goes on even if
                // detection could not be switched off.
                Instance.ShowException(ex, null);
            }
        }

        // Enable ParameterChangesDetection [param: -]
        protected void ParameterChangesDetectionEnable()
        {
            // The counter makes disable and enable calls nest, so detection is switched back on
            // only when the outermost caller releases it. A failed disable still raises the
            // counter, so the matching enable keeps it balanced.
            _callCount--;
            // With three nested disables, the first two enables only lower the count to 2 and then
            // 1; the third reaches 0 and switches detection on. Unlike the disable, a failure here
            // is not caught.
            if (_callCount <= 0)
            {
                ICom com = _paraSet.SearchBackward(typeof(ICom)) as ICom;
                com.ParameterChangesDetectionEnabled = true;
            }
        }       
        
        // Starts inertia detection
        public bool MotorInertiaTest()
        {
           // The early returns below come before ParameterChangesDetectionDisable, so they need no
           // matching enable.
           bool bReturn = false;
           bool cancelled = false;

           /** Conditions **/
           // Get advance user level for permission of test signal
           if (Instance.GlobalUserLevel < 1)
           {
               MessageBox.Show((Instance as IRegisterService).MainForm, Dic.Translate("to start manual mode you have to be at least in user level \"fitter\"!"),
                   Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
               return bReturn;
           }
           
           // return if power is active or dataset operation is active
           if ((_paraDevice as IVirtualParaAxis).ControlMenuLocked || (_paraDevice as IParaDevice).DeviceActive)
           {
               MessageBox.Show((Instance as IRegisterService).MainForm, Dic.Translate("manual mode is actually locked because of already active power stage or actually running data set operation. please stop device or data set operation and try again."),
                   Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
               return bReturn;
           }

           // No parameter is touched until both checks pass and the security dialog is confirmed.
           SecurityNote securityNote = new SecurityNote((IWin32Window)(Instance as IRegisterService).MainForm);
           if (securityNote.ShowDialog() != DialogResult.OK)
               return bReturn;

           try
           {
                ParameterChangesDetectionDisable();

                // Saved for CleanupSomeThings, which restores both CTRL_SEL and CfgCon from these
                // fields.
                _mproCtrlSelValue = _paraSet.Parameter((uint)ParameterList.MOTMPRO_CTRL_SEL)[0].DirectAsDouble;

                
                _conCfconValue = _paraSet.Parameter((uint)ParameterList.MOTCON_CfgCon)[0].DirectAsDouble;

                /** Configure testenvironment **/
                _paraSet.Parameter((uint)ParameterList.MOTMPRO_CTRL_SEL)[0].DirectAsDouble = (double)MPRO_CTRL_SEL_Modes.Off;

                _wait.ShowMessage(Dic.Translate("inertia detection in progress!"));

                // Same control word value StartTestSignal uses, followed by a pause before the
                // test starts.
                _paraSet.Parameter((uint)ParameterList.MOTMPRO_ControlWord)[0].DirectAsDouble = Convert.ToDouble(1024);

                // Perpare motor for the inertia detection
                Instance.Sleep(1000);

                /** Start inertia test **/
                _paraSet.Parameter((uint)ParameterList.MOTSCD_AT_JsumCon)[0].DirectAsDouble = Convert.ToDouble(2);

                // No completion check is made: after starting the test with 2, the method waits a
                // fixed 5000 ms and then reports success.
                Instance.Sleep(5000);
                bReturn = true;
           }
           catch (Exception ex)
           {
               // An exception leaves bReturn false, but the finally still resets the control word
               // and runs CleanupSomeThings.
               Instance.ShowException(ex, this);
           }
           finally
           {
               _wait.Close();

               // cancelled is never set to true, so this branch always runs; the method returns
               // true only when the test steps above completed without an exception.
               if (!cancelled)
               {
                   _paraSet.Parameter((uint)ParameterList.MOTMPRO_ControlWord)[0].DirectAsDouble = Convert.ToDouble(0);
                   // MOTMPRO_PARA_CTRL is the control word's parameter (1351). MOTMPRO_REF_SEL has the
                   // enum value 0, so the REF_SEL write in CleanupSomeThings goes to parameter 0.
                   _paraSet.Parameter((uint)ParameterList.MOTMPRO_PARA_CTRL)[0].DirectAsDouble = Convert.ToDouble(0);

                   // CleanupSomeThings performs the ParameterChangesDetectionEnable that matches
                   // the disable at the start of the try, bringing _callCount back to 0.
                   CleanupSomeThings();
               }
           }     
           return bReturn;
        }

        // Clean up there where is something to clean up
        private void CleanupSomeThings()
        {
            // Uses the values last saved into _mproCtrlSelValue and _conCfconValue by
            // MotorInertiaTest or StartTestSignal; before any save, both are 0.
            _paraSet.Parameter((uint)ParameterList.MOTMPRO_CTRL_SEL)[0].DirectAsDouble = _mproCtrlSelValue;
            _paraSet.Parameter((uint)ParameterList.MOTMPRO_REF_SEL)[0].DirectAsDouble = (double)MPRO_REF_SEL_Modes.Off;
            _paraSet.Parameter((uint)ParameterList.MOTMPRO_PARA_CTRL)[0].DirectAsDouble = (double)MPRO_PARA_CTRL_OpertationModes.None;
            _paraSet.Parameter((uint)ParameterList.MOTCON_CfgCon)[0].DirectAsDouble = _conCfconValue;

            // Read after CfgCon is restored and written back after the 500 ms pause, so ConDesign
            // ends with the value it had at this point once the configuration change has taken
            // effect.
            double adjustCalculation = _paraSet.Parameter((uint)ParameterList.MOTSCD_ConDesign)[0].DirectAsDouble;

            // wait until change of e_con_sel is effective (ca. 280ms)
            Instance.Sleep(500);

            // restore old configuration value
            _paraSet.Parameter((uint)ParameterList.MOTSCD_ConDesign)[0].DirectAsDouble = adjustCalculation;
            ParameterChangesDetectionEnable();
        }


        /// <summary>
        /// Records a speed step: selects four scope channels, the SREF generator output and a
        /// rising trigger on the speed reference at 10% pretrigger, runs StartTestSignal, then
        /// restores the saved scope setup. Because StartTestSignal reports its own errors,
        /// RestoreScopeParameter also runs after a cancelled test or one whose error was reported.
        /// </summary>
        public void DoStepResponseSpeedControl(IDigitalScope scope, IParaDevice device, IParaSet paraSet, double recordTime)
        {
            // Save scope parameters
            scope.SaveScopeParameter();

            // Disable scope channels
            scope.DisableScopeChannels();

            // Selected generally three channels for speed control
            SelectScopeSignal(scope, 0, "nref (motor)", false);
            SelectScopeSignal(scope, 1, "nact (motor)", false);
            SelectScopeSignal(scope, 2, "isq (motor)", true);
            SelectScopeSignal(scope, 3, "mact (motor)", true);

            // Recording time
            SelectRecordTime(scope, recordTime);
        
            // Select test signal
            SelectOutputSignal((int)OUTPUT_SIGNAL_SELECTOR.SREF);

            // Determine the best trigger level depending on the rectangle signal
            double dblTriggerLevel = 0;
            // Trigger level is half of LowStep if it is non-zero, else half of HighStep, else 0.
            // LowStep −200 and HighStep 800 give −100; LowStep 0 and HighStep 1000 give 500.
            if (LowStep != 0)
            {
                dblTriggerLevel = this.LowStep / 2;
            }
            else if(HighStep != 0)
            {
                dblTriggerLevel = this.HighStep / 2;
            }
            else
            {
                dblTriggerLevel = this.LowStep + (HighStep - LowStep) / 2;
            }

            // Select trigger signal
            SelectTriggerSignal(scope, "nref (motor)", dblTriggerLevel, DsTriggerModes.Rising, 10f);

            // Start the record
            this.StartTestSignal(scope);

            scope.RestoreScopeParameter();
        }

        /// <summary>
        /// Records a current step: three channels, a sampling time of 0, a rising trigger on isdref
        /// at 10% pretrigger, and the ISDREF output. That output makes StartTestSignal switch
        /// CfgCon to ICON for the test and restore it afterwards.
        /// </summary>
        public void DoStepResponseTorqueControl(IDigitalScope scope, IParaDevice device, IParaSet paraSet, double recordTime)
        {
            // Save scope parameters
            scope.SaveScopeParameter();

            // Disable scope channels
            scope.DisableScopeChannels();

            SelectScopeSignal(scope, 0, "usdref (motor)", true);
            SelectScopeSignal(scope, 1, "isd (motor)", false);
            SelectScopeSignal(scope, 2, "isdref (motor)", false);

            SelectSamplingTime(scope, 0); 

            // Recording Time
            SelectRecordTime(scope, recordTime);

            // Determine the best trigger level depending on the rectangle signal
            double dblTriggerLevel = 0;
            // Midpoint of the step: LowStep 2 and HighStep 10 give 2 + 8 × 0.5 = 6.
            dblTriggerLevel = this.LowStep + ((this.HighStep - this.LowStep) * 0.5);  // half the Stepsize (as Trigger-Level) 

            // Select trigger signal
            SelectTriggerSignal(scope, "isdref (motor)", dblTriggerLevel, DsTriggerModes.Rising, 10f);

            // Select test signal
            SelectOutputSignal((int)OUTPUT_SIGNAL_SELECTOR.ISDREF);
                       

            // Start the record
            this.StartTestSignal(scope);
            scope.RestoreScopeParameter();
        }
        #endregion
    }
}
