/*
 * Builds the main window's runtime state from the saved settings and connects it to the shared
 * service singleton BService.Instance. InitMainForm creates the helper objects, initialises the
 * service with the dock layout and user-level names, applies permission levels, subscribes to
 * register, progress, message, device and operating-system events, and starts the UI and
 * background timers. DoBeforeUiCultureChanged and DoAfterUiCultureChanged are meant to run as a
 * pair around a UI culture switch: the first stores the current device, then clears it and closes
 * every register; the second restores that device and refreshes the language-dependent views. The
 * remaining handlers react to session end, suspend and resume, and device removal or addition,
 * marshalling onto the UI thread where they touch controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Reflection;
using Microsoft.Win32;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Applications.Controls;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.Applications.DigitalScope;
using Vendor.DriveServiceTool.Applications.DeviceCommissioning;
using Vendor.DriveServiceTool.AFrame;

namespace Vendor.DriveServiceTool.Version5
{
  public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
  {
    /// <summary>
    /// Order matters in the body: settings-derived objects come first, the level-name array must be
    /// filled before service.Init receives it, and ShowLevelNames runs only after Init because the
    /// combo texts come from BService.Instance.UserLevelName.
    /// </summary>
    private void InitMainForm()
    {
      // A fresh settings store can hold no recent-project list, and RecentList below needs a real
      // collection to wrap.
      if ( settings.LastProjects == null )
      {
        settings.LastProjects = new StringCollection();
      }

      // The TCP/IP parameter-access timeout is applied to the service before any device
      // communication is set up further down.
      BService.Instance.CommunicationTimeout = settings.Timeout_TCPIP_ParameterAccess;

      LastProjects = new RecentList( settings.LastProjects, 10 );

      directories = new Directories( settings );
      projectDocument = new ProjectDocument( this );

      ( ( DmStaticTreeView ) dmTreeView_Project ).treeView1.AfterLabelEdit     += new NodeLabelEditEventHandler(treeView1_AfterLabelEdit);
      ( ( DmStaticTreeView ) dmTreeView_Project ).treeView1.BeforeLabelEdit    += new NodeLabelEditEventHandler(treeView1_BeforeLabelEdit);
      ( ( DmStaticTreeView ) dmTreeView_Project ).treeView1.AfterSelect        += new TreeViewEventHandler(treeView1_AfterSelect);
      ( ( DmStaticTreeView ) dmTreeView_Project ).treeView1.NodeMouseClick     += new TreeNodeMouseClickEventHandler( treeView1_NodeMouseClick );
      ( ( DmStaticTreeView ) dmTreeView_Project ).treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler( treeView1_DoubleClick );
      // Besides the raw tree view events wired above, the project tree raises its own
      // device-changed and rename events for devices and axes.
      dmTreeView_Project.OnDeviceChanged += new DeviceChangedHandler( dmTreeView_Project_DeviceChanged );
      dmTreeView_Project.OnDeviceRenamed += new DeviceHandler( dmTreeView_Project_OnDeviceRenamed );
      dmTreeView_Project.OnAxisRenamed += new AxisEvent( dmTreeView_Project_OnAxisRenamed );
      ( ( DmStaticTreeView ) dmTreeView_Project ).HideParameter = ( settings.ShowParametersInProjectTree == false );
      ( ( DmStaticTreeView ) dmTreeView_Project ).HideSignals = ( settings.ShowParametersInProjectTree == false );
      ( ( DmStaticTreeView ) dmTreeView_Project ).IncludeCrudeSignals = settings.UserExpertMode;

      System.Windows.Forms.Application.EnableVisualStyles();

      // Both dock containers are handed to service.Init as one list, in this order.
      ArrayList dockContainers = new ArrayList();
      dockContainers.Add( dockContainer5 );
      dockContainers.Add( dockContainer4 );

      // FindControl returns null when no dock control with that Guid exists in the layout, so each
      // Close happens only when that window is present.
      TD.SandDock.DockControl dockControl = sandDockManager1.FindControl( new Guid( "55540efa-fffa-45d5-bde2-72ebadbd23d2" ) );
      if ( dockControl != null )
      {
        dockControl.Close();
      }
      dockControl = sandDockManager1.FindControl( new Guid( "a314ed1e-a6b1-47d2-8080-9a76da1cafb1" ) );
      if ( dockControl != null )
      {
        dockControl.Close();
      }

      // The array has one slot per enum name and is indexed by each level's numeric value, which
      // only works while the UserLevels values run from zero up to the count minus one.
      string[] levelnames = new string[ Enum.GetNames( typeof( UserLevels ) ).Length ];
      foreach ( UserLevels level in Enum.GetValues( typeof( UserLevels ) ) )
      {
        switch ( level )
        {
          case UserLevels.Observer: levelnames[ ( uint ) level ] = settings.Level_Name_Observer; break;
          case UserLevels.Fitter: levelnames[ ( uint ) level ] = settings.Level_Name_Fitter; break;
          case UserLevels.LocalAdministrator: levelnames[ ( uint ) level ] = settings.Level_Name_LocalAdministrator; break;
          case UserLevels.GlobalAdministrator: levelnames[ ( uint ) level ] = settings.Level_Name_GlobalAdministrator; break;
          case UserLevels.DeviceInternal: levelnames[ ( uint ) level ] = settings.Level_Name_DeviceInternal; break;
          // MenuAccessLevel gets an empty name; ShowLevelNames also leaves it out of the
          // selectable levels.
          case UserLevels.MenuAccessLevel: levelnames[ ( uint ) level ] = ""; break;
          // Any UserLevels member not listed above stops initialisation here, so a new level needs
          // its own case and settings name.
          default: throw new Exception( string.Format( "Unknown user level {0}", level ) );
        }
      }

      // The service receives the form as host, the dock manager and containers, the properties
      // view, the level names, the directories, an e-mail helper built on the same service object,
      // the project tree and the axis-cluster flag.
      service.Init( this, sandDockManager1, dockContainers, ( IPropertiesDmObjectView ) propertiesView1, levelnames, ( IDirectories ) directories, new EmailSupport( ( IService ) service ), dmTreeView_Project, settings.IsAxisClusterSupport );
      // Product name and version are set only when the service's e-mail object is a BEmail: the
      // name from the window caption, the version from this assembly's version.
      if ( ( ( ABaseService ) service ).EMail is BEmail )
      {
        ( ( ( ABaseService ) service ).EMail as BEmail ).ProductName = this.Text;
        ( ( ( ABaseService ) service ).EMail as BEmail ).ProductVersion = this.GetType().Assembly.GetName().Version.ToString();
      }
      // Each SetPermissionLevel call below ties one protected action to the minimum level stored
      // in its own settings entry.
      service.AlwaysTakeParameterEditor = settings.ShowTopicsAlwaysAsParaList;
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.AdministrationProfile, settings.Level_AdministrationProfile );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.CopySettingToFile, settings.Level_CopySettingToFile );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.CreateDeviceCommissioningFile, settings.Level_CreateDeviceCommissioningFile );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.DigitalScope, settings.Level_DigitalScope );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.FirmwareLoader, settings.Level_FirmwareLoader );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.LoadDeviceCommissioningFile, settings.Level_LoadDeviceCommissioningFile );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.LoadSettingFromFile, settings.Level_LoadSettingFromFile );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.ResetDeviceToFactorySetting, settings.Level_ResetDeviceToFactorySetting );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.RestartDevice, settings.Level_RestartDevice );
      ( ( ABaseService ) service ).SetPermissionLevel( Permission.SaveInsideDevice, settings.Level_SaveInsideDevice );
      // Refills the user-level combo now that the service knows the configured level names.
      this.ShowLevelNames();

      ( BService.Instance as IRegisterService ).ExpertMode = settings.UserExpertMode;
      // Wait-message open, close and update events from the service are routed to the form's
      // handlers.
      BService.Instance.WaitMessage.WaitMessageOpened += new WaitMessageHandler( WaitMessage_WaitMessageOpened );
      BService.Instance.WaitMessage.WaitMessageClosed += new WaitMessageHandler( WaitMessage_WaitMessageClosed );
      BService.Instance.WaitMessage.WaitMessageUpdated += new WaitMessageHandler( WaitMessage_WaitMessageUpdated );
      ( BService.Instance as IRegisterService ).RegisterHandler.DocumentDirtyStatusChanged += new DocumentsDirtyHandler( RegisterHandler_DocumentDirtyStatusChanged );
      ( BService.Instance as IRegisterService ).RegisterHandler.AfterRegisterClosed += new RegisterEventHandler( RegisterHandler_AfterRegisterClosed );
      ( BService.Instance as IRegisterService ).RegisterHandler.AfterRegisterAdded += new RegisterEventHandler( RegisterHandler_AfterRegisterAdded );
      ( BService.Instance as IRegisterService ).RegisterHandler.ContentChanged += new RegisterEventHandler( RegisterHandler_ContentChanged );

      ( BService.Instance as IRegisterService ).ProgressView.Start -= s_start;
      ( BService.Instance as IRegisterService ).ProgressView.Progress -= s_Progress;
      ( BService.Instance as IRegisterService ).ProgressView.End -= s_End;
      ( BService.Instance as IRegisterService ).ProgressView.TextChanged -= s_TextChanged;
      // The old delegates are removed just above and fresh ones stored in these fields, so
      // repeated runs of this method keep one subscription per event instead of adding another
      // each time.
      s_start = new StartSequence( ProgressView_Start );
      s_Progress = new ProgressSequence( ProgressView_Progress );
      s_End = new EndSequence( ProgressView_End );
      s_TextChanged = new TextSequence( ProgressView_TextChanged );
      ( BService.Instance as IRegisterService ).ProgressView.Start += s_start;
      ( BService.Instance as IRegisterService ).ProgressView.Progress += s_Progress;
      ( BService.Instance as IRegisterService ).ProgressView.End += s_End;
      ( BService.Instance as IRegisterService ).ProgressView.TextChanged += s_TextChanged;

      // Binds the form's message display to the service's message collection and hides the
      // progress bar until a progress sequence starts.
      SetCollection( ( BService.Instance as IRegisterService ).MessageCollection );
      toolStripProgressBar_Progress.Visible = false;
      ( ( IMessageCollectionBase ) ( BService.Instance as IRegisterService ).MessageCollection ).MessagesCleared += new MessageCollectionHandler( MessageCollection_MessagesCleared );
      ( ( IMessageCollectionBase ) ( BService.Instance as IRegisterService ).MessageCollection ).SeverageCleared += new MessageCollectionSewerageHandler( MessageCollection_SeverageCleared );

      ( BService.Instance as ServiceEnv ).AfterDeviceAdded += new DeviceChangesHandler( Form1_AfterDeviceAdded );
      ( BService.Instance as ServiceEnv ).AfterDeviceRemoved += new DeviceChangesHandler( Form1_AfterDeviceRemoved );
      ( BService.Instance as ServiceEnv ).AfterDevicesRemoved += new ServiceEnv.DevicesChangesHandler( Form1_AfterDevicesRemoved );
      ( BService.Instance as ServiceEnv ).DeviceListChanged += new DeviceListHandler( Form1_DeviceListChanged );
      ( BService.Instance as ServiceEnv ).DeviceAfterOnlineStateChanged += new DeviceChangesHandler( Form1_DeviceOnlineStateChanged );
      ( BService.Instance as ServiceEnv ).ProjectAfterOnlineStateChanged += new ProjectChanged( Form1_ProjectAfterOnlineStateChanged );
      ( BService.Instance as ServiceEnv ).AfterSubParameterChangeAdded += new HistoryChanged( Form1_AfterSubParameterChangeAdded );
      ( BService.Instance as ServiceEnv ).AfterSubParameterChangeRemoved += new HistoryChanged( Form1_AfterSubParameterChangeRemoved );
      ( ( Vendor.DriveServiceTool.GuiServices.GuiService ) ( BService.Instance as ServiceEnv ) ).FixCyclicUpdateSpeed = settings.CyclicUpdateFrequence;
      ( BService.Instance as ServiceEnv ).UpdateProjectTreeViewRequired += new ProjectChanged( Form1_UpdateProjectTreeViewRequired );
      ( ( BService.Instance as IRegisterService ).RegisterHandler as Vendor.DriveServiceTool.ServiceEnvironment.RegisterHandler ).ShowDeviceNameInWindowCaption = settings.ShowDeviceInTitleBar;
      ( BService.Instance as ServiceEnv ).ShowDialogOnDeviceError = settings.ShowDeviceErrorDialog;

      // An invariant-culture Language setting means no language was chosen, so the best match
      // among installed UI cultures is used; any other culture, for example German, is applied as
      // stored.
      if ( settings.Language.LCID == System.Globalization.CultureInfo.InvariantCulture.LCID )
      {
        BService.Instance.UiCulture = BService.BestMatchToInstalledUICulture;
      }
      else
      {
        BService.Instance.UiCulture = settings.Language;
      }

      this.timer1.Start();

      // Wherever the dialog filters contain lastProjectFileExtension, it is replaced with
      // fullProjectFileExtension, so the save, open and open-all dialogs all offer the current
      // project extension.
      this.saveFileDialog_Project.DefaultExt = fullProjectFileExtension;
      this.saveFileDialog_Project.Filter = this.saveFileDialog_Project.Filter.Replace( lastProjectFileExtension, fullProjectFileExtension );
      this.openFileDialog_Project.DefaultExt = fullProjectFileExtension;
      this.openFileDialog_Project.Filter = this.openFileDialog_Project.Filter.Replace( lastProjectFileExtension, fullProjectFileExtension );
      this.openFileDialog_All.Filter = this.openFileDialog_All.Filter.Replace( lastProjectFileExtension, fullProjectFileExtension );

      this.InitUserLevels();
      // If reading the domain or user name throws, the session-start message is still logged, just
      // with an empty user.
      string sUser = "";
      try
      {
        sUser = string.Format( "{0}\\{1}", System.Environment.UserDomainName, System.Environment.UserName );
      }
      catch
      {
      }
      ( BService.Instance as IRegisterService ).MessageCollection.AddInformation( string.Format( "Application session started ({0})", sUser ), System.Windows.Forms.Application.ProductName, System.Windows.Forms.Application.ProductVersion, "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\2Apps\\1DriveManager\\WindowsApplication\\Form1.cs", 705 );
      // The parameter-based device message listener is kept only when Connect succeeds; otherwise
      // it is dropped.
      IDeviceMessages m = new ADeviceMessagesViaParameter();
      if ( m.Connect() )
      {
        Listeners.Add( m );
      }
      // System.Threading.Timer first calls Listener_timer_Tick after 2000 ms and then every 1000
      // ms, on a thread-pool thread rather than the UI thread.
      asyncTimer = new System.Threading.Timer( new TimerCallback( Listener_timer_Tick ), null, 2000, 1000 );
      // The handlers are called directly with null so that the navigator, device list and
      // parameter-change buttons match the current state at start-up.
      this.appli_NavigatorStatusChanged( null );
      this.Form1_DeviceListChanged( null );
      SetParameterChangesButtons();
      // The two lock and unlock delegates are created once and kept, so they remain the same
      // instances across repeated initialisation.
      if ( afterParaSetLocked == null )
      {
        afterParaSetLocked = new DeviceEvent( dev_AfterParaSetLocked );
        afterParaSetUntLocked = new DeviceEvent( dev_AfterParaSetUnLocked );
      }

      timer_DeviceState.Tick += new EventHandler( timer_DeviceState_Tick );
      // The timer controller is requested only on the first run and reused afterwards.
      if ( timerController_DeviceState == null )
        timerController_DeviceState = BService.Instance.GetTimerController( timer_DeviceState, this, true );
      timer_DeviceState.Start();

      // A 300 ms UI timer that drives MessageTimer_Tick on the UI thread.
      MessageTimer = new System.Windows.Forms.Timer();
      MessageTimer.Interval = 300;
      MessageTimer.Start();
      MessageTimer.Tick += new EventHandler( MessageTimer_Tick );

      // TimerController is used here through its static event, raised when the update factor
      // changes.
      TimerController.AfterChangedUpdateFactor += new TimerControllerDelegate( TimerController_AfterChangedUpdateFactor );

      this.toolStripStatusLabel_Update.Text = "";
      this.toolStripStatusLabel_Update.Visible = false;

      // Selects the first entry of the combo box, so it needs at least one item.
      this.toolStripComboBox1.SelectedIndex = 0;

      // Refreshes the project-dependent UI once all services, handlers and timers are in place.
      AfterProjectStatusChanged();

      this.toolStrip_Standard.Visible = settings.ToolBar_Standard;
      this.toolStrip_ActiveDevice.Visible = settings.ToolBar_ActiveDevice;

      // These SystemEvents are static, so the handlers stay attached for as long as the process
      // runs.
      Microsoft.Win32.SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler( SystemEvents_PowerModeChanged );
      Microsoft.Win32.SystemEvents.SessionEnding += new SessionEndingEventHandler( SystemEvents_SessionEnding );
      Microsoft.Win32.SystemEvents.SessionEnded += new SessionEndedEventHandler( SystemEvents_SessionEnded );
      SubProjectLoaded = new SubProjectContext( this );
      DeviceUnload = new DeviceUnloadedContext( this );
    }

    /// <summary>
    /// app is just started (since some time), language of form set but UICulture not
    /// </summary>
    public void DoBeforeUiCultureChanged()
    {
      // With no project loaded there is no device or register to save or close, so nothing
      // happens.
      if ( Vendor.DriveServiceTool.Abstracts.BService.Instance.Project != null )
      {
        // remember internal UI state
        LastCurrentDeviceBeforeCultureChange = ActualDevice;

        // close everything
        ChangeActualDevice( null );
        ( Vendor.DriveServiceTool.Abstracts.BService.Instance as Vendor.DriveServiceTool.IFrame.IRegisterService ).RegisterHandler.CloseAll();
      }
    }

    /// <summary>
    /// is called after the UICulture has been changed
    /// </summary>
    public void DoAfterUiCultureChanged()
    {
      // Reselects the device stored by DoBeforeUiCultureChanged; that may be null if no device was
      // active.
      if ( Vendor.DriveServiceTool.Abstracts.BService.Instance.Project != null )
      {
        // restore internal UI state
        ChangeActualDevice( LastCurrentDeviceBeforeCultureChange );
      }

      // Level names come from the service, so after a culture change the combo texts are built
      // again.
      this.ShowLevelNames();

      // The parameter wiki view holds language-dependent content, so it is reloaded for the new
      // culture.
      ReInitParaWiki();
    }

    /// <summary>
    /// Reinit to change language info
    /// </summary>
    public void ReInitParaWiki()
    {
      // Saves the current device and axis, sets both to null, then puts the same pair back, so the
      // control's setters run again with identical values and rebuild their content.
      IParaDevice d = paraWiki1.Device;
      IParaAxis a = paraWiki1.Axis;
      paraWiki1.Device = null;
      paraWiki1.Axis = null;

      paraWiki1.Device = d;
      paraWiki1.Axis = a;
    }

    public void ShowLevelNames()
    {
      // Keeps the selected position across Clear and re-adding; a previous index of -1 stays
      // unselected.
      int index = this.UserLevel_toolStripComboBox.SelectedIndex;
      this.UserLevel_toolStripComboBox.Items.Clear();
      // Enum.GetValues returns aliased members once per name, so Distinct keeps one entry per
      // numeric level; MenuAccessLevel is then skipped, leaving only selectable levels.
      foreach ( UserLevels userLevel in System.Linq.Enumerable.Distinct( ( UserLevels[] ) System.Enum.GetValues( typeof( UserLevels ) ) ) )
      {
        if ( userLevel != UserLevels.MenuAccessLevel )
        {
          this.UserLevel_toolStripComboBox.Items.Add( Vendor.DriveServiceTool.Abstracts.BService.Instance.UserLevelName( userLevel ) );
        }
      }
      this.UserLevel_toolStripComboBox.SelectedIndex = index;
    }

    /// <summary>
    /// After the user session ends, a project that is still online is taken offline; any exception
    /// is swallowed because nothing is left to report to.
    /// </summary>
    private void SystemEvents_SessionEnded( object sender, Microsoft.Win32.SessionEndedEventArgs e )
    {
      if (Vendor.DriveServiceTool.Abstracts.BService.Instance.Project != null && Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.Online )
      {
        try
        {
          Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.Online = false;
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// When the session is about to end, the project is closed with the usual save prompt;
    /// exceptions are swallowed so that shutdown continues.
    /// </summary>
    private void SystemEvents_SessionEnding( object sender, Microsoft.Win32.SessionEndingEventArgs e )
    {
      if ( Vendor.DriveServiceTool.Abstracts.BService.Instance.Project != null )
      {
        try
        {
          CloseProjectAndQuerySave();
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// Suspend writes log warnings, halts timers, sets SystemSuspended, and takes an online project
    /// offline; Resume only writes a log warning and turns SystemSuspended into
    /// SystemSuspendedRemove.
    /// </summary>
    private void SystemEvents_PowerModeChanged( object sender, Microsoft.Win32.PowerModeChangedEventArgs e )
    {
      if ( e.Mode == Microsoft.Win32.PowerModes.Suspend )
      {
        // from here suspended
        Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning( "System suspended (power mode)", "Event registered", Vendor.DriveServiceTool.Abstracts.BService.Instance.Project );
        // The flag keeps a second suspend event from asking for another halt; it is set from the
        // value ProposeHaltTimer returns, so a refused halt leaves it false.
        if ( TimerHaltedAfterSystemSuspended == false )
        {
          TimerHaltedAfterSystemSuspended = Vendor.DriveServiceTool.Abstracts.BService.Instance.ProposeHaltTimer( SuspendGuid, "SystemEvents_PowerModeChanged", "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\2Apps\\1DriveManager\\WindowsApplication\\Form1.cs", 850 );
        }
        else
        {
          Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning( "System suspended (power mode)", "Timer already halted", Vendor.DriveServiceTool.Abstracts.BService.Instance.Project );
        }
        this.SystemSuspended = true;
        if ( Vendor.DriveServiceTool.Abstracts.BService.Instance.Project != null && Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.Online )
        {
          // Records that this project was set offline because of the suspend, separately from a
          // user going offline.
          this.SystemChangedOfflineAfterSuspended = true;
          Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning( "System suspended (power mode)", "Project set offline automatically", Vendor.DriveServiceTool.Abstracts.BService.Instance.Project );
          ChangeOnlineState( Vendor.DriveServiceTool.Abstracts.BService.Instance.Project, false );

          return;
        }
      }
      else if ( e.Mode == Microsoft.Win32.PowerModes.Resume )
      {
        // from here in normal mode
        Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning( "System wake up event (power mode)", "Event registered", Vendor.DriveServiceTool.Abstracts.BService.Instance.Project );
        // A resume without an earlier suspend seen by this handler only writes the log entry.
        if ( this.SystemSuspended )
        {
          Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning( "System wake up event (power mode)", "Already suspended system identified", Vendor.DriveServiceTool.Abstracts.BService.Instance.Project );
          this.SystemSuspended = false;
          // Hands the resume over through SystemSuspendedRemove instead of restarting anything
          // here.
          this.SystemSuspendedRemove = true;
        }
      }
    }

    /// <summary>
    /// The service event carries the project, but the tree is always rebuilt in full.
    /// </summary>
    private void Form1_UpdateProjectTreeViewRequired( IProject project )
    {
      UpdateProjectTreeView();
    }

    /// <summary>
    /// is called after deleting a device in the project
    /// </summary>
    private void Form1_AfterDeviceRemoved( IParaDevice device )
    {
      // Device events can arrive off the UI thread, so link removal is marshalled with a blocking
      // Invoke; garbage collection is then triggered on the calling thread.
      if ( this.InvokeRequired )
      {
        this.Invoke( new deviceDelegate( RemoveDeviceDesktopLinks ), new object[] { device } );
      }
      else
      {
        RemoveDeviceDesktopLinks( device );
      }
      Vendor.DriveServiceTool.Abstracts.BService.Instance.TriggerGarbageCollection();
    }
    /// <summary>
    /// is called after all the selected devices are removed (in case of a multiple select)
    /// </summary>
    private void Form1_AfterDevicesRemoved( IParaDevice[] devices )
    {
      // Cross-thread removal is marshalled onto the UI thread with a blocking Invoke, which runs
      // this handler again there, so the current device is cleared on both paths.
      if ( this.InvokeRequired )
      {
        // The return skips the garbage-collection trigger on the calling thread, because the
        // UI-thread run already triggers it once.
        this.Invoke( new devicesDelegate( Form1_AfterDevicesRemoved ), new object[] { devices } );
        return;
      }
      else
      {
        RemoveDevicesDesktopLinks( devices );

        // if actual current device is removed, reset this view
        bool IndexIsContainedInListOfSelectedDevices = new List<IParaDevice>( devices ).Contains( ActualDevice );
        if ( IndexIsContainedInListOfSelectedDevices )
        {
          ChangeActualDevice( null );
        }
      }
      // Runs only on the UI-thread path, once per removal batch.
      Vendor.DriveServiceTool.Abstracts.BService.Instance.TriggerGarbageCollection();
    }

    /// <summary>
    /// is called after adding a device in the project
    /// </summary>
    private void Form1_AfterDeviceAdded( IParaDevice device )
    {
      // A null device is ignored so the list never holds null.
      if ( device == null )
        return;

      // Only records the device; the lock lets this handler run on any thread without a UI call
      // while other code reads the same list.
      lock ( AddedDevices ) AddedDevices.Add( device );
    }
  }
}
