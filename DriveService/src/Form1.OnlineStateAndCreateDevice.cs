/*
 * Switches project objects between online and offline, rebuilds parameter devices under
 * communication objects, and shows progress in the status strip and a progress form.
 * ChangeOnlineState and CreateParaDevice follow the same pattern. Each halts the timer under a
 * fresh call id and subscribes the form's com_StartCreate, com_EndCreate and com_ProgressCreate
 * handlers to the ICom objects involved. Each unsubscribes and restarts the timer in finally
 * blocks, so an exception cannot leave handlers attached or the timer stopped. The ProgressView_*
 * handlers share oldProgress and progressForm: Start resets them, Progress reacts only to changed
 * values, and End closes and releases the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using SD = System.Drawing;
using System.IO;
using System.Threading;
using System.Resources;
using ALVERO.BaseTools;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.belsabexControls;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Version5
{
  public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
  {
    #region IMainForm Members

    /// <summary>
    /// Returns false at once if another call is still running. Otherwise it returns true when going
    /// offline and obj ends up offline, or when going online with no error and obj ends up online;
    /// an error while going offline does not make the result false.
    /// </summary>
    public bool ChangeOnlineState(IDmObject obj, bool NewState, bool silent, bool ShowErrors)
    {
      // The flag is cleared only in the outermost finally, so every exit, including the Cancel
      // return from the offline-changes dialog, releases it.
      if (changeOnlineState_pending == true) return false;
      changeOnlineState_pending = true;

      Exception error = null;

      try
      {
        IWaitMessage waitMessage = null;
        ComStartSequence comStart = new ComStartSequence(com_StartCreate);
        ComEndSequence comEnd = new ComEndSequence(com_EndCreate);
        ComProgressSequence comProgress = new ComProgressSequence(com_ProgressCreate);
        ArrayList comList = new ArrayList();

        // The same id is passed to ProposeStartTimer later, and only when ProposeHaltTimer
        // reported that it actually halted the timer.
        Guid callId = Guid.NewGuid();

        bool TimerHalted = false;

        Cursor cursor = this.Cursor;

        try
        {
          TimerHalted = BService.Instance.ProposeHaltTimer(callId);

          if (NewState)
          {
            // Pending offline edits are listed by root path. Cancel aborts the whole change, and
            // the finally blocks still restore the timer, cursor and flag. Any other dialog result
            // leaves ApplyOfflineChanges unchanged.
            if (obj.OfflineChanged)
            {
              string changeText = "";
              ArrayList listChanges = new ArrayList();

              obj.GetOfflineChangedChilds(listChanges, typeof(IPara));

              foreach (IDmObject offChanged in listChanges)
              {
                changeText += offChanged.RootPath;
                changeText += Environment.NewLine;
              }

              ShowOfflineChanges soc = new ShowOfflineChanges();
              soc.ChangeText = changeText;

              switch (soc.ShowDialog(this))
              {
                case DialogResult.Cancel:
                  return false;
                case DialogResult.Yes:
                  obj.ApplyOfflineChanges = true;
                  break;
                case DialogResult.No:
                  obj.ApplyOfflineChanges = false;
                  break;
              }
            }

            // A silent call shows only the wait cursor. Otherwise a wait message is shown, and the
            // finally block closes it.
            if (!silent)
            {
              waitMessage = BService.Instance.WaitMessage;
              waitMessage.ShowMessage(string.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.GoingOnline, obj.RootPath));
            }
            else
            {
              // show wait cursor
              this.Cursor = Cursors.WaitCursor;
            }

            // comList records exactly the objects subscribed here, either obj itself or every ICom
            // in its branch, so the inner finally removes the same set.
            if (obj is ICom)
            {
              (obj as ICom).StartCreate += comStart;
              (obj as ICom).EndCreate += comEnd;
              (obj as ICom).ProgressCreate += comProgress;
              comList.Add(obj);
            }
            else
            {
              foreach(ICom com in obj.SearchBranch<ICom>())
              {
                com.StartCreate += comStart;
                com.EndCreate += comEnd;
                com.ProgressCreate += comProgress;
                comList.Add(com);
              }
            }
          }
          else
          {
            // Going offline shows a wait message only when obj is currently online, and it
            // subscribes no creation handlers.
            if ((!silent) && (obj.Online))
            {
              waitMessage = BService.Instance.WaitMessage;
              waitMessage.ShowMessage(string.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.GoingOffline, obj.RootPath));
            }
          }

          try
          {
            // Starts empty so the synchronous path counts as error-free. The async End call may
            // replace it, even with null, hence the null checks below.
            Exception[] transmissionErrors = { };

            // Polls End_ChangeOnlineStatus once per second after each sleep. Once more than 120 s
            // have passed since Begin, it throws. The outer catch turns that exception into the
            // reported error after the handlers have been removed.
            if (obj is IAsyncOnlineChange)
            {
              (obj as IAsyncOnlineChange).Begin_ChangeOnlineStatus(NewState);
              DateTime start = DateTime.Now;

              // define timeout of 120 seconds
              TimeSpan timeOut = new TimeSpan(0, 0, 120);
              
              while (!((obj as IAsyncOnlineChange).End_ChangeOnlineStatus(out transmissionErrors)))
              {
                this.Cursor = Cursors.WaitCursor;
                BService.Instance.Sleep(1000);
                if (DateTime.Now - start > timeOut)
                {
                  throw new Exception(string.Format("Time out during online status change of \"{0}\"", obj));
                }
              }
                
            }
            else
            {
              obj.Online = NewState;
            }

            // update device
            if (NewState && ((transmissionErrors == null) || (transmissionErrors.Length == 0)))
            {
              try
              {
                foreach (IParaDevice dev in obj.SearchBranch<IParaDevice>())
                {
                  if (dev.IsBiosMode && dev.Online)
                  {
                    if (MessageBox.Show(this, string.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.Warning_DeviceInBiosMode,dev), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                      StartDeviceArchiveLoader(dev);
                    }
                  }
                }
              }
              catch (Exception ex)
              {
                BService.Instance.MessageCollection.AddError(ex);
              }
            }
            // Runs in both directions, even when transmission errors occurred.
            UpdateActualDeviceActions();

            // Only the first transmission error is reported. An AException classified
            // InvalidExternalState or TransmissionFault is rewrapped as
            // CanNotInitializeTransmission, keeping its error code and object. Any other
            // AException is kept unchanged. A non-AException is wrapped with ImpossibleError and
            // the project as the error object.
            if (transmissionErrors != null && transmissionErrors.Length > 0)
            {
              error = transmissionErrors[0];

              if (transmissionErrors[0] is AException)
              {
                if (((transmissionErrors[0] as AException).ErrorType == ExceptionClassification.InvalidExternalState) || ((transmissionErrors[0] as AException).ErrorType == ExceptionClassification.TransmissionFault))
                {
                  error = new AException(ExceptionClassification.CanNotInitializeTransmission, (transmissionErrors[0] as AException).Error, (transmissionErrors[0] as AException).ErrorObject, transmissionErrors[0]);
                }
              }
              else
              {
                error = new AException(ExceptionClassification.CanNotInitializeTransmission, ATryOnlineObject.OnlineErrors.ImpossibleError, BService.Instance.Project, transmissionErrors[0]); ;
              }
            }
          }
          finally
          {
            // entferne event handler für com Objekt nachdem der Prozess abgeschlossen ist
            if (NewState)
            {
              foreach (ICom com in comList)
              {
                com.StartCreate -= comStart;
                com.EndCreate -= comEnd;
                com.ProgressCreate -= comProgress;
              }
            }
          }
        }
        catch (Exception tE)
        {
          // An exception from the switch is recorded only if no transmission error was already
          // stored. The wait message or cursor is also tidied again in the finally below.
          if (waitMessage != null)
          {
            waitMessage.Close();
            waitMessage = null;
          }
          else
          {
            // restore cursor
            this.Cursor = cursor;
          }

          if (error == null)
          {
            error = tE;
          }
        }
        finally
        {
          if (TimerHalted)
          {
            BService.Instance.ProposeStartTimer(callId);
          }

          if (waitMessage != null)
          {
            waitMessage.Close();
            waitMessage = null;
          }

          // restore cursor
          this.Cursor = cursor;
        }
      }
      finally
      {
        changeOnlineState_pending = false;
      }

      // The error is shown in a dialog only when ShowErrors is set and neither communication nor
      // timers are halted. Otherwise it is only added to the message collection.
      if (error != null)
      {
        if (ShowErrors && !BService.Instance.HaltCommunication && !BService.Instance.HaltTimers)
        {
          (BService.Instance as IRegisterService).ShowException(error, this);
        }
        else
        {
          BService.Instance.MessageCollection.AddError(error);
        }
      }

      // For a channel-dependent manager, the final state check uses the first ICom below it
      // instead of the manager itself.
      if (obj is IComManager && ((obj as IComManager).IsChannelDependent == true))
      {
        ICom com = obj.SearchFirst<ICom>();
        if (com != null)
        {
          obj = com;
        }
      }
      // Example: going offline with an error but obj.Online false gives true, while going online
      // with any error gives false.
      return ((NewState == false) || (error == null)) && (obj.Online == NewState);
    }

    /// <summary>
    /// Clears the IP cache of the nearest IIPComManager, searched first among ancestors and then in
    /// the branch, and ignores failures there. It then toggles the online state of the tree-menu
    /// object, or of an ancestor when going offline.
    /// </summary>
    private void Online_Click(object sender, EventArgs e)
    {
      try
      {
        IDmObject obj = Online.Tag as IDmObject;

        try
        {
          // Clear old ip addresses
          IDmObject com = null;
          IIPComManager device = null;
          if (!(obj is IIPComManager))
          {
            if ((com = obj.SearchBackward(typeof(IIPComManager))) == null)
            {
              com = obj.SearchFirst(typeof(IIPComManager));
            }
            if (com != null)
              device = com as IIPComManager;
          }
          else
            device = obj as IIPComManager;
          if( device != null )
            device.ClearIPcache();
        }
        catch(Exception ex)
        {
        }

        IDmObject initialObject = obj;
        IDmObject ToDoObject = obj;

        if (obj.Online)
        {
          while ((initialObject != null) &&
            (
              (initialObject.CanHaveChildsWithMixedOnlineStatus == false) ||
              (allChildsOfMyParentButNotMeAreOffline(initialObject, ToDoObject))
            )
            )
          {
            ToDoObject = initialObject;
            initialObject = (initialObject as IDmObject).Parent;
          }
        }

        ChangeOnlineState(ToDoObject, !(obj.Online));
        // The check state follows the Tag object, which may differ from the ancestor that was
        // switched.
        Online.Checked = (Online.Tag as IDmObject).Online;
      }
      catch (Exception Ex)
      {
        BService.Instance.ShowException(Ex, this);
      }
    }

    /// <summary>
    /// Scans the children of parent and skips me by reference. Returns true for an object with no
    /// children.
    /// </summary>
    private bool allChildsOfMyParentButNotMeAreOffline(IDmObject parent, IDmObject me)
    {
      foreach (IDmObject obj in parent.Childs)
      {
        if (obj == me) continue;
        if (obj.Online == true) return false;
      }
      return true;
    }

    private void addBusSystemToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        AddDeviceOnline();
      }
      catch (Exception ex)
      {
        (BService.Instance as IRegisterService).ShowException(ex, this);
      }
    }

    /// <summary>
    /// Opens the communication channel of the selected node. For an IP manager, the user first
    /// confirms an address; Cancel returns. The IP cache is cleared before Open so the chosen
    /// address is used. Other managers open with a wait message and the node is expanded.
    /// </summary>
    private void toolStripMenuItem2_Click(object sender, EventArgs e)
    {
      IWaitMessage wm = BService.Instance.WaitMessage;

      try
      {
        if (dmTreeView_Project.treeView1.SelectedNode.Tag is IIPComManager)
        {
          IpAddress address = new IpAddress("192.168.39.5", 
            Vendor.DriveServiceTool.Interfaces.InterfaceType.InterfaceType_Ethernet,
            true);
          if (address.ShowDialog(this) == DialogResult.Cancel)
          {
            return;
          }
          BService.Instance.DoDefault();
          this.Cursor = Cursors.WaitCursor;


          (dmTreeView_Project.treeView1.SelectedNode.Tag as IIPComManager).ClearIPcache();
          (dmTreeView_Project.treeView1.SelectedNode.Tag as IComManager).Open(address.Ip);

          // Brings each child created by Open into view.
          foreach (object childNode in dmTreeView_Project.treeView1.SelectedNode.Nodes)
          {
            (childNode as TreeNode).EnsureVisible();
          }
        }
        else
        {
          wm.ShowMessage(string.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.OpeningCommunicationChannel, (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).TextId));
          this.Cursor = Cursors.WaitCursor;

          (dmTreeView_Project.treeView1.SelectedNode.Tag as IComManager).Open();

          dmTreeView_Project.treeView1.SelectedNode.Expand();
        }
      }
      catch (Exception Ex)
      {
        // The cursor is reset again after the catch, so both paths end with the default cursor and
        // a closed wait message.
        this.Cursor = Cursors.Default;
        (BService.Instance as IRegisterService).ShowException(Ex, this);
      }
      this.Cursor = Cursors.Default;
      wm.Close();
    }


    /// <summary>
    /// tries to find layout file browsing backwards.
    /// </summary>
    /// <param name="file">Name of Layout file - can contain a relative path also. Extension must be 
    /// excluded  (Is optional)</param>
    /// <param name="deskType">specifies type of layout. Standard and User layout refer to different extensions (.regdef/.reguser)</param>
    /// <returns>Full file path, or null if the layout files are not found.</returns>
    private string SearchLayoutFile(string file, DesktopLayoutTypes deskType)
    {
      // Looks only in the general documents directory. Path.Combine returns file unchanged when it
      // is rooted.
      string strExt;
      if (deskType == DesktopLayoutTypes.Standard)
        strExt = FileExtension_Register_standard;
      else
        strExt = FileExtension_Register_user;

      string pureFile = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_General, file);

      string fileOrg = "";
      string fileOrgLayout = "";

      // no known extension given
      if ((System.IO.Path.GetExtension(pureFile) != FileExtension_Register_standard) &&
        (System.IO.Path.GetExtension(pureFile) != FileExtension_Register_user) &&
        (System.IO.Path.GetExtension(pureFile) != FileExtension_Layout))
      {
        fileOrg = pureFile + strExt;
        fileOrgLayout = pureFile + FileExtension_Layout;
      }
      else
      {
        fileOrg = System.IO.Path.ChangeExtension(pureFile, strExt);
        fileOrgLayout = System.IO.Path.ChangeExtension(pureFile, FileExtension_Layout);
      }
      
      // Succeeds only when both files exist, and returns the combined path without a forced
      // extension.
      if (System.IO.File.Exists(fileOrg) && System.IO.File.Exists(fileOrgLayout)) return pureFile;

      // When both are missing, only the register file is reported, so at most one warning is
      // added.
      if (!System.IO.File.Exists(fileOrg))
        BService.Instance.MessageCollection.AddWarning("Desktop layout file not found", fileOrg, "MainForm");
      else if (!System.IO.File.Exists(fileOrgLayout))
        BService.Instance.MessageCollection.AddWarning("Desktop layout file not found", fileOrgLayout, "MainForm");

      return null;
    }

    /// <summary>
    /// Picks the widest preset not wider than the form. If none fits, it picks the narrowest.
    /// Example: presets 1024, 1280 and 1600 with width 1400 give 1280, and width 800 gives 1024. On
    /// ties, the first preset seen wins. An empty array gives null.
    /// </summary>
    private IDesktopPresetting DetermineBestDesktopLayout(IDesktopPresetting[] presets)
    {
      IDesktopPresetting bestFit = null;
      IDesktopPresetting minFit = null;

      int maxResolution = 0;
      int minResolution = int.MaxValue;
      foreach (IDesktopPresetting preset in presets)
      {
        if ((preset.HorizontalDiplayResolution <= this.Width) && (preset.HorizontalDiplayResolution > maxResolution))
        {
          maxResolution = preset.HorizontalDiplayResolution;
          bestFit = preset;
        }
        if (preset.HorizontalDiplayResolution < minResolution)
        {
          minResolution = preset.HorizontalDiplayResolution;
          minFit = preset;
        }
      }
      if (bestFit == null) return minFit;
      return bestFit;
    }

    /// <summary>
    /// Clears the communication object and recreates its parameter device without progress
    /// handlers, event disconnection or tree updates. Errors are shown, and the timer is restarted
    /// in finally, even after the return.
    /// </summary>
    private void CreateParaDeviceSilent(ICom com)
    {
      // evtl. Timer während Objekterzeugung stoppen!
      Guid callId = Guid.NewGuid();
      bool TimerHalted = BService.Instance.ProposeHaltTimer(callId);

      try
      {
        (com as IADmObject).Clear();


        com.CreateParaDevice(false, settings.ProjectBuilder_AutoViewCompletion);
        return;
      }
      catch (Exception Ex)
      {
        (BService.Instance as IRegisterService).ShowException(Ex, this);
      }
      finally
      {
        if (TimerHalted)
        {
          BService.Instance.ProposeStartTimer(callId);
        }
      }
    }

    /// <summary>
    /// Non-silent variant: progress is shown and the tree is refreshed.
    /// </summary>
    public void CreateParaDevice(ICom com)
    {
      CreateParaDevice(com, false);
    }

    public void CreateParaDevice(ICom com, bool silent)
    {
      ComStartSequence comStart = new ComStartSequence(com_StartCreate);
      ComEndSequence comEnd = new ComEndSequence(com_EndCreate);
      ComProgressSequence comProgress = new ComProgressSequence(com_ProgressCreate);

      // evtl. Timer während Objekterzeugung stoppen!
      Guid callId = Guid.NewGuid();
      bool TimerHalted = BService.Instance.ProposeHaltTimer(callId);

      // Checked before Clear, so the comparison uses the device that existed before recreation. A
      // failing check leaves reconnect false.
      bool reconnect = false;
      try
      {
        if (ActualDevice != null)
          reconnect = (com.SearchFirst(typeof(IParaDevice)) == ActualDevice);
      }
      catch { }

      try
      {
        dontSwitchToOtherDevice_OneTime = true;
        (com as IADmObject).Clear();

        // Project events are disconnected and the tree is put into partial update while the device
        // is built. The finally below reverses both in the opposite order, so handlers and tree
        // state are restored even when creation throws.
        if (!silent)
        {
          // Entferne die Events und füge sie wieder an, sobald das Objekte erzeugt ist.
          disconnectProjectEvents(BService.Instance.Project);

          com.StartCreate += comStart;
          com.EndCreate += comEnd;
          com.ProgressCreate += comProgress;

          dmTreeView_Project.BeginPartialUpdate(com, false);
        }

        com.CreateParaDevice(silent, settings.ProjectBuilder_AutoViewCompletion);
      }
      catch (Exception Ex)
      {
        (BService.Instance as IRegisterService).ShowException(Ex, this);
      }
      finally
      {
        try
        {
          if (!silent)
          {
            com.StartCreate -= comStart;
            com.EndCreate -= comEnd;
            com.ProgressCreate -= comProgress;

            connectProjectEvents(BService.Instance.Project);

            dmTreeView_Project.EndPartialUpdate(com, false);

            SortDeviceTree();

            // Set Visibility
            SetNodeVisibility(dmTreeView_Project.SearchNodeOf(com));

            // If the active device belonged to this com, the newly created first device becomes
            // the active device.
            if (reconnect)
            {
              ChangeActualDevice(com.SearchFirst(typeof(IParaDevice)) as IParaDevice);
            }
          }
        }
        finally
        {
          if (TimerHalted)
          {
            BService.Instance.ProposeStartTimer(callId);
          }
        }
      }
    }

    /// <summary>
    /// The layout is saved before the selected communication object's device is rebuilt.
    /// </summary>
    private void CreateParaDevicetoolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        ICom com = dmTreeView_Project.treeView1.SelectedNode.Tag as ICom;
        SaveLayout();

        CreateParaDevice(com);
      }
      catch (Exception Ex)
      {
        (BService.Instance as IRegisterService).ShowException(Ex, this);
      }
    }

    /// <summary>
    /// Repeated values are ignored. oldProgressCreate is updated before the null check, so a null
    /// com still counts as the last value. DoDefault runs only on exact multiples of 10; a jump
    /// from 9 to 11 skips it.
    /// </summary>
    void com_ProgressCreate(int ProgressInPercent, ICom com)
    {
      if (oldProgressCreate == ProgressInPercent) return;
      oldProgressCreate = ProgressInPercent;

      if (com == null) return;

      this.Cursor = Cursors.WaitCursor;
      toolStripProgressBar_Progress.ProgressBar.Value = ProgressInPercent;

      toolStripProgressBar_Progress.ProgressBar.Refresh();

      if ((ProgressInPercent % 10) == 0)
      {
        BService.Instance.DoDefault();
      }
    }

    /// <summary>
    /// Finishes the progress display and sets the status to Ready. The first device below com is
    /// then checked for BIOS mode, with the same archive-loader question as ChangeOnlineState.
    /// Failures are logged as warnings.
    /// </summary>
    void com_EndCreate(ICom com)
    {
      if (com == null) return;
      if (com.ChildCount != 0)
      {
        this.Cursor = Cursors.WaitCursor;
      }
      toolStripProgressBar_Progress.ProgressBar.Value = 100;
      toolStripStatusLabel_Action.Text = global::Vendor.DriveServiceTool.Version5.Resources.Resource1.Ready;
      toolStripProgressBar_Progress.Visible = false;
      this.Cursor = Cursors.Default;

      this.SetTopLevel(true);
      try
      {
        IParaDevice dev = com.SearchFirst(typeof(IParaDevice)) as IParaDevice;

        if ((dev != null) && (dev.IsBiosMode) && dev.Online)
        {
          if (MessageBox.Show(this, string.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.Warning_DeviceInBiosMode,dev), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            StartDeviceArchiveLoader(dev);
          }
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Resets the status bar to 0 of 100 and shows it with the scanning text. com_ProgressCreate
    /// then fills it in.
    /// </summary>
    void com_StartCreate(ICom com)
    {
      if (com == null) return;
      this.Cursor = Cursors.WaitCursor;
      toolStripProgressBar_Progress.ProgressBar.Minimum = 0;
      toolStripProgressBar_Progress.ProgressBar.Maximum = 100;
      toolStripProgressBar_Progress.ProgressBar.Value = 0;
      toolStripProgressBar_Progress.Visible = true;
      toolStripStatusLabel_Action.Text = global::Vendor.DriveServiceTool.Version5.Resources.Resource1.ACom_ScanParameterList;
    }

    /// <summary>
    /// Releasing progressForm makes the next ProgressView_Start create a new form.
    /// </summary>
    private void ProgressView_End()
    {
      this.Cursor = Cursors.Default;

      toolStripProgressBar_Progress.ProgressBar.Value = 100;
      toolStripStatusLabel_Action.Text = global::Vendor.DriveServiceTool.Version5.Resources.Resource1.Ready;
      toolStripProgressBar_Progress.Visible = false;

      if (progressForm != null)
      {
        progressForm.Close();
        progressForm = null;
      }
    }

    /// <summary>
    /// Start sets oldProgress to -1, so the first report, even 0, is processed. After that, a
    /// repeated value returns at once. The form refresh and DoDefault run only on multiples of 10.
    /// </summary>
    private void ProgressView_Progress(int ProgressInPercent)
    {
      if (oldProgress == ProgressInPercent) return;

      if (progressForm != null)
        progressForm.ProgressInPercent = ProgressInPercent;

      oldProgress = ProgressInPercent;

      this.Cursor = Cursors.WaitCursor;

      toolStripProgressBar_Progress.ProgressBar.Value = ProgressInPercent;
      toolStripProgressBar_Progress.ProgressBar.Refresh();
      if ((ProgressInPercent % 10) == 0)
      {
        if (progressForm != null)
        {
          progressForm.Refresh();
        }
        BService.Instance.DoDefault();
      }
    }

    /// <summary>
    /// Creates and shows the progress form, owned by this form, if none exists. Otherwise it reuses
    /// the form and resets it to 0 with the new text and mode.
    /// </summary>
    void ProgressView_Start(string text, bool isMarquee)
    {
      oldProgress = -1;

      this.Cursor = Cursors.WaitCursor;
      toolStripProgressBar_Progress.ProgressBar.Minimum = 0;
      toolStripProgressBar_Progress.ProgressBar.Maximum = 100;
      toolStripProgressBar_Progress.ProgressBar.Value = 0;
      toolStripProgressBar_Progress.Visible = true;
      toolStripStatusLabel_Action.Text = text;

      if (progressForm == null)
      {
        progressForm = new ProgressForm(this, BService.Instance.ProgressView);
        progressForm.IsMarquee = isMarquee;
        progressForm.MessageText = text;

        progressForm.Show(this);
      }
      else
      {
        progressForm.ProgressInPercent = 0;
        progressForm.IsMarquee = isMarquee;
        progressForm.MessageText = text;
      }
      if (progressForm != null)
      {
        progressForm.Refresh();
      }
      BService.Instance.DoDefault();
    }

    /// <summary>
    /// Errors are logged, and a failure while logging is swallowed, so this handler never throws to
    /// its caller.
    /// </summary>
    private void ProgressView_TextChanged(string text)
    {
      try
      {
        toolStripStatusLabel_Action.Text = text;
        if (progressForm != null)
        {
          progressForm.MessageText = text;
        }
        if (progressForm != null)
        {
          progressForm.Refresh();
        }
        BService.Instance.DoDefault();
      }
      catch (Exception Ex)
      {
        try
        {
          BService.Instance.MessageCollection.AddError(Ex);
        }
        catch { }
      }
    }

    /// <summary>
    /// Opens the object of the selected tree node for editing. Failures are shown to the user.
    /// </summary>
    private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
    {
      try
      {
        (BService.Instance as IRegisterService).EditObject(dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject);
      }
      catch (Exception Ex)
      {
        (BService.Instance as IRegisterService).ShowException(Ex, this);
      }
    }
    #endregion
  }
}
