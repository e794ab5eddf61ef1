/*
 * Runs test-signal measurements on one drive axis and, for the step-response and Bode paths,
 * records the response with a digital scope; it also sends two SCD_MotorIdent commands and polls
 * their outcome. Most members find the axis with LinkObject.SearchBackward, turn a ParameterList
 * id into the axis-specific index with AxisParaID and read or write through paraSet, so Init must
 * run first. Parameter writes are usually wrapped in a counted pair that turns off, then back on,
 * the change detection of the ICom found above paraSet. StartTestSignal runs the whole sequence in
 * one blocking call. StartStepResponseTestSignal and StartBodePlotTestSignal pass it through
 * WinForms timer ticks that end in ScopeFinished or ScopeFailed, whose handlers restore the saved
 * selectors and raise the Finished events.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GTT = Vendor.DriveServiceTool.GeneralRessources.Text;
using AF = Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.SOC.VisuTools;
using System.Diagnostics;
using Vendor.DriveServiceTool.GeneralRessources;

// x2 Teststoerfunktionen

namespace Vendor.DriveServiceTool.SOC.VisuTools
{
    /// <summary>
    /// Holds the per-run state shared between the start methods, the timer ticks and the finish
    /// handlers, so one instance drives one measurement at a time. The drive is reached only
    /// through the objects handed to Init. Dispose releases the WinForms timers it still
    /// references.
    /// </summary>
    public class x2TestSignalFunctions : IDisposable
    {
        #region Members

        /// <summary>
        /// Used for the lock checks in MotorInertiaTest and EncoderOffsetDetection and for finding
        /// the IDsControl that arms and reads the scope.
        /// </summary>
        private IParaDevice paraDevice;
        private IParaSet paraSet;
        /// <summary>
        /// Set by Init and used by the timer-driven paths, even where a method also receives a
        /// scope argument, so a run always targets this scope.
        /// </summary>
        private IDigitalScope digitalScope;
        private System.Windows.Forms.Timer automaticFunctionTimer;
        private System.Windows.Forms.Timer checkScopeTimer;

        /// <summary>
        /// Starting point of every SearchBackward for the IParaAxis. When no axis is found, most
        /// members skip their parameter work instead of failing.
        /// </summary>
        private IDmObject LinkObject;

        #region x2controlDM
        /// <summary>
        /// Read once when the instance is built; StartTestSignal declares a local with the same
        /// name and uses that instead.
        /// </summary>
        private IWaitMessage wait = BService.Instance.WaitMessage;
        /// <summary>
        /// Deadline for the two-second settle phase in automaticFunctionTimer_Tick, set when a
        /// final SCD_State value is first seen.
        /// </summary>
        private System.DateTime timeoutValue = DateTime.Now;
        /// <summary>
        /// Passed to TimeOutSpan for both state-wait loops in StartTestSignal; each loop sleeps
        /// OPERATION_ENABLE_SLEEP between reads of MPRO_DRVCOM_State until that span has elapsed.
        /// </summary>
        private int OPERATION_ENABLE_TIMEOUT = 5000;
        private int OPERATION_ENABLE_SLEEP = 300;
        /// <summary>
        /// Pause taken after the wait message is shown and before each state-wait loop in
        /// StartTestSignal starts polling.
        /// </summary>
        private int SLEEP_TIME = 1000;

        /// <summary>
        /// Deadline for checkScopeTimer_Tick: now plus max(5, 1.5 × RecordingTime) seconds rounded
        /// by Convert.ToInt32. With RecordingTime 5 this gives 7.5, which rounds to even, so 8 s.
        /// </summary>
        private DateTime timeOutTime;

        /// <summary>
        /// Stage deadlines of the timer-driven step response: 3 s for ReadyToSwitchOn, then 5 s for
        /// OperationEnabled, then 5 s for the scope to reach WaitingForTrigger. Each stage timer is
        /// created when the stage before it succeeds.
        /// </summary>
        private DateTime readyToSwitchOnTimeOut;
        private System.Windows.Forms.Timer readyToSwitchOnTimer;
        private DateTime operationEnabledTimeOut;
        private System.Windows.Forms.Timer operationEnabledTimer;

        private DateTime scopeWaitingForTriggerTimeout;
        private System.Windows.Forms.Timer scopeWaitingForTriggerTimer;

        /// <summary>
        /// Two-phase flag of automaticFunctionTimer_Tick: set when a final state is first seen and
        /// cleared once SuccessEvent or FailEvent has been raised, so the next run starts in phase
        /// one.
        /// </summary>
        private bool firstTimerEvent = false;

        /// <summary>
        /// Parameter ids in the drive's list; every use passes them through axis.AxisParaID so the
        /// same id reaches the matching parameter of the current axis.
        /// </summary>
        public enum ParameterList
        {
            MOT_Type = 2964,
            MPRO_DRVCOM_State = 2248,
            MPRO_PARA_Ctrl = 2268,
            MPRO_CTRL_Sel = 2288,
            MPRO_REF_Sel = 2289,
            MPRO_BRK_Lock = 2310,
            CON_CfgCon = 2962,
            CON_REF_Mode = 2963,

            SCD_MotorIdent = 3068,
            SCD_State = 3070,

            CON_TSIG_Settings = 3054,

            CON_TSIG_Ctrl = 3053,

            DS_ScopeTS = 512,
        }

        /// <summary>
        /// automaticFunctionTimer_Tick compares the SCD_State read with the literals 0 and -1, the
        /// same numbers as READY and ERROR here; any other value counts as still running.
        /// </summary>
        public enum SCD_State_value  // Auto Tuning State
        {
            ERROR = -1,
            READY = 0,
            RUNNING = 1,
        };

        /// <summary>
        /// Only IDLE and STOP carry explicit values; the rest count up from IDLE, so JSum is 10 and
        /// ENC_OFFSET is 13, the two commands written by MotorInertiaTest and
        /// EncoderOffsetDetection.
        /// </summary>
        public enum SCD_MotorIdent_value  // symmetrisches Steuerwort
        {
            STOP = -1,
            IDLE = 0,			// Check for errors of next step
            CC_AT, 				// current controller auto tuning
            CC_BODE,			// current controller tuning
            MEAS_LSD_RS, 		// measure Lsd and Rs
            MEAS_LSQ, 			// measure Lsq
            CALC_KE_AND_KM,		// calculate ke and km
            MEAS_SAT, 			// measure Saturation
            CC_CALC,			// calculate current controller gains
            COMPLETE_IDENT,		// start complete ident
            CALC_CONTROL_STD,	// calculate control std
            JSum,				// calculate Motor JSum and MIX
            CALC_CCON,			// calculates CCon
            CALC_SCON,			// calculates CCon and SCon
            ENC_OFFSET,			// measure Encoder Offset
        };

        /// <summary>
        /// The timer ticks compare against these members, while StartTestSignal compares against
        /// the literals 3 and 5, which match ReadyToSwitchOn and OperationEnabled.
        /// </summary>
        public enum MPRO_DRVCOM_State_value
        {
            Start = 0,
            NotReadyToSwitchOn = 1,
            SwitchOnDisabled = 2,
            ReadyToSwitchOn = 3,
            SwitchedOn = 4,
            OperationEnabled = 5,
            QuickStop = 6,
            FaultReaction = 7,
            Fault = 8
        }

        /// <summary>
        /// PARA (1) is written to MPRO_CTRL_Sel for the duration of a test run; the old value is
        /// saved beforehand and written back afterwards.
        /// </summary>
        public enum MPRO_CTRL_Sel_value
        {
            OFF = 0,
            PARA = 1,
            DS402 = 2
        }

        /// <summary>
        /// DoStepResponseTorqueControl writes Lock while the measurement runs when holdBrake is
        /// set, then writes the old brake value back.
        /// </summary>
        public enum MPRO_BRK_Lock_value
        {
            Off = 0,
            Lock = 1,
            Open = 2
        }

        /// <summary>
        /// Sub indices of the MOT_Type parameter read and written by NomSpeed and NomCurrent.
        /// </summary>
        public enum MOT_Type_sub_indices
        {	// sub indices of MPRO_Data_Nom 0x33 : 0xn
            MOT_SNom = 2,
            MOT_CNom = 5,
        }

        /// <summary>
        /// PARA (1) is written to MPRO_REF_Sel while a test runs; the other members are not used
        /// here.
        /// </summary>
        public enum MPRO_REF_Sel_value
        {
            OFF = 0,
            PARA = 1,
            DS402 = 2,
            HOMING = 3,
        };

        /// <summary>
        /// Chosen from the current OutSel when a step response starts: IsdRef selects ICON and SRef
        /// selects SCON; any other OutSel leaves CON_CfgCon unchanged.
        /// </summary>
        public enum CON_CfgCon_value
        {
            VFCON = 0,
            TCON  = 1,
            SCON  = 2,
            PCON  = 3,
            ICON  = 4,
        };


        /// <summary>
        /// Written to sub index 0 of CON_TSIG_Ctrl: Start (2) once the scope is armed, Stop (1)
        /// when a run ends.
        /// </summary>
        public enum CON_TSIG_Ctrl_value
        {
            Off		= 0,
            Stop	= 1,
            Start	= 2,
            StopEndCyc = 3,
            StopZeroCross = 4,
        };

        /// <summary>
        /// OutSel values; IsdRef is set by DoStepResponseTorqueControl and SRef by
        /// SetNewBodePlotValues, and both drive the controller choice made when a run starts.
        /// </summary>
        public enum CON_TSIG_Settings_OutSel_values
        {
            Off     = 0,		// Teststoerfunktion aus
            IsdRef  = 1,		// isd Sollstrom
            IsqRef  = 2,		// isq Sollstrom
            TRef    = 3,		// Drehmomentsollwert
            SRef    = 4,		// Geschwindigkeitssollwert
            EpsRef  = 5,		// Lastwn.Geschw.Sollwert
            SRamp   = 6,		// Geschwindigkeitsrampe
            DigFil  = 7,		// Sollstromfilter
        };

        /// <summary>
        /// Store_TSG_Values and Restore_TSG_Values cover OutSel, both offsets, Time_0, Time_1,
        /// SignalType, Amplitude, Frequency, Frequency2, PRBS_Amplitude and PRBS_Time; Cycles,
        /// SymVal and the break times are not touched.
        /// </summary>
        public enum CON_TSIG_Settings_sub_indices
        {	// sub indices of CON_TSIG_Settings 0x224A : 0xn
            OutSel   = 0,
            Offset_0 = 1,
            Offset_1 = 2,
            Time_0   = 3,
            Time_1   = 4,
            Cycles   = 5,
            SignalType = 6,
            Amplitude = 7,
            Frequency = 8,
            SymVal = 9,
            PRBS_Amplitude = 10,
            PRBS_Time = 11,
            BreakTime0 = 12,
            BreakTime1 = 13,
            Frequency2 = 14,
        };

        /// <summary>
        /// SetNewBodePlotValues writes Sweep (2), which runs from Frequency to Frequency2.
        /// </summary>
        public enum CON_TSIG_Settings_SignalType_value
        {  // SignalType
            Sinus = 0,
            Triangle = 1,
            Sweep = 2,
            TriSweep = 3
        };
        #endregion

        /// <summary>
        /// Selector values saved when StartStepResponseTestSignal or StartBodePlotTestSignal starts
        /// and written back by the finish handlers and CleanupSomeThings. StartTestSignal keeps its
        /// own locals for the first three, but shares conCfconValue.
        /// </summary>
        private double mproRefSetValue;
        private double mproCtrlSetValue;
        private double mproParaCtrlValue;
        private double mproCtrlSelValue;
        private double mproRefSelValue;

        private double conCfconValue;
        /// <summary>
        /// Written back only by CleanupSomeThings; the finish and fail handlers restore the other
        /// four saved values but not this one.
        /// </summary>
        private double conRefModeValue;

        //************************************************  Member for restore the TSG settings
        // CON_TSIG_Settings
        private Int64 tsg_OutSel;
        /// <summary>
        /// Snapshot filled by Store_TSG_Values; Restore_TSG_Values writes whatever these hold, so
        /// restoring before any store writes the zero defaults.
        /// </summary>
        private double tsg_Offset_0;
        private double tsg_Offset_1;
        private double tsg_PRBS_Amplitude;
        private double tsg_Amplitude;
        private double tsg_Time_0;
        private double tsg_Time_1;
        private double tsg_PRBS_Time;
        private Int64 tsg_SignalType;
        private double tsg_Frequency;
        private double tsg_Frequency2;

        /// <summary>
        /// Recording length kept in step with the scope by SelectRecordTime; it also becomes Time_0
        /// in SetNewBodePlotValues and sizes every scope wait and timeout as max(5, 1.5 × value)
        /// seconds.
        /// </summary>
        private double dblRecordingTime = 5;
        private double dblLowStep = 0.0;
        private double dblHighStep = 0.0;
        private double dblRectAmplitude = 0.0;
        private double dblSinAmplitude = 0.0;
        private double dblTimeLowStep = 0.0;
        private double dblTimeHighStep = 0.0;
        /// <summary>
        /// Cached by SetRecordSize alongside the value it writes to the scope control.
        /// </summary>
        private int recordSize = 1024;
        private double dblNoiseFrequency = 0.0;

        /// <summary>
        /// Fallbacks returned by NomSpeed and NomCurrent when no axis is found; each successful
        /// read overwrites them with the drive value.
        /// </summary>
        private double dblNomSpeed = 1500.0;
        private double dblNomCurrent = 2.0;
        private double samplingTime = 0.0;

        /// <summary>
        /// Set true when a run starts and cleared by the stop and finish paths; it is only reported
        /// through TestSignalActive.
        /// </summary>
        private bool testSignalActive;
        private double lowerFrequency;
        /// <summary>
        /// Nesting depth of ParameterChangesDetectionDisable calls not yet matched by an Enable;
        /// detection is switched back on only when it drops to zero.
        /// </summary>
        private int callCount = 0;

        private double upperFrequency;
        #endregion

        #region Properties
        /// <summary>
        /// Written to Offset_0 by SetValues; together with HighStep it also sets the trigger level
        /// in DoStepResponseTorqueControl.
        /// </summary>
        public double LowStep
        {
            get { return dblLowStep; }
            set { dblLowStep = value; }
        }

        public double HighStep
        {
            get { return dblHighStep; }
            set { dblHighStep = value; }
        }

        /// <summary>
        /// Goes to PRBS_Amplitude in SetValues but to Amplitude in SetNewBodePlotValues, so one
        /// value feeds two different sub indices depending on the caller.
        /// </summary>
        public double RectAmplitude
        {
            get { return dblRectAmplitude; }
            set { dblRectAmplitude = value; }
        }

        /// <summary>
        /// Written to the Amplitude sub index by SetValues.
        /// </summary>
        public double SinAmplitude
        {
            get { return dblSinAmplitude; }
            set { dblSinAmplitude = value; }
        }

        public double TimeLowStep
        {
            get { return dblTimeLowStep; }
            set { dblTimeLowStep = value; }
        }

        public double TimeHighStep
        {
            get { return dblTimeHighStep; }
            set { dblTimeHighStep = value; }
        }

        /// <summary>
        /// SetValues writes this value to the PRBS_Time sub index.
        /// </summary>
        public double NoiseFrequency
        {
            get { return dblNoiseFrequency; }
            set { dblNoiseFrequency = value; }
        }

        /// <summary>
        /// Reads sub index MOT_SNom of MOT_Type from the drive on every get and caches it; the
        /// setter stores the value locally first, so it is kept even when no axis is found and
        /// nothing is written.
        /// </summary>
        public double NomSpeed
        {
            get 
            {
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if( axis != null)
                {
                    uint idx = axis.AxisParaID((uint)ParameterList.MOT_Type);
                    dblNomSpeed = paraSet.Parameter(idx)[(uint)MOT_Type_sub_indices.MOT_SNom].DirectAsDouble;
                }

                return dblNomSpeed; 
            }
            set 
            { 
                dblNomSpeed = value; 
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if( axis != null)
                {
                    uint idx = axis.AxisParaID((uint)ParameterList.MOT_Type);
                    paraSet.Parameter(idx)[(uint)MOT_Type_sub_indices.MOT_SNom].DirectAsDouble = dblNomSpeed;    
                }
            }
        }

        /// <summary>
        /// Same pattern as NomSpeed on sub index MOT_CNom: each get refreshes the cache from the
        /// drive, and each set writes through when an axis exists.
        /// </summary>
        public double NomCurrent
        {
            get 
            {
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if( axis != null)
                {
                    uint idx = axis.AxisParaID((uint)ParameterList.MOT_Type);
                    dblNomCurrent = paraSet.Parameter(idx)[(uint)MOT_Type_sub_indices.MOT_CNom].DirectAsDouble;
                }

                return dblNomCurrent; 
            }
            set 
            { 
                dblNomCurrent = value;
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if( axis != null)
                {
                    uint idx = axis.AxisParaID((uint)ParameterList.MOT_Type);
                    paraSet.Parameter(idx)[(uint)MOT_Type_sub_indices.MOT_CNom].DirectAsDouble = dblNomCurrent;
                }
            }
        }

        /// <summary>
        /// Changing this alone does not reach the scope; SelectRecordTime sets both.
        /// </summary>
        public double RecordingTime
        {
            get { return dblRecordingTime; }
            set { dblRecordingTime = value; }
        }

        public double SamplingTime
        {
            get { return samplingTime; }
            set { samplingTime = value; }
        }

        public int RecordSize
        {
            get { return recordSize; }
            set { recordSize = value; }
        }

        /// <summary>
        /// Read by the UI; the start methods write the field directly, and the stop and finish
        /// paths clear it.
        /// </summary>
        public bool TestSignalActive
        {
            get { return testSignalActive; }
            set { testSignalActive = value; }
        }

        /// <summary>
        /// Start and end of the sweep, written to Frequency and Frequency2 by SetNewBodePlotValues.
        /// </summary>
        public double LowerFrequency
        {
            get { return lowerFrequency; }
            set { lowerFrequency = value; }
        }

        public double UpperFrequency
        {
            get { return upperFrequency; }
            set { upperFrequency = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised by automaticFunctionTimer_Tick once SCD_State has stayed at a final value through
        /// the two-second settle phase.
        /// </summary>
        public event EventHandler SuccessEvent;
        public event EventHandler FailEvent;

        /// <summary>
        /// Internal end signals of a scope run, raised by the stage ticks and checkScopeTimer_Tick.
        /// The start methods subscribe the two handlers, and each handler unsubscribes both.
        /// </summary>
        public event EventHandler ScopeFinished;
        public event EventHandler ScopeFailed;

        /// <summary>
        /// When a ScopeRead event has subscribers, the finish handler stops the test signal and
        /// raises it before the scope data is fetched. The Finished events come last, after the
        /// parameters are restored, on both success and failure.
        /// </summary>
        public event EventHandler BodePlot_Finished_Event;
        public event EventHandler BodePlot_ScopeRead_Event;
        public event EventHandler StepResponse_Finished_Event;
        public event EventHandler StepResponse_ScopeRead_Event;
        #endregion

        #region Methods

        /// <summary>
        /// Must run before any other member, since LinkObject, paraSet, paraDevice and digitalScope
        /// are dereferenced without null checks.
        /// </summary>
        public void Init(IDigitalScope scope, IParaDevice device, IParaSet set, IDmObject linkObject)
        {
            digitalScope = scope;
            paraDevice = device;
            paraSet = set;
            LinkObject = linkObject;
        }


        /// <summary>
        /// Save the test signal settings for Motor Inertia measurement to X2OCONTROL
        /// </summary>
        public void Store_TSG_Values()
        {
            // Exceptions from the reads are shown through ShowException and not rethrown; if no
            // axis is found, the tsg_ fields keep their earlier contents.
            try
            {
                // The inner finally puts the Enable before the outer catch, so every Disable is
                // matched even when a read throws.
                ParameterChangesDetectionDisable();
                try
                {
                    IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (axis != null)
                    {
                        BService.Instance.MessageCollection.AddInformation("Store test signal values",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction");

                        uint idx = axis.AxisParaID((uint)ParameterList.CON_TSIG_Settings);
                        // OutSel and SignalType are read as integers and the rest as doubles;
                        // Restore_TSG_Values writes them back with the same accessors.
                        tsg_OutSel = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.OutSel].DirectAsInt;
                        tsg_Offset_0 = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Offset_0].DirectAsDouble;
                        tsg_Offset_1 = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Offset_1].DirectAsDouble;
                        tsg_Time_0 = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Time_0].DirectAsDouble;
                        tsg_Time_1 = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Time_1].DirectAsDouble;
                        tsg_SignalType = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.SignalType].DirectAsInt;
                        tsg_Amplitude = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Amplitude].DirectAsDouble;
                        tsg_Frequency = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Frequency].DirectAsDouble;
                        tsg_PRBS_Amplitude = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.PRBS_Amplitude].DirectAsDouble;
                        tsg_PRBS_Time = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.PRBS_Time].DirectAsDouble;
                        tsg_Frequency2 = paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Frequency2].DirectAsDouble;
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }


        /// <summary>
        /// Restore the standard TsG settings for current control auto tuning to X2OCONTROL
        /// </summary>
        public void Restore_TSG_Values()
        {
            // Mirror of Store_TSG_Values, writing the eleven snapshot fields back to
            // CON_TSIG_Settings inside the same counted Disable and Enable.
            try
            {
                ParameterChangesDetectionDisable();
                try
                {
                    IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (axis != null)
                    {
                        BService.Instance.MessageCollection.AddInformation("Restore test signal values",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction");

                        uint idx = axis.AxisParaID((uint)ParameterList.CON_TSIG_Settings);
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.OutSel].DirectAsInt = tsg_OutSel;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Offset_0].DirectAsDouble = tsg_Offset_0;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Offset_1].DirectAsDouble = tsg_Offset_1;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Time_0].DirectAsDouble = tsg_Time_0;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Time_1].DirectAsDouble = tsg_Time_1;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.SignalType].DirectAsInt = tsg_SignalType;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Amplitude].DirectAsDouble = tsg_Amplitude;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Frequency].DirectAsDouble = tsg_Frequency;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.PRBS_Amplitude].DirectAsDouble = tsg_PRBS_Amplitude;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.PRBS_Time].DirectAsDouble = tsg_PRBS_Time;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Frequency2].DirectAsDouble = tsg_Frequency2;
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }

        /// <summary>
        /// Write the parameter for the TSG-function for Bodeplot records (x2:transmitter function)
        /// CON_TSIG_Ctrl_value.Start for the test signal has to be written separately via 0x2122:1
        /// </summary>
        public void SetNewBodePlotValues()
        {
            // Prepares a speed-reference sweep: OutSel SRef, both offsets 0, Time_0 equal to
            // RecordingTime, Time_1 0, and RectAmplitude swept from LowerFrequency to
            // UpperFrequency.
            try
            {
                ParameterChangesDetectionDisable();
                try
                {
                    IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (axis != null)
                    {
                        uint idx = axis.AxisParaID((uint)ParameterList.CON_TSIG_Settings);
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.OutSel].DirectAsInt = (Int64)CON_TSIG_Settings_OutSel_values.SRef;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Offset_0].DirectAsDouble = 0.0;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Offset_1].DirectAsDouble = 0.0;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Time_0].DirectAsDouble = RecordingTime;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Time_1].DirectAsDouble = 0.0;
                        // SignalType is written here as a double, while Store_TSG_Values and
                        // Restore_TSG_Values use the integer accessor for the same sub index.
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.SignalType].DirectAsDouble = (double)CON_TSIG_Settings_SignalType_value.Sweep;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Amplitude].DirectAsDouble = RectAmplitude;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Frequency].DirectAsDouble = LowerFrequency;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Frequency2].DirectAsDouble = UpperFrequency;
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }


        /// <summary>
        /// Write the changed parameter in the memory of X2OCONTROL
        /// </summary>
        public void SetValues()
        {
            // Copies the step, amplitude, time and noise properties into CON_TSIG_Settings; OutSel
            // and SignalType are left as they are.
            try
            {
                ParameterChangesDetectionDisable();
                try
                {
                    IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (axis != null)
                    {
                        BService.Instance.MessageCollection.AddInformation("Set test signal function values",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction");

                        uint idx = axis.AxisParaID((uint)ParameterList.CON_TSIG_Settings);
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Offset_0].DirectAsDouble = LowStep;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Offset_1].DirectAsDouble = HighStep;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.PRBS_Amplitude].DirectAsDouble = RectAmplitude;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Amplitude].DirectAsDouble = SinAmplitude;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Time_0].DirectAsDouble = TimeLowStep;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.Time_1].DirectAsDouble = TimeHighStep;
                        paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.PRBS_Time].DirectAsDouble = NoiseFrequency;
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }


        /// <summary>
        /// Select the signal for generation of the corresponding channel
        /// </summary>
        public bool SelectScopeSignal(IDigitalScope scope, int iChannel, int signalId, bool bRightAxis)
        {
            // The scope numbers signals per axis, so the wanted id is signalId + axis.Id ×
            // AxisIdOffset; with offset 1000 and axis 2, signal 20 becomes 2020. The first
            // matching signal is placed on the channel and switched on; with no match the channel
            // stays unchanged and false is returned.
            bool ok = false;

            // The axis is used without a null check here, so an IParaAxis must exist above
            // LinkObject.
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            int wantedSignalId = signalId + (int)((UInt32)axis.Id * scope.Signals.AxisIdOffset);
            foreach (ISignal signal in scope.Signals.Array)
            {
                if (signal.Id == wantedSignalId)
                {
                    scope.Channels[iChannel].Signal = signal;
                    scope.Channels[iChannel].On = true;
                    scope.Channels[iChannel].RightAxis = bRightAxis;
                    ok = true;
                    break; // Search loop for signal
                }
            }

            return ok;
        }


        /// <summary>
        /// Set record time of Scope in ms
        /// </summary>
        public bool SelectRecordTime(IDigitalScope scope, double dblTime)
        {
            bool ok = false;

            // Select record time
            RecordingTime = dblTime;
            scope.Time.RecordingTime = dblTime;
            return ok;
        }


        /// <summary>
        /// Returns the scope's own setting, not the RecordingTime property.
        /// </summary>
        public double GetRecordTime(IDigitalScope scope)
        {                                                     
            return scope.Time.RecordingTime;
        }


        /// <summary>
        /// Set sampling time of Scope in ms
        /// </summary>
        public bool SelectSamplingTime(IDigitalScope scope, double dblTime)
        {
            // DoStepResponseTorqueControl passes 0 here and labels that choice as the high
            // frequency filter.
            bool ok = false;

            // Select sampling time
            SamplingTime = dblTime;
            scope.Time.SamplingTime = Convert.ToDouble(dblTime);
            return ok;
        }


        /// <summary>
        /// Select the recording size of the trigger signal
        /// </summary>
        public bool SetRecordSize(IDigitalScope scope, int _recordSize)
        {
            bool ok = false;

            // Select sampling time
            RecordSize = _recordSize;
            scope.Control.AdjustableMaximumRecordingTime = _recordSize;
            return ok;
        }


        /// <summary>
        /// Select trigger settings with pre-trigger time in ms
        /// </summary>
        public bool SelectTriggerSignal(IDigitalScope scope, int signalId, double dblLevel,
                                        DsTriggerModes mode, double preTrigger, DsSignalTypes signalType)
        {
            // A template id gets the same per-axis offset as in SelectScopeSignal, and a parameter
            // id goes through AxisParaID; for any other signal type the id stays 0 before
            // IdToSignal resolves it.
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            /* Calculate the SignalId for templates and parameters (only bus axis), 
             * there must be added the id offset! In other cases copy direct id of scopelist
             */
            uint signalID = 0;
            if (signalType == DsSignalTypes.Template)
            {
                signalID = (uint)(signalId + (int)((UInt32)axis.Id * scope.Signals.AxisIdOffset));
            }
            else if (signalType == DsSignalTypes.Parameter)
            {
                signalID = axis.AxisParaID((uint)signalId);
            }
            // Select trigger signal
            scope.Trigger.Signal = scope.Signals.IdToSignal(signalID, 0, signalType);
            // Select trigger level
            scope.Trigger.Level = dblLevel;
            // Select trigger mode
            scope.Trigger.Mode = mode;
            // Select pre-trigger time
            scope.Trigger.PreTrigger = preTrigger;
            // The result does not depend on whether IdToSignal found a signal.
            return true;
        }


        /// <summary>
        /// Select output signal of the test signal
        /// </summary>
        public void SelectOutputSignal(int outputSignal)
        {
            // Writes only OutSel and does not wrap the write in Disable and Enable, so change
            // detection stays as the caller left it.
            try
            {
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    uint idx = axis.AxisParaID((uint)ParameterList.CON_TSIG_Settings);
                    paraSet.Parameter(idx)[(uint)CON_TSIG_Settings_sub_indices.OutSel].DirectAsInt = outputSignal;
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, outputSignal);
            }
        }


        /// <summary>
        /// Parameter-Aenderungen nicht zur Antriebselektronik schicken
        /// </summary>
        protected void ParameterChangesDetectionDisable()
        {
            // callCount is raised before the flag write, so a failed write still pairs with its
            // Enable. A failure is shown, not rethrown, and the caller carries on.
            try
            {
                callCount++;
                (paraSet.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, null);
            }
        }

        /// <summary>
        /// Parameter-Aenderungen wieder zur Antriebselektronik schicken
        /// </summary>
        protected void ParameterChangesDetectionEnable()
        {
            // Pairs with ParameterChangesDetectionDisable: after two Disables the counter is 2,
            // the first Enable leaves it at 1 with detection still off, and the second brings it
            // to 0 and switches detection on.
            if (--callCount <= 0)
                (paraSet.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
        }

        /// <summary>
        /// set Motor Inertia measurement
        /// </summary>
        public bool MotorInertiaTest()
        {
            // Three gates come first: a user level below 1, a locked control menu or an active
            // device each end with a message, and cancelling the security note ends silently. The
            // result is true once JSum (10) has been written; success or failure arrives later
            // through SuccessEvent or FailEvent.
            bool bOk = false;
            // Security for UserLevel and locked control functions!   
            if (BService.Instance.GlobalUserLevel < 1)
            {
                MessageBox.Show((BService.Instance as IRegisterService).MainForm,
                                Resource1.ManualMode_LevelToLow,
                                GTT.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return bOk;
            }
            if (paraDevice.ControlMenuLocked || paraDevice.DeviceActive) // Menu "Control" must not be locked! Bus axis active is equal to menu locked!
            {
                MessageBox.Show((BService.Instance as IRegisterService).MainForm,
                                Resource1.ManualMode_ControlLocked,
                                GTT.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return bOk;
            }

            using (SecurityNote SecurityNoteForm = new SecurityNote((BService.Instance as IRegisterService).MainForm))
            {
                if (SecurityNoteForm.ShowDialog((BService.Instance as IRegisterService).MainForm) != DialogResult.OK)
                    return bOk;
            }


            try
            {
                ParameterChangesDetectionDisable();

                IParaAxis axis = (LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis);
                if (axis != null)
                {
                    // timer for checking state
                    automaticFunctionTimer = new System.Windows.Forms.Timer();
                    automaticFunctionTimer.Interval = 300;
                    automaticFunctionTimer.Tick += new EventHandler(automaticFunctionTimer_Tick);
                    automaticFunctionTimer.Start();

                    // set automatic function 
                    uint mproOpMode = axis.AxisParaID((uint)ParameterList.SCD_MotorIdent);
                    paraSet.Parameter(mproOpMode)[(uint)0].DirectAsInt = (Int64)SCD_MotorIdent_value.JSum;
                    bOk = true;
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }

            return bOk;
        }

        /// <summary>
        /// check motor inertia measurement state
        /// </summary>
        private void automaticFunctionTimer_Tick(object sender, EventArgs e)
        {
            // Each tick stops the timer first and restarts it only when more polling is needed, so
            // ticks never overlap and the timer stays stopped once an event has fired.
            bool bRead = false;
            try
            {
                if (automaticFunctionTimer != null)
                    automaticFunctionTimer.Stop();

                // With no axis the state stays -1 and takes the failure path.
                Int64 state = -1;
                IParaAxis axis = (LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis);
                if (axis != null)
                {
                    // read automatic function state
                    uint mproAutoTuneState = axis.AxisParaID((uint)ParameterList.SCD_State);
                    state = paraSet.Parameter(mproAutoTuneState)[(uint)0].DirectAsInt;
                }
                bRead = true;

                // The first tick that sees 0 only sets a deadline two seconds ahead. A later tick
                // past that deadline raises the event: at 300 ms intervals that is about the
                // seventh tick, near 2.1 s. Once the flag is set, running states and the other
                // final value all keep that same deadline.
                if (0 == state)  // success
                {
                    if (!firstTimerEvent)
                    {
                        firstTimerEvent = true;
                        timeoutValue = DateTime.Now + new TimeSpan(0, 0, 2);
                        if (automaticFunctionTimer != null)
                            automaticFunctionTimer.Start();
                    }
                    else
                    {
                        if (System.DateTime.Now > timeoutValue)
                        {
                            if (null != SuccessEvent)
                                SuccessEvent(this, new EventArgs());
                            firstTimerEvent = false;
                        }
                        else
                        {
                            if (automaticFunctionTimer != null)
                                automaticFunctionTimer.Start();
                        }
                    }
                }
                else if (state == -1)  // fail
                {
                    if (!firstTimerEvent)
                    {
                        firstTimerEvent = true;
                        timeoutValue = DateTime.Now + new TimeSpan(0, 0, 2);
                        if (automaticFunctionTimer != null)
                            automaticFunctionTimer.Start();
                    }
                    else
                    {
                        if (System.DateTime.Now > timeoutValue)
                        {
                            if (null != FailEvent)
                                FailEvent(this, new EventArgs());
                            firstTimerEvent = false;
                        }
                        else
                        {
                            if (automaticFunctionTimer != null)
                                automaticFunctionTimer.Start();
                        }
                    }
                }
                else // running
                {
                    if (automaticFunctionTimer != null)
                        automaticFunctionTimer.Start();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
                // The timer is restarted only if the parameter read failed; an exception thrown
                // after a successful read, such as one from an event subscriber, leaves polling
                // stopped.
                if (!bRead && automaticFunctionTimer != null) automaticFunctionTimer.Start();
            }
        }

        private void waitMotorInertia_AfterUserAborted(IWaitMessage msg)
        {
            try
            {
                IParaAxis axis = (LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis);
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }

        /// <summary>
        /// error handling after dreev inertia measurement, restore values if values changed
        /// </summary>
        public void CleanupSomeThings()
        {
            // Writes back the five selector values last saved by StartStepResponseTestSignal or
            // StartBodePlotTestSignal, including CON_REF_Mode; if neither ran, the fields still
            // hold 0.
            IParaAxis axis = (LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis);

            if (axis != null)
            {
                uint mproRefSel = axis.AxisParaID((uint)ParameterList.MPRO_REF_Sel);
                paraSet.Parameter(mproRefSel)[0].DirectAsDouble = mproRefSetValue;
                
                uint mproCtrlSel = axis.AxisParaID((uint)ParameterList.MPRO_CTRL_Sel);
                paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble = mproCtrlSetValue;
                
                uint mproParaCtrl = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                paraSet.Parameter(mproParaCtrl)[0].DirectAsDouble = mproParaCtrlValue;

                uint conCfcon = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                paraSet.Parameter(conCfcon)[0].DirectAsDouble = conCfconValue;

                uint conRefMode = axis.AxisParaID((uint)ParameterList.CON_REF_Mode);
                paraSet.Parameter(conRefMode)[0].DirectAsDouble = conRefModeValue;
            }

            ParameterChangesDetectionEnable();
        } // end public void CleanupSomeThings()


        /// <summary>
        /// Sets up channels 0 to 2 with template signals 20, 25 and 22, triggers on 22, selects
        /// IsdRef as output and calls the blocking StartTestSignal. The scope settings, and the
        /// brake when holdBrake is set, are put back afterwards, even when StartTestSignal returns
        /// because its dialog was cancelled.
        /// </summary>
        public void DoStepResponseTorqueControl(IDigitalScope scope, IParaDevice device, IParaSet paraSet, double recordTime, bool holdBrake)
        {
            //Store scope settings
            scope.SaveScopeParameter();
            scope.DisableScopeChannels();
            scope.Trigger.BitTriggerMode = false;

            // set up scope channels
            SelectScopeSignal(scope, 0, 20, true);
            SelectScopeSignal(scope, 1, 25, false);
            SelectScopeSignal(scope, 2, 22, false);

            // choose high frequency filter
            SelectSamplingTime(scope, 0);

            // The pause comes between setting the sampling time and setting the record time.
            BService.Instance.Sleep(100);
            SelectRecordTime(scope, recordTime);

            // set trigger
            double amplitude = 0.0;

            // The trigger level is the midpoint of the step: LowStep 0.5 and HighStep 1.5 give
            // 1.0, with a rising edge and a pre-trigger of 10.
            amplitude = LowStep + (HighStep - LowStep) * 0.5;
            SelectTriggerSignal(scope, 22, amplitude, DsTriggerModes.Rising, 10, DsSignalTypes.Template);

            // Selecting output Signal
            SelectOutputSignal(System.Convert.ToInt32(CON_TSIG_Settings_OutSel_values.IsdRef));

            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            // The old brake value is read as a double, Lock is written as an integer, and the old
            // value is later written back as a double.
            double oldBrake = 0.0;
            if (holdBrake && axis != null)
            {
                uint mproBrakLock = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Lock);
                oldBrake = paraSet.Parameter(mproBrakLock)[0].DirectAsDouble;
                paraSet.Parameter(mproBrakLock)[0].DirectAsInt = (long)MPRO_BRK_Lock_value.Lock;
            }

            // starting step response measurement
            StartTestSignal(scope);

            //restore scope settings
            scope.RestoreScopeParameter();

            if (holdBrake && axis != null)
            {
                uint mproBrakLock = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Lock);
                paraSet.Parameter(mproBrakLock)[0].DirectAsDouble = oldBrake;
            }
        }  // end DoStepResponseTorqueControl()


        

        public void StartStepResponseTestSignal(IDigitalScope scope)
        {
            // Starts the timer-driven step response and returns at once. Change detection is
            // turned off here and turned back on only by the ScopeFinished or ScopeFailed handler
            // that ends the run.
            testSignalActive = true;
            try
            {
                BService.Instance.MessageCollection.AddInformation("Start step response test signal",
                    String.Format("scope - name: {0}", scope.TextId), "x2TestSignalFunction - StartStepResponseTestSignal()");

                // Opens the scope tabs document; a failure here is shown and the run continues.
                try
                {
                    IApplication appli = new AF.DigitalScope.DigitalScopeTabsAppli(digitalScope);
                    string[] path = new string[2];
                    path[0] = digitalScope.IdRootPath;
                    path[1] = digitalScope.Guid.ToString();
                    (BService.Instance as IRegisterService).RegisterHandler.Add((IDocument)appli,
                        digitalScope.Icon, path);
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }

                ParameterChangesDetectionDisable();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    // read actual parameters
                    uint mproRefSel = axis.AxisParaID((uint)ParameterList.MPRO_REF_Sel);
                    // Saved so the finish and fail handlers can restore them; CON_REF_Mode is
                    // saved too, but only CleanupSomeThings writes it back.
                    mproRefSetValue = paraSet.Parameter(mproRefSel)[0].DirectAsDouble;

                    uint mproCtrlSel = axis.AxisParaID((uint)ParameterList.MPRO_CTRL_Sel);
                    mproCtrlSetValue = paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble;

                    uint mproParaCtrl = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                    mproParaCtrlValue = paraSet.Parameter(mproParaCtrl)[0].DirectAsDouble;

                    uint conCfcon = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                    conCfconValue = paraSet.Parameter(conCfcon)[0].DirectAsDouble;

                    uint conRefMode = axis.AxisParaID((uint)ParameterList.CON_REF_Mode);
                    conRefModeValue = paraSet.Parameter(conRefMode)[0].DirectAsDouble;

                    uint conTsig = axis.AxisParaID((uint)ParameterList.CON_TSIG_Settings);
                    int nTsigOutValue = System.Convert.ToInt32(paraSet.Parameter(conTsig)[(uint)CON_TSIG_Settings_sub_indices.OutSel].DirectAsInt);

                    // The controller must match the signal's output: IsdRef (1) selects ICON (4)
                    // and SRef (4) selects SCON (2); with any other OutSel the configuration stays
                    // as it was.
                    if (nTsigOutValue == (int)CON_TSIG_Settings_OutSel_values.IsdRef)
                        paraSet.Parameter(conCfcon)[0].DirectAsInt = (long)CON_CfgCon_value.ICON;
                    else if (nTsigOutValue == (int)CON_TSIG_Settings_OutSel_values.SRef)
                        paraSet.Parameter(conCfcon)[0].DirectAsInt = (long)CON_CfgCon_value.SCON;

                    paraSet.Parameter(mproRefSel)[0].DirectAsDouble = (double)MPRO_REF_Sel_value.PARA;
                    paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble = (double)MPRO_CTRL_Sel_value.PARA;

                    // Subscribed on every start and removed by whichever handler runs, so each run
                    // has one active subscription to each event.
                    ScopeFinished += new EventHandler(ScopeFinished_EventHandler);
                    ScopeFailed += new EventHandler(ScopeFailed_EventHandler);

                    // First stage: poll MPRO_DRVCOM_State every 500 ms for ReadyToSwitchOn, with
                    // up to 3 s (about six reads) before ScopeFailed.
                    readyToSwitchOnTimeOut = DateTime.Now + new TimeSpan(0, 0, 3);
                    readyToSwitchOnTimer = new System.Windows.Forms.Timer();
                    readyToSwitchOnTimer.Interval = 500;
                    readyToSwitchOnTimer.Tick += new EventHandler(readyToSwitchOnTimer_Tick);
                    readyToSwitchOnTimer.Start();

                    BService.Instance.MessageCollection.AddInformation("readyToSwitchOnTimer started",
                        String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - StartStepResponseTestSignal()");
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, scope);
            }
        }

        /// <summary>
        /// Each stage tick stops its own timer, then either creates the next stage's timer, raises
        /// ScopeFailed past its deadline, or restarts itself.
        /// </summary>
        private void readyToSwitchOnTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (readyToSwitchOnTimer != null)
                    readyToSwitchOnTimer.Stop();

                double state = -1;
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    // Reading drive state
                    uint mproState = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_State);
                    // With no axis the state stays -1, which never matches, so the stage ends in
                    // ScopeFailed at the deadline.
                    state = paraSet.Parameter(mproState)[0].DirectAsDouble;
                }

                if ((double)MPRO_DRVCOM_State_value.ReadyToSwitchOn == state)  // success
                {
                    BService.Instance.MessageCollection.AddInformation("device is ReadyToSwitchOn",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - readyToSwitchOnTimer_Tick()");

                    state = -1;

                    if (axis != null)
                    {
                        // Writing 128 to MPRO_PARA_Ctrl is the step that moves the drive on; the
                        // next stage then waits up to 5 s for OperationEnabled.
                        uint mproOpMode = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                        paraSet.Parameter(mproOpMode)[0].DirectAsInt = 128;   //Operation Enable
                    }

                    operationEnabledTimeOut = DateTime.Now + new TimeSpan(0, 0, 5);
                    operationEnabledTimer = new System.Windows.Forms.Timer();
                    operationEnabledTimer.Interval = 500;
                    operationEnabledTimer.Tick += new EventHandler(operationEnabledTimer_Tick);
                    operationEnabledTimer.Start();

                    BService.Instance.MessageCollection.AddInformation("operationEnabledTimer started",
                        String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - readyToSwitchOnTimer_Tick()");
                }
                else
                {
                    if (System.DateTime.Now > readyToSwitchOnTimeOut)
                    {
                        BService.Instance.MessageCollection.AddInformation("readyToSwitchOnTimeOut occured",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - readyToSwitchOnTimer_Tick()");

                        // ScopeFailed runs ScopeFailed_EventHandler, which stops the signal,
                        // restores the selectors and turns detection back on.
                        if (ScopeFailed != null)
                            ScopeFailed(this, new EventArgs());
                    }
                    else
                    {
                        if (readyToSwitchOnTimer != null)
                            readyToSwitchOnTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Second stage: once OperationEnabled is read, the scope is armed and the third stage
        /// polls every 100 ms, about fifty reads within its 5 s deadline.
        /// </summary>
        private void operationEnabledTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (operationEnabledTimer != null)
                    operationEnabledTimer.Stop();

                double state = -1;
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    // Reading drive state
                    uint mproState = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_State);
                    state = paraSet.Parameter(mproState)[0].DirectAsDouble;
                }

                if ((double)MPRO_DRVCOM_State_value.OperationEnabled == state)  // success
                {
                    BService.Instance.MessageCollection.AddInformation("device is OperationEnabled",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - operationEnabledTimer_Tick()");

                    paraDevice.SearchFirst(typeof(IDsControl));
                    if (digitalScope.Control.StartScope())
                    {
                        scopeWaitingForTriggerTimeout = DateTime.Now + new TimeSpan(0, 0, 5);
                        scopeWaitingForTriggerTimer = new System.Windows.Forms.Timer();
                        scopeWaitingForTriggerTimer.Interval = 100;
                        scopeWaitingForTriggerTimer.Tick += new EventHandler(scopeWaitingForTriggerTimer_Tick);
                        scopeWaitingForTriggerTimer.Start();

                        BService.Instance.MessageCollection.AddInformation("scopeWaitingForTriggerTimer started",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - operationEnabledTimer_Tick()");
                    }
                }
                else
                {
                    if (System.DateTime.Now > operationEnabledTimeOut)
                    {
                        BService.Instance.MessageCollection.AddInformation("operationEnabledTimeOut occured",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - operationEnabledTimer_Tick()");

                        if (ScopeFailed != null)
                            ScopeFailed(this, new EventArgs());
                    }
                    else
                    {
                        if (operationEnabledTimer != null)
                            operationEnabledTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Third stage: the test signal starts only when the scope reports WaitingForTrigger, so
        /// the recording is already armed when the signal begins.
        /// </summary>
        private void scopeWaitingForTriggerTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (scopeWaitingForTriggerTimer != null)
                    scopeWaitingForTriggerTimer.Stop();

                double state = -1;
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    // Reading drive state
                    uint mproState = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_State);
                    state = paraSet.Parameter(mproState)[0].DirectAsDouble;
                }

                IDsControl control = paraDevice.SearchFirst(typeof(IDsControl)) as IDsControl;
                if (control.State == DsScopeStates.WaitingForTrigger)  // success
                {
                    BService.Instance.MessageCollection.AddInformation(string.Format("scope state: {0}", control.State),
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - scopeWaitingForTriggerTimer_Tick()");

                    uint mproOpMode = axis.AxisParaID((uint)ParameterList.CON_TSIG_Ctrl);
                    // Sub index 0 of CON_TSIG_Ctrl gets Start (2).
                    paraSet.Parameter(mproOpMode)[0].DirectAsDouble = Convert.ToDouble(CON_TSIG_Ctrl_value.Start);  //Start test signal

                    BService.Instance.MessageCollection.AddInformation("test signal started",
                        String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - scopeWaitingForTriggerTimer_Tick()");

                    // From here on, checkScopeTimer checks once a second for Completed until
                    // timeOutTime.
                    checkScopeTimer = new System.Windows.Forms.Timer();
                    checkScopeTimer.Interval = 1000;
                    checkScopeTimer.Tick += new EventHandler(checkScopeTimer_Tick);
                    checkScopeTimer.Start();

                    BService.Instance.MessageCollection.AddInformation("checkScopeTimer started",
                        String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - scopeWaitingForTriggerTimer_Tick()");

                    // Set after the timer starts, which is fine because a WinForms tick cannot run
                    // until this handler returns. RecordingTime 10 gives 15 s, and RecordingTime 2
                    // gives 3, raised to the 5 s minimum.
                    timeOutTime = DateTime.Now + new TimeSpan(0, 0, Convert.ToInt32(Math.Max(5.0, 1.5 * RecordingTime)));
                }
                else
                {
                    if (System.DateTime.Now > scopeWaitingForTriggerTimeout)
                    {
                        BService.Instance.MessageCollection.AddInformation("scopeWaitingForTriggerTimeout occured",
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - scopeWaitingForTriggerTimer_Tick()");
                        if (ScopeFailed != null)
                            ScopeFailed(this, new EventArgs());
                    }
                    else
                    {
                        // Each poll that is still waiting logs the current scope state before
                        // retrying.
                        BService.Instance.MessageCollection.AddInformation(string.Format("scope state: {0}", control.State),
                            String.Format("axis - name: {0}  -  id: {1}", axis.TextId, axis.Id), "x2TestSignalFunction - scopeWaitingForTriggerTimer_Tick()");
                        
                        if (scopeWaitingForTriggerTimer != null)
                            scopeWaitingForTriggerTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Stops and drops the four step-response timers and clears TestSignalActive. The automatic
        /// function timer is not affected, and saved selectors are written back only by the finish
        /// handlers or CleanupSomeThings.
        /// </summary>
        public void StepResponse_StopTimer()
        {
            if (readyToSwitchOnTimer != null)
            {
                readyToSwitchOnTimer.Stop();
                readyToSwitchOnTimer = null;
            }
            if (operationEnabledTimer != null)
            {
                operationEnabledTimer.Stop();
                operationEnabledTimer = null;
            }     
            if (scopeWaitingForTriggerTimer != null)
            {
                scopeWaitingForTriggerTimer.Stop();
                scopeWaitingForTriggerTimer = null;
            }
            if (checkScopeTimer != null)
            {
                checkScopeTimer.Stop();
                checkScopeTimer = null;
            }
            
            TestSignalActive = false;
        }//end StepResponse_StopTimer()

        /// <summary>
        /// Unlike the step response, this path writes no selectors or controller configuration; it
        /// only saves them for the handlers and starts the scope and signal directly.
        /// </summary>
        public void StartBodePlotTestSignal(IDigitalScope scope)
        {
            testSignalActive = true;
            // True once scope and signal are running, meaning change detection must stay off until
            // the finish or fail handler turns it on. Otherwise the finally block turns it on
            // here.
            bool runStarted = false;

            try
            {
                try
                {
                    IApplication appli = new AF.DigitalScope.DigitalScopeTabsAppli(digitalScope);
                    string[] path = new string[2];
                    path[0] = digitalScope.IdRootPath;
                    path[1] = digitalScope.Guid.ToString();
                    (BService.Instance as IRegisterService).RegisterHandler.Add((IDocument)appli,
                        digitalScope.Icon, path);
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }

                ParameterChangesDetectionDisable();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    // read actual parameters
                    uint mproRefSel = axis.AxisParaID((uint)ParameterList.MPRO_REF_Sel);
                    mproRefSetValue = paraSet.Parameter(mproRefSel)[0].DirectAsDouble;

                    uint mproCtrlSel = axis.AxisParaID((uint)ParameterList.MPRO_CTRL_Sel);
                    mproCtrlSetValue = paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble;

                    uint mproParaCtrl = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                    mproParaCtrlValue = paraSet.Parameter(mproParaCtrl)[0].DirectAsDouble;

                    uint conCfcon = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                    conCfconValue = paraSet.Parameter(conCfcon)[0].DirectAsDouble;

                    uint conRefMode = axis.AxisParaID((uint)ParameterList.CON_REF_Mode);
                    conRefModeValue = paraSet.Parameter(conRefMode)[0].DirectAsDouble;

                    // The pause comes before the scope is started; after a successful start there
                    // is a 200 ms pause before the signal is started.
                    BService.Instance.Sleep(100);
                    // start Scope
                    // Hint : EnvironmentStateError occurs at least at axis with disabled DC-Link voltage
                    if (digitalScope.Control.StartScope())
                    {
                        BService.Instance.Sleep(200);

                        // start test signal
                        uint mproOpMode = axis.AxisParaID((uint)ParameterList.CON_TSIG_Ctrl);
                        paraSet.Parameter(mproOpMode)[0].DirectAsDouble = Convert.ToDouble(CON_TSIG_Ctrl_value.Start);

                        // Subscribed only after the scope and signal started, so a failed start
                        // leaves no handlers behind.
                        ScopeFinished += new EventHandler(ScopeFinished_EventHandler);
                        ScopeFailed += new EventHandler(ScopeFailed_EventHandler);

                        checkScopeTimer = new System.Windows.Forms.Timer();
                        checkScopeTimer.Interval = 1000;
                        checkScopeTimer.Tick += new EventHandler(checkScopeTimer_Tick);
                        checkScopeTimer.Start();
                        runStarted = true;

                        timeOutTime = DateTime.Now + new TimeSpan(0, 0, Convert.ToInt32(Math.Max(5.0, 1.5 * RecordingTime)));
                    }
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, scope);
            }
            finally
            {
                if (!runStarted)
                    ParameterChangesDetectionEnable();
            }
        } // endStartBodePlotTestSignal(IDigitalScope scope)


        /// <summary>
        /// Ends a run successfully; it is raised from checkScopeTimer_Tick, whose catch shows any
        /// exception thrown here.
        /// </summary>
        private void ScopeFinished_EventHandler(object obj, System.EventArgs ea)
        {
            ScopeFinished -= new EventHandler(ScopeFinished_EventHandler);
            ScopeFailed -= new EventHandler(ScopeFailed_EventHandler);

            // When subscribers exist, the signal is stopped before the ScopeRead event; with both
            // kinds subscribed it is stopped twice.
            if (BodePlot_ScopeRead_Event != null)
                StopBodePlotTestSignal();
            if (BodePlot_ScopeRead_Event != null)
                BodePlot_ScopeRead_Event(this, new EventArgs());

            if (StepResponse_ScopeRead_Event != null)
                StopBodePlotTestSignal();
            if (StepResponse_ScopeRead_Event != null)
                StepResponse_ScopeRead_Event(this, new EventArgs());


            IDsControl control = paraDevice.SearchFirst(typeof(IDsControl)) as IDsControl;
            // The recording sequence gets the same max(5, 1.5 × RecordingTime) wait as the run
            // timeout, e.g. 5 s at RecordingTime 3, whose 4.5 is below the minimum.
            int waitingTime = Convert.ToInt32(Math.Max(5.0, 1.5 * RecordingTime));
            control.StartRecordingSequence(new TimeSpan(0, 0, waitingTime));

            digitalScope.Control.StopScope();

            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (axis != null)
            {
                // restore parameter
                uint mproRefSel = axis.AxisParaID((uint)ParameterList.MPRO_REF_Sel);
                paraSet.Parameter(mproRefSel)[0].DirectAsDouble = mproRefSetValue;

                uint mproCtrlSel = axis.AxisParaID((uint)ParameterList.MPRO_CTRL_Sel);
                paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble = mproCtrlSetValue;

                uint mproParaCtrl = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                paraSet.Parameter(mproParaCtrl)[0].DirectAsDouble = mproParaCtrlValue;

                // restore CON_CfgCon
                uint conCfcon = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                paraSet.Parameter(conCfcon)[0].DirectAsDouble = conCfconValue;
            }

            // Matches the Disable left open by the start method.
            ParameterChangesDetectionEnable();

            TestSignalActive = false;

            if (BodePlot_Finished_Event != null)
                BodePlot_Finished_Event(this, new EventArgs());

            if (StepResponse_Finished_Event != null)
                StepResponse_Finished_Event(this, new EventArgs());

        }


        /// <summary>
        /// Ends a run after a timeout in any stage. It always stops the test signal, then restores
        /// the same four selectors as the success path and raises the same Finished events.
        /// </summary>
        private void ScopeFailed_EventHandler(object obj, System.EventArgs ea)
        {
            ScopeFinished -= new EventHandler(ScopeFinished_EventHandler);
            ScopeFailed -= new EventHandler(ScopeFailed_EventHandler);

            StopBodePlotTestSignal();

            digitalScope.Control.StopScope();

            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (axis != null)
            {
                // restore parameter
                uint mproRefSel = axis.AxisParaID((uint)ParameterList.MPRO_REF_Sel);
                paraSet.Parameter(mproRefSel)[0].DirectAsDouble = mproRefSetValue;

                uint mproCtrlSel = axis.AxisParaID((uint)ParameterList.MPRO_CTRL_Sel);
                paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble = mproCtrlSetValue;

                uint mproParaCtrl = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                paraSet.Parameter(mproParaCtrl)[0].DirectAsDouble = mproParaCtrlValue;

                // restore CON_CfgCon
                uint conCfcon = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                paraSet.Parameter(conCfcon)[0].DirectAsDouble = conCfconValue;
            }

            ParameterChangesDetectionEnable();

            TestSignalActive = false;

            if (BodePlot_Finished_Event != null)
                BodePlot_Finished_Event(this, new EventArgs());

            if (StepResponse_Finished_Event != null)
                StepResponse_Finished_Event(this, new EventArgs());

        } // end private void ScopeFailed_EventHandler


        /// <summary>
        /// Polls digitalScope.Control once a second: Completed raises ScopeFinished, passing
        /// timeOutTime raises ScopeFailed, and anything else restarts the timer.
        /// </summary>
        private void checkScopeTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (checkScopeTimer != null)
                    checkScopeTimer.Stop();

                if (digitalScope.Control.State == DsScopeStates.Completed)
                {
                    if (null != ScopeFinished)
                        ScopeFinished(this, new EventArgs());
                }
                else
                {
                    if (System.DateTime.Now > timeOutTime)
                    {
                        if (null != ScopeFailed)
                            ScopeFailed(this, new EventArgs());
                    }
                    else
                    {
                        if (checkScopeTimer != null)
                            checkScopeTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Writes Stop (1) inside a counted Disable and Enable and has no catch, so errors reach
        /// the caller after detection is restored. TestSignalActive is cleared only when an axis
        /// was found.
        /// </summary>
        public void StopBodePlotTestSignal()
        {
            try
            {
                ParameterChangesDetectionDisable();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    uint mproOpMode = axis.AxisParaID((uint)ParameterList.CON_TSIG_Ctrl);
                    paraSet.Parameter(mproOpMode)[0].DirectAsInt = Convert.ToInt32(CON_TSIG_Ctrl_value.Stop);  //Stop

                    TestSignalActive = false;
                }
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        } // end StopBodePlotTestSignal()


        public void StopScope()
        {
            digitalScope.Control.StopScope();
        }


        /// <summary>
        /// Start a test signal and set the corresponding parameters in the parameter record
        /// </summary>
        public void StartTestSignal(IDigitalScope scope)
        {
            // These locals hold the selectors for this blocking run; conCfconValue is the shared
            // field, so it overwrites the value saved by the timer-driven paths.
            double oldRefSel = 0;
            double oldCtrlSel = 0;
            double oldParaCtrl = 0;

            // Cancelling the dialog returns before any parameter is touched.
            using (SecurityNote SecurityNoteForm = new SecurityNote((BService.Instance as IRegisterService).MainForm))
            {
                if (SecurityNoteForm.ShowDialog() != DialogResult.OK)
                    return;
            }
                
            IWaitMessage wait = null;
            wait = BService.Instance.WaitMessage;

            testSignalActive = true;

            try
            {
                try
                {
                    IApplication appli = new AF.DigitalScope.DigitalScopeTabsAppli(digitalScope);
                    string[] path = new string[2];
                    path[0] = digitalScope.IdRootPath;
                    path[1] = digitalScope.Guid.ToString();
                    (BService.Instance as IRegisterService).RegisterHandler.Add((IDocument)appli,
                        digitalScope.Icon, path);
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }

                ParameterChangesDetectionDisable();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    // Modify device settings
                    uint mproRefSel = axis.AxisParaID((uint)ParameterList.MPRO_REF_Sel);
                    oldRefSel = paraSet.Parameter(mproRefSel)[0].DirectAsDouble;

                    uint mproCtrlSel = axis.AxisParaID((uint)ParameterList.MPRO_CTRL_Sel);
                    oldCtrlSel = paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble;

                    uint mproParaCtrl = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                    oldParaCtrl = paraSet.Parameter(mproParaCtrl)[0].DirectAsDouble;

                    // read actual parameters
                    uint conCfcon = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                    conCfconValue = paraSet.Parameter(conCfcon)[0].DirectAsDouble;

                    uint conTsig = axis.AxisParaID((uint)ParameterList.CON_TSIG_Settings);
                    int nTsigOutValue = System.Convert.ToInt32(paraSet.Parameter(conTsig)[(uint)CON_TSIG_Settings_sub_indices.OutSel].DirectAsInt);
                    if (nTsigOutValue == (int)CON_TSIG_Settings_OutSel_values.IsdRef)
                        paraSet.Parameter(conCfcon)[0].DirectAsInt = (long)CON_CfgCon_value.ICON;
                    else if (nTsigOutValue == (int)CON_TSIG_Settings_OutSel_values.SRef)
                        paraSet.Parameter(conCfcon)[0].DirectAsInt = (long)CON_CfgCon_value.SCON;

                    paraSet.Parameter(mproRefSel)[0].DirectAsDouble = (double)MPRO_REF_Sel_value.PARA;
                    paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble = (double)MPRO_CTRL_Sel_value.PARA;

                    bool bOk = false;
                    // Show wait message
                    if (wait != null)
                        wait.ShowMessage(Resource1.ReadyToSwitchOnWaitMessage);

                    // Both state waits follow the same pattern: show a wait message, pause
                    // SLEEP_TIME, then read MPRO_DRVCOM_State every OPERATION_ENABLE_SLEEP until
                    // the expected state appears or the TimeOutSpan elapses.
                    BService.Instance.Sleep(SLEEP_TIME);

                    //Check for Ready To Switch On State with timeout
                    TimeOutSpan timeout = new TimeOutSpan(OPERATION_ENABLE_TIMEOUT);

                    uint mproState = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_State);
                    while (!timeout.Elapsed)
                    {
                        BService.Instance.Sleep(OPERATION_ENABLE_SLEEP);
                        // The state is converted to an integer and compared with 3.
                        if (3 == Convert.ToInt32(paraSet.Parameter(mproState)[0].DirectAsDouble))
                        {
                            bOk = true;
                            break;
                        }
                    }

                    if (bOk)
                    {
                        uint mproOpMode = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                        paraSet.Parameter(mproOpMode)[0].DirectAsInt = 128;   //Operation Enable

                        // Show wait message
                        bool _isOpOk = false;
                        if (wait != null)
                            wait.ShowMessage(Resource1.OperationEnabledWaitMessage);

                        BService.Instance.Sleep(SLEEP_TIME);

                        //Check for Operation Enabled State with timeout
                        TimeOutSpan opTimeout = new TimeOutSpan(OPERATION_ENABLE_TIMEOUT);

                        mproState = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_State);
                        while (!opTimeout.Elapsed)
                        {
                            BService.Instance.Sleep(OPERATION_ENABLE_SLEEP);
                            // The state is converted to an integer and compared with 5.
                            if (5 == Convert.ToInt32(paraSet.Parameter(mproState)[0].DirectAsDouble))
                            {
                                _isOpOk = true;
                                break;
                            }
                        }

                        if (_isOpOk)
                        {
                            IDsControl control = paraDevice.SearchFirst(typeof(IDsControl)) as IDsControl;

                            // Wait window window box handling here
                            if (wait != null)
                                wait.ShowMessage(Resource1.ScopeRecordProgress); // Scope record...

                            try
                            {
                                // After arming the scope and starting the signal,
                                // GetSimpleScopeState waits up to max(5, 1.5 × RecordingTime)
                                // seconds, and the signal is stopped and the selectors restored
                                // before the data is fetched.
                                if (control.StartScope())
                                {
                                    BService.Instance.Sleep(200);

                                    // start test signal
                                    uint mproOpMode2 = axis.AxisParaID((uint)ParameterList.CON_TSIG_Ctrl);
                                    paraSet.Parameter(mproOpMode2)[0].DirectAsDouble = Convert.ToDouble(CON_TSIG_Ctrl_value.Start);

                                    BService.Instance.Sleep(200);

                                    int waitingTime = Convert.ToInt32(Math.Max(5.0, 1.5 * RecordingTime));
                                    bool scopeOk = control.GetSimpleScopeState(new TimeSpan(0, 0, waitingTime));

                                    StopTestSignal();

                                    if (LinkObject.SearchBackward(typeof(IParaAxis)) is IParaAxis)
                                    {
                                        // restore parameter
                                        mproRefSel = axis.AxisParaID((uint)ParameterList.MPRO_REF_Sel);
                                        paraSet.Parameter(mproRefSel)[0].DirectAsDouble = oldRefSel;

                                        mproCtrlSel = axis.AxisParaID((uint)ParameterList.MPRO_CTRL_Sel);
                                        paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble = oldCtrlSel;

                                        mproParaCtrl = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                                        paraSet.Parameter(mproParaCtrl)[0].DirectAsDouble = oldParaCtrl;

                                        conCfcon = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                                        paraSet.Parameter(conCfcon)[0].DirectAsDouble = conCfconValue;
                                    }

                                    // The recording is fetched only if the scope reported success;
                                    // the inner finally stops the scope on every path.
                                    if (scopeOk) // Start Recording Sequence
                                        control.StartRecordingSequence(new TimeSpan(0, 0, waitingTime));
                                }
                            }
                            finally
                            {
                                control.StopScope();
                            }
                        }
                        else
                        {
                            // Error Message box handling here
                            MessageBox.Show((BService.Instance as IRegisterService).MainForm,
                                            Resource1.OperationEnabledError);
                        }
                    }
                    else
                    {
                        // Error Message box handling here
                        MessageBox.Show((BService.Instance as IRegisterService).MainForm,
                                        Resource1.ReadyToSwitchOnError);
                    }
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, scope);
            }
            finally
            {
                // Runs on every exit after the dialog, including timeouts and exceptions: it
                // closes the wait message, stops the signal, writes the saved selectors again,
                // matches the Disable and clears the active flag. After a successful run these are
                // the second stop and restore.
                if (wait != null)
                    wait.Close();

                StopTestSignal();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    // restore parameter
                    uint mproRefSel = axis.AxisParaID((uint)ParameterList.MPRO_REF_Sel);
                    paraSet.Parameter(mproRefSel)[0].DirectAsDouble = oldRefSel;

                    uint mproCtrlSel = axis.AxisParaID((uint)ParameterList.MPRO_CTRL_Sel);
                    paraSet.Parameter(mproCtrlSel)[0].DirectAsDouble = oldCtrlSel;

                    uint mproParaCtrl = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                    paraSet.Parameter(mproParaCtrl)[0].DirectAsDouble = oldParaCtrl;

                    uint conCfcon = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                    paraSet.Parameter(conCfcon)[0].DirectAsDouble = conCfconValue;
                }

                ParameterChangesDetectionEnable();

                testSignalActive = false;
            }
        } //end public void StartTestSignal(IDigitalScope scope)


        /// <summary>
        /// Stop the test signal
        /// </summary>
        public void StopTestSignal()
        {
            // Writes Stop to CON_TSIG_Ctrl and then 1 to MPRO_PARA_Ctrl, inside a counted Disable
            // and Enable; exceptions reach the caller.
            try
            {
                ParameterChangesDetectionDisable();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    uint mproOpMode = axis.AxisParaID((uint)ParameterList.CON_TSIG_Ctrl);
                    paraSet.Parameter(mproOpMode)[0].DirectAsInt = Convert.ToInt32(CON_TSIG_Ctrl_value.Stop);  //Stop

                    // Operation disable
                    uint mproOpDisable = axis.AxisParaID((uint)ParameterList.MPRO_PARA_Ctrl);
                    paraSet.Parameter(mproOpDisable)[0].DirectAsInt = 1;
                }
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        } // end StopTestSignal()


        /// <summary>
        /// Same gates and flow as MotorInertiaTest, but it writes ENC_OFFSET (13). It shares
        /// automaticFunctionTimer and the settle flag, and reports through the same SuccessEvent
        /// and FailEvent.
        /// </summary>
        public bool EncoderOffsetDetection()
        {
            bool bOk = false;

            // Security for UserLevel and locked control functions!   
            if (BService.Instance.GlobalUserLevel < 1)
            {
                MessageBox.Show((BService.Instance as IRegisterService).MainForm,
                                Resource1.ManualMode_LevelToLow,
                                GTT.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return bOk;
            }
            if (paraDevice.ControlMenuLocked || paraDevice.DeviceActive)
            {
                MessageBox.Show((BService.Instance as IRegisterService).MainForm,
                                Resource1.ManualMode_ControlLocked,
                                GTT.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return bOk;
            }

            using (SecurityNote SecurityNoteForm = new SecurityNote((BService.Instance as IRegisterService).MainForm))
            {
                if (SecurityNoteForm.ShowDialog((BService.Instance as IRegisterService).MainForm) != DialogResult.OK)
                    return bOk;
            }

            try
            {
                ParameterChangesDetectionDisable();

                IParaAxis axis = (LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis);
                if (axis != null)
                {
                    // timer for checking state
                    automaticFunctionTimer = new System.Windows.Forms.Timer();
                    automaticFunctionTimer.Interval = 300;
                    automaticFunctionTimer.Tick += new EventHandler(automaticFunctionTimer_Tick);
                    automaticFunctionTimer.Start();

                    // set automatic function 
                    uint mproOpMode = axis.AxisParaID((uint)ParameterList.SCD_MotorIdent);
                    paraSet.Parameter(mproOpMode)[0].DirectAsInt = (Int64)SCD_MotorIdent_value.ENC_OFFSET;

                    bOk = true;
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }

            return bOk;
        }
        #endregion

        /// <summary>
        /// Releases the timers still referenced; it writes no drive parameters and does not touch
        /// change detection.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (automaticFunctionTimer != null)
                    automaticFunctionTimer.Dispose();
                if (checkScopeTimer != null)
                    checkScopeTimer.Dispose();
                if (readyToSwitchOnTimer != null)
                    readyToSwitchOnTimer.Dispose();
                if (operationEnabledTimer != null)
                    operationEnabledTimer.Dispose();
                if (scopeWaitingForTriggerTimer != null)
                    scopeWaitingForTriggerTimer.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
