/*
 * Coordinates modal error dialogs between background threads and the UI thread, and runs TFTP
 * parameter file import and export and FoE archive building from menu commands. A background
 * caller stores its dialog through ShowExceptionDialogRequest or ShowExceptionDialogBlocking, and
 * CheckErrorDialog later shows it. The fields _errorDialog, _errorDialogPending,
 * _errorDialogActive and _errorDialogResult carry that handoff, and the pending flag is set under
 * _errorDialogLock so only one request is taken at a time. While CheckErrorDialog shows a dialog,
 * it asks BService to halt the monitoring timer and communication under Guid handles, then asks to
 * restart them afterwards. The TFTP handlers find the selected axis's device and set source and
 * target axis ids on a transfer context. They pass it to the import or export routine, which
 * drives file dialogs, a wait message and, for import, a result journal.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.DomainBase;
using Vendor.DriveServiceTool.CommandManagement;
using Vendor.DriveServiceTool.Diagnosis;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Tools;
using Vendor.Tools.OEM.Tools;
using Vendor.Tools.OEM.DriveControl;
using Vendor.DriveServiceTool.Version5.Resources;


namespace Vendor.DriveServiceTool.Version5
{
  /// <summary>
  /// Summary Description for Form1.
  /// </summary>
  public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
  {
    #region CheckErrorDialog

    /// <summary>
    /// Guards only the test-and-set of _errorDialogPending in the two request methods; the other
    /// shared dialog fields are read and written without it.
    /// </summary>
    private readonly object _errorDialogLock = new object();

    /// <summary>
    /// shows a pending error dialog
    /// </summary>
    public void CheckErrorDialog()
    {
      // Does nothing unless a request method has stored a dialog and none is being shown, so a
      // reentrant call while the modal dialog runs returns at once.
      if (!_errorDialogActive && _errorDialog != null)
      {
        // Set before the halts so that a blocking requester polling this flag stops its timeout
        // check and moves on to waiting for the dialog to close.
        _errorDialogActive = true;
        try
        {
          // => halt monitoring timer & communication
          try
          {
            // A halt is proposed only when no handle is held yet; if the proposal is refused, the
            // handle goes back to Guid.Empty so the release step later skips it.
            if (_hdlHaltTimer.Equals( Guid.Empty ))
            {
              _hdlHaltTimer = Guid.NewGuid();
              if (!BService.Instance.ProposeHaltTimer( _hdlHaltTimer )) _hdlHaltTimer = Guid.Empty;
            }
          }
          finally
          {
            // Runs in finally so communication is still halted even if halting the timer threw.
            if (_hdlHaltCom.Equals( Guid.Empty ))
            {
              _hdlHaltCom = Guid.NewGuid();
              if (!BService.Instance.ProposeHaltCommunication( _hdlHaltCom )) _hdlHaltCom = Guid.Empty;
            }
          }
          // Cancel stays as the result if ShowDialog throws; OK is written only when the dialog
          // returns normally, whatever button closed it.
          _errorDialogResult = DialogResult.Cancel;
          _errorDialog.ShowDialog( this );
          _errorDialogResult = DialogResult.OK;
        }
        finally
        {
          // Each release is nested in finally, so a failure in one step still runs the next and
          // the flags are always reset. A handle is cleared only when its restart is accepted;
          // otherwise it stays set and a later release retries it.
          try
          {
            // => release monitoring timer & communication
            if (!_hdlHaltTimer.Equals( Guid.Empty ) && BService.Instance.ProposeStartTimer( _hdlHaltTimer )) _hdlHaltTimer = Guid.Empty;
          }
          finally
          {
            try
            {
              if (!_hdlHaltCom.Equals( Guid.Empty ) && BService.Instance.ProposeStartCommunication( _hdlHaltCom )) _hdlHaltCom = Guid.Empty;
            }
            finally
            {
              // Clearing _errorDialog ends both wait loops in ShowExceptionDialogBlocking, and
              // clearing _errorDialogPending lets the next request through.
              _errorDialogActive  = false;
              _errorDialog        = null;
              _errorDialogPending = false;
            }
          }
        }
      }
    }

    /// <summary>
    /// shows pending error dialog without blocking the caller. This method can be called in the focus of the 
    /// main thread as well as in an other @see BaseThread@
    /// </summary>
    /// <param name="errorDialog">dialog to be shown</param>
    public void ShowExceptionDialogRequest( object AnyParent, Form errorDialog )
    {
      // Test-and-set of the pending flag: while any request is pending or being shown, further
      // requests are dropped without showing or logging anything.
      lock (_errorDialogLock)
      {
        if (!_errorDialogPending)
          _errorDialogPending = true;
        else 
          return;
      }
      #region ShowExceptionDialogRequest
      try
      {
        // => get realy parent form
        if ((AnyParent != null) && !(AnyParent is Form) && (AnyParent is Control))
          AnyParent = (AnyParent as Control).FindForm();
        // A Control that is not a Form is replaced by its containing form; null, a control without
        // a form, or any other object falls back to this main form.
        if ((AnyParent == null) || !(AnyParent is Form)) AnyParent = this;

        Form parentForm = null;
        if (AnyParent != null)
          parentForm = AnyParent as Form;
        // => is thread
        if (!InvokeRequired)
        {
          // On the UI thread a warning is logged and the dialog is shown modally right away, and
          // the pending flag is cleared whether or not ShowDialog throws.
          BService.Instance.MessageCollection.AddWarning( new System.Exception("Methode 'ShowExceptionDialogRequest()' called in focus of main thread"));
          try
          {
            errorDialog.ShowDialog( parentForm );
          }
          finally
          {
            _errorDialogPending = false;
          }
          return;
        }
        // Only one stored dialog is allowed; a second one is logged as an error and not shown.
        if (_errorDialog != null)
        {
          BService.Instance.MessageCollection.AddError( new System.Exception("An other error dialog is already open!!"));
          return;
        }

        // Any halt handles still held are offered for restart before the dialog is stored, so
        // CheckErrorDialog starts from a released state and proposes fresh halts.
        if (!_hdlHaltTimer.Equals( Guid.Empty ) && BService.Instance.ProposeStartTimer( _hdlHaltTimer )) _hdlHaltTimer = Guid.Empty;
        if (!_hdlHaltCom.Equals( Guid.Empty ) && BService.Instance.ProposeStartCommunication( _hdlHaltCom )) _hdlHaltCom = Guid.Empty;

        // Storing the dialog is the handoff: this method returns without waiting, and
        // CheckErrorDialog shows the dialog later and clears the pending flag.
        _errorDialog = errorDialog;
      }
      catch (System.Exception ex)
      {
        // Failures are only logged; the caller gets no signal that the dialog will not be shown.
        BService.Instance.MessageCollection.AddError( ex );
      }
      #endregion
    }

    /// <summary>
    /// shows pending error dialog and blocks the caller until the dialog is closed. 
    /// If this methode is called in the windows main thread, the error dialog is open immediately and
    /// the application environemnt is blocked until the dialog is closed.
    /// </summary>
    /// <param name="errorDialog">dialog to be shown</param>
    /// <returns>error type DialogResult.OK or DialogResult.Cancel</returns>
    public DialogResult ShowExceptionDialogBlocking( object AnyParent, Form errorDialog, string failMessage=null, string failInfo=null )
    {
      // Same single-request gate as ShowExceptionDialogRequest; a caller arriving while another
      // request is pending gets DialogResult.Cancel immediately.
      lock (_errorDialogLock)
      {
        if (!_errorDialogPending)
          _errorDialogPending = true;
        else
          return DialogResult.Cancel;
      }
      #region ShowExceptionDialogBlocking
      // The deadline is fixed on entry, so the time spent resolving the parent and releasing
      // handles counts against _errorDialogTimeOut.
      DateTime timeOut = DateTime.Now + _errorDialogTimeOut;
      try
      {
        // => get realy parent form
        if ((AnyParent != null) && !(AnyParent is Form) && (AnyParent is Control))
          AnyParent = (AnyParent as Control).FindForm();
        if ((AnyParent == null) || !(AnyParent is Form)) AnyParent = this;

        Form parentForm = null;
        if (AnyParent != null)
          parentForm = AnyParent as Form;
        // => is windows thread
        if ((parentForm != null) && !parentForm.InvokeRequired)
        {
          // Unlike the non-blocking variant, this checks InvokeRequired on the resolved parent
          // form; on that form's thread the dialog is shown directly and its own DialogResult is
          // returned.
          try
          {
            return errorDialog.ShowDialog( parentForm );
          }
          finally
          {
            _errorDialogPending = false;
          }
        }
        // A dialog already stored by another request is logged and answered with Cancel.
        if (_errorDialog != null)
        {
          BService.Instance.MessageCollection.AddError( new System.Exception("error dialog is already opened!!"));
          return DialogResult.Cancel;
        }
        try
        {
          // Released in try/finally so the communication handle is offered for restart even if the
          // timer restart throws.
          if (!_hdlHaltTimer.Equals( Guid.Empty ) && BService.Instance.ProposeStartTimer( _hdlHaltTimer )) _hdlHaltTimer = Guid.Empty;
        }
        finally
        {
          if (!_hdlHaltCom.Equals( Guid.Empty ) && BService.Instance.ProposeStartCommunication( _hdlHaltCom )) _hdlHaltCom = Guid.Empty;
        }
        try
        {
          _errorDialog = errorDialog;
          // Polls every 50 ms until CheckErrorDialog sets _errorDialogActive or has already cleared
          // the dialog. The timeout applies only while the dialog is still stored.
          while (!_errorDialogActive && _errorDialog != null)
          {
            // => Windows-Message-Loop freezed!!!
            if (DateTime.Now > timeOut && _errorDialog != null)
            {
              // Thrown when CheckErrorDialog has not picked up the dialog by the deadline; the
              // outer catch turns it into a message box or a Cancel result.
              throw new System.Exception("Pending error dialog timed out!");
            }
            System.Threading.Thread.Sleep( 50 );
          }
          // Spins without sleeping until CheckErrorDialog clears _errorDialog in its final
          // cleanup, which happens after the modal dialog has closed.
          while (_errorDialog != null)
          {
            // => wait for closing of error dialog
          }
          // OK when CheckErrorDialog's ShowDialog returned normally, Cancel when it threw.
          return _errorDialogResult;
        }
        finally
        {
          // => release monitoring timer & communication
          try
          {
            // Offers any halt handles still held for restart once more, whether the wait ended
            // normally or through the timeout exception.
            if (!_hdlHaltTimer.Equals( Guid.Empty ) && BService.Instance.ProposeStartTimer( _hdlHaltTimer )) _hdlHaltTimer = Guid.Empty;
          }
          finally
          {
            if (!_hdlHaltCom.Equals( Guid.Empty ) && BService.Instance.ProposeStartCommunication( _hdlHaltCom )) _hdlHaltCom = Guid.Empty;
          }
        }
      }
      catch (System.Exception anyEx)
      {
        // Example: failMessage "Load failed", failInfo "x" and a timeout give the text "Load
        // failed\n-> Pending error dialog timed out!\nInfo:\nx", and the OK or Cancel chosen in
        // that box is returned. Without failMessage the exception is swallowed and Cancel is
        // returned.
        if (failMessage != null)
        {
          string s = failMessage;
          s += "\n-> " + anyEx.Message;
          if (failInfo != null) s += "\nInfo:\n" + failInfo;
          return System.Windows.Forms.MessageBox.Show(s, "Error", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error  );
        }
      }
      return DialogResult.Cancel;
      #endregion
    }
    #endregion

    #region Java-Script
   
    #region Axis - TFTP
    private void Axis_TFTP_import_ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try {
        IParaAxis para_axis = (lastSelectedNode.Tag as IParaAxis);
        IParaDevice device = para_axis.SearchBackward<IParaDevice>();
        // The ancestor device must support TFTP drive parameter exchange and supply an axis
        // context; otherwise the command silently does nothing.
        if (device == null) return;
        if (!(device is ITFTPDriveParaExchange)) return;
        ITFTPAxisDataExchange tftp_context = (device as ITFTPDriveParaExchange).TFTP_AxisSetting;
        if (tftp_context == null) return;
        // Import targets the selected axis and passes -1 as the source id, whereas the export
        // submenu sets the selected axis as the source.
        tftp_context.TargetAxisID = (int)para_axis.Id;
        tftp_context.SourceAxisID = -1;
        ImportTFTPFile(device, para_axis, tftp_context);
      }
      catch (Exception ex) {
        // Any failure in the selection, the file dialogs or the import itself is shown to the user
        // here.
        BService.Instance.ShowException(ex, this);
      }
    }

    private void ImportTFTPFile(IParaDevice device, IParaAxis axis, ITFTPDataExchange tftp_context)
    {
      // The starting folder defaults to the device settings directory only while none is set;
      // after a file is chosen, that file's folder is kept.
      if (string.IsNullOrEmpty(openFileDialog_TFTP_Setting_Import.InitialDirectory))
        openFileDialog_TFTP_Setting_Import.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;

      openFileDialog_TFTP_Setting_Import.DefaultExt = tftp_context.FileName_Extension;
      openFileDialog_TFTP_Setting_Import.FileName = "";
      // Axis contexts get the axis filter text and all others get the device filter; both are
      // formatted with the context's wildcard and extension.
      if (tftp_context is ITFTPAxisDataExchange)
        openFileDialog_TFTP_Setting_Import.Filter = string.Format(Resource1.TFTP_Import_Axis_FileFilter,
          tftp_context.FileName_WildCard, tftp_context.FileName_Extension);
      else
        openFileDialog_TFTP_Setting_Import.Filter = string.Format(Resource1.TFTP_Import_Device_FileFilter,
          tftp_context.FileName_WildCard, tftp_context.FileName_Extension);

      if (openFileDialog_TFTP_Setting_Import.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        return;

      openFileDialog_TFTP_Setting_Import.InitialDirectory = Path.GetDirectoryName(openFileDialog_TFTP_Setting_Import.FileName);

      IWaitMessage wait = BService.Instance.WaitMessage;
      wait.ShowMessage(string.Format(Resource1.Wait_FileImportInProgress, openFileDialog_TFTP_Setting_Import.FileName));
      try {
        StringBuilder sb = new StringBuilder();
        StringWriter writer = new StringWriter(sb);

        uint counter;
        // Errors and warnings from the import are written into sb through writer, and the returned
        // count goes into the protocol line formatted by TFTP_Import_Protocol_Overtaken. The two
        // null arguments and 100 are passed as given.
        counter = tftp_context.DoImport(openFileDialog_TFTP_Setting_Import.FileName, writer, null, null, 100);
        wait.Close();
        // Nulling wait after closing it keeps the finally block from closing it a second time; if
        // DoImport throws, the finally block closes it instead.
        wait = null;

        string logString = string.Format(Resource1.TFTP_Import_ProtocolHeader,
          DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), Environment.UserName, Environment.MachineName,
          openFileDialog_TFTP_Setting_Import.FileName, device, device.com.PartialRootPath(BService.Instance.Project));
        logString += "\n";
        // The axis line is added only for axis contexts with a known axis, so device imports leave
        // it out.
        if (tftp_context is ITFTPAxisDataExchange && (axis != null)) {
          logString += Resource1.Text_Axis;
          logString = logString + " " + axis.ToString() + "\n";
        }
        logString += "\n\n";
        logString += string.Format(Resource1.TFTP_Import_Protocol_Overtaken, counter);
        logString += "\n";
        // An empty writer buffer means the import reported nothing, and a fixed no-errors text
        // takes the place of the list.
        if (string.IsNullOrEmpty(sb.ToString()))
          logString += Resource1.Text_NoErrorsAndWarnings;
        else
        {
          logString += "\n";
          logString += Resource1.Text_OccuredErrorsAndWarnings;
          logString += "\n";
          logString += sb.ToString();
        }

        // The log name is formatted from the device and the current local time, then passed
        // through ConvertToFileName before being combined with the device settings directory for
        // the journal form.
        string fileName = string.Format(Resource1.TFTP_Import_Device_LogFileName, device, DateTime.Now.ToLocalTime());
        fileName = BService.Instance.Directories.ConvertToFileName(fileName);

        Form_Journal frm_Journal = new Form_Journal(Resource1.TFTP_Import_LogTitle,
          logString, new FileInfo(Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings, fileName)));
        frm_Journal.ShowDialog(this);
      }
      finally {
        if (wait != null)
          wait.Close();
      }

      // Only the file name is kept here, since the folder is already saved in InitialDirectory,
      // which presets the next open dialog with the last name; this step is skipped when the
      // import throws.
      openFileDialog_TFTP_Setting_Import.FileName = Path.GetFileName(openFileDialog_TFTP_Setting_Import.FileName);
    }

    private void ExportTFTPFile(ITFTPDataExchange tftp_context)
    {
      // Mirrors the dialog setup of ImportTFTPFile but preselects the context's suggested name and
      // writes the file instead of reading it; no journal is shown.
      if (string.IsNullOrEmpty(saveFileDialog_TFTP_Setting_Export.InitialDirectory))
        saveFileDialog_TFTP_Setting_Export.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;

      saveFileDialog_TFTP_Setting_Export.DefaultExt = tftp_context.FileName_Extension;
      saveFileDialog_TFTP_Setting_Export.FileName = tftp_context.FileName_Suggestion;
      if (tftp_context is ITFTPAxisDataExchange)
        saveFileDialog_TFTP_Setting_Export.Filter = string.Format(Resource1.TFTP_Import_Axis_FileFilter,
          tftp_context.FileName_WildCard, tftp_context.FileName_Extension);
      else
        saveFileDialog_TFTP_Setting_Export.Filter = string.Format(Resource1.TFTP_Import_Device_FileFilter,
          tftp_context.FileName_WildCard, tftp_context.FileName_Extension);

      if (saveFileDialog_TFTP_Setting_Export.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        return;

      saveFileDialog_TFTP_Setting_Export.InitialDirectory = Path.GetDirectoryName(saveFileDialog_TFTP_Setting_Export.FileName);

      IWaitMessage wait = BService.Instance.WaitMessage;
      wait.ShowMessage(string.Format(Resource1.Wait_FileExportInProgress, saveFileDialog_TFTP_Setting_Export.FileName));

      try {
        // Data-set contexts are tested first, so a context implementing both interfaces uses the
        // data-set overload; any other type throws, and the wait message is still closed in
        // finally.
        if (tftp_context is ITFTPDataSetExchange)
          (tftp_context as ITFTPDataSetExchange).DoExport(saveFileDialog_TFTP_Setting_Export.FileName, null, -1, null, false, false, null, null, 100);
        else if (tftp_context is ITFTPAxisDataExchange)
          (tftp_context as ITFTPAxisDataExchange).DoExport(saveFileDialog_TFTP_Setting_Export.FileName, false, false, null, null, 100);
        else
          throw new Exception( string.Format( "Interface type {0} is not supported here!", tftp_context.GetType().ToString() ) );
      }
      finally {
        if (wait != null)
          wait.Close();
      }
    }

    private void Axis_TFTP_exportTo_ToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
    {
      try {
        // The submenu is rebuilt each time it opens, so its items follow the device's current axis
        // count.
        ToolStripMenuItem tsmi = sender as ToolStripMenuItem;


        // => clear drop down item 
        tsmi.DropDownItems.Clear();
        // => get servo axis
        IParaAxis servoAxis = (lastSelectedNode.Tag as IParaAxis);
        // => get ServoDrv1 (=parent)
        IParaMultiAxisDevice device = servoAxis.SearchBackward<IParaMultiAxisDevice>();
        // Without a multi-axis device that supports TFTP exchange, the submenu stays empty.
        if (device == null) return;
        if (!(device is ITFTPDriveParaExchange)) return;
        // => add tftp item for each axis
        for (int i = 0; i < device.GetMaxAxis; i++) {
          // => get interface
          ITFTPAxisDataExchange tftp_data = (device as ITFTPDriveParaExchange).TFTP_AxisSetting;
          // A null context ends the loop and keeps the items added so far. Example: with
          // GetMaxAxis 3 the items are labelled 1, 2 and 3 through FMT_Axis, each tagged with a
          // context whose source is the selected axis and whose targets are 0, 1 and 2.
          if (tftp_data == null) return;
          tftp_data.SourceAxisID = (int)servoAxis.Id;
          tftp_data.TargetAxisID = i;
          ToolStripMenuItem to_tsmi = new ToolStripMenuItem(string.Format(Resource1.FMT_Axis, i + 1), Properties.Resources.TFTP_OUT_Node26x26,
            Axis_TFTP_Export_ToolStripMenuItem_Click);
          to_tsmi.Tag = tftp_data;
          tsmi.DropDownItems.Add(to_tsmi);
        }
      }
      catch (Exception ex) {
        BService.Instance.ShowException(ex, this);
      }
    }
    #endregion

    #region Universal PCM File
    public void Create_FoE_ArchiveFile(Vendor.DriveServiceTool.Interfaces.IParaDevice LoaderDevice)
    {
      // The start is logged before the capability check, so a log entry appears even when no
      // archive dialog is offered.
      BService.Instance.MessageCollection.AddLog("Start of creating FoE commissioning file", LoaderDevice);

      Form form;
      // Dialog_FoE_BuildArchive is called only when Can_FoE_BuildArchive is true; a missing
      // capability and a null dialog both end in the same information box.
      if (!LoaderDevice.Can_FoE_BuildArchive || (form = LoaderDevice.Dialog_FoE_BuildArchive()) == null)
      {
        MessageBox.Show(this, Resource1.Text_CmLd_NotPresent, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
          MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      form.ShowDialog(this);
    }

    private void toolStripMenuItem_Build_FoE_Archive_Click(object sender, EventArgs e)
    {
      try
      {
        // Uses ActualDevice, as the toolbar button below does; the tree context menu instead
        // passes the device of the selected node.
        Create_FoE_ArchiveFile(ActualDevice);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }
    
    private void toolStripButton_Build_FoE_Archive_Click(object sender, EventArgs e)
    {
      try
      {
        Create_FoE_ArchiveFile(ActualDevice);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }
    
    private void createFoEDeviceCommissiongFileToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // The cast yields null when the selected node's tag is not an IParaDevice, and the
        // exception that Create_FoE_ArchiveFile then raises is reported by ShowException.
        Create_FoE_ArchiveFile(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }
    #endregion
    #endregion

    #region Vom Visual Studio generierter Code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Components are disposed only on an explicit Dispose, not during finalization, and then the
      // base form releases its own resources.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #endregion
  }
}
