using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using TD.SandDock;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.DeviceManager;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.PlugInManager;
using Vendor.DriveServiceTool.ServiceEnvironment.Properties;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
  /// <summary>
  /// Central service: watches the project tree through the ConsideredFlag subscriptions, queues
  /// adds, removes, online state and parameter changes, and raises its public events from UI timer
  /// ticks. It also opens files and objects in windows and manages dialog and device dictionaries.
  /// </summary>
  public partial class ServiceEnv : GuiService, IRegisterService
  {
    #region Nested Types

    public delegate void DevicesChangesHandler(IParaDevice[] devices);

    private enum ImportType00D
    {
      Ask,
      DataSet,
      DeviceNode,
    }

    #endregion Nested Types

    #region Event Declaration (7)

    #region Globale change informations

    private DmObjectHandler AfterAdd;

    private DmObjectHandler BeforeRemove;

    private DmObjectHandler AfterRemove;

    private DmObjectHandler AfterOnlineStateChanged;

    private DmObjectHandler BeforeOnlineStateChanged;

    #endregion Globale change informations

    #region Parameter change informations
    private ASimpleParaChangeHistory ChannelHistory;
    /// <summary>
    /// SubParamers of devices have changed
    /// </summary>
    private subParaChangedEvent SubParaChanged;
    /// <summary>
    /// Device identification has finish
    /// </summary>
    private DeviceHandler DeviceIdentificationComplete;
    #endregion Parameter change informations

    #endregion

    #region public Event (10)

    /// <summary>
    /// Notify listener about devicw list change
    /// </summary>
    public event DeviceListHandler DeviceListChanged;
    /// <summary>
    /// Notify listener about a changed device online state
    /// </summary>
    public event DeviceChangesHandler DeviceAfterOnlineStateChanged;
    /// <summary>
    /// Notify listener about a pending device online state change
    /// </summary>
    public event DeviceChangesHandler DeviceBeforeOnlineStateChanged;
    /// <summary>
    /// Notify listener about a removed device
    /// </summary>
    public event DeviceChangesHandler AfterDeviceRemoved;
    /// <summary>
    /// Notify listener about a removed devices
    /// </summary>
    public event DevicesChangesHandler AfterDevicesRemoved;
    /// <summary>
    /// Notify listener about pending device removed
    /// </summary>
    public event DeviceChangesHandler BeforeDeviceRemoved;
    /// <summary>
    /// Notify listener about added device
    /// </summary>
    public event DeviceChangesHandler AfterDeviceAdded;
    /// <summary>
    /// Notify listener about added history change
    /// </summary>
    public event HistoryChanged AfterSubParameterChangeAdded;
    /// <summary>
    /// Notify listener about removed history change
    /// </summary>
    public event HistoryChanged AfterSubParameterChangeRemoved;
    /// <summary>
    /// Notify listener abaut project online status change
    /// </summary>
    public event ProjectChanged ProjectAfterOnlineStateChanged;
    /// <summary>
    /// The ProjectTreeView has to be updated because of new data in the project
    /// </summary>
    public event ProjectChanged UpdateProjectTreeViewRequired;
    #endregion
    /// <summary>
    /// Fed only from the parameter change timer; it stays null until Init has run.
    /// </summary>
    public ISimpleParaChangeHistory GlobalParameterChangeHistory
    {
      get { return ChannelHistory; }
    }
    /// <summary>
    /// Install the event handling.
    /// </summary>
    /// <param name="root"></param>
    private void AddObjectEvents( IDmObject root )
    {
      try
      {
        // ConsideredFlag marks an object whose handlers are attached; without this check a second
        // call would subscribe every handler again and each event would be queued twice.
        if( root.HasFlag( this.ConsideredFlag ) ) return;
        root.SetFlag( this.ConsideredFlag );
        root.AfterDmObjectAdded += this.AfterAdd;
        root.BeforeDmObjectRemoved += this.BeforeRemove;
        root.AfterDmObjectRemoved += this.AfterRemove;
        root.AfterOnlineStateChanged += this.AfterOnlineStateChanged;
        root.BeforeOnlineStateChanged += this.BeforeOnlineStateChanged;
        if( root is ICom )
        {
          (root as ICom).SubParameterValueChanged += this.SubParaChanged;
          (root as ICom).DeviceIdentificationComplete += this.DeviceIdentificationComplete;
        }
      }
      catch( Exception err )
      {
        BService.Instance.MessageCollection.AddWarning( err );
      }
    }
    /// <summary>
    /// Is it necessary to register online state change? Parameters, sub parameters and signal objects don't need it.
    /// </summary>
    /// <param name="obj">the object in question</param>
    /// <returns>True, when the online state is of special interest</returns>
    private bool DoConnectOnlineEvents( IDmObject obj )
    {
      if( obj is ISubPara ) return false;
      if( obj is IPara ) return false;
      if( obj is ISignalObject ) return false;
      return true;
    }

    /// <summary>
    /// Install the event handling, recursice.
    /// </summary>
    /// <param name="root"></param>
    private void AddObjectEventsRecursive( IDmObject root )
    {
      try
      {
        // Only the subscription is guarded by the flag; the recursion below still runs for a
        // flagged node, so children added under an already handled node are picked up.
        if( !root.HasFlag( this.ConsideredFlag ) )
        {
          root.SetFlag( this.ConsideredFlag );
          root.AfterDmObjectAdded += this.AfterAdd;
          root.BeforeDmObjectRemoved += this.BeforeRemove;
          root.AfterDmObjectRemoved += this.AfterRemove;
          // Parameters, sub parameters and signal objects get no online state handlers, which
          // keeps the online queue limited to devices, projects and other containers.
          if( DoConnectOnlineEvents( root ) )
          {
            root.AfterOnlineStateChanged += this.AfterOnlineStateChanged;
            root.BeforeOnlineStateChanged += this.BeforeOnlineStateChanged;
          }
          if( root is ICom )
          {
            (root as ICom).SubParameterValueChanged += this.SubParaChanged;
            (root as ICom).DeviceIdentificationComplete += this.DeviceIdentificationComplete;
          }
        }
        foreach( IDmObject child in root.Childs )
        {
          this.AddObjectEventsRecursive( child );
        }
      }
      catch( Exception err )
      {
        BService.Instance.MessageCollection.AddWarning( err );
      }
    }


    private void ServiceEnv_DeviceIdentificationComplete( ICom com, IParaDevice newDevice )
    {
      // Device texts are translated into the UI culture before AfterDeviceAdded fires. Listeners
      // get the device only once identification has completed, not when it is added to the tree.
      newDevice.CultureManager.Translate( newDevice, BService.Instance.UiCulture );
      if( this.AfterDeviceAdded != null )
        this.AfterDeviceAdded( newDevice );
    }

    private void ServiceEnv_SubParameterValueChanged( ISubPara subPara, string OldValue, string NewValue )
    {
      // Queued for Timer_ChangedParas_Tick, which moves it into ChannelHistory within about 500
      // ms.
      lock( this.List_ChangedParas ) this.List_ChangedParas.Add( new AParaChange( subPara, OldValue, NewValue ) );
    }

    /// <summary>
    /// Remove the event handling for an object.
    /// </summary>
    /// <param name="obj"></param>
    private void RemoveObjectEvents( IDmObject obj )
    {
      if( obj == null ) return;
      try
      {
        // An object that never got handlers through this class is left alone; clearing the flag
        // here lets a later AddObjectEvents or AddObjectEventsRecursive attach everything again.
        if( !obj.HasFlag( this.ConsideredFlag ) ) return;
        obj.RemoveFlag( this.ConsideredFlag );
        obj.AfterDmObjectAdded -= this.AfterAdd;
        obj.BeforeDmObjectRemoved -= this.BeforeRemove;
        obj.AfterDmObjectRemoved -= this.AfterRemove;
        if( DoConnectOnlineEvents( obj ) )
        {
          obj.AfterOnlineStateChanged -= this.AfterOnlineStateChanged;
          obj.BeforeOnlineStateChanged -= this.BeforeOnlineStateChanged;
        }

        if( obj is ICom )
        {
          (obj as ICom).SubParameterValueChanged -= this.SubParaChanged;
          (obj as ICom).DeviceIdentificationComplete -= this.DeviceIdentificationComplete;
        }
      }
      catch( Exception err )
      {
        BService.Instance.MessageCollection.AddWarning( err );
      }
    }

    /// <summary>
    /// Remove the event handling recursively for all objects below the root object.
    /// </summary>
    /// <param name="root"></param>
    private void RemoveObjectEventsRecursive( IDmObject root )
    {
      if( root == null ) return;
      try
      {
        // Unlike RemoveObjectEvents, this path detaches the online state handlers without checking
        // DoConnectOnlineEvents. The walk continues into children even when this node carries no
        // flag.
        if( root.HasFlag( this.ConsideredFlag ) )
        {
          root.RemoveFlag( this.ConsideredFlag );
          root.AfterDmObjectAdded -= this.AfterAdd;
          root.BeforeDmObjectRemoved -= this.BeforeRemove;
          root.AfterDmObjectRemoved -= this.AfterRemove;
          root.AfterOnlineStateChanged -= this.AfterOnlineStateChanged;
          root.BeforeOnlineStateChanged -= this.BeforeOnlineStateChanged;
          if( root is ICom )
          {
            (root as ICom).SubParameterValueChanged -= this.SubParaChanged;
            (root as ICom).DeviceIdentificationComplete -= this.DeviceIdentificationComplete;
          }
        }
        foreach( IDmObject child in root.Childs )
        {
          this.RemoveObjectEventsRecursive( child );
        }
      }
      catch( Exception err )
      {
        BService.Instance.MessageCollection.AddWarning( err );
      }
    }

    /// <summary>
    /// Stop any communication activity and history monitoring (no events) before the project is released.
    /// </summary>
    public override void DoBeforeProjectClose()
    {
      // Handlers are detached before ReleaseProject, so the released tree can no longer feed the
      // queues. Objects already queued stay in the lists until their timer drains them.
      this.RemoveObjectEventsRecursive( this.Project );
      this.ReleaseProject();
    }
    public override void DoBeforeProjectSave()
    {
      // Detaches the whole tree and clears every ConsideredFlag, so nothing is queued while
      // saving; DoAfterProjectSave attaches the full tree again from scratch.
      this.RemoveObjectEventsRecursive( this.Project );
    }
    public override void DoAfterProjectSave()
    {
      this.AddObjectEventsRecursive( this.Project );
    }

    public void UpdateExistingProjectText( IProject p )
    {
      SynchronizeDeviceBaseDictionaries( p );
      TranslateProjectDictionary( this.UiCulture );
    }

    /// <summary>
    /// Overritten to load dictionaries of connected device
    /// </summary>
    /// <param name="p"></param>
    public override void NewProject( IProject p )
    {
      // TranslateProjectDictionary reads BService.Instance.Project and does nothing while it is
      // null, so the base call comes first. Handlers are attached last, after the texts are
      // translated.
      base.NewProject( p );
      SynchronizeDeviceBaseDictionaries( p );
      TranslateProjectDictionary( this.UiCulture );
      this.AddObjectEventsRecursive( p );
    }
    /// <summary>
    /// Merge all dictionaries of the devices to the project dictionary
    /// </summary>
    /// <param name="p">the working project</param>
    private void SynchronizeDeviceBaseDictionaries( IProject p )
    {
      foreach( IParaDevice device in p.Devices )
      {
        if( device is AParaDevice )
        {
          // to get all global dictionaries
          ICultureDictionary[] cul = ( device as AParaDevice ).DetermineGlobalCultureDictionaries( BService.Instance.UiCulture );
          // Null and empty dictionaries are skipped. The project is retranslated after each merge,
          // so it is translated once per non-empty dictionary.
          foreach( ICultureDictionary dic in cul )
          {
            if( dic != null && dic.TextDictionary.Count > 0 )
            {
              p.CultureManager.Merge( dic );
              p.CultureManager.Translate( p, BService.Instance.UiCulture );
            }
          }
        }
      }
    }

    /// <summary>
    /// Provide access to register conceot of MdiForm
    /// </summary>
    private IRegisterHandler Win
    {
      get { return this.WinHandler; }
    }

    /// <summary>
    /// interssting informatios of the host
    /// </summary>
    public IServiceHostProgram ServiceHost
    {
      get
      {
        if( MainForm is IServiceHostProgram ) return MainForm as IServiceHostProgram;
        return null;
      }
    }

    public void Close()
    {
      // Settings are written here, not in Dispose. Switching the collector off also writes the
      // dialog dictionaries.
      this.settings.Save();
      this.IsDialogTextCollectorActive = false;
    }

    /// <summary>
    /// Indexed by (int)level, so UserLevels values must run from 0 without gaps; a value outside
    /// the array throws IndexOutOfRangeException. Init replaces this array with the one the caller
    /// passes.
    /// </summary>
    private string[] changedLevelNames = new string[Enum.GetNames( typeof( UserLevels ) ).Length];
    private Dictionary<int, ICultureDictionary> dictionariesOfDialogTextCollector = new Dictionary<int, ICultureDictionary>();

    public Form SynchronMainForm
    {
      get
      {
        // Off the UI thread this returns null instead of a form owned by another thread.
        if( this.MainForm.InvokeRequired ) return null;
        return this.MainForm;
      }
    }

    private UICultureDictionaryChanger DialogCulturePostTranslater
    {
      get { return uiCultureDictionaryChanger; }
    }

    #region static field (Singleton)

    public static IService Instance
    {
      get
      {
        // An instance that is missing or is not an IService is replaced by one made with the
        // one-argument constructor. That instance never goes through Init: no timers run, no
        // handlers or settings exist until Init is called.
        if( ABaseService.xxxServiceInstance == null || !( ABaseService.xxxServiceInstance is IService ) )
        {
          ABaseService.xxxServiceInstance = new ServiceEnv( null );
          ( ABaseService.xxxServiceInstance as ServiceEnv ).mail = new BEmail( ABaseService.xxxServiceInstance );
        }
        // An existing instance that is an IService but not an IRegisterService is kept, and this
        // returns null for it.
        return ABaseService.xxxServiceInstance as IRegisterService;
      }
    }

    #endregion static field (Singleton)

    #region private Fields (14)

    private UICultureChanger uiCultureChanger;
    private UICultureDictionaryChanger uiCultureDictionaryChanger;

    private Timer Timer_ChangedParas;
    private Timer Timer_AddedObjects;
    private Timer Timer_AddedPrimaryObjects;
    private Timer Timer_AfterRemovedObjects;
    private Timer Timer_BeforeObjectsRemoved;
    private Timer Timer_AfterOnlineStateChangedObjects;

    /// <summary> All parameter changes colleced for further processing  </summary>
    private List<IParaChange> List_ChangedParas = new List<IParaChange>( 1000 );
    /// <summary> All objects that are collected after their add to the tree. This list is processed from a timer.  </summary>
    private List<IDmObject> List_AddedObjects = new List<IDmObject>( 10000 );
    /// <summary> All primary objects that are collected after their add to the tree. This list is processed from a timer.  </summary>
    private List<IDmObject> List_AddedPrimaryObjects = new List<IDmObject>( 10000 );
    /// <summary> All objects that are collected after their remove from the tree. This list is processed from a timer.  </summary>
    private List<IDmObject> List_AfterRemovedObjects = new List<IDmObject>( 10000 );

    /// <summary> All objects that are collected before their remove from the tree. This list is processed from a timer.  </summary>
    private List<IDmObject> List_BeforeObjectsRemoved = new List<IDmObject>( 10000 );

    /// <summary> All elements of this list get a command to read state for changes. This list is processed from a timer.  </summary>
    private List<IDmObject> List_AfterOnlineStateChangedObjects = new List<IDmObject>( 10000 );

    /// <summary>
    /// DriveServiceTool-Baukasten mechanism.
    /// </summary>
    private DmTreeView projectTreeView;
    /// <summary>
    /// should be private
    /// </summary>
    public ImageList imageList_MessageSeverage;
    /// <summary> Access to the Userlevels, Defaults, Window Settings and list of last recentl used file names</summary>
    private Settings1 settings;
    private bool disableNodeEvents = false;
    private bool insideDoDefault = false;
    /// <summary>
    /// if we are in expert mode or not.
    /// </summary>
    private bool expertMode = false;

    private IPlugInManager plugInManager = new PlugInManager.PlugInManager();

    /// <summary>
    /// contains the email client we want to use.
    /// should be created on service creation, so it stays until dispose
    /// </summary>
    private Iemail mail;
    private RecentList LastFiles;
    private ImportType00D import00d = ImportType00D.Ask;
    private ChooseKindOf00Dimport impDialog;
    private IDeviceManager deviceManager;
    private bool showDialogOnDeviceError = true;
    private IDirectories directories;
    private IPropertiesDmObjectView DmObjectView;
    /// <summary> Determine whether the service should collect the strings</summary>
    private bool isDialogTextCollectorActive;
    /// <summary>the dictionary, to translate the dialog to</summary>
    private BDictionary dictionaryOfDialogTextTranslator;
    /// <summary>the culture of the dictionary, that is not yet loaded</summary>
    private CultureInfo cultureOfDialogTextTranslator;
    /// <summary>
    /// determines whether the user always wants to open a parameterritem as parametergrid (true) or as grafical user interface (false)
    /// </summary>
    private bool alwaysTakeParameterEditor = false;

    /// <summary>
    /// flag to discover multiple registration of the same DM object
    /// </summary>
    private object ConsideredFlag = new object();
    #endregion private Fields

    public ServiceEnv( Form main ) : base( main )
    {
    }


    public override IPlugInManager PlugInManager
    {
      get { return plugInManager; }
    }

    public ServiceEnv( Form main, SandDockManager Manager, ArrayList Regions, IPropertiesDmObjectView DmObjectView, string[] changedLevelNames, IDirectories Dir, Iemail mail, DmTreeView projectTreeView, bool axisClusterSupport ) : base( main )
    {
      this.Init( main, Manager, Regions, DmObjectView, changedLevelNames, Dir, mail, projectTreeView, axisClusterSupport );
      // The full constructor registers itself as the singleton, replacing whatever instance was
      // there before.
      ABaseService.xxxServiceInstance = this;
    }
    private RegisterHandler WinHandler;

    public void Init( Form main, SandDockManager Manager, ArrayList Regions, IPropertiesDmObjectView DmObjectView, string[] changedLevelNames, IDirectories Dir, Iemail mail, DmTreeView projectTreeView, bool axisClusterSupport )
    {
      this.MainForm = main;
      this.projectTreeView = projectTreeView;
      this.mail = mail;
      this.directories = Dir;
      this.WinHandler = new RegisterHandler( main, Manager, Regions, DmObjectView );

      this.changedLevelNames = changedLevelNames;

      // The handler delegates are built once and kept in fields, so every += and -= in this class
      // uses the same instances.
      AfterAdd = new DmObjectHandler( this.Project_AfterDmObjectAdded );
      BeforeRemove = new DmObjectHandler( this.Project_BeforeDmObjectRemoved );
      AfterRemove = new DmObjectHandler( this.Project_AfterDmObjectRemoved );
      this.AfterOnlineStateChanged = new DmObjectHandler( this.Project_AfterOnlineStateDmObjectChanged );
      this.BeforeOnlineStateChanged = this.Project_BeforeOnlineStateDmObjectChanged;
      SubParaChanged = new subParaChangedEvent( ServiceEnv_SubParameterValueChanged );
      this.DeviceIdentificationComplete = new DeviceHandler( ServiceEnv_DeviceIdentificationComplete );

      this.ChannelHistory = new ASimpleParaChangeHistory();
      this.ChannelHistory.AfterChangeAdded += new SimpleHistorySubParaChange( ChannelHistory_AfterChangeAdded );
      this.ChannelHistory.AfterChangeRemoved += new SimpleHistorySubParaChange( ChannelHistory_AfterChangeRemoved );

      this.DmObjectView = DmObjectView;

      this.uiCultureChanger = new UICultureChanger();
      this.uiCultureChanger.AddForm( main );
      this.uiCultureChanger.ApplyHelp = this.uiCultureChanger.ApplyText = this.uiCultureChanger.ApplyToolTip = true;


      this.uiCultureDictionaryChanger = new UICultureDictionaryChanger();

      this.uiCultureDictionaryChanger.ApplyText = true;
      this.uiCultureDictionaryChanger.ApplyToolTip = false;

      this.imageList_MessageSeverage = new ImageList();
      this.imageList_MessageSeverage.TransparentColor = Color.Transparent;
      this.imageList_MessageSeverage.Images.Add( new Bitmap( Resources.LogEntries_16x16 ) );
      this.imageList_MessageSeverage.Images.Add( new Bitmap( Resources.MessageInfo_16x16 ) );
      this.imageList_MessageSeverage.Images.Add( new Bitmap( Resources.MessageWarning_16x16 ) );
      this.imageList_MessageSeverage.Images.Add( new Bitmap( Resources.MessageError_16x16 ) );
      this.imageList_MessageSeverage.Images.Add( new Bitmap( Resources.MessageError_16x16 ) ); // Debug is highlighted

      this.settings = new Settings1();
      // Makes sure RecentList and RecentFiles always get a collection to work on.
      if( this.settings.LastFiles == null )
      {
        this.settings.LastFiles = new System.Collections.Specialized.StringCollection();
      }
      this.LastFiles = new RecentList( settings.LastFiles, 10 );

      this.Option_IsAxisClusterSupport = axisClusterSupport;

      // All timers are Windows Forms timers, so every tick runs on the UI thread; the queues can
      // be filled from other threads, which is why every access goes through Monitor. Intervals:
      // primary adds 300 ms, parameter changes 500 ms, online state 600 ms, before remove 800 ms,
      // after remove 900 ms, parameter and sub parameter adds 2000 ms.
      this.Timer_AddedObjects = new System.Windows.Forms.Timer();
      this.Timer_AddedObjects.Tick += new System.EventHandler( this.Timer_AddedObjects_Tick );
      this.Timer_AddedObjects.Interval = 2000;
      this.Timer_AddedObjects.Start();

      this.Timer_AddedPrimaryObjects = new System.Windows.Forms.Timer();
      this.Timer_AddedPrimaryObjects.Tick += new System.EventHandler( this.Timer_AddedPrimaryObjects_Tick );
      this.Timer_AddedPrimaryObjects.Interval = 300;
      this.Timer_AddedPrimaryObjects.Start();

      this.Timer_BeforeObjectsRemoved = new System.Windows.Forms.Timer();
      this.Timer_BeforeObjectsRemoved.Tick += new System.EventHandler( this.Timer_BeforeObjectsRemoved_Tick );
      this.Timer_BeforeObjectsRemoved.Interval = 800;
      this.Timer_BeforeObjectsRemoved.Start();

      this.Timer_AfterRemovedObjects = new System.Windows.Forms.Timer();
      this.Timer_AfterRemovedObjects.Tick += new System.EventHandler( this.Timer_AfterRemovedObjects_Tick );
      this.Timer_AfterRemovedObjects.Interval = 900;
      this.Timer_AfterRemovedObjects.Start();

      this.Timer_AfterOnlineStateChangedObjects = new System.Windows.Forms.Timer();
      this.Timer_AfterOnlineStateChangedObjects.Tick += new System.EventHandler( this.Timer_AfterOnlineStateChangedObjects_Tick );
      this.Timer_AfterOnlineStateChangedObjects.Interval = 600;
      this.Timer_AfterOnlineStateChangedObjects.Start();

      this.Timer_ChangedParas = new System.Windows.Forms.Timer();
      this.Timer_ChangedParas.Tick += new System.EventHandler( this.Timer_ChangedParas_Tick );
      this.Timer_ChangedParas.Interval = 500;
      this.Timer_ChangedParas.Start();

    }

    /// <summary>Tick event from regular timer
    /// check for changed drive parameters
    /// </summary>
    private void Timer_ChangedParas_Tick( object sender, EventArgs e )
    {
      IParaChange[] changes;
      // TryEnter without a timeout: if a producer holds the lock, this tick does nothing and the
      // queued items wait for the next tick. The snapshot is taken and the list cleared under the
      // lock, but the items are processed after it is released, so producers are not blocked while
      // ChannelHistory raises its events.
      if( System.Threading.Monitor.TryEnter( this.List_ChangedParas ) )
      {
        try
        {
          // Returning inside the try still runs the finally, so the lock is released on the empty
          // path too.
          if( this.List_ChangedParas.Count == 0 ) return; // done in any case
          changes = List_ChangedParas.ToArray();          // use an array to watch threads
          this.List_ChangedParas.Clear();
        }
        finally
        {
          System.Threading.Monitor.Exit( this.List_ChangedParas );
        }
      }
      else
        return;                                          // snapshot impossible

      foreach( IParaChange change in changes )
      {
        this.ChannelHistory.Add( change );
      }
    }
    /// <summary>Tick event from regular timer
    /// chect for dirty data, if something has change
    /// </summary>
    private void Timer_AfterOnlineStateChangedObjects_Tick( object sender, EventArgs e )
    {

      // While communication or timers are halted, the queue is not touched, so changes build up
      // and are all reported on the first tick after the halt ends.
      if( this.HaltCommunication || this.HaltTimers ) return;
      IDmObject[] objs;
      if( System.Threading.Monitor.TryEnter( List_AfterOnlineStateChangedObjects ) )
      {
        try
        {
          if( List_AfterOnlineStateChangedObjects.Count == 0 ) return; // done in any case.
          objs = List_AfterOnlineStateChangedObjects.ToArray();
          List_AfterOnlineStateChangedObjects.Clear();
        }
        finally
        {
          System.Threading.Monitor.Exit( List_AfterOnlineStateChangedObjects );
        }
      }
      else
        return; // snapshot impossible

      try
      {
        // we want to send all devices that had a online state change, maximum once.
        List<IParaDevice> devices_had_change = new List<IParaDevice>();
        List<IProject> projects_had_change = new List<IProject>();
        // Objects that are neither devices nor projects are dropped here. Each device and each
        // project is kept once, even if it was queued by several handlers.
        foreach( IDmObject obj in objs )
        {
          if( obj is IParaDevice )
          {
            if( !devices_had_change.Contains( obj as IParaDevice ) ) devices_had_change.Add( obj as IParaDevice );
          }
          else if( obj is IProject )
          {
            if( !projects_had_change.Contains( obj as IProject ) ) projects_had_change.Add( obj as IProject );
          }
        }

        // if devices of projects had a statechange as well, only report this instead
        if( projects_had_change.Count > 0 )
        {
          foreach( IProject proj in projects_had_change )
          {
            foreach( IParaDevice device in proj.Devices )
            {
              this.RegisterHandler.OnAfterOnlineStateChanged( device as IDmObject );
            }
          }
        }
        else
        {
          foreach( IDmObject device in devices_had_change )
          {
            this.RegisterHandler.OnAfterOnlineStateChanged( device );
          }
        }

        // send these info for devices
        foreach( IParaDevice device in devices_had_change )
        {
          if( DeviceAfterOnlineStateChanged != null )
          {
            DeviceAfterOnlineStateChanged( device );
          }
        }

        // send same info for projects
        foreach( IProject project in projects_had_change )
        {
          if( ProjectAfterOnlineStateChanged != null )
          {
            ProjectAfterOnlineStateChanged( project );
          }
        }

      }
      catch( Exception exp )
      {
        BService.Instance.ShowException( exp, this );
      }
    }

    /// <summary> Called from outside if project state had change.
    /// Collect the object, so the Timer can finally handle the call</summary>
    private void Project_AfterOnlineStateDmObjectChanged( IDmObject obj )
    {
      // No timeout here: if the list is locked at this moment, the object is not queued for this
      // change.
      if( System.Threading.Monitor.TryEnter( List_AfterOnlineStateChangedObjects ) )
      {
        try
        {
          // An object already queued is not added twice, so each object is reported at most once
          // per timer interval however often its state flips.
          if( !List_AfterOnlineStateChangedObjects.Contains( obj ) ) List_AfterOnlineStateChangedObjects.Add( obj );
        }
        finally
        {
          System.Threading.Monitor.Exit( List_AfterOnlineStateChangedObjects );
        }
      }
    }

    /// <summary> Called from outside if project state is about to changed.
    /// No Timer involved here</summary>
    private void Project_BeforeOnlineStateDmObjectChanged( IDmObject obj )
    {
      // Handled synchronously instead of through a queue: a queued "before" notification would
      // only arrive after the state had already changed.
      RegisterHandler.OnBeforeOnlineStateChanged( obj );
      if( obj is IParaDevice && DeviceBeforeOnlineStateChanged != null ) DeviceBeforeOnlineStateChanged( obj as IParaDevice );
    }
    /// <summary>Tick event from regular timer
    /// check for added objects in the project
    /// </summary>
    private void Timer_AddedObjects_Tick( object sender, EventArgs e )
    {
      try
      {
        this.GetAddedObjects();
      }
      catch( Exception exp )
      {
        BService.Instance.ShowException( exp, this );
      }
    }
    /// <summary>Tick event from regular timer
    /// check for added objects in the project
    /// </summary>
    private void Timer_AddedPrimaryObjects_Tick( object sender, EventArgs e )
    {
      try
      {
        this.GetAddedPimaryObjects();
      }
      catch( Exception exp )
      {
        BService.Instance.ShowException( exp, this );
      }
    }

    private void GetAddedObjects()
    {
      IDmObject[] objs;
      if( System.Threading.Monitor.TryEnter( this.List_AddedObjects ) )
      {
        try
        {
          if( this.List_AddedObjects.Count == 0 ) return; // done in any case.
          objs = this.List_AddedObjects.ToArray(); // use an array to watch threads
          this.List_AddedObjects.Clear();
        }
        finally
        {
          System.Threading.Monitor.Exit( this.List_AddedObjects );
        }
      }
      else
        return;                                          // snapshot impossible

      foreach( IDmObject item in objs )
      {
        // Handlers for the whole new subtree are attached before RegisterHandler is told, and the
        // flag keeps nodes that already have handlers from being subscribed a second time.
        AddObjectEventsRecursive( item );
        this.RegisterHandler.OnAfterDmObjectAdded( item );
      }
    }

    /// <summary>
    /// Returns true when at least one object was processed; false for an empty queue or a busy
    /// lock.
    /// </summary>
    private bool GetAddedPimaryObjects()
    {

      IDmObject[] objs;
      if( System.Threading.Monitor.TryEnter( this.List_AddedPrimaryObjects ) )
      {
        try
        {
          if( this.List_AddedPrimaryObjects.Count == 0 ) return false;       // done in any case.
          objs = this.List_AddedPrimaryObjects.ToArray();                   // use an array to watch threads
          this.List_AddedPrimaryObjects.Clear();
        }
        finally
        {
          System.Threading.Monitor.Exit( this.List_AddedPrimaryObjects );
        }
      }
      else
        return false;                                                      // snapshot impossible

      bool wasAdded = false;
      foreach( IDmObject item in objs )
      {
        wasAdded = true;
        AddObjectEventsRecursive( item );
        RegisterHandler.OnAfterDmObjectAdded( item );
      }
      return wasAdded;
    }

    /// <summary>
    /// Call a handler for branche, that will be removed.
    /// Information is similar to DeviceIdentifiacationEvent (CTRL+I).
    ///
    /// Called via timer from Timer_BeforeObjectsRemoved_Tick()
    ///
    /// </summary>
    /// <param name="ObjectsToRemoved">the pending branches</param>
    private void SignalObjectsBeforeRemove( IDmObject[] ObjectsToRemoved )
    {
      try
      {
        foreach( IDmObject obj in ObjectsToRemoved )
        {
          SignalObjectBeforeRemove( obj );
        }
      }
      catch( Exception exp )
      {
        BService.Instance.ShowException( exp, this );
      }
    }
    /// <summary>
    /// Called via timer from Timer_BeforeObjectsRemoved_Tick()
    /// </summary>
    /// <param name="obj"></param>
    private void SignalObjectBeforeRemove( IDmObject obj )
    {
      try
      {
        // Returns early when nobody listens to BeforeDeviceRemoved. A directly removed device is
        // reported only once its identification is ready. For a com, com manager or project, every
        // IParaDevice that SearchBranch<IParaDevice>(5) finds is reported, one event per device,
        // without that check.
        if( this.BeforeDeviceRemoved == null ) return;
        if( obj is IParaDevice || obj is ICom || obj is IComManager || obj is IProject )
        {
          if( obj is IParaDevice ) // finde device when this is removed
          {
            if( ( obj as IParaDevice ).DeviceIdentificationReady ) // No removal at this point
            {
              BeforeDeviceRemoved( obj as IParaDevice );
            }
          }
          else // finde device when this is an accodring branche to be removed
          {
            // with cluster support, this will finde a lot of devices. who cares?
            foreach( IParaDevice device in obj.SearchBranch<IParaDevice>( 5 ) ) // should be fast enough
            {
              // send notification un areference counting variant : fire event n times (like before).
              BeforeDeviceRemoved( device );
            }
          }
        }
      }
      catch( Exception exp )
      {
        BService.Instance.ShowException( exp, this );
      }
    }

    /// <summary>
    /// Tick event from regular timer.
    ///
    /// Send Remove notification (somethimes delayed or pending) early, so disconnect mechanism can rescue the connection.
    /// </summary>
    private void Timer_BeforeObjectsRemoved_Tick( object sender, EventArgs e )
    {
      IDmObject[] objs;
      if( System.Threading.Monitor.TryEnter( List_BeforeObjectsRemoved ) )
      {
        try
        {
          if( List_BeforeObjectsRemoved.Count == 0 ) return; // done in any case.
          objs = List_BeforeObjectsRemoved.ToArray();
          List_BeforeObjectsRemoved.Clear();
        }
        finally
        {
          System.Threading.Monitor.Exit( List_BeforeObjectsRemoved );
        }
      }
      else
        return; // snapshot impossible

      SignalObjectsBeforeRemove( objs );
    }


    /// <summary>
    /// Signal this event.
    /// This Event is fired, when any additional post remove operations (like IDeviceManager.DeviceRemoved() ) has to be performed.
    /// In difference to the notification in BeforeDeviceRemoved(), children of this event are still attached to the tree
    /// (e.g. for information extraction from a device that going to close at the end of this function)
    /// </summary>
    private void Timer_AfterRemovedObjects_Tick( object sender, EventArgs e )
    {
      IDmObject[] objs;
      if( System.Threading.Monitor.TryEnter( this.List_AfterRemovedObjects ) )
      {
        try
        {
          if( this.List_AfterRemovedObjects.Count == 0 ) return;  // done in any case.
          objs = List_AfterRemovedObjects.ToArray();              // use an array to watch threads
          this.List_AfterRemovedObjects.Clear();
        }
        finally
        {
          System.Threading.Monitor.Exit( this.List_AfterRemovedObjects );
        }
      }
      else
        return;                                                     // snapshot impossible

      try
      {
        // With the new clustersupport the same IPara Device can be removed multiple times.
        // we want to send all device that are removed, maximum once.
        List<IParaDevice> devices_removed = new List<IParaDevice>();

        // A directly removed, identified device raises AfterDeviceRemoved at once and is also
        // collected for AfterDevicesRemoved when that has listeners. A device found below a
        // removed branch raises AfterDeviceRemoved only when AfterDevicesRemoved has no listeners.
        // A removed project raises only DeviceListChanged, with the devices of the current
        // project.
        foreach( IDmObject item in objs )
        {
          if( item is IParaDevice || item is ICom || item is IComManager || item is IProject )
          {
            if( item is IParaDevice ) // finde device when this is removed
            {
              if( ( item as IParaDevice ).DeviceIdentificationReady ) // No removal at this point
              {
                if( AfterDevicesRemoved != null )
                {
                  if( !devices_removed.Contains( item as IParaDevice ) ) devices_removed.Add( item as IParaDevice );
                }
                if( AfterDeviceRemoved != null )
                {
                  AfterDeviceRemoved( item as IParaDevice ); // Notify all, that have registered
                }
              }
            }
            else if( item is IProject ) // the normal tree is allready up to date
            {
              if( DeviceListChanged != null ) DeviceListChanged( this.Project.Devices );
            }
            else // finde device when this is an accodring branche to be removed
            {
              // with cluster support, this will finde a lot of devices. who cares?
              foreach( IParaDevice device in item.SearchBranch<IParaDevice>( 5 ) ) // should be fast enough
              {
                if( device.DeviceIdentificationReady )
                {
                  // where there already requested?
                  if( AfterDevicesRemoved != null )
                  {
                    if( !devices_removed.Contains( device ) ) devices_removed.Add( device );
                  }
                  else if( AfterDeviceRemoved != null )
                  {
                    AfterDeviceRemoved( device );  // Notify all, that have registered
                  }
                }
              }
            }
          }
          // Only the removed object itself is detached here; its children keep their handlers and
          // their ConsideredFlag.
          this.RemoveObjectEvents( item );
        }

        // send the maximum amounf of output, we can send
        if( devices_removed.Count > 0 && AfterDevicesRemoved != null )
        {
          foreach( IParaDevice device in devices_removed )
          {
            // ActualDevice is cleared before AfterDevicesRemoved fires, so batch listeners never
            // see a removed device as the actual one. On the single-event path it is not touched.
            if( this.Project.ActualDevice == device ) this.Project.ActualDevice = null;
          }
          AfterDevicesRemoved( devices_removed.ToArray() );
        }
      }
      catch( Exception exp )
      {
        BService.Instance.ShowException( exp, this );
      }
    }

    private void ChannelHistory_AfterChangeRemoved( ISimpleParaChangeHistory history, IParaChange change )
    {
      if( this.AfterSubParameterChangeRemoved != null ) this.AfterSubParameterChangeRemoved( change );
    }

    private void ChannelHistory_AfterChangeAdded( ISimpleParaChangeHistory history, IParaChange change )
    {
      if( this.AfterSubParameterChangeAdded != null ) this.AfterSubParameterChangeAdded( change );
    }


    /// <summary>
    /// Notify the register handler and the listeners about the pending remove
    /// </summary>
    private void Project_BeforeDmObjectRemoved( IDmObject obj )
    {
      // Also synchronous, while the object and its children are still in the tree; RegisterHandler
      // is told before the device listeners.
      RegisterHandler.OnBeforeDmObjectRemoved( obj );
      SignalObjectBeforeRemove( obj );
    }

    /// <summary>
    /// Collect the object, so the Timer can finally handle the call
    /// </summary>
    private void Project_AfterDmObjectRemoved( IDmObject obj )
    {
      // Without a timeout; if the list is locked at this moment, the object is not queued.
      if( System.Threading.Monitor.TryEnter( this.List_AfterRemovedObjects ) )
      {
        try
        {
          List_AfterRemovedObjects.Add( obj );
        }
        finally
        {
          System.Threading.Monitor.Exit( this.List_AfterRemovedObjects );
        }
      }
    }

    /// <summary>
    /// Collect the object, so the Timer can finally handle the call
    /// </summary>
    private void Project_AfterDmObjectAdded( IDmObject obj )
    {
      // Objects other than IPara and ISubPara go to the primary queue, drained every 300 ms;
      // parameters and sub parameters go to the queue drained every 2000 ms. Until its tick runs,
      // a new object has no handlers from this service, so changes inside it are not seen yet.
      if( !( obj is ISubPara ) && !( obj is IPara ) )
        AddDmPrimaryObject( obj );
      else
        AddDmObject( obj );
    }
    private void AddDmObject( IDmObject obj )
    {
      // Waits up to 10 ms for the lock; if it is still held after that, the object is not queued
      // and gets no handlers through this path.
      if( System.Threading.Monitor.TryEnter( this.List_AddedObjects, 10 ) )
      {
        try
        {
          List_AddedObjects.Add( obj );
        }
        finally
        {
          System.Threading.Monitor.Exit( this.List_AddedObjects );
        }
      }
    }

    private void AddDmPrimaryObject( IDmObject obj )
    {
      if( System.Threading.Monitor.TryEnter( this.List_AddedPrimaryObjects, 10 ) )
      {
        try
        {
          List_AddedPrimaryObjects.Add( obj );
        }
        finally
        {
          System.Threading.Monitor.Exit( this.List_AddedPrimaryObjects );
        }
      }
    }

    public bool DisableNodeEvents
    {
      get { return this.disableNodeEvents; }
      set { this.disableNodeEvents = value; }
    }


    private void Project_UserlevelChanged( uint level )
    {
      try
      {
        this.RegisterHandler.OnUserlevelChanged( level );
      }
      catch( Exception exp )
      {
        BService.Instance.ShowException( exp, this );
      }
    }
    /// <summary>
    /// If You want to change the main interface.
    /// </summary>
    public IRegisterHandler RegisterHandler
    {
      get { return this.Win; }
    }
    /// <summary>
    /// ...or if You wish to change the parameter grid
    /// </summary>
    public IPropertiesDmObjectView PropertiesDmObjectView
    {
      get { return this.DmObjectView; }
    }

    /// <summary>
    /// the default directories of the device tool database
    /// </summary>
    public override IDirectories Directories
    {
      get { return directories; }
    }

    /// <summary>
    /// Overwritten to provide multithreading capability
    /// </summary>
    public override void DoDefault()
    {
      // Calls from a worker thread return at once instead of being marshalled, so DoDefault only
      // ever pumps messages on the thread that owns MainForm.
      if( this.MainForm.InvokeRequired ) return;  // reentrance problem during COM5 scan
      // Application.DoEvents below can dispatch messages that call DoDefault again; this flag
      // turns such nested calls into no-ops until the outer call's finally clears it.
      if( this.insideDoDefault ) return;
      this.insideDoDefault = true;
      try
      {
        if( this.MainForm is IMainForm )
        {
          ( this.MainForm as IMainForm ).CheckErrorDialog();
        }
        Application.DoEvents();
      }
      finally
      {
        this.insideDoDefault = false;
      }
    }
    /// <summary>
    /// Change the UI culture
    /// </summary>
    public override CultureInfo UiCulture
    {
      get
      {
        return base.UiCulture;
      }
      set
      {
        // send callback to GUI, so it can do the UI GUI cleanup
        ( this.MainForm as IServiceHostProgram ).DoBeforeUiCultureChanged();

        // Cultures are compared by name, so setting the current culture again skips ApplyCulture
        // but still runs every step below.
        if( Application.CurrentCulture.ToString() != value.ToString() )
        {
          Application.CurrentCulture = value;
          // Translated all items to the former wanted culture using the respective plug in.
          uiCultureChanger.ApplyCulture( value );
        }
        base.UiCulture = value;
        if( this.Project != null )
        {
          SynchronizeDeviceBaseDictionaries( this.Project );
          BService.Instance.Project.CultureManager.Translate( BService.Instance.Project, BService.Instance.UiCulture );
        }

        // Setting the translator culture loads the dialog dictionary and retranslates the project.
        // The main form is then translated again with that dictionary, even when the setter
        // skipped its own retranslation.
        this.CultureOfDialogTextTranslator = value;
        this.uiCultureDictionaryChanger.Translate( this.MainForm, this.dictionaryOfDialogTextTranslator );

        // send callback to GUI, so it can do the UI GUI cleanup
        ( this.MainForm as IServiceHostProgram ).DoAfterUiCultureChanged();
      }
    }
    /// <summary>
    /// Should the wizard input dialog be open
    /// </summary>
    public virtual bool ShowDialogOnDeviceError
    {
      get { return this.showDialogOnDeviceError; }
      set { this.showDialogOnDeviceError = value; }
    }

    /// <summary>
    /// get the explorer updated if the project has added devices
    /// </summary>
    public override void UpateProjectTreeView()
    {
      if( this.UpdateProjectTreeViewRequired != null ) this.UpdateProjectTreeViewRequired( this.Project );
    }

    /// <summary>
    /// get or set the expert mode
    /// </summary>
    public bool ExpertMode
    {
      get { return this.expertMode; }
      set { this.expertMode = value; }
    }

    /// <summary>
    /// Load standard desktop (only chrathers) for device.
    /// </summary>
    /// <param name="device">a device</param>
    /// <returns>true, when parameter was loaded</returns>
    public virtual bool LoadDeviceStandardDesktop( IParaDevice device )
    {
      return ( this.MainForm is IMainForm ) && ( this.MainForm as IMainForm ).LoadDeviceStandardDesktop( device );
    }


    /// <summary>email client</summary>
    public override Iemail EMail
    {
      get
      {
        // Without a client set through Init or the singleton, the base implementation is used.
        if( this.mail == null ) return base.EMail;
        return this.mail;
      }
    }

    public TreeNode GetFirstAccordingProjectNode( IDmObject obj )
    {
      // projectTreeView comes from Init; an instance made without Init has none.
      return projectTreeView.SearchNodeOf( obj );
    }

    /// <summary>
    /// BService.Instance.NewUserLevelName(level, newName);
    /// </summary>
    public void NewUserLevelName( UserLevels level, string newName )
    {
      // Null is stored as empty; UserLevelName and GlobalUserLevelName treat an empty entry as "no
      // override" and fall back to the base name.
      if( newName == null ) newName = "";
      this.changedLevelNames[(int)level] = newName;
    }

    /// <summary>
    /// BService.Instance.ResetNewUserLevelNames();
    /// </summary>
    public void ResetNewUserLevelNames()
    {
      // Drops every override; each level falls back to its base name again.
      this.changedLevelNames = new string[Enum.GetNames( typeof( UserLevels ) ).Length];
    }

    public override string UserLevelName( UserLevels level )
    {
      if( !string.IsNullOrEmpty( changedLevelNames[(int)level] ) ) return changedLevelNames[(int)level];
      return base.UserLevelName( level );
    }

    /// <summary>
    /// BService.Instance.GlobalUserLevelName
    /// </summary>
    public override string GlobalUserLevelName
    {
      get
      {
        if( !string.IsNullOrEmpty( changedLevelNames[(int)GlobalUserLevel] ) ) return changedLevelNames[(int)GlobalUserLevel];
        return base.GlobalUserLevelName;
      }
    }
    public string[] UserLevelNames
    {
      get
      {
        // Works on a copy, so callers cannot change the stored overrides; any level without an
        // override is filled with its current name.
        string[] names = (string[])this.changedLevelNames.Clone();
        foreach( UserLevels item in Enum.GetValues( typeof( UserLevels ) ) )
          if( string.IsNullOrEmpty( names[(int)item] ) ) names[(int)item] = this.UserLevelName( item );
        return names;
      }
    }

    public IDmObjectFrame OpenAsParameterGrid( IDmObject x, IRegister existingParent )
    {
      if( x is IDsSignals && existingParent != null ) return existingParent.Document as IDmObjectFrame;
      if( existingParent != null && existingParent.Document is NaviParaGridAppli ) return existingParent.Document as IDmObjectFrame;
      IParaAppli newForm;
      // A docked parent gets the grid as a separate window named through ParaGridNameFormatter; a
      // floating parent has its content replaced below.
      if( existingParent != null && existingParent.Docked )
        newForm = new NaviParaGridAppli( x, SingedSimpleAppli.ParaGridNameFormatter );
      else
        newForm = new NaviParaGridAppli( x );
      // Windows are registered under the object's IdRootPath plus its Guid as a string.
      string[] regId = new string[] { x.IdRootPath, x.Guid.ToString() };
      if( existingParent == null || existingParent.Docked )
        ( BService.Instance as IRegisterService ).RegisterHandler.Add( newForm, x.Icon, regId ); // displayed as a new child
      else
        ( BService.Instance as IRegisterService ).RegisterHandler.ChangeContent( existingParent, newForm, x.Icon, regId );
      if( newForm is Control ) ( newForm as Control ).Focus();
      BService.Instance.Project.SelectObject( x );
      return newForm;
    }

    public IDmObjectFrame TestForGraficalDialog( IDmObject x, IRegister existingParent )
    {
      if( x is IDsSignals && existingParent != null ) return existingParent.Document as IDmObjectFrame;
      // Parsed as (Document is NaviParaGridAppli) == false: an open document that is not a grid
      // counts as the graphical dialog and is returned, while an open grid gives null.
      if( existingParent != null && existingParent.Document is NaviParaGridAppli == false ) return existingParent.Document as IDmObjectFrame;
      return null;
    }

    public IDmObjectFrame EditObject( IDmObject x )
    {
      return this.EditObject( x, this.AlwaysTakeParameterEditor );
    }

    public IDmObjectFrame EditObject( IDmObject x, bool openAsListView )
    {
      // Projects, com managers, coms and devices are never opened by EditObject; callers get null.
      if( x == null || x is IProject || x is IComManager || x is ICom || x is IParaDevice )
        return null;
      string[] regId = new string[] { x.IdRootPath, x.Guid.ToString() };
      Image icon = x.Icon;
      IDocument document = null;
      Object myNewInstance = null;
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        try
        {
          string shortName = AApplication.MakeShortName( x );
          // Signal folders and other signal context objects are redirected to the IDsSignals below
          // their digital scope or device, so they share one signal window.
          if( x is IDsSignals || x is ISignalFolder )
          {
            openAsListView = false; // just to be sure for accelartor and pupup handler
            if( !( x is IDsSignals ) )
            {
              if( x is IDigitalScopeContextObject )
                x = x.SearchBackward( typeof( IDigitalScope ) ).SearchFirst( typeof( IDsSignals ) );
              else
                x = x.SearchBackward( typeof( IParaDevice ) ).SearchFirst( typeof( IDsSignals ) );
            }
            shortName = SignalAppli.MakeShortName( x as IDsSignals );
          }

          IRegister existingParent = null;
          // When a window with this short name already exists under the same root path, it is
          // reused. A new document is only built when none of the branches below returns.
          if( ( BService.Instance as IRegisterService ).RegisterHandler.IsWindow( shortName, x.RootPath ) )
          { // If there are more than one windows with the same name we activate the last opened
            existingParent = ( BService.Instance as IRegisterService ).RegisterHandler.SearchWindow( shortName, x.RootPath );
            existingParent.Select(); // require to find FormFrame child
            BService.Instance.Project.SelectObject( x ); // TEST Kollisionen
            // test for grafical child
            IDmObjectFrame myForm = TestForGraficalDialog( x, existingParent );

            if( openAsListView )
            {
              if( myForm != null )
              {
                return OpenAsParameterGrid( x, existingParent );
              }
              else if( existingParent.Document is IDmObjectFrame )
              {
                return existingParent.Document as IDmObjectFrame; // search for ParaAppli of x
              }
            }
            else
            {
              if( myForm != null )
              {
                return myForm; // search for grafical editor of x
              }
              else if( !( x is IGraficUserInterface ) || ( x as IGraficUserInterface ).DialogGuid == "" || BService.Instance.PlugInManager.GetPluginDefinitions( x.SearchBackward<IParaDevice>().DeviceType )[0].DialogManager.CreateInstance( new Guid( ( x as IGraficUserInterface ).DialogGuid ), x ) == null )
              { // no grafical dialog possible
                if( existingParent.Document is IDmObjectFrame )
                {
                  return existingParent.Document as IDmObjectFrame; // search for ParaAppli of x
                }
              }
            }
          } // window is open
          #region find a document according to x.specification
          if( x is IDigitalScope )
            document = new DigitalScopeTabsAppli( x as IDigitalScope );
          else if( x is IFolder && x.Parent is IDigitalScope )
          {
            regId = new string[] { x.Parent.IdRootPath, x.Parent.Guid.ToString() };
            document = new ChannelsAppli( x.Parent as IDigitalScope );
          }
          else if( x is IDsTrigger )
            document = new TriggerAppli( x as IDsTrigger );
          else if( x is IDsChannel )
            document = new ChannelAppli( x as IDsChannel );
          else if( x is IDsSignals )
          {
            regId = new string[] { ( x.Parent as IDigitalScope ).IdRootPath, ( x.Parent as IDigitalScope ).Guid.ToString() };
            document = new SignalAppli( x as IDsSignals );
          }
          else if( x is IDsControl )
          {
            regId = new string[] { ( x.Parent as IDigitalScope ).IdRootPath, ( x.Parent as IDigitalScope ).Guid.ToString() };
            document = new ControlAppli( x.Parent as IDigitalScope );
          }
          else if( x is IDsTime )
            document = new TimeAppli( x as IDsTime );
          else if( x is ISubPara && ( ( x as ISubPara ).IsBin || ( x as ISubPara ).IsHex ) )
          {
            regId = new string[] { x.IdRootPath, x.Guid.ToString() };
            if( ( x as ISubPara ).IsWriteable() )
              document = new ParaBitEditApplication( x as ISubPara );
            else if( ( x as ISubPara ).IsReadable() )
              document = new ParaBitStatusApplication( x as ISubPara );
          }
          else if( openAsListView == false )
          {
            // An object that is not an IGraficUserInterface, an empty or malformed DialogGuid, or
            // a device type with no plugin definition throws here. The catch below turns every
            // such case into the parameter grid.
            myNewInstance = BService.Instance.PlugInManager.GetPluginDefinitions( x.SearchBackward<IParaDevice>().DeviceType )[0].DialogManager.CreateInstance( new Guid( ( x as IGraficUserInterface ).DialogGuid ), x );
            document = myNewInstance as IDocument;
            if( myNewInstance != null )
            {
              // An application that reports itself not Valid produces no window and a null result.
              if( myNewInstance is IApplication && !( myNewInstance as IApplication ).Valid )
              {
                return null;
              }
              else if( myNewInstance is IParaSimpleAppli )
              {
                // When the docking state matches, the existing window gets the new content.
                // Setting document to null keeps the Add below from also opening a new window, and
                // myNewInstance is still returned.
                if( existingParent != null && existingParent.Docked == document.Docked )
                {
                  ( BService.Instance as IRegisterService ).RegisterHandler.ChangeContent( existingParent, document, x.Icon, new string[] { x.IdRootPath, x.Guid.ToString() } );
                  document = null; // done is content is changed
                }
              }
              else if( myNewInstance is IParaForm )
              {
                ( myNewInstance as IParaForm ).Show( this.MainForm );
                // The form is shown non-modally with MainForm as owner. It is not registered as a
                // document, but it still counts as opened, so no grid fallback follows.
                document = null; // done in any case, form handles itself
              }
            }
          }
          #endregion
        }
        catch( Exception )
        {
          // there is simply no possibility to edit this object
          document = null;
          myNewInstance = null;
        }
        // Both are null after any exception above or when no specific editor applies; the object
        // then opens in a plain parameter grid with search hidden.
        if( document == null && myNewInstance == null )
        {
          document = new NaviParaGridAppli( x );
          ( document as NaviParaGridAppli ).SearchVisible = false;
        }

        if( document != null || myNewInstance != null )
        {
          // search for an existing windows an take the cake, if you could find it
          if( document != null )
            ( BService.Instance as IRegisterService ).RegisterHandler.Add( document, icon, regId ); // displayed as a new child
          BService.Instance.Project.SelectObject( x );
          if( document is IDmObjectFrame ) return document as IDmObjectFrame;
          if( myNewInstance is IDmObjectFrame ) return myNewInstance as IDmObjectFrame;
          return null;
        }
      }
      catch( Exception exp )
      {
        ( BService.Instance as IRegisterService ).ShowException( exp, this );
      }
      finally
      {
        // Also runs on every early return inside the try, so the wait cursor never stays on.
        Cursor.Current = Cursors.Default;
      }
      return null;
    }

    public bool OpenAnyFile( string FileName, IParaDevice device = null )
    {
      IWaitMessage waitMsg = BService.Instance.WaitMessage;
      try
      {
        waitMsg.ShowMessage( string.Format( Resources.Wait_OpenAnyFile, FileName ) );
        if( !File.Exists( FileName ) )
        {
          waitMsg.Close();
          waitMsg = null; // because of Dispose in finally
          MessageBox.Show( this.MainForm, string.Format( Resources.ThatsNoFile, FileName ), Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information );
          return false;
        }

        // The file enters the recent list before it is opened; it is removed again only for an
        // unknown extension, not when an opener fails.
        LastFiles.Add( FileName );
        if( Path.GetExtension( FileName ).ToLower().Equals( ".dmdsr" ) )
        {
          OpenDigitalScopeRecord( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".dmlog_archive" ) )
        {
          OpenLogFileArchive( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".dmlog" ) )
        {
          OpenLogFile( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".dmdvadj" ) )
        {
          OpenDeviceSetting( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".dmaxmotdat" ) )
        {
          OpenDeviceSetting( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".dmaxdataset" ) )
        {
          OpenDeviceSetting( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".plc" ) || Path.GetExtension( FileName ).ToLower().Equals( ".prg" ) )
        {
          OpenSmartPlcProgram( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".csv" ) )
        {
          OpenDeviceCsvSetting( FileName, device );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".dmpview" ) )
        {
          OpenParameterView( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".dmculdic" ) )
        {
          OpenDictionary( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".00d" ) || Path.GetExtension( FileName ).ToLower().Equals( ".00t" ) || Path.GetExtension( FileName ).ToLower().Equals( ".00x" ) )
        {
          OpenDM3ParaData( FileName );
        }
        else if( Path.GetExtension( FileName ).ToLower().Equals( ".offlineproject" ) )
        {
          OpenOfflineProject( FileName );
        }
        else
        {
          // add other known formats here
          bool opened = false;
          if( Path.GetExtension( FileName ).ToLower().Equals( ".xls" ) )
          {
            try
            {
              // A .xls file is tried as a dictionary; anything this throws is swallowed and the
              // file counts as opened only when an editor was created.
              opened = OpenDictionary( FileName ) != null;
            }
            catch
            {
            } //file is not with the expected format
          }
          if( !opened )
          {
            waitMsg.Close();
            waitMsg = null; // because of Dispose in finally
            MessageBox.Show( this.MainForm, string.Format( Resources.UnknownFileContent, OEM.ProgramName, FileName ), Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            LastFiles.Remove( FileName );
            return false;
          }
        }
        return true;
      }
      catch( Exception exp )
      {
        // Any exception from an opener becomes a warning with the file name, and the call returns
        // false.
        BService.Instance.MessageCollection.AddWarning( exp.Message, FileName, exp.StackTrace );
        return false;
      }
      finally
      {
        if( waitMsg != null ) waitMsg.Close();
      }
    }
    /// <summary>
    /// Open and visualize a digital scope file
    /// </summary>
    public void OpenDigitalScopeRecord( string path )
    {
      IRegisterService win = BService.Instance as IRegisterService;
      try
      {
        PlotContainer Plot = new PlotContainer( new FileInfo( path ) );
        Image icon = Plot.Icon;
        if( icon != null )
        {
          win.RegisterHandler.Add( Plot, icon, new string[] { path } ); // open PlotContainer
        }
      }
      catch( Exception exp )
      {
        win.ShowException( exp, this );
      }
    }

    private void OpenLogFileArchive( string logArchiveName )
    {
      // Example: "run.dmlog_archive" is extracted from its first entry to "run.dmlog" in the temp
      // folder. An archive without entries throws here, and OpenAnyFile turns that into a warning.
      // The temp path then goes into LastFiles too.
      string fileName = Path.Combine( Path.GetTempPath(), Path.GetFileNameWithoutExtension( logArchiveName ) + ".dmlog" );
      ZentemexZipFile lfa = new ZentemexZipFile( logArchiveName );
      lfa.Entries[0].ExtractToFile( fileName );
      OpenLogFile( fileName );
    }

    /// <summary>
    /// Show Log File in interface
    /// </summary>
    private void OpenLogFile( string FileName )
    {
      Messages msgWarn = new Messages();// own specialized messages tyoe is needed
      msgWarn.ReadXml( FileName );
      MessageAppli appli = new MessageAppli( Resources.Text_MessageLogFile, FileName, msgWarn, imageList_MessageSeverage );
      ( BService.Instance as IRegisterService ).RegisterHandler.Add( appli, Resources.Messages16, null );
      LastFiles.Add( FileName );
    }

    /// <summary>
    /// Show parameter list
    /// </summary>
    private void OpenDeviceSetting( string FileName )
    {
      DeviceSetAppli appli = new DeviceSetAppli( Resources.Text_DeviceSetting, FileName );
      ( BService.Instance as IRegisterService ).RegisterHandler.Add( appli, Resources.DeviceSetting_16x16, new string[] { appli.ShortName, FileName } );
      LastFiles.Add( FileName );
    }

    /// <summary>
    /// Show AxisTable, implementation as Application
    /// </summary>
    private void OpenAxisSetting( string FileName )
    {
      if( this.Project == null ) return;
      if( this.Project.ActualAxis == null ) return;
      SaveAxisDataToFile SaveAxisDataToFile = new SaveAxisDataToFile( this.Project.ActualAxis, new FileInfo( FileName ) );
      LastFiles.Add( FileName );
      SaveAxisDataToFile.ShowDialog( this.MainForm );
    }

    private void OpenSmartPlcProgram( string FileName )
    {
      SmartPlcAppli appli = new SmartPlcAppli( new FileInfo( FileName ) );
      ( BService.Instance as IRegisterService ).RegisterHandler.Add( appli, Resources.PlcEditorIcon, new string[] { appli.ShortName, FileName } );
      LastFiles.Add( FileName );
    }
    /// <summary>
    /// Convert csv file to DeviceSetting an show it
    /// </summary>
    private void OpenDeviceCsvSetting( string FileName, IParaDevice device )
    {
      // Without an explicit device, the project's actual device is used. With neither, the user
      // gets a note and nothing opens.
      if( device == null )
      {
        if( this.Project == null || this.Project.ActualDevice == null )
        {
          MessageBox.Show( this.MainForm, Resources.Info_NeedDeviceForOperation, Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information );
          return;
        }
        device = this.Project.ActualDevice;
      }
      StringWriter error = new StringWriter();
      DeviceSetting ds = CsvToDeviceSetting.ConvertCsv( FileName, device, error );
      DeviceSetAppli appli = new DeviceSetAppli( Resources.Text_DeviceSetting, FileName, ds );
      string errors = error.ToString();
      ( BService.Instance as IRegisterService ).RegisterHandler.Add( appli, Resources.DeviceSetting_16x16, null );
      LastFiles.Add( FileName );
      // The grid opens even when conversion reported errors; the errors are then shown in a
      // separate viewer on top.
      if( errors.Length > 0 )
      {
        ModalTextViewer text = new ModalTextViewer() { Title = Resources.Title_CsvConvertWarning };
        string msg = string.Format( Resources.Msg_CsvConverterErrorsOccured, FileName, Environment.NewLine );
        text.Text = msg + errors;
        text.Show( this.MainForm );
      }
    }

    /// <summary>
    /// Convert external online project into internal format
    /// </summary>
    private void OpenOfflineProject( string FileName )
    {
      // With a host that is not an IServiceHostProgram, the file is silently ignored.
      if( this.MainForm is IServiceHostProgram ) // because of plugin host independence
        ( this.MainForm as IServiceHostProgram ).CreateOfflineProject( FileName );
    }

    /// <summary>
    /// Load ParameterViewEditor
    /// </summary>
    private void OpenParameterView( string FileName )
    {
      try
      {
        string[] regId = new string[] { FileName };
        ParaViewEditorAppli editor = new ParaViewEditorAppli( FileName );
        ( BService.Instance as IRegisterService ).RegisterHandler.Add( editor, Resources.ParameterViewEditor, regId );
        LastFiles.Add( FileName );
      }
      catch( Exception e )
      {
        ( BService.Instance as IRegisterService ).ShowException( e, this );
      }
    }

    /// <summary>
    /// Load Dictionary Editors
    /// </summary>
    /// <param name="FileName"></param>
    /// <returns></returns>
    private MultiLanguageDictionaryEditorAppli OpenDictionary( string FileName )
    {
      try
      {
        string[] regId = new string[] { FileName };
        MultiLanguageDictionaryEditorAppli editor = new MultiLanguageDictionaryEditorAppli( FileName );
        ( BService.Instance as IRegisterService ).RegisterHandler.Add( editor, Images.File16x16, regId );
        LastFiles.Add( FileName );
        return editor;
      }
      catch( Exception e )
      {
        ( BService.Instance as IRegisterService ).ShowException( e, this );
      }
      // Null means the editor could not be created; the exception has already been shown.
      return null;
    }

    public string[] RecentFiles
    {
      get
      {
        List<string> result = new List<string>();
        // Files that no longer exist are left out of the result but stay in the settings.
        foreach( string file in settings.LastFiles )
          if( File.Exists( file ) )
            result.Add( file );
        return result.ToArray();
      }
    }

    public void AddRecentFile( string FullFilePath )
    {
      // Nonexistent paths are ignored. This writes into the settings collection directly, not
      // through LastFiles.
      if( File.Exists( FullFilePath ) ) settings.LastFiles.Add( FullFilePath );
    }

    public virtual void ShowObjectProperties( IDmObject obj )
    {
      SubParaPropertiesDialog.Object = obj;
    }

    public virtual bool CurserSensitiveObjectProperties
    {
      get { return SubParaPropertiesDialog.CursorSensitiveShow; }
      set { SubParaPropertiesDialog.CursorSensitiveShow = value; }
    }

    public override IDeviceManager DeviceManager
    {
      get
      {
        // Created on first use and then kept for the lifetime of the service.
        if( this.deviceManager == null )
        {
          this.deviceManager = new DeviceManager.DeviceManager();
        }
        return this.deviceManager;
      }
    }
    #region IDialog Text Colector
    public bool IsDialogTextCollectorActive
    {
      get
      {
        return this.isDialogTextCollectorActive;
      }
      set
      {
        // Only a switch from active to inactive writes files; setting the same value again changes
        // nothing. Close sets it to false, which flushes all collector dictionaries.
        if( this.isDialogTextCollectorActive && !value )
        {
          //save plugin dictionaries

          foreach( BDictionary dictionaryOfDialogTextCollector in this.dictionariesOfDialogTextCollector.Values )
          {
            dictionaryOfDialogTextCollector.Save( this.GetPlugCultureDialogDictionaryPath( dictionaryOfDialogTextCollector.Culture ) );

            this.MergeDialogDictionaryToPlugInterface( dictionaryOfDialogTextCollector, this.GetPlugCultureDialogDictionaryPath( dictionaryOfDialogTextCollector.Culture ) );
            // merge only merge dont translate text. that is why the table will be saved again:
            dictionaryOfDialogTextCollector.Save( this.GetPlugCultureDialogDictionaryPath( dictionaryOfDialogTextCollector.Culture ) );

            // After the dialog dictionary of a culture is written, the project texts of that
            // culture are also merged into the device plug dictionary.
            this.MergeProjectDictionaryToPlugInterface( dictionaryOfDialogTextCollector.Culture );
          }
        }
        this.isDialogTextCollectorActive = value;
      }
    }
    private void MergeDialogDictionaryToPlugInterface( BDictionary dictionaryOfDialogTextCollector, string pathOfExisting )
    {
      FileInfo fiExisting = new FileInfo( pathOfExisting );
      if( fiExisting.Exists )
      {
        BDictionary dictionaryOfDialogTextTranslatorExisting = new BDictionary( fiExisting.FullName );
        dictionaryOfDialogTextCollector.Add( dictionaryOfDialogTextTranslatorExisting );
        // and save it (see caller)
      }
    }
    private string GetPlugCultureDialogDictionaryPath(CultureInfo culture)
    {
      culture = BCultureDictionaryManager.HarmonizeCulture(culture);
      // Example: a culture whose harmonized tag is "de-DE" maps to
      // Path.Combine(DirPlugDialogDictionaries, "de-DE") plus the culture dictionary extension.
      return BService.Instance.Directories.AddExtensionToFileName(Path.Combine(BService.Instance.Directories.DirPlugDialogDictionaries, culture.IetfLanguageTag), BCultureDictionaryManager.CultureDictonaryFileExtension);
    }
    private string GetPlugCultureDeviceDictionaryPath(CultureInfo culture)
    {
      culture = BCultureDictionaryManager.HarmonizeCulture(culture);
      return BService.Instance.Directories.AddExtensionToFileName(Path.Combine(BService.Instance.Directories.DirPlugDeviceDicionaries, culture.IetfLanguageTag), BCultureDictionaryManager.CultureDictonaryFileExtension);
    }
    /// <summary>
    /// Gets or sets the culture for the dictionaries that collect the dialog text.
    /// The culture can be changed anytime. While the service is not the KeeperOfIntegrity, losing of data is possible
    /// </summary>
    public CultureInfo[] CultureOfDialogTextCollector
    {
      get
      {
        List<CultureInfo> res = new List<CultureInfo>();
        foreach (int id in this.dictionariesOfDialogTextCollector.Keys)
        {
          res.Add(CultureInfo.GetCultureInfo(id));
        }
        return res.ToArray();
      }
      set
      {
        // The set is compared through harmonized LCIDs; only a different set saves the current
        // dictionaries first.
        bool same = value.Length == this.dictionariesOfDialogTextCollector.Keys.Count;
        // search for differences
        if (same)
        {
          foreach (CultureInfo culture in value)
          {
            same &= this.dictionariesOfDialogTextCollector.ContainsKey(BCultureDictionaryManager.HarmonizeCulture(culture).LCID);
          }
        }
        if (!same)
        {
          //save unsaved
          foreach (ICultureDictionary dictionary in this.dictionariesOfDialogTextCollector.Values)
          {
            dictionary.Save(this.GetPlugCultureDialogDictionaryPath(dictionary.Culture));
          }
        }
        // force a new start
        this.dictionariesOfDialogTextCollector.Clear();
        foreach (CultureInfo culture in value)
        {
          FileInfo fi = new FileInfo(this.GetPlugCultureDialogDictionaryPath(culture));
          ICultureDictionary dictionaryOfDialogTextCollector;
          if (fi.Exists)
          {
            dictionaryOfDialogTextCollector = new BDictionary(fi.FullName); // need data of exiting dictionary :=> load it
          }
          else
          {
            dictionaryOfDialogTextCollector = new BDictionary(culture);
          }

          if (this.IsDialogTextCollectorActive)
          {
            // While collecting is active, a newly added dictionary immediately picks up the texts
            // of the main form.
            this.uiCultureDictionaryChanger.AddToDictionary(this.MainForm, dictionaryOfDialogTextCollector);
          }

          this.dictionariesOfDialogTextCollector.Add(culture.LCID, dictionaryOfDialogTextCollector);
        }
      }
    }
    /// <summary>
    /// Gets or sets the culture the Dialog Text should be translate to
    /// </summary>
    public CultureInfo CultureOfDialogTextTranslator
    {
      get
      {
        return this.cultureOfDialogTextTranslator;

      }
      set
      {
        // find the exact culture to avoid too much loadings
        CultureInfo harmonize = BCultureDictionaryManager.HarmonizeCulture(value);
        // HarmonizeCulture may return null; then no dictionary is loaded, but the stored culture
        // still becomes null below.
        if (harmonize != null)
        {
          // The first test is true whenever the stored culture is null, so the LCID read on the
          // stored culture is only reached while it is not null.
          if (harmonize != this.cultureOfDialogTextTranslator || harmonize.LCID != this.cultureOfDialogTextTranslator.LCID)
          {
            FileInfo fi = new FileInfo(this.GetPlugCultureDialogDictionaryPath(harmonize));
            if (fi.Exists)
            {
              this.dictionaryOfDialogTextTranslator = new BDictionary(fi.FullName);
            }
            else
            {
              this.dictionaryOfDialogTextTranslator = new BDictionary(harmonize);
            }

            // enable Plugin/Project dictionary
            this.TranslateProjectDictionary(harmonize);

            // The main form is only retranslated here when the harmonized culture differs from
            // Application.CurrentCulture.
            if (Application.CurrentCulture.LCID != harmonize.LCID)
            {
              this.uiCultureDictionaryChanger.Translate(this.MainForm, this.dictionaryOfDialogTextTranslator);
            }
          }
        }
        this.cultureOfDialogTextTranslator = harmonize;
      }
    }
    /// <summary>
    /// Gets the available language in the plug in interface.
    /// If a culture is not available in the project interface, a new dictionary would be created 
    /// </summary>
    public CultureInfo[] AvailableAdditionalCultures
    {
      get
      {
        // Dialog dictionary cultures come first; project cultures are added only when no entry has
        // the same IetfLanguageTag.
        List<CultureInfo> result = new List<CultureInfo>(this.AvailableCulturesOfDialogTextTranslator);
        bool found = false;
        foreach (CultureInfo cul in this.AvailableCulturesOfProjectTextTranslator)
        {
          found = false;
          foreach (CultureInfo cui in result)
          {
            if (cui.IetfLanguageTag == cul.IetfLanguageTag)
            {
              found = true;
              break;
            }
          }
          if (!found)
            result.Add(cul);
        }
        return result.ToArray();
      }
    }

    /// <summary>
    /// Gets the available language in the plug in interface of the dialog dictionary
    /// </summary>
    public CultureInfo[] AvailableCulturesOfDialogTextTranslator
    {
      get
      {
        return this.GetAvailableAdditionalCultures(BService.Instance.Directories.DirPlugDialogDictionaries);
      }
    }
    /// <summary>
    /// Gets the available language in the plug in interface of the project dictionary
    /// </summary>
    public CultureInfo[] AvailableCulturesOfProjectTextTranslator
    {
      get
      {
        return this.GetAvailableAdditionalCultures(BService.Instance.Directories.DirPlugDeviceDicionaries);
      }
    }
    /// <summary>
    /// Replace / extends BCultureDictionaryManager.IsTranslatable. finds Dictionaries in Directory
    /// </summary>
    /// <param name="dir"></param>
    /// <returns></returns>
    private CultureInfo[] GetAvailableAdditionalCultures(string dir)
    {
      List<CultureInfo> result = new List<CultureInfo>();
      try
      {
        DirectoryInfo di = new DirectoryInfo(dir);
        foreach (FileInfo fi in di.GetFiles())
        {
          CultureInfo foundCulture = null;
          try
          {
            // Each file name without its extension is tried as a culture name; files that fail to
            // parse are skipped. A missing directory throws, ends up as a warning and gives an
            // empty result.
            foundCulture = new CultureInfo(Path.GetFileNameWithoutExtension(fi.FullName));
          }
          catch
          {
          } // no proper file name => no information
          if (foundCulture != null && !result.Contains(foundCulture))
          {
            result.Add(BCultureDictionaryManager.HarmonizeCulture(foundCulture));
          }
        }
      }
      catch (Exception exc)
      {
        BService.Instance.MessageCollection.AddWarning(exc);
      }
      return result.ToArray();
    }
    /// <summary>
    /// Find dictionaries in the plugin service directory that are of interest
    /// </summary>
    /// <returns>the business dictionaries</returns>
    public static Dictionary<string, FileInfo> FindDic(string folder)
    {
      Dictionary<string, FileInfo> res = new Dictionary<string, FileInfo>();
      DirectoryInfo di = new DirectoryInfo(folder);
      if (!di.Exists)
      {
        return res;
      }
      foreach (FileInfo fi in di.GetFiles("*" + BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot))
      {
        try
        {
          // Keyed by IetfLanguageTag. A second file mapping to a tag already present throws from
          // Add; it is reported as an internal warning and the first file is kept.
          res.Add(new CultureInfo(Path.GetFileNameWithoutExtension(fi.Name)).IetfLanguageTag, fi);
        }
        catch (Exception ex)
        {
          BService.Instance.MessageCollection.AddInternalWarning(ex);
        }
      }
      return res;
    }

    public static FileInfo FindDic(string folder, CultureInfo culture)
    {
      // Always searches DirPlugDeviceDicionaries. The harmonized tag is tried first, then the
      // exact tag of the culture.
      Dictionary<string, FileInfo> dict = FindDic(BService.Instance.Directories.DirPlugDeviceDicionaries);
      if (dict.Keys.Count == 0)
        return null; // no device dictionary folder
      else if (dict.ContainsKey(BCultureDictionaryManager.HarmonizeCulture(culture).IetfLanguageTag)) // "any-etc"
      {
        return dict[BCultureDictionaryManager.HarmonizeCulture(culture).IetfLanguageTag];
      }
      else if (dict.ContainsKey(culture.IetfLanguageTag)) // "any-etc"
      {
        return dict[culture.IetfLanguageTag];
      }
      return null; // no right dictionary file

    }
    private void TranslateProjectDictionary(CultureInfo newCulture)
    {
      if (BService.Instance.Project == null)
      {
        return;
      }
      // Does nothing when no project is loaded or no device dictionary matches the culture.
      FileInfo fi = FindDic(BService.Instance.Directories.DirPlugDeviceDicionaries, newCulture);
      if (fi == null)
        return;
      BService.Instance.Project.CultureManager.Merge(fi.FullName);
      BService.Instance.Project.CultureManager.Translate(this.Project, newCulture);
    }

    private void MergeProjectDictionaryToPlugInterface(CultureInfo culture)
    {
      FileInfo fiExists = FindDic(BService.Instance.Directories.DirPlugDeviceDicionaries, culture);
      // if no interface plugin dictionary exits, produce one
      BDictionary plugInterface;
      // When no plug dictionary exists for the culture, an empty one is created and written first,
      // so the merged project texts below have a file to go into.
      if (fiExists == null || !fiExists.Exists)
      {
        fiExists = new FileInfo(GetPlugCultureDeviceDictionaryPath(culture));
        // industry presumes that something will be there to translate
        plugInterface = new BDictionary(culture);
        plugInterface.Save(fiExists.FullName);
      }
      else
      {
        plugInterface = new BDictionary(fiExists.FullName);
      }

      ICultureDictionary pd = null;
      try
      {
        if (this.Project != null)
        {
          BService.Instance.Project.CultureManager.Merge(this.Project, culture);
        }
        pd = BService.Instance.Project.CultureManager.Get(culture);

      }
      catch
      {
        // If the merge through BService.Instance fails, the merge is repeated on this service's
        // project and GetAny is used, so a close match still lands in the plug dictionary.
        if (this.Project != null)
        {
          this.Project.CultureManager.Merge(this.Project, culture);
          pd = this.Project.CultureManager.GetAny(culture);
        }
      }
      if (pd != null)
        plugInterface.Add(pd);
      plugInterface.Save(fiExists.FullName);
    }

    private string AddTypeName(string name, Type type)
    {
      // Example: name "btnOk" and type System.Windows.Forms.Button give "btnOk
      // [System.Windows.Forms.Button]"; an empty name gives just "System.Windows.Forms.Button".
      bool wasEmpty = name != "";
      if (wasEmpty) name += " [";
      name = name + type.Namespace + "." + type.Name;
      if (wasEmpty) name += "]";
      return name;
    }
    /// <summary>
    /// Provide a human readable strng for identification purpose.
    /// </summary>
    /// <param name="sender"></param>
    /// <returns></returns>
    private string NameOfObject(object sender)
    {
      // trivial
      if (sender == null)
      {
        // Null gets a fixed placeholder instead of throwing, since the name only identifies where
        // a text came from.
        return "???";
      }
      // maybe will create another cycle, too much?
      if (sender is Control)
      {
        return this.NameOfControl(sender as Control);
      }
      // weak, but uncertain (other object, like anyText)
      string name = "";
      if( sender is MenuItem)
      {
        name = (sender as MenuItem).Name;
      }
      else if( sender is ToolStripItem)
      {
        name = (sender as ToolStripItem).Name;
      }
      return this.AddTypeName(name, sender.GetType());
    }
    /// <summary>
    /// Finde the name of the most important control that a control belongs to
    /// </summary>
    /// <param name="c">the control to recursively to</param>
    /// <returns></returns>
    private string NameOfControl(Control c)
    {
      Control start = c;
      string name = "";
      // Walks up the parents to the first IDocument or Form and uses its short name or caption. If
      // neither is found, the name stays empty and the type of the start control is used.
      while (c != null)
      {
        if (c is IDocument)
        {
          name = (c as IDocument).ShortName;
          break;
        }
        else if (c is Form)
        {
          name = (c as Form).Text;
          break;
        }
        c = c.Parent;
      }
      return this.AddTypeName(name, (c != null ? c : start).GetType());
    }
    #endregion IDialog Text Colector
    #region IAnyText
    public virtual string ManageObjectText(string key, System.Resources.ResourceManager rman, object parent)
    {
      // The invariant culture text is the key for every dictionary, so collected and translated
      // entries match whatever the current culture is.
      string result = rman.GetString(key, CultureInfo.InvariantCulture);
      if (this.IsDialogTextCollectorActive)
      {
        string myNameOfObject = this.NameOfObject(parent);
        foreach (CultureInfo culture in this.CultureOfDialogTextCollector)
        {
          // Dictionaries are stored under culture.LCID, and CultureOfDialogTextCollector builds
          // its cultures from exactly those keys, so this lookup finds the entry.
          this.dictionariesOfDialogTextCollector[culture.LCID].Add(result, rman.GetString(key, culture), myNameOfObject);
        }
      }
      if (this.dictionaryOfDialogTextTranslator != null)
      {
        string translated = this.dictionaryOfDialogTextTranslator.Translate(result);
        // A translation is used only when it differs from the invariant text; otherwise the
        // resource is read for the current UI culture, as GetString without a culture argument
        // does.
        if (translated != result)
        {
          return translated;
        }
      }
      return rman.GetString(key);
    }
    public virtual void ManageObjectText(object dialog)
    {
      // Translates before collecting, so the collector sees the texts as they are shown.
      this.TranslateObjectText(dialog);
      if (this.IsDialogTextCollectorActive)
      {
        this.CollectObjectText(dialog);
      }
    }

    /// <summary>
    /// Collect text from control tree of a dialog
    /// </summary>
    /// <param name="dialog"></param>
    public void CollectObjectText(object dialog)
    {
      try
      {
        if (this.IsDialogTextCollectorActive)
        {
          foreach (CultureInfo cul in this.CultureOfDialogTextCollector)
          {
            this.uiCultureDictionaryChanger.AddToDictionary(dialog, this.dictionariesOfDialogTextCollector[cul.LCID]);
          }
        }
      }
      catch (Exception exp)
      {
        BService.Instance.MessageCollection.AddWarning(exp);
      }
    }
    /// <summary>
    /// Translate Text from control tree of a dialog
    /// </summary>
    /// <param name="dialog"></param>
    public void TranslateObjectText(object dialog)
    {
      try
      {
        // An empty translator dictionary is skipped so the control tree is not walked for nothing.
        if (this.dictionaryOfDialogTextTranslator != null && this.dictionaryOfDialogTextTranslator.TextDictionary.Count != 0)
        {
          this.uiCultureDictionaryChanger.Translate(dialog, this.dictionaryOfDialogTextTranslator);
        }
      }
      catch (Exception exp)
      {
        BService.Instance.MessageCollection.AddWarning(exp);
      }
    }
    /// <summary>
    /// Dictionary editting
    /// </summary>
    /// <param name="culs"></param>
    public void EditDictionaryOfDialogTextCollector(CultureInfo[] culs)
    {
      // reuse last editor instance
      MultiLanguageDictionaryEditorAppli last = null;
      foreach (CultureInfo culture in culs)
      {
        FileInfo fi = new FileInfo(this.GetPlugCultureDialogDictionaryPath(culture));
        // The first culture opens an editor, and later cultures load their file into that same
        // editor. If opening fails, the next culture tries a new editor.
        if (last == null)
          last = this.OpenDictionary(fi.FullName); // new instance
        else
          last.OpenFileName = fi.FullName;
      }
    }


    public void EditDictionaryOfDevicePlugText(CultureInfo[] culs)
    {
      MultiLanguageDictionaryEditorAppli  last = null;
      foreach (CultureInfo culture in culs)
      {
        FileInfo fi = new FileInfo(this.GetPlugCultureDeviceDictionaryPath(culture));
        if (last == null)
          last = this.OpenDictionary(fi.FullName);
        else
          last.OpenFileName = fi.FullName; // reuse last editor instance
      }
    }

#endregion IAnyText

    /// <summary>
    /// determines whether the user always wants to open a parameterritem as parametergrid (true) or as grafical user interface (false)
    /// </summary>
    public bool AlwaysTakeParameterEditor
    {
      get { return this.alwaysTakeParameterEditor; }
      set { this.alwaysTakeParameterEditor = value; }
    }

    #region IHelpVisualization Members

    public IHtmlHelpBrowse ShowHelp(IHelpContext help)
    {
      // Help is shown only through an IServiceHostProgram host; every ShowHelp overload returns
      // null either way.
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(help);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IHelpContext help, System.Globalization.CultureInfo[] cultures)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(help, cultures);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(BookName, BookPath, format, HelpKey);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey, CultureInfo cul)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(BookName, BookPath, format, HelpKey, cul);
      }
      return null;
    }
    /// <summary>
    /// advanced service
    /// </summary>
    /// <param name="device"></param>
    /// <param name="HelpKey"></param>
    /// <returns></returns>
    public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(device, HelpKey, false, null);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, System.Globalization.CultureInfo[] culs)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(device, HelpKey, false, culs);
      }

      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(device, HelpKey, isAnyText, null);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText, CultureInfo[] culs)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(device, HelpKey, isAnyText, culs);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(BookName, BookPath, format);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, CultureInfo cul)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(BookName, BookPath, format, cul);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IParaDevice device)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(device);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IParaDevice device, CultureInfo[] culs)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(device, culs);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IHelpBook book)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(book);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IHelpBook book, string AnyHelpKey)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(book, AnyHelpKey, false);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IHelpBook book, string AnyHelpKey, bool anyText)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(book, AnyHelpKey, anyText);
      }
      return null;
    }
    public IHtmlHelpBrowse ShowHelp(IHelpBook book, System.Uri Page)
    {
      if (this.MainForm is IServiceHostProgram)
      {
        (this.MainForm as IServiceHostProgram).ShowHelp(book, Page);
      }
      return null;
    }

    public bool IsDeviceHelpAvailable(IParaDevice device)
    {
      // True when the directories know at least one help book for the device's identification.
      return BService.Instance.Directories.DeviceHelpBooks(device.DeviceIdentification).Length != 0;
    }
    #endregion

    /// <summary>
    /// This is a nice place the Dispose generated destructors
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Disposing the timers stops their ticks; objects still in the queues are not processed
        // afterwards.
        if (this.uiCultureChanger != null) this.uiCultureChanger.Dispose();
        if (this.imageList_MessageSeverage != null) this.imageList_MessageSeverage.Dispose();
        if (this.impDialog != null) this.impDialog.Dispose();
        if (this.Timer_ChangedParas != null) this.Timer_ChangedParas.Dispose();
        if (this.Timer_AddedObjects != null) this.Timer_AddedObjects.Dispose();
        if (this.Timer_AddedPrimaryObjects != null) this.Timer_AddedPrimaryObjects.Dispose();
        if (this.Timer_AfterRemovedObjects != null) this.Timer_AfterRemovedObjects.Dispose();
        if (this.Timer_BeforeObjectsRemoved != null) this.Timer_BeforeObjectsRemoved.Dispose();
        if (this.Timer_AfterOnlineStateChangedObjects != null) this.Timer_AfterOnlineStateChangedObjects.Dispose();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
