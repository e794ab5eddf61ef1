using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

//This kernel
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Service interface from which all service objects are preferred, containing an 'global' state machine required 
    /// for synchronized scheduler timer(s) and communication threads to notify and respect runtime states controlled
    /// from one central instance.
    /// </summary>
    public class BService : BaseService, IService
    {
        /// <summary>
        /// Default value for cyclic timers and communication interface update speed in a range of 0...100%.
        /// </summary>
        public const int DefaultCyclicUpdateSpeed = 30;

        /// <summary>
        /// Lower limit of the variable cyclic update speed in percent.
        /// </summary>
        private const double minUpdateValue = 5d;
        
        #region / / /   F I E L D S   / / /

        /// <summary>
        /// Flag as to whether the plug-in supports the service 'ShowVisu'.
        /// TRUE=Plug-In supports individual displays.
        /// FALSE=Plug-In doesn't support an individual visualization indication.
        /// </summary>
        private bool plugInVisuSupport = true;

        /// <summary>
        /// Object to protect the local state variable haltTimers.
        /// </summary>
        private object haltTimersSyncObject = new object();

        /// <summary>
        /// Current system guid to authorize further access to halt and or start timers.
        /// </summary>
        private Guid haltTimerGuid = Guid.Empty;

        /// <summary>
        /// Current system guid to authorize further access to halt and or start communication.
        /// </summary>
        private Guid haltCommunicationGuid = Guid.Empty;

        /// <summary>
        /// Object to protect the state variable haltCommunication.
        /// </summary>
        private object haltCommunicationSyncObject = new object();

        /// <summary>
        /// The fix cyclic update speed. This is a customer related value expressed in percent. Preferred used in
        /// customer configuration to slow down the runtime visualization speed due to hardware restrictions.
        /// Factory related presetting is 100%. It shouldn't be changed within runtime rather than in constructor
        /// in conjunction with the static constructor on start-up to reflect a positive/negative impact of a 
        /// unique customer HW restriction. Must be in a unit range of 0...100.
        /// Will be multiplied with getter 'CyclicUpdateFactor'.
        /// </summary>
        private int fixCyclicUpdateSpeed = 100;

        /// <summary>
        /// Semaphore to privileged change the variable cyclic update speed. This is a user preferred request 
        /// from within the frame menu 'set options - update speed'. It shall be always an hmi enforced adjustment.
        /// In worst cases if an extra custom thread requires high speed update response for correct operation of
        /// its state machine while the end user cannot support (varibale) cyclic updates due to a slow computer,
        /// the customer can set the factory related property of this instance to a reduced value.
        /// This prevents a secondary state machine thread from fail response.
        /// </summary>
        private object variableCyclicUpdateSpeed_Semaphore = new object();

        /// <summary>
        /// The variable cyclic update speed. This value as a percent in between 5...100%.
        /// Preferred used in HMI related environment for the user to slow down the runtime visualization speed 
        /// due to better readouts of multiple display updates. Create a factory property instance of this service
        /// interface for a more specific update speed in runtime. This is required because UI related changes are
        /// not the best match to couple to state machines.
        /// Factory related presetting is DefaultCyclicUpdateSpeed (30%). It shouldn't be changed within runtime 
        /// rather than in constructor in conjunction with the static constructor on start-up to reflect a positive
        /// impact of a unique DmeasleUI operational requirement. Must be in a unit range of 5...100.
        /// Will be multiplied with getter 'CyclicUpdateFactor'.
        /// </summary>
        private double variableCyclicUpdateSpeed = DefaultCyclicUpdateSpeed;

        /// <summary>
        /// Boost timer interval.
        /// </summary>
        private int _timer_Boost = 55;

        /// <summary>
        /// Dynamic timer interval.
        /// </summary>
        private int _timer_Dynamic = 25;

#endregion

        /// <summary>
        /// Initializes a new instance of the BService.
        /// </summary>
        protected BService()
        {
        }

        /// <summary>
        /// Gets the global service instance. Creates it if not yet available.
        /// </summary>
        public static IService Instance
        {
            // Creates the instance on first use, and again whenever the shared slot holds an
            // object that does not implement IService. There is no lock here, so two threads
            // calling this at the same time on first use can each create an instance.
            get
            {
                if (ABaseService.xxxServiceInstance == null || !(ABaseService.xxxServiceInstance is IService))
                {
                    // The instance is stored before the mail object is built because BEmail
                    // receives the shared instance as its owner.
                    ABaseService.xxxServiceInstance = new BService();
                    (ABaseService.xxxServiceInstance as BService).mail = new BEmail(ABaseService.xxxServiceInstance);
                }
                // The check above guarantees that this cast never returns null.
                return ABaseService.xxxServiceInstance as IService;
            }
        }

        /// <summary>
        /// Shows an error which occurred while managing an object in design mode.
        /// </summary>
        /// <param name="ex">Exception.</param>
        /// <param name="x">Object which caused the error.</param>
        public static void ShowDesignModeError(Exception ex, object x)
        {
            // Nested exception messages are joined with a line break and an arrow, so each inner
            // cause starts on its own indented line in the dialog.
            var messages = AException.GetUnderlineExceptionMessages(ex, "\n--> ");
            MessageBox.Show(string.Format("Design mode managing error in object '{0}'!\nRestart application. If this error occurs again, please contact provider.\n\nError cause:\n{1}\nCall stack:\n{2}", x, messages, ex.StackTrace),
                "Design mode error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Service name.
        /// </summary>
        public virtual string ApplicationName
        {
            get
            {
                // Falls back to a fixed name when the service does not implement IRegisterService
                // or no main form is set yet.
                if ((this != null) && (this is IRegisterService) && ((this as IRegisterService).MainForm != null))
                { return (this as IRegisterService).MainForm.Text; }
                return "Application";
            }
        }

        /// <summary>
        /// Gets a flag whether a Plugin supports the visu showing operation.
        /// </summary>
        public bool PlugInVisuSupport
        {
            get { return plugInVisuSupport; }
            set { plugInVisuSupport = value; }
        }

        /// <summary>
        /// Gets the kernel version based on the current assembly version.
        /// </summary>
        public static System.Version KernelVersion
        {
            get { return Assembly.GetAssembly(typeof(BService)).GetName().Version; }
        }

        /// <summary>
        /// Gets the kernel file version based on the adjustment of the kernel service file.
        /// </summary>
        public static string KernelFileVersion
        {
            get
            {
                // Indexing [0] throws if the kernel assembly carries no
                // AssemblyFileVersionAttribute.
                var a = (AssemblyFileVersionAttribute)Assembly.GetAssembly(typeof(BService))
                    .GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0];
                return a.Version;
            }
        }

        /// <summary>
        /// Gets the plugIn definition for the DriveServiceTools kernel.
        /// </summary>
        public static IPlugInDefinition KernelPlugInDefinition
        {
            get
            {
                // A new definition object is built on every read, so changes made by a caller do
                // not persist between reads.
                var k = new APlugInDefinition();
                k.Name = "Kernel";
                k.Introduction = "Kernel of DriveServiceTools";
                k.ALVERO_KernelVersion = KernelVersion;
                k.SWversionString = KernelFileVersion;
                k.PlugInType = PlugInType.System;
                k.SoftwareStatus = SoftwareStatus.Development;
                k.Vendor = OEM.CompanyName;
                return k;
            }
        }

        /// <summary>
        /// Gets/sets the main form.
        /// </summary>
        public Form MainForm { get; set; }

        /// <summary>
        /// Gets the message collection as test message service if it supports it. May be NULL.
        /// </summary>
        public virtual ITestMessageService TestMessageService
        {
            get
            {
                // Returns null when the message collection does not implement ITestMessageService.
                if (messageCollection is ITestMessageService)
                { return messageCollection as ITestMessageService; }
                return null;
            }
        }

#region / / / S T A R T   P R I V I L E G E / / /

        /// <summary>
        /// Gets the busy state of the system regarding to any operational service instance planning to change
        /// states transphorically without interferences or glitched runtime safety situations.
        /// TRUE=System is busy.
        /// FALSE=System is idle.
        /// </summary>
        public virtual bool HaltTimers
        {
            // Waits at most 50 ms for the lock. If another thread holds it that long, the getter
            // reports halted (true), so timers stay idle rather than act on an unknown state.
            get
            {
                bool ret;
                // Timers count as halted exactly while a non-empty key is stored.
                if (Monitor.TryEnter(haltTimersSyncObject, 50))
                {
                    try { ret = !haltTimerGuid.Equals(Guid.Empty); }
                    finally { Monitor.Exit(haltTimersSyncObject); }
                }
                else { return true; }
                return ret;
            }
        }

        /// <summary>
        /// Try to get the busy state of the system with return code for thread access success.
        /// </summary>
        /// <param name="status">Out of the busy state property.</param>
        /// <returns>TRUE=Access granted and property output by referenced var.</returns>
        public virtual bool TryGetHaltTimers(ref bool status)
        {
            bool ret;
            // Without a timeout, TryEnter returns at once. On contention the method returns false
            // and leaves status unchanged, so callers must check the return value before reading
            // status.
            if (Monitor.TryEnter(haltTimersSyncObject))
            {
                try
                {
                   status = !haltTimerGuid.Equals(Guid.Empty);
                   ret = true;
                }
                finally { Monitor.Exit(haltTimersSyncObject); }
            } else { return false; }
            return ret;
        }

        /// <summary>
        /// Propose to halt the globally used timers in state machines. This is an CPU 
        /// consuming operation for external tools to follow. Usually this should be bypassed by all state 
        /// machines to prepare the service tool for performance conservative ways. The propose is able to 
        /// halt the state machines and/or the communication threads.
        /// </summary>
        /// <param name="guid">A global unique id. THis is required for the key of a wallet to catch the access right
        /// given back from this function to start the timers again.</param>
        /// <param name="memberName">Caller name.</param>
        /// <param name="sourceFilePath">Source file path of caller.</param>
        /// <param name="sourceLineNumber">Line number out of caller in the caller source file.</param>
        /// <returns>TRUE=Access granted;FALSE=Access denied.</returns>
        public virtual bool ProposeHaltTimer(Guid guid,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string sourceFilePath = "",
            [CallerLineNumber] int sourceLineNumber = 0)
        {
            // The stack trace is captured before the lock is taken, so the caller's path can still
            // be logged if the 3 s wait times out.
            var stackTrace = Environment.StackTrace; //Await to call logger when timeout has expired.
            // Waits up to 3 s for the lock. A halt request is rejected on timeout instead of
            // blocking the caller indefinitely.
            if (Monitor.TryEnter(haltTimersSyncObject, 3000))
            {
                try
                {
                    // The empty GUID is the "not halted" marker, so it can never be used as a key.
                    if (guid.Equals(Guid.Empty))
                    {
                        //Access denied - illegal guid
                        MessageCollection.AddLog("Global system timer halt request denied", "Empty GUID is illegal!",
                            stackTrace,
                            sourceFilePath, sourceLineNumber);
                        return false;
                    }
                    // Only one holder can halt at a time. A second request, even with the same
                    // key, is denied until the first holder releases.
                    if (!haltTimerGuid.Equals(Guid.Empty))
                    {
                        //Access denied - re-open not allowed
                        MessageCollection.AddLog("Global system timer halt request denied", "Already halted", stackTrace,
                            sourceFilePath, sourceLineNumber);
                        return false;
                    }

                    //Access granted:
                    haltTimerGuid = guid;
                    MessageCollection.AddLog("Global timer halt request granted", "Service", stackTrace, sourceFilePath,
                        sourceLineNumber);
                    return true;
                }
                finally { Monitor.Exit(haltTimersSyncObject); }
            }
            else
            {
                //Access denied - thread access went beyond 3sec
                MessageCollection.AddLog("Global timer halt request denied", "Thread access denied", stackTrace,
                    sourceFilePath, sourceLineNumber);
                return false;
            }
        }

        /// <summary>
        /// Propose to start the globally used timers in state machines. This is free to all state machines which
        /// prepared there states for being non-operational. It is important for tools which do only a semi
        /// bus operations. This might be called from anywhere the puzzed situation occurs. Would recommend only 
        /// for special cases, GUI support or closing the plugin or service tool.
        /// </summary>
        /// <param name="guid">A global unique id. THis is required for the key of a wallet to catch the access right
        /// given back from this function to start the timers again.</param>
        /// <param name="memberName">Caller name.</param>
        /// <param name="sourceFilePath">Source file path of caller.</param>
        /// <param name="sourceLineNumber">Line number out of caller in the caller source file.</param>
        /// <returns>Flag of access granted and success (TRUE) and access denied plus fail (FALSE).</returns>
        public virtual bool ProposeStartTimer(Guid guid,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string sourceFilePath = "",
            [CallerLineNumber] int sourceLineNumber = 0)
        {
            var stackTrace = Environment.StackTrace;
            // Unlike the halt request, release blocks without a timeout until the lock is free.
            Monitor.Enter(haltTimersSyncObject);
            try
            {
                // The checks run in this order: not halted, then empty key, then wrong key. A call
                // with any key while nothing is halted reports "not halted".
                if (haltTimerGuid.Equals(Guid.Empty))
                {
                    //Access denied - timer was not halted
                    Instance.MessageCollection.AddWarning("Attempt to start none halted global timer",
                        "ProposeStartTimer", stackTrace, sourceFilePath, sourceLineNumber);
                    return false;
                }
                if (guid.Equals(Guid.Empty))
                {
                    //Access denied - wrong access right used
                    Instance.MessageCollection.AddWarning("Attempt to start halted global timer from unauthorized caller",
                        "Empty GUID is illegal!", stackTrace, sourceFilePath, sourceLineNumber);
                    return false;
                }
                // Only the exact key passed to ProposeHaltTimer releases the halt. Any other
                // caller is refused and the halt stays in force.
                if (!guid.Equals(haltTimerGuid))
                {
                    //Access denied - timer was not halted (2)
                    Instance.MessageCollection.AddWarning("Attempt to start halted global timer from unauthorized caller",
                        "GUID is different!", stackTrace, sourceFilePath, sourceLineNumber);
                    return false;
                }

                //Ok
                haltTimerGuid = Guid.Empty;
                MessageCollection.AddLog("Global timer released", "Service", stackTrace, sourceFilePath,
                    sourceLineNumber);
                TimerController.OnHaltEnded();
                return true;
            }
            finally { Monitor.Exit(haltTimersSyncObject); }
        }

        /// <summary>
        /// Gets the busy state of the system regarding to any operational service instance planning to stop
        /// communication glitched runtime safety situations.
        /// TRUE=System is occupied. FALSE=System is idle.
        /// </summary>
        public virtual bool HaltCommunication
        {
            get
            {
                bool ret;
                // Same rule as HaltTimers: if the lock cannot be taken within 50 ms, communication
                // is reported as halted.
                if (Monitor.TryEnter(haltCommunicationSyncObject, 50))
                {
                    try { ret = !haltCommunicationGuid.Equals(Guid.Empty); }
                    finally { Monitor.Exit(haltCommunicationSyncObject); }
                }
                else { return true; }
                return ret;
            }
        }

        /// <summary>
        /// Try to get the busy state of the system with return code for thread access success.
        /// </summary>
        /// <param name="status">Out of the busy state property.</param>
        /// <returns>TRUE=Access granted and property output by referenced var.</returns>
        public virtual bool TryGetHaltCommunication(ref bool status)
        {
            bool ret;
            // On contention the method returns false at once and status is left unchanged.
            if (Monitor.TryEnter(haltCommunicationSyncObject))
            {
                try
                {
                    status = !haltCommunicationGuid.Equals(Guid.Empty);
                    ret = true;
                }
                finally { Monitor.Exit(haltCommunicationSyncObject); }
            }
            else { return false; }
            return ret;
        }

        /// <summary>
        /// Prohibits further communication. This is required for boot operations of target version operations
        /// where none ALVERO service objects (can) occupies the CAN driver interface exclusively over a long 
        /// period of time schedule.
        /// </summary>
        /// <param name="guid">A global unique id. THis is required for the key of a wallet to catch the access right
        /// given back from this function to start the timers again.</param>
        /// <param name="memberName">Caller name.</param>
        /// <param name="sourceFilePath">Source file path of caller.</param>
        /// <param name="sourceLineNumber">Line number out of caller in the caller source file.</param>
        /// <returns>return TRUE=Access granted;FALSE=Access denied.</returns>
        public virtual bool ProposeHaltCommunication(Guid guid,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string sourceFilePath = "",
            [CallerLineNumber] int sourceLineNumber = 0)
        {
            // Captured before the lock so a timeout can still log the caller's stack.
            var stackTrace = Environment.StackTrace; //Await to call logger when timeout has expired.
            // Waits up to 3 s, then denies the request without changing state.
            if (Monitor.TryEnter(haltCommunicationSyncObject, 3000))
            {
                try
                {
                    if (guid.Equals(Guid.Empty))
                    {
                        //Access denied - illegal guid
                        MessageCollection.AddLog("Global communication halt request denied",
                            "Empty GUID is illegal!",
                            stackTrace,
                            sourceFilePath, sourceLineNumber);
                        return false;
                    }
                    // Only one communication halt can be active. It must be released with its key
                    // before a new halt is granted.
                    if (!haltCommunicationGuid.Equals(Guid.Empty))
                    {
                        //Access denied - re-open not allowed
                        MessageCollection.AddLog("Global communication halt request denied", "Already halted",
                            stackTrace,
                            sourceFilePath, sourceLineNumber);
                        return false;
                    }

                    //Access granted:
                    haltCommunicationGuid = guid;
                    MessageCollection.AddLog("Global communication halt request granted", "Service", stackTrace,
                        sourceFilePath, sourceLineNumber);
                    return true;
                }
                finally { Monitor.Exit(haltCommunicationSyncObject); }
            }
            else
            {
                //Access denied - thread access went beyond 3sec
                MessageCollection.AddLog("Global communication halt request denied", "Thread access denied",
                    stackTrace,
                    sourceFilePath, sourceLineNumber);
                return false;
            }
        }

        /// <summary>
        /// Propose to start the globally used communication. This is free to all state machines which
        /// prepared there states for being non-operational. It is important for tools which do only a semi
        /// bus operations. This might be called from anywhere the puzzed situation occurs. Would recommend only 
        /// for special cases, GUI support or closing the plugin or service tool.
        /// </summary>
        /// <param name="guid">A global unique id. THis is required for the key of a wallet to catch the access right
        /// given back from this function to start the communication again.</param>
        /// <param name="memberName">Caller name.</param>
        /// <param name="sourceFilePath">Source file path of caller.</param>
        /// <param name="sourceLineNumber">Line number out of caller in the caller source file.</param>
        /// <returns>Flag of access granted and success (TRUE) and access denied plus fail (FALSE).</returns>
        public virtual bool ProposeStartCommunication(Guid guid,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string sourceFilePath = "",
            [CallerLineNumber] int sourceLineNumber = 0)
        {
            var stackTrace = Environment.StackTrace;
            // Blocks without a timeout until the lock is free.
            Monitor.Enter(haltCommunicationSyncObject);
            try
            {
                if (haltCommunicationGuid.Equals(Guid.Empty))
                {
                    //Access denied - communication was not halted
                    Instance.MessageCollection.AddWarning("Attempt to start none halted global communication",
                        "ProposeStartCommunication", stackTrace, sourceFilePath, sourceLineNumber);
                    return false;
                }
                if (guid.Equals(Guid.Empty))
                {
                    //Access denied - wrong access right used
                    Instance.MessageCollection.AddWarning(
                        "Attempt to start halted global communication from unauthorized caller",
                        "Empty GUID is illegal!", stackTrace, sourceFilePath, sourceLineNumber);
                    return false;
                }
                // Only the key stored by ProposeHaltCommunication releases communication.
                if (!guid.Equals(haltCommunicationGuid))
                {
                    //Access denied - wrong access right used (2)
                    Instance.MessageCollection.AddWarning(
                        "Attempt to start halted global communication from unauthorized caller",
                        "GUID is different!", stackTrace, sourceFilePath, sourceLineNumber);
                    return false;
                }

                //Ok
                haltCommunicationGuid = Guid.Empty;
                MessageCollection.AddLog("Global communication released", "Service", stackTrace, sourceFilePath,
                    sourceLineNumber);
                return true;
            }
            finally { Monitor.Exit(haltCommunicationSyncObject); }
        }

        #endregion

        #region / / / C Y C L I C   U P D A T E   S P E E D   F A C T O R / / /

        /// <summary>
        /// Gets/sets the fix cyclic update speed. This is a customer related value expressed in percent.
        /// Preferred used in customer configuration to slow down the runtime visualization speed due to
        /// hardware restrictions. Usually once configured 100% should be conserved but referenced only. ALVERO internal
        /// deployment applications can decrease this factor to a stable level for safeguarding ALVERO runtime
        /// with boarder performance. This factor is always important in conjunction with the end user
        /// controlled VariableCyclicUpdateSpeed.
        /// </summary>
        public virtual int FixCyclicUpdateSpeed
        {
            get { return fixCyclicUpdateSpeed; }
            // Values outside 1...100 are silently ignored and the previous value is kept.
            set { if (value > 0 && value <= 100) fixCyclicUpdateSpeed = value; }
        }

        /// <summary>
        /// Gets/sets the  variable cyclic update speed. This value as percent in between 5...100%.
        /// Preferred used in HMI related environment for the user to slow down the runtime visualization speed for 
        /// cyclic update requests due to better readouts of multiple display content.
        /// </summary>
        public virtual int VariableCyclicUpdateSpeed
        {
            get
            {
                Monitor.Enter(variableCyclicUpdateSpeed_Semaphore);
                // The stored value is a double. Convert.ToInt32 rounds to nearest, with ties to
                // even, so an internal 12.5 reads as 12 and 13.5 reads as 14.
                try { return Convert.ToInt32(variableCyclicUpdateSpeed); }
                finally { Monitor.Exit(variableCyclicUpdateSpeed_Semaphore); }
            }
            set
            {
                // The setter accepts 1...100. Values outside that range are ignored without
                // notice.
                if (value > 0 && value <= 100)
                {
                    Monitor.Enter(variableCyclicUpdateSpeed_Semaphore);
                    try
                    {
                        variableCyclicUpdateSpeed =
                            Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    }
                    finally { Monitor.Exit(variableCyclicUpdateSpeed_Semaphore); }
                }
            }
        }

        /// <summary>
        /// Gets the cyclic update speed factor.
        /// </summary>
        public virtual double CylicUpdateFactor
        {
            // The result is the product of both percentages as a fraction. Example: variable 30,
            // fixed 100 gives 0.3; variable 30, fixed 50 gives 0.15.
            get { return Convert.ToDouble(VariableCyclicUpdateSpeed) / 100 * FixCyclicUpdateSpeed / 100; }
        }

        /// <summary>
        /// Resets the variable value VariableCyclicUpdateSpeed to factory results.
        /// Ensure to use within code to trigger HMI presented value. This is a public visible value.
        /// </summary>
        public virtual void ResetVariableCyclicUpdateSpeed()
        {
            // Takes the lock used by the property and TryUpdateSpeed.
            lock (variableCyclicUpdateSpeed_Semaphore)
            {
                variableCyclicUpdateSpeed = DefaultCyclicUpdateSpeed;
            }
        }

        /// <summary>
        /// Gets/sets the boost timer interval.
        /// </summary>
        public int Timer_Boost
        {
            get { return _timer_Boost; }
            set { _timer_Boost = value; }
        }

        /// <summary>
        /// Gets/sets the dynamic timer interval.
        /// </summary>
        public int Timer_Dynamic
        {
            get { return _timer_Dynamic; }
            set { _timer_Dynamic = value; }
        }

        /// <summary>
        /// Gets the max percent value used for 'TryUpdateSpeed'.
        /// The intension is as follows:
        /// - The service instance may be setup with a timer like 80ms for read data.
        /// - The service instance may be setup with a timer like 50ms for re-drawing.
        /// - The service instance may be setup with a boost operational timer to the fix value of 30ms.
        /// After separation of devices the timer may be decreased for a 'quite' operation within the boundaries
        /// of this service interface instance while a very long com communication is earlier identified. The max
        /// boost value for this operation is therefor here understood as +/- TimerDyn/2.
        /// Maximum dynamic update speed for each timer should be in a generic respected range of not higher than
        /// 100ms and lower than 10ms.
        /// </summary>
        private double maxUpdatePercentValue
        {
            get
            {
                //The trigger of the update speed is 1% so multiply this factor to a correct value.
                if (Timer_Dynamic == 0) return 1;
                // This is integer division, so the default Timer_Dynamic of 25 gives a step limit
                // of 12. A zero interval falls back to a limit of 1.
                return Timer_Dynamic / 2;
            }
        }

        /// <summary>
        /// Tries to update the cycle speed by adding up the value given in percent.
        /// The result is limited to a range of 5...100%.
        /// </summary>
        /// <param name="percent">Percent to add.</param>
        /// <returns>FALSE=owner was busy</returns>
        public virtual bool TryUpdateSpeed(double percent)
        {
            // Gives up after 100 ms and returns false, leaving the speed unchanged.
            if (!Monitor.TryEnter(variableCyclicUpdateSpeed_Semaphore, 100)) return false;
            try
            {
                // Starts from the stored value, which may hold a fraction, so small steps add up
                // across calls.
                double sum = variableCyclicUpdateSpeed;
                // The step size is capped while the sign is kept. Example: with a limit of 12, +20
                // becomes +12 and -20 becomes -12.
                if (Math.Abs(percent) > maxUpdatePercentValue)
                {
                    percent = maxUpdatePercentValue * Math.Sign(percent);
                }
                sum += percent;
                // The result is clamped to 5...100. Example: 30 - 12 - 12 - 12 gives 5 rather than
                // -6.
                if (sum > 100)
                {
                    sum = 100;
                }
                else if (sum < minUpdateValue) sum = minUpdateValue;
                // The stored value may be a fraction, but the property reports it rounded to an
                // integer.
                variableCyclicUpdateSpeed = sum;
                return true;
            }
            finally
            {
                Monitor.Exit(variableCyclicUpdateSpeed_Semaphore);
            }
        }

        #endregion

        #region / / / S Y S T E M   T I M E R / / /

        /// <summary>
        /// Gets a general timer controller for a given timer and visualization container.
        /// </summary>
        /// <param name="timer">Timer.</param>
        /// <param name="obj">Visualization container.</param>
        /// <returns>Timer Controller.</returns>
        public ITimerController GetTimerController(System.Windows.Forms.Timer timer, Control obj)
        {
            return new TimerController(this, timer, obj);
        }

        /// <summary>
        /// Gets a general timer controller for a given timer and visualization container.
        /// </summary>
        /// <param name="timer">Timer.</param>
        /// <param name="obj">Visualization container.</param>
        /// <param name="ignoreVisibility">Flag whether the timer is be able to work on containers with
        /// visibility set to false. Stop/Start operations are customer unique.</param>
        /// <returns>Timer Controller. May be NULL.</returns>
        public ITimerController GetTimerController(System.Windows.Forms.Timer timer, Control obj, bool ignoreVisibility)
        {
            // This overload returns null for a missing timer or container. The two-argument
            // overload does not check for null.
            if (timer == null || obj == null) { return null; }
            return new TimerController(this, timer, obj, ignoreVisibility);
        }

        #endregion

        #region / / / S Y S T E M   C O I N S / / /

        /// <summary>
        /// Gets or sets the UI culture.
        /// </summary>
        public override CultureInfo UiCulture
        {
            get { return base.UiCulture; }
            set
            {
                // InputLanguage.FromCulture returns null when no keyboard layout is installed for
                // the culture.
                Application.CurrentInputLanguage = InputLanguage.FromCulture(value);
                Application.CurrentCulture = value;
                base.UiCulture = value;
            }
        }

        /// <summary>Gets the best match culture based on the InstalledUICulture of Windows.</summary>
        public static CultureInfo BestMatchToInstalledUICulture
        {
            get
            {
                return BCultureDictionaryManager.HarmonizeCulture(CultureInfo.InstalledUICulture);
            }
        }

        /// <summary>
        /// Gets the container list.
        /// </summary>
        public virtual ArrayList ContainerList
        {
            get { return arr; }
            set { arr = value; }
        }

        #endregion

        #region / / / C O I N S / / /

        /// <summary>
        /// Gets/Sets an flag to force the creation of a service instance by using an interface.
        /// TRUE=always creation.
        /// FALSE=no creation and reuse.
        /// </summary>
        public virtual bool CreateAlways
        {
            get { return createAlways; }
            set { createAlways = value; }
        }

        private bool createAlways = false;

#endregion

        #region / / / I C M   C L I E N T   M E S S A G E   Q U E U E / / /

        private ArrayList arr = new ArrayList();

#endregion

        #region / / / U S E R   L E V E L   M A N A G E M E N T / / /

        /// <summary>
        /// Gets an user level name based on the input parameter. This is done for an synchronous view in between
        /// service tool component application settings display, the plugIn localized users list, application GUIs
        /// and the logon service.
        /// </summary>
        /// <param name="level">Userlevel id.</param>
        /// <returns>The associated levelname based on the input UserLevels id.</returns>
        public override string UserLevelName(UserLevels level)
        {
            switch (level)
            {
                case UserLevels.Observer: return Resource1.Level_Name_Observer;
                case UserLevels.Fitter: return Resource1.Level_Name_Fitter;
                case UserLevels.LocalAdministrator: return Resource1.Level_Name_LocalAdministrator;
                case UserLevels.GlobalAdministrator: return Resource1.Level_Name_GloblalAdministrator;
                case UserLevels.DeviceInternal: return Resource1.Level_Name_DeviceInternal;
                case UserLevels.NoOne: return Resource1.Level_Name_NoOne;
                // Any enum value not listed above throws, so a new UserLevels member needs its own
                // case here.
                default: throw new Exception(string.Format("Unknown user level {0}", level));
            }
        }

#endregion

        #region / / / I F R A M E   S E R V I C E   C A L L   B A CK S / / /

        /// <summary>
        /// Action before project is closed and the last chance to save any data of the current project
        /// in optional desired way.
        /// </summary>
        public virtual void DoBeforeProjectClose()
        {
        }

        /// <summary>
        /// Action when project is saved.
        /// </summary>
        public virtual void DoBeforeProjectSave()
        {
        }

        /// <summary>
        /// Action after project was saved.
        /// </summary>
        public virtual void DoAfterProjectSave()
        {
        }

#endregion
    }
}
