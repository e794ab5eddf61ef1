/*
 * Provides a modal dialog that picks a drive device and starts a firmware load on it. ShowDialog
 * fills the combo box with online project devices that have an online loader, adds a final
 * non-project entry, and the load button passes the choice to button1_Click. A multi-axis device
 * goes to the main form's archive loader once the user picks a file. Any other choice runs
 * StartLoader, which either uses the device's own hex loader or, with no device, lets the user
 * pick from all registered device types. StartLoader tracks its progress in local flags, and its
 * finally block reads them to restart the halted timer, offer a retry or wait for the device to
 * restart.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.Version5.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Version5
{
    public class LoaderNote : CultureForm
    {
        /// <summary>
        /// Each read builds a new AHelpContext from the loader dialog's help context number. The
        /// help handlers below therefore call Show and Valid on separate instances.
        /// </summary>
        public override Vendor.DriveServiceTool.IFrame.IHelpContext Help
        {
            get
            {
                return new AHelpContext(((int)Vendor.DriveServiceTool.Applications.HelpContext.Dlg_Loader).ToString());
            }
        }

        /// <summary>
        /// Holds the project's online state as read by DetermineLoaderDevices each time the dialog
        /// is shown.
        /// </summary>
        private bool OldState;
        /// <summary>
        /// Holds the device to preselect in the combo box. DetermineLoaderDevices selects it only
        /// if it is online and has an online loader or is an IxLoaderDevice.
        /// </summary>
        private IParaDevice actualDevice;
        /// <summary>
        /// Set only by the device constructor. When not null, it overrides whatever the combo box
        /// shows, in LoaderDevice.
        /// </summary>
        private IParaDevice specLoaderDevice;
        /// <summary>
        /// When true, StartLoader skips its whole post-load recovery block. Because it is a field,
        /// a value set by one call stays in place for later calls on the same instance until it is
        /// reassigned.
        /// </summary>
        private bool noPostLoaderChecks;

        /// <summary>
        /// Builds the dialog with no fixed device, so the combo box selection decides the target.
        /// </summary>
        public LoaderNote()
            : base()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller before ShowDialog so the matching combo entry is preselected.
        /// </summary>
        public IParaDevice ActualDevice
        {
            get { return this.actualDevice; }
            set { this.actualDevice = value; }
        }

        /// <summary>
        /// Fixes the target device and shows its RootPath in the path label. Any exception is
        /// reported and leaves the dialog usable with the combo box selection.
        /// </summary>
        public LoaderNote(IParaDevice Device)
            : this()
        {
            try
            {
                specLoaderDevice = Device;
                textBox_Path.Text = specLoaderDevice.RootPath;
                button_DoLoad.Enabled = true;
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// A device passed to the constructor comes first. Otherwise the selected combo item is
        /// used if it is an IParaDevice. Any other item yields null, and StartLoader treats that as
        /// the system-menu path that lists every known device type.
        /// </summary>
        public IParaDevice LoaderDevice
        {
            get
            {
                if (specLoaderDevice != null)
                {
                    return specLoaderDevice;
                }

                if (comboBox1.SelectedItem is IParaDevice)
                {
                    return (comboBox1.SelectedItem as IParaDevice);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Narrows LoaderDevice to the multi-axis interface. Exceptions from reading LoaderDevice
        /// are swallowed and give null, which button1_Click takes as the single-device route.
        /// </summary>
        public IParaMultiAxisDevice MultiAxisLoaderDevice
        {
            get
            {
                try
                {
                    if (LoaderDevice is IParaMultiAxisDevice)
                    {
                        return LoaderDevice as IParaMultiAxisDevice;
                    }
                }
                catch
                {
                }
                return null;
            }
        }

        /// <summary>
        /// The load button handler chooses the archive-based multi-axis flow when the target
        /// supports it, and the hex loader flow otherwise, including when no device is chosen.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.MultiAxisLoaderDevice != null)
                {
                    StartMultiAxisLoader();
                }
                else
                {
                    StartLoader();
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Checks the user level, that the device is not active, and that it is not locked. It then
        /// lets the user pick an archive file, remembers that choice in the settings, closes the
        /// dialog and hands device and file to the main form.
        /// </summary>
        private void StartMultiAxisLoader()
        {
            // User levels are compared as unsigned numbers, and anything below EndCustomer2 is
            // turned away with an info box before any device state is touched.
            if (BService.Instance.GlobalUserLevel < (uint)UserLevels.EndCustomer2)
            {
                MessageBox.Show(
                    FindForm(),
                    string.Format(Vendor.DriveServiceTool.GeneralRessources.Text.Info_InsufficientUserLevel, BService.Instance.UserLevelName(UserLevels.EndCustomer2), Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note),
                    Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );
                return;
            }

            if (this.MultiAxisLoaderDevice.DeviceActive)
            {
                //'Das Gerät %1 ist aktiv! Der Laderstart ist nicht zulässig.
                MessageBox.Show(
                    FindForm(),
                    string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Warn_LoaderDeviceActive, this.MultiAxisLoaderDevice),
                    Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );
                return;
            }

            // A locked parameter set blocks loading unless the device is in BIOS mode, in which
            // case the lock is ignored.
            if (this.MultiAxisLoaderDevice.ParaSetLocked &&
                (!this.MultiAxisLoaderDevice.IsBiosMode))
            {
                //'Das Gerät %1 ist gesperrt! Der Laderstart ist nicht zulässig (Ist eine Diagnosesprche aktiv?)
                MessageBox.Show(
                    FindForm(),
                    string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Warn_LoaderDeviceLocked, this.MultiAxisLoaderDevice),
                    Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );
                return;
            }

            // The settings object supplies LastFirmwareArchive, the full path of the archive
            // chosen the last time, which is reused to preset the file dialog.
            Vendor.DriveServiceTool.Version5.Properties.Settings s = new Vendor.DriveServiceTool.Version5.Properties.Settings();
            bool initOk = false;
            // With a saved path such as C:\fw\a.zip, the dialog gets file name a.zip. If it has no
            // initial directory yet and C:\fw exists, that folder becomes the initial directory
            // and initOk becomes true. A bad path is logged as a warning, not shown.
            if (s.LastFirmwareArchive != null && s.LastFirmwareArchive != "")
            {
                try
                {
                    openFileDialog_MultiAxis.FileName = Path.GetFileName(s.LastFirmwareArchive);
                    if (openFileDialog_MultiAxis.InitialDirectory == null ||
                        openFileDialog_MultiAxis.InitialDirectory == "")
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(Path.GetDirectoryName(s.LastFirmwareArchive));
                        if (dirInfo.Exists)
                        {
                            openFileDialog_MultiAxis.InitialDirectory = dirInfo.FullName;
                            initOk = true;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }

            // initOk stays false if the saved directory is gone, or if the dialog already had an
            // initial directory from an earlier pick on this form. The file name is then cleared,
            // and an empty directory falls back to the device settings documents folder.
            if (!initOk)
            {
                openFileDialog_MultiAxis.FileName = "";
                if (openFileDialog_MultiAxis.InitialDirectory == null
                    || openFileDialog_MultiAxis.InitialDirectory == "")
                {
                    openFileDialog_MultiAxis.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
                }
            }

            if (openFileDialog_MultiAxis.ShowDialog(this) == DialogResult.Cancel)
                return;

            // Keeps the chosen folder on this dialog instance and saves the full path so the next
            // call can preset it.
            openFileDialog_MultiAxis.InitialDirectory = Path.GetDirectoryName(openFileDialog_MultiAxis.FileName);
            s.LastFirmwareArchive = openFileDialog_MultiAxis.FileName;
            s.Save();

            // Hides and closes this dialog first, and DoEvents lets the pending window messages
            // run, before the main form starts the archive load.
            this.Visible = false;
            Close();

            Application.DoEvents();

            ((BService.Instance as Vendor.DriveServiceTool.IFrame.IRegisterService).MainForm as Form1).StartDeviceArchiveLoader(
                this.MultiAxisLoaderDevice,
                new FileInfo(openFileDialog_MultiAxis.FileName)
                );
        }

        /// <summary>
        /// Runs the hex loader flow. With a device, it uses that device's loader, offlines the
        /// other online project devices while loading and shows the result. With no device, it
        /// offers every registered device type that has a loader context. The finally block
        /// restarts the timer and, unless post-loader checks are off, decides on retry, manual
        /// restart or waiting for the device to come back. The retries call this method again, so
        /// every check is repeated.
        /// </summary>
        private void StartLoader()
        {
            if (BService.Instance.GlobalUserLevel < (uint)UserLevels.EndCustomer2)
            {
                MessageBox.Show(
                    FindForm(),
                    string.Format(Vendor.DriveServiceTool.GeneralRessources.Text.Info_InsufficientUserLevel, BService.Instance.UserLevelName(UserLevels.EndCustomer2), Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note),
                    Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );
                return;
            }

            // A fresh id for this call, used to pair ProposeHaltTimer with ProposeStartTimer. A
            // retry through recursion gets its own id.
            Guid GUID_BQI1_QA = Guid.NewGuid();
            bool success = false;
            // Set whenever the flow ends through a refusal, a cancel or a handover to the archive
            // loader. It makes the finally block skip all recovery prompts.
            bool warnError = false;
            bool orderSystemLoaderStart = false;
            bool needsTimerHalt = false;
            // Set just before the device load starts and cleared once the result dialog has been
            // shown. If they are still true in finally, the load ended in an exception, not in a
            // normal false result.
            bool needsDownloadBack = false;
            bool orderLoaderStart = false;
            bool isDeviceLoader = false;

            try
            {
                // Sets OK before hiding so the caller of ShowDialog sees OK. The load itself goes
                // on in this handler after the dialog is closed.
                this.DialogResult = DialogResult.OK;
                this.Visible = false;
                Close();


                Vendor.DriveServiceTool.Version5.Properties.Settings s = new Vendor.DriveServiceTool.Version5.Properties.Settings();

                if (LoaderDevice != null)
                {
                    // Same active and locked refusals as the multi-axis path. warnError is set so
                    // the finally block stays quiet.
                    if (LoaderDevice.DeviceActive)
                    {
                        //'Das Gerät %1 ist aktiv! Der Laderstart ist nicht zulässig.
                        MessageBox.Show(
                            FindForm(),
                            string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Warn_LoaderDeviceActive, LoaderDevice),
                            Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information
                            );
                        warnError = true;
                        return;
                    }

                    if (LoaderDevice.ParaSetLocked &&
                        (!LoaderDevice.IsBiosMode))
                    {
                        //'Das Gerät %1 ist gesperrt! Der Laderstart ist nicht zulässig (Ist eine Diagnosesprche aktiv?)
                        MessageBox.Show(
                            FindForm(),
                            string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Warn_LoaderDeviceLocked, LoaderDevice),
                            Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information
                            );
                        warnError = true;
                        return;
                    }


                    // A null loader or an invalid one ends the flow with warnError set. Here
                    // IsValid is checked before a file is chosen, while on the system path it is
                    // checked after.
                    IHexLoader loader = LoaderDevice.GetHexLoaderInstance();
                    if (loader != null)
                    {
                        if (!loader.IsValid)
                        {
                            warnError = true;
                            return;
                        }

                        // Copied from the loader before the file is chosen, so a commissioning
                        // file below can still switch the checks off.
                        noPostLoaderChecks = !loader.DoFinalPostLoaderChecks;
                        string filename1;
                        if (loader.SelectHexFile(this, out filename1))
                        {
                            // Path.GetExtension includes the leading dot and is lowercased here,
                            // so a list entry matches only if it is written with a dot and in
                            // lowercase. A match hands the file to the archive loader and ends
                            // this flow with no post-load checks.
                            foreach (string itm in Form1.CommissioningFileExtensions)
                            {
                                if (Path.GetExtension(filename1).ToLower().Equals(itm))
                                {
                                    noPostLoaderChecks = true;

                                    ((BService.Instance as Vendor.DriveServiceTool.IFrame.IRegisterService).MainForm as Form1).StartDeviceArchiveLoader(this.LoaderDevice, new System.IO.FileInfo(filename1));

                                    warnError = true;
                                    return;
                                }
                            }

                            // The password prompt appears only when the device needs a higher
                            // level than the global one and reports itself as protected.
                            // Cancelling ends the flow as a refusal.
                            if (LoaderDevice.OnlineLoaderPasswordLevel > BService.Instance.GlobalUserLevel)
                            {
                                if (LoaderDevice.IsOnlineLoaderProtected())
                                {
                                    if (new OnlineLoaderPasswordPrompt(LoaderDevice).ShowDialog(this) == DialogResult.Cancel)
                                    {
                                        warnError = true;
                                        return;
                                    }
                                }
                            }

                            // From here on, an exception means the load may have left the device
                            // in loader state, and the finally block reacts to these flags.
                            success = false;
                            needsDownloadBack = true;
                            orderLoaderStart = true;
                            isDeviceLoader = true;

                            List<IParaDevice> listOfAutoUploadDevices = new List<IParaDevice>();
                            if (BService.Instance.Project.Devices.Length > 1) //single axis device does not need autoupload because will be handled as down up download in the loader process itself
                            {
                                //if loader is used inside bus system, disable online state in advance because the download into fieldbus can only be handled
                                //succeded if no other device is also online for methods like mailbox modifications
                                foreach (IParaDevice itm in BService.Instance.Project.Devices)
                                {
                                    // Reference comparison: only other devices are taken offline,
                                    // and only those that were online are remembered, so the
                                    // restore below brings back exactly those.
                                    if (itm != LoaderDevice)
                                    {
                                        if ((itm.com).Online)
                                        {
                                            itm.com.Online = false;
                                            listOfAutoUploadDevices.Add(itm);
                                        }
                                    }
                                }
                            }

                            try
                            {
                                // Sets needsTimerHalt only if the halt is accepted, so the outer
                                // finally restarts the timer only when this call stopped it. An
                                // exception thrown here leaves it false.
                                needsTimerHalt = BService.Instance.ProposeHaltTimer(GUID_BQI1_QA);

                                // success stays false both when the sequence returns false and
                                // when it throws. The flags that are still set tell these two
                                // cases apart later.
                                if (loader.StartLoaderSequence(filename1))
                                {
                                    success = true;
                                }

                                FileInfo fi = new FileInfo(filename1);
                                //"Firmware >%1< erfolgreich geladen." : "Laden der Firmware >%1< fehlgeschlagen."
                                string message = (success ? Vendor.DriveServiceTool.GeneralRessources.Text.FirmwareSuccessfullyLoaded(fi.Name) : Vendor.DriveServiceTool.GeneralRessources.Text.FirmwareFailedLoaded(fi.Name));
                                // Shows the success or failure message for the file name without
                                // its path. The dialog result is not used.
                                OKCancelDialog dlg = new OKCancelDialog(
                                    Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                                    message,
                                    Vendor.DriveServiceTool.GeneralRessources.Text.OK,
                                    true,
                                    Vendor.DriveServiceTool.GeneralRessources.Text.Cancel,
                                    false,
                                    Vendor.DriveServiceTool.GeneralRessources.Images.Info32x32
                                    );

                                dlg.ShowDialog(this.FindForm());
                                // Clearing these after a normal return sends a false result to the
                                // general failure prompt in finally, instead of the download-back
                                // branch meant for exceptions.
                                needsDownloadBack = false;
                                orderLoaderStart = false;
                            }
                            finally
                            {
                                //restore online state of devices because receover from fbus state needs this
                                if (BService.Instance.Project.Devices.Length > 1)
                                {
                                    foreach (IParaDevice itm in listOfAutoUploadDevices)
                                    {
                                        itm.com.Online = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            warnError = true;
                        }
                    }
                    else
                    {
                        warnError = true;
                    }
                }
                else //es muß ein einfacher Laderstart aus dem Systemmenü
                {
                    // dict maps each name shown in the selection dialog to its loader, and
                    // devicenames keeps the same names in order so duplicates can be detected.
                    Dictionary<string, IHexLoader> dict = new Dictionary<string, IHexLoader>();
                    List<string> devicenames = new List<string>();
                    SelectBootloaderType seldev = new SelectBootloaderType();

                    foreach (IDeviceTypeSignature itm in BService.Instance.DeviceManager.Entrys)
                    {
                        try
                        {
                            // Each registered type is created as a temporary device just to ask
                            // for its loader. A type that throws is logged as a warning and left
                            // out of the list.
                            IParaDevice paraDevice = BService.Instance.DeviceManager.CreateDeviceInstance(itm.DeviceTypeID);
                            IHexLoader loader = paraDevice.GetHexLoaderInstance();
                            if (loader != null)
                            {
                                // Types whose loader has no loader context are not offered at all.
                                if (!loader.HasLoaderContextAvailable)
                                    continue;

                                string oemDeviceName = paraDevice.GeneralOemDeviceName;
                                // A repeated name gets the first free numbered suffix. Three types
                                // all named A are listed as A, A_0 and A_1, so dict.Add never sees
                                // a key twice.
                                if (devicenames.Contains(oemDeviceName))
                                {
                                    for (int i = 0; i < Int32.MaxValue; i++)
                                    {
                                        string dupname = oemDeviceName + "_" + i.ToString();
                                        if (!devicenames.Contains(dupname))
                                        {
                                            oemDeviceName = dupname;
                                            break;
                                        }
                                    }
                                }

                                dict.Add(oemDeviceName, loader);
                                devicenames.Add(oemDeviceName);
                                seldev.AddDevice(oemDeviceName, itm.Description);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }
                    }

                    // Any result other than OK, such as closing the selection dialog, ends the
                    // flow as a user cancel.
                    if (seldev.ShowDialog((BService.Instance as Vendor.DriveServiceTool.IFrame.IRegisterService).MainForm as IWin32Window) != DialogResult.OK)
                    {
                        warnError = true;
                        return;
                    }

                    {
                        // The key is the selected entry's text, which must equal a name added to
                        // dict above, or the lookup throws and the outer catch reports it.
                        IHexLoader loader = dict[seldev.SelectedDevice.ToString()];
                        {
                            String filename;
                            if (loader.SelectHexFile(this, out filename))
                            {
                                if (!loader.IsValid)
                                {
                                    warnError = true;
                                    return;
                                }

                                noPostLoaderChecks = !loader.DoFinalPostLoaderChecks;

                                {
                                    // orderSystemLoaderStart stays true only if
                                    // StartLoaderSequence throws. The finally block then offers a
                                    // retry through its system-loader branch.
                                    orderSystemLoaderStart = true;
                                    orderLoaderStart = true;
                                    isDeviceLoader = true;
                                    success = loader.StartLoaderSequence(filename);
                                    orderSystemLoaderStart = false;
                                    orderLoaderStart = false;
                                }
                            }
                            else
                            {
                                warnError = true;
                            }
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                // The exception is reported, and the finally block still runs with whatever flags
                // were set before the failure.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                //if we have already started a timer (for ETH) or started already a telegram observer (for CAN/FIP), so this state must be leaved before
                //calling any supervision methods like ConsistencyChecker.
                if (needsTimerHalt)
                {
                    BService.Instance.ProposeStartTimer(GUID_BQI1_QA);
                }

                // Covers the outcomes of a load that was not cancelled. Success leads to waiting
                // for a restart. Failure leads to a Yes/No retry prompt, or to an offer of a
                // manual device restart, depending on which flags survived.
                if (!noPostLoaderChecks)
                {
                    try
                    {
                        bool tryRestartLoader = false;
                        if (!warnError)
                        {
                            if (!success)
                            {
                                // Reached when the device load threw. Yes retries the whole flow,
                                // and No asks whether the user will restart the device by hand,
                                // which then leads to waiting for it.
                                if (needsDownloadBack)
                                {
                                    if (orderLoaderStart)
                                    {
                                        if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_UploadOnlineFailed, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            if (isDeviceLoader)
                                            {
                                                StartLoader();
                                            }
                                            else if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_Order_SetDeviceToLoadermode, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                            {
                                                StartLoader();
                                            }
                                        }
                                        else
                                        {
                                            if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_Ask_RestartDeviceManually, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                            {
                                                tryRestartLoader = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_Ask_RestartDeviceManually, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                        {
                                            tryRestartLoader = true;
                                        }
                                    }
                                }
                                else if (orderSystemLoaderStart)
                                {
                                    if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_UploadOnlineFailed, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        if (isDeviceLoader || MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_Order_SetDeviceToLoadermode, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                        {
                                            StartLoader();
                                        }
                                    }
                                }
                                else
                                {
                                    if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_UploadOnlineFailed, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        if (isDeviceLoader || MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_Order_SetDeviceToLoadermode, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                        {
                                            StartLoader();
                                        }
                                    }
                                    else if (LoaderDevice != null)
                                    {
                                        if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_Ask_RestartDeviceManually, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                        {
                                            tryRestartLoader = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // After a successful load the device is always expected to
                                // restart. With no project device there is nothing to wait for, so
                                // the block below is skipped.
                                tryRestartLoader = true;
                            }

                            if (tryRestartLoader && LoaderDevice != null)
                            {
                                // Shows a wait message while the device restarts. Any exception is
                                // held in eToRethrow so the wait message can be closed first.
                                IWaitMessage wm = BService.Instance.WaitMessage;
                                wm.ShowMessage(Vendor.DriveServiceTool.Version5.Resources.Resource1.Info_WaitingForFirmwareStartup); //"Warte auf Firmwarestart..."
                                System.Exception eToRethrow = null;
                                try
                                {
                                    LoaderDevice.WaitForDeviceRestartReady();
                                }
                                catch (System.Exception ex2)
                                {
                                    eToRethrow = ex2;
                                }
                                finally
                                {
                                    if (wm != null)
                                    {
                                        wm.Close();
                                        wm = null;
                                    }
                                }

                                // A device that does not come back leads to the same Yes/No retry
                                // offer as a failed load.
                                if (eToRethrow != null)
                                {
                                    if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_UploadOnlineFailed, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        if (isDeviceLoader)
                                        {
                                            StartLoader();
                                        }
                                        else if (MessageBox.Show(this.FindForm(), Vendor.DriveServiceTool.Version5.Resources.Resource1.Err_Order_SetDeviceToLoadermode, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                        {
                                            StartLoader();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        BService.Instance.ShowException(ex, this);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the whole project online again through the main form.
        /// </summary>
        private void BootLoaderOnLoaderFinished(Object obj, EventArgs ea)
        {
            ((BService.Instance as Vendor.DriveServiceTool.IFrame.IRegisterService).MainForm as Form1).ChangeOnlineState(
                BService.Instance.Project,
                true
                );
        }

        /// <summary>
        /// Declared with new, so it runs only when called through a LoaderNote reference. It fills
        /// the combo box first, and any exception is reported and gives Abort instead of a result.
        /// </summary>
        public new System.Windows.Forms.DialogResult ShowDialog(IWin32Window parent)
        {
            try
            {
                DetermineLoaderDevices();
                return base.ShowDialog(parent);
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return System.Windows.Forms.DialogResult.Abort;
        }

        /// <summary>
        /// Same as the overload above, without an explicit owner.
        /// </summary>
        public new System.Windows.Forms.DialogResult ShowDialog()
        {
            try
            {
                // Same combo box fill and same Abort on exception as the overload with an owner.
                DetermineLoaderDevices();
                return base.ShowDialog();
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return System.Windows.Forms.DialogResult.Abort;
        }


        /// <summary>
        /// Clears and refills the combo box on each show. Online project devices that have an
        /// online loader or implement IxLoaderDevice are listed in project order, and the
        /// non-project entry always comes last.
        /// </summary>
        private void DetermineLoaderDevices()
        {
            button_DoLoad.Focus();
            comboBox1.Items.Clear();

            if (BService.Instance.Project != null)
            {
                if (BService.Instance.Project != null)
                {
                    OldState = BService.Instance.Project.Online;
                }
                foreach (IParaDevice itm in BService.Instance.Project.Devices)
                {
                    if (itm.Online)
                    {
                        if (itm.HasOnlineLoader || itm is Vendor.DriveServiceTool.IFrame.IxLoaderDevice)
                        {
                            comboBox1.Items.Add(itm);
                        }
                    }
                }
            }

            comboBox1.Items.Add(Vendor.DriveServiceTool.Version5.Resources.Resource1.NonProjectDevice);
            try
            {
                // Index 0 is the first listed device, or the non-project entry if no device
                // qualifies. ActualDevice then replaces it only if it passes the same filter, and
                // any failure falls back to index 0.
                comboBox1.SelectedIndex = 0;
                if (ActualDevice != null && ActualDevice.Online)
                {
                    if (ActualDevice.HasOnlineLoader || ActualDevice is Vendor.DriveServiceTool.IFrame.IxLoaderDevice)
                    {
                        comboBox1.SelectedItem = ActualDevice;
                    }
                }
            }
            catch
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Any selection, the non-project entry included, makes the load button usable.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                button_DoLoad.Enabled = true;
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #region============================Help============================
        /// <summary>
        /// Marks the help request handled only if the help context reports itself valid. Failures
        /// are logged as warnings, never shown.
        /// </summary>
        private void LoaderNote_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                Help.Show();
                hlpevent.Handled = Help.Valid;
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Opens help for the title-bar help button. The cancel flag is left untouched.
        /// </summary>
        private void LoaderNote_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            try
            {
                Help.Show();
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        /// <summary>
        /// The help button opens the same help context as F1 and the title-bar button.
        /// </summary>
        private void Help_button_Click(object sender, EventArgs e)
        {
            try
            {
                Help.Show();
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then always calls the
            // base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoaderNote));
            this.button_DoLoad = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.openFileDialog_MultiAxis = new System.Windows.Forms.OpenFileDialog();
            this.textBox_Path = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Help_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_DoLoad
            // 
            resources.ApplyResources(this.button_DoLoad, "button_DoLoad");
            this.button_DoLoad.Name = "button_DoLoad";
            this.button_DoLoad.UseVisualStyleBackColor = true;
            this.button_DoLoad.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // textBox4
            // 
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            // 
            // openFileDialog_MultiAxis
            // 
            this.openFileDialog_MultiAxis.DefaultExt = "hex";
            resources.ApplyResources(this.openFileDialog_MultiAxis, "openFileDialog_MultiAxis");
            this.openFileDialog_MultiAxis.SupportMultiDottedExtensions = true;
            // 
            // textBox_Path
            // 
            this.textBox_Path.AutoEllipsis = true;
            resources.ApplyResources(this.textBox_Path, "textBox_Path");
            this.textBox_Path.Name = "textBox_Path";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // Help_button
            // 
            resources.ApplyResources(this.Help_button, "Help_button");
            this.Help_button.Name = "Help_button";
            this.Help_button.UseVisualStyleBackColor = true;
            this.Help_button.Click += new System.EventHandler(this.Help_button_Click);
            // 
            // LoaderNote
            // 
            this.AcceptButton = this.button_DoLoad;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.Controls.Add(this.Help_button);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.textBox_Path);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button_DoLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoaderNote";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.LoaderNote_HelpButtonClicked);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.LoaderNote_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_DoLoad;
        /// <summary>
        /// This button is the form's CancelButton with DialogResult Cancel, so it and Escape close
        /// the dialog without loading.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Defaults to the hex extension. Because it belongs to this form instance, its initial
        /// directory carries over between multi-axis loads from the same dialog.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog_MultiAxis;
        /// <summary>
        /// Declared as a Label. It shows the RootPath of the device passed to the constructor.
        /// </summary>
        private System.Windows.Forms.Label textBox_Path;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Help_button;
    }
}
