/*
 * Menu and toolbar handlers of the main form that play CSV parameter macros onto devices, switch
 * devices to fieldbus mode, load and unload sub-project devices, and offer TFTP import and export
 * of drive settings. Almost every handler wraps its work in try/catch and passes failures to
 * BService.Instance.ShowException; the device-menu opening handler records a warning instead.
 * Loading and unloading exclude each other: LoadSubProject refuses while DeviceUnload has an
 * unload pending, and UnloadDevice refuses while SubProjectLoaded has a load pending. Bulk
 * unloading shares deviceCounter_SaveProject, guarded by deviceCounter_SaveProject_syncObj, with
 * background device updates, and waits for it to reach zero before removing any device. The
 * project-wide macro and fieldbus selection skip devices whose Parent is a sub-project, and
 * UnloadDevice refuses them.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Activation;
using System.Security.Policy;
using System.ComponentModel;

using Vendor.DriveServiceTool.DomainBase;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.KernelTools;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.DigitalScope;

using Vendor.DriveServiceTool.AdminTools;

using Vendor.DriveServiceTool.belsabexControls;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Portal;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using Vendor.DriveServiceTool.clineRS232;
using Vendor.DriveServiceTool.clineHelper;
using Vendor.DriveServiceTool.Version5.Properties;

namespace Vendor.DriveServiceTool.Version5
{
	/// <summary>
	/// Description of Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
	{
        /// <summary>
        /// Plays a CSV macro file onto either the device stored in the clicked drop-down item's Tag
        /// or, when that Tag holds no device, onto every top-level device of the project. The user
        /// picks the file first, and cancelling the dialog ends the handler without changes.
        /// </summary>
        private void ParaMacro_PlayRecord_toolStripButton_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // RestoreDirectory follows the workspace setting. The device-settings documents
                // folder is used as the starting folder only when no initial directory is set yet.
                this.openFileDialog_CSVparameterData.RestoreDirectory = this.settings.Dir_ProjectWorkSpace_Use;
                if (this.openFileDialog_CSVparameterData.InitialDirectory == null || this.openFileDialog_CSVparameterData.InitialDirectory == "")
                    this.openFileDialog_CSVparameterData.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirDocuments_DeviceSettings;

                if (this.openFileDialog_CSVparameterData.ShowDialog(this) == DialogResult.Cancel)
                    return;

                // Remembers the folder of the chosen file, so the next macro dialog opens where
                // the last file was taken from.
                this.openFileDialog_CSVparameterData.InitialDirectory = Path.GetDirectoryName(this.openFileDialog_CSVparameterData.FileName);
                IParaDevice device = null;

                if (e.ClickedItem.Tag != null)
                    device = e.ClickedItem.Tag as IParaDevice;

                // No target device in the Tag, so the macro is applied project-wide. Devices under
                // a sub-project are skipped.
                if (device == null && BService.Instance.Project != null)
                {
                    // lastDeviceID is set from the first device only and is never moved on. Each
                    // later device whose Id differs from that first Id triggers the OK/Cancel
                    // question again. Example: with Ids 7, 7 and 9, the question appears once, for
                    // the third device. Cancel aborts before anything is played.
                    uint lastDeviceID = 0;
                    string devices = "";
                    foreach (IParaDevice d in BService.Instance.Project.Devices)
                    {
                        if (!(d.Parent is ISubProject))
                        {
                            try
                            {
                                if (lastDeviceID == 0)
                                    lastDeviceID = d.Id;
                                else if (lastDeviceID != d.Id)
                                    if (MessageBox.Show(this, Resources.Resource1.Ask_PlayMacroToDifferentDevices, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                                        return;

                                // Builds the device list for the wait text. Each entry is followed
                                // by ", ", so the list also ends with that separator.
                                devices += d.ToString()+", ";
                            }
                            catch (Exception ex) { if (!BService.Instance.ProceedException(ex, this)) return; }
                        }
                    }

                    // The wait message names the macro file without its extension and the
                    // collected device list. DoDefault and Sleep(400) on BService run before any
                    // device is changed.
                    IWaitMessage wait = BService.Instance.WaitMessage;
                    wait.ShowMessage(string.Format(Resources.Resource1.Wait_PlayingMacro, Path.GetFileNameWithoutExtension(this.openFileDialog_CSVparameterData.FileName), devices));
                    BService.Instance.DoDefault();
                    BService.Instance.Sleep(400);
                    try
                    {
                        // Second pass over the same device list, now executing the macro on each
                        // top-level device in turn.
                        foreach (IParaDevice l_device in BService.Instance.Project.Devices)
                        {
                            if (!(l_device.Parent is ISubProject))
                            {
                                try
                                {
                                    Vendor.DriveServiceTool.ImportFilter.CsvMacroToDevice.ExecuteCSV(this.openFileDialog_CSVparameterData.FileName, l_device);
                                }
                                catch (Exception ex) { if (!BService.Instance.ProceedException(ex, this)) return; }
                            }
                        }
                    }
                    finally
                    {
                        wait.Close();
                        wait = null;
                    }
                    // Ends here so the single-device path below does not also run after a
                    // project-wide run.
                    return;
                }

                // Single-device path, using the device taken from the clicked item's Tag. It shows
                // the same wait message as the project-wide path and closes it in finally even
                // when ExecuteCSV throws.
                IWaitMessage wait2 = BService.Instance.WaitMessage;
                wait2.ShowMessage(string.Format(Resources.Resource1.Wait_PlayingMacro, Path.GetFileNameWithoutExtension(this.openFileDialog_CSVparameterData.FileName), device.ToString()));
                BService.Instance.DoDefault();
                BService.Instance.Sleep(400);

                try
                {
                    Vendor.DriveServiceTool.ImportFilter.CsvMacroToDevice.ExecuteCSV(this.openFileDialog_CSVparameterData.FileName, device);
                }
                finally
                {
                    wait2.Close();
                    wait2 = null;
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        #region << Event Functions >>

        /// <summary>
        /// Opens a GlobalTestBench window as a non-modal window owned by this form.
        /// </summary>
        private void topicDialogTestForEntireProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalTestBench testBench = new GlobalTestBench();
                testBench.Show(this);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        #region << Functions towards device data management >>

        /// <summary>
        /// Shows toolStripMenuItem28 only if at least one project device is an
        /// IDoubleUseFieldBusConnector that is not a PROFINET device. The loop stops at the first
        /// match. Errors here are added as warnings rather than shown in a dialog.
        /// </summary>
        private void AllDevices_toolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                this.toolStripMenuItem28.Visible = false;
                foreach (IParaDevice d in BService.Instance.Project.Devices)
                {
                    if (d is IDoubleUseFieldBusConnector)
                    {
                        if (!d.Is_PROFINET_device())
                        {
                            this.toolStripMenuItem28.Visible = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex) { BService.Instance.MessageCollection.AddWarning(ex); }
        }
        /// <summary>
        /// Fieldbus switch for the whole project. The project object leads
        /// fieldbusModeToolStripMenuItem into its device-selection dialog.
        /// </summary>
        private void _Project_fieldbusModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    fieldbusModeToolStripMenuItem(BService.Instance.Project);
                }
                catch (Exception ex) { BService.Instance.ShowException(ex, this); }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Fieldbus switch for the tree branch under the last selected node.
        /// </summary>
        private void fieldbusModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                fieldbusModeToolStripMenuItem(this.lastSelectedNode.Tag as IDmObject);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Switches the chosen double-use fieldbus connectors to DoubleUseConnectorModes.FieldBus.
        /// Passing an IProject lets the user choose from a list. Passing any other object collects
        /// every connector in its branch with no further filter.
        /// </summary>
        private void fieldbusModeToolStripMenuItem(IDmObject obj)
        {
            try
            {
                List<IParaDevice> devs = new List<IParaDevice>();
                if (obj is IProject)
                {
                    // The list offers only top-level, non-PROFINET double-use connectors. Any
                    // result other than OK cancels the switch.
                    Form_SelectDevicesFromList f = new Form_SelectDevicesFromList();
                    f.Purpose = Resources.Resource1.Text_SelectDevicesForFieldbusModeRequest;
                    f.Text = Resources.Resource1.Title_SelectDevicesForFieldbusModeRequest;

                    foreach (IParaDevice d in BService.Instance.Project.Devices)
                    {
                        if (!(d.Parent is ISubProject))
                        {
                            if (d is IDoubleUseFieldBusConnector)
                            {
                                if (!d.Is_PROFINET_device())
                                {
                                    f.Add(d);
                                }
                            }
                        }
                    }

                    if (f.ShowDialog(this) != DialogResult.OK)
                        return;

                    devs.AddRange(f.SelectedDevices);
                }
                else
                    foreach (IParaDevice d in obj.SearchBranch<IParaDevice>())
                        if (d is IDoubleUseFieldBusConnector)
                            devs.Add(d);

                // Nothing to switch, so no progress window is shown.
                if (devs.Count == 0)
                    return;

                // 100 / devs.Count is integer division, stored as a double. With 4 devices each
                // step adds 25. With 3 devices each step adds 33, so the loop reaches 99, and the
                // explicit 100 set after the loop completes the bar.
                double stepsize = 100 / devs.Count;

                IProgressView progress = BService.Instance.ProgressView;
                progress.Text = Resources.Resource1.Wait_SwitchingToFieldbusMode;
                try
                {
                    progress.Show();
                    // Asks BService to halt its timer under a fresh Guid while bus modes change.
                    // If the proposal is refused, the Guid is cleared so that no restart is
                    // proposed later.
                    System.Guid haltId = System.Guid.NewGuid();
                    if (!Vendor.DriveServiceTool.Abstracts.BService.Instance.ProposeHaltTimer(haltId))
                        haltId = System.Guid.Empty;
                    int counter = 0;
                    try
                    {
                        // Each device's BusMode is set in list order. counter counts the devices
                        // done and drives the percentage.
                        foreach (IParaDevice d in devs)
                        {
                            ((d as IDoubleUseFieldBusConnector)).BusMode = DoubleUseConnectorModes.FieldBus;
                            progress.ValueInPercent = Convert.ToInt32((counter += 1) * stepsize);
                        }
                    }
                    finally
                    {
                        // Runs in finally, so the halted timer is proposed to start again even
                        // when setting a BusMode throws.
                        if (haltId != System.Guid.Empty)
                            Vendor.DriveServiceTool.Abstracts.BService.Instance.ProposeStartTimer(haltId);
                    }
                    progress.ValueInPercent = 100;

                    // Calls DoDefault ten times after the switch, before the progress window is
                    // closed.
                    for (counter = 0; counter < 10; counter++) BService.Instance.DoDefault();
                }
                finally
                {
                    progress.Close();
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        #endregion

        #region << Functions towards project management >>

        #region << Functions towards number of devices loaded >>

        /// <summary>
        /// Loads the sub-project of the selected tree node. The node may be the sub-project itself
        /// or an object whose Parent is one. Otherwise PRJ stays null and LoadSubProject returns
        /// false.
        /// </summary>
        private void _LoadDevice_MenutItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dmTreeView_Project.treeView1.SelectedNode == null)
                    return;

                ISubProject PRJ = this.dmTreeView_Project.treeView1.SelectedNode.Tag as ISubProject;
                if (PRJ == null)
                    PRJ = (this.dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).Parent as ISubProject;

                this.LoadSubProject(PRJ);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Returns false without doing anything while an unload is pending or when no sub-project
        /// is given. True only means BeginLoadSubProject was called with the asActiveDevice flag.
        /// </summary>
        private bool LoadSubProject(ISubProject subprj, bool asActiveDevice = false)
        {
            if (this.DeviceUnload.UnloadPending)
                return false;

            if (subprj == null)
                return false;

            SubProjectLoaded.BeginLoadSubProject(subprj, asActiveDevice);

            return true;
        }

        /// <summary>
        /// Unloads the selected device. If AskForSynchronizedBeforeUnload agrees, the device is
        /// first updated behind a wait message. A node that is not a device gives null, which
        /// UnloadDevice rejects.
        /// </summary>
        private void _UnLoadDevice_MenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dmTreeView_Project.treeView1.SelectedNode == null)
                    return;

                IParaDevice device = this.dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
                if (device != null && AskForSynchronizedBeforeUnload(device))
                {
                    IWaitMessage wait = BService.Instance.WaitMessage;
                    wait.ShowMessage(Resources.Resource1.UpdateProjectBeforeSave);
                    try
                    {
                        device.Update();
                    }
                    finally
                    {
                        wait.Close();
                    }
                }
                this.UnloadDevice(device);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// True only when the object is online and the UpdateBeforeSaveProject setting is on. If
        /// QueryForUpdateBeforeSaveProject is also on, the user must answer Yes. Offline objects
        /// always give false.
        /// </summary>
        private bool AskForSynchronizedBeforeUnload(IDmObject obj)
        {
            bool ret = false;
            if (obj.Online && this.settings.UpdateBeforeSaveProject)
            {
                ret = true;
                if (this.settings.QueryForUpdateBeforeSaveProject)
                    ret = MessageBox.Show(this, Resources.Resource1.Question_UpdateProjectBeforeSaving, GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            }
            return ret;
        }

        /// <summary>
        /// Takes one top-level device out of the project. lastOne marks the single or final device
        /// of a batch. Only then is the actual device reset and replaced, and only then is the tree
        /// refreshed by a partial update instead of direct node removal. Returns false while a load
        /// is pending or for null or sub-project devices.
        /// </summary>
        private bool UnloadDevice(IParaDevice device, bool lastOne = true)
        {
            if (this.SubProjectLoaded.LoadPending)
                return false;

            if ((device == null) || (device.Parent is ISubProject))
                return false;

            bool actualChanged = false;
            // Clears the actual device before unloading it, and remembers this so another active
            // device can be chosen at the end.
            if (lastOne && (device == BService.Instance.Project.ActualDevice))
            {
                actualChanged = true;
                ChangeActualDevice(null);
            }

            device.Online = false;

            RemoveDeviceDesktopLinks(device, true);

            if (lastOne)
            {
                // Climbs to the highest ancestor that would become empty: the walk continues while
                // the parent exists, is not the project, and has this node as its only child.
                // Example: a device alone in group A, where A's parent has two children, gives A
                // as the update root.
                IDmObject samelevel = device;
                while ((samelevel.Parent != null)&&(!(samelevel.Parent is IProject))&&(samelevel.Parent.ChildCount == 1))
                    samelevel = samelevel.Parent;
                this.dmTreeView_Project.BeginPartialUpdate(samelevel, false);
                this.dmTreeView_Project.EndPartialUpdate(this.DeviceUnload.BeginUnloadDevice(device), false);
            }
            else
            {
                // Batch case: the unload is started and the device's com node is removed from the
                // tree directly. The batch caller wraps all of this in a project update.
                this.DeviceUnload.BeginUnloadDevice(device);
                this.dmTreeView_Project.Remove(device.com);
            }

            // Device names in the device list are refreshed after every unload, batched or not.
            UpdateAllDeviceNamesInDeviceList();

            if (lastOne & actualChanged)
                ChangeToAnyActiveDevice();

            return true;
        }

        /// <summary>
        /// Unloads every device except ActualDevice that no open application document links to.
        /// Online devices can be updated before they are removed.
        /// </summary>
        private void _UnLoadNoneUsedDevice_MenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A positive counter means background device updates from an earlier run are still
                // going, so this handler does nothing.
                lock (this.deviceCounter_SaveProject_syncObj) { if (this.deviceCounter_SaveProject > 0) return; }

                List<IParaDevice> DevicesToUnload = new List<IParaDevice>();
                List<IParaDevice> DevicesToUpdate = new List<IParaDevice>();

                foreach (IParaDevice d in BService.Instance.Project.Devices)
                {
                    if (d != this.ActualDevice)
                    {
                        // used stays true only when no register whose Document is an IApplication
                        // has a LinkObject related to the device. Exactly those devices are
                        // collected for unloading.
                        bool used = true;
                        foreach (IRegister r in (BService.Instance as IRegisterService).RegisterHandler.Registers)
                        {
                            Register reg = (Register)r;
                            if (reg.Document is IApplication && (reg.Document as IApplication).LinkObject != null)
                            {
                                if ((reg.Document as IApplication).LinkObject.IsRelated(d))
                                {
                                    used = false;
                                    break;
                                }
                            }
                        }
                        if (used)
                        {
                            DevicesToUnload.Add(d);
                            if (d.Online)
                                DevicesToUpdate.Add(d);
                        }
                    }
                }

                if (DevicesToUnload.Count == 0)
                    return;

                #region << Message: Update devices? >>

                if (DevicesToUpdate.Count != 0)
                {
                    // A single question covers all online devices, with the first one standing in
                    // for the rest since all of them are online.
                    if (AskForSynchronizedBeforeUnload(DevicesToUpdate[0]))
                    {
                        IWaitMessage wait = BService.Instance.WaitMessage;
                        wait.ShowMessage(Resources.Resource1.UpdateProjectBeforeSave);
                        try
                        {
                            // One device is updated directly. Several devices are updated in
                            // parallel, each on its own TagBackGroundWorker that receives the
                            // device as its argument.
                            if (DevicesToUpdate.Count == 1)
                                DevicesToUpdate[0].Update();
                            else
                            {
                                foreach (IParaDevice d in DevicesToUpdate)
                                {
                                    if (d.Online)
                                    {
                                        // The counter is raised under the lock before the worker
                                        // starts, so the wait loop below cannot see zero before
                                        // every worker is counted.
                                        lock (this.deviceCounter_SaveProject_syncObj) { this.deviceCounter_SaveProject++; }
                                        Application.DoEvents();
                                        TagBackGroundWorker worker = new TagBackGroundWorker();
                                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.UpdateDevice_RunWorkerCompleted);
                                        worker.DoWork += new DoWorkEventHandler(this.UpdateDevice_DoWork);
                                        worker.RunWorkerAsync(d);
                                    }
                                }
                                // Polls the counter under the lock and pumps messages with
                                // DoEvents, so the UI keeps running until the counter is back to
                                // zero.
                                bool isWaiting = true;
                                while (isWaiting) { lock (this.deviceCounter_SaveProject_syncObj) { isWaiting = this.deviceCounter_SaveProject > 0; } Application.DoEvents();}
                            }
                        }
                        finally
                        {
                            wait.Close();
                        }
                    }
                }

                #endregion

                // The last collected device is unloaded with lastOne set, so the actual-device
                // handling and the partial tree refresh happen once, at the end of the batch.
                IParaDevice lastOne = DevicesToUnload[DevicesToUnload.Count-1];

                this.Cursor = Cursors.WaitCursor;
                // Tree changes are batched between BeginProjectUpdate and EndProjectUpdate. The
                // finally ends the update, sorts the device tree and restores the cursor even if
                // an unload throws.
                dmTreeView_Project.BeginProjectUpdate();
                try
                {
                    BService.Instance.DoDefault();
                    foreach (IParaDevice d in DevicesToUnload)
                    {
                        UnloadDevice(d, (d == lastOne));
                    }
                }
                finally
                {
                    dmTreeView_Project.EndProjectUpdate(false);
                    this.SortDeviceTree();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Loads every sub-project still in the project. Nothing happens without a project or while
        /// an unload is pending.
        /// </summary>
        private void _LoadUnloadedDevices_MenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (BService.Instance.Project == null)
                    return;

                if (this.DeviceUnload.UnloadPending)
                    return;

                foreach (IDmObject obj in BService.Instance.Project.SearchBranch<ISubProject>())
                {
                    // Each sub-project node is removed from the tree before loading is started, so
                    // the loaded device does not appear twice. Nothing is removed while an unload
                    // is pending.
                    dmTreeView_Project.Remove(obj);
                    this.LoadSubProject(obj as ISubProject);
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }


        #endregion

        /// <summary>
        /// Opens the project documents folder in Windows Explorer, but only when a project is open.
        /// </summary>
        private void OpenInFileExplorerMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (BService.Instance.Project != null)
                    System.Diagnostics.Process.Start("explorer", BService.Instance.Directories.DirDocuments_Project);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }
        #endregion

        #region << Functions towards the device tree >>

        /// <summary>
        /// Copies the menu item's checked state to the selected device's com.IsOptional.
        /// </summary>
        private void optionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IParaDevice device = this.dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
                device.com.IsOptional = this.optionalToolStripMenuItem.Checked;
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Shows a device error through IRegisterService.ShowDeviceError. When no error is given,
        /// an EmptyDeviceError is built. Nothing is shown if BService does not implement
        /// IRegisterService.
        /// </summary>
        private void Test_ShowDeviceError(IParaDevice device, IDeviceError error = null)
        {
            if (error == null)
                error = new EmptyDeviceError(5,5,null);

            if (BService.Instance is IRegisterService)
                (BService.Instance as IRegisterService).ShowDeviceError(device, error);
        }

        /// <summary>
        /// The TFTP settings entry is visible only when the last selected node holds a device that
        /// also implements ITFTPDriveParaExchange.
        /// </summary>
        private void DeviceSetting_toolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                if (!(this.lastSelectedNode.Tag is IParaDevice))
                {
                    this.Setting_TFTP_ToolStripMenuItem.Visible = false;
                    return;
                }

                this.Setting_TFTP_ToolStripMenuItem.Visible = this.lastSelectedNode.Tag is ITFTPDriveParaExchange;
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Import and export are both disabled unless the selected node offers a TFTP_DriveSetting.
        /// When it does, they follow its CanImport and CanExport flags.
        /// </summary>
        private void Setting_TFTP_ToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                if (!(this.lastSelectedNode.Tag is ITFTPDriveParaExchange) || (this.lastSelectedNode.Tag as ITFTPDriveParaExchange).TFTP_DriveSetting == null)
                {
                    this.Setting_TFTP_Import_ToolStripMenuItem.Enabled = this.Setting_TFTP_Export_ToolStripMenuItem.Enabled = false;
                    return;
                }

                this.Setting_TFTP_Import_ToolStripMenuItem.Enabled = (this.lastSelectedNode.Tag as ITFTPDriveParaExchange).TFTP_DriveSetting.CanImport;
                this.Setting_TFTP_Export_ToolStripMenuItem.Enabled = (this.lastSelectedNode.Tag as ITFTPDriveParaExchange).TFTP_DriveSetting.CanExport;
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Imports a TFTP drive settings file into the selected device. The handler returns
        /// silently when the node is no TFTP-capable device or has no TFTP_DriveSetting.
        /// </summary>
        private void Setting_TFTP_Import_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IParaDevice device = this.lastSelectedNode.Tag as IParaDevice;
                if (device == null) return;
                if (!(device is ITFTPDriveParaExchange)) return;
                ITFTPDataExchange folder = (this.lastSelectedNode.Tag as ITFTPDriveParaExchange).TFTP_DriveSetting;
                if (folder == null) return;

                ImportTFTPFile(device, null, folder);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// The clicked menu item's Tag is cast directly to ITFTPAxisDataExchange. A Tag of another
        /// type throws, and the error is shown through ShowException.
        /// </summary>
        private void Axis_TFTP_Export_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportTFTPFile((ITFTPAxisDataExchange)(sender as ToolStripMenuItem).Tag);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Exports the selected device's TFTP_DriveSetting, with the same silent checks as the
        /// import handler.
        /// </summary>
        private void Setting_TFTP_Export_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IParaDevice device = this.lastSelectedNode.Tag as IParaDevice;
                if (device == null) return;
                if (!(device is ITFTPDriveParaExchange)) return;
                ITFTPDataSetExchange folder = (this.lastSelectedNode.Tag as ITFTPDriveParaExchange).TFTP_DriveSetting;
                if (folder == null) return;

                ExportTFTPFile(folder);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        #endregion

        #endregion
    }
}
