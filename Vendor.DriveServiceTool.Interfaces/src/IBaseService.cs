namespace Vendor.DriveServiceTool.Interfaces
{
    using System;

    /// <summary>
    /// The central service for plug-ins, giving access to the project, users, permissions, devices
    /// and error display.
    /// </summary>
    public interface IBaseService
    {
        /// <summary> Get or set communication timeout </summary>
        int CommunicationTimeout { get; set; }
        /// <summary> Get PlugInManager property </summary>
        IPlugInManager PlugInManager { get; }
        /// <summary> Get MessageCollection property </summary>
        IMessageCollection MessageCollection { get; }
        /// <summary> Get WaitMessage property </summary> 
        IWaitMessage WaitMessage { get; }
        /// <summary> Get ProgressView property </summary>
        IProgressView ProgressView { get; }
        /// <summary> Get Project property </summary>
        IProject Project { get; }
        /// <summary> NewProject </summary> 
        /// <param name="p"></param>
        void NewProject(IProject p);
        /// <summary> Cause the project release </summary>
        void ReleaseProject();
        /// <summary> Get the current user level </summary>
        uint GlobalUserLevel { get; }
        /// <summary> Get the current user level as object </summary>
        UserLevels GlobalUserLevelObject { get; }
        /// <summary> Get the name of the current user level </summary>
        string GlobalUserLevelName { get; }
        /// <summary> Get the name of the given user level </summary>
        string UserLevelName(UserLevels level);
        /// <summary> Get the name of the given user level </summary>
        string UserLevelName(uint level);
        /// <summary> Get EMail property </summary>
        Iemail EMail { get; }
        /// <summary> Get Directories property </summary>
        IDirectories Directories { get; }
        /// <summary>
        /// Members here without their own summary are listed as they stand, with no behaviour
        /// shown.
        /// </summary>
        void DoDefault();
        void Sleep(int ms);
        /// <summary> Get or set the UI culture </summary>
        System.Globalization.CultureInfo UiCulture { get; set; }
        /// <summary>
        /// ShowException has overloads for Exception and IException; one overload also takes extra
        /// info text.
        /// </summary>
        void ShowException(Exception e, object AnyParent);
        void ShowException(Exception e, object parent, string Info);
        void ShowException(IException e, object AnyParent);
        /// <summary>
        /// The chosen reaction comes back through result, and performReaction tells whether it is
        /// carried out at once.
        /// </summary>
        void ShowException(IException e, object AnyParent, out ShowExceptionReaction result, bool performReaction);
        /// <summary>
        /// ProceedException returns a bool, unlike ShowException; one overload takes only message,
        /// info and object strings and no exception.
        /// </summary>
        bool ProceedException(Exception e, object AnyParent);
        bool ProceedException(IException e, object AnyParent);
        bool ProceedException(Exception e, object AnyParent, string Info);
        bool ProceedException(string Message, string Info, string Object);
        /// <summary> Refresh the project tree </summary>
        void UpateProjectTreeView();
        /// <summary>
        /// Trigger the garbage collection and wait until all finalizer are called.
        /// </summary>
        void TriggerGarbageCollection();
        /// <summary>
        /// Gets the synchronisation object for the method ShowException
        /// </summary>
        /// <remarks>
        /// Can be reused for method like ShowInfoFile
        /// </remarks>
        object ShowExceptionSyncObject { get; }
        /// <summary> Get DeviceManager property </summary>
        IDeviceManager DeviceManager { get; }
        /// <summary> Get DeviceCacheManager property </summary>
        ICachedDeviceRespository DeviceCacheManager { get; }
        bool DeviceNameTestActive { get; set; }
        /// <summary>
        /// A permission is read as a numeric level, and IsPermissionGranted answers for a
        /// permission kind directly.
        /// </summary>
        uint GetPermissionLevelOf(Permission permissionKind);
        /// <summary>
        /// Sets the level needed for a permission kind.
        /// </summary>
        void SetPermissionLevel(Permission permissionKind, uint level);
        bool IsPermissionGranted(Permission permissionKind);
        bool Option_IsAxisClusterSupport { get; set; }
        void Close();
        /// <summary>
        /// Checks the licence of a plug-in by its Guid.
        /// </summary>
        bool CheckPlugInLicense(Guid plugInId);
    }
}
