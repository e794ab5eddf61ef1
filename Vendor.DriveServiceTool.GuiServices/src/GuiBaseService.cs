/*
 * Turns errors into Windows Forms dialogs and carries out the recovery step the user picks in
 * them. Each dialog path first pauses the timer and communication cyclics with haltCyclics and
 * resumes them with restartCyclics. Those two methods share handle fields under one lock, so a
 * pause is proposed once and released once. Classified exceptions (IException) are sent through a
 * switch on ErrorType to a dialog made for that type. The dialog's return code may then call
 * ChangeBranchOnlineState, FindDevice, UpDateDeviceTreeNode or UpDateDeviceParameterBase, and
 * those routines send their own failures back into the dialogs. Flags and monitor objects stop a
 * second error dialog from opening while one is being handled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GuiServices.Properties;


namespace Vendor.DriveServiceTool.GuiServices {
  /// <summary>
  /// Service that overrides ProceedException and ShowException with GUI dialogs, and can be reached
  /// as a shared instance through Instance.
  /// </summary>
  public class GuiBaseService : ABaseService {

    #region fileds
    /// <summary>
    /// Handle of the timer halt this instance has proposed; Guid.Empty means no halt is held.
    /// haltCyclics sets it, and restartCyclics clears it only when the start proposal is accepted.
    /// </summary>
    Guid _hdlHaltTimer = Guid.Empty;
    /// <summary>
    /// Handle of the communication halt this instance has proposed, with the same Empty-means-none
    /// rule as the timer handle.
    /// </summary>
    Guid _hdlHaltCom = Guid.Empty;
    /// <summary>
    /// Lock taken by haltCyclics and restartCyclics so the two handle fields are never updated by
    /// both at once.
    /// </summary>
    object _semaHaltCyclics = new object();
    /// <summary>
    /// Monitor tried in the public IException ShowException; a caller that cannot take it returns
    /// instead of waiting.
    /// </summary>
    object SyncObjectShowException = new object();

    private Form mainForm;
    /// <summary>
    /// Static, so it is shared by every instance: while any proceed dialog is open, further
    /// ProceedException calls return false at once.
    /// </summary>
    private static bool ProceedExceptionIsOpen;
    /// <summary>
    /// True while an exception dialog is being handled; the public ShowException overloads return
    /// immediately while it is set.
    /// </summary>
    private bool IsExceptionProceeded;

    /// <summary>
    /// Codes handed to AException to say which way an online-state change failed.
    /// </summary>
    enum errors { goingOnlineFailed,
                  goingOfflineFailed }

    #endregion fields

    #region constructors

    /// <summary>
    /// The form may be null; FindDevice and the two UpDate methods then open no wait message, and
    /// dialogs get no main form as parent.
    /// </summary>
    public GuiBaseService(Form mainForm = null) {
      Init();
      this.mainForm = mainForm;
    }
    #endregion constructors

    #region properties

    /// <summary>
    /// The setter is protected, so only derived classes can swap the form after construction.
    /// </summary>
    public System.Windows.Forms.Form MainForm {
      get { return mainForm; }
      protected set { mainForm = value; }
    }

    #endregion properties

    #region methods

    /// <summary>
    /// To be used:
    /// GuiBasicService.Instance().ShowException(...);
    /// </summary>
    public static Vendor.DriveServiceTool.Interfaces.IBaseService Instance {
      // Creates a GuiBaseService without a main form on first access and attaches a BEmail to its
      // mail field. When xxxServiceInstance is already set, it is returned unchanged and no mail
      // object is attached.
      get {
        if (xxxServiceInstance == null) {
          xxxServiceInstance = new GuiBaseService();
          (xxxServiceInstance as GuiBaseService).mail = new BEmail(xxxServiceInstance);
        }
        return xxxServiceInstance;
      }
    }

    /// <summary>
    /// Returns true only for a communicationFailed or noDevice error that carries a non-empty
    /// SessionID differing from the current session of cobj.com. Example: an error stamped with
    /// session A, read after the com has moved to session B, gives true, and the dialog for it is
    /// skipped. Null arguments or any other error type give false.
    /// </summary>
    private bool isOldSeesionError(Vendor.DriveServiceTool.Interfaces.IException iex, Vendor.DriveServiceTool.Interfaces.IDmComObject cobj) {
      if (iex == null || cobj == null) { return false; }

      if (iex.ErrorType != Vendor.DriveServiceTool.Interfaces.ExceptionClassification.communicationFailed 
          && iex.ErrorType != Vendor.DriveServiceTool.Interfaces.ExceptionClassification.noDevice) { return false; }

      // An empty session ID ties the error to no session, so it cannot be judged out of date.
      if (iex.SessionID.Equals(Guid.Empty)) {
        return false;
      }

      return (!iex.SessionID.Equals(cobj.com.SessionID));
    }
    #region haltCyclics

    /// <summary>
    /// Proposes a timer halt and a communication halt, each only when no handle for it is held yet,
    /// so a second call before a restart proposes nothing. A new Guid is stored before proposing
    /// and reset to Empty if BService rejects it, so restartCyclics never tries to start what was
    /// never halted. The inner finally still attempts the communication halt when the timer
    /// proposal throws.
    /// </summary>
    private void haltCyclics() {
      try {
        System.Threading.Monitor.Enter(_semaHaltCyclics);
        try {
          if (_hdlHaltTimer.Equals(Guid.Empty)) {
            _hdlHaltTimer = Guid.NewGuid();
            if (!BService.Instance.ProposeHaltTimer(_hdlHaltTimer, "haltCyclics")) { _hdlHaltTimer = Guid.Empty; }
          }
        }
        finally {
          if (_hdlHaltCom.Equals(Guid.Empty)) {
            _hdlHaltCom = Guid.NewGuid();
            if (!BService.Instance.ProposeHaltCommunication(_hdlHaltCom, "haltCyclics")) { _hdlHaltCom = Guid.Empty; }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(_semaHaltCyclics);
      }

    }

    /// <summary>
    /// Proposes a start for each held handle and clears a handle only when its start is accepted; a
    /// rejected start keeps the Guid, so a later call retries with the same handle. There is no
    /// inner finally here, so an exception from the timer start skips the communication start.
    /// </summary>
    private void restartCyclics() {
      try {
        System.Threading.Monitor.Enter(_semaHaltCyclics);
        if (!_hdlHaltTimer.Equals(Guid.Empty)) {
          if (BService.Instance.ProposeStartTimer(_hdlHaltTimer, "restartCyclics")) { _hdlHaltTimer = Guid.Empty; }
        }
        if (!_hdlHaltCom.Equals(Guid.Empty)) {
          if (BService.Instance.ProposeStartCommunication(_hdlHaltCom, "restartCyclics")) { _hdlHaltCom = Guid.Empty; }
        }
      }
      finally {
        System.Threading.Monitor.Exit(_semaHaltCyclics);
      }

    }
    #endregion haltCyclics

    #region ProceedException
    /// <summary>
    /// Logs the error to the message collection every time, then, unless a proceed dialog is
    /// already open, shows an ExceptionProceedDialog with the cyclics halted. Returns true only
    /// when the dialog closes with OK; a call made while another dialog is open returns false, as
    /// if declined.
    /// </summary>
    public override bool ProceedException(string Message, string Info, string Object) {

      BService.Instance.MessageCollection.AddError(Message, Info, Object);

      if (ProceedExceptionIsOpen) { return false; }

      ProceedExceptionIsOpen = true;

      try {
        this.haltCyclics();
        ExceptionProceedDialog ProceedDlg = new ExceptionProceedDialog();
        ProceedDlg.ErrorText = Message;
        ProceedDlg.InformationText = Info;
        ProceedDlg.ObjectText = Object;
        return (System.Windows.Forms.DialogResult.OK == ExceptionDialog.ShowErrorDialogBlocking(MainForm, ProceedDlg, Message, Info));
      }
      finally {
        // Runs on every exit, including an exception from the dialog, so the cyclics resume and
        // the open flag is cleared.
        this.restartCyclics();
        ProceedExceptionIsOpen = false;
      }

    }

    /// <summary>
    /// Passes e.Message, the text of AnyParent and Info, in that order, as the three strings of the
    /// other overload.
    /// </summary>
    public override bool ProceedException(Exception e, object AnyParent, string Info) {
      return ProceedException(e.Message, AnyParent.ToString(), Info);
    }
    #endregion ProceedException

    #region ShowException

    /// <summary>
    /// A null Info makes the dialog use its two-argument ShowException form.
    /// </summary>
    public override void ShowException(Exception e, object AnyParent) {
      ShowException(e, AnyParent, null);
    }

    /// <summary>
    /// Plain exceptions get the generic ExceptionDialog under ShowExceptionSyncObject. Classified
    /// ones are sent to the reaction dialogs before the monitor is tried, and they return without
    /// touching it.
    /// </summary>
    public override void ShowException(Exception e, Object AnyParent, string Info) {
      // i a new exception occured while we proceed with the current one, then skip
      if (IsExceptionProceeded) {
        return;
      }

      // This has to be done before we test if we can enter...
      if (e is Vendor.DriveServiceTool.Interfaces.IException) {
        showException((Vendor.DriveServiceTool.Interfaces.IException)e, AnyParent);
        return;
      }

      // TryEnter does not block: when another thread holds the monitor, this exception is dropped
      // without a dialog.
      if (System.Threading.Monitor.TryEnter(ShowExceptionSyncObject)) {

        IsExceptionProceeded = true;

        try {

          haltCyclics();

          ExceptionDialog ExceptionDlg = new ExceptionDialog(MessageCollection);

          // A return inside the try still runs the finally, so the cyclics restart, the flag
          // clears and the monitor is released.
          if (Info == null) {
            ExceptionDlg.ShowException(e, AnyParent);
            return;
          }
          ExceptionDlg.ShowException(e, AnyParent, Info);
        }
        finally {
          restartCyclics();

          IsExceptionProceeded = false;

          System.Threading.Monitor.Exit(ShowExceptionSyncObject);
        }
      }
    }

    /// <summary>
    /// Shows the generic details dialog with cyclics paused, and clears the flag once it is closed.
    /// </summary>
    private void showException(Exception e, Object AnyParent, string Info = "") {
      try {

        haltCyclics();

        ExceptionDialog ExceptionDlg = new ExceptionDialog(MessageCollection);

        // Info defaults to an empty string rather than null, so callers that leave it out, such as
        // the catch blocks below, get the three-argument ShowException; only an explicit null
        // takes the two-argument form.
        if (Info == null) {
          ExceptionDlg.ShowException(e, AnyParent);
          return;
        }
        ExceptionDlg.ShowException(e, AnyParent, Info);
      }
      finally {
        restartCyclics();

        IsExceptionProceeded = false;
      }
    }

    #region split GUI and Service accesses

    /// <summary>
    /// Sets the online state of the branch that owns obj, and sends any failure to the reaction
    /// dialogs. A project is switched as a whole. For anything else, com and comManager are
    /// resolved (the manager's first child, or a backward search), and the method returns without
    /// change when neither is found. The switch goes through the host program's blocking call when
    /// the main form is an IServiceHostProgram, and through the Online property otherwise.
    /// </summary>
    private void ChangeBranchOnlineState(Vendor.DriveServiceTool.Interfaces.IDmObject obj, bool online, bool showMessage) {
      Vendor.DriveServiceTool.Interfaces.ICom com = null;
      Vendor.DriveServiceTool.Interfaces.IComManager comManager = null;
      Vendor.DriveServiceTool.Interfaces.IDmObject branch = obj;

      if (!(obj is IProject)) {

        try {
          if (obj is Vendor.DriveServiceTool.Interfaces.IComManager) {
            comManager = obj as Vendor.DriveServiceTool.Interfaces.IComManager;
            try {
              // Child(0) may throw, for example when the manager has no children; the throw is
              // swallowed and com stays null.
              com = obj.Child(0) as Vendor.DriveServiceTool.Interfaces.ICom;
            }
            catch {
            }
          }
          else {
            if (obj is Vendor.DriveServiceTool.Interfaces.ICom) {
              com = obj as Vendor.DriveServiceTool.Interfaces.ICom;
              comManager = obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IComManager)) as Vendor.DriveServiceTool.Interfaces.IComManager;
            }
            else {
              comManager = obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IComManager)) as Vendor.DriveServiceTool.Interfaces.IComManager;
              try {
                com = obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.ICom)) as Vendor.DriveServiceTool.Interfaces.ICom;
              }
              catch {
              }
            }
          }
        }
        catch {
        }

        if (comManager == null && com == null) {
          return;
        }

        // Example: for a device under a channel-dependent manager the whole manager is switched;
        // under a channel-independent manager only its com is switched; with no manager the com is
        // switched.
        if (comManager != null) {
          branch = comManager;
          if (!comManager.IsChannelDependent) {
            if (com != null) { branch = com; }
          }
        }
        else {
          branch = com;
        }

      }

      Vendor.DriveServiceTool.Interfaces.IWaitMessage wait = null;
      // The wait message is opened only when the host is not an IServiceHostProgram and
      // showMessage is set; it is closed after the try/catch.
      if (!(MainForm is IServiceHostProgram) && showMessage) {
        wait = BService.Instance.WaitMessage; // MUST be closed somewhere below
      }

      try {

        if (wait != null) {
          if (online) {
            wait.ShowMessage(string.Format(Properties.Resources.Wait_GoingOnline, branch));
          }
          else {
            wait.ShowMessage(string.Format(Properties.Resources.Wait_GoingOffline, branch));
          }
        }

        // this is a bit tacky!
        // but we cannot issue a dmObject.Online = ...
        // in a seperate thread when this function is only executed in this thread!   
        if (MainForm is IServiceHostProgram) {
          if (!(MainForm as IServiceHostProgram).ChangeOnlineStateBlocking(branch, online, wait != null)) {
            // Only a failed online request raises an error here; a failed offline request returns
            // quietly.
            if (online == true) {
              // get a device from the branch that went to fail
              Vendor.DriveServiceTool.Interfaces.IParaDevice device = null;
              if (branch is Vendor.DriveServiceTool.Interfaces.IProject) {
                Vendor.DriveServiceTool.Interfaces.IProject project = branch as Vendor.DriveServiceTool.Interfaces.IProject;
                if (project != null) {
                  // Narrows the error to the first device still offline so the dialog names it;
                  // when every device is online, nothing is raised.
                  foreach (Vendor.DriveServiceTool.Interfaces.IParaDevice dev in project.Devices) {
                    if (!dev.Online) {
                      device = dev;
                      break;
                    }
                  }
                }
                if (device == null) {
                  return;
                }

                branch = device;
              }
              else {
                if (branch is Vendor.DriveServiceTool.Interfaces.IComManager) {
                  // Same narrowing for a com manager, searching its whole branch for an offline
                  // device.
                  foreach (Vendor.DriveServiceTool.Interfaces.IParaDevice dev in branch.SearchBranch<Vendor.DriveServiceTool.Interfaces.IParaDevice>()) {
                    if (!dev.Online) {
                      device = dev;
                      break;
                    }
                  }
                  if (device == null) {
                    return;
                  }

                  branch = device;
                }
              }

              // The catch below receives this and shows it as a communicationFailed dialog, which
              // can then offer a reconnect or an offline switch.
              throw new AException(Vendor.DriveServiceTool.Interfaces.ExceptionClassification.communicationFailed,
                                   online ? errors.goingOnlineFailed : errors.goingOfflineFailed,
                                   branch);
            }
          }
        }
        else {
          // When the branch came online and SearchBranch returns null for para devices, FindDevice
          // probes for one without a wait message.
          branch.Online = online;
          if (online && branch.SearchBranch<IParaDevice>() == null) {
            FindDevice(branch, false);
          }
        }
      }
      catch (Exception e) {
        // Classified errors go to the reaction dialog with performReaction true, so the user's
        // choice may call back into this method.
        if (e is Vendor.DriveServiceTool.Interfaces.IException) {
          showException(e as Vendor.DriveServiceTool.Interfaces.IException, this);
        }
        else {
          showException(e, this);
        }
      }

      // Closed after the catch, so the overlay goes away whether the switch worked or its error
      // was shown.
      if (wait != null) {
        wait.Close();
      }
    }


    /// <summary>
    /// Brings the device path under obj online and makes sure a para device exists. With a com it
    /// pings, takes the com offline once if the ping fails, brings it online and creates a para
    /// device when none exists. Without a com it cycles the com manager offline and online and
    /// opens it. Failures go to the reaction dialogs.
    /// </summary>
    private void FindDevice(Vendor.DriveServiceTool.Interfaces.IDmObject obj, bool showMessage) {
      Vendor.DriveServiceTool.Interfaces.ICom com = null;
      Vendor.DriveServiceTool.Interfaces.IComManager comManager = null;
      Vendor.DriveServiceTool.Interfaces.IDmObject objPath = obj;

      try {
        if (obj is Vendor.DriveServiceTool.Interfaces.IComManager) {
          comManager = obj as Vendor.DriveServiceTool.Interfaces.IComManager;
          try {
            com = obj.Child(0) as Vendor.DriveServiceTool.Interfaces.ICom;
          }
          catch {
          }
        }
        else {
          if (obj is Vendor.DriveServiceTool.Interfaces.ICom) {
            com = obj as Vendor.DriveServiceTool.Interfaces.ICom;
            comManager = obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IComManager)) as Vendor.DriveServiceTool.Interfaces.IComManager;
          }
          else {
            comManager = obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IComManager)) as Vendor.DriveServiceTool.Interfaces.IComManager;
            try {
              com = obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.ICom)) as Vendor.DriveServiceTool.Interfaces.ICom;
            }
            catch {
            }
          }
        }

        // if we do not find a proper device path to search we can give up
        if (comManager == null && com == null) {
          return;
        }

        // we want to see the last node in the path if possible
        if (comManager != null) {
          objPath = comManager;
        }
        if (com != null) {
          objPath = com;
        }

      }
      catch {
      }

      // We have a path to to search, so let's go
      Vendor.DriveServiceTool.Interfaces.IWaitMessage wait = null;

      // A wait message is only shown on the UI thread; from another thread InvokeRequired is true
      // and no overlay is opened, nor without a main form, whose thread is unknown.
      if (MainForm != null && !(MainForm.InvokeRequired) && showMessage) {
        wait = BService.Instance.WaitMessage; // MUST be closed somewhere below
      }

      try {
        if (wait != null) {
          wait.ShowMessage(string.Format(Properties.Resources.Wait_ConnectDevice, objPath));
        }

        // with the IComObject
        if ((com != null)) {
          try {
            // A failed ping means no answer, so the com is taken offline before the online
            // attempt; any error from that reset is ignored.
            com.Ping();
          }
          catch {
            // device did not answer, so we take it off once...
            try {
              if (MainForm is IServiceHostProgram) {
                (MainForm as IServiceHostProgram).ChangeOnlineStateBlocking(com, false, true);
              }
              else {
                com.Online = false;
              }
            }
            catch {
            }
          }
          // In the host path a refused online switch is raised as noDevice, whose dialog offers
          // another TryConnect.
          if (MainForm is IServiceHostProgram) {
            if (!(MainForm as IServiceHostProgram).ChangeOnlineStateBlocking(com, true)) {
              throw new AException(Vendor.DriveServiceTool.Interfaces.ExceptionClassification.noDevice,
                                   errors.goingOnlineFailed, com);
            }
          }
          else {
            com.Online = true;
            if (com.Online && com.ChildCount == 0) {
              // A para device is created only when the com is online and has no children, so an
              // existing device is kept.
              if (MainForm is IServiceHostProgram) {
                (MainForm as IServiceHostProgram).CreateParaDevice(com);
              }
              else {
                com.CreateParaDevice();
              }
            }
          }
        }
        else {
          // this IComManager has no children
          try {
            // A failure taking the manager offline is ignored so the online step and Open still
            // run.
            comManager.Online = false;
          }
          catch {
          }
          comManager.Online = true;
          comManager.Open();
        }

      }
      catch (Exception e) {
        if (e is Vendor.DriveServiceTool.Interfaces.IException) {
          showException(e as Vendor.DriveServiceTool.Interfaces.IException, this);
        }
        else {
          showException(e, this);
        }
      }

      // we need to hide the dlg overlay
      if (wait != null) {
        wait.Close();
      }
    }

    #endregion split GUI and Service accesses

    #region local showExceptions with reactions

    /// <summary>
    /// Shows the reaction dialog and always performs the chosen reaction; the reaction code is
    /// discarded.
    /// </summary>
    private void showException(Vendor.DriveServiceTool.Interfaces.IException e, Object AnyParent) {
      Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction result;
      showException(e, AnyParent, out result, true);
    }


    /// <summary>
    /// Logs the error, shows the dialog that belongs to ErrorType, turns its return code into
    /// result and, when performReaction is true, runs the matching recovery. ShowDetails and any
    /// type without a case fall through to the generic ExceptionDialog, leaving result as success.
    /// Null, out-of-date and object-less communication errors return DoNothing without any dialog.
    /// </summary>
    private void showException(Vendor.DriveServiceTool.Interfaces.IException e, Object AnyParent, out Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction result, bool performReaction) {

      result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.DoNothing;

      if (e == null) { return; }

      // If we have a communication error where the session ID is not the same 
      // as the one from the device, we can skip this one
      if (isOldSeesionError(e, e.ErrorObject as IDmComObject))
      {
         return;
      }


      // we need to find the ComObject which has the session key
      if (e.ErrorType == Vendor.DriveServiceTool.Interfaces.ExceptionClassification.communicationFailed ||
          e.ErrorType == Vendor.DriveServiceTool.Interfaces.ExceptionClassification.noDevice) {
        // Communication-type errors without an error object are dropped, since no dialog below
        // could name a target.
        if (e.ErrorObject == null) { return; }

        if (!(e.ErrorObject is Vendor.DriveServiceTool.Interfaces.ICom)) {
          e.ErrorObject.SearchBackward<Vendor.DriveServiceTool.Interfaces.ICom>();
        }
      }

      try {
        // Starts as success; each dialog case overwrites it with the reaction actually chosen.
        result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.success;
        IsExceptionProceeded = true;
        BService.Instance.MessageCollection.AddError(e);
        BService.Instance.MessageCollection.AddInformation("Classified error dialog started",
                                         e.ErrorType.ToString(),
                                         e.Message);

        // A missing parent falls back to the main form so the blocking dialog has an owner when
        // one exists.
        if (AnyParent == null && MainForm != null) {
          AnyParent = MainForm;
        }

        // halt cyclic work..

        try {
          // The finally below restarts the cyclics on every exit from the switch, including the
          // returns inside cases.
          haltCyclics();

          switch (e.ErrorType) {
          case ExceptionClassification.actuallyNotAllowed:
            {
              ActionActuallyNotAllowed_ErrorDialog actionErrorDlg = new ActionActuallyNotAllowed_ErrorDialog();
              actionErrorDlg.Exception = e;
              ExceptionDialog.ShowErrorDialogBlocking(AnyParent,
                                                              actionErrorDlg,
                                                              e.Message,
                                                              e.StackTrace);
              // Ok ends with DoNothing; ShowDetails breaks out to the generic details dialog.
              switch (actionErrorDlg.Result) {
              case ActionActuallyNotAllowed_ErrorDialog.ReturnCodes.ShowDetails:
                break;
              case ActionActuallyNotAllowed_ErrorDialog.ReturnCodes.Ok:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.DoNothing;
                return;

              }
              break;
            }
          case Vendor.DriveServiceTool.Interfaces.ExceptionClassification.communicationFailed:
            {
              CommErrorDialog commErrorDlg = new CommErrorDialog();
              commErrorDlg.CommObject = e.ErrorObject;
              ExceptionDialog.ShowErrorDialogBlocking(AnyParent,
                                                              commErrorDlg,
                                                              e.Message,
                                                              e.StackTrace);
              switch (commErrorDlg.Result) {
              case CommErrorDialog.ReturnCodes.ShowDetails:
                break;
              case CommErrorDialog.ReturnCodes.DoNothing:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.DoNothing;
                return;
              case CommErrorDialog.ReturnCodes.GoOffline_project:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.OfflineProject;
                // The offline switch goes to the Project property with a wait message; result
                // stays OfflineProject even when performReaction is false.
                if (performReaction) { ChangeBranchOnlineState(Project, false, true); }
                return;
              case CommErrorDialog.ReturnCodes.GoOffline_device:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.OfflineDevice;
                if (performReaction) { ChangeBranchOnlineState(e.ErrorObject, false, true); }
                return;
              case CommErrorDialog.ReturnCodes.Reconnect_device:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.ReconnectDevice;
                // The device is taken offline without a wait message and failures are only logged
                // as warnings. After a one-second pause it is brought online again with a message.
                if (performReaction) {
                  // take device OFFLINE but do NOT prompt for a dialog box
                  try {
                    ChangeBranchOnlineState(e.ErrorObject, false, false);
                  }
                  catch (Exception ex) {
                    BService.Instance.MessageCollection.AddWarning(ex);
                  }
                  finally {
                    // Releases this method's halt before the reconnect; the outer finally calls
                    // restartCyclics again, which proposes nothing for handles already cleared.
                    restartCyclics();
                  }
                  // ... wait for 1s
                  System.Threading.Thread.Sleep(1000);
                  // ... and take it ONLINE again.
                  ChangeBranchOnlineState(e.ErrorObject, true, true);
                }
                return;

              case CommErrorDialog.ReturnCodes.Reconnect_project:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.ReconnectProject;
                // With no project, ReconnectProject is reported as the result but nothing is done.
                if (BService.Instance.Project != null) {
                  if (performReaction) {
                    // take project and therewith devies OFFLine but do NOT prompt for a dialog box
                    try {
                      ChangeBranchOnlineState(BService.Instance.Project, false, false);
                    }
                    catch (Exception ex) {
                      BService.Instance.MessageCollection.AddWarning(ex);
                    }
                    finally {
                      restartCyclics();
                    }
                    // ... wait for 100ms
                    System.Threading.Thread.Sleep(100);
                    // ... and take it ONLINE again.
                    ChangeBranchOnlineState(BService.Instance.Project, true, true);
                    // A second 100 ms pause follows the reconnect before the dialog path ends and
                    // the outer finally runs.
                    System.Threading.Thread.Sleep(100);
                  }
                }
                return;

              }
              break;
            }
          case Vendor.DriveServiceTool.Interfaces.ExceptionClassification.noDevice:
            {
              NoDeviceErrorDialog noDeviceErrorDlg = new NoDeviceErrorDialog();
              noDeviceErrorDlg.CommObject = e.ErrorObject;
              noDeviceErrorDlg.CommException = e;
              ExceptionDialog.ShowErrorDialogBlocking(AnyParent,
                                                              noDeviceErrorDlg,
                                                              e.Message,
                                                              e.StackTrace);
              switch (noDeviceErrorDlg.Result) {
              case NoDeviceErrorDialog.ReturnCodes.ShowDetails:
                break;
              case NoDeviceErrorDialog.ReturnCodes.DoNothing:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.DoNothing;
                return;
              case NoDeviceErrorDialog.ReturnCodes.TryConnect:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.TryConnect;
                if (performReaction) {
                  // The cyclics are resumed before FindDevice so the device search runs without
                  // this method's halt.
                  restartCyclics();
                  FindDevice(e.ErrorObject, true);
                }
                return;
              }
              break;
            }
          case Vendor.DriveServiceTool.Interfaces.ExceptionClassification.invalidScript:
            {
              ParameterBaseErrorDialog paraBaseErrorDlg = new ParameterBaseErrorDialog();
              paraBaseErrorDlg.CommObject = e.ErrorObject;
              ExceptionDialog.ShowErrorDialogBlocking(AnyParent,
                                                              paraBaseErrorDlg,
                                                              e.Message,
                                                              e.StackTrace);
              switch (paraBaseErrorDlg.Result) {
              case ParameterBaseErrorDialog.ReturnCodes.ShowDetails:
                break;
              case ParameterBaseErrorDialog.ReturnCodes.DoNothing:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.DoNothing;
                return;
              case ParameterBaseErrorDialog.ReturnCodes.UpdateParameterDescription:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.UpdateParameterDescription;
                // Rebuilds the parameter base of the device behind the error object, with a wait
                // message.
                if (performReaction) { UpDateDeviceParameterBase(e.ErrorObject, true); }
                return;
              }
              break;
            }
          case Vendor.DriveServiceTool.Interfaces.ExceptionClassification.corruptedDeviceTree:
            {
              ObjectTreeNodeErrorDialog objectTreeNodeErrorDlg = new ObjectTreeNodeErrorDialog();
              objectTreeNodeErrorDlg.CommObject = e.ErrorObject;
              ExceptionDialog.ShowErrorDialogBlocking(AnyParent,
                                                              objectTreeNodeErrorDlg,
                                                              e.Message,
                                                              e.StackTrace);
              switch (objectTreeNodeErrorDlg.Result) {
              case ObjectTreeNodeErrorDialog.ReturnCodes.ShowDetails:
                break;
              case ObjectTreeNodeErrorDialog.ReturnCodes.DoNothing:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.DoNothing;
                return;
              case ObjectTreeNodeErrorDialog.ReturnCodes.RebuildDeviceNode:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.RebuildDeviceNode;
                // Rebuilds the device node behind the error object, with a wait message.
                if (performReaction) { UpDateDeviceTreeNode(e.ErrorObject, true); }
                return;
              }
              break;
            }
          // Uses the same dialog and reaction as a corrupted device tree.
          case Vendor.DriveServiceTool.Interfaces.ExceptionClassification.corruptedTeststatus:
            {
              ObjectTreeNodeErrorDialog objectTreeNodeErrorDlg = new ObjectTreeNodeErrorDialog();
              objectTreeNodeErrorDlg.CommObject = e.ErrorObject;
              ExceptionDialog.ShowErrorDialogBlocking(AnyParent,
                                                              objectTreeNodeErrorDlg,
                                                              e.Message,
                                                              e.StackTrace);
              switch (objectTreeNodeErrorDlg.Result) {
              case ObjectTreeNodeErrorDialog.ReturnCodes.ShowDetails:
                break;
              case ObjectTreeNodeErrorDialog.ReturnCodes.DoNothing:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.DoNothing;
                return;
              case ObjectTreeNodeErrorDialog.ReturnCodes.RebuildDeviceNode:
                result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.RebuildDeviceNode;
                if (performReaction) { UpDateDeviceTreeNode(e.ErrorObject, true); }
                return;
              }
              break;
            }
          case Vendor.DriveServiceTool.Interfaces.ExceptionClassification.invalidUserInput:
            {
              // Always reports DoNothing; when performReaction is false no dialog is shown at all.
              // Otherwise it fills an InvalidUserInputDialog and shows it with
              // ShowErrorDialogRequest instead of the blocking call, then returns so the generic
              // details dialog is skipped.
              result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.DoNothing;

              if (!performReaction) { return; }
              InvalidUserInputDialog invalidInputDlg = new InvalidUserInputDialog();
              invalidInputDlg.TextError = e.Message;
              ISubPara subPara = null;
              IParaDevice device = e.ErrorObject.SearchBackward<IParaDevice>();
              if (device == null) {
                IParaDevice[] devices = e.ErrorObject.SearchBranch<IParaDevice>();
                // Only a single device in the branch is used; none or several leave device null,
                // and the device text is empty.
                if (devices.Length == 1) {
                  device = devices[0];

                }

              }
              if (e.ErrorObject is ISubPara) {
                subPara = e.ErrorObject as ISubPara;

              }
              else {
                if (e.ErrorObject is IPara) {
                  // A parameter with exactly one child stands for that sub-parameter; otherwise no
                  // sub-parameter is found and AdditionalInfo is shown as it is.
                  if (e.ErrorObject.ChildCount == 1) {
                    subPara = (e.ErrorObject as IPara)[0];
                  }
                }
              }

              if (subPara != null) {
                subPara.SearchBackward(typeof(IParaDevice));

                if (subPara.IsNumerical) {
                  // Numeric values show the entered value, the range as [OMin .. OMax] in the
                  // sub-parameter's format followed at once by the unit, and the path from the
                  // project, one per line.
                  invalidInputDlg.TextInfo = string.Format(
                      "{0}:   {1}\n{2}:   [{3} .. {4}]{5}\n{6}:   {7}",
                      Properties.Resources.Text_NewValue, e.AdditionalInfo,
                      Properties.Resources.Text_Range,
                                                      subPara.AsFormattedString(subPara.OMin),
                                                      subPara.AsFormattedString(subPara.OMax),
                                                      subPara.Unit,
                      "Path", subPara.PartialRootPath(BService.Instance.Project));
                }
                else {
                  // Text values show a length range UMin to UMax in characters in the same layout.
                  invalidInputDlg.TextInfo = string.Format(
                  "{0}:   {1}\n{2}:   [{3} .. {4}]{5}\n{6}:   {7}",
                  Properties.Resources.Text_NewValue, Properties.Resources.Text_Length,
                  Properties.Resources.Text_Range, subPara.UMin, subPara.UMax, "Characters",
                  Properties.Resources.Text_Path, subPara.PartialRootPath(BService.Instance.Project));

                }

              }
              else {
                invalidInputDlg.TextInfo = e.AdditionalInfo;
              }

              if (device != null) {
                invalidInputDlg.TextDevice = device.PartialRootPath(BService.Instance.Project);
              }
              else {
                invalidInputDlg.TextDevice = "";
              }

              ExceptionDialog.ShowErrorDialogRequest(subPara, invalidInputDlg);
              return;
            }
          default:
            {
              break;
            }
          }
        }
        finally {
          restartCyclics();
        }

        // display the exception details, now:
        ExceptionDialog ExceptionDlg = new ExceptionDialog(MessageCollection);
        ExceptionDlg.ShowException(e, AnyParent);



      }
      finally {
        // Runs on every exit after the null check, so the flag clears and the closing is logged
        // with the final result even after an early return.
        IsExceptionProceeded = false;
        BService.Instance.MessageCollection.AddInformation("Error dialog closed", "Result = " + result.ToString(), e.Message);

      }

    }

    /// <summary>
    /// Result is preset to success, so a call skipped because an exception is already being
    /// handled, or because another thread holds the monitor, reports success without showing a
    /// dialog.
    /// </summary>
    public override void ShowException(Vendor.DriveServiceTool.Interfaces.IException e, object AnyParent, out Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction result, bool performReaction) {
      result = Vendor.DriveServiceTool.Interfaces.ShowExceptionReaction.success;

      if (IsExceptionProceeded) {
        return;
      }

      // TryEnter lets a concurrent caller return at once instead of waiting on the open dialog.
      if (!System.Threading.Monitor.TryEnter(SyncObjectShowException)) { return; }
      try {
        showException(e, AnyParent, out result, performReaction);
      }
      finally {
        System.Threading.Monitor.Exit(SyncObjectShowException);
      }
    }

    /// <summary>
    /// Resolves the com for obj and its first para device, and returns when either is missing. It
    /// pings the com, and on no answer cycles it offline and online. The host program then
    /// recreates the para device for the com. Errors go to ShowException, classified ones
    /// separately from plain ones.
    /// </summary>
    private void UpDateDeviceTreeNode(Vendor.DriveServiceTool.Interfaces.IDmObject obj, bool showMessage)
    {
      Vendor.DriveServiceTool.Interfaces.ICom      com = null;
      Vendor.DriveServiceTool.Interfaces.IParaDevice device = null;
    
      try{
        if ( obj is Vendor.DriveServiceTool.Interfaces.IComManager ){
          com = obj.Child(0) as Vendor.DriveServiceTool.Interfaces.ICom;
        } else if ( obj is Vendor.DriveServiceTool.Interfaces.ICom ){
          com = obj as Vendor.DriveServiceTool.Interfaces.ICom;
                }
         else {
          com = obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.ICom)) as Vendor.DriveServiceTool.Interfaces.ICom;
        }
      
        // Any throw during the lookup is swallowed and leaves com or device null, which the next
        // check turns into a return.
        device = com.SearchFirst(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
      }
      catch{
      }
    
      if ( com == null || device == null ) { return; }


      Vendor.DriveServiceTool.Interfaces.IWaitMessage wait = null;
      if ( MainForm != null && !(MainForm.InvokeRequired) && showMessage ) {
        wait = BService.Instance.WaitMessage; // MUST be closed somewhere below
      }

      try {
        if ( wait != null ) {
          wait.ShowMessage(string.Format(Properties.Resources.Wait_RebuildDeviceNode, device));
        }
      
        try {
          com.Ping();
        }
        catch {
          try {
            if ( mainForm is IServiceHostProgram ) {
              // In the host path the com is brought online only when the offline step was
              // accepted.
              if ( ((IServiceHostProgram)mainForm).ChangeOnlineStateBlocking(com, false, true)) {
                ((IServiceHostProgram)mainForm).ChangeOnlineStateBlocking(com, true, true);
              }
            } else {
              com.Online=false;
              com.Online = true;
            }
          } catch {
          }
        }
      
        // Only the host path rebuilds the node; without a host program this method only cycles the
        // online state after a failed ping.
        if ( mainForm is IServiceHostProgram ) {
          ((IServiceHostProgram)mainForm).CreateParaDevice(com);
        }
      } catch (Exception e){
        if ( e is Vendor.DriveServiceTool.Interfaces.IException )
        {
          ShowException(e as Vendor.DriveServiceTool.Interfaces.IException, this);
        }
        else
        {
          BService.Instance.ShowException(e, this);
        }
      } 
      // we need to hide the dlg overlay
      if ( wait != null ) {
        wait.Close();
      }
    }

    /// <summary>
    /// Same lookup as UpDateDeviceTreeNode, then a ping. When the ping fails, the com is cycled
    /// offline and online. With a host program, the device parameter cache is reset after both
    /// steps succeed. When the ping succeeds, nothing further happens.
    /// </summary>
    private void UpDateDeviceParameterBase(Vendor.DriveServiceTool.Interfaces.IDmObject obj, bool showMessage)
    {
      Vendor.DriveServiceTool.Interfaces.ICom      com = null;
      Vendor.DriveServiceTool.Interfaces.IParaDevice device = null;
    
      try{
        if ( obj is Vendor.DriveServiceTool.Interfaces.IComManager ){
          com = obj.Child(0) as Vendor.DriveServiceTool.Interfaces.ICom;
        } else if ( obj is Vendor.DriveServiceTool.Interfaces.ICom ){
          com = obj as Vendor.DriveServiceTool.Interfaces.ICom;
        } else {
          com = obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.ICom)) as Vendor.DriveServiceTool.Interfaces.ICom;
        }
        // A missing com ends the method here, before SearchFirst is called on it.
        if(com==null){return;}
        device = com.SearchFirst(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
      }
      catch{
      }
     
      if ( com == null || device == null ) { return; }

      Vendor.DriveServiceTool.Interfaces.IWaitMessage wait = null;
      if ( MainForm != null && !(MainForm.InvokeRequired) && showMessage ) {
        wait = BService.Instance.WaitMessage; // MUST be closed somewhere below
      }

      try {
        if ( wait != null ) {
          wait.ShowMessage(string.Format(Properties.Resources.Wait_UpdateParameterBase, device));
        }

        try {
          com.Ping();
        } catch {
            try{
              if ( mainForm is IServiceHostProgram ) {
                // The cache is reset only when both the offline and the online step were accepted,
                // so a half-done reconnect leaves it as it was.
                if ( ((IServiceHostProgram)mainForm).ChangeOnlineStateBlocking(com, false, true)) {
                  if (((IServiceHostProgram)mainForm).ChangeOnlineStateBlocking(com, true, true)) {
                    ((IServiceHostProgram)mainForm).ResetDeviceParaCache(device);
                  }
                }
              } else {
                com.Online=false;
                com.Online = true;
              }
            } catch {
            }
        }
      } catch (Exception e){
        if ( e is Vendor.DriveServiceTool.Interfaces.IException )
        {
          ShowException(e as Vendor.DriveServiceTool.Interfaces.IException, this);
        }
        else
        {
          BService.Instance.ShowException(e, this);
        }
      } 
      // we need to hide the dlg overlay
      if ( wait != null ) {
        wait.Close();
      }
    }

    #endregion local showExceptions with reactions


    #endregion ShowException



    #endregion methods
  }
}
