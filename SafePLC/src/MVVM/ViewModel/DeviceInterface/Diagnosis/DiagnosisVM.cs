/*
 * Builds the diagnosis window's tabs and refreshes them on a timer while a device is connected.
 * The constructor wraps each tab model: a DiagnosisTabVM is kept only if it is visible, and the
 * FunctionBlockVM is kept and also exposed on its own. StartUpdating checks the connection, sets
 * IsInDiag and starts the timer. Each tick refreshes the active tabs and restarts the timer only
 * while IsUpdating holds. StopUpdating clears that flag and then waits on _isBeingUpdated for a
 * running Refresh to finish, and Cleanup calls it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Media;
using ConnectionClassLibrary;
using LorbeRex;
using AlneZo;
using SafePLC.Core;
using SafePLC.Core.Diag;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.DeviceInterface.Diagnosis;
using SafePLC.MVVM.Model.Document.Base;
using SafePLC.MVVM.Model.Library.LibraryObjects;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Connections;


namespace SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis
{
  internal class DiagnosisVM : ElementObjectVM
  {
    /// <summary>
    /// No SynchronizingObject is set, so Elapsed runs on a thread-pool thread rather than the UI
    /// thread.
    /// </summary>
    private readonly System.Timers.Timer _timer;

    /// <summary>
    /// Set by Refresh while the tabs are being refreshed; StopUpdating polls it.
    /// </summary>
    private bool _isBeingUpdated;

    private readonly FunctionBlockVM _functionBlockVM;

    #region smx: partial class
    /// <summary>
    /// Default interval in milliseconds, used when the library definition gives no positive rate.
    /// </summary>
    private readonly Int32 _refreshInterval = 40;
    #endregion

    public DiagnosisVM( DiagnosisM model,
                        Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap,
                        bool isPreview,
                        DeviceInterfaceVM deviceInterfaceVM,
                        DialogForm dialogForm,
                        ConnectClass connectClass)
      : base(model, modelToViewModelMap, isPreview)
    {

      DeviceInterfaceVM = deviceInterfaceVM;
      ConnectClass = DeviceInterfaceVM.ConnectClassInstance;
      DialogForm = DeviceInterfaceVM.DialogFormInst;

      ObservableCollection<IDiagnosisTab> tabs = new ObservableCollection<IDiagnosisTab>();
      // initialize view model's tabs
      foreach (IDiagnosisTabM tabModel in model.TabModels)
      {
        if (tabModel is DiagnosisTabM)
        {
          // Tabs get the dialogForm and connectClass passed to the constructor, while the
          // properties are taken from deviceInterfaceVM.
          DiagnosisTabVM wrapper = new DiagnosisTabVM(tabModel as DiagnosisTabM, dialogForm, connectClass);
          if (wrapper.IsVisible)
            tabs.Add(wrapper);
        }
        else if (tabModel is FunctionBlockM)
        {
          var wrapper = new FunctionBlockVM(tabModel as FunctionBlockM, DeviceInterfaceVM);
          // If several FunctionBlockM models are present, the last one is kept here, but every one
          // of them is added as a tab.
          _functionBlockVM = wrapper;
          tabs.Add(wrapper);
        }
      }
      TabViewModels = new ReadOnlyObservableCollection<IDiagnosisTab>(tabs);
      

      #region smx: partial class
      // The definition is cast to LibraryDiagnosisWindow; for example, a RefreshInterval of 100
      // gives a 100 ms timer, while 0 or less keeps 40.
      int rate = ((LibraryDiagnosisWindow)ModelAsElementObjectM.GetDefinition()).RefreshInterval;
      if (rate > 0)
        _refreshInterval = rate;
      #endregion

      _timer = new System.Timers.Timer(_refreshInterval)
      {
        Enabled = false
      };
      _timer.Elapsed += TimerOnTick;
    }

    public new DiagnosisM Model
    {
      get
      {
        return (DiagnosisM)base.Model;
      }
    }


    public override ImageSource Icon
    {
      get
      {
        return null;
      }
    }


    public override string DefaultNameIDS
    {
      get
      {
        var libraryObject = ModelAsElementObjectM.GetDefinition();
        if (libraryObject != null)
          return libraryObject.DisplayName;
        return "IDS_Item";
      }
    }


    #region smx : added by SMX
    public int RefreshInterval { get { return _refreshInterval; } }
    public ConnectClass ConnectClass { get; private set; }
    public DialogForm DialogForm { get; private set; }

    public DeviceInterfaceVM DeviceInterfaceVM { get; private set; }
    #endregion


    public bool IsUpdating { get; private set; }

    public ReadOnlyObservableCollection<IDiagnosisTab> TabViewModels { get; private set; }


    public FunctionBlockVM FunctionBlockVM
    {
      get
      {
        return _functionBlockVM;
      }
    }

    protected override bool MakeCompilationDirty { get { return false; } }

    public override void Cleanup()
    {
      base.Cleanup();

      StopUpdating();
    }


    public bool StartUpdating()
    {
      if(!DeviceInterfaceVM.IsConnected)
      {
        return false;
      }
      // Rejects a device whose connected type differs from the expected type, unless the expected
      // type is Modular200.
      if (ConnectClass.ConnectedDeviceType != ConnectClass.SupposedDeviceType &&
        ConnectClass.SupposedDeviceType != DynEnums.ValueOf("Connected_Device_Type.Modular200", ConnectClass.DeviceId))
      { 
        return false;
      }
      // A second start while already running succeeds without restarting the timer.
      if (IsUpdating)
        return true;
      DialogForm.IsInDiag = true;
      DeviceInterfaceVM.DialogFormInst.IsInDiag = true;
      IsUpdating = true;
      _timer.Start();

      return true;
    }


    public void StopUpdating()
    {
      if (!IsUpdating)
        return;

      IsUpdating = false;

      _timer.Stop();
      // Sleeps 100 ms per pass and pumps WinForms messages until the tick's Refresh clears the
      // flag, or until the connection reports Disconnected.
      while (_isBeingUpdated)
      {
        Thread.Sleep(100);
        if (DialogForm.ConnectClass.Connection_State == DynEnums.ValueOf("Connect_State.Disconnected", DialogForm.ConnectClass.DeviceId))
          break;
        System.Windows.Forms.Application.DoEvents();
      }
      DialogForm.IsInDiag = false;

    }

    void TimerOnTick(object sender, EventArgs eventArgs)
    {
      _timer.Stop();
      // If other code cleared IsInDiag, the loop ends here and the timer is not restarted.
      if (!DialogForm.IsInDiag)
      {
        IsUpdating = false;
        return;
      }
      try
      {
        if (DeviceInterfaceVM.CanDisconnect())
        {
          Refresh();
        }
      }
      finally
      {
        // Runs even if Refresh throws; restarting only while IsUpdating is set lets StopUpdating
        // end the cycle during a refresh.
        if (IsUpdating)
          _timer.Start();
      }
    }

    #region More Methods

    void Refresh()
    {
      // StopUpdating waits on this flag. It is reset even if a tab throws.
      _isBeingUpdated = true;

      try
      {
        // Inactive tabs are skipped.
        foreach (IDiagnosisTab diagnosisTabVM in TabViewModels.Where(
          diagnosisTabVM => diagnosisTabVM.IsActive))
        {
          diagnosisTabVM.Refresh();
        }
      }
      finally
      {
        _isBeingUpdated = false;
      }

    }

    #endregion
  }
}
