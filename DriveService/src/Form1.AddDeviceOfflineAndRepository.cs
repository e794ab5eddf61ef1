/*
 * Menu and toolbar handlers of the main window add devices to the project, import and export the
 * device repository, load desktop layouts, enable menu items by user level and import a DM3 data
 * set as a new project node. Adding a device goes through one click handler, which takes the
 * online or the offline path from the project state. The offline path shows a selection dialog,
 * creates one device per selected communication entry, can link the devices into an axis cluster,
 * and may unload each new device depending on the project load setting. Repository import and
 * export share the folder remembered in settings. The layout drop-down is rebuilt on every
 * opening, and its click handler maps the item texts back to files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Security;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel.Design;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.clineHelper;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.ExportFilter;

using IF = Vendor.DriveServiceTool.Interfaces;
using FRM = Vendor.DriveServiceTool.IFrame;
using V5 = Vendor.DriveServiceTool.Version5;
using RES = Vendor.DriveServiceTool.Version5.Resources.Resource1;

using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;

using System.Linq;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : Form, FRM.IMainForm, FRM.IServiceHostProgram, FRM.IHelpVisualization
    {
        #region ## properties #####################################################

        #region General
        private void AddDeviceOffline()
        {
            // The device count is taken before anything is added, so the first value of the flag
            // depends only on what the project already holds.
            int pDevicesCountLast = BService.Instance.Project.Devices.Length;
            bool loadAllDevices = false;

            // When the flag is true, each newly added device is passed to UnloadDevice. Only
            // EntireProject_IfLessThen recomputes the flag after each add. Under ActiveDeviceOnly
            // with an empty project the flag stays false, so every device added in this call stays
            // loaded.
            switch (AfterOpenProjectLoadSetting)
            {
                case AfterOpenProjectLoad.ActiveDeviceOnly:
                    loadAllDevices = (pDevicesCountLast >= 1);
                    break;

                case AfterOpenProjectLoad.AllDevices:
                    loadAllDevices = false;
                    break;

                case AfterOpenProjectLoad.EntireProject:
                    loadAllDevices = false;
                    break;

                case AfterOpenProjectLoad.EntireProject_IfLessThen:
                    // Example: with a threshold of 5 and 5 devices already present, the flag is
                    // true, so new devices are unloaded. With 4 devices present it starts false,
                    // but the recount after each add can turn it true.
                    loadAllDevices = (pDevicesCountLast >= (int)settings.AfterOpenProjectLoadAllIfLessThen);
                    break;
            }

            Form_AddDeviceOffline frmAddDevOffline = new Form_AddDeviceOffline();

            if (frmAddDevOffline.ShowDialog(this) == DialogResult.OK)
            {
                // The signature chosen in the dialog gives both the identification and the device
                // type ID used to build the instance. The instance is created only to check
                // whether it is a full cluster member. The devices actually added come from
                // Project.AddDeviceOffline.
                IF.IDeviceIdentification deviceIdentification = new BDeviceIdentification(frmAddDevOffline.SelectedSignature);

                if (deviceIdentification == null)
                {
                    BService.Instance.MessageCollection.AddWarning("Can't create offline project. Device identification is null");
                    return;
                }

                IF.IParaDevice offlineDevice = BService.Instance.DeviceManager.CreateDeviceInstance(frmAddDevOffline.SelectedSignature.DeviceTypeID, deviceIdentification);

                if (offlineDevice == null)
                {
                    BService.Instance.MessageCollection.AddWarning("Can't create offline project. Device instance is null");
                    return;
                }

                // The cluster path needs four things at once: cluster support switched on, an
                // instance that is a cluster member, one that is a full member, and a dialog
                // choice other than DoNotAdd. If any of these is missing, the devices go through
                // the plain loop below with no cluster.
                if (BService.Instance.Option_IsAxisClusterSupport && offlineDevice is IF.IDeviceClusterMember && (offlineDevice as IF.IDeviceClusterMember).IsFullMember && frmAddDevOffline.HowToAdd != Form_AddDeviceOffline.SelectionHowToAdd.DoNotAdd)
                {
                    switch (frmAddDevOffline.HowToAdd)
                    {
                        case Form_AddDeviceOffline.SelectionHowToAdd.AddToExistingCluster:
                            {
                                // Each selected entry pairs a communication object with its
                                // manager. Each device created here is registered as a member
                                // under the head end of the existing cluster.
                                foreach (KeyValuePair<IF.ICom, IF.IComManager> kvp in frmAddDevOffline.SelectedList)
                                {
                                    IF.IParaDevice dev = BService.Instance.Project.AddDeviceOffline(kvp.Key, kvp.Value, frmAddDevOffline.SelectedSignature, frmAddDevOffline.AxisCluster);

                                    (frmAddDevOffline.AxisCluster.HeadEndDevice as IF.IDeviceClusterMemberAdmin).AddClusterMember((dev as IF.IDeviceClusterMember));

                                    if (dev != null)
                                    {
                                        // The count is taken again after the device was added, so
                                        // the threshold compares against the project size
                                        // including this device.
                                        if (this.AfterOpenProjectLoadSetting == AfterOpenProjectLoad.EntireProject_IfLessThen) loadAllDevices = BService.Instance.Project.Devices.Length >= (int)settings.AfterOpenProjectLoadAllIfLessThen;

                                        if (loadAllDevices) UnloadDevice(dev, false);

                                        // The tree node is found through the device's
                                        // communication object, and its text is set to that
                                        // object's TextId so the tree shows the updated name.
                                        TreeNode node = this.dmTreeView_Project.SearchNodeOf((IF.IDmObject)(dev as IF.IDmComObject).com);

                                        if (node != null) node.Text = (dev as IF.IDmComObject).com.TextId;
                                    }
                                }

                                break;
                            }

                        case Form_AddDeviceOffline.SelectionHowToAdd.AddToNewCluster:
                            {
                                // The first device that is created becomes the head end, and later
                                // ones are added as members under it. A failed add is skipped by
                                // the continue, so the head end is the first device actually
                                // created, not the first selected entry.
                                bool IsFirst = true;

                                foreach (KeyValuePair<IF.ICom, IF.IComManager> kvp in frmAddDevOffline.SelectedList)
                                {
                                    IF.IParaDevice dev = BService.Instance.Project.AddDeviceOffline(kvp.Key, kvp.Value, frmAddDevOffline.SelectedSignature, frmAddDevOffline.AxisCluster);

                                    if (dev == null) continue;

                                    if (IsFirst == true)
                                    {
                                        IsFirst = false;
                                        (dev as IF.IDeviceClusterMemberAdmin).SetAsClusterHeadEnd();

                                        // The head end is stored on the cluster before the next
                                        // loop pass, because the else branch reads it to add the
                                        // following members.
                                        frmAddDevOffline.AxisCluster.HeadEndDevice = dev as IF.IDeviceClusterMember;
                                    }
                                    else
                                    {
                                        (frmAddDevOffline.AxisCluster.HeadEndDevice as IF.IDeviceClusterMemberAdmin).AddClusterMember((dev as IF.IDeviceClusterMember));
                                    }

                                    if (dev != null)
                                    {
                                        if (this.AfterOpenProjectLoadSetting == AfterOpenProjectLoad.EntireProject_IfLessThen) loadAllDevices = BService.Instance.Project.Devices.Length >= (int)settings.AfterOpenProjectLoadAllIfLessThen;

                                        if (loadAllDevices) UnloadDevice(dev, false);
                                    }
                                }

                                break;
                            }
                    }

                    // After all devices are added, the cluster enumeration is updated. If a basic
                    // text exists, the cluster name is rebuilt from it with address information,
                    // and the matching tree node is renamed.
                    if (BService.Instance.Option_IsAxisClusterSupport)
                    {
                        frmAddDevOffline.AxisCluster.UpdateEnumeration();

                        if (frmAddDevOffline.AxisCluster.BasicText != null)
                        {
                            frmAddDevOffline.AxisCluster.TextId = frmAddDevOffline.AxisCluster.GenerateClusterNameWithAddressInfo(frmAddDevOffline.AxisCluster.BasicText);

                            TreeNode clusterNode = this.dmTreeView_Project.SearchNodeOf(frmAddDevOffline.AxisCluster);
                            if (clusterNode != null) clusterNode.Text = frmAddDevOffline.AxisCluster.TextId;
                        }
                    }
                }
                else
                {
                    // Without cluster handling, each selected entry is added with a null cluster
                    // argument, and the same unload rule applies.
                    foreach (KeyValuePair<IF.ICom, IF.IComManager> kvp in frmAddDevOffline.SelectedList)
                    {
                        IF.IParaDevice dev = BService.Instance.Project.AddDeviceOffline(kvp.Key, kvp.Value, frmAddDevOffline.SelectedSignature, null);

                        if (dev != null)
                        {
                            if (this.AfterOpenProjectLoadSetting == AfterOpenProjectLoad.EntireProject_IfLessThen) loadAllDevices = BService.Instance.Project.Devices.Length >= (int)settings.AfterOpenProjectLoadAllIfLessThen;

                            if (loadAllDevices) UnloadDevice(dev, false);
                        }
                    }
                }

                // The tree is sorted once after the loops, and only when the dialog closed with
                // OK.
                this.SortDeviceTree();
            }
        }

        private void AddDevice_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The project's Online state decides the path, and any exception from either path
                // is shown to the user instead of escaping the event.
                if (BService.Instance.Project.Online) AddDeviceOnline(); else AddDeviceOffline();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void AddDevice_toolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // This alternate event hookup forwards to the main handler, so both menu entries
            // behave the same.
            AddDevice_toolStripMenuItem_Click(sender, e);
        }

        private void RemoveDevice_toolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            RemoveDevice_toolStripMenuItem_Click(sender, e);
        }

        private void devicesStatusInformation_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a selected node whose Tag is a project opens the all-devices view,
                // registered with the project icon.
                if (dmTreeView_Project.treeView1.SelectedNode.Tag is IF.IProject)
                {
                    IF.IProject prj = dmTreeView_Project.treeView1.SelectedNode.Tag as IF.IProject;
                    (BService.Instance as FRM.IRegisterService).RegisterHandler.Add(new AllDevicesAppli(prj), prj.Icon);
                }
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void _OpenWithParameterEditor_Click(object sender, EventArgs e)
        {
            try
            {
                // Each guard returns silently: no selected node, no Tag, or a Tag that is not a
                // data-model object. Only a data-model object is handed to the parameter editor.
                if (this.dmTreeView_Project.treeView1.SelectedNode == null) return;
                if (this.dmTreeView_Project.treeView1.SelectedNode.Tag == null) return;
                if ((this.dmTreeView_Project.treeView1.SelectedNode.Tag is IF.IDmObject) == false) return;

                (BService.Instance as FRM.IRegisterService).EditObject((this.dmTreeView_Project.treeView1.SelectedNode.Tag as IF.IDmObject), true);
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void _DeviceRepository_Import_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset in finally, so it also goes back to normal on the early
            // return and on the cancelled dialog.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                SelectFolderDialog selDir = new SelectFolderDialog();

                // An empty stored folder falls back to the documents directory.
                if (settings.RepositoryDirectory != "")
                    selDir.SelectedPath = settings.RepositoryDirectory;
                else
                    selDir.SelectedPath = BService.Instance.Directories.DirDocuments;

                if (selDir.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen folder is remembered before the file check, so it is kept even
                    // when the repository file is missing.
                    settings.RepositoryDirectory = selDir.SelectedPath;

                    // Import expects the repository file under its default name inside the chosen
                    // folder. If the file is not there, only a note is shown and the cache manager
                    // is not touched.
                    FileInfo dcl = new FileInfo(Path.Combine(selDir.SelectedPath, ADeviceCacheManager.DefaultRepositoryFileName));

                    if (dcl.Exists == false)
                    {
                        MessageBox.Show(this, GeneralRessources.Text.FileOpenWarning_DosNotExistOrWrongFormat, GeneralRessources.Text.Caption_Note);
                        return;
                    }

                    BService.Instance.DeviceCacheManager.Add(dcl);
                }
                else
                    return;
            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                BService.Instance.ShowException(exp, this);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void _DeviceRepository_Export_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                SelectFolderDialog selDir = new SelectFolderDialog();

                if (settings.RepositoryDirectory != "")
                    selDir.SelectedPath = settings.RepositoryDirectory;
                else
                    selDir.SelectedPath = BService.Instance.Directories.DirDocuments;

                if (selDir.ShowDialog(this) == DialogResult.OK)
                {
                    settings.RepositoryDirectory = selDir.SelectedPath;

                    // The chosen folder is created if it does not exist, so SaveAs always receives
                    // a folder that exists.
                    DirectoryInfo di = new DirectoryInfo(selDir.SelectedPath);
                    if (di.Exists == false) di.Create();

                    BService.Instance.DeviceCacheManager.SaveAs(di, true);
                }
                else
                    return;
            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                BService.Instance.ShowException(exp, this);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void manageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The manage dialog is modal; nothing here reads a result from it.
                Form_ManageRepository frmRepositoryManage = new Form_ManageRepository();
                frmRepositoryManage.ShowDialog(this);
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void _ClearLogsOfTheDay_Click(object sender, EventArgs e)
        {
            try
            {
                (BService.Instance as FRM.IRegisterService).MessageCollection.Clear();

                FileInfo fi = new FileInfo(TodaysLogFileName);
                if (fi.Exists) fi.Delete();
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void ShowParameterStatistics_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IF.IDmObject dmdev = this.dmTreeView_Project.treeView1.SelectedNode.Tag as IF.IDmObject;

                if (dmdev is IF.IParaMultiAxisDevice && (dmdev as IF.IParaMultiAxisDevice).Axis.Length > 0)
                {
                }
                else if (dmdev is IF.IParaDevice)
                {
                }
                else
                {
                    return;
                }

                throw new Exception("This function is actually not (yet) implemented in the new plugin concept. Use older version of DriveServiceTool instead");
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void LoadLayout_toolStripSplitButton_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                ((ToolStripSplitButton)sender).DropDownItems.Clear();

                DirectoryInfo di = new DirectoryInfo(BService.Instance.Directories.DirDocuments_General);
                if (this.ActualDevice == null) return;

                ((ToolStripSplitButton)sender).DropDownItems.Add(string.Format(RES.Text_ActiveDeviceStandardDesktop, ActualDevice), Properties.Resources.LoadStandardDesktop_28_16x16);

                foreach (FileInfo fi in di.GetFiles("*.reguser"))
                {
                    // A layout file whose name contains "lastdesktoplayout", in any case, is shown
                    // under the fixed last-desktop label. Every other file is shown by its name
                    // without extension, and that name is what the click handler turns back into a
                    // path.
                    if (fi.Name.ToLower().Contains("lastdesktoplayout"))
                        ((ToolStripSplitButton)sender).DropDownItems.Add(RES.Text_LastDesktop, Properties.Resources.LoadStandardDesktop_28_16x16);
                    else
                        ((ToolStripSplitButton)sender).DropDownItems.Add(Path.GetFileNameWithoutExtension(fi.Name), Properties.Resources.LoadStandardDesktop_28_16x16);
                }
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void LoadLayout_toolStripSplitButton_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Items are told apart only by their text, so this must match the texts built in
                // the opening handler.
                if (e.ClickedItem.Text.Equals(RES.Text_LastDesktop))
                {
                    DirectoryInfo di = new DirectoryInfo(BService.Instance.Directories.DirDocuments_General);
                    // If several files match, the first one returned is used. If none match,
                    // nothing is loaded.
                    FileInfo[] fia = di.GetFiles("*LastDesktopLayout*.reguser");

                    // LoadLayout receives the path without its extension, as it does in the
                    // user-file branch below.
                    if (fia.Length > 0)
                        LoadLayout(Path.Combine(di.FullName, Path.GetFileNameWithoutExtension(fia[0].FullName)), Form1.DesktopLayoutTypes.User);
                }
                else if (e.ClickedItem.Text.Equals(string.Format(RES.Text_ActiveDeviceStandardDesktop, ActualDevice)))
                {
                    // This comparison uses the current ActualDevice. If the active device changed
                    // after the list was built, the text no longer matches and the click falls to
                    // the user-layout branch.
                    LoadStandardDesktop();
                }
                else
                {
                    // The item text is the file name without extension, so the combined path has
                    // no extension either.
                    LoadLayout(Path.Combine(BService.Instance.Directories.DirDocuments_General, e.ClickedItem.Text), DesktopLayoutTypes.User);
                }
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void _AllDevices_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Each command is enabled only when the global user level is at least the level
                // configured for it in settings.
                _AllDevicesSaveSettingNonevolatileInsideDevice.Enabled = (BService.Instance.GlobalUserLevel >= settings.Level_SaveInsideDevice);
                _AllDevicesResetToFactorySetting.Enabled = (BService.Instance.GlobalUserLevel >= settings.Level_ResetDeviceToFactorySetting);
                _AllDevicesRestart.Enabled = (BService.Instance.GlobalUserLevel >= settings.Level_RestartDevice);
                _AllDeviceLoadDeviceCommissioningFile.Enabled = (BService.Instance.GlobalUserLevel >= settings.Level_LoadDeviceCommissioningFile);

                // The fieldbus connector item is hidden first, then shown if at least one device
                // supports the double-use fieldbus connector and is not a PROFINET device. The
                // loop stops at the first such device.
                this.fieldbusConnectorModeToolStripMenuItem.Visible = false;

                foreach (IF.IParaDevice device in BService.Instance.Project.Devices)
                {
                    if ((device is IF.IDoubleUseFieldBusConnector) && (device.Is_PROFINET_device() == false))
                    {
                        this.fieldbusConnectorModeToolStripMenuItem.Visible = true;
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void _ProjectCommissioning_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Loading and saving commissioning files each have their own required user level.
                _ProjectCommissioningLoad.Enabled = (BService.Instance.GlobalUserLevel >= settings.Level_LoadDeviceCommissioningFile);
                _ProjectCommissioningSave.Enabled = (BService.Instance.GlobalUserLevel >= settings.Level_CreateDeviceCommissioningFile);
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void importDM3DataSetAsProjectNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The import needs the project offline. With devices present, the user must answer
                // Yes, and any other answer cancels. With no devices, the project goes offline
                // without asking.
                if (BService.Instance.Project.Online)
                {
                    if (BService.Instance.Project.Devices.Length > 0)
                    {
                        if (MessageBox.Show(this, RES.Ask_GoOfflineForNextOperation,
                            GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) return;
                    }

                    BService.Instance.Project.Online = false;
                }

                // Going offline has already happened at this point, so cancelling the file dialog
                // leaves the project offline.
                if (openFileDialog_Dm3DataSet.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // A project named after the data-set file is created only if none exists.
                // Otherwise the device is imported into the current project.
                EnshureProject(false, Path.GetFileNameWithoutExtension(openFileDialog_Dm3DataSet.FileName),
                    "Automatic import from DM3 data set",
                    BService.Instance.Directories.DirProjects);

                BaseClineDevice dev = BaseClineDevice.CreateDeviceFromDm3Archive(openFileDialog_Dm3DataSet.FileName);

                // The RS232 manager is found by searching backward from the device created out of
                // the archive.
                RS232 rs232 = dev.SearchBackward<IF.IComManager>() as RS232;

                // Port numbers for renaming count down from 99. Example: if the manager's text
                // collides with an existing manager, COM becomes 99; if that text also collides,
                // 98; and so on, until the text is unique among the project's direct-follower
                // managers.
                int ScanComSeriallized = 99;

                List<string> COMList = new List<string>();
                foreach (IF.IComManager c in BService.Instance.Project.Search<IF.IComManager>(IF.SearchRange.DirectFollower))
                {
                    COMList.Add(c.ToString());
                }

                while (COMList.Contains(rs232.ToString())) rs232.COM = ScanComSeriallized--;

                (BService.Instance.Project as IF.IDmAdminObject).Add(rs232);

                // The parameter device is created through the device's channel only after the
                // RS232 manager has been added to the project.
                IF.IParaDevice newDevice = ((dev.com as clineChannel).CreateParaDevice(dev, false, true, null));

                EnshureNodeVisibility(rs232);

                IF.IDigitalScope digiScope = newDevice.SearchFirst<IF.IDigitalScope>();

                // The first digital scope found under the new device is removed from the data
                // model before the device node is shown.
                if (digiScope != null) ((digiScope as IF.IDmAdminObject)).Remove();

                EnshureNodeVisibility(newDevice);
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        /// <summary>
        /// The arguments are used only when no project exists. An existing project is kept as it
        /// is, and its name and intro are not changed.
        /// </summary>
        public void EnshureProject(bool online, string Name, string Intro, string RootDirectory)
        {
            if (BService.Instance.Project == null)
            {
                CreateProject(online, Name, Intro, RootDirectory, true);
            }
        }

        public void EnshureNodeVisibility(IF.IDmObject existingNode)
        {
            // This only asks the project tree to make the node visible; the data model is not
            // changed.
            dmTreeView_Project.EnsureVisible(existingNode);
        }

        #endregion
        #endregion
    }
}
