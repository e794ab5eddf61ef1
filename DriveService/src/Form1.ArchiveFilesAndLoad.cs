/*
 * Builds device, project and firmware archive files from the main window, and also handles some
 * tree-view menu actions, log cleanup and window placement at load. CreateDeviceArchiveFile and
 * CreateProjectCommisioningFile do the main work, and toolStripButton_CreateArchive_Click chooses
 * between them. Where a builder writes to a randomly named file in the temp folder, that file is
 * moved to the destination the user picks, replacing any file already there, or deleted if the
 * save dialog is cancelled. The settings object keeps the last firmware archive path between these
 * flows and uses it to seed the next builder or save dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.clineRS232;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.OEM_Dialogs;
using C1.Win.C1Chart;
using Vendor.DriveServiceTool.belsabexControls;
using System.IO.Compression;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.AdminTools;

namespace Vendor.DriveServiceTool.Version5
{
  public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
  {
    /// <summary>
    /// Branches on the loader interfaces in a fixed order, so a device that implements several of
    /// them takes the first branch that matches. Builder-and-loader devices only get their own
    /// dialog. Clone loaders get a component choice and a save dialog before the builder runs.
    /// Plain loaders build into a temp file and are then asked where to save it. A device that is
    /// not an IxLoaderDevice only gets a notice.
    /// </summary>
    public void CreateDeviceArchiveFile(IParaDevice LoaderDevice)
    {
      BService.Instance.MessageCollection.AddLog("Start of creating device commissioning file", LoaderDevice);
      // The log entry above is written even when the device is rejected here.
      if (!(LoaderDevice is IxLoaderDevice))
      {
        MessageBox.Show(this, Resources.Resource1.Text_CmLd_NotPresent, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      // Seeds the folder only while it is empty, so a folder set earlier is kept.
      if (saveFileDialog_DeviceCommisioning.InitialDirectory == "")
        saveFileDialog_DeviceCommisioning.InitialDirectory = directories.DefaultDirDocuments_DeviceSettings;

      // Checked before the clone-loader branch, so the builder dialog wins for a device that
      // implements both interfaces.
      if (LoaderDevice is IxBuilderAndLoaderDevice)
      {
        (LoaderDevice as IxBuilderAndLoaderDevice).DeviceComFileBuilderDialog.ShowDialog(this);
        return;
      }

      if (LoaderDevice is IxCloneLoaderDevice)
      {
        // The connection object is found by walking up from the device. ipString stays empty in a
        // single-device project, and in larger projects it adds a per-connection suffix to the
        // file name.
        ICom iCom = (LoaderDevice as IDmObject).SearchBackward(typeof(ICom)) as ICom;
        string ipString = "";
        if (BService.Instance.Project.Devices.Length > 1)
        {
          ipString = iCom.TextId;
          if (iCom is IIPCom)
          {
            byte[] bytes = (iCom as IIPCom).IP.GetAddressBytes();
            ipString = bytes[bytes.Length - 1].ToString();
          }
          ipString =  "_" + ipString;
        }

        xDeviceCommissioningComponentSelector componentSelector = new xDeviceCommissioningComponentSelector(LoaderDevice as IxCloneLoaderDevice);
        if (componentSelector.ShowDialog(this) == DialogResult.Cancel) return;

        // Only the clone, general and setting choices ask whether to save the device's settings
        // first. Firmware and any other value skip the question.
        bool wannaSave = false;
        switch (componentSelector.SelectedComponent)
        {
          case LoaderComponentSelectionSet.firmware:
            wannaSave = false;
            break;
          case LoaderComponentSelectionSet.clone:
            wannaSave = true;
            break;
          case LoaderComponentSelectionSet.general:
            wannaSave = true;
            break;
          case LoaderComponentSelectionSet.setting:
            wannaSave = true;
            break;
          default:
            break;          
        }
        if (wannaSave)
        {
          DialogResult dialog = MessageBox.Show(this, Resources.Resource1.Question_WantToSaveSettingBeforeCreateCommissionFile,
            GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

          // Yes saves the settings inside the device before going on. No goes on without saving.
          // Cancel ends the whole creation.
          switch (dialog)
          {
            case DialogResult.OK:
            case DialogResult.Yes:
              new DeviceActionSequences(LoaderDevice).SaveSettingInsideDevice();
              break;
            case DialogResult.Cancel:
              return;
          }
        }

        // An unknown selection leaves the suffix empty, so the name ends in an underscore.
        string deviceSelectionString = "";
        switch (componentSelector.SelectedComponent)
        {
          case LoaderComponentSelectionSet.firmware:
            deviceSelectionString = "firmware";
            break;
          case LoaderComponentSelectionSet.clone:
            deviceSelectionString = "clone";
            break;
          case LoaderComponentSelectionSet.general:
            deviceSelectionString = "general";
            break;
          case LoaderComponentSelectionSet.setting:
            deviceSelectionString = "setting";
            break;
          default:
            break;
        }

        // Example: device name "Axis.1", ipString "_17", version "2.3" and selection "clone" give
        // "Axis_1_17_2.3_clone" before ConvertToFileName is applied. Only the device name has its
        // dots replaced.
        string FileName = BService.Instance.Directories.ConvertToFileName( string.Format(@"{0}{1}_{2}_{3}",
                                   (LoaderDevice as IDmObject).ToString().Replace('.', '_'),ipString,LoaderDevice.SwVersionString, deviceSelectionString));

        // TFTP files use their own dialog, whose InitialDirectory follows the chosen folder. The
        // chosen path is taken as it is, without the extension check the other dialog gets.
        if (componentSelector.Is_TFTP_File)
        {
          saveFileDialog_TFTP_DeviceCommissioningFile.FileName = FileName;
          if (saveFileDialog_TFTP_DeviceCommissioningFile.ShowDialog(this.FindForm()) == DialogResult.OK)
          {
            saveFileDialog_TFTP_DeviceCommissioningFile.InitialDirectory = Path.GetDirectoryName(saveFileDialog_TFTP_DeviceCommissioningFile.FileName);
            FileInfo OldFilenameInModule = new FileInfo(saveFileDialog_TFTP_DeviceCommissioningFile.FileName);
            // Any file already at the target is removed before the builder is given this path as
            // ArchiveFile.
            if (OldFilenameInModule.Exists)
            {
              OldFilenameInModule.Delete();
            }
          }
          else
          {
            return;
          }
          // Storing the path is best effort, and a failure in the settings setter is swallowed.
          try
          {
            settings.LastFirmwareArchive = saveFileDialog_TFTP_DeviceCommissioningFile.FileName;
          }
          catch { }
          FileName = saveFileDialog_TFTP_DeviceCommissioningFile.FileName;
        }
        else
        {
          string UserSelectedFileName = "";
          saveFileDialog_DeviceCommisioning.FileName = FileName;
          if (saveFileDialog_DeviceCommisioning.ShowDialog(this.FindForm()) == DialogResult.OK)
          {
            UserSelectedFileName = saveFileDialog_DeviceCommisioning.FileName;
            // Appends the dialog's default extension when the chosen name does not contain it.
            if( !UserSelectedFileName.Contains(saveFileDialog_DeviceCommisioning.DefaultExt))
            {
              UserSelectedFileName += "."+saveFileDialog_DeviceCommisioning.DefaultExt;
            }
            FileInfo OldFilenameInModule = new FileInfo(UserSelectedFileName);
            if (OldFilenameInModule.Exists)
            {
              OldFilenameInModule.Delete();
            }
          }
          else
          {
            return;
          }
          try
          {
            settings.LastFirmwareArchive = UserSelectedFileName;
          }
          catch { }
          FileName = UserSelectedFileName;
        }

        // Unlike the plain-loader branch, the clone builder gets the user's final path directly,
        // so there is no temp file to move or delete afterwards.
        xDeviceCommissioningFileBuilder dcba = new xDeviceCommissioningFileBuilder(LoaderDevice as IxCloneLoaderDevice)
        {
          ArchiveFile = new FileInfo(FileName)
        };
        dcba.ShowDialog(this);
        return;
      }

      if (LoaderDevice is IxLoaderDevice)
      {
        // Whether a firmware loader is present is passed on to the builder as its include flag.
        bool IncOrNotInclFWLoader = (LoaderDevice as IxLoaderDevice).IsFirmwareLoaderPresent;

        DeviceArchiveBuilderAssi_0 dcba = null;
        try
        {
          // The wait cursor covers DoDefault and the construction of the builder. The finally
          // block restores the cursor even if construction throws, in which case the exception
          // propagates and no dialog is shown.
          Cursor = Cursors.WaitCursor;

          BService.Instance.DoDefault();

          FileInfo upperArchive = null;
          // A missing or unusable stored path leaves upperArchive null and does not stop the flow.
          try
          {
            upperArchive = new FileInfo(settings.LastFirmwareArchive);
          }
          catch { }
          // The builder writes to a random name in the temp folder with the device commissioning
          // extension.
          dcba = new DeviceArchiveBuilderAssi_0(
              LoaderDevice,
              Path.Combine(System.IO.Path.GetTempPath(), Path.GetRandomFileName() + DeviceCommissioningFileExtensions),
              IncOrNotInclFWLoader, upperArchive);
        }
        finally
        {
          Cursor = Cursors.Default;
        }
        if (dcba.ShowDialog(this) == DialogResult.OK)
        {
          // The suggested name is the device name with its dots replaced. The temp file is wrapped
          // before the dialog opens so it can be moved or deleted whatever the user chooses.
          saveFileDialog_DeviceCommisioning.FileName = BService.Instance.Directories.ConvertToFileName((LoaderDevice as IDmObject).ToString().Replace('.', '_'));
          FileInfo OldFileNameAtModule = new FileInfo(dcba.ArchiveFileName);
          if (saveFileDialog_DeviceCommisioning.ShowDialog(this.FindForm()) == DialogResult.OK)
          {
            string UserSelectedFileName = saveFileDialog_DeviceCommisioning.FileName;
            if (!UserSelectedFileName.Contains(saveFileDialog_DeviceCommisioning.DefaultExt))
            {
              UserSelectedFileName += "." + saveFileDialog_DeviceCommisioning.DefaultExt;
            }
            FileInfo OldFilenameInModule = new FileInfo(UserSelectedFileName);
            if (OldFilenameInModule.Exists)
            {
              OldFilenameInModule.Delete();
            }

            // The existing file is deleted first because MoveTo throws when the destination
            // already exists.
            OldFileNameAtModule.MoveTo(UserSelectedFileName);
          }
          else
          {
            // Cancelling the save discards the temp archive.
            OldFileNameAtModule.Delete();
          }
          try
          {
            // Stores the firmware package the builder used. If there is none, the exception is
            // swallowed and the old path stays.
            settings.LastFirmwareArchive = dcba.LastFirmwarePackage.FullName;
          }
          catch { }          
        }
      }
      
    }

    /// <summary>
    /// A missing selection or a non-device tag ends in an exception or a notice, never an unhandled
    /// error in the event handler.
    /// </summary>
    private void createToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        CreateDeviceArchiveFile(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Returns at once without a project. Otherwise it closes all register handlers, may offer to
    /// save settings, builds the archive in a temp file and moves it to the chosen destination.
    /// </summary>
    private void CreateProjectCommisioningFile(bool askForSaveSetting = true)
    {
      IProject project = BService.Instance.Project;
      if (project == null) return;
      (BService.Instance as IRegisterService).RegisterHandler.CloseAll();

      if (askForSaveSetting)
      {
        bool wannaSave = false;
        // The question is asked only if at least one top-level device is a background loader. The
        // answer then applies to AllDevices, whose count appears in the message.
        foreach(IDmObject dmO in BService.Instance.Project.Devices)
        {
          if(dmO is IxLoaderDevice && (dmO as IxLoaderDevice).IsBackgroundLoader)
          {
            wannaSave = true;
            break;
          }
        }
        if (wannaSave)
        {
          DialogResult dialog = MessageBox.Show(this, string.Format(Resources.Resource1.Ask_AllSaveSettingsBeforeCreateComFile, BService.Instance.Project.AllDevices.Length),
            GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

          switch (dialog)
          {
            case DialogResult.OK:
            case DialogResult.Yes:
              AllDevices_SaveSettingsInsideDevice(BService.Instance.Project.AllDevices);
              break;
            case DialogResult.Cancel:
              return;
          }
        }
      } 
      BService.Instance.MessageCollection.AddLog("Start of creating project commissioning file", project);
      
      ProjectArchiveBuilderAssi pdcba = new ProjectArchiveBuilderAssi(project, Path.Combine(System.IO.Path.GetTempPath(), Path.GetRandomFileName()) + ProjectCommissioningFileExtensions);
      try
      {
        // Seeds the builder with the last firmware archive, and an unusable stored path is
        // ignored.
        pdcba.LastFirmwarePackage = new FileInfo(settings.LastFirmwareArchive);
      }
      catch { }

      if (pdcba.ShowDialog(this) == DialogResult.OK)
      {
        // This dialog's folder follows each chosen destination, so the next save starts where the
        // last one ended.
        if (saveFileDialog_ProjectCommisioning.InitialDirectory == null || saveFileDialog_ProjectCommisioning.InitialDirectory == "")
        {
          saveFileDialog_ProjectCommisioning.InitialDirectory = directories.DefaultDirDocuments_DeviceSettings;
        }
        saveFileDialog_ProjectCommisioning.FileName = BService.Instance.Directories.ConvertToFileName(project.TextId);

        FileInfo oldFilenameInModule = new FileInfo(pdcba.ArchiveFileName);
        if (saveFileDialog_ProjectCommisioning.ShowDialog(this.FindForm()) == DialogResult.OK)
        {
          saveFileDialog_ProjectCommisioning.InitialDirectory = Path.GetDirectoryName(saveFileDialog_ProjectCommisioning.FileName);
          FileInfo OldFilenameInModule = new FileInfo(saveFileDialog_ProjectCommisioning.FileName);
          if (OldFilenameInModule.Exists)
            OldFilenameInModule.Delete();

          oldFilenameInModule.MoveTo(saveFileDialog_ProjectCommisioning.FileName);
        }
        else
        {
          oldFilenameInModule.Delete();          
        }
        // Only a package chosen in the builder updates the stored path. Unlike the device flow, a
        // failure here is shown to the user rather than swallowed.
        if(pdcba.LastFirmwarePackage != null)
        {
          try
          {
            settings.LastFirmwareArchive = pdcba.LastFirmwarePackage.FullName;
          }
          catch(Exception ex)
          {
            BService.Instance.ShowException(ex, this);
          }
        }
      }
    }

    private void CreateProjectCommisioningFile_toolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        CreateProjectCommisioningFile();
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Requires a loader that reports itself present and ready, which is stricter than
    /// CreateDeviceArchiveFile, where implementing the interface is enough.
    /// </summary>
    private void createFirmwareArchiveToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        IParaDevice selectedDevice = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;

        if (!(selectedDevice is IxLoaderDevice) || !(selectedDevice as IxLoaderDevice).LoaderPresentAndReady())
        {
          MessageBox.Show(this, Resources.Resource1.Text_CmLd_NotPresent, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          return; 
        }

        // open dialog to select archives
        FirmwareArchiveBuilderAssi_0 fwarba = null;
        try
        {
          Cursor = Cursors.WaitCursor;
          BService.Instance.DoDefault();
          fwarba = new FirmwareArchiveBuilderAssi_0(selectedDevice, Path.Combine(System.IO.Path.GetTempPath(), Path.GetRandomFileName()) + FirmwarePackageFileExtensions);
        }
        finally
        {
          Cursor = Cursors.Default;
        }
        if (fwarba.ShowDialog(this) == DialogResult.OK)
        {
          try
          {
            // The suggested name joins device name and software version, such as "Drive_1.0". With
            // no folder set, the folder of the last firmware archive is used, and any failure
            // there leaves the dialog unseeded.
            saveFileDialog_FirmwareArchive.FileName = BService.Instance.Directories.ConvertToFileName(string.Format("{0}_{1}", selectedDevice.ToString(), selectedDevice.SwVersionString));
            if (saveFileDialog_FirmwareArchive.InitialDirectory == null || saveFileDialog_FirmwareArchive.InitialDirectory == ("" ))
            {
              saveFileDialog_FirmwareArchive.InitialDirectory = Path.GetDirectoryName(settings.LastFirmwareArchive);
            }
          }
          catch { }
          FileInfo OldFileName = new FileInfo(fwarba.ArchiveFileName);

          if (saveFileDialog_FirmwareArchive.ShowDialog(this.FindForm()) == DialogResult.OK)
          {
            // The offered name ends in the drive's version ("..._1.0"), which the dialog takes for an extension.
            if (!saveFileDialog_FirmwareArchive.FileName.EndsWith("." + saveFileDialog_FirmwareArchive.DefaultExt))
              saveFileDialog_FirmwareArchive.FileName += "." + saveFileDialog_FirmwareArchive.DefaultExt;
            try
            {
              // The stored path is updated before the old file is deleted and the archive moved,
              // so it changes even if those later steps throw.
              settings.LastFirmwareArchive = saveFileDialog_FirmwareArchive.FileName;
            }
            catch { }
            saveFileDialog_FirmwareArchive.InitialDirectory = Path.GetDirectoryName(saveFileDialog_FirmwareArchive.FileName);
            FileInfo OldFilenameInModule = new FileInfo(saveFileDialog_FirmwareArchive.FileName);
            if (OldFilenameInModule.Exists)
            {
              OldFilenameInModule.Delete();
            }

            OldFileName.MoveTo(saveFileDialog_FirmwareArchive.FileName);
          }
          else
          {
            OldFileName.Delete();
          }
        }
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Opens the IP dialog on the object's current textId and writes the result back to both the
    /// object and the tree node's label.
    /// </summary>
    private void ChangeComAddress_toolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        IADmObject selectedDevice = dmTreeView_Project.treeView1.SelectedNode.Tag as IADmObject;
        IpAddress ipaddr = new IpAddress(selectedDevice.textId, InterfaceType.RemoteInterface, true);
        if (ipaddr.ShowDialog(this) == DialogResult.Cancel)
          return;

        selectedDevice.textId = (ipaddr).Ip;
        dmTreeView_Project.treeView1.SelectedNode.Text = selectedDevice.TextId;
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// The label becomes "COM" plus the port number, so port 3 gives "COM3".
    /// </summary>
    private void ChangeSioComAddress_toolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        IAUSBSIOComMan selectedDevice = dmTreeView_Project.treeView1.SelectedNode.Tag as IAUSBSIOComMan;
        SioComSelector sioComSelctor = new SioComSelector(selectedDevice.COM);
        if (sioComSelctor.ShowDialog(this) == DialogResult.Cancel)
          return;

        selectedDevice.COM = sioComSelctor.COM;
        selectedDevice.textId = "COM" + sioComSelctor.COM.ToString(); ;
        dmTreeView_Project.treeView1.SelectedNode.Text = selectedDevice.TextId;
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Collects the .dmlog files in the log folder that were last written more than OlderThan ago.
    /// It offers to delete them only when their combined size exceeds MoreThan bytes. With
    /// QueryDelete false they are deleted without asking.
    /// </summary>
    private void CheckLogFiles(TimeSpan OlderThan, long MoreThan, bool QueryDelete)
    {
      List<FileInfo> FilesToBeDeleted = new List<FileInfo>();
      DirectoryInfo DirectoryInfo = new DirectoryInfo(BService.Instance.Directories.DirDocuments_Logs);

      // check documents folder
      foreach (FileInfo fi in DirectoryInfo.GetFiles(@"*.dmlog"))
      {
        // Files exactly OlderThan old are kept, because the comparison is strict.
        if (DateTime.Now - fi.LastWriteTime > OlderThan)
        {
          FilesToBeDeleted.Add(fi);
        }
      }
      long BytesSum = 0;
      foreach (FileInfo fi in FilesToBeDeleted)
      {
        BytesSum += fi.Length;
      }

      // With no old files the sum is zero, so any non-negative MoreThan skips the dialog.
      if (BytesSum > MoreThan)
      {
        // BytesSum >> 20 gives whole mebibytes rounded down, so 5,500,000 bytes shows as 5. The
        // age is shown as rounded whole days. The form is created even when it is not shown.
        LogFileCheckForm logFileCheckForm = new LogFileCheckForm(GeneralRessources.Text.Caption_Question, string.Format(Resources.Resource1.Question_DeleteOldLogFiles, FilesToBeDeleted.Count, BytesSum >> 20, Convert.ToInt32(OlderThan.TotalDays)));
        if (!QueryDelete || logFileCheckForm.ShowDialog(this) == DialogResult.Yes)
        {
          string projectRootPath = "";
          if (BService.Instance.Project == null)
            projectRootPath = "no project";
          else
            projectRootPath = BService.Instance.Project.RootPath;

          BService.Instance.MessageCollection.AddLog("Deleting old log files...", string.Format("{0} Bytes in {1} files", BytesSum, FilesToBeDeleted.Count), projectRootPath);
          this.Cursor = Cursors.WaitCursor;
          // A failing delete stops the loop, so the remaining files stay. The error is shown and
          // the cursor reset.
          try
          {
            foreach (FileInfo fi in FilesToBeDeleted)
            {
              fi.Delete();
            }
          }
          catch (Exception ex)
          {
            this.Cursor = Cursors.Default;
            BService.Instance.ShowException(ex, this);
          }
          this.Cursor = Cursors.Default;
        }
      }
    }

    /// <summary>
    /// Restores the saved window placement. A saved rectangle that touches no screen is moved to
    /// (50,50). The rectangle is then either applied, shifted by the primary screen's working-area
    /// offset, or the window is maximized.
    /// </summary>
    private void Form1_Load(object sender, EventArgs e)
    {
      if(settings != null)
      {
        int ScreensWidthDeviationToRightScreenEdges = 0;
        int ScreensHeightDeviationToRightScreenEdges = 0;
        bool IntersectedWithAnyRectangle = false;

        foreach (System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens)
        {
          System.Drawing.Rectangle tmp_FullScreensRectangle = screen.Bounds;
          System.Drawing.Rectangle tmp_WorkingAreaScreensRectangle = screen.WorkingArea;
          bool tmp_IsPrimary = screen.Primary;

          // Only the primary screen adds to these sums, so they hold the gap between its bounds
          // and its working area. A 40-pixel bar at the top gives a Y offset of 40.
          ScreensWidthDeviationToRightScreenEdges += tmp_IsPrimary ? System.Math.Abs(tmp_FullScreensRectangle.X - tmp_WorkingAreaScreensRectangle.X) : 0;
          ScreensHeightDeviationToRightScreenEdges += tmp_IsPrimary ? System.Math.Abs(tmp_FullScreensRectangle.Y - tmp_WorkingAreaScreensRectangle.Y) : 0;

          // The check uses full screen bounds, so a window lying partly off-screen still counts as
          // visible.
          if(tmp_FullScreensRectangle.IntersectsWith(new System.Drawing.Rectangle(settings.WindowXPosition, settings.WindowYPosition, settings.WindowWidth, settings.WindowHeight) ))
          {
            IntersectedWithAnyRectangle = true;
          }
        }

        if(!IntersectedWithAnyRectangle)
        {
          settings.WindowXPosition = 50;
          settings.WindowYPosition = 50;
        }

        if (settings.WindowIndividualSize)
        {
          this.WindowState = FormWindowState.Normal;
          this.SetDesktopBounds(settings.WindowXPosition - ScreensWidthDeviationToRightScreenEdges, settings.WindowYPosition - ScreensHeightDeviationToRightScreenEdges, settings.WindowWidth, settings.WindowHeight); ;
        }
        else
        {          
          this.WindowState = FormWindowState.Maximized;
        }
      }      
    }
       
    private void goIntoTrapToolStripMenuItem_Click(object sender, EventArgs e)
    {
      IDmObject tmpobj = null;
      if (tmpobj.Online)
        tmpobj.Search(Guid.Empty);
    }

    /// <summary>
    /// Resets the mail object and, when a project is loaded, sets the subject from the program
    /// name. The log file is attached but the project is not. Errors are both logged and passed to
    /// ProceedException.
    /// </summary>
    private void toolStripMenuItem_EmailTo_Click(object sender, EventArgs e)
    {
      try
      {
        BService.Instance.EMail.SetToDefault();
        if (BService.Instance.Project != null)
          BService.Instance.EMail.Subject = string.Format("{0} log file", OEM.ProgramName);
        BService.Instance.EMail.AttachProject = false;
        BService.Instance.EMail.AttachLogFile = true;
        BService.Instance.EMail.Send();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddError(ex);
        BService.Instance.ProceedException(ex, this);
      }
    }

    private void hilfeToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Preselects the current device in the help summary when there is one.
    /// </summary>
    private void deviceHelpToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        DeviceHelpSummaryDialog summary = new DeviceHelpSummaryDialog();
        if (ActualDevice != null)
          summary.Select(ActualDevice);
        summary.ShowDialog(this);
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// With more than one device, a selection page decides what happens. OK saves commissioning
    /// files for the chosen devices, Ignore falls through to the dialogs below, and any other
    /// result ends the action. A project with one device, or none, goes straight to
    /// CreateDeviceArchiveFile.
    /// </summary>
    private void toolStripButton_CreateArchive_Click(object sender, EventArgs e)
    {
      try
      {
          IProject project = BService.Instance.Project;
        // -------------------------------
        // Start project setting inital page
        List<IParaDevice> devicesList = new List<IParaDevice>();

        bool FunctionalityRequirementsNotFulfilled = false;
        if (project.Devices.Length > 1)
        {
          SelectDeviceAxisToBeSaved openPage = new Applications.SelectDeviceAxisToBeSaved(4, project); //Init Project OpenPage state
          if (openPage != null)
          {
            DialogResult returnValue = openPage.ShowDialog(this.FindForm());
            if (returnValue == DialogResult.OK)
            {
              devicesList = openPage.devicesList;
              SaveAllCommissioningFiles(devicesList);
              FunctionalityRequirementsNotFulfilled = false;
            }
            else
              if (returnValue == DialogResult.Ignore)
              {
                FunctionalityRequirementsNotFulfilled = true;
              }
              else
              {
                FunctionalityRequirementsNotFulfilled = false;
              }
          }
        }
        else
        {
          FunctionalityRequirementsNotFulfilled = true;
        }
        // End project setting inital page
        if (FunctionalityRequirementsNotFulfilled)
        {
          // With several devices this is reached only after Ignore. The user then picks between a
          // whole-project file and a file for the current device, and cancelling ends the action.
          if (BService.Instance.Project.Devices.Length > 1) // Ask commisioning file format
          {
            SelectCommissioningType questiondialog = new SelectCommissioningType(ActualDevice);
            if (questiondialog.ShowDialog(this) == DialogResult.Cancel)
              return;

            if (questiondialog.EntireProjectSelected)
            {
              CreateProjectCommisioningFile();
              return;
            }
          }
          CreateDeviceArchiveFile(ActualDevice);
        }
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }
  }
}
