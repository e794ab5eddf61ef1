using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Net;

using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.Version5.Properties;

using SandDock;



namespace Vendor.DriveServiceTool.Version5
{
  /// <summary>
  /// Hauptfenster für die Basis (SmartWin, ...)-Versionen der DriveServiceTool
  /// </summary>
  public partial class Form1 : System.Windows.Forms.Form,
    Vendor.DriveServiceTool.IFrame.IMainForm, Vendor.DriveServiceTool.IFrame.IServiceHostProgram, Vendor.DriveServiceTool.IFrame.IHelpVisualization
  {
    //! @cond Doxygen_Suppress

    private void becomeActualDeviceToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        ChangeActualDevice(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
      }
      catch (Exception ex)
      {
        Abstracts.BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Benutzer selektiert "Save"
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripMenuItem28_Click(object sender, EventArgs e)
    {
      this.projectDocument.Save();
    }


    /// <summary>
    /// Benutzer selektiert "Save As!"
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SaveProjectAs_toolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.projectDocument.SaveAs();
    }


    private void toolbarsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        var toolBarCustomizer = new ToolBarCustomizer(this, this.settings);
        toolBarCustomizer.ShowDialog(this);
      }
      catch (Exception ex)
      {
        Abstracts.BService.Instance.ShowException(ex, this);
      }
    }


    /// <summary>
    /// Configure the context menu of the change history.
    /// This context pointer is stored in the variable 'ParaChanges_c1FlexGrid'
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ChangesHistory_contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // In this case you cound'nt select anything
        if (
          this.ParaChanges_c1FlexGrid.Rows.Count <= 1 ||
          this.ParaChanges_c1FlexGrid.Selection.TopRow == -1 || ParaChanges_c1FlexGrid.Selection.BottomRow == -1)
        {
          this.removeToolStripMenuItem1.Enabled = false;
          this.undoToolStripMenuItem.Enabled = false;
          this.redoToolStripMenuItem.Enabled = false;
          this.editToolStripMenuItem1.Enabled = false;
          this.selectAllToolStripMenuItem.Enabled = false;
          this.removeToolStripMenuItem.Enabled = false;

          return;
        }

        this.selectAllToolStripMenuItem.Enabled = true;
        this.removeToolStripMenuItem.Enabled = true;

        bool one_is_done = false;
        bool one_is_undone = false;
        foreach (IParaChange one_change in GetSelectedGlobalChanges())
        {
          one_is_done = one_is_done || (one_change.Done);
          one_is_undone = one_is_undone || (!one_change.Done);
        }

        if (one_is_done || one_is_undone)
        {
          this.editToolStripMenuItem1.Enabled = true;
          this.removeToolStripMenuItem1.Enabled = true;
        }

        // Undo and redo are only offered when the selection is all done or all undone. A mixed
        // selection disables both.
        if (one_is_done && one_is_undone)
        {
          this.undoToolStripMenuItem.Enabled = false;
          this.redoToolStripMenuItem.Enabled = false;
        }
        else
        {
          this.undoToolStripMenuItem.Enabled = one_is_done;
          this.redoToolStripMenuItem.Enabled = one_is_undone;
        }

        one_is_done = false;
        one_is_undone = false;

        // The 'Remove...'-buttons belong to all objects
        foreach (IParaChange one_change in ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Changes)
        {
          one_is_done = one_is_done || (one_change.Done);
          one_is_undone = one_is_undone || (!one_change.Done);
        }

        this.removeUndoneToolStripMenuItem.Enabled = one_is_undone;
        this.removeDoneToolStripMenuItem.Enabled = one_is_done;

        this.ParaChanges_c1FlexGrid.Focus();

        // No real selection is required
        ParaChanges_c1FlexGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Get all changes out of the global parameter change history which are currently selected
    /// </summary>
    /// <returns></returns>
    private List<IParaChange> GetSelectedGlobalChanges()
    {
      List<IParaChange> res = new List<IParaChange>();

      // Get the border rows
      for (int i = this.ParaChanges_c1FlexGrid.Selection.TopRow; i <= ParaChanges_c1FlexGrid.Selection.BottomRow; i++)
      {
        C1.Win.C1FlexGrid.Row row = this.ParaChanges_c1FlexGrid.Rows[i];

        // Is this a global change
        if (row.UserData != null && row.UserData is IParaChange)
          res.Add(row.UserData as IParaChange);
      }

      return res;
    }

    private void removeToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      try
      {
        ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Remove(GetSelectedGlobalChanges().ToArray());
        SetParameterChangesButtons();
      }
      catch (Exception ex)
      {
        ((IRegisterService)BService.Instance).ShowException(ex, this);
      }
    }

    /// <summary>
    /// Benutzer wählt "Alle selektieren" in der Änderungshistorie an
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.ParaChanges_c1FlexGrid.Focus();
      // The selection starts at row 1 to leave out the header row 0.
      this.ParaChanges_c1FlexGrid.Select(1, 0, this.ParaChanges_c1FlexGrid.Rows.Count - 1, this.ParaChanges_c1FlexGrid.Cols.Count - 1);
    }



    /// <summary>
    /// Update the highlighting depending on the done flag of the changes
    /// </summary>
    private void UpdateChangesDoneStatus()
    {
      UpdateChangesDoneStatus(0, ParaChanges_c1FlexGrid.Rows.Count - 1);
    }


    private void removeDoneToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Each change is removed one at a time from the history while GetDoneChanges is being
      // enumerated. This depends on GetDoneChanges returning a separate collection.
      foreach (var change in ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.GetDoneChanges())
      {
        ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Remove(change);
      }

      UpdateChangesDoneStatus();
      SetParameterChangesButtons();
    }

    private void removeUndoneToolStripMenuItem_Click(object sender, EventArgs e)
    {
      foreach (var change in ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.GetUndoneChanges())
      {
        ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Remove(change);
      }

      UpdateChangesDoneStatus();
      SetParameterChangesButtons();
    }

    /// <summary>Der Knopf "Clear History" wurde geklickt</summary>
    private void ClearParameterChangeHistory_toolStripButton_Click(object sender, EventArgs e)
    {
      ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Clear();
      // The local change counter is reset together with the global history.
      this.paraChangeCounter = 0;
    }

    /// <summary>
    /// Der Eintrag Menubar->File->Page Settings wurde gewählt
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks>Es wird zunächst gepürft ob das Dokument seine eigenen PageSetting Dialog mitführt und sonst standardmäßig der PageSetting-Dialog vom .NET-Framework geöffnet</remarks>
    private void toolStripMenuItem23_Click_1(object sender, EventArgs e)
    {
      if (!(pageSettingsToolStripMenuItem.Tag as IDocument).HasPageSettingsDialog)
      {
        this.pageSetupDialog1.PageSettings = (this.pageSettingsToolStripMenuItem.Tag as IDocument).PageSettings;
        if (this.pageSetupDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
          (this.pageSettingsToolStripMenuItem.Tag as IDocument).PageSettings = this.pageSetupDialog1.PageSettings;
      }
      else
        (this.pageSettingsToolStripMenuItem.Tag as IDocument).ShowPageSettingsDialog(this);
    }

    /// <summary>
    /// Die gleiche Maske wie eine vorher optimierte wird gesucht und bei Erfolg angewendet
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void replaceDeviceStandardDesktopToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        string AlreadyOpenedDocuments = "";
        foreach (var one_document in ((IRegisterService)BService.Instance).RegisterHandler.Registers)
        {
          try
          {
            // The exception is thrown on purpose, to send a window that belongs to another device
            // into the catch. An exception from the lookup itself, such as a missing LinkObject,
            // also lands there. Either way the window is listed as blocking.
            if (one_document.Document is IApplication && ((IApplication)one_document.Document).LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice != this.ActualDevice)
              throw new Exception();     // And was aalready open              
          }
          catch
          {
            // one_document is not from device
            if (AlreadyOpenedDocuments.Length > 0)
              AlreadyOpenedDocuments += ", ";
            AlreadyOpenedDocuments += one_document.Document.ShortName;
          }
        }

        // The layout is only replaced when no window belonging to another device is open.
        // Otherwise the blocking windows are named and nothing changes.
        if (AlreadyOpenedDocuments.Length > 0)
        {
          MessageBox.Show(this, String.Format(Resources.Resource1.Msg_NoneDeviceWindowsFound, AlreadyOpenedDocuments, this.ActualDevice), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }

        IDesktopPresetting lo = DetermineBestDesktopLayout(this.ActualDevice.DesktopPresettings);

        if (lo == null)
          return;         // Could not find a fitting layout => Done!

        // Subdir is used?
        string SelectedFile = SearchLayoutFile(lo.File, DesktopLayoutTypes.Standard);

        // Subdir is not used?!
        if (SelectedFile == null)
          SelectedFile = Path.Combine(BService.Instance.Directories.DirDocuments_General, lo.File);

        // Now we can apply the best layout
        SaveLayout(SelectedFile, DesktopLayoutTypes.Standard);
      }
      catch (Exception ex)
      {
        ((IRegisterService)BService.Instance).ShowException(ex, this);
      }
    }



    /// <summary>
    /// Der Benutzer wünscht einen ganzen Netzwerkbereich zu suchen
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ScanNetwork_toolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        if (dmTreeView_Project.treeView1.SelectedNode.Tag is IAIPComManager)

          SelectAndScanOneNetwork(dmTreeView_Project.treeView1.SelectedNode.Tag as IAIPComManager);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Search the net for a given IAIPComManager
    /// </summary>
    /// <remarks>Der variable IZeroConfComManager@ip_man definiert in welchem Tree (IP permanet oder ZeroConf) die Geräte gesucht werden sollen</remarks>
    /// <param name="ip_man">Definition der MAnger. Zur Erkennung des Suchvorganges das übergebene Objekt bzw. der Automat</param>
    /// <param name="intensiveScan">Scan uses much more different protocols</param>
    /// <seealso>IZeroConfDeviceTree.NodeMouseDoubleClick / IPermanentIPDeviceTree.NodeMouseDoubleClick</seealso>
    private void SelectAndScanOneNetwork(IAIPComManager ip_man, bool intensiveScan = false)
    {
      // The progress view and its abort handler sit outside the try so that both the catch and the
      // finally can unhook the handler and close the view, whichever path is taken.
      IProgressView ProgressView = null;
      ProgressViewHandler progress_SelectAndScanOneNetwork = null;
      try
      {
        // The abort flag and the manager are reset before the null check, so a leftover abort from
        // an earlier scan cannot cancel this one. The finally clears the manager again, and the
        // abort callback only calls AbortScan while a scan is running.
        progress_SelectAndScanOneNetwork_AfterUserAborted_Flag = false;
        progress_SelectAndScanOneNetwork_AfterUserAborted_Manager = ip_man;

        if (ip_man == null)
          return;

        // Let the user specify which network to scan
        SelectNetwork form = new SelectNetwork();
        form.StartPosition = FormStartPosition.CenterParent;
        if (form.ShowDialog(this) == DialogResult.Cancel)
          return; // The user breaks the command 

        // remove all incomplete communication nodes (normally progress can not continue with one of this nodes)
        ip_man.RemoveIncompleteNodes();

        // How long to give the user which information
        ProgressView = BService.Instance.ProgressView;
        progress_SelectAndScanOneNetwork = progress_SelectAndScanOneNetwork_AfterUserAborted;
        ProgressView.AfterUserAborted += progress_SelectAndScanOneNetwork;
        ProgressView.Abortable = true;
        ProgressView.Show(String.Format(Resources.Resource1.Wait_ScanningManager, ip_man.TextId));

        // scan device from the specified network
        ip_man.IntensiveScan = intensiveScan;
        Dictionary<IPAddress, IDeviceIdentification> IpDevicesAvailable = ip_man.ScanIPs(form.LowestAddress, form.HighestAddress, form.Ttl, ProgressView);


        // choose the result devices for the final tree from a list which contains all the devices that were found in the net
        List<IPAddress> selected_ip_addresses = new List<IPAddress>();
        // If nothing answers in the range, the user is told and the method returns. The finally
        // then closes the scan progress view.
        if (IpDevicesAvailable.Count > 0)
        {
          Form_SelectDevicesFromList dlg = new Form_SelectDevicesFromList();
          dlg.Add(IpDevicesAvailable);

          if (dlg.ShowDialog(this) == DialogResult.OK)
          {
            // The abort flag is cleared again, so an abort pressed during scanning does not break
            // the device creation loop that follows.
            this.progress_SelectAndScanOneNetwork_AfterUserAborted_Flag = false;
            foreach (IPAddress _key in dlg.SelectedDevicesIdentificationsAndAdresses.Keys)
            {
              if (IpDevicesAvailable.ContainsKey(_key))
                selected_ip_addresses.Add(_key);
            }
          }
        }
        else
        {
          MessageBox.Show(this,
                          String.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Text_NoDeviceFindInNetwork,
                                         form.LowestAddress),
                                         Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }

        // Remove unused IP objects to prevent hanging communication objects in the node/device list
        var one_objects = ip_man.SearchBranch<ICom>();
        foreach (var one_ip in IpDevicesAvailable.Keys)
        {
          if (selected_ip_addresses.Contains(one_ip) == false)
          {
            foreach (var one_object in one_objects)
            {
              if (one_object.TextId.Equals(one_ip.ToString()) && one_object is ACom)
              {
                try
                {
                  (one_object as ACom).Close();
                  (one_object as ADmObject).Remove();
                }
                catch (Exception ex)
                {
                  try
                  {
                    // Building this message formats one_object as a string, which can itself
                    // throw. If it does, the fallback warning below leaves the object out.
                    BService.Instance.MessageCollection.AddWarning(new Exception($"Error while closing unused communication node '{one_object}'", ex));
                  }
                  catch(Exception ex2)
                  {
                    BService.Instance.MessageCollection.AddWarning(new Exception($"Error while closing unused communication node", ex2));
                  }
                }
              }
            }
          }
        }

        // Here we can suppress new error message while progress happens
        ProgressView.AfterUserAborted -= progress_SelectAndScanOneNetwork;
        ProgressView.Close();
        ProgressView = BService.Instance.ProgressView;
        ProgressView.Show(Vendor.DriveServiceTool.Version5.Resources.Resource1.Info_CreatingDeviceNodes);
        ProgressView.AfterUserAborted += progress_SelectAndScanOneNetwork;


        // Device change notifications are suppressed while nodes are created in bulk. The flag is
        // reset in the finally on every path.
        dontShowDeviceChanges = true;

        // Control wheter close by user
        List<string> error_counter = new List<string>();

        try
        {
          if (selected_ip_addresses.Count > 0)
          {
            // Be silent and use autoselection of parameter sets
            dmTreeView_Project.BeginPartialUpdate(ip_man, true);
            try
            {
              ip_man.BeginCreateDevicesAsyncComplete(selected_ip_addresses.ToArray());

              // Enough time also for the 3 minutes timeout and about 100 devices!
              DateTime timeout_start_time = DateTime.Now;
              TimeSpan timeout_time = new TimeSpan(0, 3, 0);
              // Device creation runs asynchronously. This loop keeps the UI responsive through
              // DoDefault, polling every 50 ms until the manager finishes, the user aborts, or the
              // three-minute limit runs out.
              while (ip_man.IsCreateDevicesAsync_Running)
              {
                BService.Instance.DoDefault();
                BService.Instance.Sleep(50);

                // There is a potential loop
                if (DateTime.Now > timeout_start_time + timeout_time)
                {
                  // Once the limit is passed, this branch runs on every later turn of the loop
                  // while creation is still running. That is why error_counter keeps each
                  // timed-out address from being reported more than once.
                  ip_man.AbortScan();
                  foreach (IPAddress one_address in ip_man.CreateDevicesAsync_RunningIPs)
                  {
                    // We can report each ip only once
                    if (!error_counter.Contains(one_address.ToString()))
                    {
                      BService.Instance.MessageCollection.AddWarning("Creating device timed out", one_address.ToString(), ip_man);
                      error_counter.Add(one_address.ToString());
                    }
                  }
                }

                // Show progress
                ProgressView.ValueInPercent = Convert.ToInt32((DateTime.Now - timeout_start_time).TotalSeconds / timeout_time.TotalSeconds * 100);

                // Cancel was hit
                if (progress_SelectAndScanOneNetwork_AfterUserAborted_Flag)
                  break;

              }//while (ip_man.IsCreateDevicesAsync_Running)
              // EndCreateDevicesAsyncComplete is called on every exit from the loop: normal
              // completion, timeout, or user abort.
              ip_man.EndCreateDevicesAsyncComplete();

              // Later we takes both ip_man- and tree-update-progresses
              if (progress_SelectAndScanOneNetwork != null)
                ProgressView.AfterUserAborted -= progress_SelectAndScanOneNetwork;
              ProgressView.Close();
              ProgressView = null;
            }
            finally
            {
              // The tree update is closed in a finally, so the partial update begun above is
              // always ended even if device creation throws.
              dmTreeView_Project.EndPartialUpdate(ip_man, true);        // Show all the devices in the tree      
            }

            InitUserLevels();
            SortDeviceTree();
            AddAllNewDevices();

            this.EnsureActualDevice();
          }
        }
        finally
        {
          dontShowDeviceChanges = false;
        }
      }
      catch (Exception ex)
      {
        if (ProgressView != null)
        {
          if (progress_SelectAndScanOneNetwork != null)
            ProgressView.AfterUserAborted -= progress_SelectAndScanOneNetwork;
          ProgressView.Close();
          ProgressView = null;
        }

        // The partial update, if begun, is already ended by the finally around device creation.

        // Der Normalstatus muss wieder angezeigt werden
        this.Cursor = System.Windows.Forms.Cursors.Default;

        ((IRegisterService)BService.Instance).ShowException(ex, this);
      }
      finally
      {
        if (ProgressView != null)
        {
          if (progress_SelectAndScanOneNetwork != null)
            ProgressView.AfterUserAborted -= progress_SelectAndScanOneNetwork;
          ProgressView.Close();
          ProgressView = null;
        }

        // Der Normalstatus muss wieder angezeigt werden
        this.Cursor = System.Windows.Forms.Cursors.Default;

        // Should not be valid anymore
        progress_SelectAndScanOneNetwork_AfterUserAborted_Manager = null;
      }
    }

    /// <summary>
    /// Progress was aborted. We need to inform the ip search enginge to abort too
    /// </summary>
    /// <param name="msg"></param>
    private void progress_SelectAndScanOneNetwork_AfterUserAborted(IProgressView msg)
    {
      // Set a local flag too
      this.progress_SelectAndScanOneNetwork_AfterUserAborted_Flag = true;

      if (this.progress_SelectAndScanOneNetwork_AfterUserAborted_Manager != null)
        this.progress_SelectAndScanOneNetwork_AfterUserAborted_Manager.AbortScan();
    }

    /// <summary>
    /// Open a new multilanguge dictionary
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dictionaryToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        MultiLanguageDictionaryEditorAppli document = new MultiLanguageDictionaryEditorAppli();
        ((IRegisterService)BService.Instance).RegisterHandler.Add(document, GeneralRessources.Images.File16x16);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }


    /// <summary>
    /// Open a multi language dictionary
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dictionaryToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.openFileDialog_Dictionary.InitialDirectory == null || this.openFileDialog_Dictionary.InitialDirectory == "")
          this.openFileDialog_Dictionary.InitialDirectory = BService.Instance.Directories.DirDocuments_Project;

        if (this.openFileDialog_Dictionary.ShowDialog(this.FindForm()) == DialogResult.Cancel)
          return;
        // The chosen folder is remembered, so the next open dialog starts there.
        this.openFileDialog_Dictionary.InitialDirectory = Path.GetDirectoryName(this.openFileDialog_Dictionary.FileName);

        (BService.Instance as IRegisterService).OpenAnyFile(this.openFileDialog_Dictionary.FileName);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }



    /// <summary>Job im angewählten Gerät starten</summary>
    private void excecuteCSVParameterScriptToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        IParaDevice dev = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
        openFileDialog_CSVparameterData.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;

        if (this.openFileDialog_CSVparameterData.InitialDirectory == null || this.openFileDialog_CSVparameterData.InitialDirectory == "")
          this.openFileDialog_CSVparameterData.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirDocuments_DeviceSettings;

        if (this.openFileDialog_CSVparameterData.ShowDialog(this) == DialogResult.Cancel)
          return;
        openFileDialog_CSVparameterData.InitialDirectory = Path.GetDirectoryName(this.openFileDialog_CSVparameterData.FileName);

        CsvMacroToDevice.ExecuteCSV(this.openFileDialog_CSVparameterData.FileName, dev);

        (BService.Instance as IRegisterService).AddRecentFile(this.openFileDialog_CSVparameterData.FileName);
      }
      catch (Exception ex)
      {
        (BService.Instance as IRegisterService).ShowException(ex, this);
      }
    }

    /// <summary>Aufzeichnung/ Start der Parameterverstellungen</summary>
    private void ParaMacro_StartRecording_toolStripButton_Click(object sender, EventArgs e)
    {
      try
      {
        // With no current device, any recording in progress is thrown away.
        if (ActualDevice == null)
        {
          parameterMacroDevice = null;
          this.parameterMacro.Clear();
          return;
        }

        if (this.ParaMacro_StartRecording_toolStripButton.Checked)
        {
          // On Cancel, the start button is unchecked again. The macro is cleared either way.
          if (MessageBox.Show(this, String.Format(Resources.Resource1.Ask_StartMacroRecoder, ActualDevice.ToString()), GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
          {
            parameterMacroDevice = null;
            ParaMacro_StopRecording_toolStripButton.Enabled = false;
            ParaMacro_StartRecording_toolStripButton.Checked = false;
          }
          else
          {
            parameterMacroDevice = ActualDevice;
          }
          // The Stop button is enabled only while the Start button stays checked.
          this.parameterMacro.Clear();    // alles nulll und nichts
        }
        else
        {
          //User says stop recording! 
          if(parameterMacroDevice != null)
            ParaMacro_StopRecording_toolStripButton_Click(sender, e);
        }
        ParaMacro_StopRecording_toolStripButton.Enabled = ParaMacro_StartRecording_toolStripButton.Checked;
      }
      catch (Exception ex)
      {
        (BService.Instance as IRegisterService).ShowException(ex, this);
      }
    }

    /// <summary>Aufzeichnung / Stop der Parameterverstellungen</summary>
    private void ParaMacro_StopRecording_toolStripButton_Click(object sender, EventArgs e)
    {
      try
      {
        if (parameterMacroDevice == null || BService.Instance.Project == null || BService.Instance.Project.Devices.Length == 0)
          return;

        this.ParaMacro_StartRecording_toolStripButton.Checked = false;
        this.ParaMacro_StopRecording_toolStripButton.Enabled = false;

        // An empty recording ends with no save dialog.
        if (this.parameterMacro.Count == 0)
        {
          parameterMacroDevice = null;
          return;     // Done!
        }

        this.saveFileDialog_CSVparameterData.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
        if (this.saveFileDialog_CSVparameterData.InitialDirectory == "")
          this.saveFileDialog_CSVparameterData.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirDocuments_DeviceSettings;
        // The default file name is built from the current date and time, passed through
        // ConvertToFileName.
        saveFileDialog_CSVparameterData.FileName = BService.Instance.Directories.ConvertToFileName("Parameter batch from " + DateTime.Now.ToLocalTime().ToShortDateString() + " " + DateTime.Now.ToLocalTime().ToShortTimeString());
        if (this.saveFileDialog_CSVparameterData.ShowDialog(this) == DialogResult.Cancel)
          return;
        saveFileDialog_CSVparameterData.InitialDirectory = Path.GetDirectoryName(this.saveFileDialog_CSVparameterData.FileName);

        this.ConvertChangesToParameterBatch(this.saveFileDialog_CSVparameterData.FileName, parameterMacro, parameterMacroDevice, true);
        // The recording device is only released after a successful save. If the user cancels the
        // save dialog, parameterMacroDevice stays set, so Stop can be pressed again.
        parameterMacroDevice = null;

        (BService.Instance as IRegisterService).AddRecentFile(this.saveFileDialog_CSVparameterData.FileName);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }
    //! @endcond


  }
}
