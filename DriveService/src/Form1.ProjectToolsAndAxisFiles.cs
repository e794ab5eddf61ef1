/*
 * Handles the main form's menu commands for project archiving, parameter export, help, conversion
 * of cline device files, and axis and motor data files, plus the double-click on the device
 * message grid. Each handler runs inside its own try block and hands any exception to
 * BService.Instance (shown as a dialog, or logged as a warning for help), so one failing command
 * never reaches the caller. Most file commands follow one pattern: preset the dialog's file name
 * and start folder, stop on Cancel, remember the chosen folder, then pass the path to a worker
 * class. The Excel export shares a lock-guarded device counter with background update workers and
 * waits for it to reach zero before exporting.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;

using Microsoft.Win32;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Interfaces.Exceptions;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Tools;
using System.Security.Policy;
using Vendor.DriveServiceTool.ServiceEnvironment;
using System.Security.Cryptography;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Main form of the DriveServiceTool. An instance of this form is opened
    /// and the 'DriveServiceTool' starts.
    /// </summary>
    public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
        #region EventHandler

        #region Project menu Event handler
        /// <summary>Event Handler of menu item 'ToolStripMenuItem Project Wizard'</summary>
        private void projectAssistantToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any failure from the wizard is reported through the shared exception dialog instead
            // of leaving the menu click unhandled.
            try
            {
                settings.DoNotShowAgainWelcomeDialog = false; // fake user to see it again
                // Runs after the flag is cleared, so the wizard sees the reset setting when it
                // starts.
                ProjectWizard();

            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        
    /// <summary>Event Handler of menu item 'DS - Freeze Active Project'</summary>
    private void freezeProjectMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // Without an open project there is nothing to archive, so the command does nothing.
        if (BService.Instance.Project == null) return;

        // The archive name is built from the frozen-projects folder and the project's TextId, for
        // example folder\Motor1 becomes folder\Motor1.dmprj_archive.
        string topath = System.IO.Path.Combine(
          BService.Instance.Directories.DirFrozenProjects,
          BService.Instance.Project.TextId);
        string filepath = topath + ".dmprj_archive";

        // Counts suffixes so an existing archive is never overwritten: if Motor1.dmprj_archive
        // exists the next try is Motor1_1.dmprj_archive, then Motor1_2, and so on until a free
        // name is found.
        int copyNumber = 0;
        while(new System.IO.FileInfo(filepath).Exists)
        {
          filepath = string.Format("{0}_{1}{2}", topath, ++copyNumber, ".dmprj_archive");
        }

        // The archive is written first; if saving throws, the catch is reached before the project
        // is closed or its folder deleted.
        SaveProjectArchive(filepath);
        // The project folder path is read while the project is still open, so it names the folder
        // of the project being frozen.
        string projectPath = BService.Instance.Directories.DirDocuments_Project;
        // The project is closed before its folder is removed so nothing of it is still in use
        // while the files are deleted.
        CloseProject();
        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(projectPath);
        // Deletes the project folder recursively, so after freezing the project exists only as the
        // archive file.
        di.Delete(true);
      }
      catch (Exception exc)
      {
        BService.Instance.ShowException(exc, this);
      }
    }
    
        		/// <summary>Event Handler of menu item 'DS - Thaw Active Project'</summary>
        private void thawProjectMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result stops the command and leaves the current project open.
                if (!CloseProjectAndQuerySave()) return;
                // The frozen-projects folder is only the first default; once the user has picked a
                // file, the folder chosen last is kept instead.
                if (this.openFileDialog_ThawFrozenProjects.InitialDirectory == null ||
                  this.openFileDialog_ThawFrozenProjects.InitialDirectory == "")
                    openFileDialog_ThawFrozenProjects.InitialDirectory = BService.Instance.Directories.DirFrozenProjects;
                if (openFileDialog_ThawFrozenProjects.ShowDialog(this) == DialogResult.Cancel) return;
                // Remembers the folder of the chosen archive so the next thaw dialog opens there.
                openFileDialog_ThawFrozenProjects.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog_ThawFrozenProjects.FileName);
                // Opens the selected archive as the new project, passing an empty string and false
                // as the remaining arguments.
                OpenProjectArchive(openFileDialog_ThawFrozenProjects.FileName, "", false);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        
                #endregion

        #region Parameter menu Event Handler

        /// <summary>
        /// Event handler of menu item 'Parameter - Table'
        /// </summary>
        private void viewTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without an active device; the builder gets the global
                // parameter-view folder for that device's type.
                if (ActualDevice != null) 
                    new ParameterViewTableBuilder(BService.Instance.Directories.DirGlobalParameterViews(ActualDevice.DeviceType));
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
       
        #endregion

        #region Help menu Event Handler
        /// <summary>Event Handler of menu item 'Help'</summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Help is always tied to the object selected in the project tree; with no
                // selection the command does nothing.
                IDmObject actObj = dmTreeView_Project.SelectedObject;
                if (actObj == null) return;
                IParaDevice refdev = null;
                // A device shows its own help; any other object uses the nearest IParaDevice found
                // by SearchBackward as its reference device.
                if (actObj is IParaDevice) refdev = actObj as IParaDevice;
                else refdev = actObj.SearchBackward<IParaDevice>();
                AHelpContext context = new AHelpContext(refdev, actObj.HelpFilePath, actObj.HelpId, actObj.HelpFileFormat);
                // If the object's own help file, id and format do not give a valid context, the
                // help of the reference device alone is shown instead.
                if (!context.Valid) context = new AHelpContext(refdev);
                context.Show();
            }
            catch (Exception exc)
            {
                // Help failures are only added to the message collection as warnings, with no
                // error dialog.
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }
        #endregion

        #region other menu Event Handler
        #region cline tools

        /// <summary>
        /// Converts a cline .pit file into an XML signal introduction file, with both file names
        /// proposed from the first project device when that device is a cline device.
        /// </summary>
        private void convertDM3xPITToScopeSignalIntroductionXmlfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IClineDevice clineDevice = null;
                // Only the first device of the project is checked; with no devices or a non-cline
                // first device the dialogs open without proposed names and the log entries get a
                // null device.
                if (BService.Instance.Project.Devices.Length != 0 && BService.Instance.Project.Devices[0] is IClineDevice)
                {
                    clineDevice = BService.Instance.Project.Devices[0] as IClineDevice;
                    // For version 100 or higher the version is cut to whole ten-thousands, for
                    // example Id 45000 and SwVersion 20500 give 45000/1000 = 45 and
                    // 20500/10000*10000 = 20000, so the name is 45_20000_00.pit; below 100 the
                    // version part is 000.
                    if (clineDevice.SwVersion >= 100d)
                        openFileDialog_clinePitFile.FileName = string.Format("{0}_{1:D3}_00.pit", clineDevice.Id / 1000u, Convert.ToInt32(clineDevice.SwVersion) / 10000 * 10000);
                    else
                        openFileDialog_clinePitFile.FileName = string.Format("{0}_000_00.pit", clineDevice.Id / 1000u);
                }
                if (openFileDialog_clinePitFile.ShowDialog(this) == DialogResult.Cancel) return;
                if (clineDevice != null)
                {
                    // Integer division rounds the version down to whole hundred-thousands, for
                    // example 250000 becomes 200000, and the proposed target name spans one step:
                    // TextId!200000-300000.
                    int versionBase = Convert.ToInt32(clineDevice.SwVersion) / 100000 * 100000;
                    saveFileDialog_clineSignalIntroFile.FileName = string.Format("{0}{3}{1}-{2}", clineDevice.TextId, versionBase, versionBase + 100000, "!");
                }
                // Cancel in either dialog ends the command before anything is logged or converted.
                if (saveFileDialog_clineSignalIntroFile.ShowDialog(this) == DialogResult.Cancel) return;
                BService.Instance.MessageCollection.AddLog(string.Format("Trying to convert file '{0}' to xml signal introduction file '{1}' ...",
                    openFileDialog_clinePitFile.FileName, saveFileDialog_clineSignalIntroFile.FileName), (IDmObject)clineDevice);
                // The log entries before and after the conversion frame it, so an exception leaves
                // only the 'Trying to convert' entry in the log.
                clineHelper.PitToXmlSignalIntro.Convert(openFileDialog_clinePitFile.FileName, saveFileDialog_clineSignalIntroFile.FileName);
                BService.Instance.MessageCollection.AddLog(string.Format("Conversion of file '{0}' to xml signal introduction file '{1}' done.",
                    openFileDialog_clinePitFile.FileName, saveFileDialog_clineSignalIntroFile.FileName), (IDmObject)clineDevice);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        /// <summary>
        /// Converts a cline .err file into an XML error file; the file name proposals and version
        /// arithmetic are the same as for the .pit conversion.
        /// </summary>
        private void importErrorFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IClineDevice clineDevice = null;
                if (BService.Instance.Project.Devices.Length != 0 && BService.Instance.Project.Devices[0] is IClineDevice)
                {
                    clineDevice = BService.Instance.Project.Devices[0] as IClineDevice;
                    // Example: Id 45000 and SwVersion 20500 propose 45_20000_00.err; a version
                    // below 100 proposes 45_000_00.err.
                    if (clineDevice.SwVersion >= 100d)
                        openFileDialog_clineErrorFile.FileName = string.Format("{0}_{1:D3}_00.err", clineDevice.Id / 1000u, Convert.ToInt32(clineDevice.SwVersion) / 10000 * 10000);
                    else
                        openFileDialog_clineErrorFile.FileName = string.Format("{0}_000_00.err", clineDevice.Id / 1000u);
                }
                if (openFileDialog_clineErrorFile.ShowDialog(this) == DialogResult.Cancel) return;
                if (clineDevice != null)
                {
                    // Rounds down to whole hundred-thousands, so SwVersion 250000 proposes
                    // TextId!200000-300000 as the XML file name.
                    int versionBase = Convert.ToInt32(clineDevice.SwVersion) / 100000 * 100000;
                    saveFileDialog_clineXmlErrorFile.FileName = string.Format("{0}{3}{1}-{2}", clineDevice.TextId, versionBase, versionBase + 100000, "!");
                }
                if (saveFileDialog_clineXmlErrorFile.ShowDialog(this) == DialogResult.Cancel) return;
                BService.Instance.MessageCollection.AddLog(string.Format("Trying to convert file '{0}' to xml error file '{1}' ...",
                    openFileDialog_clineErrorFile.FileName, saveFileDialog_clineXmlErrorFile.FileName), (IDmObject)clineDevice);
                // Only reached after both dialogs were confirmed; the two logged lines show
                // whether the conversion finished.
                clineHelper.ErrToXml.Convert(openFileDialog_clineErrorFile.FileName, saveFileDialog_clineXmlErrorFile.FileName);
                BService.Instance.MessageCollection.AddLog(string.Format("Conversion of file '{0}' to xml error file '{1}' done.",
                    openFileDialog_clineErrorFile.FileName, saveFileDialog_clineXmlErrorFile.FileName), (IDmObject)clineDevice);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        private void checkXerrorIntroFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The checker dialog is shown modally without this form as owner.
                clineHelper.xerrorIntroChecker dlg = new clineHelper.xerrorIntroChecker();
                dlg.ShowDialog();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        #endregion

        #endregion
        #endregion
       
        #region info image Event Handler

        /// <summary>
        /// Event handler of menu item 'Parameter file/To CSV text file'
        /// </summary>
        private void toCSVFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a parameter group selected in the tree can be exported; any other or
                // missing selection ends the command silently.
                if (dmTreeView_Project.treeView1.SelectedNode == null) 
                    return;
                IParaGroup thisGroup = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaGroup;
                if (thisGroup == null) return;
                // Whether the dialog restores the working folder after closing comes from the
                // workspace setting.
                saveFileDialog_CSVparameterData.RestoreDirectory = this.settings.Dir_ProjectWorkSpace_Use;
                if (saveFileDialog_CSVparameterData.InitialDirectory == null ||
                    saveFileDialog_CSVparameterData.InitialDirectory == "")
                    saveFileDialog_CSVparameterData.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirDocuments_DeviceSettings;
                // The proposed file name is generated from the selected group.
                saveFileDialog_CSVparameterData.FileName = Para2CSV.GenFileName(thisGroup);
                if (saveFileDialog_CSVparameterData.ShowDialog(this) == DialogResult.Cancel) return;
                saveFileDialog_CSVparameterData.InitialDirectory =
                System.IO.Path.GetDirectoryName(saveFileDialog_CSVparameterData.FileName);

                // The cursor is reset before the write starts; the same reset in catch and finally
                // makes sure it is normal again on every exit path.
                Cursor = Cursors.Default; // Changed 27.02.2020 => reset "write" cursor
                
                Para2CSV export = new Para2CSV(thisGroup);
                // After saving, the CSV file is opened through the register service with the
                // group's device as context.
                export.SaveAs(new System.IO.FileInfo(saveFileDialog_CSVparameterData.FileName), true, false, null);
                (BService.Instance as IRegisterService).OpenAnyFile(saveFileDialog_CSVparameterData.FileName, thisGroup.SearchBackward<IParaDevice>());
                
                return;
            }
            catch (Exception exc)
            {
                Cursor = Cursors.Default; // Changed 27.02.2020
                (BService.Instance as IBaseService).ShowException(exc, this);
            }
            finally
            {
                Cursor = Cursors.Default; // Changed 27.02.2020
            }
        }

        /// <summary>
        /// Exports the selected tree object to an Excel file, first refreshing online data so the
        /// file holds current device values.
        /// </summary>
        private void toMSExcelFile_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dmTreeView_Project.treeView1.SelectedNode == null) return;

                // A nonzero counter means device updates from an earlier export are still running,
                // so a second export is refused.
                Monitor.Enter(deviceCounter_SaveProject_syncObj);
                try
                {
                    // Returning inside the inner try still runs the finally, so the lock is always
                    // released.
                    if (deviceCounter_SaveProject > 0) return;
                }
                finally
                {
                    Monitor.Exit(deviceCounter_SaveProject_syncObj);
                }

                // The device-settings folder is only the first default; afterwards the last chosen
                // folder is kept.
                if (MsExcel_saveFileDialog.InitialDirectory == null || MsExcel_saveFileDialog.InitialDirectory == "")
                    MsExcel_saveFileDialog.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                MsExcel_saveFileDialog.FileName = Para2Excel.GenFileName(dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject);
                if (MsExcel_saveFileDialog.ShowDialog(this) == DialogResult.Cancel) return;
                MsExcel_saveFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(MsExcel_saveFileDialog.FileName);
                Cursor = Cursors.WaitCursor;

                // Offline objects are exported as they are; only online objects are refreshed
                // first.
                if ((dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).Online)
                {
                    IWaitMessage msg = BService.Instance.WaitMessage;
                    try
                    {
                        msg.ShowMessage(Resources.Resource1.UpdateProjectBeforeSave);
                        // For the whole project every online device is updated in its own
                        // background worker; for any other object a single synchronous Update is
                        // done.
                        if (dmTreeView_Project.treeView1.SelectedNode.Tag is IProject)
                        {
                            foreach (IParaDevice device in BService.Instance.Project.Devices)
                            {
                                if (device.Online)
                                {
                                    Monitor.Enter(deviceCounter_SaveProject_syncObj);
                                    try
                                    {
                                        // The counter is raised before the worker starts, so the
                                        // wait loop below cannot see zero before this worker has
                                        // run.
                                        deviceCounter_SaveProject++;
                                    }
                                    finally
                                    {
                                        Monitor.Exit(deviceCounter_SaveProject_syncObj);
                                    }
                                    Application.DoEvents();
                                    TagBackGroundWorker runner = new TagBackGroundWorker();
                                    runner.RunWorkerCompleted += UpdateDevice_RunWorkerCompleted;
                                    runner.DoWork += UpdateDevice_DoWork;
                                    // The device is handed to the worker as its argument; the
                                    // completion handler is wired up before starting.
                                    runner.RunWorkerAsync(device);
                                }
                            }

                            // The UI thread waits here while still pumping messages with DoEvents;
                            // the loop ends only when the shared counter falls back to zero, so
                            // every started worker's count must be lowered for the export to
                            // continue.
                            bool waiting = true;
                            while (waiting)
                            {
                                Monitor.Enter(deviceCounter_SaveProject_syncObj);
                                try
                                {
                                    waiting = (deviceCounter_SaveProject > 0);
                                }
                                finally
                                {
                                    Monitor.Exit(deviceCounter_SaveProject_syncObj);
                                }
                                Application.DoEvents();
                            }
                        }
                        else (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).Update();
                    }
                    finally
                    {
                        // The wait message is closed in finally so it disappears even if an update
                        // throws.
                        msg.Close();
                    }

                }
                // The export runs after all updates have finished, so the Excel file is built from
                // refreshed values.
                Para2Excel export = new Para2Excel();
                export.Add(dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject);
                export.FilePathName = MsExcel_saveFileDialog.FileName;

                export.SaveAndShow();
                Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                Cursor = Cursors.Default;
                (BService.Instance as IBaseService).ShowException(exc, this);
            }

        }

        /// <summary>
        /// The CSV menu item is enabled each time the menu opens, and only with an active device
        /// and a global user level at least the level set for loading settings from file.
        /// </summary>
        private void toolStripMenuItem27_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                cSVParameterDataFileToolStripMenuItem.Enabled = ActualDevice != null &&
                                                                BService.Instance.GlobalUserLevel >= settings.Level_LoadSettingFromFile;
            }
            catch (Exception exc)
            {
                (BService.Instance as IBaseService).ShowException(exc, this);
            }
        }


        private void projectWikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The wiki application is registered with the register service together with its
                // icon.
                ProjectWikiAppli wiki = new ProjectWikiAppli();  // Changed 23.01.2020
                (BService.Instance as IRegisterService).RegisterHandler.Add(wiki, Properties.Resources.DriveDescription_56_16x16);  // Changed 15.07.2020 Icon added
            }
            catch (Exception exc)
            {
                (BService.Instance as IBaseService).ShowException(exc, this);
            }
        }
        #endregion
        #region some functions


        /// <summary>
        /// Opens the editor for the DrMessage.
        /// </summary>
        /// <param name="obj">Refers to the message.</param>
        private bool EditMessageObject(IDmObject obj)
        {
            // Returns true only when the register service opened an editor frame for the object
            // and focus was moved to it; null frames and exceptions both give false.
            try
            {
                IDmObjectFrame objFrame = null;

                objFrame = (BService.Instance as IRegisterService).EditObject(obj);
                if (objFrame != null)
                {
                    objFrame.SetFocus(obj);
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Returns true when opening the file did not throw; any exception is swallowed and gives
        /// false.
        /// </summary>
        public bool EditMessageFile(string fileName)
        {
            try
            {
                OpenAnyFile(fileName);
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Tries up to four ways to open what a device message row refers to, in a fixed order, and
        /// stops at the first that succeeds.
        /// </summary>
        private void c1FlexGrid_DeviceMessages_DoubleClick(object sender, EventArgs e)
        {
            C1.Win.C1FlexGrid.Row mouseRow = null;
            try
            {
                // If no row can be read for the current selection, the double-click is ignored.
                mouseRow = c1FlexGrid_DeviceMessages.Rows[c1FlexGrid_DeviceMessages.RowSel];
            }
            catch
            {
                return;
            }

            // 1: search at ref name
            try
            {
                // Column 5 holds the reference name; every project object matching it as a partial
                // name path is tried until one opens in an editor.
                foreach (IDmObject obj in BService.Instance.Project.RelatedObjectAtPartialNamePath(mouseRow[5].ToString()))
                {
                    if (EditMessageObject(obj))
                        return;
                }
            }
            catch
            {
            }

            // 2: Search at message name
            try
            {
                // If the reference name found nothing, column 4, the message name, is tried the
                // same way.
                foreach (IDmObject obj in BService.Instance.Project.RelatedObjectAtPartialNamePath(mouseRow[4].ToString()))
                {
                    if (EditMessageObject(obj))
                        return;
                }
            }
            catch
            {
            }

            // 3: Search complete file
            try
            {
                // Next, the reference column is treated as a file path and opened if that file
                // exists.
                FileInfo messageFile = new FileInfo(mouseRow[5].ToString());
                if (messageFile.Exists && EditMessageFile(messageFile.FullName))
                    return;
            }
            catch
            {
            }

            // 4: Search file of message file name
            try
            {
                // Last, the message name column is treated as a file path; each step swallows its
                // own exceptions so a failure falls through to the next.
                FileInfo messageFile = new FileInfo(mouseRow[4].ToString());
                if (messageFile.Exists)
                    EditMessageFile(messageFile.FullName);
            }
            catch
            {
            }
        }

        #endregion

        #region Menu to file axis copy/save
        /// <summary>
        /// Saves the selected axis' settings to a file; the save dialog is shared with the
        /// motor-data command, so filter index and default extension are set anew each time.
        /// </summary>
        private void SaveAxisSettingToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (BService.Instance.Project == null) return;
                IParaAxis axis = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaAxis;
                // The proposed name is the axis' display text turned into a valid file name.
                saveFileDialog_AxisData.FileName = BService.Instance.Directories.ConvertToFileName(((IDmObject)axis).ToString());
                // Filter 1 with extension .DmAxDataSet selects the axis data set format.
                saveFileDialog_AxisData.FilterIndex = 1;
                // Only an empty start folder is replaced by the device-settings folder; a folder
                // chosen earlier is kept.
                if (saveFileDialog_AxisData.InitialDirectory == "")
                    saveFileDialog_AxisData.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                saveFileDialog_AxisData.DefaultExt = ".DmAxDataSet";
                if (saveFileDialog_AxisData.ShowDialog(this) == DialogResult.Cancel) return;
                saveFileDialog_AxisData.InitialDirectory =
                System.IO.Path.GetDirectoryName(saveFileDialog_AxisData.FileName);

                // The actual save is done by the modal dialog, which gets the axis and target
                // file.
                SaveAxisDataToFile msgDialog = new SaveAxisDataToFile(axis, new System.IO.FileInfo(saveFileDialog_AxisData.FileName));
                msgDialog.ShowDialog(this);
            }
            catch (Exception exc)
            {
                (BService.Instance as IBaseService).ShowException(exc, this);
            }
        }

        /// <summary>
        /// Loads axis settings from a file into the selected axis, using the same dialog pattern as
        /// the save command.
        /// </summary>
        private void LoadAxisSettingFromFileStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (BService.Instance.Project == null) return;
                IParaAxis axis = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaAxis;
                openFileDialog_AxisData.FileName = BService.Instance.Directories.ConvertToFileName(((IDmObject)axis).ToString());
                // Filter 1 and .DmAxDataSet match the format written by the axis save command.
                openFileDialog_AxisData.FilterIndex = 1;
                if (openFileDialog_AxisData.InitialDirectory == "")
                    openFileDialog_AxisData.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                openFileDialog_AxisData.DefaultExt = ".DmAxDataSet";
                if (openFileDialog_AxisData.ShowDialog(this) == DialogResult.Cancel) return;
                // Remembers the folder of the chosen file for the next open dialog.
                openFileDialog_AxisData.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog_AxisData.FileName);

                // The copy runs inside the modal dialog, with the file as source and the axis as
                // target.
                CopyAxisDataFromFile msgDialog = new CopyAxisDataFromFile(new System.IO.FileInfo(openFileDialog_AxisData.FileName), axis);
                msgDialog.ShowDialog(this);
            }
            catch (Exception exc)
            {
                (BService.Instance as IBaseService).ShowException(exc, this);
            }

        }
        /// <summary>
        /// Resets the selected axis through the action sequences of the device that owns it.
        /// </summary>
        private void AxisReset_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IParaAxis axis = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaAxis;
                // Any exception from the reset is shown through the shared exception dialog.
                new DeviceActionSequences(axis.Device).ResetAxisSetting(axis);
            }
            catch (Exception exc)
            {
                (BService.Instance as IBaseService).ShowException(exc, this);
            }
        }


        /// <summary>
        /// Saves the selected axis' motor data; it reuses the axis save dialog and the same
        /// SaveAxisDataToFile class as the settings save.
        /// </summary>
        private void SaveMotorDataToFileStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (BService.Instance.Project == null) return;
                IParaAxis axis = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaAxis;
                saveFileDialog_AxisData.FileName = BService.Instance.Directories.ConvertToFileName(((IDmObject)axis).ToString());
                // Filter 2 with extension .DmAxMotDat selects the motor data format, which is what
                // separates this command from the axis settings save.
                saveFileDialog_AxisData.FilterIndex = 2;
                if (saveFileDialog_AxisData.InitialDirectory == "")
                    saveFileDialog_AxisData.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                saveFileDialog_AxisData.DefaultExt = ".DmAxMotDat";
                if (saveFileDialog_AxisData.ShowDialog(this) == DialogResult.Cancel) return;
                // The chosen folder is kept, so the next axis or motor save starts there as both
                // commands share this dialog.
                saveFileDialog_AxisData.InitialDirectory = System.IO.Path.GetDirectoryName(saveFileDialog_AxisData.FileName);

                // The same save dialog class is used as for axis settings; the chosen file name,
                // typically with .DmAxMotDat, is passed to it.
                SaveAxisDataToFile msgDialog = new SaveAxisDataToFile(axis, new System.IO.FileInfo(saveFileDialog_AxisData.FileName));
                msgDialog.ShowDialog(this);
            }
            catch (Exception exc)
            {
                (BService.Instance as IBaseService).ShowException(exc, this);
            }
        }
        #endregion Menu to file axis copy/save

    }
   
}
