using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
#if FORM1_SECOND_DECLARATIONS
        public Vendor.DriveServiceTool.Version5.Properties.Settings settings = new Vendor.DriveServiceTool.Version5.Properties.Settings();

        TreeNode lastSelectedNode = null;
        private bool NoListener = false; //show readback values only when in same equipment state

        private ToolStripMenuItem Online;
#endif

        public void AllDevices_RestartDevice(IParaDevice[] deviceList)
        {
            AllDevices_RestartDevice(deviceList, true);
        }

        public void AllDevices_RestartDevice(IParaDevice[] deviceList, bool askForSaveSetting)
        {
            if (!CheckUserLevelForAllDeviceAction(settings.Level_RestartDevice)) return;
            IWaitMessage msg = null;
            // The flag is reset on each call so that an abort from an earlier run does not cancel
            // this one.
            AllDevices_RestartDevice_Aborted = false;
            Guid guid = Guid.NewGuid();
            // If the timer halt is refused, guid is set to Empty so that finally does not restart
            // a timer this method never halted.
            if (!BService.Instance.ProposeHaltTimer(guid,"AllDevices_RestartDevice"))
                guid = Guid.Empty;
            // This stays true for the whole sequence; finally always clears it, including on early
            // returns.
            NoListener = true;
            try
            {
                SaveParaApplications();
                List<IParaDevice> liDeviceList = new List<IParaDevice>();
                Dictionary<IParaDevice, Exception> dicExceptions = new Dictionary<IParaDevice, Exception>();
                foreach (IParaDevice device in deviceList)
                {
                    try
                    {
                        if (!device.Online) // is device online
                        {
                            // Answering No to an offline, non-optional device cancels everything
                            // before any device is touched. Optional offline devices, or a Yes
                            // answer, just skip that device.
                            if (!device.com.IsOptional && MessageBox.Show(this, string.Format(Resources.Resource1.Ask_AllDevicesRestart_OneIsOffline, device), GeneralRessources.Text.Caption_Note, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                            continue;
                        }

                        if (device.DeviceActive)
                        {
                            MessageBox.Show(this,string.Format(Resources.Resource1.Ask_AllDevicesRestart_OneIsActive,device), GeneralRessources.Text.Caption_Note,MessageBoxButtons.OK,MessageBoxIcon.Information);
                            // A single active device cancels the whole restart, because nothing
                            // has been sent to any device yet.
                            return;
                        }

                        liDeviceList.Add(device); //alle device sind online

                    }
                    catch (Exception ex) 
                    {
                        dicExceptions.Add(device, ex);
                    }
                }

                if (askForSaveSetting)
                {
                    DialogResult res = MessageBox.Show(this, string.Format(Resources.Resource1.Ask_AllSaveSettingsBeforeRestart, liDeviceList.Count), GeneralRessources.Text.Caption_Question, 
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (res)
                    {
                        case DialogResult.Yes:
                            IParaDevice[] onlineDevices = liDeviceList.ToArray();
                            liDeviceList.Clear();
                            // Only devices that AllDevices_SaveSettingsInsideDevice returns are
                            // restarted, so a device whose save fails is dropped from the restart.
                            liDeviceList.AddRange(AllDevices_SaveSettingsInsideDevice(onlineDevices));
                            break;
                        case DialogResult.No:
                            break;
                        default:
                            // Cancel or closing the dialog ends the action with no restart.
                            return;
                    }
                }

                msg = BService.Instance.WaitMessage;
                msg.Abortable = true;
                // The abort handler only sets a flag; the send loop and the polling loop check
                // that flag.
                msg.AfterUserAborted += new WaitMessageHandler(WaitForDeviceRestartReady_AfterUserAborted);
                msg.ShowMessage(string.Format(Resources.Resource1.Wait_RestartingAllDevices, liDeviceList.Count));


                int cnt = 0;
                foreach (IParaDevice device in liDeviceList) // alle devices restarten
                {
                    try
                    {
                        if (AllDevices_RestartDevice_Aborted)
                        {
                            throw new Exception("User abort");
                        }
                        device.BeginRestartDevice();
                        // This hands control back to the service every 20 restart requests so the
                        // UI stays responsive while a large list is started.
                        if (++cnt % 20 == 0) BService.Instance.DoDefault();
                    }
                    catch (Exception ex)
                    {
                        // A failure resets the counter, so the next DoDefault call comes 20
                        // successful requests after the failure.
                        cnt = 0;
                        dicExceptions.Add(device, ex);
                    }
                }

                List<IParaDevice> restartedDevices = new List<IParaDevice>();
                bool repeat = false;
                // waitUntil is taken once, before polling starts, and both the per-second status
                // update and the per-device timeout are measured from it.
                DateTime waitUntil = DateTime.Now;
                int secondsWaited = 1;


                do
                {

                    // This counts the devices still pending; a device leaves the count once it has
                    // an exception or is in restartedDevices, and no device is ever in both.
                    int wait = 0;
                    foreach (IParaDevice pending in liDeviceList)
                    {
                        if (!dicExceptions.ContainsKey(pending) && !restartedDevices.Contains(pending)) wait++;
                    }

                    // secondsWaited goes up by one on each update, so the message is refreshed at
                    // most once per elapsed second, even though the loop polls without sleeping.
                    if (DateTime.Now > waitUntil + new TimeSpan(0,0,secondsWaited)) //show message every second
                    {
                        secondsWaited++;
                        if (wait > 1)
                        {
                            msg.UpdateMessage(string.Format(Resources.Resource1.Wait_RestartingDevicesReady, wait));
                        }
                        else // show only last device
                        {
                            try
                            {
                                // This copies the list and removes finished and failed devices, so
                                // the name is shown only when exactly one device is still pending.
                                List<IParaDevice> liDev = new List<IParaDevice>(liDeviceList);
                                foreach (IParaDevice dev in liDeviceList)
                                {
                                    if (dicExceptions.ContainsKey(dev) || restartedDevices.Contains(dev))
                                    {
                                        liDev.Remove(dev);
                                    }
                                }
                                if (liDev.Count == 1) msg.UpdateMessage(string.Format(Resources.Resource1.Wait_RestartingDeviceReady, liDev[0]));
                            }
                            catch 
                            {
                            }
                        }
                    }


                    repeat = false;
                    // When nothing is pending, repeat stays false and the loop ends.
                    if (wait != 0)
                    {
                        // prove finished devices
                        foreach (IParaDevice device in liDeviceList)
                        {
                            try
                            {
                                if (!dicExceptions.ContainsKey(device) && !restartedDevices.Contains(device))
                                {
                                    // After the user aborts, each pending device gets
                                    // AbortRestartDevice and is then recorded as failed, which
                                    // empties the pending set and ends the loop.
                                    if (AllDevices_RestartDevice_Aborted)
                                    {
                                        device.AbortRestartDevice();
                                        throw new Exception("User abort");
                                    }

                                    //abort after 2 * restart wait time
                                    TimeSpan restartWaitTime = device.RestartDetectionWaitTime;
                                    restartWaitTime = restartWaitTime.Add(device.RestartDetectionWaitTime);
                                    // Each device gets its own limit, twice its
                                    // RestartDetectionWaitTime measured from waitUntil; for
                                    // example, a 15 s detection time gives 30 s before the device
                                    // is recorded as timed out.
                                    if (DateTime.Now > waitUntil + restartWaitTime)
                                    {
                                        throw new Exception(string.Format("Restart of device \"{0}\" timed out after {1}s", device, restartWaitTime.TotalSeconds));
                                    }

                                    if (device.EndRestartDevice())
                                    {
                                        restartedDevices.Add(device);
                                        BService.Instance.DoDefault();
                                    }
                                    else
                                    {
                                        // Any device whose EndRestartDevice is still false keeps
                                        // the loop going, so the loop ends only when every device
                                        // has finished, failed or timed out.
                                        repeat = true;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                dicExceptions.Add(device, ex);
                                BService.Instance.DoDefault();
                            }
                        }
                    }
                } while (repeat);

                string errorMessage = "";
                foreach (IParaDevice device in dicExceptions.Keys)
                {
                    errorMessage += string.Format("\n{0}:\n{1}\n", device.PartialRootPath(BService.Instance.Project), dicExceptions[device].Message);
                }

                // repeat can only be true here if the loop was left with devices still pending.
                // Those devices, except ones already reported with an exception, are listed as
                // aborted.
                if (repeat)
                {
                    foreach (IParaDevice device in liDeviceList)
                    {
                        if (!restartedDevices.Contains(device))
                        {
                            errorMessage += string.Format("\n{0}:\nRestart sequence aborted\n", device.PartialRootPath(BService.Instance.Project));
                        }
                    }

                }


                if (!errorMessage.Equals(""))
                {
                    MessageBox.Show(this,Resources.Resource1.Error_RestartingAllDevices + errorMessage, GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                NoListener = false;
                if (guid!=Guid.Empty)
                    BService.Instance.ProposeStartTimer(guid,"AllDevices_RestartDevice");
                if (msg != null)
                {
                    msg.Close();
                    msg = null;
                }
            }
        }

#if FORM1_SECOND_DECLARATIONS
        private bool AllDevices_RestartDevice_Aborted = false;
#endif

        private void WaitForDeviceRestartReady_AfterUserAborted(IWaitMessage msg)
        {
            AllDevices_RestartDevice_Aborted = true;
        }

        private void _Project_allSaveSettingNonevolatileInsideDevice_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Guid guid = Guid.NewGuid();
            // The timer is started again in finally only if this method managed to halt it.
            bool started = BService.Instance.ProposeHaltTimer(guid,"_Project_allSaveSettingNonevolatileInsideDevice_ToolStripMenuItem_Click");
            try
            {
                AllDevices_SaveSettingsInsideDevice(BService.Instance.Project.Devices);
            }
            finally
            {
                if (started)
                    BService.Instance.ProposeStartTimer(guid,"_Project_allSaveSettingNonevolatileInsideDevice_ToolStripMenuItem_Click");
            }
        }

        private void _allSaveSettingNonevolatileInsideDevice_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Guid guid = Guid.NewGuid();
            bool started = BService.Instance.ProposeHaltTimer(guid,"_allSaveSettingNonevolatileInsideDevice_ToolStripMenuItem_Click");
            try
            {
                // If the selected node is neither a project nor a device cluster, nothing happens.
                IDmObject nodeObj = lastSelectedNode.Tag as IDmObject;
                if (nodeObj is IProject) //whole project
                {
                    AllDevices_SaveSettingsInsideDevice(BService.Instance.Project.Devices);
                    return;
                }
                else if (nodeObj is IDeviceClusterManager)
                {
                    AllDevices_SaveSettingsInsideDevice(nodeObj.SearchBranch<IParaDevice>());
                    return;
                }
            }
            finally
            {
                if (started)
                    BService.Instance.ProposeStartTimer(guid,"_allSaveSettingNonevolatileInsideDevice_ToolStripMenuItem_Click");
            }
        }



        public void AllDevices_QuitError(IParaDevice[] deviceList)
        {
            IWaitMessage msg = BService.Instance.WaitMessage;
            msg.ShowMessage(Resources.Resource1.Wait_CheckAllErrors);

            Dictionary<IVirtualDevice, IDeviceError> dicErrorDevice = new Dictionary<IVirtualDevice, IDeviceError>();

            // This short pause gives the error states time to update before they are read.
            BService.Instance.Sleep(500);

            IVirtualDevice[] subDevices = ErrorMonitor.GetSubDevices(deviceList);
            try
            {
                foreach (IVirtualDevice subDev in subDevices)
                {
                    // Only sub-devices whose parent is online and that are currently in an error
                    // state are collected; offline devices are skipped without a message.
                    if (subDev.ParentDevice.Online && subDev.ErrorState) dicErrorDevice.Add(subDev, subDev.ActualError);
                }
            }
            finally
            {
                msg.Close();
            }

            if (dicErrorDevice.Count == 0)
            {
                MessageBox.Show(this, Resources.Resource1.Info_NoDeviceInErrorState, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                msg = BService.Instance.WaitMessage;
                msg.ShowMessage(string.Format(Resources.Resource1.Wait_QuitAllErrors, dicErrorDevice.Count));
                BService.Instance.Sleep(500);

                try
                {
                    foreach (IVirtualDevice device in dicErrorDevice.Keys)
                    {
                        IDeviceError dev = dicErrorDevice[device];
                        // Each error is logged before it is acknowledged, so the error details are
                        // kept after the state is cleared.
                        BService.Instance.MessageCollection.AddInformation("Trying to quit axis error", string.Format("E{0}-{1} {2} at {3}: {4}", dev.Id, dev.SubId, dev.Text, dev.Time, dev.Description), device.RootPath);
                        // Setting ErrorState to false is the acknowledgement sent to the device.
                        device.ErrorState = false;
                    }
                }
                finally
                {
                    msg.Close();
                }
            }
        }



        private void _Project_AllDevicesQuitError_Click(object sender, EventArgs e)
        {
            Guid guid = Guid.NewGuid();
            bool started = BService.Instance.ProposeHaltTimer(guid,"_Project_AllDevicesQuitError_Click");
            try
            {
                this.AllDevices_QuitError(BService.Instance.Project.Devices);
            }
            finally
            {
                if (started)
                    BService.Instance.ProposeStartTimer(guid,"_Project_AllDevicesQuitError_Click");
            }
        }

        private void _AllDevicesQuitError_Click(object sender, EventArgs e)
        {
            Guid guid = Guid.NewGuid();
            bool started = BService.Instance.ProposeHaltTimer(guid,"_AllDevicesQuitError_Click");
            try
            {
                IDmObject nodeObj = lastSelectedNode.Tag as IDmObject;
                if (nodeObj is IProject) //whole project
                {
                    this.AllDevices_QuitError(BService.Instance.Project.Devices);
                    return;
                }
                else if (nodeObj is IDeviceClusterManager)
                {
                    this.AllDevices_QuitError(nodeObj.SearchBranch<IParaDevice>());
                    return;
                }
            }
            finally
            {
                if (started)
                    BService.Instance.ProposeStartTimer(guid,"_AllDevicesQuitError_Click");
            }
        }

        public IParaDevice[] AllDevices_ResetToFactorySetting(IParaDevice[] deviceList)
        {
            // An empty list is returned as it is, before any user-level check or dialog.
            if (deviceList.Length == 0) return deviceList;
            if (!CheckUserLevelForAllDeviceAction(settings.Level_ResetDeviceToFactorySetting)) return new IParaDevice[0];
            IWaitMessage msg = null;
            try
            {
                SaveParaApplications();
                List<IParaDevice> liDeviceList = new List<IParaDevice>();
                Dictionary<IParaDevice, Exception> dicExceptions = new Dictionary<IParaDevice, Exception>();
                List<IParaDevice> restartedDevices = new List<IParaDevice>();
                bool hasExtendedReset = false;

                foreach (IParaDevice device in deviceList)
                {
                    try
                    {
                        if (!device.Online) // is device online
                        {
                            // OK skips an offline, non-optional device and Cancel stops here.
                            // Because nothing has been reset yet, the returned array is empty at
                            // this point.
                            if (!device.com.IsOptional && MessageBox.Show(this, string.Format(Resources.Resource1.Ask_AllDevicesReset_OneIsOffline, device), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel )
                            {
                                return restartedDevices.ToArray();
                            }
                           
                            continue;
                        }

                        // Locked devices are never added to liDeviceList, so they are not reset
                        // even when the user confirms with OK; a protected device is added once the
                        // password prompt returns OK.
                        if (device.ParaSetLocked)
                        {
                            if (MessageBox.Show(this, string.Format(Resources.Resource1.Ask_AllDevicesReset_OneIsLocked, device), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                            {
                                return restartedDevices.ToArray();
                            }
                        }
                        else if (device.IsParaSetProtected())
                        {
                            if (new Vendor.DriveServiceTool.KernelTools.DataSetPasswordPrompt(device).ShowDialog() != DialogResult.OK)
                            {
                                return restartedDevices.ToArray();
                            }
                            hasExtendedReset |= device.HasExtendedReset;
                            liDeviceList.Add(device);
                        }
                        else
                        {
                            // The extended-reset option is offered when at least one device
                            // supports it, and the user's choice then applies to every device in
                            // the list.
                            hasExtendedReset |= device.HasExtendedReset;
                            liDeviceList.Add(device); //alle device sind online
                        }

                    }
                    catch (Exception ex)
                    {
                        dicExceptions.Add(device, ex);
                    }
                }

                using (var dialog = new GeneralRessources.ResetFactorySettings(hasExtendedReset))
                {
                    if (dialog.ShowDialog() == DialogResult.Yes)
                    {
                        // From here on, hasExtendedReset holds the user's choice from the dialog
                        // rather than the device capability.
                        hasExtendedReset = dialog.ResetIPAddress;
                    }
                    else
                    {
                        return new IParaDevice[0];
                    }
                }

                msg = BService.Instance.WaitMessage;
                msg.ShowMessage(string.Format(Resources.Resource1.Wait_AllResetSettings, liDeviceList.Count));

                foreach (IParaDevice device in liDeviceList)
                {
                    try
                    {
                        if (hasExtendedReset)
                        {
                            device.BeginResetExtended();
                        }
                        else
                        {
                            device.BeginReset();

                        }
                        BService.Instance.DoDefault();
                    }
                    catch (Exception ex)
                    {
                        dicExceptions.Add(device, ex);
                    }
                }

                DateTime dtStart = DateTime.Now;
                // The whole polling phase has a fixed 30 s budget shared by all devices, unlike
                // the per-device timeout used when restarting.
                TimeSpan tsStop = new TimeSpan(0,0,30); // timeout
                bool repeat = false;
                do
                {
                    BService.Instance.Sleep(1000);
                    // Leaving the loop on timeout keeps repeat as it was, so devices still pending
                    // are reported below as timed out.
                    if (DateTime.Now - dtStart > tsStop) break;

                    repeat = false;
                    // prove finished devices
                    foreach (IParaDevice device in liDeviceList)
                    {
                        try
                        {
                            if (!dicExceptions.ContainsKey(device) && !restartedDevices.Contains(device))
                            {
                                bool resetEnded = false;
                                if (hasExtendedReset)
                                {
                                    resetEnded = device.EndResetExtended();
                                }
                                else
                                {
                                    resetEnded = device.EndReset();
                                }
                                if (resetEnded)
                                {
                                    restartedDevices.Add(device);
                                }
                                else
                                {
                                    repeat = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            dicExceptions.Add(device, ex);
                        }
                        BService.Instance.DoDefault();
                        // There is a pause of 300 ms between devices on top of the 1 s pause per
                        // round, so each round takes at least 1 s plus 0.3 s for every device in
                        // the list.
                        BService.Instance.Sleep(300);
                    }
                } while (repeat);

                string errorMessage = "";
                foreach (IParaDevice device in dicExceptions.Keys)
                {
                    errorMessage += string.Format("\n{0}:\n{1}\n", device.PartialRootPath(BService.Instance.Project), dicExceptions[device].Message);
                }

                if (repeat)
                {
                    foreach (IParaDevice device in liDeviceList)
                    {
                        if (!restartedDevices.Contains(device))
                        {
                            errorMessage += string.Format("\n{0}:\nTimed out\n", device.PartialRootPath(BService.Instance.Project));
                        }
                    }

                }


                if (!errorMessage.Equals(""))
                {
                    MessageBox.Show(this,Resources.Resource1.Error_AllResetToFactorySetting + errorMessage, GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Only devices that finished the reset and never faulted are returned; the callers
                // store settings for exactly these devices.
                List<IParaDevice> retVal = new List<IParaDevice>();
                foreach (IParaDevice device in restartedDevices)
                {
                    if (!dicExceptions.ContainsKey(device))
                        retVal.Add(device);
                }
                return retVal.ToArray(); // all devices that have been reseted and are not faulted
            }
            finally
            {
                if (msg != null)
                {
                    msg.Close();
                    msg = null;
                }
            }
        }



        private void _Project_AllDevicesResetToFactorySetting_Click(object sender, EventArgs e)
        {
            Guid guid = Guid.NewGuid();
            bool started = BService.Instance.ProposeHaltTimer(guid,"_Project_AllDevicesResetToFactorySetting_Click");
            try
            {
                // The reset runs first, and only the devices it returns have their settings stored
                // permanently; if the reset is cancelled, an empty array is passed on.
                AllDevices_SaveSettingsInsideDevice(AllDevices_ResetToFactorySetting(BService.Instance.Project.Devices));
            }
            finally
            {
                if (started)
                    BService.Instance.ProposeStartTimer(guid,"_Project_AllDevicesResetToFactorySetting_Click");
            }
        }

        private void _AllDevicesResetToFactorySetting_Click(object sender, EventArgs e)
        {
            Guid guid = Guid.NewGuid();
            bool started = BService.Instance.ProposeHaltTimer(guid,"_AllDevicesResetToFactorySetting_Click");
            try
            {
                IDmObject nodeObj = lastSelectedNode.Tag as IDmObject;
                if (nodeObj is IProject) //whole project
                {
                    AllDevices_SaveSettingsInsideDevice(AllDevices_ResetToFactorySetting(BService.Instance.Project.Devices));
                    return;
                }
                else if (nodeObj is IDeviceClusterManager)
                {
                    AllDevices_SaveSettingsInsideDevice(AllDevices_ResetToFactorySetting(nodeObj.SearchBranch<IParaDevice>()));
                    return;
                }
            }
            finally
            {
                if (started)
                    BService.Instance.ProposeStartTimer(guid,"_AllDevicesResetToFactorySetting_Click");
            }
        }

        private void _AllDevicesDigitalScope_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an open project there is no root path or Guid to give the scope view, so
                // the click does nothing.
                if (BService.Instance.Project == null) { return; }

                DigitalScope.ProjectScopeCenterAppli appli = new Vendor.DriveServiceTool.DigitalScope.ProjectScopeCenterAppli(new string[] { BService.Instance.Project.IdRootPath, BService.Instance.Project.Guid.ToString() });
                ((BService.Instance as IRegisterService).RegisterHandler).Add(appli, (sender as ToolStripMenuItem).Image);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
    }

}
