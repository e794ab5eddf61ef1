/*
 * Wraps one ServiceProvider context per instance and gives the host a single object for plug-in
 * setup, project access, device online state, e-mail and diagnostics. The constructor registers
 * the instance in a shared instance list under a shared lock, chooses a free context name, creates
 * and registers the context, and subscribes to the service's wait message, progress, log and
 * exception events. The private handlers pass those notices on to this class's public events.
 * Nearly every public member first switches the static ServiceProvider to this instance's context
 * by name before it touches the service or the project. Dispose reverses the setup in a fixed
 * order and removes the context last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Apps.ComLib.Properties;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    public partial class DriveServiceEnvironment : IDisposable
    {
        #region Memory for service

        /// <summary>
        /// The provider created in the constructor and registered as this instance's context. The
        /// wait message, progress, message collection and exception handlers are attached to it and
        /// detached again in Dispose.
        /// </summary>
        private ServiceProvider service;

        /// <summary>
        /// The context key. It is set once in the constructor, after a possible rename, and every
        /// SwitchContext call reads it through InstanceName.
        /// </summary>
        string instanceName = defaultInstanceName;

        /// <summary>
        /// A constructor call that passes this name while other instances exist is given a numbered
        /// "Additional instance" name instead.
        /// </summary>
        private const string defaultInstanceName = "ReIoComCom";
        #endregion Memory for service

        #region private data

        private IParaDevice actdev;
        private ICom actualCom;

        private uint CopySettingDeviceId;
        private string CopySettingFile;
        private object CopySettingDeviceSemaphore = new object();

        private string journalfile;
        private StreamWriter writer;
        
        /// <summary>
        /// Text of the wait message currently open. The Opened handler sets it and Closed(string)
        /// clears it. Updated uses it to report a close for the old text before the new one opens,
        /// and Closed(IWaitMessage) reports this stored text rather than anything read from its
        /// argument.
        /// </summary>
        private string LastOpenedMessage;

        private Dictionary<int, LBus> LBusList = new Dictionary<int, LBus>();

        /// <summary>
        /// Backing field of Project. The setter writes the same value into service.project so both
        /// stay in step.
        /// </summary>
        private IProject _project;

        #endregion private data

        #region public events

        /// <summary>
        /// These events are raised only by the private forwarding handlers and by the constructor
        /// notice. Unlink_Events removes every subscriber during Dispose.
        /// </summary>
        public event journalDelegate BatchComLoader_Journal;
        public event Question BatchComLoader_AskForContinueAfterDeviceError;
        public event DebugMessageHandler DebugMessageAdded;
        public event DebugMessageStringHandler DebugMessageStringAdded;
        public event StartSequence ProgressStart;
        public event EndSequence ProgressEnd;
        public event Vendor.DriveServiceTool.Interfaces.ProgressSequence Progress;
        public event TextSequence ProgressTextChanged;
        public event WaitTextMessageHandler WaitMessageOpened;
        public event WaitTextMessageHandler WaitMessageClosed;
        public event DmObjectExceptionHandler DM5Exception;
        /// <summary>
        /// Inside this class the bare name Exception in an expression means this event. In a catch
        /// clause or a new expression it means the System.Exception type.
        /// </summary>
        public event SystemExceptionHandler Exception;

        #endregion public events

        /// <summary>
        /// creates a new application domain
        /// </summary>
        /// <param name="Name">name of the domain</param>
        public static AppDomain CreateDomain(string Name)
        {
            // Returns whatever ALVERO_AppDomain.CreateDomain creates for the given name. No
            // instance state or context is involved.
            return ALVERO_AppDomain.CreateDomain(Name);
        }

        #region Destructor Methods

        /// <summary>
        /// call the Unload Methodes for deconstructing
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The context is switched first so that Unlink_Events, Project_Close and the detaching
            // below act on this instance's service. With disposing false nothing else runs, so the
            // context and the list entry remain.
            ServiceProvider.SwitchContext(InstanceName);

            if (disposing)
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Host subscribers are removed before the project is closed. Any forwarded notice
                // raised after this finds no subscriber, because each forwarder checks its event
                // for null.
                Unlink_Events();
                Project_Close();

                // The context is removed last, after events are unlinked and the project is
                // closed. Both of those steps still need the context. The instance is also taken
                // out of the shared instance list and its service links are detached.
                lock (sema)
                {
                    instances.Remove(this);
                }
                // These lines must match the += lines in the constructor one for one. Any handler
                // left attached keeps the service holding a delegate that refers to this object.
                service.WaitMessage.WaitMessageClosed -= WaitMessage_WaitMessageClosed;
                service.WaitMessage.WaitMessageOpened -= WaitMessage_WaitMessageOpened;
                service.WaitMessage.WaitMessageUpdated -= WaitMessage_WaitMessageUpdated;
                service.ProgressView.Start -= ProgressView_Start;
                service.ProgressView.End -= ProgressView_End;
                service.ProgressView.Progress -= ProgressView_Progress;
                service.ProgressView.TextChanged -= ProgressView_TextChanged;
                service.MessageCollection.MessageAdded -= MessageCollection_MessageAdded;
                service.DM5Exception -= exceptionViewer_DM5Exception;
                service.Exception -= exceptionViewer_Exception;
                ServiceProvider.RemoveContext(InstanceName);
            }
        }

        /// <summary>
        /// Destructor of Eventhndler
        /// </summary>
        private void Unlink_Events()
        {
            // Empties each public event by removing the delegates in its invocation list one at a
            // time. Afterwards every event field is null. The order of the blocks does not matter,
            // because the events are independent.
            ServiceProvider.SwitchContext(InstanceName);
            #region BatchComLib
            if (BatchComLoader_Journal != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                // GetInvocationList returns a separate array, so removing entries inside the loop
                // does not disturb the iteration.
                foreach (journalDelegate item in BatchComLoader_Journal.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    BatchComLoader_Journal -= item;
                }
            }

            if (BatchComLoader_AskForContinueAfterDeviceError != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (Question item in BatchComLoader_AskForContinueAfterDeviceError.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    BatchComLoader_AskForContinueAfterDeviceError -= item;
                }
            }
            #endregion

            #region event "DebugMessageAdded"
            if (DebugMessageAdded != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (DebugMessageHandler item in DebugMessageAdded.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    DebugMessageAdded -= item;
                }
            }
            #endregion

            #region event "DebugMessageStringAdded"
            if (DebugMessageStringAdded != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (DebugMessageStringHandler item in DebugMessageStringAdded.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    DebugMessageStringAdded -= item;
                }
            }
            #endregion

            #region event "ProgressStart"
            if (ProgressStart != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (StartSequence item in ProgressStart.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    ProgressStart -= item;
                }
            }
            #endregion

            #region event "ProgressEnd"
            if (ProgressEnd != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (EndSequence item in ProgressEnd.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    ProgressEnd -= item;
                }
            }
            #endregion

            #region event "Progress"
            if (Progress != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (Vendor.DriveServiceTool.Interfaces.ProgressSequence item in Progress.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Progress -= item;
                }
            }
            #endregion

            #region event "ProgressTextChanged"
            if (ProgressTextChanged != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (TextSequence item in ProgressTextChanged.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    ProgressTextChanged -= item;
                }
            }
            #endregion

            #region event "WaitMessageOpened"
            if (WaitMessageOpened != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (WaitTextMessageHandler item in WaitMessageOpened.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    WaitMessageOpened -= item;
                }
            }
            #endregion

            #region event "WaitMessageClosed"
            if (WaitMessageClosed != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (WaitTextMessageHandler item in WaitMessageClosed.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    WaitMessageClosed -= item;
                }
            }
            #endregion

            #region event "Exception"
            if (Exception != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (SystemExceptionHandler item in Exception.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Exception -= item;
                }
            }
            #endregion

            #region event "DM5Exception"
            if (DM5Exception != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                foreach (DmObjectExceptionHandler item in DM5Exception.GetInvocationList())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    DM5Exception -= item;
                }
            }
            #endregion
        }

        /// <summary>
        /// IDisposable for EndView
        /// </summary>
        public void Dispose()
        {
            // Public entry point. It passes true so the full teardown runs, then tells the runtime
            // not to finalize this object.
            ServiceProvider.SwitchContext(InstanceName);
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion destructor Methods

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public DriveServiceEnvironment()
            : this(false, "", defaultInstanceName)
        {
        }

        /// <summary>
        /// the constructor initiales the evironment
        /// </summary>
        /// <param name="PlugInVisuSupport">if Plugins are using GUIs for data presentation</param>
        /// <param name="Profile">The navigator component has to be enabled inside of the navigator
        /// directory for each profile</param>
        /// <param name="thisInstanceName">If you use PlugIns working with multiple DriveServiceManagers,
        /// you can configure a separate Instance for the internally used Comlib.</param>
        public DriveServiceEnvironment(
            bool PlugInVisuSupport,
            string Profile,
            string thisInstanceName = defaultInstanceName)
        {
            // The whole construction holds the shared lock that Dispose also takes. The instance
            // count, the name choice and the context registration cannot interleave with another
            // constructor or a Dispose.
            lock (sema)
            {
                //Sanity check
                if (instances.Count > 0)
                {
                    // Only the default name is replaced. With two instances already present the
                    // new one becomes "Additional instance 2", or the next number that no instance
                    // still in the list holds, so its context key does not collide with another
                    // instance. An explicit name is kept even if it is already in use.
                    if (thisInstanceName == defaultInstanceName)
                        for (int n = instances.Count; thisInstanceName == defaultInstanceName || instances.Exists(i => i.InstanceName == thisInstanceName); n++)
                            thisInstanceName = string.Format("Additional instance {0}", n);

                    // The one second pause happens while the lock is held, so other constructors
                    // queue behind it.
                    System.Threading.Thread.Sleep(1000); //Slow down concurrent instance access

                    // {0} becomes the number of instances already registered. That count does not
                    // include this one, which is added later.
                    string strUsage = "NOTE:\n" +
                        "There is/are already {0} instance(s) of \"DriveServiceEnvironment\" running in current process." +
                        "It is highly recommended to avoid multiple instances in one process!" +
                        "Please consider to reorganize your application to one instance with multiple devices per project.\n" +
                        "We wait 5 seconds here to avoid real (risky) parallel operations.";

                    strUsage = string.Format(strUsage, instances.Count);

                    // The exception is only built, never thrown, and serves to carry the text. Its
                    // StackTrace is filled by .NET only on throw, so it is null here, and that
                    // null is what reaches DM5Exception and the message position.
                    Exception exUsage = new Exception(strUsage);

                    //Put out a message to the app
                    IMessage mesg = new BMessage(
                        System.DateTime.Now,
                        MessageSewerage.Error,
                        MessageSewerageDetailed.Error,
                        exUsage.Message,
                        "ComLib",
                        exUsage.StackTrace);

                    // The notice goes to the oldest instance still in the list. The new instance
                    // has no subscribers yet, so its own host could not receive it. Each channel
                    // is raised only if it has a subscriber.
                    DriveServiceEnvironment dseExisting = instances[0];

                    if (dseExisting.Exception != null)
                        dseExisting.Exception(
                            exUsage.Message,
                            ExceptionClassification.UnexpectedException);

                    if (dseExisting.DM5Exception != null)
                        dseExisting.DM5Exception(
                            exUsage.StackTrace,
                            exUsage.Message,
                            ExceptionClassification.UnexpectedException);

                    if (dseExisting.DebugMessageAdded != null)
                        dseExisting.DebugMessageAdded(mesg.Type.ToString(), mesg);

                    if (dseExisting.DebugMessageStringAdded != null)
                        dseExisting.DebugMessageStringAdded(
                            mesg.Type.ToString(),
                            mesg.Time.ToShortDateString(),
                            mesg.Time.ToShortTimeString(),
                            mesg.Description,
                            mesg.Object,
                            mesg.Position);

                    if (dseExisting.BatchComLoader_Journal != null)
                        dseExisting.BatchComLoader_Journal(strUsage);
                }

                // The instance is registered before its context exists. Dispose removes it under
                // the same lock.
                instances.Add(this);

                //Creates a new instance (sync and async variant of ComLib only are possible at the time)
                service = new ServiceProvider();
                // From here on InstanceName returns the resolved name, which is the key that
                // AddContext and every later SwitchContext use.
                instanceName = thisInstanceName;

                //Add a new context keyed on actual instance name
                ServiceProvider.AddContext(InstanceName, service);

                //Lock all active service singletons to isolate create of new one
                ServiceProvider.LockContext(
                    InstanceName,
                    ServiceProvider.LockLevel.IsolatedANDExtended);

                #region Install eMail
                // The parent link is set only when the e-mail service is the concrete BEmail type.
                // Other implementations are left alone.
                if (service.EMail is BEmail)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    (service.EMail as BEmail).Parent = service;
                }
                #endregion Install eMail

                service.PlugInVisuSupport = PlugInVisuSupport;
                #region Connect waitmessages
                // Each subscription here has a matching -= in Dispose. Keep the two lists in sync
                // when adding a handler.
                service.WaitMessage.WaitMessageClosed +=
                    new WaitMessageHandler(WaitMessage_WaitMessageClosed);
                service.WaitMessage.WaitMessageOpened +=
                    new WaitMessageHandler(WaitMessage_WaitMessageOpened);
                service.WaitMessage.WaitMessageUpdated +=
                    new WaitMessageHandler(WaitMessage_WaitMessageUpdated);

                #endregion Connect waitmessages
                #region Connect progress
                service.ProgressView.Start +=
                    new StartSequence(ProgressView_Start);
                service.ProgressView.End +=
                    new EndSequence(ProgressView_End);
                service.ProgressView.Progress +=
                    new Vendor.DriveServiceTool.Interfaces.ProgressSequence(ProgressView_Progress);
                service.ProgressView.TextChanged +=
                    new TextSequence(ProgressView_TextChanged);

                #endregion Connect progress
                #region Connect logger
                service.MessageCollection.MessageAdded +=
                    new MessageCollectionAddHandler(MessageCollection_MessageAdded);
                service.DM5Exception +=
                    new DmObjectExceptionHandler(exceptionViewer_DM5Exception);
                service.Exception +=
                    new SystemExceptionHandler(exceptionViewer_Exception);

                #endregion Connect logger
                //create delegates
                StartCreate = new ComStartSequence(com_StartCreate);
                // The four channel handlers are stored in fields so ConnectChannelEvents and
                // DisconnectChannelEvents attach and detach the same delegates on every ICom node.
                EndCreate = new ComEndSequence(com_EndCreate);
                ProgressCreate = new ComProgressSequence(com_ProgressCreate);
                DeviceChanged = new DeviceChangedHandler(com_DeviceChanged);

                ServiceProvider.SwitchContext(InstanceName);

                // A null or empty profile, which the two- and three-argument constructors pass,
                // loads the default repository file. Any other text is passed on as the profile.
                if (Profile == null || Profile == "")
                    service.PlugInManager.AddDefaultRepositoryFile();
                else
                    service.PlugInManager.AddDefaultRepositoryFile(Profile);
                AddPlugInFolder();
            }
        }

        /// <summary>
        /// Send a message by email to the recipient defined for hit DriveService
        /// </summary>
        /// <param name="message">message to send</param>
        public void Email_Send(string message)
        {
            // Shortest overload. It fills in the default recipient from the e-mail service and
            // continues through the two-argument overload.
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);
            Email_Send(
                message,
                BService.Instance.EMail.DefaultRecipient);
        }

        /// <summary>
        /// Send a message by email
        /// </summary>
        /// <param name="message">message to send</param>
        /// <param name="Recipient">email address as recipient</param>
        public void Email_Send(string message, string Recipient)
        {
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);

            // GetType() returns the runtime type. For a subclass in another assembly, that
            // assembly's name and version are reported.
            Email_Send(message, Recipient, this.GetType().Assembly.GetName().Version, this.GetType().Assembly.GetName().Name);
        }

        /// <summary>
        /// Send a message by email
        /// </summary>
        /// <param name="message">message to send</param>
        /// <param name="ProductVersion">ProductVersion.</param>
        /// <param name="ProductName">ProductName.</param>
        public void Email_Send(string message, Version ProductVersion, string ProductName)
        {
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);

            // Uses the default recipient with the version and name the caller supplies.
            Email_Send(message, BService.Instance.EMail.DefaultRecipient, ProductVersion, ProductName);
        }

        /// <summary>
        /// Send a message by email
        /// </summary>
        /// <param name="message">message to send</param>
        /// <param name="Recipient">email address as recipient</param>
        /// <param name="ProductVersion">ProductVersion</param>
        /// <param name="ProductName">ProductName</param>
        public void Email_Send(string message, string Recipient, Version ProductVersion, string ProductName)
        {
            // Final overload that every other e-mail overload reaches. It sets product info,
            // resets the mail, appends the message after a CRLF, sets the recipient and sends.
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);

            #region Install eMail
            // Product name and version are set only on a BEmail. In that case a null
            // ProductVersion throws at ToString before anything is sent.
            if (service.EMail is BEmail)
            {
                ServiceProvider.SwitchContext(InstanceName);
                (service.EMail as BEmail).ProductName = ProductName;
                (service.EMail as BEmail).ProductVersion = ProductVersion.ToString();
            }
            #endregion

            // The mail is built on BService.Instance.EMail, reached after the context switch.
            // SetToDefault runs before the body is extended, so the message is appended to the
            // default body, not to an earlier one.
            BService.Instance.EMail.SetToDefault();
            BService.Instance.EMail.Body += "\r\n" + message;
            BService.Instance.EMail.Recipient = Recipient;
            BService.Instance.EMail.Send();
        }

        /// <summary>
        /// Second overloaded constructor
        /// </summary>
        /// <param name="InstanceName">Specify name for ComLib instance (multiples are not recommended)</param>
        public DriveServiceEnvironment(string InstanceName)
            : this(false, "", InstanceName)
        {
        }

        /// <summary>
        /// Third overloaded constructor
        /// </summary>
        /// <param name="InstanceName">Specify name for ComLib instance (multiples are not recommended)</param>
        /// <param name="PlugInVisuSupport"></param>
        public DriveServiceEnvironment(string InstanceName, bool PlugInVisuSupport)
            : this(PlugInVisuSupport, null, InstanceName)
        {
        }

        /// <summary>
        /// Fourth overloaded constructor that with this constructor instances can be unloaded
        /// by using the dispose method
        /// </summary>
        /// <param name="InstanceName">Specify name for ComLib instance (multiples are not recommended)</param>
        /// <param name="PlugInVisuSupport">Have a look at the PlugIn Documentation</param>
        /// <param name="ProfileName">Enter the name of your profile (use % to address batchcomlib-
        /// directory)</param>
        public DriveServiceEnvironment(
            string InstanceName,
            bool PlugInVisuSupport,
            string ProfileName)
            : this(PlugInVisuSupport, ProfileName, InstanceName)
        {
            // The name is passed to the main constructor, so InstanceName matches the key used in
            // AddContext.
        }

        /// <summary>
        /// Read-only. After construction it holds the possibly renamed key under which this
        /// instance's context was registered.
        /// </summary>
        public string InstanceName
        {
            get { return instanceName; }
        }
        #endregion

        #region Working directory
        /// <summary>
        /// Reads and writes service.Dirs.MyDocumentsOEMFolder in this instance's context. There is
        /// no local copy.
        /// </summary>
        public string WorkingPath
        {
            get
            {
                ServiceProvider.SwitchContext(InstanceName);
                return service.Dirs.MyDocumentsOEMFolder;
            }
            set
            {
                ServiceProvider.SwitchContext(InstanceName);
                service.Dirs.MyDocumentsOEMFolder = value;
            }
        }

        /// <summary>
        /// Reads and writes service.Dirs.DirRepositories in this instance's context.
        /// </summary>
        public string RepositoriesPath
        {
            get
            {
                ServiceProvider.SwitchContext(InstanceName);
                return service.Dirs.DirRepositories;
            }
            set
            {
                ServiceProvider.SwitchContext(InstanceName);
                service.Dirs.DirRepositories = value;
            }
        }

        #endregion working directory

        #region events

        /// <summary>
        /// called by event ProgressTextChanged from ProgressView
        /// </summary>
        /// <param name="text"></param>
        private void ProgressView_TextChanged(string text)
        {
            // Forwards progress text. The context is switched only when there is a subscriber.
            if (ProgressTextChanged != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                ProgressTextChanged(text);
            }
        }

        #endregion events

        #region Exceptions

        /// <summary>
        /// Shortcut that reports the exception as UnexpectedException.
        /// </summary>
        private bool showException(Exception ex)
        {
            return showException(ex, ExceptionClassification.UnexpectedException);
        }

        /// <summary>
        /// Returns the host's answer, or false when no matching handler is attached.
        /// </summary>
        private bool showException(Exception ex, ExceptionClassification type)
        {
            // Returns the host's answer, or false when neither exception event has a subscriber.
            // For an exception "A" with inner "B", which has inner "C", the text becomes "A\n --->
            // B\n ---> C".
            if (DM5Exception != null || Exception != null)
            {
                string msg = ex.Message;

                for (Exception _ex = ex.InnerException; _ex != null; _ex = _ex.InnerException)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    msg += "\n ---> ";
                    msg += _ex.Message;
                }

                // Exceptions that implement IException are routed to DM5Exception with the root
                // path of the error object when such a handler is attached.
                if (ex is IException && DM5Exception != null)
                {
                    IException exDM5 = ex as IException;
                    msg += "\n Additional Info: ";
                    msg += exDM5.AdditionalInfo;

                    // DM5Exception receives the error object's root path and the exception's own
                    // ErrorType, not the type argument. An IException with no DM5Exception
                    // subscriber falls through to Exception with the type argument.
                    return DM5Exception(exDM5.ErrorObject.RootPath, msg, exDM5.ErrorType);
                }

                if (Exception != null)
                    return Exception(msg, type);
            }

            return false;
        }

        #endregion Exceptions

        #region Online

        /// <summary>
        /// Online property
        /// set the online state for communication to project 
        /// </summary>
        /// <exception cref="Exception">
        /// Ups..!, a communication error can occure, an exception will fired
        /// Errortype can be:
        /// COM (Exception.Errortype == DM5_Exception.ERRORTYPE.COM)
        ///  DeviceManager (Exception.Errortype == DM5_Exception.ERRORTYPE.DEVICEMANAGER)
        ///  DriveServiceManager (Exception.Errortype == DM5_Exception.ERRORTYPE.DRIVESERVICEMANAGER)
        /// </exception>
        /// <remarks>
        /// in case of exception by receiving the online status 
        /// online will set to false</remarks>
        public bool Online
        {
            // Reads the online state straight from the project. Without a project, Project is null
            // and the access throws NullReferenceException.
            get
            {
                ServiceProvider.SwitchContext(InstanceName);
                return Project.Online;
            }
            set
            {
                // May throw on communication failure. TryOnline is the variant that catches it.
                ServiceProvider.SwitchContext(InstanceName);
                Project.Online = value;
            }
        }

        /// <summary>
        /// Returns true when the state was set. On failure it tries to force the project offline,
        /// ignoring a second failure, and returns the host's answer for a CommunicationError. False
        /// can therefore also mean that no handler is attached.
        /// </summary>
        public bool TryOnline(bool online)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                ServiceProvider.SwitchContext(InstanceName);
                Online = online;
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    ServiceProvider.SwitchContext(InstanceName);
                    // Fallback so a failed switch does not leave the project half online. Its own
                    // failure is swallowed so the original exception is the one reported.
                    Online = false;             
                }
                catch 
                {
                    ServiceProvider.SwitchContext(InstanceName);
                }

                return showException(ex, ExceptionClassification.CommunicationError);
            }
            return true;
        }

        #endregion online

        #region Lokation based

        /// <summary>
        /// Looks up the device by id and calls Update on it in this instance's context.
        /// </summary>
        public void Device_Update(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            GetDevice(DeviceId).Update();
        }

        /// <summary>
        /// Returns true only on success. After a failure the host is told, but its answer is
        /// ignored and false is returned.
        /// </summary>
        public bool TryDevice_SetOnlineStatus(uint DeviceId, bool online)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                Device_SetOnlineStatus(DeviceId, online);
                return true;
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(ex, ExceptionClassification.CommunicationError);
            }
            return false;
        }

        /// <summary>
        /// Sets the online state on the device's nearest ICom ancestor. If the device has none, the
        /// as cast yields null and the subscription on the next line throws NullReferenceException.
        /// </summary>
        public void Device_SetOnlineStatus(uint DeviceId, bool online)
        {
            ServiceProvider.SwitchContext(InstanceName);

            ICom Com = GetDevice(DeviceId).SearchBackward(typeof(ICom)) as ICom;

            // com_DeviceChanged is attached only while Online is set. The finally block removes it
            // even when the set throws.
            DeviceChangedHandler com_DeviceChangedDeactivator = new DeviceChangedHandler(com_DeviceChanged);
            Com.DeviceChanged += com_DeviceChangedDeactivator;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                Com.Online = online;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                Com.DeviceChanged -= com_DeviceChangedDeactivator;
            }

            GetDevice(DeviceId).SearchBackward(typeof(ICom)).Online = online;   //force update on device status bit
        }

        /// <summary>
        /// Reads the state from the device's nearest ICom ancestor, the same node the setter
        /// writes.
        /// </summary>
        public bool Device_GetOnlineStatus(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetDevice(DeviceId).SearchBackward(typeof(ICom)).Online;
        }
        #endregion


        #region comname based
        /// <summary>
        /// get actual device index from navigator
        /// </summary>
        /// <returns></returns>
        public uint Project_GetDeviceIndex(string ComName)
        {
            // Returns the position of the named node's first device in GetDeviceList and makes
            // that device ActualDevice. Any failure, including an unknown name, is rethrown as "no
            // communication node" with the cause as the inner exception.
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                IParaDevice device = Project_GetDevice(ComName);
                // If the device is not found and IndexOfValue yields -1, Convert.ToUInt32 throws,
                // and the catch below wraps that error.
                uint devid = System.Convert.ToUInt32(GetDeviceList().IndexOfValue(device));
                ActualDevice = device;

                return devid;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("There´s no communication node \"{0}\" existing", ComName), ex);
            }
        }

        /// <summary>
        /// get device by comnode, matching description (identnode or name)
        /// </summary>
        /// <param name="ComName">name or ident of com node</param>
        /// <returns></returns>
        private IParaDevice Project_GetDevice(string ComName)
        {
            // Returns the first IParaDevice below the matching com node, or null when none is
            // found. An unknown name makes Project_GetCom return null, so SearchFirst throws.
            ServiceProvider.SwitchContext(InstanceName);
            return (Project_GetCom(ComName).SearchFirst(typeof(IParaDevice)) as IParaDevice);
        }

        /// <summary>
        /// return comnode with matching description (identnode or name)
        /// </summary>
        /// <param name="ComName"></param>
        /// <returns></returns>
        private ICom Project_GetCom(string ComName)
        {
            // Compares ComName with each ICom's TextId in branch order and returns the first
            // match, or null. The comparison is case-sensitive.
            ServiceProvider.SwitchContext(InstanceName);
            ArrayList Branch = new ArrayList();
            Project.SearchBranch(typeof(ICom), Branch);
            foreach (ICom proot in Branch)
            {
                ServiceProvider.SwitchContext(InstanceName);
                string name = proot.TextId;
                // Short ids are replaced by the parent's id. A node with TextId "C1" under a
                // parent "Line3" matches "Line3", not "C1".
                if (name.Length <= 2)
                    name = proot.Parent.TextId;
                if (name.Equals(ComName))
                {
                    return proot;
                }
            }
            return null;
        }

        /// <summary>
        /// change communication ip in communication node element 
        /// </summary>
        /// <param name="newIp"></param>
        public void Device_Change(string oldIp, string newIp)
        {
            // The old address is looked up through Project_GetCom, so it must equal the node's
            // TextId, or the parent's for ids of two characters or fewer. If nothing matches, null
            // is passed on.
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);
            Device_Change(Project_GetCom(oldIp), newIp);
        } 
        #endregion

        #region id based
        /// <summary>
        /// change communication ip in communication node element 
        /// </summary>
        /// <param name="newIp"></param>
        public void Device_Change(uint DeviceId, string newIp)
        {
            // Changes the address on the nearest ICom ancestor of the device with this id.
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);
            Device_Change(GetDevice(DeviceId).SearchBackward(typeof(ICom)) as ICom, newIp);
        }

        public void Device_Blink(uint DeviceId)
        {
            // Makes the device's display blink while a progress view shows its path. The calling
            // thread then blocks for about four seconds (100 steps of 40 ms), and the value ends
            // at 99.
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);

            Vendor.DriveServiceTool.Interfaces.IProgressView ProgressView = service.ProgressView;
            ProgressView.Show("Blink function active...");

            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                // Blink runs inside the try, so the progress view is closed even if it throws.
                GetDevice(DeviceId).Blink();

                ProgressView.Text = string.Format(
                    "Display of device \"{0}\" is blinking",
                    GetDevice(DeviceId).PartialRootPath(Project));

                for (int i = 0; i < 100; i++)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    ProgressView.ValueInPercent = i;
                    System.Threading.Thread.Sleep(40);
                }
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Closes the view in all cases. Without this, a failed blink would leave the
                // progress view open.
                ProgressView.Close();
            }
        } 
        #endregion


        #region servicefunctions

        /// <summary>
        /// call when a Debugmessage is added
        /// </summary>
        /// <param name="message"></param>
        private void MessageCollection_MessageAdded(IMessage message)
        {
            // Forwards each log entry twice: as the message object and as separate strings. The
            // date and time strings here use the long formats, while the constructor's usage
            // notice uses the short ones.
            if (DebugMessageAdded != null)
                DebugMessageAdded(message.Type.ToString(), message);
            if (DebugMessageStringAdded != null)
                DebugMessageStringAdded(
                    message.Type.ToString(),
                    message.Time.ToLongDateString(),
                    message.Time.ToLongTimeString(),
                    message.Description,
                    message.Object,
                    message.Position);
        }

        /// <summary>
        /// called by event ProgressView_Progress from ProgressView
        /// </summary>
        /// <param name="ProgressInPercent"></param>
        private void ProgressView_Progress(int ProgressInPercent)
        {
            // Forwards the percentage unchanged, without a context switch.
            if (Progress != null)
                Progress(ProgressInPercent);
        }

        /// <summary>
        /// called by event ProgressView_End from ProgressView
        /// </summary>
        private void ProgressView_End()
        {
            // Forwards the end of a progress sequence to subscribers.
            if (ProgressEnd != null)
                ProgressEnd();
        }

        /// <summary>
        /// called by event ProgressView_Start from ProgressView
        /// </summary>
        /// <param name="text"></param>
        /// <param name="isMarquee"></param>
        private void ProgressView_Start(string text, bool isMarquee)
        {
            // Non-empty start texts are written to the journal before subscribers are told.
            if (text != "")
                Journal_Add(text);

            if (ProgressStart != null)
                ProgressStart(text, isMarquee);
        }

        /// <summary>
        /// overload of function
        /// </summary>
        /// <param name="msg"></param>
        private void WaitMessage_WaitMessageOpened(IWaitMessage msg)
        {
            // Passes only the text of the wait message on to the string overload.
            WaitMessage_WaitMessageOpened(msg.Message);
        }

        /// <summary>
        /// called by event WaitMessage_WaitMessageOpened from WaitMessage
        /// </summary>
        private void WaitMessage_WaitMessageOpened(string message)
        {
            // The text is journaled and stored before subscribers run, so a subscriber that
            // triggers an update sees the new text as the open one.
            Journal_Add(message);
            LastOpenedMessage = message;
            if (WaitMessageOpened != null)
                WaitMessageOpened(message);
        }

        /// <summary>
        /// called by event WaitMessageUpdated from WaitMessage
        /// </summary>
        /// <param name="msg"></param>
        private void WaitMessage_WaitMessageUpdated(IWaitMessage msg)
        {
            // An update is reported as closing the previous message and then opening the new one.
            // The journal receives the new text once, in the Opened handler.
            if (LastOpenedMessage != null)
                WaitMessage_WaitMessageClosed(LastOpenedMessage);
            // Opens the new text through the IWaitMessage overload, which journals it and stores
            // it as the open message.
            WaitMessage_WaitMessageOpened(msg);
        }

        /// <summary>
        /// called by event WaitMessageClosed from WaitMessage
        /// </summary>
        /// <param name="msg"></param>
        private void WaitMessage_WaitMessageClosed(IWaitMessage msg)
        {
            // The argument is ignored. The stored text is reported, so when no message is open the
            // close is raised with null.
            WaitMessage_WaitMessageClosed(LastOpenedMessage);
        }

        /// <summary>
        /// called by event WaitMessageClosed from WaitMessage
        /// </summary>
        private void WaitMessage_WaitMessageClosed(string message)
        {
            // Cleared before subscribers run, so a close handled during an update does not report
            // the same text again.
            LastOpenedMessage = null;

            if (WaitMessageClosed != null)
                WaitMessageClosed(message);
        }

        /// <summary>
        /// thows an InvalidProjectException
        /// </summary>
        private void InvalidProjectException()
        {
            // Throws a plain System.Exception with a fixed text. Callers cannot tell it apart by
            // type.
            throw new System.Exception("Access to invalid or uninitialized project detected");
        }

        /// <summary>
        /// returns true if project is present
        /// </summary>
        public bool IsProject
        {
            get
            {
                try
                {
                    // Project only returns the field, so this is true exactly when a project has
                    // been assigned.
                    return (Project != null);
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// set/get of project
        /// </summary>
        private IProject Project
        {
            get
            {
                return _project;
            }
            set
            {
                // Assigning the current project again returns early, with no context switch and no
                // write to the service.
                if (value == _project)
                    return;

                ServiceProvider.SwitchContext(InstanceName);
                // Writes the same value to both places so the field and service.project do not
                // drift apart.
                _project = service.project = value;
            }
        }

        /// <summary>
        /// Handler for exceptions raised by the service. It returns the host's answer, or false
        /// when no one subscribes.
        /// </summary>
        private bool exceptionViewer_Exception(string Message, ExceptionClassification errorType)
        {
            if (Exception != null)
                return Exception(Message, errorType);
            else
                return false;
        }

        /// <summary>
        /// Handler for the service's object-bound exceptions. It forwards the object path, message
        /// and type unchanged.
        /// </summary>
        private bool exceptionViewer_DM5Exception(string Object, string Message, ExceptionClassification errorType)
        {
            if (DM5Exception != null)
                return DM5Exception(Object, Message, errorType);
            else
                return false;
        }

        #endregion servicefunctions
        #region debugfunctions

        /// <summary>
        /// returns a string containing the version of this class and the dll
        /// </summary>
        /// <returns>version info</returns>
        public string About()
        {
            // Instance wrapper that switches context and returns the static assembly text.
            ServiceProvider.SwitchContext(InstanceName);
            return AboutComLib();
        }

        /// <summary>
        /// returns a string containing the version of this class and the dll
        /// </summary>
        /// <returns>version info</returns>
        public static string AboutComLib()
        {
            // Assembly.ToString gives the assembly's full display name, including its version. The
            // message is that name alone.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetAssembly(typeof(DriveServiceEnvironment));

            string Message = "";
            Message += assembly.ToString();
            return Message;
        }

        /// <summary>
        /// trys to open the WaitMessage
        /// </summary>
        [Obsolete("This function may result in undetermined exceptions when used and should not be called.")]
        public void Test_WaitMessage()
        {
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);
            // Shows the About text as a wait message and blocks the calling thread for three
            // seconds before closing it.
            IWaitMessage WaitMessage = service.WaitMessage;
            WaitMessage.ShowMessage(About());
            System.Threading.Thread.Sleep(3000);
            WaitMessage.Close();
        }

        /// <summary>
        /// trys to fire and Exception in the Exceptionviewer
        /// </summary>
        public void Test_Exception()
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The exception is thrown straight to the caller. It is not passed through
            // showException.
            throw new Exception(Resources.Text_TestEvaluation);
        }

        /// <summary>
        /// trys to fire and Exception in the Exceptionviewer
        /// for DM5_Exception
        /// </summary>
        public void Test_DM5Exception()
        {
            ServiceProvider.SwitchContext(InstanceName);

            // A throwaway project is created only to serve as the error object of the thrown
            // exception.
            BProject proj = new BProject("The test project");

            throw new MyException(Resources.Text_TestEvaluationDM5, proj);
        }

        /// <summary>
        /// trys to fire an progress event using the service class
        /// </summary>
        public void Test_Progress()
        {
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);
            // Runs a 100-step progress sequence with 100 ms steps, blocking the caller for about
            // ten seconds. Close is reached only if no step throws.
            IProgressView progressView = service.ProgressView;
            progressView.Show("This is a test progress used for evaluation");
            for (int x = 0; x < 100; x++)
            {
                ServiceProvider.SwitchContext(InstanceName);
                progressView.ValueInPercent = x;
                System.Threading.Thread.Sleep(100);
            }
            progressView.Close();
        }

        /// <summary>
        /// will test the LogMessageAdded-Event
        /// </summary>
        public void Test_LoggerMessageAdded()
        {
            ServiceProvider.SwitchContext(InstanceName);
            ServiceProvider.SwitchContext(InstanceName);
            BProject proj = new BProject("The test project");
            // Adds a log entry to this instance's message collection, whose MessageAdded event is
            // what MessageCollection_MessageAdded listens to.
            service.MessageCollection.AddLog("This is a test debug message used for evaluation", proj);
        }
        #endregion debugfunctions

        public string SaveProject()
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The path is the project documents folder plus the project's TextId converted to a
            // file name, with the project file extension added. It is read from service.Project,
            // not from the private Project field.
            string projectname = 
                service.Directories.AddExtensionToFileName(
                Path.Combine(
                    service.Dirs.DirDocuments_Project,
                    service.Directories.ConvertToFileName(service.Project.TextId)),
                "." + BProject.ProjectFileExtension);

            // Saves to the computed path and returns it so the caller knows where the file went.
            SaveProject(projectname);

            return projectname;
        }

        public void SaveProject(string ProjectPath)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Channel events are detached while the project is serialized, so no create or device
            // notices reach the host during the save. They are reconnected even if BeginSerialize
            // throws.
            DisconnetProjectEvents();
            try
            {
                // Serializes the current project to the given path. A null project makes this
                // throw, after the disconnect step has already run.
                Project.BeginSerialize(ProjectPath);
            }
            finally
            {
                ConnectProjectEvents();
            }
        }

        public void DecompressProjectFileToXml(string ProjectFilePath, string XmlFilePath)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Static conversion of a project file into XML. It does not touch the open project.
            BProject.DecompressFile(ProjectFilePath, XmlFilePath);
        }



        #region private com_members
        /// <summary>
        /// Attaches the four stored channel handlers to every ICom in the project. Calling it twice
        /// without a disconnect attaches them twice, so each notice is handled twice.
        /// </summary>
        void ConnectProjectEvents()
        {
            ServiceProvider.SwitchContext(InstanceName);
            ArrayList Branch = new ArrayList();
            Project.SearchBranch(typeof(ICom), Branch);

            foreach (ICom com in Branch)
            {
                ServiceProvider.SwitchContext(InstanceName);
                ConnectChannelEvents(com);
            }
        }

        /// <summary>
        /// Subscribes this instance's device-changed and create start, end and progress handlers to
        /// one communication node.
        /// </summary>
        void ConnectChannelEvents(ICom com)
        {
            ServiceProvider.SwitchContext(InstanceName);
            //connect to  progress view of project loader
            com.DeviceChanged += DeviceChanged;
            com.StartCreate += StartCreate;
            com.EndCreate += EndCreate;
            com.ProgressCreate += ProgressCreate;
        }

        /// <summary>
        /// Counterpart of ConnectProjectEvents. It walks the same ICom branch of the project.
        /// </summary>
        void DisconnetProjectEvents()
        {
            ServiceProvider.SwitchContext(InstanceName);
            ArrayList Branch = new ArrayList();
            Project.SearchBranch(typeof(ICom), Branch);

            foreach (ICom com in Branch)
            {
                ServiceProvider.SwitchContext(InstanceName);
                DisconnectChannelEvents(com);
            }
        }

        /// <summary>
        /// Each handler is removed only if its field is set. The constructor sets all four, so
        /// after construction every removal runs.
        /// </summary>
        void DisconnectChannelEvents(ICom com)
        {
            ServiceProvider.SwitchContext(InstanceName);
            //disconnect from progress view of project loader
            if (StartCreate != null)
                com.StartCreate -= StartCreate;
            if (EndCreate != null)
                com.EndCreate -= EndCreate;
            if (ProgressCreate != null)
                com.ProgressCreate -= ProgressCreate;
            if (DeviceChanged != null)
                com.DeviceChanged -= DeviceChanged;
        }

        #endregion
        #region private data
        /// <summary>
        /// Created once in the constructor. They are the delegates attached to and removed from the
        /// ICom nodes.
        /// </summary>
        private ComStartSequence StartCreate;
        private ComEndSequence EndCreate;
        private ComProgressSequence ProgressCreate;
        private DeviceChangedHandler DeviceChanged;
        #endregion private data

        /// <summary>
        /// For a multi-axis device, the id is mapped through AxisParaID and the axis parameter is
        /// returned when it exists. Any failure on that path is rethrown as "no parameter with ID".
        /// Single-axis devices, and axis lookups that return null, fall through to the device's
        /// first element.
        /// </summary>
        private IPara GetAxisParameter(UInt32 DeviceId, UInt32 AxisId, UInt32 ParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (GetDevice(DeviceId) is IParaMultiAxisDevice)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    IParaAxis Axis = GetAxis(DeviceId, AxisId);
                    UInt32 axisParaId = Axis.AxisParaID(ParaId);
                    if (Axis.Parameter(axisParaId) != null)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        return Axis.Parameter(axisParaId);
                    }
                }
            }
            catch (Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                throw (new Exception(string.Format("There´s no parameter with ID {0} existing", ParaId), e));
            }
            // This fallback lies outside the try, so its exceptions reach the caller unwrapped.
            return GetDevice(DeviceId)[0].Parameter(ParaId);
        }
    }
}
