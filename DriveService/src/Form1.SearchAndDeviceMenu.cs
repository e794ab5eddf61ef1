/*
 * Wires the main window's parameter search, device menus, desktop layouts, project online toggle
 * and CSV parameter import to the shared service. SearchObject walks a parameter set and asks
 * hasContext whether each parameter or any of its subparameters matches the chosen search type and
 * text; matches are limited by the global user level. Almost every handler wraps its work in
 * try/catch and passes failures to ShowException on BService.Instance, so a missing tree selection
 * or a null device becomes an error dialog rather than a crash. Layout dialogs pass a path without
 * its extension plus a layout type taken from the filter index. CSV import converts into a device
 * setting, collects converter messages in a StringWriter, and asks the user before the copy dialog
 * opens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using Vendor.DriveServiceTool.GeneralRessources;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.Version5.Resources;

using Text_General = Vendor.DriveServiceTool.GeneralRessources.Text;

namespace Vendor.DriveServiceTool.Version5
{
  public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
  {
    #region UF

    /// <summary>
    /// Returns the Parent of the first parameter that matches, whether the parameter itself or one
    /// of its Childs matched, so callers get the owning object rather than the hit. An exception
    /// while testing any parameter, for example Convert.ToUInt32 on non-numeric number-search text,
    /// ends the whole search with null.
    /// </summary>
    private IDmObject SearchObject(IParaSet set, Vendor.DriveServiceTool.Controls.ParaGrid.SearchType stype, string context)
    {
      foreach (IPara p in set.Parameters)
      {
        try
        {
          if (hasContext(stype, p, context))
            return p.Parent;

          foreach (ISubPara sp in p.Childs)
          {
            if (hasContext(stype, sp, context))
              return p.Parent;
          }
        }
        catch (Exception)
        {
          // break leaves the loop, so the parameters after a failing one are never tested and the
          // method falls through to null.
          break;
        }
      }
      return null;
    }

    /// <summary>
    /// Access level is checked before the search type, so an object above the current global user
    /// level never matches under any type. Text comparisons lower-case both sides, making them
    /// case-insensitive substring tests.
    /// </summary>
    private bool hasContext(Vendor.DriveServiceTool.Controls.ParaGrid.SearchType stype, IDmObject obj, string context)
    {
      uint memo_access_levels = obj.AccessLevel;
      if (memo_access_levels > BService.Instance.GlobalUserLevel) return false;
      switch (stype)
      {
        case Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.SearchParameterNumber:
          // Subparameters are never matched by number, so in SearchObject a number search can only
          // hit the parameter itself.
          if (obj is ISubPara) return false; // a subparameter should not be searched here
          uint id = obj.Id;
          // Signal objects are compared by their signal's id, not their own Id.
          if (obj is ISignalObject) id = Convert.ToUInt32((obj as ISignalObject).Signal.Id);

          // A dash means a range. Example: "200-100" splits into "200" and "100", the bounds are
          // swapped to min 100 and max 200, and id 150 matches. "-5" has an empty first part and
          // "1-2-3" has three parts, so both give false; non-digit parts make Convert.ToUInt32
          // throw back to the caller.
          if (context.Contains("-"))
          {
            string[] t = context.Split(new char[]{'-'});
            if (t.Length != 2)
              return false;
            if (t[0].Length < 1) 
              return false;
            if (t[1].Length < 1)
              return false;
            uint[] bounds = new uint[2]{Convert.ToUInt32(t[0]), Convert.ToUInt32(t[1])};
            uint min, max;
            // Equal bounds take the else branch and give min == max, so only that single id
            // matches.
            if (bounds[1] > bounds[0])
            {
              min = bounds[0];
              max = bounds[1];
            }
            else
            {
              min = bounds[1];
              max = bounds[0];
            }
            return (id >= min && id <= max);
          }
          else
          {
            // Without a dash the text must equal the id exactly; text that is not a number throws
            // here.
            return (id == Convert.ToUInt32(context));
          }
        case Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.SearchParameterText:
          // String.Contains returns true for an empty string, so an empty search text matches
          // every object that has a TextId.
          return obj.TextId.ToLower().Contains(context.ToLower());
        case Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.SearchParameterDescription:
          return obj.Introduction.ToLower().Contains(context.ToLower());
        case Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.SearchParameterValue:
          if (!(obj is ISubPara)) return false; // only subparameter have values
          return (obj as ISubPara).AsString.ToLower().Contains(context.ToLower());
        case Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.SearchParameterAll:
          // Description and text id are tried first; only when both miss does a subparameter's
          // value get a chance.
          if (obj.Introduction.ToLower().Contains(context.ToLower()) || obj.TextId.ToLower().Contains(context.ToLower())) return true;
          if (!(obj is ISubPara)) return false; // only subparameter have values
          return (obj as ISubPara).AsString.ToLower().Contains(context.ToLower());
      }
      // Search types without a case here never match.
      return false;
    }


    #endregion

    #region Search
    private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Reruns the text-changed handler with the current text box, so switching the search type
        // re-applies the existing search text; it passes null as EventArgs.
        toolStripTextBox1_TextChanged(toolStripTextBox1, null);
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    #endregion

    #region Device

    private void firmwareLoaderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // Loader dialog for the active device, shown modally.
        LoaderNote l = new LoaderNote();
        l.ActualDevice = ActualDevice;
        l.ShowDialog(this);
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }

    private void SpecDevicefirmwareLoaderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // The device comes from the selected tree node's Tag; a Tag that is not an IParaDevice
        // passes null, and no selected node throws NullReferenceException into the catch.
        LoaderNote l = new LoaderNote(this.dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
        l.ActualDevice = ActualDevice;
        l.ShowDialog(this);
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }

    #endregion

    #region Device Compare
    private void compareSettingsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // The compare form is kept in fom across clicks: it is built once with the menu icon and
        // the stored compare path, and later clicks only refresh its device list, so earlier
        // choices remain.
        if (fom == null)
        {
          fom = new ChooseSettingsToCompareForm(this.compareSettingsToolStripMenuItem.Image);
          fom.ParameterSetComparePath = settings.ParameterSetComparePath;
        }
        else
        {
          fom.UpdateDeviceList();
        }
        fom.ShowDialog(this);

        // Only OK focuses the result and writes the chosen path back to settings; any other result
        // leaves settings unchanged.
        if (fom.DialogResult == System.Windows.Forms.DialogResult.OK)
        {
          fom.CompareResult.Content.Focus();
          settings.ParameterSetComparePath = fom.ParameterSetComparePath;
        }

      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }
    #endregion

    #region Preview
    /// <summary>
    /// The clicked item's Tag must carry the document; any other Tag makes the cast null and the
    /// call throws into ShowException.
    /// </summary>
    private void seitenansichtToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        (((sender as ToolStripMenuItem).Tag as IDocument)).Preview();
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    private void ActiveDeviceblinkToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // Blink is started before the wait message appears; the message stays up for 4000 ms via
        // BService.Sleep and is then closed. If Blink throws, no message is shown.
        ActualDevice.Blink();
        IWaitMessage waitMessage = BService.Instance.WaitMessage;
        waitMessage.ShowMessage(string.Format(Resource1.Info_LookToBlinkingDevice, ActualDevice.ToString()));
        BService.Instance.Sleep(4000);
        waitMessage.Close();
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }

    private void blinkToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // Same sequence as the active-device version, but for the device on the selected tree
        // node.
        IParaDevice device = this.dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
        device.Blink();
        IWaitMessage waitMessage = BService.Instance.WaitMessage;
        waitMessage.ShowMessage(string.Format(Resource1.Info_LookToBlinkingDevice, device.ToString()));
        BService.Instance.Sleep(4000);
        waitMessage.Close();
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }
    #endregion

    #region ViewMenu

    /// <summary>
    /// Menu state is recomputed every time the menu opens, from the selected tree node's device.
    /// </summary>
    private void Device_toolStripMenuItem_DropDownOpening(object sender, EventArgs e)
    {
      try
      {
        IParaDevice device = this.dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
        // Blinking needs both a blink function and an online device.
        this.blinkToolStripMenuItem.Enabled = device.HasBlinkFunction &&
                                              device.Online;
        // This item is visible only at global user level 2 or above.
        this.toolStripMenuItem26.Visible = BService.Instance.GlobalUserLevel >= 2u;
        this.DeviceloaderToolStripMenuItem.Enabled = device.Online;
        this.optionalToolStripMenuItem.Checked = device.com.IsOptional;
        // The archive item is first hidden and disabled so a state left from an earlier device
        // cannot persist; only level 3 or above with an IxLoaderDevice whose firmware loader is
        // present turns it back on.
        this.createFirmwareArchiveToolStripMenuItem.Enabled = this.createFirmwareArchiveToolStripMenuItem.Visible = false;
        if (BService.Instance.GlobalUserLevel >= 3u && device is IxLoaderDevice)
          this.createFirmwareArchiveToolStripMenuItem.Enabled = this.createFirmwareArchiveToolStripMenuItem.Visible = (device as IxLoaderDevice).IsFirmwareLoaderPresent;
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }

    #endregion

    #region Bussystemtest

    private void BusStressTest_ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        BusStressTest busStressTest = new BusStressTest();
        busStressTest.Show(this);
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    private void parameterConformanceTestToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        ParameterConformanceTest pct = new ParameterConformanceTest();
        pct.ShowDialog(this);
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }
    #endregion

    #region LDP
    public void SelectUserDesktopLayout()
    {
      // An empty initial directory falls back to the general documents folder.
      this.openFileDialog_Layout.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
      if (this.openFileDialog_Layout.InitialDirectory == null || this.openFileDialog_Layout.InitialDirectory == "")
        this.openFileDialog_Layout.InitialDirectory = BService.Instance.Directories.DirDocuments_General;
      if (this.openFileDialog_Layout.ShowDialog(this) == DialogResult.Cancel) return;
      // Remembers the chosen folder for the next time the dialog opens.
      this.openFileDialog_Layout.InitialDirectory = System.IO.Path.GetDirectoryName(this.openFileDialog_Layout.FileName);

      FileInfo fi = new FileInfo(this.openFileDialog_Layout.FileName);
      // Replace removes every occurrence of the extension text from the name. Example:
      // "Drive1.lay" becomes "Drive1", and the next line prefixes the directory and separator to
      // give "dir/Drive1".
      string file = fi.Name.Replace(fi.Extension, "");
      file = fi.Directory + System.IO.Path.DirectorySeparatorChar.ToString() + file;

      // FilterIndex counts from 1; the second filter loads a Standard layout, and any other filter
      // loads a User layout.
      if (this.openFileDialog_Layout.FilterIndex == 2)
      {
        LoadLayout(file, DesktopLayoutTypes.Standard);
      }
      else
      {
        LoadLayout(file, DesktopLayoutTypes.User);
      }
    }

    private void LoadLayout_toolStripButton_Click(object sender, EventArgs e)
    {
      try
      {
        SelectUserDesktopLayout();
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    private void SaveLayout_toolStripButton_Click(object sender, EventArgs e)
    {
      try
      {
        this.saveFileDialog_Layout.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
        if (this.saveFileDialog_Layout.InitialDirectory == null || this.saveFileDialog_Layout.InitialDirectory == "")
          this.saveFileDialog_Layout.InitialDirectory = BService.Instance.Directories.DirDocuments_General;
        // Proposes a file name built from the active device's text by ConvertToFileName; with no
        // active device the dialog keeps its previous name.
        if (ActualDevice != null) this.saveFileDialog_Layout.FileName = BService.Instance.Directories.ConvertToFileName(ActualDevice.ToString());
        if (this.saveFileDialog_Layout.ShowDialog(this) == DialogResult.Cancel) return;
        this.saveFileDialog_Layout.InitialDirectory = System.IO.Path.GetDirectoryName(this.saveFileDialog_Layout.FileName);

        FileInfo fi = new FileInfo(this.saveFileDialog_Layout.FileName);
        string file = fi.Name.Replace(fi.Extension, "");
        file = fi.Directory + new string(System.IO.Path.DirectorySeparatorChar, 1) + file;

        if (this.saveFileDialog_Layout.FilterIndex == 2)
        {
          SaveLayout(file, DesktopLayoutTypes.Standard);
        }
        else
        {
          SaveLayout(file, DesktopLayoutTypes.User);
        }
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
    {
      try
      {
        // The split button's main part runs the same handler as the open menu item.
        this.ÖffnenToolStripMenuItem_Click(sender, e);
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    private void LoadStandardDesktop()
    {
      // A presetting that fits the active device is resolved through SearchLayoutFile and loaded
      // as Standard; if none is found, all registered windows are closed instead. A null
      // ActualDevice throws into the caller's catch.
      IDesktopPresetting pr = DetermineBestDesktopLayout(ActualDevice.DesktopPresettings);
      if (pr != null)
      {
        LoadLayout(SearchLayoutFile(pr.File, DesktopLayoutTypes.Standard), DesktopLayoutTypes.Standard);
      }
      else
        ((IRegisterService)BService.Instance).RegisterHandler.CloseAll();
    }

    private void LoadDeviceDesktop_toolStripButton_Click(object sender, EventArgs e)
    {
      try
      {
        LoadStandardDesktop();
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }

    #endregion

    #region ActualDevice
    private void ActualDeviceMain_toolStripMenuItem_DropDownOpening(object sender, EventArgs e)
    {
      try
      {
        this.UpdateActualDeviceActions();
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }

    private void restartDevToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        DeviceActionSequences das = new DeviceActionSequences(ActualDevice);
        // The restart receives true only when the global user level reaches the configured
        // Level_SaveInsideDevice.
        das.RestartDevice((BService.Instance.GlobalUserLevel >= settings.Level_SaveInsideDevice));
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }


    #endregion

    #region Onlinestatus


    private void ProjectOnOffline_toolStripButton6_Click(object sender, EventArgs e)
    {
      try
      {
        if (BService.Instance.Project != null)
        {
          // The IP cache is cleared before the state changes; a missing IIPComManager or a failing
          // clear is swallowed so the toggle still runs.
          try
          {
            IIPComManager ipem = BService.Instance.Project.SearchFirst(typeof(IIPComManager)) as IIPComManager;
            ipem.ClearIPcache();
          }
          catch { }
          // With an online project, the project is forced offline first only when none of its
          // devices is online.
          if (BService.Instance.Project.Online && BService.Instance.Project.Devices.Length >= 1)
          { //Project can only go offline, if allready all devices are offline
            bool wasdevice = false;
            foreach (IParaDevice ipd in BService.Instance.Project.Devices)
            {
              if (ipd.Online)
              {
                wasdevice = true;
                break;
              }
            }
            if (!wasdevice) ChangeOnlineState(BService.Instance.Project, false);

          }
          // Online is read after the call above, so the toggle uses whatever state that call left.
          // If a device was online, this is the only call, and it flips the online project to
          // offline.
          ChangeOnlineState(BService.Instance.Project, !BService.Instance.Project.Online);
        }
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }


    private void UpdateMainOfflineOnlineStatus()
    {
      if (BService.Instance.Project == null)
      {
        this.ProjectOnOffline_toolStripButton6.Enabled = false;
        return;
      }
      else
      {
        this.ProjectOnOffline_toolStripButton6.Enabled = true;

        #region set symbol
        // The symbol follows whether any device is online, not the project's own flag.
        bool wasonline = false;
        foreach (IParaDevice d in BService.Instance.Project.Devices)
        {
          if (d.Online)
          {
            wasonline = true;
            break;
          }
        }
        if (!wasonline && BService.Instance.Project.Online && BService.Instance.Project.Devices.Length == 0)
        {//Specialfall, das jeweils jeden 2. Zustand des Project online geht
          wasonline = true;
        }
        // Image and text name the action the button will take: an online state offers going
        // offline, and vice versa.
        if (wasonline)
        {
          this.ProjectOnOffline_toolStripButton6.Image = Properties.Resources.Online_40_24x24;
          this.ProjectOnOffline_toolStripButton6.Text = Resource1.MenuText_GoOffline;
        }
        else
        {
          this.ProjectOnOffline_toolStripButton6.Image = Properties.Resources.Offline_40_24x24;
          this.ProjectOnOffline_toolStripButton6.Text = Resource1.MenuText_GoOnline;
        }
        #endregion

      }
    }

    /// <summary>
    /// Runs after the project status changes, so the toggle button always mirrors the current
    /// state.
    /// </summary>
    private void AfterProjectStatusChanged()
    {
      UpdateMainOfflineOnlineStatus();
    }
    #endregion


    private void New_toolStripSplitButton_Click(object sender, EventArgs e)
    {
      try
      {
        if (BService.Instance.Project != null)
        {
          // An open project must be closed first, with a save query; if CloseProjectAndQuerySave
          // returns false, nothing new is created.
          if (!CloseProjectAndQuerySave()) return;
        }
        AutoProjectCreateOnline();
      }
      catch (Exception e1) {  BService.Instance.ShowException(e1, this); }
    }

    private void druckenToolStripButton_Click(object sender, EventArgs e)
    {
      try
      {
        // Does nothing when there is no active document.
        if (ActiveDocument() != null) ActiveDocument().Print();
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    private void cSVParameterDataFileToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // This dialog is shared with the CSV copy import, so both keep the same last folder; an
        // empty start folder falls back to the device settings documents folder.
        this.openFileDialog_CSVparameterData.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
        if (this.openFileDialog_CSVparameterData.InitialDirectory == null || this.openFileDialog_CSVparameterData.InitialDirectory == "")
          this.openFileDialog_CSVparameterData.InitialDirectory = ((IRegisterService)BService.Instance).Directories.DirDocuments_DeviceSettings;
        if (this.openFileDialog_CSVparameterData.ShowDialog(this) == DialogResult.Cancel) return;
        this.openFileDialog_CSVparameterData.InitialDirectory = System.IO.Path.GetDirectoryName(this.openFileDialog_CSVparameterData.FileName);

        ((IRegisterService)BService.Instance).OpenAnyFile(this.openFileDialog_CSVparameterData.FileName, null);
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    private void fromcSVParameterDataFileToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        this.openFileDialog_CSVparameterData.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
        if (this.openFileDialog_CSVparameterData.InitialDirectory == null || this.openFileDialog_CSVparameterData.InitialDirectory == "")
          this.openFileDialog_CSVparameterData.InitialDirectory = ((IRegisterService)BService.Instance).Directories.DirDocuments_DeviceSettings;
        if (this.openFileDialog_CSVparameterData.ShowDialog(this) == DialogResult.Cancel) return;
        this.openFileDialog_CSVparameterData.InitialDirectory = System.IO.Path.GetDirectoryName(this.openFileDialog_CSVparameterData.FileName);

        IParaDevice device; StringWriter sw; DataSet.DeviceSetting dm = null;
        // The wait cursor is restored in the finally block even when conversion throws; the
        // exception then reaches the outer catch and no copy dialog opens.
        this.Cursor = Cursors.WaitCursor;
        string res;
        try
        {

          // The target device is the selected node itself or, failing that, the nearest
          // IParaDevice found by SearchBackward from the selected object.
          if (this.dmTreeView_Project.treeView1.SelectedNode.Tag is IParaDevice)
          {
            device = (this.dmTreeView_Project.treeView1.SelectedNode.Tag) as IParaDevice;
          }
          else
          {
            device = (this.dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).SearchBackward(typeof(IParaDevice)) as IParaDevice; 
          }
          sw = new StringWriter();
          // For multi-axis devices the axis is found the same way; with an axis the axis-specific
          // conversion is used, otherwise the whole device is converted.
          if (device is IParaMultiAxisDevice)
          {
            IParaAxis pA = null;
            if ((this.dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject) is IParaAxis)
            {
              pA = (this.dmTreeView_Project.treeView1.SelectedNode.Tag) as IParaAxis;
            }
            else
            {
              pA = (this.dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).SearchBackward(typeof(IParaAxis)) as IParaAxis;
            }
            if (pA != null)
              dm = Vendor.DriveServiceTool.ImportFilter.CsvToDeviceSetting.ConvertCsv(this.openFileDialog_CSVparameterData.FileName, device, pA, sw);
            else dm = Vendor.DriveServiceTool.ImportFilter.CsvToDeviceSetting.ConvertCsv(this.openFileDialog_CSVparameterData.FileName, device, sw);
          }
          else
          {
            dm = Vendor.DriveServiceTool.ImportFilter.CsvToDeviceSetting.ConvertCsv(this.openFileDialog_CSVparameterData.FileName, device, sw);
          }
          res = sw.ToString();
        }
        finally
        {
          this.Cursor = Cursors.Default;
        }

        // Any text in the writer means the converter reported problems. The report opens in a
        // non-modal viewer beside the question, and only Yes continues; No, Cancel or the default
        // second button stops the import.
        if (res.Length > 0)
        {
          Vendor.DriveServiceTool.Tools.ModalTextViewer v = new Vendor.DriveServiceTool.Tools.ModalTextViewer();
          v.Title = Resource1.Title_CsvConvertWarning;
          string n = string.Format(Resource1.Msg_CsvConverterErrorsOccured, this.openFileDialog_CSVparameterData.FileName, Environment.NewLine);
          v.Text = n + res;
          v.Show(this);
          DialogResult r = MessageBox.Show(this, Resource1.Ask_ContinueWithCSVimport, Text_General.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, 
            MessageBoxDefaultButton.Button2);
          if (r != DialogResult.Yes)
            return;
        }

        // The converted setting and target device go to the copy dialog, where the import
        // continues.
        new Vendor.DriveServiceTool.Tools.CopyFromFile(dm, device).ShowDialog(this);
      }
      catch (Exception e1) {  ((IRegisterService)BService.Instance).ShowException(e1, this); }
    }

    private void OpenFileDialog_CSVparameterData_FileOk(object sender, CancelEventArgs e)
    {
      // The suffix check runs on the lower-cased name, so "Plant.Project.CSV" is rejected too;
      // setting e.Cancel keeps the dialog open so the user can pick another file.
      if ((sender as OpenFileDialog).SafeFileName.ToLower().EndsWith(@".project.csv"))
      {
        MessageBox.Show(this, Resource1.Text_ProjectCsvNotAllowedHere, Text_General.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
        e.Cancel = true;
      }

    }
  }
}
