/*
 * Provides the library's service object. Each instance owns its directories and plug-in manager,
 * creates a device manager on first use, and forwards exceptions to subscribers of its two events.
 * A static registry maps environment names to instances. SwitchContext makes a registered instance
 * current through xxxServiceInstance. LockContext lets one name hold that selection for some
 * seconds, and during that time switches to other names wait. Instances must be added with
 * AddContext before SwitchContext can select them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Domain;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.PlugInManager;
using Vendor.DriveServiceTool.DeviceManager;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    internal partial class ServiceProvider : BService
    {
        /// <summary>
        /// Raised for IException errors with the error object's root path. The handler's bool
        /// result is ignored here.
        /// </summary>
        public event DmObjectExceptionHandler DM5Exception;
        /// <summary>
        /// Raised for every other exception, always classified as FromException.
        /// </summary>
        public event SystemExceptionHandler Exception;

        Directories directories;
        public IProject project;
        IDeviceManager deviceManager;
        /// <summary>
        /// Created together with the instance, while deviceManager is created only when the
        /// DeviceManager property is first read.
        /// </summary>
        IPlugInManager plugInManager = new PlugInManager.PlugInManager();

        //---------------------------------------------------------------------
        public
        ServiceProvider()
        {
            directories = new Directories();
            // A new instance becomes current at once. lastEnv is left unchanged, so a later
            // SwitchContext to the last selected name returns early and keeps this instance
            // current.
            xxxServiceInstance = this;

            // Sets the culture only on the constructing thread; other threads keep their own.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        }


        static Dictionary<string, ServiceProvider> _serviceInstances = new Dictionary<string, ServiceProvider>();
        /// <summary>
        /// Name that holds the lock; null until LockContext first runs.
        /// </summary>
        static string lockInstance = null;

        static string lastEnv = "";
        /// <summary>
        /// MinValue means no lock is in effect, so the wait loop in SwitchContext does not run.
        /// </summary>
        static DateTime LockDate = DateTime.MinValue;
        static object sema = new object();

        public static void
            AddContext(string env, ServiceProvider ser)
        {
            // For a duplicate name the first registered instance stays and the new one is
            // discarded.
            if (_serviceInstances.ContainsKey(env))
                return;
            _serviceInstances.Add(env, ser);
        }


        //---------------------------------------------------------------------
        public static void
        RemoveContext(string env)
        {
            // Removing a name does not reset lastEnv or the current instance, so a removed
            // instance can remain current.
            if (!_serviceInstances.ContainsKey(env))
                return;
            _serviceInstances.Remove(env);
        }


        //---------------------------------------------------------------------
        public static void
        LockContext(string env, int lockSeconds = 0)
        {
            // Waits up to 5000 ms for sema. If the wait fails, the lock request is dropped without
            // notice.
            if (Monitor.TryEnter(sema, 5000))
            {
                try
                {
                    // With lockSeconds 30 the lock ends 30 seconds from now. The default 0 gives a
                    // lock that has already expired when SwitchContext checks it, so it blocks
                    // nothing.
                    LockDate = DateTime.Now + new TimeSpan(0, 0, lockSeconds);
                    lockInstance = env;
                }
                finally
                {
                    Monitor.Exit(sema);
                }
            }
        }




        //---------------------------------------------------------------------
        public static void
        SwitchContext(string env)
        {
            // Polls once a second while another name's lock is unexpired. The lock holder's own
            // name passes at once. Both fields are read without taking sema.
            while (LockDate > System.DateTime.Now && lockInstance != env)
                Thread.Sleep(1000);

            if (env == lastEnv)
                return;

            // An unknown name leaves the current instance and lastEnv unchanged.
            if (!_serviceInstances.ContainsKey(env))
                return;

            lastEnv = env;
            xxxServiceInstance = _serviceInstances[env];
        }



        //---------------------------------------------------------------------
        public override uint
        GlobalUserLevel
        {
            // Every instance reports the same fixed level, 4.
            get { return 4; }
        }

        //---------------------------------------------------------------------
        public override void
        DoDefault()
        {
            // Processes pending Windows Forms messages on the calling thread.
            System.Windows.Forms.Application.DoEvents();
        }

        //---------------------------------------------------------------------
        public override IProject
        Project
        {
            get { return project; }
        }

        //---------------------------------------------------------------------
        public override IDirectories
        Directories
        {
            get { return directories; }
        }
		
		//---------------------------------------------------------------------
		public Directories
		Dirs
		{
			// The same object as Directories, exposed as its concrete type.
			get { return directories; }
		}

        //---------------------------------------------------------------------
        public override void
        ShowException(IException e, object anyObject)
        {
            // Nothing is reported when no handler is subscribed. anyObject.ToString() runs only
            // when there is a handler, so a null anyObject throws there.
            if (null != DM5Exception)
                DM5Exception
                    (
                        e.ErrorObject.RootPath,
                        e.ToString() + System.Environment.NewLine +
                        "Object: " + anyObject.ToString(),
                        e.ErrorType
                    );
        }

        //---------------------------------------------------------------------
        public void
        ShowException(IException e, object anyObject, string info)
        {
            if (null != DM5Exception)
                DM5Exception
                    (
                        e.ErrorObject.RootPath,
                        e.ToString() + System.Environment.NewLine +
                        "Object: " + anyObject.ToString() + System.Environment.NewLine +
                        "Info: " + info,
                        e.ErrorType
                    );
        }

        //---------------------------------------------------------------------
        public override void
        ShowException(Exception e, object anyObject)
        {
            // IException errors go to the DM5Exception overloads so they keep their root path and
            // error type. Only other exceptions reach the Exception event.
            if (e is IException)
            {
                ShowException(e as IException, anyObject);
                return;
            }

            if (null != Exception)
                Exception
                    (
                        e.ToString() + System.Environment.NewLine +
                        "Object: " + anyObject.ToString(),
                        ExceptionClassification.FromException
                    );
        }


        //---------------------------------------------------------------------
        public override void
        ShowException(Exception e, object anyObject, string info)
        {
            if (e is IException)
            {
                ShowException(e as IException, anyObject, info);
                return;
            }

            if (null != Exception)
                Exception
                    (
                        e.ToString() + System.Environment.NewLine +
                        "Object: " + anyObject.ToString() + System.Environment.NewLine +
                        "Info: " + info,
                        ExceptionClassification.FromException
                    );
        }

        //---------------------------------------------------------------------
        public override IDeviceManager
        DeviceManager
        {
            get
            {
                // Created on first read and reused by every later read.
                if (null == deviceManager)
                    deviceManager = new DeviceManager.DeviceManager();

                return deviceManager;
            }
        }

        //---------------------------------------------------------------------
        public override IPlugInManager
        PlugInManager
        {
            get
            {
                return plugInManager;
            }
        }

    }
}
