/*
 * Runs the main form's periodic housekeeping and adds USB/RS232 devices to the project while
 * offline. Most of the work happens in timer1_Tick. It adapts the cyclic update speed to overload
 * reports, drives the device-change state machine through CheckDeviceChanges, and handles
 * first-run startup (command line, last project or wizard). It also handles wake-up after suspend,
 * finished background archive loaders, sub-projects, delayed layouts and tree sorting. Work queued
 * from other threads (added devices, renamed axes) is taken under Monitor.TryEnter with a 100 ms
 * limit; if the lock is busy, the work waits for a later tick. The timer is stopped partway
 * through each tick and restarted in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Data.OleDb;
using System.Net;


using Vendor.DriveServiceTool.GeneralRessources;

using Vendor.DriveServiceTool.Tools.Parsing;

using Vendor.DriveServiceTool.Tools.IOTask;

using Vendor.DriveServiceTool.AdminTools;

using Vendor.DriveServiceTool.Tools;


using Vendor.DriveServiceTool.ServiceEnvironment;

using Vendor.DriveServiceTool.ImportFilter;

using Vendor.DriveServiceTool.BaseTools;

using Vendor.DriveServiceTool.OEM_Resources;

using Vendor.DriveServiceTool.KernelTools;

using Vendor.DriveServiceTool.ExportFilter;

using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.Interfaces;

using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.GuiServices;

using Vendor.DriveServiceTool.IFrame;


using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Applications.BusyIndication;
using Vendor.DriveServiceTool.Applications.HtmlView;

using Vendor.DriveServiceTool.OEM_Dialogs;

using Vendor.DriveServiceTool.ParaApplications;

using Vendor.DriveServiceTool.ParaApplications.ParaIO;

using Vendor.DriveServiceTool.DigitalScope;

using Vendor.DriveServiceTool.Version5.Resources;


using SandDock;
using C1.Win.C1Chart;

using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Controls.HtmlView;




using Service = Vendor.DriveServiceTool.Abstracts.ABaseService;
// The running service (ServiceEnv) is a GuiService, which holds the timer, speed and directory members read below.
using BService = Vendor.DriveServiceTool.GuiServices.GuiService;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {

        /// <summary>
        /// Finds the cached type signature for the article, builds the COM objects from it and adds
        /// the device to the project offline. It throws when the article is unknown or the
        /// interface type is not supported. If an object already exists under the same COM name
        /// with the same signature and a ready device identification, it returns without changes
        /// unless clearExisting is set.
        /// </summary>
        private void Add_USB_RS232_DeviceOffline(string article, string comStr, bool clearExisting)
        {
            // Stays null when the project holds no IAUSBSIOComMan, and then the existing-child
            // check below is skipped entirely.
            IAUSBSIOComMan gateway = null;

            // Only the first object returned by SearchBranch with argument 3 is used; the loop
            // breaks right after taking it.
            foreach (IAUSBSIOComMan searchedIUsbComMan in Service.Project.SearchBranch<IAUSBSIOComMan>(3))
            {
                gateway = searchedIUsbComMan;
                break;
            }


            ICom device = null;
            IComManager type = null;
            ICachedDeviceTypeSignature typeSignature = null;


            // A null result means no repository entry exists for this article on USB_SIO, which
            // leads to the exception in the else branch.
            typeSignature = Service.DeviceCacheManager.Search(article, InterfaceType.USB_SIO);
            if (typeSignature != null)
            {
                // Fills both out parameters from the signature; type is dereferenced right after,
                // so the support check relies on this call having set it.
                GetComFromSignature(typeSignature, out type, out device);

                // The check uses the runtime type of the manager object, not the interface type.
                if (!Service.DeviceManager.IsInterFaceSupported(type.GetType()))
                {
                    throw new Exception(String.Format(Resource1.Error_NoPluggedInterfaceExisting, type));
                }


                // The COM port name is stored trimmed and upper-cased; the lookup below
                // trims and upper-cases the same way.
                if (type is IAUSBSIOComMan)
                {
                    (type as IAUSBSIOComMan).COMstr = comStr.Trim().ToUpper();
                }

            }
            else
            {
                throw new Exception(String.Format("Device article {0} with connection type USB/RS232 is unknown. Import matching device repository or create it by contacting such device online one time", article));
            }


            if (gateway != null)
            {
                // The child is looked up with the same normalisation as the stored COMstr, so "
                // com3 " and "COM3" both find the object named "COM3".
                IDmObject child = gateway.Child(comStr.Trim().ToUpper());
                if (child != null)
                {
                    // All three conditions must hold to keep the existing object. These are: no
                    // forced clear, the same cached signature instance (compared by reference),
                    // and a device whose identification is ready. Failing any one of them leads to
                    // gateway.Remove() and a fresh add.
                    if (!clearExisting && (child as IACom).CachedDeviceTypeSignature == typeSignature
                        && child.SearchFirst<IParaDevice>(3).DeviceIdentificationReady)
                    {
                        return;
                    }
                    gateway.Remove();
                }
            }

            // Reached both when nothing existed under that COM name and after the removal above;
            // the last argument is passed as null.
            Service.Project.AddDeviceOffline(device, type, typeSignature, null);
        }


        /// <summary>
        /// Each tick runs three guarded blocks. The first covers error dialog, online change
        /// request and speed adaptation, and swallows every exception. The second runs
        /// CheckDeviceChanges and logs failures as warnings. The third does all remaining work and
        /// shows exceptions to the user. The timer is stopped between the second and third blocks,
        /// and the finally block at the end restarts it on every path, including the early returns
        /// after opening the last project.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            // Exceptions here are discarded without logging so that device change checks and the
            // rest of the tick still run.
            try
            {

                CheckErrorDialog();

                CheckOnlineChangeRequest();


                // Speed adaptation only applies to an online project; otherwise the variable
                // cyclic update speed is reset each tick.
                if (Service.Project != null && Service.Project.Online)
                {
                    // Despite its name, this flag becomes true when any online device reports an
                    // overload for any access priority since the last reset.
                    bool success = false;
                    foreach (ICom dev in Service.Project.SearchBranch<ICom>())
                    {
                        if (dev.Online)
                        {

                            // IsOverload is indexed by position from 0 to the number of
                            // OnlineAccessPriority names minus one.
                            for (int service = 0; service < Enum.GetNames(typeof(OnlineAccessPriority)).Length; service++)
                            {
                                success |= dev.IsOverload[service];
                            }

                            // Resetting after reading makes each tick see only overloads raised
                            // since the previous tick.
                            dev.ResetOverloadCheck();
                            // The cycle keeps its fraction of a second: Timer_Boost 10 gives 0.3 +
                            // 10 * 0.02 = 0.5 seconds.
                            dev.OverloadCheckCycle = TimeSpan.FromSeconds(0.3 + (Service as BService).Timer_Boost * 0.02);

                        }
                    }


                    // The step starts from zero on each tick, so it never carries over from
                    // earlier ticks. Example: Timer_Dynamic 40 gives reduce 4 and increase 5. An
                    // overload yields -5; otherwise the step is +4.
                    double newSpeed = 0;

                    double reduce = (Service as BService).Timer_Dynamic / 10.0;
                    double increase = (Service as BService).Timer_Dynamic / 8.0;

                    if (success)
                    {
                        newSpeed -= increase;

                    }
                    else
                    {
                        newSpeed += reduce;
                    }


                    // The ±100 limit only takes effect for large Timer_Dynamic values, for example
                    // above 800 on the overload side (800 / 8 = 100).
                    if (newSpeed > 100)
                    {
                        newSpeed = 100;
                    }
                    if (newSpeed < -100)
                    {
                        newSpeed = -100;
                    }

                    (Service as BService).TryUpdateSpeed(newSpeed);

                }
                else
                {
                    (Service as BService).ResetVariableCyclicUpdateSpeed();
                }

            }
            catch
            {

            }


            // Unlike the block above, failures here are kept in the message collection as
            // warnings.
            try
            {
                CheckDeviceChanges();
            }
            catch (Exception ex)
            {
                Service.MessageCollection.AddWarning(ex);


            }

            // Stopping here keeps the timer from firing again while modal message boxes later in
            // this tick pump messages. Without it, the tick could re-enter itself. The two blocks
            // above still run before the stop.
            timer1.Stop();

            // The counter only counts down to zero and then stays there; the log file check waits
            // until it is zero.
            if (timer1CalledCounter > 0)
            {
                timer1CalledCounter--;
            }


            try
            {
                // The log check succeeds at most once per run because QueryDeleteLogsDone is set
                // afterwards. While a condition below is not met, it is retried on later ticks.
                if (!QueryDeleteLogsDone &&
                    this.timer1CalledCounter == 0 &&
                    settings.LogFileCheck)
                {

                    // The log check runs only when no owned form is open and the cursor is the
                    // default one.
                    if (OwnedForms.Length == 0 && Cursor == Cursors.Default)
                    {

                        // Days become a TimeSpan and megabytes become bytes; for example 50 gives
                        // 52,428,800. Converting to Int64 before multiplying keeps sizes of 2048
                        // MB and above from overflowing an int.
                        CheckLogFiles(new TimeSpan(settings.LogFileCheckDaysThreshold, 0, 0, 0),
                            Convert.ToInt64(settings.LogFileCheckMBsizeThreshold) * 1024 * 1024,
                            settings.LogFileCheckQuery);

                        QueryDeleteLogsDone = true;

                    }
                }




                bool CmdStartRequestedIndicatedProject = false;

                // Startup handling runs only on the first tick after firstRun is set.
                if (firstRun)
                {

                    firstRun = false;

                    UpdateActualDeviceActions();

                    // A non-empty first argument means the command line decides what is opened;
                    // the last-project and wizard logic below is then skipped.
                    if (args.Count > 0 &&
                        args[0] != null &&
                        args[0].Length > 0)
                    {


                        InterpretCommandLine();

                        CmdStartRequestedIndicatedProject = true;
                    }


                    if (!settings.LanguageDeterminded)
                    {

                        settings.LanguageDeterminded = true;

                    }


                    if (!CmdStartRequestedIndicatedProject)
                    {
                        firstRun = false;

                        // Default wizard step when no last project is opened directly or the query
                        // is deferred to the wizard.
                        NextStep nextStep = NextStep.OpenWorkspace;

                        // The last project is only considered when the setting is on and the first
                        // recent entry is non-empty and still exists on disk.
                        if (settings.LastProject_Open &&
                            settings.LastProjects != null &&
                            settings.LastProjects.Count > 0 &&
                            settings.LastProjects[0].Length > 0 &&
                            File.Exists(settings.LastProjects[0]))
                        {

                            try
                            {

                                // With the query enabled there are two paths. If the welcome
                                // dialog is suppressed, the user is asked directly. Otherwise the
                                // question is passed to the wizard as NextStep.OpenLastProject.
                                if (settings.LastProject_OpenQuery)
                                {

                                    if (settings.DoNotShowAgainWelcomeDialog)
                                    {
                                        if (MessageBox.Show(this,

                                             String.Format(Resource1.Question_WantToOpenLastProject, Path.GetFileNameWithoutExtension(settings.LastProjects[0])),

                                             GeneralRessources.Text.Caption_Question,

                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {

                                            // A successful open returns from the whole tick, so
                                            // the remaining steps wait for the next tick; the
                                            // outer finally still restarts the timer.
                                            if (OpenProject(settings.LastProjects[0]))
                                            {

                                                return;

                                            }


                                        }
                                    }
                                    else
                                    {
                                        nextStep = NextStep.OpenLastProject;
                                    }



                                }
                                else
                                {
                                    // Without the query setting, the last project is opened
                                    // directly; on failure control falls through to the wizard.
                                    if (OpenProject(settings.LastProjects[0]))
                                    {

                                        return;

                                    }
                                }



                            }
                            catch (Exception ex)
                            {

                                (Service as IRegisterService).ShowException(ex, this);
                            }
                        }


                        // Reached when the project was declined, failed to open, threw, or no
                        // valid last project exists.
                        ProjectWizard(nextStep);


                    }

                }



                if (!dontShowDeviceChanges)
                {

                    // Skipped entirely while dontShowDeviceChanges is set; queued devices then
                    // wait in AddedDevices.
                    AddAllNewDevices();

                }


                // A single rename is handled per tick; the flag is cleared before the call and the
                // stored device afterwards.
                if (Demand_dmTreeView_Project_OnDeviceRenamed)
                {

                    Demand_dmTreeView_Project_OnDeviceRenamed = false;

                    DeviceRenamed(Device_dmTreeView_Project_OnDeviceRenamed);

                    Device_dmTreeView_Project_OnDeviceRenamed = null;

                }


                // The unlocked Count check avoids taking the lock on idle ticks. Inside the lock
                // the queue is copied and cleared. AxisRenamed then runs outside the lock so
                // producers are not blocked during UI work. If the lock is not obtained within 100
                // ms, the entries stay for a later tick.
                if (this.Axis_dmTreeView_Project_OnAxisRenamed.Count > 0)
                {

                    IParaAxis[] axisStore = null;

                    if (Monitor.TryEnter(Axis_dmTreeView_Project_OnAxisRenamed, 100))
                    {
                        try
                        {
                            axisStore = Axis_dmTreeView_Project_OnAxisRenamed.ToArray();
                            Axis_dmTreeView_Project_OnAxisRenamed.Clear();
                        }
                        finally
                        {
                            Monitor.Exit(Axis_dmTreeView_Project_OnAxisRenamed);
                        }
                        AxisRenamed(axisStore);
                    }


                }

                #region Suspend handling TimerHalted and SystemChanged

                // Wake-up handling runs once per resume because SystemSuspendedRemove is cleared
                // right away.
                if (this.SystemSuspendedRemove)
                {
                    Service.MessageCollection.AddWarning("System wake up event (power mode)", "Entry suspend remove", Service.Project);
                    this.SystemSuspendedRemove = false;

                    if (this.TimerHaltedAfterSystemSuspended)
                    {
                        this.TimerHaltedAfterSystemSuspended = false;


                        Service.MessageCollection.AddWarning("System wake up event (power mode)", "Try to restart halted timer", Service.Project);

                        // The result of the restart attempt is only logged, as a warning on
                        // success or an error on failure; no retry follows.
                        if ((Service as BService).ProposeStartTimer(SuspendGuid))
                        {
                            Service.MessageCollection.AddWarning("System wake up event (power mode)", "Halted timer restarted", Service.Project);
                        }
                        else
                        {
                            Service.MessageCollection.AddError("System wake up event (power mode)", "Restart of halted timer failed!!!", Service.Project);
                        }
                    }


                    // The question is only shown when the system went offline after suspend and a
                    // project exists that is still offline. Short-circuit evaluation keeps the
                    // message box from appearing otherwise.
                    if (SystemChangedOfflineAfterSuspended &&
                        Service.Project != null && !Service.Project.Online &&
                        MessageBox.Show(this,

                        String.Format(Resource1.Ask_GoOnlineAfterSystemResume, Environment.NewLine),

                        GeneralRessources.Text.Caption_Question,

                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        ChangeOnlineState(Service.Project, true);

                    }

                    // Cleared whatever the user answered, so the question is asked at most once
                    // per resume.
                    SystemChangedOfflineAfterSuspended = false;
                }
                #endregion





                // Once more than 5000 messages are collected, the log is saved on each tick while
                // the count stays above that limit; failures are shown but do not stop the tick.
                if (Service.MessageCollection.Count > 5000)
                {
                    try
                    {
                        SaveTodaysLogFile();
                    }
                    catch (Exception ex)
                    {
                        Service.ShowException(ex, this);
                    }
                }

                // Called before and after scanning the loaders, so loaders taken over during this
                // tick are already in the list when the final count is checked.
                StartDeviceAsyncArchiveLoader_Overtake();
                // The dictionary maps each loader dialog to its deadline. Dialogs past their
                // deadline that are still open are closed with an error. Closed dialogs are moved
                // to the done list.
                if (DeviceAsyncArchiveLoaderList.Count > 0)
                {
                    List<xDeviceLoaderDialog> overtakingDevices = new List<xDeviceLoaderDialog>();

                    // Finished dialogs are collected in overtakingDevices and removed after the
                    // loop, because removing from a Dictionary while enumerating its Keys throws.
                    foreach (xDeviceLoaderDialog loaderDialog in DeviceAsyncArchiveLoaderList.Keys)
                    {
                        if ((DeviceAsyncArchiveLoaderList[loaderDialog] < DateTime.Now) && (!loaderDialog.IsClosed))
                        {
                            try
                            {


                                try
                                {


                                    string str = string.Format("Loader '{0}' of device '{1}' timed out", loaderDialog.Text, loaderDialog.Device);
                                    Service.MessageCollection.AddError(str, loaderDialog.Device);

                                    MessageBox.Show(this, str, GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                finally
                                {
                                    // Closing in finally ensures the dialog is closed even when
                                    // logging or the message box throws; such an exception is then
                                    // logged as a warning.
                                    loaderDialog.Close();
                                }
                            }
                            catch (Exception exception)
                            {
                                Service.MessageCollection.AddWarning(exception);
                            }

                        }

                        if (loaderDialog.IsClosed)
                        {
                            // A plain success needs no action. A success with warning is shown at
                            // once. Any other code is stored per IP address and reported together
                            // once all loaders are done.
                            if (LoaderReturnCode.Success != loaderDialog.AsyncReturn)
                            {
                                if (LoaderReturnCode.SuccessWithWarning == loaderDialog.AsyncReturn)
                                {
                                    MessageBox.Show(this, loaderDialog.iPAdress + ":\n" + loaderDialog.ReturnMessage,
                                        GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                else
                                {
                                    try
                                    {
                                        // Dictionary.Add throws on a duplicate address; the
                                        // exception is swallowed, so only the first error message
                                        // per address is kept.
                                        LoaderErrorMessages.Add(loaderDialog.iPAdress, loaderDialog.ReturnMessage);
                                    }
                                    catch
                                    {
                                    }
                                }

                            }
                            overtakingDevices.Add(loaderDialog);
                            DeviceAsyncArchiveLoader_DoneList.Add(loaderDialog);

                        }



                    }
                    foreach (xDeviceLoaderDialog loaderDialog in overtakingDevices)
                    {
                        DeviceAsyncArchiveLoaderList.Remove(loaderDialog);
                    }
                    StartDeviceAsyncArchiveLoader_Overtake();
                    // This runs only after the last loader has finished. It decides whether to
                    // restart, writes the journal and clears the loader state.
                    if (DeviceAsyncArchiveLoaderList.Count == 0)
                    {
                        bool shallRestartDevices = true;
                        string deviceLoader_DoneList_LogString = "";

                        // Any stored error cancels the restart. Errors are listed as "address:"
                        // followed by the message, one block per address, in a single warning.
                        if (LoaderErrorMessages.Keys.Count > 0)
                        {
                            shallRestartDevices = false;
                            string errorList = "";
                            foreach (IPAddress address in LoaderErrorMessages.Keys)
                            {
                                errorList = errorList + address.ToString() + ":\n"
                                    + LoaderErrorMessages[address] + "\n";
                            }
                            LoaderErrorMessages.Clear();
                            MessageBox.Show(this, String.Format(Resource1.Warning_SomeLoaderFailed, errorList), GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {

                            // Without askForRestartAll and without errors, shallRestartDevices
                            // stays true and devices restart without asking.
                            if (askForRestartAll)
                            {

                                // Keyed by hint text, so devices sharing the same hint are listed
                                // once and the first device with that hint is kept.
                                Dictionary<string, IParaDevice> devicesWithSpecialOnlineChangeCircuitry = new Dictionary<string, IParaDevice>();

                                foreach (IParaDevice dev in Service.Project.Devices)
                                {
                                    if (dev.Text_Hint_NewStartAfterDeviceFirmwareUpdate() != null &&
                                        dev.Text_Hint_NewStartAfterDeviceFirmwareUpdate() != "" &&
                                        !devicesWithSpecialOnlineChangeCircuitry.ContainsKey(dev.Text_Hint_NewStartAfterDeviceFirmwareUpdate()))
                                    {
                                        devicesWithSpecialOnlineChangeCircuitry.Add(dev.Text_Hint_NewStartAfterDeviceFirmwareUpdate(), dev);
                                    }
                                }


                                string devSingleMessage = Resource1.Text_SomeHaveSpecialRestartBehaviour;

                                // With one distinct hint, the message is the base text, a newline
                                // and the hint. With several, each hint gets its own line prefixed
                                // by the device's GeneralOemDeviceName and a colon.
                                if (devicesWithSpecialOnlineChangeCircuitry.Count > 0)
                                {
                                    if (devicesWithSpecialOnlineChangeCircuitry.Count == 1)
                                    {
                                        devSingleMessage = devSingleMessage + "\n";
                                        foreach (string key in devicesWithSpecialOnlineChangeCircuitry.Keys)
                                        {
                                            devSingleMessage = devSingleMessage + key;
                                        }
                                    }
                                    else
                                    {
                                        foreach (string key in devicesWithSpecialOnlineChangeCircuitry.Keys)
                                        {
                                            devSingleMessage = devSingleMessage + "\n";
                                            devSingleMessage = devSingleMessage + devicesWithSpecialOnlineChangeCircuitry[key].GeneralOemDeviceName + ":";
                                            devSingleMessage = devSingleMessage + key;
                                        }
                                    }
                                }

                                string restartMessage = "";

                                if (devicesWithSpecialOnlineChangeCircuitry.Count != 0)
                                {
                                    restartMessage = String.Format(Resource1.Text_AskForRestartBackgroundLoaderDeviceSpecial, devSingleMessage);
                                }
                                else
                                {
                                    restartMessage = String.Format(Resource1.Text_AskForRestartBackgroundLoaderDevice);
                                }



                                // Any answer other than Yes cancels the restart but still writes
                                // the loader journal below.
                                if (MessageBox.Show(this, restartMessage,

                                        GeneralRessources.Text.Caption_Question,

                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                {

                                    shallRestartDevices = false;
                                }

                            }
                        }


                        try
                        {
                            List<IParaDevice> devices = new List<IParaDevice>();
                            // The journal covers every finished loader, whether or not devices
                            // restart. If one device's entry fails, an inline note and a warning
                            // are recorded instead.
                            foreach (xDeviceLoaderDialog device in DeviceAsyncArchiveLoader_DoneList)
                            {
                                try
                                {

                                    deviceLoader_DoneList_LogString += "-------------------------------------------------------------------------------------------------------------\r\n";
                                    deviceLoader_DoneList_LogString += string.Format("Loader journal of device '{0}'\r\n({1})\r\n", device.Device, device.Device.RootPath);
                                    deviceLoader_DoneList_LogString += "-------------------------------------------------------------------------------------------------------------\r\n";
                                    deviceLoader_DoneList_LogString += device.Protocol;
                                    deviceLoader_DoneList_LogString += "\r\n";
                                    devices.Add(device.Device);
                                }
                                catch (Exception ex)
                                {
                                    deviceLoader_DoneList_LogString += String.Format("Internal exception on loader journal generation of device '{0}':\r\n{1}",
                                        device.Device == null ? "Unknown device" : device.Device.RootPath,
                                        ex.Message);
                                    (Service as BService).MessageCollection.AddWarning(ex);

                                }
                            }
                            // Cleared before the restart so a restart failure cannot leave
                            // finished loaders to be journaled again.
                            DeviceAsyncArchiveLoader_DoneList.Clear();
                            if (shallRestartDevices)
                            {
                                Cursor = Cursors.WaitCursor;
                                try
                                {
                                    // The order matters: devices go offline, then online, then
                                    // restart. The wait cursor is reset in finally even if a step
                                    // throws.
                                    AllDevices_ChangeOnlineState(devices, false);
                                    AllDevices_ChangeOnlineState(devices, true);

                                    AllDevices_RestartDevice(devices.ToArray(), false);

                                }

                                finally
                                {
                                    Cursor = Cursors.Default;
                                }
                            }

                            if (ActualDevice != null)
                            {
                                // re-launch current Desktop afterwards
                                LoadStandardDesktop();
                            }

                        }
                        finally
                        {
                            // Runs even when the restart throws, so the next loader batch starts
                            // from an empty list. A non-empty journal opens as a non-modal window.
                            DeviceAsyncArchiveLoaderList.Clear();


                            if (deviceLoader_DoneList_LogString != "")
                            {

                                // The file name combines the journal title, the project's TextId
                                // and the long date, passed through ConvertToFileName.
                                Form_Journal fj = new Form_Journal(deviceLoader_DoneList_LogString,
                                    (Service as BService).Directories.ConvertToFileName(
                                    String.Format("{0}_{1}_{2}", Resource1.Title_Journal, Service.Project.TextId, DateTime.Now.ToLongDateString())));

                                fj.Show(this);
                            }

                        }
                    }
                }

                DeviceUnload.Check();


                // Uses projectReady from the previous tick, because it is updated only afterwards.
                // The action therefore runs one tick after SubProjectLoaded.Check first reports
                // ready.
                if (projectReady && (AfterMainProjectLoadedReady != null))
                {
                    AfterMainProjectLoadedReady.Do();
                }



                projectReady = SubProjectLoaded.Check();

                // Iterates a copy so entries can be removed from PostOpenSubProjects inside the
                // loop. Each entry is removed even when loading fails, so a failing sub-project is
                // not retried.
                List<ISubProject> tmpList = new List<ISubProject>(PostOpenSubProjects);
                foreach (ISubProject subProject in tmpList)
                {
                    try
                    {
                        LoadSubProject(subProject, false);
                    }
                    catch (Exception exc)
                    {
                        Service.MessageCollection.AddError(exc);
                    }
                    PostOpenSubProjects.Remove(subProject);
                }

                // On the first pass only the saved user layout is loaded, and any pending delayed
                // layouts are dropped. Delayed layouts are handled only on later ticks.
                if (firstLayoutLoad)
                {
                    firstLayoutLoad = false;


                    DirectoryInfo di = new DirectoryInfo((Service as BService).Directories.DirDocuments_General);

                    // Only the first file returned by GetFiles is used. Its path is passed without
                    // extension.
                    var registryLayouts = di.GetFiles("*LastDesktopLayout*.reguser");
                    if (registryLayouts.Length > 0)
                    {
                        try
                        {
                            LoadLayout(Path.Combine(di.FullName, Path.GetFileNameWithoutExtension(registryLayouts[0].FullName)), Form1.DesktopLayoutTypes.User);
                            DelayedLayoutStack.Clear();
                        }
                        catch (Exception exc)
                        {
                            Service.MessageCollection.AddError(exc);
                        }

                    }

                }
                else
                {
                    if (DelayedLayoutStack.Count > 0)
                    {

                        // Works on a copy because entries may be removed or the whole stack
                        // cleared during the loop.
                        Dictionary<DateTime, deviceLayoutDefinition> temp = new Dictionary<DateTime, deviceLayoutDefinition>(DelayedLayoutStack);

                        foreach (DateTime dT in temp.Keys)
                        {
                            // An entry is only handled once it is older than 1.5 seconds; newer
                            // entries wait for later ticks.
                            if (DateTime.Now - dT > new TimeSpan(0, 0, 0, 1, 500))
                            {
                                // Needed because an earlier iteration may have cleared the stack
                                // while the copy still lists its keys.
                                if (DelayedLayoutStack.ContainsKey(dT))
                                {

                                    // A layout is loaded only if its device and axis are still the
                                    // actual ones. Loading clears the whole stack, so other
                                    // pending entries are dropped. Entries that no longer match
                                    // are discarded one by one.
                                    if (DelayedLayoutStack[dT].device == ActualDevice && DelayedLayoutStack[dT].axis == ActualAxis)
                                    {
                                        LoadLayout(DelayedLayoutStack[dT].file, DelayedLayoutStack[dT].device, DelayedLayoutStack[dT].axis, DelayedLayoutStack[dT].LayoutType);
                                        DelayedLayoutStack.Clear();
                                    }
                                    else
                                    {
                                        DelayedLayoutStack.Remove(dT);
                                    }
                                }
                            }
                        }
                    }
                }




                #region Sort project tree within timer tick
                // The request flag is cleared before sorting, so a sort that throws is logged once
                // and not retried on each tick.
                if (sortProjectTreeRequest && Service.Project != null)
                {
                    sortProjectTreeRequest = false;
                    try
                    {
                        dmTreeView_Project.Sort(Service.Project, typeof(ICom));
                        UpdateAllDeviceNamesInDeviceList();
                    }
                    catch (Exception exc)
                    {
                        Service.MessageCollection.AddWarning(exc);
                    }
                }
                #endregion

            }
            catch (Exception exc)
            {
                // Exceptions from the third block are shown to the user; the finally below still
                // restarts the timer.
                Service.ShowException(exc, this);
            }
            finally
            {
                timer1.Start();
            }
        }



        /// <summary>
        /// Refreshes the project view and then makes the given device, which may be null, the
        /// actual device.
        /// </summary>
        public void ProjectUpdateVisu(IParaDevice finalActualDevice)
        {
            ProjectUpdateVisu(finalActualDevice, true);
        }


        /// <summary>
        /// Refreshes the project view without changing the actual device.
        /// </summary>
        public void ProjectUpdateVisu()
        {
            ProjectUpdateVisu(null, false);

        }

        /// <summary>
        /// Calling BeginProjectUpdate and EndProjectUpdate(true) back to back rebuilds the tree
        /// before it is sorted and the device names are updated. The actual device changes only
        /// when changeDevice is true.
        /// </summary>
        public void ProjectUpdateVisu(IParaDevice finalActualDevice, bool changeDevice)
        {

            dmTreeView_Project.BeginProjectUpdate();

            dmTreeView_Project.EndProjectUpdate(true);

            SortDeviceTree();


            Cursor = Cursors.Default;

            this.UpdateAllDeviceNamesInDeviceList();

            if (changeDevice)
            {
                ChangeActualDevice(finalActualDevice);
            }

        }

        /// <summary>
        /// Advances the device change manager one step and carries out the UI actions its returned
        /// flags request. While the manager is idle in End state, only every third call goes on to
        /// the state machine. Example: the counter goes 1 (return), 2 (return), 3 (reset to 0 and
        /// continue).
        /// </summary>
        private void CheckDeviceChanges()
        {
            if (DeviceChangesManager.Status == ProceedDeviceChanges.State.End)
            {

                // Once the manager reaches End, any wait dialog left from a finished change run is
                // closed.
                if (checkDeviceChanges_wait != null)
                {
                    checkDeviceChanges_wait.Close();
                    checkDeviceChanges_wait = null;
                }

                if (++counter % 3 == 0)
                {
                    counter = 0;
                }
                else { return; }


                // Pending IP updates are handed over only on an idle, throttled call, never while
                // a change run is in progress.
                if (IpUpdateList.Count > 0)
                {
                    DeviceChangesManager.IpUpdateList = IpUpdateList;
                    IpUpdateList.Clear();
                }
            }

            // The returned flags can combine several requests; they are tested bitwise and handled
            // in the order begin update, end update, check active device.
            var dataOut = DeviceChangesManager.StateMachine();


            #region Project Update
            // Each requested action is wrapped separately, so a failing begin does not stop the
            // end update or the device check.
            if ((dataOut & ProceedDeviceChanges.InterActionRequest.BeginProjectUpdate) == ProceedDeviceChanges.InterActionRequest.BeginProjectUpdate)
            {
                try
                {
                    dmTreeView_Project.BeginProjectUpdate();
                }
                catch (Exception exc)
                {
                    Service.ShowException(exc, this);
                }
            }

            if ((dataOut & ProceedDeviceChanges.InterActionRequest.EndProjectUpdate) == ProceedDeviceChanges.InterActionRequest.EndProjectUpdate)
            {
                try
                {
                    dmTreeView_Project.EndProjectUpdate(true);
                    SortDeviceTree();
                }
                catch (Exception exc)
                {
                    Service.ShowException(exc, this);
                }
            }

            // A device with no Parent is treated as removed from the project, so the actual device
            // is cleared.
            if ((dataOut & ProceedDeviceChanges.InterActionRequest.CheckActiveDeviceExisting) == ProceedDeviceChanges.InterActionRequest.CheckActiveDeviceExisting)
            {
                try
                {
                    // ist das considered gerät noch valide?
                    if (ActualDevice != null && ActualDevice.Parent == null)
                    {
                        ChangeActualDevice(null);
                    }



                }
                catch (Exception exc)
                {
                    Service.ShowException(exc, this);
                }
            }

            #endregion
        }
        private void progress_AfterUserAborted(IProgressView msg)
        {
        }

        /// <summary>
        /// Moves devices whose identification is ready out of the shared AddedDevices queue and
        /// adds them to the UI. Devices not yet identified stay queued for later ticks. If the lock
        /// is not obtained within 100 ms, the method returns and the next tick tries again.
        /// </summary>
        private void AddAllNewDevices()
        {
            List<IParaDevice> adddedDevices = new List<IParaDevice>();
            List<IParaDevice> deviceList = null;

            if (Monitor.TryEnter(AddedDevices, 100))
            {
                try
                {
                    // Ready devices are collected first and removed in a second loop, because
                    // removing from the list while enumerating it throws.
                    if (AddedDevices.Count > 0)
                    {
                        deviceList = AddedDevices;
                        foreach (IParaDevice addedDevice in deviceList)
                        {
                            if (addedDevice.DeviceIdentificationReady)
                            {
                                adddedDevices.Add(addedDevice);
                            }
                        }
                        foreach (IParaDevice iPD in adddedDevices)
                        {
                            AddedDevices.Remove(iPD);
                        }

                    }
                }
                finally
                {
                    Monitor.Exit(AddedDevices);
                }

                // deviceList is set only when the queue held entries. AddDevice runs outside the
                // lock so producers can keep queuing during UI work.
                if (deviceList != null)
                {
                    foreach (IParaDevice added in adddedDevices)
                    {
                        AddDevice(added);
                    }
                }

            }
            else
            {
                return;
            }
        }
    }
}
