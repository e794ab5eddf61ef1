using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Commands;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OEM_Resources;
using Microsoft.VisualBasic;
using Vendor.DriveServiceTool.File;
using Vendor.DriveServiceTool.GuiServices.Properties;

namespace Vendor.DriveServiceTool.GuiServices
{
    /// <summary>
    /// Provides all service functions that are specific to the GUI. A single instance of this
    /// service always exists while the application is running.
    /// </summary>
    public class GuiService : GuiBaseService, IService, ITestService
    {

        #region private members

        public Form MainForm
        {
            get;
            protected set;
        }
        #endregion

        #region public members

        /// <summary>
        /// Provides a single shared instance of the GUI service.
        /// </summary>
        public static new IService Instance
        {
            get
            {
                // The shared slot in BService may already hold a base-service instance that is not
                // IService. In that case it is replaced by a GuiService without a main form,
                // together with its mail helper.
                if (BService.xxxServiceInstance == null || !(BService.xxxServiceInstance is IService))
                {
                    // A GuiService created here has MainForm null, so dialogs shown through it
                    // have no owner window.
                    BService.xxxServiceInstance = new GuiService(null);
                    (BService.xxxServiceInstance as GuiService).mail = new BEmail(BService.xxxServiceInstance);
                }
                return (BService.xxxServiceInstance as IService);
            }
        }

        /// <summary>
        /// Gets the title of the main form of the running application.
        /// </summary>
        public virtual string ApplicationName
        {
            get
            {
                // Without a registered main form, the fixed text "Application" is returned.
                if (this != null && this is IRegisterService && (this as IRegisterService).MainForm != null)
                {
                    return (this as IRegisterService).MainForm.Text;
                }
                else
                {
                    return "Application";
                }
            }
        }

        private bool plugInVisuSupport = true;

        public bool PlugInVisuSupport
        {
            get { return plugInVisuSupport; }
            set { plugInVisuSupport = value; }
        }

        #region version / revison

        public static Version KernelVersion
        {
            get
            {
                return Assembly.GetAssembly(typeof(BService)).GetName().Version;
            }
        }

        public static string KernelFileVersion
        {
            get
            {
                object[] attributes = Assembly.GetAssembly(typeof(BService)).GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true);
                // This assumes the kernel assembly carries an AssemblyFileVersionAttribute.
                // Without one, indexing the empty array throws.
                return (attributes[0] as AssemblyFileVersionAttribute).Version;
            }
        }

        public static IPlugInDefinition KernelPlugInDefinition
        {
            get
            {
                // A new definition object is built on every access, so callers get independent
                // instances.
                return new APlugInDefinition
                {
                    Name = "Kernel",
                    Introduction = "Kernel of DriveServiceTools",
                    ALVERO_KernelVersion = BService.KernelVersion,
                    SWversionString = BService.KernelFileVersion,
                    PlugInType = PlugInType.KernelDefinedPlugIn,
                    SoftwareStatus = SoftwareStatus.Valid,
                    Vendor = OEM.CompanyName,
                };
            }
        }
        #endregion

        public static void ShowDesignModeError(Exception ex, object x)
        {
            // Nested exception messages are joined with "\n--> " so the cause chain shows one
            // level per line.
            var para = AException.GetUnderlineExceptionMessages(ex, "\n--> ");
            MessageBox.Show(string.Format("Design mode managing error in object '{0}'!\n" +
                                        "Restart application. If this error occurs again, please contact provider.\n\n" +
                                        "Error cause:\n{1}\nCall stack:\n{2}", x, para, ex.StackTrace),
                          "Design mode error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns the culture that best matches the installed UI culture.
        /// </summary>
        public static CultureInfo BestMatchToInstalledUICulture
        {
            get
            {
                // The installed UI culture is mapped to the closest culture the culture dictionary
                // supports.
                return BCultureDictionaryManager.HarmonizeCulture(CultureInfo.InstalledUICulture);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="form">The main form of the application.</param>

        public GuiService(Form form = null)
            : base(form)
        {
            // The base class also receives the form. This property keeps it for use as the dialog
            // owner.
            this.MainForm = form;
        }
        public override void NewProject(IProject p)
        {
            this.Project = p;
        }

        /// <summary>
        /// Releases all project references to allow performing a file operation (close or delete)
        /// upon the project file by the OS.
        /// </summary>
        public override void ReleaseProject()
        {
            this.Project = null;
        }
        #region serivce provider

        /// <summary>
        /// Notifies any object that is interesting in the pending FormClosing event, before the event is launched.
        /// </summary>
        public virtual void DoBeforeProjectClose()
        {

        }

        /// <summary>
        /// Notifies any object that is interesting in the pending project save process, befor the process is launched.
        /// </summary>
        public virtual void DoBeforeProjectSave()
        {

        }

        /// <summary>
        /// Notifies any object that is interesting in the project save event, after the save process.
        /// </summary>
        public virtual void DoAfterProjectSave()
        {
        }
        #endregion

        /// <summary>
        /// Returns the name of a specific user level.
        /// </summary>
        public override String UserLevelName(UserLevels level)
        {
            // Every UserLevels value needs a case here. An unlisted value throws instead of
            // returning an empty name.
            switch (level)
            {
                case UserLevels.Observer:
                    return Properties.Resources.Level_Name_Observer;
                case UserLevels.Fitter:
                    return Properties.Resources.Level_Name_Fitter;
                case UserLevels.LocalAdministrator:
                    return Properties.Resources.Level_Name_LocalAdministrator;
                case UserLevels.GlobalAdministrator:
                    return Properties.Resources.Level_Name_GloblalAdministrator;
                case UserLevels.DeviceInternal:
                    return Properties.Resources.Level_Name_DeviceInternal;
                case UserLevels.Nobody:
                    return Properties.Resources.Level_Name_NoOne;
                default:
                    throw new Exception(string.Format("Unknown user level {0}", level));
            }
        }

        #region timer/communication halt
        private object haltTimersSyncObject = new Object();
        private Guid haltTimerGuid = Guid.Empty;

        /// <summary>
        /// Checks whether timers shall not process or not.
        /// </summary>
        public virtual bool TryGetHaltTimers(ref bool status)
        {
            // TryEnter without a timeout returns at once, so a caller on a time-critical path is
            // never blocked. When it returns false, status is left unchanged and the caller must
            // not read it.
            bool ret = Monitor.TryEnter(haltTimersSyncObject);
            if (ret)
            {
                try
                {
                    // A halt is active exactly while a non-empty GUID is stored. Guid.Empty means
                    // no owner.
                    status = !haltTimerGuid.Equals(Guid.Empty);
                }
                finally
                {
                    Monitor.Exit(haltTimersSyncObject);
                }
            }
            else
            {
                return false;
            }
            return ret;
        }

        /// <summary>
        /// Indicates if global timer is halted.
        /// </summary>
        public virtual bool HaltTimers
        {
            get
            {
                bool ret;
                // This waits at most 50 ms for the lock. A timer tick should not stall longer than
                // that on a contended halt state.
                if (Monitor.TryEnter(haltTimersSyncObject, 50))
                {
                    try
                    {
                        ret = !haltTimerGuid.Equals(Guid.Empty);
                    }
                    finally
                    {
                        Monitor.Exit(haltTimersSyncObject);
                    }
                }
                else
                {
                    // A timeout reports "halted", so timers skip a cycle rather than run while the
                    // state is unknown.
                    return true;  // for safety: in case of sync problems do not proceed 
                }
                return ret;
            }
        }

        /// <summary>
        /// Proposes a global timer stop. 
        /// </summary>
        /// <param name="guid">The global unique identifier of the sender.</param>
        /// <param name="memberName">The calling member name</param>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="sourceLineNumber">The source line number.</param>
        public virtual bool ProposeHaltTimer(Guid guid, [CallerMemberName] String memberName = "",
           [CallerFilePath] String sourceFilePath = "", [CallerLineNumber] Int32 sourceLineNumber = 0
       )
        {
            // The stack trace is captured before locking so the log shows who requested the halt,
            // even when the lock is not obtained.
            string stackTrace = System.Environment.StackTrace;
            // A halt request may wait up to 3 s for the lock. After that it is denied and a
            // warning is logged instead of blocking indefinitely.
            if (Monitor.TryEnter(haltTimersSyncObject, 3000))
            {
                try
                {
                    // Guid.Empty is the "not halted" marker, so it cannot also serve as an owner
                    // token.
                    if (guid.Equals(Guid.Empty))
                    {
                        MessageCollection.AddLog("Global timer halt request denied", "Empty GUID", stackTrace);
                        return false;
                    }
                    // Only one halt owner is kept at a time. A second request is denied rather
                    // than queued, and the first owner's GUID is not overwritten.
                    if (!haltTimerGuid.Equals(Guid.Empty))
                    {
                        MessageCollection.AddLog("Global timer halt request denied", "Already halted", stackTrace);
                        return false;
                    }
                    haltTimerGuid = guid;
                    MessageCollection.AddLog("Global timer halt request granted", "Service", stackTrace);
                    return true;
                }
                finally
                {
                    Monitor.Exit(haltTimersSyncObject);
                }
            }
            else
            {
                MessageCollection.AddWarning("Global timer halt request denied", "Thread access denied", stackTrace);
                return false;
            }
        }

        /// <summary>
        /// Proposes a global timer start. 
        /// </summary>
        /// <param name="guid">The global unique identifier of the sender, that previously stopped the timer.</param>
        /// <param name="memberName">The calling member name</param>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="sourceLineNumber">The source line number.</param>
        public virtual bool ProposeStartTimer(Guid guid, [CallerMemberName] String memberName = "",
            [CallerFilePath] String sourceFilePath = "", [CallerLineNumber] Int32 sourceLineNumber = 0
        )
        {
            string stackTrace = System.Environment.StackTrace;
            // A release waits for the lock without a timeout. A halt must always be releasable,
            // otherwise timers could stay stopped for good.
            Monitor.Enter(haltTimersSyncObject);
            try
            {
                // Releasing when nothing is halted is only a warning. The state stays empty.
                if (haltTimerGuid.Equals(Guid.Empty))
                {
                    BService.Instance.MessageCollection.AddWarning(
                        "Attempt to start none halted global timer", "ProposeStartTimer",
                        stackTrace);
                    return false;
                }
                if (!guid.Equals(haltTimerGuid))
                {
                    BService.Instance.MessageCollection.AddWarning(
                        "Attempt to start halted global timer from unauthorized caller",
                        "Invalid GUID", stackTrace);
                    return false;
                }
                // Only the GUID of the halt owner reaches this point and clears the halt.
                haltTimerGuid = Guid.Empty;
                MessageCollection.AddLog("Global timer released", "Service", stackTrace);
                TimerController.OnHaltEnded();
                return true;
            }
            finally
            {
                Monitor.Exit(haltTimersSyncObject);
            }
        }
        #endregion
        #region global communication halt 
        private object haltCommunicationSyncObject = new Object();
        private Guid haltCommunicationGuid = Guid.Empty;

        /// <summary>
        /// Indicates if communication or device management functions are halted.
        /// </summary>
        public virtual bool HaltCommunication
        {
            get
            {
                try
                {
                    // This mirrors HaltTimers: wait at most 50 ms, and treat a timeout as halted,
                    // so device access does not proceed on an unknown state.
                    if (Monitor.TryEnter(haltCommunicationSyncObject, 50))
                    {
                        try
                        {
                            return !haltCommunicationGuid.Equals(Guid.Empty);
                        }
                        finally
                        {
                            Monitor.Exit(haltCommunicationSyncObject);
                        }
                    }
                    else
                    {
                        return true; // for safety: in case of sync problems do not proceed 
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddInternalWarning(ex);
                    return true;
                }
            }
        }

        /// <summary>
        /// Checks whether communication related functions shall be halted or not.
        /// </summary>
        public virtual bool TryGetHaltCommunication(ref bool status)
        {
            // This is the non-blocking variant. A false return means status was not written.
            bool ret = Monitor.TryEnter(haltCommunicationSyncObject);
            if (ret)
            {
                try
                {
                    status = !haltCommunicationGuid.Equals(Guid.Empty);
                }
                finally
                {
                    Monitor.Exit(haltCommunicationSyncObject);
                }
            }
            else
            {
                return false;
            }
            return ret;
        }

        /// <summary>
        /// Proposes a global communication stop. 
        /// </summary>
        /// <param name="guid">The global unique identifier of the sender.</param>
        /// <param name="memberName">The calling member name</param>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="sourceLineNumber">The source line number.</param>
        public virtual bool ProposeHaltCommunication(Guid guid, [CallerMemberName] String memberName = "",
               [CallerFilePath] String sourceFilePath = "", [CallerLineNumber] Int32 sourceLineNumber = 0)
        {
            string stackTrace = System.Environment.StackTrace;
            // Same rule as the timer halt: wait up to 3 s, accept only a non-empty GUID, and keep
            // a single owner.
            if (Monitor.TryEnter(haltCommunicationSyncObject, 3000))
            {
                try
                {
                    // Guid.Empty marks "not halted" and is therefore rejected as an owner.
                    if (guid.Equals(Guid.Empty))
                    {
                        MessageCollection.AddLog("Global communication halt request denied", "Empty GUID", stackTrace);
                        return false;
                    }
                    if (!haltCommunicationGuid.Equals(Guid.Empty))
                    {
                        MessageCollection.AddLog("Global communication halt request denied", "Already halted", stackTrace);
                        return false;
                    }
                    haltCommunicationGuid = guid;
                    MessageCollection.AddLog("Global communication halt request granted", "Service", stackTrace);
                    return true;
                }
                finally
                {
                    Monitor.Exit(haltCommunicationSyncObject);
                }
            }
            else
            {
                MessageCollection.AddLog("Global communication halt request denied", "Thread access denied", stackTrace);
                return false;
            }
        }

        /// <summary>
        /// Proposes a global communication start. 
        /// </summary>
        /// <param name="guid">The global unique identifier of the sender, that previously stopped the communication.</param>
        /// <param name="memberName">The calling member name</param>
        /// <param name="sourceFilePath">The source file path.</param>
        /// <param name="sourceLineNumber">The source line number.</param>
        public virtual bool ProposeStartCommunication(Guid guid, [CallerMemberName] String memberName = "",
            [CallerFilePath] String sourceFilePath = "", [CallerLineNumber] Int32 sourceLineNumber = 0)
        {
            string stackTrace = System.Environment.StackTrace;
            // This blocks without a timeout so a release is never lost to lock contention.
            Monitor.Enter(haltCommunicationSyncObject);
            try
            {
                if (haltCommunicationGuid.Equals(Guid.Empty))
                {
                    BService.Instance.MessageCollection.AddWarning("Attempt to start none halted global communication",
                        "ProposeStartCommunication", stackTrace);
                    return false;
                }
                if (!guid.Equals(haltCommunicationGuid))
                {
                    BService.Instance.MessageCollection.AddWarning("Attempt to start halted global communication from unauthorized caller",
                        "Invalid GUID", stackTrace);
                    return false;
                }
                // Clearing to Guid.Empty re-enables communication for every reader of
                // HaltCommunication.
                haltCommunicationGuid = Guid.Empty;
                MessageCollection.AddLog("Global communication released", "Service", stackTrace);
                return true;
            }
            finally
            {
                Monitor.Exit(haltCommunicationSyncObject);
            }
        }
        #endregion
        #region cyclic timer speed management
        private int fixCyclicUpdateSpeed = 100;
        private object variableCyclicUpdateSpeed_Semaphore = new object();
        private double variableCyclicUpdateSpeed = DefaultCyclicUpdateSpeed;
        public const int DefaultCyclicUpdateSpeed = 30;
        const double minUpdateValue = 5;

        /// <summary>
        /// Gets or sets the fixed intern cyclic update speed (0.01s - 1s).
        /// </summary>
        public virtual Int32 FixCyclicUpdateSpeed
        {
            get
            {
                return fixCyclicUpdateSpeed;
            }
            set
            {
                // Values outside 1..100 are ignored silently and the previous value is kept.
                if (value > 0 && value <= 100)
                {
                    fixCyclicUpdateSpeed = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the valriable cyclic update speed between 5% and 100%.
        /// </summary>
        public virtual Int32 VariableCyclicUpdateSpeed
        {
            get
            {
                Monitor.Enter(variableCyclicUpdateSpeed_Semaphore);
                try
                {
                    // Convert.ToInt32 rounds half to even, so a stored 12.5 reads as 12 and 13.5
                    // reads as 14.
                    return Convert.ToInt32(variableCyclicUpdateSpeed);
                }
                finally
                {
                    Monitor.Exit(variableCyclicUpdateSpeed_Semaphore);
                }

            }
            set
            {
                // Values outside 1..100 are ignored. The setter itself allows values below
                // minUpdateValue; only TryUpdateSpeed clamps to 5.
                if (value > 0 && value <= 100)
                {
                    Monitor.Enter(variableCyclicUpdateSpeed_Semaphore);
                    try
                    {
                        variableCyclicUpdateSpeed = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    }
                    finally
                    {
                        Monitor.Exit(variableCyclicUpdateSpeed_Semaphore);
                    }
                } 
            }
        }

        /// <summary>
        /// Factor for combined intern variable and VariableCyclicUpdateSpeed (0.0%-100.0%)
        /// </summary>
        public virtual double CylicUpdateFactor
        {
            get
            {
                // Both percentages are multiplied. Example: variable 30 and fixed 100 give 0.3 ×
                // 1.0 = 0.3. Variable 30 and fixed 50 give 0.15.
                return (Convert.ToDouble(VariableCyclicUpdateSpeed) / 100) * (double)FixCyclicUpdateSpeed / 100;
            }
        }

        public virtual void ResetVariableCyclicUpdateSpeed()
        {
            // This write takes variableCyclicUpdateSpeed_Semaphore, like the setter and
            // TryUpdateSpeed.
            lock (variableCyclicUpdateSpeed_Semaphore)
            {
                variableCyclicUpdateSpeed = DefaultCyclicUpdateSpeed;
            }
        }

        double maxUpdatePercentValue
        {
            get
            {
                // Timer_Dynamic 0 would give a zero step and freeze adaptation, so a step of 1
                // percent is used instead.
                if (Timer_Dynamic == 0)
                {
                    return 1;
                }
                else
                {
                    // This is integer division before conversion to double: 25 gives 12, and 1
                    // gives 0, which blocks any change.
                    return Timer_Dynamic / 2;
                }
            }
        }
        /// <summary>
        /// Manages the cyclic update speed by percent input. Speed changes are limited to one speed step.
        /// </summary>
        /// <param name="percent">value in percent</param>
        /// <returns>TRUE if percent was provided by semaphore access</returns>
        public virtual bool TryUpdateSpeed(double percent)
        {
            // The lock waits at most 100 ms. On timeout the adjustment is dropped and false tells
            // the caller the speed was not changed.
            if (!Monitor.TryEnter(variableCyclicUpdateSpeed_Semaphore, 100))
            {
                return false;
            }
            try
            {
                // Starts from the stored value, which may hold a fraction, so small steps add up
                // across calls.
                double newSpeed = variableCyclicUpdateSpeed;
                // A single call may move the speed by at most maxUpdatePercentValue, keeping the
                // sign. Example: Timer_Dynamic 25 gives a step limit of 12, so a request of -20
                // from speed 30 becomes -12 and yields 18.
                if (Math.Abs(percent) > maxUpdatePercentValue)
                {
                    percent = maxUpdatePercentValue * Math.Sign(percent);
                }
                newSpeed = newSpeed + percent;
                // The result is clamped to minUpdateValue..100. Example: speed 8 with -12 gives 5,
                // not -4, so refresh never stops entirely.
                if (newSpeed > 100)
                {
                    newSpeed = 100;
                }
                else
                {
                    if (newSpeed < minUpdateValue)
                    {
                        newSpeed = minUpdateValue;
                    }
                }
                variableCyclicUpdateSpeed = newSpeed;
            }
            finally
            {
                Monitor.Exit(variableCyclicUpdateSpeed_Semaphore);
            }
            return true;
        }

        /// <summary>
        /// Returns the GUI communication timer controller.
        /// </summary>
        /// <param name="timer">The timer to be managed</param>
        /// <param name="obj">The control that uses timer</param>
        public virtual ITimerController GetTimerController(System.Windows.Forms.Timer timer, Control obj)
        {
            return new TimerController(this, timer, obj);
        }

        /// <summary>
        /// Returns the GUI communication timer controller with additional parameter.
        /// </summary>
        /// <param name="timer">The timer to be managed</param>
        /// <param name="obj">The control that uses timer</param>
        /// <param name="ignoreVisibility">Must be TRUE if controller user is not a GUI control</param>
        public virtual ITimerController GetTimerController(System.Windows.Forms.Timer timer, Control obj, bool ignoreVisibility)
        {
            // Only this overload returns null for a missing timer or control. The other overload
            // passes them straight to TimerController.
            if ((timer == null) || (obj == null))
            {
                return null;
            }
            return new TimerController(this, timer, obj, ignoreVisibility);
        }
        #endregion

        public override CultureInfo UiCulture
        {
            get
            {
                return base.UiCulture;
            }
            set
            {
                // The input language is set first. InputLanguage.FromCulture may return null when
                // no keyboard layout for the culture is installed.
                Application.CurrentInputLanguage = InputLanguage.FromCulture(value);
                Application.CurrentCulture = value;
                // The base UI culture is updated last, after the thread-level culture is set.
                base.UiCulture = value;
            }
        }

        ArrayList arr = new ArrayList();

        public virtual ArrayList ContainerList
        {
            get { return arr; }
            set { arr = value; }
        }

        private bool createAlways;

        public virtual bool CreateAlways
        {
            get { return createAlways; }
            set { createAlways = value; }
        }

        /// <summary>
        /// Maximum number of timer events to be executed within one timer tick (1000ms burts with less execution).
        /// </summary>
        private Int32 _timer_Boost = 55;

        public virtual Int32 Timer_Boost
        {
            get { return _timer_Boost; }
            set { _timer_Boost = value; }
        }

        /// <summary>
        /// Maximum number of timer events to be executed with normal timer interval.
        /// </summary>
        private Int32 _timer_Dynamic = 25;

        public virtual Int32 Timer_Dynamic
        {
            get { return _timer_Dynamic; }
            set { _timer_Dynamic = value; }
        }

        #region Testing support

        /// <summary>
        /// Provides test message service on GUI level. Returns null if unsupported.
        /// </summary>
        public virtual ITestMessageService TestMessageService
        {
            get
            {
                // This is null unless the message collection in use also implements
                // ITestMessageService.
                if (messageCollection is ITestMessageService)
                {
                    return messageCollection as ITestMessageService;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        public virtual bool ShowDeviceError(IParaDevice device, IDeviceError error)
        {
            try
            {
                using (DeviceErrorDialog f = new DeviceErrorDialog(device, error))
                {
                    // The dialog is owned by MainForm, which may be null, and only DialogResult.OK
                    // counts as true.
                    return (f.ShowDialog(MainForm) == DialogResult.OK);
                }
            }
            catch (Exception ex)
            {
                // A dialog failure is logged as an error and reported as false, never thrown to
                // the caller.
                BService.Instance.MessageCollection.AddError(ex);
            }
            return false;
        }

        /// <summary>
        /// Logs an invalid user input and displays it to the user.
        /// </summary>
        /// <param name="Error">The error text.</param>
        /// <param name="note">Additional information.</param>
        /// <param name="device">The related device, or null.</param>
        public virtual bool InvalidUserInput(string Error, string note, IParaDevice device)
        {
            // The input is logged before the dialog is shown, so it is recorded even if the dialog
            // fails.
            BService.Instance.MessageCollection.AddLog("Invalid user input", Error, note);

            try
            {
                using (InvalidUserInputDialog f = new InvalidUserInputDialog())
                {
                    f.TextError = Error;
                    f.TextInfo = note;
                    if (device != null)
                    {
                        // The device is shown by its path relative to the current project.
                        f.TextDevice = device.PartialRootPath(BService.Instance.Project);
                    }
                    else
                    {
                        // An empty text is used when no device is related to the input.
                        f.TextDevice = "";
                    }
                    return (f.ShowDialog(MainForm) == DialogResult.OK);
                }
            }
            catch
            {
            }
            return false;
        }
        #endregion
    }
}
