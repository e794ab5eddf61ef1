using System;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;



namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Abstract base for services. One static instance is shared by all derived classes, and
    /// derived constructors must call Init so that Instance and the helper objects are set.
    /// </summary>
    public abstract class ABaseService : IBaseService, IDisposable
    {
        #region attributes

        /// <summary>
        /// This is static and shared across every derived service type.
        /// </summary>
        private static IBaseService baseServiceInstance;                    // used for singleton pattern
        protected IMessageCollection messageCollection;                     // service wide message converter
        private BWaitMessage waitMessage;                                   // wait message wrapper
        private IProgressView Progress;                                      // progress view wrapper
        private IProject bProject;                                          // used to store open project
        protected UserLevels userlevel;                                     // user authority
        private IDirectories directories;                                   // directory infos
        protected Iemail mail;
        /// <summary>
        /// This is created together with the object, before Init runs.
        /// </summary>
        private IPlugInManager plugInManager = new APlugInManager();        // plug-in management

        private System.Globalization.CultureInfo culture;                   // ui culture

        /// <summary>
        /// This is only handed out to callers who lock on it while showing single exception
        /// messages.
        /// </summary>
        private object showExceptionSyncObject = new object();          //sync object for single exception messages

        private ICachedDeviceRespository deviceCacheManager;                 // caches device information like Command Lists counting and Status Constants during work time

        /// <summary>
        /// Holds the required level for each action. Actions missing here use
        /// _defaultPermissionLevel.
        /// </summary>
        private Dictionary<Permission, uint> _permissionDic = new Dictionary<Permission, uint>();                          // nomen est omen (;-))
        private uint _defaultPermissionLevel = 2;                                                                         // s.o.

        private bool deviceNameTestActive = false;              // the master functionality bases on the check of the device name.
                                                                // Inline F1 opens the web when there is no contact to the Drive ...
        private bool option_IsAxisClusterSupport;              // do we support AxisCluster Feature


        #endregion

        #region construction

        /// <summary>
        /// must be called in derived class constructor
        /// </summary>
        protected void Init()
        {
            // Init stores this object as the one static instance, so the object whose constructor
            // calls Init last is the one Instance returns. Before any Init call, Instance returns
            // null.
            xxxServiceInstance = this;                          // xx = x for each derived class
            waitMessage = new BWaitMessage();                   // wait and progress messages
            Progress = new BProgressMessage();
            messageCollection = new BMessageCollection();       // error info message collection
            directories = new BDirectories();                   // directories
            mail = new BEmail(this);                            // E-Mail sending

        }

        #endregion


        #region enumeration declaration

        /// <summary>
        /// base service error numbering declaration
        /// </summary>
        private enum Error
        {
            /// <summary>
            /// This is only used to wrap exceptions that are not IException when they are shown for
            /// an IDmObject.
            /// </summary>
            GeneralError
        }

        #endregion


        #region interface implementation


        #region properties and attributes


        /// <summary>
        /// get service object instance by singleton pattern
        /// </summary>
        public static IBaseService Instance
        {
            get { return xxxServiceInstance; }
        }

        /// <summary>
        /// used to ensure singleton call
        /// </summary>
        protected static IBaseService xxxServiceInstance
        {
            get { return baseServiceInstance; }
            set
            {
                baseServiceInstance = value;
            }
        }


        /// <summary>
        /// general ucon communication parameter access attribute
        /// for more info see IBaseService interface description
        /// </summary>
        public virtual int CommunicationTimeout
        {
            get
            {
                return AComManager.General_ParaAccess_TimeOut;
            }
            set
            {
                AComManager.General_ParaAccess_TimeOut = value;
                // The general timeout is always stored. It is pushed to each ICom of the open
                // project only when a project is open, and later connections are expected to read
                // the general value.
                if (Project != null)
                {
                    foreach (ICom c in Project.SearchBranch<ICom>())
                    {
                        c.ParaAccess_TimeOut = value;
                    }
                }
            }
        }



        /// <summary>
        /// Get plug-in manager object
        /// </summary>
        public virtual IPlugInManager PlugInManager
        {
            get { return plugInManager; }
        }




        /// <summary>
        /// Get error collection
        /// </summary>
        public virtual IMessageCollection MessageCollection
        {
            get { return messageCollection; }
            protected set { messageCollection = value; }
        }












        /// <summary>
        /// get wait message object to be used:
        /// 1. set message by calling Show(message) method
        /// 2. calls possible long lasting function
        /// 3. set a new string when log lasting process goes on to next step
        /// 4. call hide at the end of long lasting process
        /// </summary>
        public virtual IWaitMessage WaitMessage
        {
            get
            {
                // Every read of this property resets the dirty flags and dialog result, so a
                // caller must keep the returned reference for the whole show, update and hide
                // sequence. Reading the property a second time loses the first dialog result.
                waitMessage.Reset();        // reset dirty flags and dialog result
                return waitMessage;
            }
        }


        /// <summary>
        /// get the service wide progress view
        /// </summary>
        public virtual IProgressView ProgressView
        {
            get { return Progress; }
            protected set { Progress = value; }
        }


        /// <summary>
        /// get open project object
        /// </summary>
        public virtual IProject Project
        {
            get { return bProject; }
            protected set { bProject = value; }
        }










        /// <summary>
        /// Get or set user level value (not derived from object)
        /// </summary>
        public virtual UserLevels GlobalUserLevelObject
        {
            get { return userlevel; }
            set { userlevel = value; }
        }




        /// <summary>
        /// returns naem of current user level
        /// </summary>
        public virtual uint GlobalUserLevel
        {
            get { return (uint)userlevel; }
            // Enum.ToObject does not check whether the value is defined, so a number without a
            // UserLevels member is stored as it is. Its name is then the number written as text.
            set { userlevel = (UserLevels)Enum.ToObject(typeof(UserLevels), value); }
        }



        /// <summary>
        /// returns the global user level as a string
        /// </summary>
        public virtual string GlobalUserLevelName
        {
            get { return UserLevelName(GlobalUserLevel); }
        }

        /// <summary>
        /// get name of a user level
        /// </summary>
        public virtual string UserLevelName(UserLevels level)
        {
            return level.ToString();
        }




        /// <summary>
        /// get user level name of a given level
        /// </summary>
        public virtual string UserLevelName(uint level)
        {
            return UserLevelName((UserLevels)Enum.ToObject(typeof(UserLevels), level));
        }






        /// <summary>
        /// get special directories
        /// </summary>
        public virtual IDirectories Directories
        {
            get { return directories; }
            protected set { directories = value; }
        }









        /// <summary>
        /// get mail functionality
        /// </summary>
        public virtual Iemail EMail
        {
            get { return mail; }
            protected set { mail = value; }
        }





        /// <summary>
        /// get or set the current ui culture
        /// </summary>
        public virtual CultureInfo UiCulture
        {
            get
            {
                if (culture == null)
                {
                    // If no culture was set, InvariantCulture is returned. The current thread's
                    // culture is not changed by this read.
                    culture = System.Globalization.CultureInfo.InvariantCulture;                    // start up default
                }
                return culture;
            }

            set
            {
                // The culture is applied only to the thread that sets it, and other threads keep
                // their own UI culture. CultureInfo does not allow null for CurrentUICulture, so a
                // null value throws before the field changes.
                culture = System.Threading.Thread.CurrentThread.CurrentUICulture =
                    value;
            }
        }






        /// <summary>
        /// get object to be used to synchronize single mesages for exceptions
        /// </summary>
        public virtual object ShowExceptionSyncObject { get { return showExceptionSyncObject; } }






        /// <summary>
        /// Get device manager
        /// </summary>
        public virtual IDeviceManager DeviceManager { get { return null; } }


        /// <summary>
        /// get cached device parameter and status manager
        /// </summary>
        public virtual ICachedDeviceRespository DeviceCacheManager
        {
            get
            {
                if (deviceCacheManager == null)
                {
                    deviceCacheManager = new ADeviceCacheManager();
                    // Default devices are added only when the new cache starts with no entries, so
                    // an existing list is kept.
                    if(deviceCacheManager.EntryList.Length == 0)
                    {
                        deviceCacheManager.AddDefaultDevices();         // make default entry
                    }
                }
                return deviceCacheManager;
            }
        }





        /// <summary>
        /// get or set test on device name during device select
        /// </summary>
        public virtual bool DeviceNameTestActive
        {
            get
            {
                return deviceNameTestActive;
            }
            set
            {
                deviceNameTestActive = value;
            }
        }



        /// <summary>
        /// Get or set support axis cluster feature according to the available devices at foundry level
        /// </summary>
        public virtual bool Option_IsAxisClusterSupport
        {
            get
            {
                return option_IsAxisClusterSupport;
            }
            set
            {
                option_IsAxisClusterSupport = value;
            }
        }



        #endregion


        #region methods


        /// <summary>
        /// this is a "do it" for very special reasons
        /// it is used to fake base services initialization needed for developing AxisConfigWizards
        /// </summary>
        public virtual void DoDefault()
        {

        }

        /// <summary>
        /// refreshes the project tree view; a service without a tree view has nothing to do
        /// </summary>
        public virtual void UpateProjectTreeView() { }



        /// <summary>
        /// set the permission level (0..3) for certain actions
        /// </summary>
        /// <param name="permissionKind">action kind</param>
        /// <param name="level">0..3; HIGHER value = HIGHER permission (0 LOWEST 3 HIGHEST</param>
        public virtual void SetPermissionLevel(Permission permissionKind, uint level)
        {
            // Any earlier level for this action is replaced, so each action holds one entry at
            // most.
            if (_permissionDic.ContainsKey(permissionKind))
            {
                _permissionDic.Remove(permissionKind);
            }
            _permissionDic.Add(permissionKind, level);
        }




        /// <summary>
        /// set or get the current default permission level
        /// </summary>
        public virtual uint DefaultPermissionLevel
        {
            get { return _defaultPermissionLevel; }
            set
            {
                _defaultPermissionLevel = value;
            }
        }






        /// <summary>
        /// get permission level for certain actions (PermissionKind)
        /// </summary>
        /// <param name="permissionKind">requested permission basing on the current level if an action is allowed or not</param>
        /// <returns></returns>
        public virtual uint GetPermissionLevelOf(Permission permissionKind)
        {
            if (_permissionDic.ContainsKey(permissionKind))
            {
                return _permissionDic[permissionKind];
            }

            // Actions without their own entry fall back to the current default, so a later change
            // of DefaultPermissionLevel affects all of them.
            return DefaultPermissionLevel;
        }






        /// <summary>
        /// check if a certain action is allowed by the current permission level
        /// hint: compute this not too often, implement the check preferable at 
        /// your close, extern interface : open dialog, print command...
        /// </summary>
        /// <param name="permissionKind">permission kind</param>
        /// <returns></returns>
        public virtual bool IsPermissionGranted(Permission permissionKind)
        {
            // Access is granted when the user level is at least the required level. With the
            // default of 2, user level 3 is granted and user level 1 is denied. A required level
            // of 0 grants every user.
            if (GlobalUserLevel >= GetPermissionLevelOf(permissionKind))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// show exception information to a document
        /// </summary>
        /// <param name="e">exception info</param>
        /// <param name="parent">caller information, any object (to much functionality to declare it as IDmObject)</param>
        public abstract void ShowException(System.Exception e, object parent, string Info);


        /// <summary>
        /// show exception information and give back the reaction chosen
        /// </summary>
        /// <param name="e">exception info</param>
        /// <param name="AnyParent">dm base node object or document</param>
        /// <param name="result">exception processing reaction</param>
        /// <param name="performReaction">true to perform the reaction</param>
        public abstract void ShowException(IException e, object AnyParent, out ShowExceptionReaction result, bool performReaction);





        /// <summary>
        /// proceed an exception - comming from a document
        /// </summary>
        /// <param name="e">item to be shown</param>
        /// <param name="AnyParent">see signature ShowExceptionInfo</param>
        /// <returns>operation result</returns>
        public virtual bool ProceedException(Exception e, object AnyParent)
        {
            if (e is IException)
            {
                return ProceedException(e as IException, AnyParent);
            }
            if (AnyParent is IDocument)
            {
                return ProceedException(e, AnyParent, e.StackTrace);
            }
            string ei = e.StackTrace;
            if (ei == null && e.InnerException != null)
                ei = e.InnerException.StackTrace;
            if (ei == null)
                ei = "";
            // The messages of the exception chain are joined with "-->". ei is never null here: it
            // falls back to the inner exception's stack trace, then to an empty string.
            return ProceedException(AException.GetUnderlineExceptionMessages(e,"-->"), ei, AnyParent.ToString());
        }




        /// <summary>
        /// proceed an exception - comming from a document
        /// </summary>
        /// <param name="e">item to be shown</param>
        /// <param name="AnyParent">see signature ShowExceptionInfo</param>
        /// <returns>operation result</returns>
        public virtual bool ProceedException(IException e, object AnyParent)
        {
            return ProceedException(e.Message, e.AdditionalInfo, e.ErrorObject.RootPath);
        }






        /// <summary>
        /// show exception information to a document
        /// </summary>
        /// <param name="e">exception info</param>
        /// <param name="parent">caller information, any object (to much functionality to declare it as IDmObject)</param>
        /// <param name="op_info">additional description info mainly calling function</param>
        /// <returns>true if asked for continuation of process occured this exception</returns>
        public virtual bool ProceedException(Exception e, object AnyParent, string Info)
        {
            if (e is IException)        // in this case whe have all needed information!
            {
                // For an IException, the root path of its error object is reported as the calling
                // object, and the message chain is joined with "-->".
                return ProceedException(AException.GetUnderlineExceptionMessages(e,"-->"), Info, (e as IException).ErrorObject.RootPath);
            }
            if (AnyParent is IDocument)
            {
                return ProceedException(e.Message, string.Format("{0} - {1}", (AnyParent as IDocument).ShortName, (AnyParent as IDocument).Path), Info);
            }
            return ProceedException(e.Message, AnyParent.ToString(), Info);
        }




        /// <summary>
        /// Show an information up to the user
        /// </summary>
        /// <param name="e">Exception object to be reported</param>
        /// <param name="AnyParent">Document according to interface declaration</param>
        /// <param name="Info">additional information mainly the calling function</param>
        /// <param name="Object">Object calling function (mostly this)</param>
        /// <returns>false if the environment wanted to stop operation on this error</returns>
        public virtual bool ProceedException(string Message, string Info, string Object)
        {
            // The base implementation shows nothing and always returns true, so processing
            // continues. Derived services override this to reach the user.
            return true;
        }




        /// <summary>
        /// show exception information to a document
        /// </summary>
        /// <param name="e">exception info</param>
        /// <param name="parent">any parent</param>
        public virtual void ShowException(Exception e, object AnyParent)
        {
            if (AnyParent is IDocument)
            {
                ShowException(e, AnyParent, (AnyParent as IDocument).Path);
            }
            else if (AnyParent is IDmObject)
            {
                IException ie;
                if (!(e is IException))
                {
                    // A plain exception is wrapped into AException with GeneralError and the
                    // object as its error object. This lets the reaction based overload receive an
                    // IException.
                    ie = new AException(ExceptionClassification.Error, Error.GeneralError, AnyParent as IDmObject, e);
                }
                else
                {
                    ie = e as IException;
                }
                ShowException(ie, AnyParent);
            }
            else
            {
                ShowException(e, AnyParent, "");
            }
        }





        /// <summary>
        /// show exception information to a document - ModaulResult is given back - the reaction for active inline
        /// log execution is implemented by other means!
        /// </summary>
        /// <param name="e">exception info</param>
        /// <param name="parent">dm base node object or document</param>
        /// <returns>inline exception processing reaction</returns>
        public virtual void ShowException(IException e, object AnyParent)
        {
            ShowExceptionReaction result;
            // performReaction is true, so the chosen reaction is carried out by the
            // implementation, and its result is not passed back to the caller.
            this.ShowException(e, AnyParent, out result, true);
        }






        /// <summary>
        /// Sleep sepcified amount of time
        /// </summary>
        /// <param name="ms">time in ms</param>
        public virtual void Sleep(int ms)
        {
            Thread.Sleep(ms);
        }





        /// <summary>
        /// minimum time between two triggers
        /// </summary>
        private TimeSpan MinTimeBetweenTrigger = new TimeSpan(0, 0, 5);
        private object triggerSync = new object();
        private DateTime lastTrigger = DateTime.MinValue;
        /// <summary>
        /// triggers a garbage collection
        /// </summary>
        public virtual void TriggerGarbageCollection()
        {
            // no wait, just outdate
            if (!System.Threading.Monitor.TryEnter(triggerSync))
                return;
            try
            {
                // check time of last call
                if (DateTime.Now - lastTrigger <= MinTimeBetweenTrigger)
                    return;
                //.net will order garbage collection not explicit
                //we have to wait to ensure the post finalize phase is finsihed (P3 K3L-135)
                GC.Collect();
                // The calling thread is blocked for at least this second, and the same applies to
                // callers of ReleaseProject, NewProject and Close.
                System.Threading.Thread.Sleep(1000);
                GC.Collect();
                lastTrigger = DateTime.Now;
            }
            finally
            {
                System.Threading.Monitor.Exit(triggerSync);
            }
        }



        /// <summary>
        /// release resources
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Reading the property creates the cache if none exists yet, so disposing always
                // finishes with a cache instance that has been disposed.
                if (DeviceCacheManager != null && DeviceCacheManager is ADeviceCacheManager)
                {
                    (deviceCacheManager as ADeviceCacheManager).Dispose();
                }
            }
        }


        /// <summary>
        /// release resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }



        /// <summary>
        /// creates a new project
        /// </summary>
        /// <returns>null if failed, project object type IProject</returns>
        public virtual void NewProject(IProject p)
        {
            // The current project is closed and released before the new one is assigned. Passing
            // null leaves the service without a project.
            ReleaseProject();
            Project = p;
        }




        /// <summary>
        /// release the current existing project
        /// </summary>
        public virtual void ReleaseProject()
        {
            if (Project != null)            // release existing, open project
            {
                // The project is closed before the reference is dropped, so its resources are
                // released before the garbage collection below.
                Project.Close();
            }
            Project = null;                 // everything is released

            // This runs even when there was no project, and it may skip or block as described in
            // TriggerGarbageCollection.
            TriggerGarbageCollection();

        }



        /// <summary>
        /// close service
        /// </summary>
        public virtual void Close()
        {
            // Closing the service releases only the open project. The cache, messages and settings
            // stay in place.
            ReleaseProject();
        }


        /// <summary>
        /// it's PlugIn ID change, but I'm a base service implementation - 
        /// so just return true
        /// </summary>
        /// <param name="plugInId">ID of the PlugIn</param>
        /// <returns></returns>
        public virtual bool CheckPlugInLicense(Guid plugInId)
        {
            // The base service grants every plug-in.
            return true;
        }






        #endregion



        #endregion




















    }





}
