/*
 * Keeps the form's current device and axis in step with the project. changeActualDevice and
 * ChangeActualAxis store the selection, mirror it into the device and axis tool-strip combo boxes
 * and paraWiki1, and can optionally load a desktop layout. The add and remove paths rebuild the
 * device list, and when no device is current they fall back to ChangeToAnyActiveDevice.
 * UpdateActualDeviceActions then enables or disables each device and axis command from the
 * device's online, BIOS-mode and parameter-lock state, comparing the global user level with
 * per-action levels in settings. The two *_SelectedIndexChanged_DontFire flags are shared by every
 * combo box update here; each is raised around a programmatic selection change and reset in a
 * finally block.
 */
using System;
using System.Drawing;

using System.IO;
using System.Xml; // XmlDocument 
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices; // sleepfunction
using System.Windows.Forms;
using System.Linq;

using Vendor.DriveServiceTool.Base;
using Vendor.DriveServiceTool.CL;
using Vendor.DriveServiceTool.CA;
using Vendor.DriveServiceTool.RA;
using Vendor.DriveServiceTool.ParaApp;
using Vendor.DriveServiceTool.DM.Xml;
using Vendor.DriveServiceTool.GS;
using Vendor.DriveServiceTool.AF;
using Vendor.DriveServiceTool.EntityDrive;
using Vendor.DriveServiceTool.Diagnostics;
using Vendor.DriveServiceTool.Defines;
using Vendor.DriveServiceTool.Dialogs.Wiki;
using Vendor.DriveServiceTool.Dialogs.DataLogging;
using Vendor.DriveServiceTool.Dialogs.DigitalScope;
using Vendor.DriveServiceTool.Dialogs.ClineWiki;
using Vendor.DriveServiceTool.Dialogs.Ipos;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Version5.Dialogs.FirmwareUpdate;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Version5.Resources;


namespace Vendor.DriveServiceTool.Version5
{
public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
	{
        /// <summary>
        /// Switches the current device. When loadLastLayout is true, the last saved layout is
        /// loaded; otherwise, depending on settings, the device's best standard desktop may be
        /// queued. Passing null clears the device, the axis and the device buttons.
        /// </summary>
        private void changeActualDevice(IParaDevice newActualDevice, bool loadLastLayout)
        {
            #region handle device as subProject
            // A device owned by a sub-project is not made current here. Its sub-project is loaded
            // instead, and this happens before the lock is taken.
            if (newActualDevice != null && newActualDevice.Parent is ISubProject)
            {
                LoadSubProject((ISubProject)newActualDevice.Parent, true);
                return;
            }
            #endregion

            // Waits up to 300 ms for the lock. If the lock is still held, the call returns without
            // any change. Monitor locks are re-entrant, so a nested call on the same thread passes
            // this gate.
            if (!Monitor.TryEnter(isInsideChangeActualDevice, 300))
                return;
            try
            {
                #region remove events from oldActualDevice
                // Unhooks the lock and unlock handlers from the previous device so it no longer
                // drives this form. Any failure while unhooking is swallowed.
                if (oldActualDevice != null)
                {
                    try
                    {
                        oldActualDevice.AfterParaSetLocked -= afterParaSetLocked;
                        oldActualDevice.AfterParaSetUnLocked -= afterParaSetUntLocked;
                        oldActualDevice = null;
                    }
                    catch
                    {
                    }
                }
                #endregion
                #region set new actualDevice

                ActualDevice = newActualDevice;
                paraWiki1.Device = newActualDevice;

                // The axis selector is only shown for a multi-axis device that has at least one
                // axis. Each axis is added through GetHighestDataSetAxis, so items and the later
                // selection come from the same mapping.
                if (newActualDevice is IParaMultiAxisDevice && ((IParaMultiAxisDevice)newActualDevice).Axis.Length != 0)
                {
                    ActualAxis_toolStripComboBox.Items.Clear();
                    foreach (IParaAxis axis in (((IParaMultiAxisDevice)newActualDevice).Axis))
                    {
                        ActualAxis_toolStripComboBox.Items.Add(GetHighestDataSetAxis(axis));
                    }
                    // The flag is raised so that preselecting the first axis counts as a
                    // programmatic change. The finally block clears it even if the assignment
                    // throws.
                    ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = true;
                    try
                    {
                        ActualAxis_toolStripComboBox.SelectedItem = GetHighestDataSetAxis(((IParaMultiAxisDevice)newActualDevice).Axis[0]);
                    }
                    finally
                    { ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = false; }
                    ActualAxis_toolStripComboBox.Visible = true;
                    #region LoadSaveAxis-Buttons visible
                    LoadAxisData_toolStripButton.Visible = true; SaveAxisData_toolStripButton.Visible = true;
                    #endregion
                }
                else
                {
                    ActualAxis_toolStripComboBox.Visible = false;
                    #region LoadSaveAxis-Buttons unvisible
                    LoadAxisData_toolStripButton.Visible = false; SaveAxisData_toolStripButton.Visible = false;
                    #endregion
                }

                // Runs before the null check, so the title bar and action buttons are refreshed
                // both when a device is set and when it is cleared.
                UpdateActualDeviceActions();

                // No device: the combo box selection, text and tooltip are emptied, the device
                // buttons are cleared and the axis is dropped. Returning here still runs the
                // finally block that releases the lock.
                if (ActualDevice == null)
                {
                    #region    ActualDevice is null
                    if (ActualDevice_toolStripComboBox.SelectedIndex != -1)
                        ActualDevice_toolStripComboBox.SelectedIndex = -1;
                    ActualDevice_toolStripComboBox.Text = "";
                    ActualDevice_toolStripComboBox.ToolTipText = "";
                    ClearDeviceButtons(true);
                    ChangeActualAxis(null);
                    return;
                    #endregion
                }
                #region ActualDevice is set, update ComboBox (and don't fire SelectionChanged)

                try
                {
                    ActualDevice_toolStripComboBox_SelectedIndexChanged_DontFire = true;
                    // Assigning an item that is not in the list leaves SelectedItem null. In that
                    // case the device is appended first and then selected.
                    ActualDevice_toolStripComboBox.SelectedItem = ActualDevice;
                    if (ActualDevice_toolStripComboBox.SelectedItem == null)
                    {
                        ActualDevice_toolStripComboBox.Items.Add(ActualDevice);
                        ActualDevice_toolStripComboBox.SelectedItem = ActualDevice;
                    }
                }
                finally
                { ActualDevice_toolStripComboBox_SelectedIndexChanged_DontFire = false; }

                ActualDevice_toolStripComboBox.ToolTipText = string.Format(Resource1.ToolTip_ActualDevice, ActualDevice.RootPath);
                #endregion
                #region add parameter change events to actual device
                // Handlers are attached only after the old device's handlers were removed, so only
                // the current device raises them into this form.
                ActualDevice.AfterParaSetLocked += afterParaSetLocked;
                ActualDevice.AfterParaSetUnLocked += afterParaSetUntLocked;
                #endregion
                #region aktion: LoadLayout / LoadStandardDesktop
                // takeLayout defaults to true so that, with the query setting off, the standard
                // desktop is taken without asking. loadedStandardLayout records whether
                // SetDeviceButtons has already run on that path.
                bool takeLayout = true;
                bool loadedStandardLayout = false;
                // Devices in BIOS mode never get a layout loaded.
                if (!newActualDevice.IsBiosMode)
                {
                    if (loadLastLayout)
                        LoadLayout();
                    else if (settings.ActualDevice_TakeLayout)
                    {
                        // The Yes/No question is only asked when the query setting is on and the
                        // device comparison differs.
                        if (settings.ActualDevice_QueryTakeLayout
                            && oldActualDevice != ActualDevice)
                            takeLayout = MessageBox.Show(this, string.Format(Resource1.Ask_LoadStandardDesktopOfDevice, ActualDevice), GeneralRessources.Text.Caption_Question,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                        if (takeLayout)
                        {
                            // The best preset is chosen before the dialogs are closed and the
                            // buttons disabled. The layout itself is not loaded here: it is queued
                            // in DelayedLayoutStack with the current time and the current device
                            // and axis.
                            IDesktopPresetting bestMatch_DesktopPresetting = DetermineBestDesktopLayout(ActualDevice.DesktopPresettings);
                            ((IRegisterService)BService.Instance).RegisterHandler.CloseAll(); // kill all dialogs
                            SetDeviceButtons(false); // disable all buttons, to avoid getting down in recursion
                            loadedStandardLayout = true; // flag: do not load disable buttons twice
                            // With no matching preset, the dialogs are still closed and the
                            // buttons still set, but nothing is queued.
                            if (bestMatch_DesktopPresetting != null)    // only load not null settings
                            {
                                string file = SearchLayoutFile(bestMatch_DesktopPresetting.File, DesktopLayoutTypes.Standard);
                                DelayedLayoutStack.Add(DateTime.Now, new deviceLayoutDefinition(file, ActualDevice, ActualAxis, DesktopLayoutTypes.Standard));
                            }
                        }
                    }
                }

                // Makes sure SetDeviceButtons(false) runs exactly once for a non-null device,
                // whichever layout branch was taken.
                if (!loadedStandardLayout)
                    SetDeviceButtons(false);  // enable / disable buttons of the standard menus of a device
                #endregion
                #endregion
            }
            finally { Monitor.Exit(isInsideChangeActualDevice); }
        }

        /// <summary>
        /// Same as the two-argument form with loadLastLayout false, so only the selection and combo
        /// box change and no layout is touched.
        /// </summary>
        public void ChangeActualAxis(IParaAxis newActualAxis)
        {
            ChangeActualAxis(newActualAxis, false);
        }
        /// <summary>
        /// Changes the current axis and mirrors it into the axis combo box and paraWiki1. With
        /// loadLastLayout true it may also save the current layout and reload the user layout for
        /// the new axis.
        /// </summary>
        public void ChangeActualAxis(IParaAxis newActualAxis, bool loadLastLayout)
        {
            // A plain flag guards against re-entry. A nested call made while this one runs returns
            // at once, and the nested axis is ignored.
            if (isInsideChangeActualAxis) return;
            isInsideChangeActualAxis = true;
            try
            {
                // The stored axis and the wiki axis both go through GetHighestDataSetAxis, the
                // same mapping used to fill the combo box, so the selection is looked up among
                // items built the same way.
                ActualAxis = GetHighestDataSetAxis(newActualAxis);
                #region update ComboBox (and don't fire SelectionChanged)
                paraWiki1.Axis = GetHighestDataSetAxis(newActualAxis);
                // A null axis empties and hides the axis combo box and the load/save axis buttons.
                // The return inside try still resets the guard flag in finally.
                if (ActualAxis == null)
                {
                    #region ActualAxis removed
                    try
                    {
                        ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = true;
                        ActualAxis_toolStripComboBox.Items.Clear();
                        ActualAxis_toolStripComboBox.Text = "";
                        ActualAxis_toolStripComboBox.Visible = false;
                    }
                    finally
                    { ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = false; }
                    #region LoadSaveAxis-Buttons unvisible
                    LoadAxisData_toolStripButton.Visible = false; SaveAxisData_toolStripButton.Visible = false;
                    #endregion
                    return;
                    #endregion
                }
                else
                    #region ActualAxis is set, update ComboBox (and don't fire SelectionChanged)
                    try
                    {
                        ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = true;
                        // As with devices, an axis missing from the list is appended and then
                        // selected, so the combo box always ends up showing ActualAxis.
                        ActualAxis_toolStripComboBox.SelectedItem = ActualAxis;
                        if (ActualAxis_toolStripComboBox.SelectedItem == null)
                        {
                            ActualAxis_toolStripComboBox.Items.Add(ActualAxis);
                            ActualAxis_toolStripComboBox.SelectedItem = ActualAxis;
                        }
                        ActualAxis_toolStripComboBox.Visible = true;
                        #region LoadSaveAxis-Buttons visible
                        LoadAxisData_toolStripButton.Visible = true; SaveAxisData_toolStripButton.Visible = true;
                        #endregion
                    }
                    finally
                    { ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = false; }
                #endregion
                #endregion
                #region aktion: LoadLayout
                // Layout handling only happens when the caller asks for it.
                if (!loadLastLayout) return;
                if (settings.ActualAxis_TakeLayout)
                {
                    bool takeAxisLayout = true;
                    if (settings.ActualAxis_QueryTakeLayout)
                        takeAxisLayout = MessageBox.Show(this, string.Format(Resource1.Ask_SwitchAxisDesktop, ActualDevice, ActualAxis), GeneralRessources.Text.Caption_Question,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    if (takeAxisLayout)
                    {
                        // The current layout is saved before the user layout for the new device
                        // and axis is loaded from the LastDesktopLayout path under the general
                        // documents directory.
                        SaveLayout();
                        LoadLayout(((IBaseService)(IRegisterService)BService.Instance).Directories.DirDocuments_General + "\\LastDesktopLayout", ActualDevice, ActualAxis, DesktopLayoutTypes.User);

                    }
                }
                #endregion
            }
            finally
            {
                isInsideChangeActualAxis = false;
            }
        }

        /// <summary>
        /// Picks a fallback device after the current one is lost. Devices[0] is preferred once its
        /// identification is ready; otherwise AllDevices[0] is used. If a suppression flag is set,
        /// or there is no project or no device, the selection is cleared instead.
        /// </summary>
        private void ChangeToAnyActiveDevice()
        {
            if (!dontSwitchToOtherDevice_OneTime && !dontSwitchToOtherDevice
                && BService.Instance.Project != null && BService.Instance.Project.AllDevices.Length != 0)
            {
                try
                {
                    if (BService.Instance.Project.Devices.Length != 0 && BService.Instance.Project.Devices[0].DeviceIdentificationReady)
                    {
                        ChangeActualDevice(BService.Instance.Project.Devices[0]);
                        return;
                    }
                    ChangeActualDevice(BService.Instance.Project.AllDevices[0]);
                }
                finally
                {
                    // The one-time flag is reset in finally so it is cleared even if the device
                    // change throws.
                    dontSwitchToOtherDevice_OneTime = false;
                }
            }
            else
            {
                ChangeActualDevice(null);
            }
        }

        /// <summary>
        /// Cleans up after several devices are removed. Only the last element gets changeToAny
        /// true, so the fallback device switch happens once, after all removals. For [A, B, C], A
        /// and B pass false and C passes true. An empty array does nothing.
        /// </summary>
        private void RemoveDevicesDesktopLinks(IParaDevice[] devices)
        {
            if (devices.Length == 0) return;
            IParaDevice lastDevice = devices[devices.Length - 1];
            foreach (IParaDevice device in devices)
                RemoveDeviceDesktopLinks(device, device == lastDevice);
        }

        private void RemoveDeviceDesktopLinks(IParaDevice device)
        {
            RemoveDeviceDesktopLinks(device, true);
        }

        /// <summary>
        /// Removes history entries, refreshes change status and the device tree and list, and then,
        /// if no device is current and changeToAny is true, selects another device or none. Entries
        /// are not matched against device: every entry whose SubPara is null, or has no IParaDevice
        /// ancestor any more, is removed.
        /// </summary>
        private void RemoveDeviceDesktopLinks(IParaDevice device, bool changeToAny)
        {
            #region remove global change history entries of device
            foreach (IParaChange change in ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Changes)
            {
                if (change.SubPara == null)
                    ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Remove(change);
                else if (change.SubPara.SearchBackward(typeof(IParaDevice)) == null)
                    ((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Remove(change);
            }
            #endregion
            UpdateChangesDoneStatus();
            SetParameterChangesButtons();

            SortDeviceTree();
            UpdateAllDeviceNamesInDeviceList();

            // With an empty project the selection is cleared directly. Otherwise
            // ChangeToAnyActiveDevice applies its own preference and suppression rules.
            if (changeToAny && ActualDevice == null)
            {
                if (BService.Instance.Project.AllDevices.Length == 0)
                    ChangeActualDevice(null);
                else
                    ChangeToAnyActiveDevice();
            }

            // If the wiki still shows the removed device, it is pointed at the current device,
            // which may be null.
            if (paraWiki1.Device == device)
                paraWiki1.Device = ActualDevice;
        }

        /// <summary>
        /// Returns the devices ordered by the string form of their com member, using SortedList's
        /// default string comparison. For keys "10" and "2", "10" comes first. A duplicate key
        /// makes SortedList.Add throw, and a device that is not an IDmComObject fails the cast.
        /// </summary>
        private IParaDevice[] sortDevices(ICollection<IParaDevice> list)
        {
            System.Collections.Generic.SortedList<string, IParaDevice> sorted = new System.Collections.Generic.SortedList<string, IParaDevice>();
            foreach (IParaDevice device in list)
                sorted.Add(((IDmComObject)device).com.ToString(), device);

            IParaDevice[] ret = new IParaDevice[sorted.Values.Count];
            sorted.Values.CopyTo(ret, 0);
            return ret;
        }

        /// <summary>
        /// Errors from adding the tree branch or checking the user level become warnings, so the
        /// device still reaches the combo box.
        /// </summary>
        private void AddDevice(IParaDevice device)
        {
            try
            {
                dmTreeView_Project.AddBranch(device);
                ValidateDeviceUserLevel(device);
            }
            catch (Exception ex)
            { BService.Instance.MessageCollection.AddWarning(ex); }
            if (!ActualDevice_toolStripComboBox.Items.Contains(device))
                ActualDevice_toolStripComboBox.Items.Add(device);
            // This rebuild replaces the combo box items with the project's AllDevices. With no
            // project the list ends up empty, and the device is not selected below.
            UpdateAllDeviceNamesInDeviceList();

            // The first device added when none is current becomes current. Otherwise the new tree
            // node is only scrolled into view.
            if (ActualDevice == null
                && ActualDevice_toolStripComboBox.Items.Count > 0)
                ChangeActualDevice(device);
            else
                EnshureNodeVisibility(device);
        }

        /// <summary>
        /// Reassigns the same object to its own slot so the combo box redraws its text from the
        /// device's current ToString. The flag keeps this from counting as a user selection. Only
        /// the first match is touched.
        /// </summary>
        private void RenameDeviceInDeviceList(IParaDevice device)
        {
            // im ComboBox umbenennen
            for (int i = 0; i < ActualDevice_toolStripComboBox.Items.Count; i++)
                if (ActualDevice_toolStripComboBox.Items[i] == device)
                {
                    try
                    {
                        ActualDevice_toolStripComboBox_SelectedIndexChanged_DontFire = true;
                        ActualDevice_toolStripComboBox.Items[i] = device;
                    }
                    finally
                    { ActualDevice_toolStripComboBox_SelectedIndexChanged_DontFire = false; }
                    break;
                }
        }

        /// <summary>
        /// Rebuilds the whole device list from the project and reselects the current device, with
        /// selection events suppressed. The finally block clears the flag and then refreshes the
        /// axis names of a multi-axis current device.
        /// </summary>
        private void UpdateAllDeviceNamesInDeviceList()
        {
            try
            {
                ActualDevice_toolStripComboBox_SelectedIndexChanged_DontFire = true;
                // kompletten Inhalt aktualisieren
                ActualDevice_toolStripComboBox.Items.Clear();
                if (BService.Instance.Project != null)
                {
                    ActualDevice_toolStripComboBox.Items.AddRange(BService.Instance.Project.AllDevices);
                    if (ActualDevice != null)
                        ActualDevice_toolStripComboBox.SelectedItem = ActualDevice;
                    ActualDevice_toolStripComboBox.SelectedItem = ActualDevice;
                }
            }
            finally
            {
                ActualDevice_toolStripComboBox_SelectedIndexChanged_DontFire = false;

                if (ActualDevice is IParaMultiAxisDevice
                    && ((IParaMultiAxisDevice)ActualDevice).Axis.Length != 0)
                    RenameAxisInAxisList((IParaMultiAxisDevice)ActualDevice);
                }
        }

        /// <summary>
        /// Refreshes axis names by rebuilding the list and restoring the previous index if it still
        /// fits. If the old index no longer exists, the device itself is deselected. Null devices
        /// and devices under a sub-project are skipped.
        /// </summary>
        private void RenameAxisInAxisList(IParaMultiAxisDevice dev)
        {
            if (dev == null || dev.Parent is ISubProject)
                return;

            ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = true;
            try
            {
                int prevIndex = ActualAxis_toolStripComboBox.SelectedIndex;
                ActualAxis_toolStripComboBox.Items.Clear();
                ActualAxis_toolStripComboBox.SelectedIndex = -1;
                foreach (IParaAxis axis in (dev).Axis)
                    ActualAxis_toolStripComboBox.Items.Add(GetHighestDataSetAxis(axis));

                // prevIndex of -1 (nothing selected) passes and keeps nothing selected. For
                // example, prevIndex 2 with only two axes left fails, because 2 is not less than
                // 2.
                if (prevIndex < ActualAxis_toolStripComboBox.Items.Count)
                    ActualAxis_toolStripComboBox.SelectedIndex = prevIndex;
                else
                    ChangeActualDevice(null);
            }
            finally
            {
                ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = false;
            }
        }

        /// <summary>
        /// Replaces the device list with the given array but selects nothing. A null or empty array
        /// also clears the current device.
        /// </summary>
        private void UpdateDeviceList(IParaDevice[] devices)
        {
            ActualDevice_toolStripComboBox.Items.Clear();
            ActualDevice_toolStripComboBox.Text = "";
            if (devices == null || devices.Length == 0)
            {
                ActualDevice_toolStripComboBox.SelectedIndex = -1;
                ChangeActualDevice(null);
                return;
            }
            ActualDevice_toolStripComboBox.Items.AddRange(devices);
        }

        
        /// <summary>
        /// Builds the window title as program name, optional profile and current device. A blank
        /// profile adds nothing, otherwise it is prefixed with a space. An offline device gets the
        /// offline text appended in brackets, and both combo boxes turn blue; online devices use
        /// the normal control text colour.
        /// </summary>
        public void ShowDeviceInTitleBar()
        {
            string profile = PlugInProfile.Trim().Equals("") ? "" : " " + PlugInProfile;

            if (ActualDevice == null)
            {
                Text = OEM.ProgramName + profile;
                return;
            }

            if (ActualDevice.Online)
            {
                Text = string.Format("{0}{1} - {2}", OEM.ProgramName, profile, ActualDevice.ToString());
                ActualAxis_toolStripComboBox.ForeColor = ActualDevice_toolStripComboBox.ForeColor = SystemColors.ControlText;
            }
            else
            {
                Text = string.Format("{0}{1} - {2}({3})", OEM.ProgramName, profile, ActualDevice.ToString(), Resource1.Text_Offline);
                ActualAxis_toolStripComboBox.ForeColor = ActualDevice_toolStripComboBox.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Sets the enabled and visible state of the device, file, archive, scope, restart and axis
        /// commands. The add button depends only on an open project. Remove is switched off first
        /// and only switched back on for a normal current device.
        /// </summary>
        private void UpdateActualDeviceActions()
        {
            try
            {
#region Aktion: Projekt exiistiert?
                _AddDeviceToProject_toolStripButton.Enabled
                    = BService.Instance.Project != null;
#endregion
                _RemoveDeviceFromProject_StripButton.Enabled = false; // alle (Devices) Löschaktionen inaktiv schalten

#region Aktion: Titelzeile updaten
                ShowDeviceInTitleBar();
#endregion
#region Aktion: ActualDevice ist null
                // With no device, every device-dependent command is disabled and the axis menu is
                // hidden before returning.
                if (ActualDevice == null)
                {
                    ActualDeviceMain_toolStripMenuItem.Enabled = false;

                    DeviceSave_toolStripButton.Enabled = Save_toolStripMenuItem28.Enabled = false;

                    DeviceToFile_toolStripButton.Enabled
                    = DeviceToFile_toolStripMenuItem29.Enabled = false;
                    FileToDevice_toolStripMenuItem30.Enabled
                    = FileToDevice_toolStripButton.Enabled = false;
                    toolStripMenuItem_CreateArchive.Enabled
                        = toolStripButton_CreateArchive.Enabled = false;
                    toolStripMenuItem_LoadArchive.Enabled
                        = toolStripButton_LoadArchive.Enabled = false;
                    toolStripMenuItem_Build_FoE_Archive.Enabled
                        = toolStripButton_Build_FoE_Archive.Enabled = false;
                    resetToolStripMenuItem.Enabled = resetToolStripMenuItem.Enabled = false;

                    DeviceScope_toolStripButton.Enabled = digitalScopeToolStripMenuItem.Enabled = false;

                    _ActualAxis.Visible = false;

#endregion
#region Aktion: ActualDevice ist nicht null
                    return;
                }
                IParaDevice actualDevice = ActualDevice;
#region ignore load-devices (plug-in devices)
                // A device with no parent or owned by a sub-project stops here. Only the
                // add/remove buttons and the title are updated, and the other commands keep their
                // previous state.
                if (actualDevice.Parent == null || actualDevice.Parent is ISubProject) return;
#endregion
                IParaAxis actualAxis = ActualAxis;
#region Aktion: Devices-Buttons
#region Actual - Menü
                ActualDeviceMain_toolStripMenuItem.Enabled = true;
                // The axis menu is only visible when an axis is selected.
                _ActualAxis.Visible = (actualAxis != null);
#endregion
#region Buttons TreeView-Menü
                _RemoveDeviceFromProject_StripButton.Enabled = true;
#endregion

#endregion
#region Aktion: Command_File Dialogbuttons
// Lastadapterfunktionen
                if (actualDevice.Can_FoE_BuildArchive)
                {
                    // FoE archive building needs a non-BIOS device, enough user level and no
                    // parameter lock. Devices without this capability leave these items as they
                    // were.
                    toolStripMenuItem_Build_FoE_Archive.Enabled
                       = toolStripButton_Build_FoE_Archive.Enabled =
                           !actualDevice.IsBiosMode
                        && BService.Instance.GlobalUserLevel >= settings.Level_CreateDeviceCommissioningFile
                        && !actualDevice.ParaSetLocked;
                }
                if (actualDevice is IxCloneLoaderDevice)
                {
                    // For clone-loader devices, creating an archive is also allowed offline if the
                    // loader can generate its data offline. Loading always needs the device
                    // online.
                    toolStripMenuItem_CreateArchive.Enabled
                        = toolStripButton_CreateArchive.Enabled
                        = !actualDevice.IsBiosMode
                        && BService.Instance.GlobalUserLevel >= settings.Level_CreateDeviceCommissioningFile
                        && (actualDevice.Online ||
                                (((IxCloneLoaderDevice)actualDevice).GetLoaderInstance() as IxCloneLoader).CanGenerateLoaderDataOffline)
                        && !actualDevice.ParaSetLocked;

                    toolStripMenuItem_LoadArchive.Enabled
                        = toolStripButton_LoadArchive.Enabled
                        = actualDevice.Online
                        && BService.Instance.GlobalUserLevel >= settings.Level_LoadDeviceCommissioningFile
                        && !actualDevice.ParaSetLocked;
                }
                else
                    if (!actualDevice.ParaSetLocked)
                    {
                        // Other unlocked devices use level checks written as negated less-than,
                        // which is the same as greater-or-equal. Creating needs a non-BIOS device,
                        // and loading needs the device online.
                        toolStripMenuItem_CreateArchive.Enabled
                            = toolStripButton_CreateArchive.Enabled
                            = !actualDevice.IsBiosMode
                                && !(BService.Instance.GlobalUserLevel < settings.Level_CreateDeviceCommissioningFile);
                        toolStripMenuItem_LoadArchive.Enabled
                            = toolStripButton_LoadArchive.Enabled
                            = actualDevice.Online
                                && !(BService.Instance.GlobalUserLevel < settings.Level_LoadDeviceCommissioningFile);
                    }
                    else
                    {
                        toolStripMenuItem_CreateArchive.Enabled
                            = toolStripButton_CreateArchive.Enabled = false;
                        toolStripMenuItem_LoadArchive.Enabled
                            = toolStripButton_LoadArchive.Enabled = false;
                    }

                // A parameter lock disables every file transfer, save and reset command. Without
                // the lock each depends on its level setting, and save and reset also need the
                // device online.
                if (!actualDevice.ParaSetLocked)
                {
                    DeviceToFile_toolStripButton.Enabled
                        = DeviceToFile_toolStripMenuItem29.Enabled
                        = BService.Instance.GlobalUserLevel >= settings.Level_CopySettingToFile;
                    FileToDevice_toolStripMenuItem30.Enabled
                        = FileToDevice_toolStripButton.Enabled
                        = BService.Instance.GlobalUserLevel >= settings.Level_LoadSettingFromFile;
                    DeviceSave_toolStripButton.Enabled
                        = Save_toolStripMenuItem28.Enabled
                        = actualDevice.Online
                            && !(BService.Instance.GlobalUserLevel < settings.Level_SaveInsideDevice);
                    resetToolStripMenuItem.Enabled
                        = actualDevice.Online
                            && !(BService.Instance.GlobalUserLevel < settings.Level_ResetDeviceToFactorySetting);
                }
                else
                {
                    DeviceToFile_toolStripButton.Enabled
                        = DeviceToFile_toolStripMenuItem29.Enabled = false;
                    FileToDevice_toolStripMenuItem30.Enabled
                        = FileToDevice_toolStripButton.Enabled = false;
                    DeviceSave_toolStripButton.Enabled
                        = Save_toolStripMenuItem28.Enabled = false;
                    resetToolStripMenuItem.Enabled = false;
                }
#endregion
#region Aktion: Command_File Digital-Scope-MenüButton
#region Scope im Projektregisterbaum suchen:
                // The scope command is only offered if a digital-scope object exists under the
                // current device and the user level allows it.
                IDmObject scope = actualDevice.SearchFirst(
                    typeof(Vendor.DriveServiceTool.Interfaces.IDigitalScope));
#endregion
#region Digital-Scope-Menübutton
                DeviceScope_toolStripButton.Enabled
                    = digitalScopeToolStripMenuItem.Enabled
                    = (scope != null
                        && !(BService.Instance.GlobalUserLevel < settings.Level_DigitalScope)); // DigitalScope
#endregion
#endregion
#region Aktion: Command_IPOS Dialogbuttons
                blinkToolStripMenuItem1.Enabled = actualDevice.Online && actualDevice.HasBlinkFunction;
#endregion
#region Aktion: Command_Misc Dialogbuttons
#region sonstige Menüfunktionen
                loadDeviceStandardDesktopToolStripMenuItem.Enabled
                    = (ActualDevice.DesktopPresettings.Length > 0);
#endregion
#region Restart-Button je nach Angabe des Geräte XML-Kontext.
                // Restart needs the device online, the device's action sequence to allow it, and
                // enough user level.
                restartDevToolStripMenuItem.Enabled
                    = actualDevice.Online
                    && new DeviceActionSequences(ActualDevice).RestartDeviceAllowed
                    && !(BService.Instance.GlobalUserLevel < settings.Level_RestartDevice);
#endregion
#endregion
#region Aktion: Menu Commissioning Axis
                // The axis load/save buttons are visible whenever an axis is selected. They are
                // only enabled when the device is unlocked, and axis reset also needs the axis
                // online.
                LoadAxisData_toolStripButton.Visible = actualAxis != null;
                SaveAxisData_toolStripButton.Visible = actualAxis != null;
                if (!actualDevice.ParaSetLocked && actualAxis != null)
                {
                    LoadAxisData_toolStripButton.Enabled
                        = LoadAxisSettingFromFileStripMenuItem.Enabled // Knöpfe unten links
                        = _ActAxis_SettingFromFile.Enabled
                        = LoadMotorDataFromFileToolStripMenuItem.Enabled
                        // RightMouseKlick im Baum
                        = BService.Instance.GlobalUserLevel >= settings.Level_LoadSettingFromFile;

                    SaveAxisData_toolStripButton.Enabled
                        = SaveAxisSettingToFileToolStripMenuItem.Enabled //Knöpfe unten links
                        = _ActAxis_SettingToFile.Enabled
                        = SaveMotorDataToFileStripMenuItem.Enabled
                        // RightMouseKlick im Baum
                        = BService.Instance.GlobalUserLevel >= settings.Level_CopySettingToFile;
                    ctx_Axis_Reset.Enabled
                        = _ActAxis_Reset.Enabled
                        = ((actualAxis != null) && actualAxis.Online
                            && !(BService.Instance.GlobalUserLevel < settings.Level_ResetDeviceToFactorySetting))
                        ;
                }
                else
                {
                    LoadAxisData_toolStripButton.Enabled
                        = LoadAxisSettingFromFileStripMenuItem.Enabled
                        = _ActAxis_SettingFromFile.Enabled
                        = LoadMotorDataFromFileToolStripMenuItem.Enabled = false;

                    SaveAxisData_toolStripButton.Enabled
                        = SaveAxisSettingToFileToolStripMenuItem.Enabled
                        = _ActAxis_SettingToFile.Enabled
                        = SaveMotorDataToFileStripMenuItem.Enabled = false;

                    ctx_Axis_Reset.Enabled
                        = _ActAxis_Reset.Enabled = false;
                }
#endregion
#endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
