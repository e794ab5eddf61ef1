/*
 * Menu and toolbar handlers of the main form. One group backs up and restores axis data through
 * file dialogs and dedicated copy/save dialogs. Another opens applications as registers in the
 * register handler: the bus monitor, device applications and SmartPLC programs. One button expands
 * the documents and later restores the earlier layout. Other handlers act on many devices at once:
 * storing settings inside the devices, restarting them and switching their online state. Handlers
 * report any exception through BService.Instance.ShowException. The shared file dialogs and the
 * layout fields keep their state from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TD.SandDock;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Version5.Properties;
using static Vendor.DriveServiceTool.Version5.Resources.Resource1;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
        #region Backup/Restore configure files / Datasets

        /// <summary>
        /// Loads motor data from a chosen file into the axis selected in the project tree. The
        /// node's Tag is cast with 'as', so a node that isn't an IParaAxis yields null, and the
        /// ToString call then throws into the catch below.
        /// </summary>
        private void LoadMotorDataFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an open project the handler does nothing.
                if (BService.Instance.Project == null)
                {
                    return;
                }
                var motor = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaAxis;

                // The proposed file name is the axis's string form passed through
                // ConvertToFileName.
                openFileDialog_AxisData.FileName = BService.Instance.Directories.ConvertToFileName(motor.ToString());
                // This handler and the data-set restore share this dialog, so each sets its own
                // FilterIndex and DefaultExt on every call. FilterIndex is 1-based, so 2 selects
                // the second filter entry.
                openFileDialog_AxisData.FilterIndex = 2;
                // InitialDirectory is seeded only while it is empty. After the first pick it holds
                // the folder of the last chosen file, so the dialog reopens where the user left
                // off.
                if (openFileDialog_AxisData.InitialDirectory == "")
                {
                    openFileDialog_AxisData.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                }
                openFileDialog_AxisData.DefaultExt = ".DmAxMotDat";
                // Cancel leaves the axis unchanged.
                if (openFileDialog_AxisData.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
                // Remembers the chosen folder for the next use of this shared dialog.
                openFileDialog_AxisData.InitialDirectory = Path.GetDirectoryName(openFileDialog_AxisData.FileName);

                // The copying itself happens inside the modal CopyAxisDataFromFile dialog, which
                // gets the file and the target axis.
                Tools.CopyAxisDataFromFile ff = new Tools.CopyAxisDataFromFile(new FileInfo(openFileDialog_AxisData.FileName), motor);
                ff.ShowDialog(this);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        /// <summary>
        /// Makes the tree-selected axis the current one by selecting the combo box entry at the
        /// position given by its Id. For example, Id 2 selects the third entry. An Id that is not a
        /// valid index makes SelectedIndex throw, and the catch below reports it.
        /// </summary>
        private void takeAsActualAxisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (BService.Instance.Project == null)
                {
                    return;
                }
                var axis = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaAxis;

                this.ActualAxis_toolStripComboBox.SelectedIndex = Convert.ToInt32(axis.Id);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Writes axis settings to files. If the project has more than one multi-axis device, the
        /// user picks the axes in a selection dialog. Otherwise, or if that dialog returns Ignore,
        /// only the current axis is saved through the save dialog.
        /// </summary>
        private void LoadAxisData_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A null project makes the loop below throw, and the catch reports it.
                var Prj = BService.Instance.Project;

                bool saveAll = false;

                // Only devices implementing IParaMultiAxisDevice are counted. Other devices in the
                // project do not affect which path is taken.
                var devicesCount = 0;

                // get the count of devices.
                foreach (IParaDevice deviceItem in Prj.Devices)
                {
                    if (deviceItem is IParaMultiAxisDevice)
                    {
                        devicesCount += 1;
                    }
                }

                // For example, two multi-axis devices open the selection dialog, while a single
                // one goes straight to saving the current axis.
                if (devicesCount > 1)
                {
                    SelectDeviceAxisToBeSaved axesWindow = new SelectDeviceAxisToBeSaved(3, Prj);
                    if (axesWindow != null)
                    {
                        DialogResult res = axesWindow.ShowDialog(this.FindForm());
                        // On OK, every axis in the dialog's axesList is written through
                        // ParaDeviceActions, and saveAll stays false so no second dialog follows.
                        // On Ignore, only the single current axis is saved. Any other result does
                        // nothing.
                        if (res == DialogResult.OK)
                        {
                            Tools.ParaDeviceActions deviceActions = new Tools.ParaDeviceActions(axesWindow.axesList);
                            deviceActions.SaveAllAxisSettingsToFile();
                            saveAll = false;
                        }
                        else if (res == DialogResult.Ignore)
                        {
                            saveAll = true;
                        }
                    }
                }
                else
                {
                    saveAll = true;
                }

                if (saveAll)
                {
                    // With no current axis there is nothing to save.
                    if (ActualAxis == null)
                    {
                        return;
                    }
                    var motor = ActualAxis;
                    // The 'as' cast gives null for a device that isn't multi-axis.
                    // FinalDeviceAndAxisName then throws, and the catch reports it.
                    IParaMultiAxisDevice actualDevice = ActualDevice as IParaMultiAxisDevice;

                    // The proposed file name combines the device name and the axis name.
                    saveFileDialog_AxisData.FileName = BService.Instance.Directories.ConvertToFileName(actualDevice.FinalDeviceAndAxisName(motor));
                    saveFileDialog_AxisData.FilterIndex = 1;
                    if (saveFileDialog_AxisData.InitialDirectory == "")
                    {
                        saveFileDialog_AxisData.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                    }
                    saveFileDialog_AxisData.DefaultExt = ".DmAxDataSet";
                    if (saveFileDialog_AxisData.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    // Remembers the folder for the next save.
                    saveFileDialog_AxisData.InitialDirectory = Path.GetDirectoryName(saveFileDialog_AxisData.FileName);
                    // The SaveAxisDataToFile dialog does the actual writing for the chosen file.
                    Tools.SaveAxisDataToFile ff = new Tools.SaveAxisDataToFile(motor, new FileInfo(saveFileDialog_AxisData.FileName));
                    ff.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Restores a data set from file into the current axis. It uses the same shared open dialog
        /// and the same CopyAxisDataFromFile dialog as the motor-data load, but with the first
        /// filter. Before any file is chosen, it asks DeviceActionSequences whether the device can
        /// accept new settings.
        /// </summary>
        private void SaveAxisData_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActualAxis == null)
                {
                    return;
                }
                var motor = ActualAxis;
                IParaMultiAxisDevice actualDevice = ActualDevice as IParaMultiAxisDevice;

                DeviceActionSequences acts = new DeviceActionSequences(actualDevice);
                // The readiness check runs before the file dialog, so the user is never asked for
                // a file the device cannot take.
                if (!acts.IsDeviceReadyForNewSetting())
                {
                    return; // Not OK or Aborted
                }

                openFileDialog_AxisData.FileName = BService.Instance.Directories.ConvertToFileName(actualDevice.FinalDeviceAndAxisName(motor));
                openFileDialog_AxisData.FilterIndex = 1;
                if (openFileDialog_AxisData.InitialDirectory == "")
                {
                    openFileDialog_AxisData.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                }
                // DefaultExt and FilterIndex are reset here because the motor-data load changes
                // them on the same dialog.
                openFileDialog_AxisData.DefaultExt = ".DmAxDataSet";
                if (openFileDialog_AxisData.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
                openFileDialog_AxisData.InitialDirectory = Path.GetDirectoryName(openFileDialog_AxisData.FileName);
                Tools.CopyAxisDataFromFile ff = new Tools.CopyAxisDataFromFile(new FileInfo(openFileDialog_AxisData.FileName), motor);
                ff.ShowDialog(this);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #endregion Backup/Restore configure files / Datasets

        /// <summary>
        /// Adds a new bus monitor application to the register handler as a register with its icon.
        /// </summary>
        private void communictionMonitorMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                (BService.Instance as IRegisterService).RegisterHandler.Add(new ParaApplications.BusMonitorAppli(), Properties.Resources.Messages16);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Toggles the expanded document view. The first call records the open registers and the
        /// dock layout, then collapses the docked windows. The next call closes the registers that
        /// changed meanwhile and restores the layout. The layoutToggle, layout and
        /// LayoutElementList fields carry the state between the two calls.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                if (layoutToggle == false)
                {
                    // The snapshot taken here is what the restore branch compares against.
                    IRegister[] list = (BService.Instance as IRegisterService).RegisterHandler.Registers;
                    LayoutElementList.Clear();

                    foreach (IRegister i in list)
                    {
                        LayoutElementList.Add(i);
                    }

                    expandrestoreDocumentToolStripMenuItem.Image = toolStripButton7.Image = Properties.Resources.ExpandWin16x16;
                    // Stores the current dock arrangement for SetLayout on restore.
                    layout = sandDockManager1.GetLayout();
                    foreach (DockControl d in sandDockManager1.GetDockControls())
                    {
                        // Only windows that are docked and not already collapsed are collapsed;
                        // floating windows stay as they are.
                        if (d.IsDocked && !d.Collapsed)
                            d.Collapsed = true;
                    }

                    layoutToggle = true;
                }
                else
                {
                    // Leaves in LayoutElementList only the registers that are not both in the
                    // snapshot and open now. For example, snapshot {A, B} and open {B, C} give {A,
                    // C}. Each of these is then passed to Remove, so C, opened while expanded, is
                    // closed.
                    IRegister[] activeDocuments = (BService.Instance as IRegisterService).RegisterHandler.Registers;
                    foreach (IRegister r in activeDocuments)
                    {
                        if (LayoutElementList.Contains(r))
                            LayoutElementList.Remove(r);
                        else
                            LayoutElementList.Add(r);
                    }

                    if (LayoutElementList.Count != 0)
                    {
                        foreach (IRegister r in LayoutElementList)
                        {
                            (BService.Instance as IRegisterService).RegisterHandler.Remove(r);
                        }
                    }

                    expandrestoreDocumentToolStripMenuItem.Image = toolStripButton7.Image = Properties.Resources.CollapseWin16x16;
                    // Puts back the arrangement captured on expand. Clearing layoutToggle makes
                    // the next call expand again.
                    sandDockManager1.SetLayout(layout);
                    layoutToggle = false;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        #region TabMenu controls

        /// <summary>
        /// Shares the toggle state with the toolbar button by calling its handler.
        /// </summary>
        private void expandrestoreDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expand/Restore All Documents
            this.toolStripButton7_Click(sender, e);
        }

        #endregion TabMenu controls

        #region SmartPLC Sequence Program methods

        /// <summary>
        /// Creates a SmartPLC program named after the first free name in the device-settings
        /// folder. For example, if New.plc and New_1.plc exist, i counts up and New_2.plc is
        /// chosen. The file is only named here and handed to SmartPlcAppli with true.
        /// </summary>
        private void _NewSmartPLCSequenceProgram_Click(object sender, EventArgs e)
        {
            try
            {
                FileInfo file = new FileInfo(Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings, "New.plc"));

                int i = 0;
                while (file.Exists)
                {
                    file = new FileInfo(Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings, String.Format("New_{0}.plc", ++i)));
                }

                SmartPlcAppli appli = new SmartPlcAppli(file, true);
                (BService.Instance as IRegisterService).RegisterHandler.Add(appli, Properties.Resources.PlcEdtorIcon);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _OpenSmartPLCSequenceProgram_Click(object sender, EventArgs e)
        {
            try
            {
                // A null InitialDirectory is treated like an empty one and seeded with the
                // device-settings folder.
                if (SmartPLC_openFileDialog.InitialDirectory == null || SmartPLC_openFileDialog.InitialDirectory == "")
                {
                    SmartPLC_openFileDialog.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                }
                if (SmartPLC_openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Remembers the folder. The file is then opened by name through OpenAnyFile.
                    SmartPLC_openFileDialog.InitialDirectory = Path.GetDirectoryName(SmartPLC_openFileDialog.FileName);

                    (BService.Instance as IRegisterService).OpenAnyFile(SmartPLC_openFileDialog.FileName, null);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        #endregion SmartPLC Sequence Program methods

        #region Project Open Applications all (Project topic opening)

        /// <summary>
        /// Opens the editor of each IParaGroup in the project and closes all registers right after
        /// each one, so the registers don't pile up. A null project throws, and the catch reports
        /// it.
        /// </summary>
        private void openAllProjectTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (IDmObject o in BService.Instance.Project.Search<IParaGroup>())
                {
                    (BService.Instance as IRegisterService).EditObject(o);
                    (BService.Instance as IRegisterService).RegisterHandler.CloseAll();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #endregion Project Open Applications all (Project topic opening)

        /// <summary>
        /// Adds a device application for the device. A null device or a device without com is
        /// skipped silently.
        /// </summary>
        private void AddDeviceApplication(IParaDevice dv)
        {
            try
            {
                if (dv == null || dv.com == null)
                {
                    return;
                }
                (BService.Instance as IRegisterService).RegisterHandler.Add(new ParaApplications.DeviceAppli(dv), dv.Icon);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Opens a device application. When an axis is current, it is opened for that axis's device
        /// with the axis's icon; otherwise it is opened for the current device.
        /// </summary>
        private void workToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                #region Decide about axis or device application

                ParaApplications.DeviceAppli appli = null;
                System.Drawing.Image image = null;
                if (ActualAxis != null)
                {
                    // The device application is a device's (it closes itself for an axis): the axis's device.
                    appli = new ParaApplications.DeviceAppli(ActualAxis.Device);
                    image = ActualAxis.Icon;
                }
                else if (ActualDevice != null)
                {
                    appli = new ParaApplications.DeviceAppli(ActualDevice);
                    image = ActualDevice.Icon;
                }

                #endregion Decide about axis or device application

                (BService.Instance as IRegisterService).RegisterHandler.Add(appli, image);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #region Common DeviceActions
        /// <returns>success</returns>
        private bool CheckUserLevelForAllDeviceAction(uint levelOfAction)
        {
            // A required level higher than the global user level refuses the action. For example,
            // an action at level 3 with user level 2 shows a note naming level 3's name and
            // returns false.
            if (levelOfAction > BService.Instance.GlobalUserLevel)
            {
                MessageBox.Show(this, string.Format(GeneralRessources.Text.Info_InsufficientUserLevel, BService.Instance.UserLevelName(levelOfAction)), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        #endregion Common DeviceActions

        #region AllDevice - DeviceActions

        /// <summary>
        /// Stores settings inside each listed device and returns the devices that finished without
        /// error. An empty input is returned as is, and an insufficient user level returns an empty
        /// array. The work runs in three phases: check each device, start saving all accepted
        /// devices, then poll them until done or 30 seconds pass.
        /// </summary>
        public IParaDevice[] AllDevices_SaveSettingsInsideDevice(IParaDevice[] deviceList)
        {
            if (deviceList.Length == 0)
            {
                return deviceList;
            }
            if (!CheckUserLevelForAllDeviceAction(settings.Level_SaveInsideDevice))
            {
                return new IParaDevice[0];
            }
            IWaitMessage wm = null;
            try
            {
                SaveParaApplications();
                #region Check

                // toBeSaved holds devices that passed the check, workDone maps each failed device
                // to its exception, and savingFinished holds devices whose EndSave returned true.
                List<IParaDevice> toBeSaved = new List<IParaDevice>();
                Dictionary<IParaDevice, Exception> workDone = new Dictionary<IParaDevice, Exception>();
                List<IParaDevice> savingFinished = new List<IParaDevice>(); //Saving Finish
                foreach (IParaDevice i in deviceList)
                {
                    try
                    {
                        // An offline device whose com is optional is skipped without asking. For a
                        // non-optional one, OK skips just that device, while Cancel aborts the
                        // whole action. Because nothing has been started yet, that early return
                        // hands back an empty array.
                        if (!i.Online)
                        {
                            if (!i.com.IsOptional && MessageBox.Show(this, string.Format(Ask_AllDevicesSave_OneIsOffline, i), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                            {
                                return savingFinished.ToArray(); //Saving - Finished
                            }
                        }
                        else if (i.ParaSetLocked)
                        {
                            // A device with a locked parameter set is never saved. The prompt only
                            // decides between skipping it and aborting everything.
                            if (MessageBox.Show(this, string.Format(Ask_AllDevicesSave_OneIsLocked, i), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                            {
                                return savingFinished.ToArray(); //Saving - Finished
                            }
                        }
                        else if (i.IsParaSetProtected() == true)
                        {
                            // A protected device is added to toBeSaved once the password prompt
                            // returns OK.
                            if (new DataSetPasswordPrompt(i).ShowDialog() != DialogResult.OK)
                            {
                                return savingFinished.ToArray(); //Saving - Finished
                            }
                            toBeSaved.Add(i);
                        }
                        else
                        {
                            toBeSaved.Add(i);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A device that throws during the check is kept out of toBeSaved, and its
                        // exception later appears in the error message.
                        workDone.Add(i, ex);
                    }
                }
                #endregion Check

                // The wait message is taken only after the checks, so the early returns above
                // leave wm null for the finally block.
                wm = BService.Instance.WaitMessage;
                wm.ShowMessage(string.Format(Wait_AllSavingSettings, toBeSaved.Count));

                #region Save
                foreach (IParaDevice i in toBeSaved)
                {
                    try
                    {
                        // All saves are started before any is polled, so the devices work in
                        // parallel.
                        i.BeginSave();
                        BService.Instance.DoDefault();
                    }
                    catch (Exception ex)
                    {
                        // A device whose BeginSave throws is recorded and skipped by the polling
                        // below.
                        workDone.Add(i, ex);
                    }
                }
                // The 30-second limit counts from after every save has been started.
                DateTime StartTime = DateTime.Now;
                TimeSpan AddTimeOut = new TimeSpan(0, 0, 30);	//timeout 30 seconds

                bool loopFlag = false;
                // Each round waits one second and then calls EndSave on every device still
                // pending. loopFlag marks that at least one device returned false. The loop ends
                // when no device is pending or when the time limit hits.
                do
                {
                    BService.Instance.Sleep(1000);      //next is immediate!
                    BService.Instance.DoDefault();
                    // The timeout check comes before the poll, so after a break loopFlag keeps the
                    // previous round's value. True means some devices were still pending and are
                    // reported below as timed out.
                    if ((DateTime.Now - StartTime) > AddTimeOut)
                    {
                        break;
                    }

                    loopFlag = false;
                    foreach (IParaDevice i in toBeSaved)
                    {
                        try
                        {
                            // Devices already failed or finished are not asked again, so EndSave
                            // is not called after it has returned true.
                            if (!workDone.ContainsKey(i) && !savingFinished.Contains(i))
                            {
                                if (i.EndSave() == true)
                                {
                                    savingFinished.Add(i);
                                }
                                else
                                {
                                    loopFlag = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception from EndSave records the device, and the check above
                            // then stops further polling of it.
                            workDone.Add(i, ex);
                        }
                        BService.Instance.DoDefault();
                    }
                }
                while (loopFlag);

                // The error text lists each failed device by its PartialRootPath with the
                // exception message, followed by the timed-out devices. An empty text means no
                // error box is shown.
                string errorMessage = "";
                foreach (IParaDevice i in workDone.Keys)
                {
                    errorMessage += "\n" + string.Format("{0}:\n{1}\n", i.PartialRootPath(BService.Instance.Project), workDone[i].Message);
                }
                if (loopFlag)
                {
                    foreach (IParaDevice i in toBeSaved)
                    {
                        if (!savingFinished.Contains(i))
                        {
                            errorMessage += "\n" + string.Format("{0}:\nTimed out\n", i.PartialRootPath(BService.Instance.Project));
                        }
                    }
                }
                if (!errorMessage.Equals(""))
                {
                    MessageBox.Show(this, Error_AllSavingSettings + errorMessage, GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The result holds only finished devices with no recorded exception.
                List<IParaDevice> afterSave = new List<IParaDevice>();
                foreach (IParaDevice i in savingFinished)
                {
                    if (!workDone.ContainsKey(i))
                    {
                        afterSave.Add(i);
                    }
                }
                return afterSave.ToArray();

                #endregion Save
            }
            finally
            {
                // Closes the wait message on every path once it has been shown, including
                // exceptions.
                if (wm != null)
                {
                    wm.Close();
                    wm = null;
                }
            }
        }

        #endregion AllDevice - DeviceActions

        #region AllDevices_RestartDevice();

        /// <summary>
        /// Restarts every device of the project while the timer is halted. The same new Guid is
        /// used to propose the halt and the restart of the timer. The restart is proposed only if
        /// the halt was granted, and the finally block proposes it even when the restart throws.
        /// </summary>
        private void _Project_AllDevicesRestart_Click(object sender, EventArgs e)
        {
            try
            {
                Guid g = Guid.NewGuid();
                bool timerHalted = BService.Instance.ProposeHaltTimer(g);
                try
                {
                    AllDevices_RestartDevice(BService.Instance.Project.Devices);
                }
                finally
                {
                    if (timerHalted == true)
                    {
                        BService.Instance.ProposeStartTimer(g);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _AllDevicesRestart_Click(object sender, EventArgs e)
        {
            try
            {
                Guid g = Guid.NewGuid();
                bool timerHalted = BService.Instance.ProposeHaltTimer(g);
                try
                {
                    // What gets restarted depends on the last selected tree node. A project
                    // restarts all project devices, and a device cluster manager restarts the
                    // devices in its branch. Any other selection restarts nothing.
                    IDmObject selectedObject = lastSelectedNode.Tag as IDmObject;
                    if (selectedObject is IProject)
                    {
                        AllDevices_RestartDevice(BService.Instance.Project.Devices);
                    }
                    else if (selectedObject is IDeviceClusterManager)
                    {
                        AllDevices_RestartDevice(selectedObject.SearchBranch<IParaDevice>());
                    }
                }
                finally
                {
                    if (timerHalted == true)
                    {
                        BService.Instance.ProposeStartTimer(g);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Switches the online state, grouping devices by their IComManager ancestor. A com manager
        /// whose children all map to listed devices is switched as a whole; otherwise its listed
        /// devices are switched one by one. For example, with manager M holding D1 and D2, the list
        /// {D1, D2} switches M, while {D1} switches only D1.
        /// </summary>
        public void AllDevices_ChangeOnlineState(IEnumerable<IParaDevice> deviceList, bool state)
        {
            // rawList is a copy used for the membership tests below.
            List<IParaDevice> rawList = new List<IParaDevice>(deviceList);
            List<IDmObject> comList = new List<IDmObject>();

            foreach (IParaDevice item in deviceList)
            {
                // Collects each distinct com manager of the listed devices once.
                if (!comList.Contains(item.SearchBackward<IComManager>() as IDmObject))
                {
                    comList.Add(item.SearchBackward<IComManager>() as IDmObject);
                }
            }

            List<IDmObject> rList = new List<IDmObject>();

            foreach (IDmObject com in comList)
            {
                foreach (IDmObject item in com.Childs)
                {
                    // A child whose first IParaDevice is not in the list marks its com manager as
                    // only partly covered.
                    if (!rawList.Contains(item.SearchFirst<IParaDevice>()))
                    {
                        if (!rList.Contains(com))
                        {
                            rList.Add(com);
                        }
                    }
                }
            }

            // Partly covered managers are removed after the loop, since comList is enumerated
            // above.
            foreach (IDmObject c in rList)
            {
                comList.Remove(c);
            }

            List<IParaDevice> aList = new List<IParaDevice>();

            // Devices whose com manager is not switched as a whole are switched individually.
            foreach (IParaDevice item in rawList)
            {
                if (!comList.Contains(item.SearchBackward<IComManager>() as IDmObject))
                {
                    aList.Add(item);
                }
            }

            // Whole com managers are switched first, then the individual devices.
            foreach (IDmObject item in comList)
            {
                ChangeOnlineState(item, state);
            }

            foreach (IDmObject item in aList)
            {
                ChangeOnlineState(item, state);
            }
        }

        #endregion AllDevices_RestartDevice();
    }

}
