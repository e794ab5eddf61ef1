/*
 * Reacts on the main window to timer ticks, register changes and project, device and axis events,
 * keeping the project tree, device lists, toolbar and layout in step with the project held by
 * BService.Instance. Two timer handlers poll. One drains a shared message buffer into the message
 * grid; the other walks an ErrorMonitor built from the project devices, colours tree nodes by
 * error state and may open an error dialog per device. The errorInit field is state shared between
 * these handlers: several of them set it to null so the next device-state tick builds a fresh
 * monitor. ActualDevice and ActualAxis read and write the project's current selection, and the
 * ActualAxis setter maps each new axis to its counterpart in the highest data set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OemDialogs;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.belsabexControl;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.Version5.Resources;
using C1.Win.C1Chart;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.GuiServices;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
        /// <summary>
        /// Moves buffered messages into the device message grid on each tick and selects the last
        /// row so the newest message is in view; any error is swallowed.
        /// </summary>
        private void MessageTimer_Tick(object sender, EventArgs e)
        {
            // While communication or timers are halted the buffer is left untouched and keeps
            // growing until a later tick.
            if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
            {
                return;
            }

            // The lock is held only for the snapshot and clear below, not for the grid work, so
            // other code locking the same buffer is blocked as briefly as possible.
            System.Threading.Monitor.Enter(MessageBuffer);
            try
            {
                c1FlexGrid_DeviceMessages.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
                IMessage[] messages = null;

                try
                {
                    // The return on an empty buffer still passes through the inner finally, so the
                    // lock is released.
                    if (MessageBuffer.Count == 0) return;
                    // Copy then clear under the same lock so no message added between the two
                    // steps is lost or shown twice.
                    messages = MessageBuffer.ToArray();
                    MessageBuffer.Clear();
                }
                finally
                {
                    System.Threading.Monitor.Exit(MessageBuffer);
                }

                // BeginInit/EndInit bracket the batch of rows so the grid is not redrawn once per
                // message; EndInit runs even if a row fails.
                c1FlexGrid_DeviceMessages.BeginInit();
                try
                {
                    for (int i = 0; i < messages.Length; ++i)
                    {
                        ToDeviceMessage(messages[i]);
                    }

                    c1FlexGrid_DeviceMessages.Select(c1FlexGrid_DeviceMessages.Rows.Count - 1, 0);
                }
                finally
                {
                    c1FlexGrid_DeviceMessages.EndInit();
                }

                c1FlexGrid_DeviceMessages.Select(c1FlexGrid_DeviceMessages.Rows.Count - 1, 0);
                c1FlexGrid_DeviceMessages.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A newly added register may change whether there are unsaved changes, so the dirty status
        /// display is recomputed.
        /// </summary>
        private void RegisterHandler_AfterRegisterAdded(IRegister reg)
        {
            ShowDirtyStatus();
        }

        /// <summary>
        /// Runs when the register's shown document changes: tells the document it has focus and
        /// syncs the print button with its CanPrint value.
        /// </summary>
        private void RegisterHandler_ContentChanged(IRegister reg)
        {
            IDocument newDocument = reg.Document;

            newDocument.DocumentGotFocus();

            // The assignment sets Enabled to CanPrint; only when printing is not possible is the
            // tooltip reset to the print text formatted with an empty argument.
            if (!(druckenToolStripButton.Enabled = newDocument.CanPrint))
            {
                druckenToolStripButton.ToolTipText = string.Format(Resource1.FileMenu_Print, "");
            }
        }


        /// <summary>
        /// Periodic device error check: walks the devices tracked by the ErrorMonitor in errorInit,
        /// colours their tree nodes, may show an error dialog, then starts the monitor's next
        /// asynchronous update.
        /// </summary>
        private void timer_DeviceState_Tick(object sender, EventArgs e)
        {
            if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
            {
                return;
            }
            try
            {
                // While a wait message is shown the check is skipped for this tick.
                if (isWaitMessage)
                {
                    return;
                }
            }
            catch
            {
            }
            if (!settings.DeviceStatusChecker_Enabled) return;
            // The timer controller is stopped for the length of the check and restarted in the
            // finally at the end, so ticks do not overlap; if Stop reports false nothing is done.
            if (!(timerController_DeviceState.Stop())) return;

            IParaDevice PDSubError = null;
            IVirtualDevice timerDevMeta = null;
            {
                int idx = -1;
                try
                {
                    // Without a project or an actual device there is nothing to check and the
                    // monitor is dropped in the else branch.
                    if (((IBaseService)BService.Instance).Project != null && ActualDevice != null)
                    {
                        bool restart = true;
                        // An existing monitor is reused only while Test accepts the current device
                        // list; if Test returns false the tick ends, and if it throws, restart
                        // stays true and a new monitor is built.
                        if (errorInit != null)
                        {
                            try
                            {
                                if (!errorInit.Test(((IBaseService)BService.Instance).Project.Devices)) return;
                                restart = false;
                            }
                            catch
                            {
                            }
                        }

                        if (restart)
                        {
                            try
                            {
                                errorInit = new ErrorMonitor(((IBaseService)BService.Instance).Project.Devices);
                                if (errorInit == null)
                                {
                                    return;
                                }
                            }
                            catch
                            {
                                return;
                            }
                        }

                        // Until the monitor's asynchronous update has produced results the tick
                        // does nothing; the finally still restarts the timer.
                        if (!errorInit.IsUpdateReady)
                        {
                            return;
                        }

                        // The loop ends when idx reaches errorStateDevices.Length or when reading
                        // that length throws; idx is kept outside the loop so the catch block can
                        // use it.
                        for (idx = 0; ; ++idx)
                        {
                            try
                            {
                                if (idx >= errorInit.errorStateDevices.Length) break;
                            }
                            catch
                            {
                                break;
                            }

                            timerDevMeta = errorInit.errorStateDevices[idx];
                            
                            // A null entry or a device without parent means the monitor no longer
                            // fits the project; it is dropped so the next tick builds a new one.
                            if (timerDevMeta == null)
                            {
                                errorInit = null;
                                return;
                            }
                            PDSubError = timerDevMeta.ParentDevice;
                            
                            if (PDSubError == null)
                            {
                                errorInit = null;
                                return;
                            }
                            // Devices that are offline or not yet identified are skipped without
                            // touching their tree colours.
                            if (((IDmObject)PDSubError).Online && PDSubError.DeviceIdentificationReady)
                            {
                                TreeNode superNodeSubError = null;
                                try
                                {
                                    // The parent device's tree node is required; if it cannot be
                                    // found the monitor is dropped and the tick ends.
                                    superNodeSubError = dmTreeView_Project.SearchNodeOf(PDSubError);
                                }
                                catch
                                {
                                    errorInit = null;
                                    return;
                                }
                                
                                if (superNodeSubError == null)
                                {
                                    errorInit = null;
                                    return;
                                }

                                TreeNode nodeSubError = null;
                                try
                                {
                                    // For multi-axis devices the axis node is looked up by using
                                    // the monitored entry's Id as index into Axis; if that gives
                                    // no node, axes up to depth 5 below the device are searched
                                    // for one with the same Id.
                                    if (PDSubError is IParaMultiAxisDevice && ((PDSubError as IParaMultiAxisDevice).Axis).Length > 0)
                                    {
                                        nodeSubError = dmTreeView_Project.SearchNodeOf(((PDSubError as IParaMultiAxisDevice).Axis)[(int)((IDmObject)timerDevMeta).Id]);
                                        
                                        if (nodeSubError == null)
                                        {
                                            var axisSet = ((IDmObject)PDSubError).SearchBranch<IParaAxis>(5);
                                            foreach (var ax in axisSet)
                                            {
                                                if (((IDmObject)ax).Id == ((IDmObject)timerDevMeta).Id)
                                                {
                                                    nodeSubError = dmTreeView_Project.SearchNodeOf(ax);
                                                    if (nodeSubError != null) {
                                                        break; 
                                                    }
                                                }                                                
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    errorInit = null;
                                    return;
                                }

                                if (errorInit == null)
                                {
                                    return;
                                }
                                var monitor = errorInit;
                                if (monitor == null)
                                {
                                    return;
                                }

                                // A non-null current error for this index marks the device node
                                // red and may open a dialog; a null error re-arms the dialog flag
                                // so the next error is shown again.
                                if (monitor.currentSubDeviceError[idx] != null)
                                {
                                    superNodeSubError.ForeColor = Color.Red;

                                    if (monitor.showErrorDialogOnDeviceErrorState[idx]
                                       && ((IDmObject)PDSubError).Online
                                        )
                                    {
                                        // The dialog opens only when the service option allows it
                                        // and the device still reports ErrorState; reading
                                        // ErrorState runs under a wait cursor and a failing read
                                        // counts as no error.
                                        if (((ServiceEnv)BService.Instance).ShowDialogOnDeviceError)
                                        {
                                            this.Cursor = Cursors.WaitCursor;
                                            bool isError = false;
                                            try { isError = PDSubError.ErrorState; } catch { }
                                            this.Cursor = Cursors.Default;
                                            if (isError)
                                            {
                                                // If the dialog returns true and the device is still
                                                // in the project, the error state is cleared on the
                                                // monitored entry; otherwise further dialogs for
                                                // this index are suppressed until its error clears.
                                                if (((IGuiParaDevice)PDSubError).ShowDeviceError(this, monitor.currentSubDeviceError[idx])
                                                    && PDSubError != null && ((IBaseService)BService.Instance).Project != null && new List<IParaDevice>(((IBaseService)BService.Instance).Project.Devices).Contains(PDSubError))
                                                {
                                                    timerDevMeta.ErrorState = false;
                                                    dummyIsError = timerDevMeta.ErrorState;
                                                }
                                                else
                                                {
                                                    if (monitor == null) return;
                                                    monitor.showErrorDialogOnDeviceErrorState[idx] = false;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    monitor.showErrorDialogOnDeviceErrorState[idx] = true;
                                }
                                
                                // Colours come from the cached error state after
                                // ErrorState_UpdateAnyTime: red for an error, normal window text
                                // otherwise, first for the axis node if one was found and then for
                                // the device node.
                                if (nodeSubError != null)
                                {
                                    timerDevMeta.ErrorState_UpdateAnyTime();
                                    nodeSubError.ForeColor = timerDevMeta.ErrorState_Cached ? Color.Red : SystemColors.WindowText;
                                }                                

                                ((IVirtualDevice)PDSubError).ErrorState_UpdateAnyTime();
                                superNodeSubError.ForeColor = ((IVirtualDevice)PDSubError).ErrorState_Cached ? Color.Red : SystemColors.WindowText;
                            }
                        }

                        // The next update is started only if no step above dropped the monitor.
                        if (errorInit != null)
                        {
                            errorInit.DoUpdateAsync();
                        }
                    }
                    else
                    {
                        errorInit = null;
                    }
                    // Every return inside this try passes through the finally below, so the timer
                    // is always restarted once Stop succeeded.
                    return;
                }
                catch (Exception err)
                {
                    try
                    {
                        // When the failure happened after the first entry and a device was
                        // reached, the device is pinged and its communication error counter
                        // raised; a counter of 1 or more shows the exception, a lower value only
                        // adds a warning.
                        if (idx > 0 && PDSubError != null)
                        {
                            // If the ping or the counter update throws, the empty catch lets the
                            // code fall through to the general exception display below.
                            PDSubError.Ping();    

                            if (++errorInit.deviceComErrors[idx] >= 1) // The client should receive an immediate alert.
                            {
                                ((IBaseService)BService.Instance).ShowException(err, this);
                            }
                            else
                            {
                                ((IBaseService)BService.Instance).MessageCollection.AddWarning(err);
                            }
                            return;
                        }
                    }
                    catch
                    {
                    }

                    ((IBaseService)BService.Instance).ShowException(err, this);
                    return;
                }
                finally
                {
                    timerController_DeviceState.Start();
                }
            }
        }

        /// <summary>
        /// Refreshes the project status display after the project's online state changes; errors
        /// are shown instead of propagated to the caller.
        /// </summary>
        private void Form1_ProjectAfterOnlineStateChanged(IProject project)
        {
            try
            {
                AfterProjectStatusChanged();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Shows the timer update factor in the status bar, e.g. a NewPercentFactor of 150 gives
        /// "factor=150%".
        /// </summary>
        private void TimerController_AfterChangedUpdateFactor(int NewPercentFactor)
        {
            try
            {
                toolStripStatusLabel_Update.Text = string.Format("factor={0}%", NewPercentFactor);
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Refreshes actions for the actual device when it is the one that changed, and updates the
        /// global online/offline display.
        /// </summary>
        private void Form1_DeviceOnlineStateChanged(IParaDevice device)
        {
            try
            {
                if (ReferenceEquals(device, ActualDevice))
                {
                    UpdateActualDeviceActions();
                }

                // Once a device is online and identified its user level is checked and the error
                // monitor is dropped so the next device-state tick rebuilds it with this device.
                if (device.Online && device.DeviceIdentificationReady)
                {
                    ValidateDeviceUserLevel(device);
                    errorInit = null;
                }

                UpdateMainOfflineOnlineStatus();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// The event may be raised off the UI thread; Invoke runs DeviceListChanged on the form's
        /// thread and waits for it to finish.
        /// </summary>
        private void Form1_DeviceListChanged(IParaDevice[] devices)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new delegate_DeviceListChanged(DeviceListChanged), new object[] { devices });
                }
                else
                {
                    DeviceListChanged(devices);
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Refreshes all device names and reapplies the current actual device so the UI built
        /// around it is rebuilt for the new list.
        /// </summary>
        void DeviceListChanged(IParaDevice[] devices)
        {
            UpdateAllDeviceNamesInDeviceList();

            ChangeActualDevice(ActualDevice);
        }

        #region IMainForm Member

        /// <summary>
        /// Reads and writes the project's actual device; without a project the getter returns null
        /// and the setter only records the old device and clears the tree markings.
        /// </summary>
        IParaDevice ActualDevice
        {
            get
            {
                if (((IBaseService)BService.Instance).Project != null)
                {
                    return ((IBaseService)BService.Instance).Project.ActualDevice;
                }
                return null;
            }
            set
            {
                // The previous actual device is kept in oldActualDevice before anything changes.
                oldActualDevice = ActualDevice;

                dmTreeView_Project.MarkedObjects_Clear();

                if (((IBaseService)BService.Instance).Project != null)
                {
                    ((IBaseService)BService.Instance).Project.ActualDevice = value;

                    dmTreeView_Project.MarkedObjects_Add(value);

                    // When the new device is multi-axis and the project already has an actual
                    // axis, the axis selection is reset to the device's first axis through the
                    // ActualAxis setter and marked in the tree.
                    if (((IBaseService)BService.Instance).Project.ActualDevice != null && ((IBaseService)BService.Instance).Project.ActualDevice is IParaMultiAxisDevice && ((IBaseService)BService.Instance).Project.ActualAxis != null)
                    {
                        if ((((IBaseService)BService.Instance).Project.ActualDevice as IParaMultiAxisDevice).Axis.Length > 0)
                        {
                            ActualAxis = (((IBaseService)BService.Instance).Project.ActualDevice as IParaMultiAxisDevice).Axis[0];
                        }
                        dmTreeView_Project.MarkedObjects_Add(ActualAxis);
                    }
                }
            }
        }

        /// <summary>
        /// The getter clears the cached axis whenever there is no project, no actual device, a
        /// device that is not multi-axis, or one with no axes, so a stale axis is never returned.
        /// </summary>
        IParaAxis ActualAxis
        {
            get
            {
                if ((((IBaseService)BService.Instance).Project == null) || (ActualDevice == null) || (!(ActualDevice is IParaMultiAxisDevice)) || ((ActualDevice as IParaMultiAxisDevice).Axis.Length == 0))
                {
                    _actualAxis = null;
                }
                return _actualAxis;
            }
            set
            {
                if ((((IBaseService)BService.Instance).Project != null) && (ActualDevice != null) && (ActualDevice is IParaMultiAxisDevice) && ((ActualDevice as IParaMultiAxisDevice).Axis.Length != 0))
                {
                    // Setting the same axis again does nothing, which avoids re-marking the tree
                    // and re-selecting the combo box.
                    if (value != _actualAxis)
                    {
                        dmTreeView_Project.MarkedObjects_Remove(_actualAxis);

                        // The stored axis is the matching axis of the highest data set, not
                        // necessarily the value passed in; the project, the tree mark and
                        // _actualAxis all receive that mapped axis.
                        IParaAxis hs = GetHighestDataSetAxis(value);
                        ((IBaseService)BService.Instance).Project.ActualAxis = hs;
                        dmTreeView_Project.MarkedObjects_Add(hs);

                        _actualAxis = hs;
                        // The flag is true only while the combo box selection is set here; the
                        // finally resets it even if the assignment throws.
                        this.ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = true;
                        try
                        {
                            ActualAxis_toolStripComboBox.SelectedItem = GetHighestDataSetAxis(_actualAxis);
                        }
                        finally
                        {
                            this.ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire = false;
                        }
                    }
                }
                else
                {
                    // Setting a non-null axis without a usable multi-axis device logs an error;
                    // setting null just clears the cached axis.
                    if (value != null)
                    {
                        ((IBaseService)BService.Instance).MessageCollection.AddError(new Exception("Mismatching environment/status on attempt to set new active axis"));
                    }
                    _actualAxis = null;
                }
            }
        }

        /// <summary>
        /// Returns the axis with the same AxisId in the highest data set of its multi-axis parent,
        /// or the given axis when there is no parent, no data set, no match or an error.
        /// </summary>
        private IParaAxis GetHighestDataSetAxis(IParaAxis axis)
        {
            if (axis == null)
            {
                return null;
            }
            IParaAxis result = axis;

            try
            {
                IParaMultiAxisDevice multiaxisparent = axis.SearchBackward<IParaMultiAxisDevice>();

                if (multiaxisparent == null)
                {
                    return axis;
                }

                // Checking for zero first matters because SetCount is unsigned: 0 - 1 would wrap
                // around to uint.MaxValue.
                if (multiaxisparent.SetCount == 0)
                {
                    return axis;
                }

                // Example: with SetCount 3 the highest set is index 2, and the first axis in that
                // set whose AxisId equals the given one is returned.
                uint HighestSet = multiaxisparent.SetCount - 1;

                foreach (IParaAxis subaxis in multiaxisparent[HighestSet].SearchBranch<IParaAxis>())
                {
                    if (subaxis.AxisId == axis.AxisId)
                    {
                        result = subaxis;
                        break;
                    }
                }
            }
            catch (Exception err)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(err);
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Makes every project device visible in the tree, ignoring failures, and selects the first
        /// device when none is active; Project must not be null.
        /// </summary>
        private void EnsureActualDevice()
        {
            foreach (IParaDevice dev in ((IBaseService)BService.Instance).Project.AllDevices)
            {
                try
                {
                    dmTreeView_Project.EnsureVisible(dev);
                }
                catch { }
            }

            if (ActualDevice == null)
            {
                IParaDevice[] alldevices = ((IBaseService)BService.Instance).Project.AllDevices;
                if (alldevices.Length > 0)
                {
                    ChangeActualDevice(alldevices[0]);
                }
            }
        }

        /// <summary>
        /// After a device rename updates the title bar, the device list and the device's tree node
        /// text, and reloads the layout if a window shows the device or one of its children.
        /// </summary>
        private void DeviceRenamed(IParaDevice device)
        {
            if (ReferenceEquals(device, ActualDevice))
            {
                ShowDeviceInTitleBar();
            }

            // A new group id identifies this halt request; timers are restarted in the finally
            // only if ProposeHaltTimer reported that it halted them.
            Guid groupId = Guid.NewGuid();  var haltTimer = BService.Instance.ProposeHaltTimer(groupId);
            try
            {

                if (((IBaseService)BService.Instance).Project != null) UpdateAllDeviceNamesInDeviceList();
                try
                {
                    var n = dmTreeView_Project.SearchNodeOf(device);
                    if (n != null) n.Text = device.ToString();
                }
                catch { }

                // Saving and then loading the layout is only done when some open document is
                // linked to the renamed device or its children.
                if (IsDeviceWindowPresent(device))
                {
                    SaveLayout();
                    LoadLayout();
                }
            }
            finally
            {
                if (haltTimer) { BService.Instance.ProposeStartTimer(groupId); }
            }
        }

        /// <summary>
        /// Updates tree text for renamed axes and, when an open window shows one of them, saves the
        /// layout before and reloads it after the axis list is renamed.
        /// </summary>
        private void AxisRenamed(IParaAxis[] axisItems)
        {
            List<string> RootIds = new List<string>();

            Guid groupId = Guid.NewGuid();  var haltTimer = BService.Instance.ProposeHaltTimer(groupId);
            try
            {
                bool layoutSaved = false;
                bool anyChanged = false;
                foreach (IParaAxis vp in axisItems)
                {
                    TreeNode node = dmTreeView_Project.SearchNodeOf(vp);
                    if (node != null && node.Text != vp.ToString())
                    {
                        anyChanged = true;
                        node.Text = vp.ToString();

                        // The key joins the multi-axis parent's RootPath with the axis Id, so
                        // entries that give the same key are handled only once.
                        string rootid = vp.SearchBackward(typeof(IParaMultiAxisDevice)).RootPath + vp.Id.ToString();
                        if (!RootIds.Contains(rootid))
                        {
                            RootIds.Add(rootid);

                            // The layout is saved at most once per call, for the first new key
                            // whose axis has an open window.
                            if (!layoutSaved && IsAxisWindowPresent(vp))
                            {
                                SaveLayout();
                                layoutSaved = true;
                            }
                        }
                    }
                }
                // If no tree node text changed, nothing else is updated; the finally still
                // restarts the timers.
                if (!anyChanged)
                {
                    return;
                }
                RenameAxisInAxisList(ActualDevice as IParaMultiAxisDevice);
                if (layoutSaved)
                {
                    LoadLayout();
                }

                paraWiki1.UpdateDeviceName();

            }
            finally
            {
                if (haltTimer) { BService.Instance.ProposeStartTimer(groupId); }
            }
        }

        /// <summary>
        /// True when any register document is an application linked to the device or to one of its
        /// children; errors are logged as warnings and give false.
        /// </summary>
        private bool IsDeviceWindowPresent(IParaDevice device)
        {
            try
            {
                foreach (IRegister reg in ((IRegisterService)BService.Instance).RegisterHandler.Registers)
                {
                    if (reg.Document is IApplication)
                    {
                        IDmObject chkObj = (reg.Document as IApplication).LinkObject;
                        if (chkObj != null && (ReferenceEquals(chkObj, device) || chkObj.IsChildOf(device)))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(err);
            }
            return false;
        }

        /// <summary>
        /// Checks every axis in the axis's CloneList, so a window linked to any of these axes or
        /// their children counts; unlike IsDeviceWindowPresent, errors propagate.
        /// </summary>
        private bool IsAxisWindowPresent(IParaAxis axis)
        {
            IParaAxis[] axislist = axis.CloneList;

            foreach (IRegister reg in ((IRegisterService)BService.Instance).RegisterHandler.Registers)
            {
                if (reg.Document is IApplication)
                {
                    IDmObject chkObj = (reg.Document as IApplication).LinkObject;
                    if (chkObj != null)
                    {
                        foreach (IParaAxis ax in axislist)
                        {
                            if (ReferenceEquals(chkObj, ax) || chkObj.IsChildOf(ax))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks for open windows of the other axes of the same device, skipping those with the
        /// same Id; the axis's ParentDevice must be an IParaMultiAxisDevice.
        /// </summary>
        private bool IsSiblingAxisWindowPresent(IParaAxis axis)
        {
            foreach (IParaAxis ax in (axis.ParentDevice as IParaMultiAxisDevice).Axis)
            {
                if (ax.Id != axis.Id && IsAxisWindowPresent(ax))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Changes the actual device without loading the last layout.
        /// </summary>
        public void ChangeActualDevice(IParaDevice newActualDevice)
        {
            ChangeActualDevice(newActualDevice, false);
        }

        /// <summary>
        /// Resolves the conditional setting: with EntireProject_IfLessThen and a threshold of 10, a
        /// project with 7 devices loads entirely, while one with 10 or more, or a null project,
        /// loads only the active device.
        /// </summary>
        AfterOpenProjectLoad AfterOpenThisProjectLoadSetting(IProject pj)
        {
            AfterOpenProjectLoad res = AfterOpenProjectLoadSetting;
            if (res == AfterOpenProjectLoad.EntireProject_IfLessThen)
            {
                if (pj != null && pj.SearchBranch<IParaDevice>().Length < (int)settings.AfterOpenProjectLoadAllIfLessThen)
                {
                    res = AfterOpenProjectLoad.EntireProject; 
                }
                else
                {
                    res = AfterOpenProjectLoad.ActiveDeviceOnly;
                }                
            }
            return res;
        }

        /// <summary>
        /// Parses the stored setting into the enum; a null, empty or unknown value makes Enum.Parse
        /// throw, and the default EntireProject is returned instead.
        /// </summary>
        AfterOpenProjectLoad AfterOpenProjectLoadSetting
        {
            get
            {
                AfterOpenProjectLoad res = AfterOpenProjectLoad.EntireProject;
                try
                {
                    res = (AfterOpenProjectLoad)Enum.Parse(typeof(AfterOpenProjectLoad), settings.AfterOpenProjectLoad);
                }
                catch
                {
                }
                return res;
            }
        }

        /// <summary>
        /// A device inside a sub-project is not made actual directly: the sub-project is loaded,
        /// and only when that succeeds is the actual device cleared; either way the method returns
        /// there.
        /// </summary>
        public void ChangeActualDevice(IParaDevice newActualDevice, bool loadLastLayout)
        {
            if ((newActualDevice != null) && (newActualDevice.Parent is ISubProject))
            {
                if (LoadSubProject(newActualDevice.Parent as ISubProject, true))
                {
                    changeActualDevice(null, false);
                }
                return;
            }

            changeActualDevice(newActualDevice, loadLastLayout);
        }
    }
}
