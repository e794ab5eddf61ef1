/*
 * Runs commissioning downloads from the main form, either for a whole project from a project
 * commissioning file or for one loader device from a device archive file. Menu handlers pick the
 * file through remembered open-file dialogs and route it by extension. The chosen load then runs
 * in a loader dialog while a timer halt, keyed by a fresh Guid, is proposed and later released.
 * Journal text builds up in journalGeneral through dialog_JournalListner. Asynchronous device
 * loads are queued per device and started by StartDeviceAsyncArchiveLoader_Overtake only while the
 * number of running loader dialogs stays below
 * StartDeviceAsyncArchiveLoader_MaxParallelLoadSequences.
 */
namespace Vendor.DriveServiceTool.Version5
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using System.Security.Principal;
	using System.Resources;

	using Vendor;
	using Vendor.GuiServices;
	using Vendor.DriveServiceTool;
	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Applications;
	using Vendor.DriveServiceTool.DataSet;
	using Vendor.DriveServiceTool.ExportFilter;
	using Vendor.DriveServiceTool.IFrame;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.KernelTools;
	using Vendor.DriveServiceTool.OEM_Dialogs;
	using Vendor.DriveServiceTool.OEM_Resources;
	using Vendor.DriveServiceTool.ServiceEnvironment;
	using Vendor.DriveServiceTool.Tools;

	public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
	{
		#region Device cloner

		private void StartProjectCommisioning_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Old messages are cleared first, so the message collection only holds output from
				// this commissioning run.
				BService.Instance.MessageCollection.Clear();
				// The file name is seeded from the project's TextId only while the dialog has
				// none, so a later call offers the file picked last time instead of the default.
				if (openFileDialog_ProjectCommisioning.FileName == "")
				{
					openFileDialog_ProjectCommisioning.FileName = BService.Instance.Directories.ConvertToFileName(BService.Instance.Project.TextId);
					openFileDialog_ProjectCommisioning.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
				}

				if (openFileDialog_ProjectCommisioning.ShowDialog(this.FindForm()) == DialogResult.OK)
				{
					// Remembering the chosen folder makes the next dialog open where the user last
					// was.
					openFileDialog_ProjectCommisioning.InitialDirectory = Path.GetDirectoryName(openFileDialog_ProjectCommisioning.FileName);
					this.StartProjectCommissioning(openFileDialog_ProjectCommisioning.FileName);
				}
			} 
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			} 
		}

		public void StartProjectCommissioning(string ProjectCommissioningFile)
		{
			// The Guid names this halt proposal, and the same Guid must be passed to
			// ProposeStartTimer and to the dialog. The returned flag records whether the halt was
			// granted, and it decides whether anything needs releasing later.
			System.Guid guid = Guid.NewGuid(); bool bTimerHaltProposed = BService.Instance.ProposeHaltTimer(guid);
            try
            {
                // ask user
                ComfileConfirmation comfileConfirmation = new ComfileConfirmation(new System.IO.FileInfo(ProjectCommissioningFile));
                // Cancelling the confirmation returns early, but the finally block still releases
                // any timer halt that was granted.
                if (comfileConfirmation.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // close all open windows for devices
                (BService.Instance as IRegisterService).RegisterHandler.CloseAll();

                // start download
                string archivefile = BService.Instance.Project.TextId;
                // The journal header is the journal title, the project TextId and the long date.
                // dialog_JournalListner then appends each line as the download reports it.
                this.journalGeneral =
                    string.Format("{0} {1} {2}"
                                , Vendor.DriveServiceTool.Version5.Resources.Resource1.Title_Journal
                                , archivefile
                                , DateTime.Now.ToLongDateString()
                                );

                using (xProjectLoaderDialog_Async dialog = new xProjectLoaderDialog_Async(BService.Instance.Project, new System.IO.FileInfo(ProjectCommissioningFile)))
                {
                dialog.ShowJournalAfterDownload = true;
                dialog.JournalListner += new journalDelegate(this.dialog_JournalListner);
                dialog.IdForActiveSystemTimerAfterDownloadReady = guid;
                // The dialog is modal, so everything below runs only after the download has
                // finished.
                dialog.ShowDialog(this);
                // Once the dialog closes, the timer start is proposed here only if timers are
                // still halted. The flag is then cleared so the finally block does not propose it
                // a second time.
                if (bTimerHaltProposed)
                {
                    if (BService.Instance.HaltTimers)
                        BService.Instance.ProposeStartTimer(guid);
                    bTimerHaltProposed = false;
                }

                if (dialog.ExternShowJournalRequest)
                {
                    // The journal file name repeats the header parts joined by underscores and is
                    // passed through ConvertToFileName.
                    Form_Journal form_journal = new Form_Journal(journalGeneral, BService.Instance.Directories.ConvertToFileName(string.Format("{0}_{1}_{2}", Vendor.DriveServiceTool.Version5.Resources.Resource1.Title_Journal, archivefile, DateTime.Now.ToLongDateString())));
                    form_journal.ShowDialog(this);
                }

                // The project is switched offline and then back online after the download.
                ChangeOnlineState(BService.Instance.Project, false);
                ChangeOnlineState(BService.Instance.Project, true, false, true);
                if (dialog.AskForRestartAllRequest)
                {
                    if (MessageBox.Show(this, Vendor.DriveServiceTool.Version5.Resources.Resource1.Text_AskForRestartBackgroundLoaderDevice, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            // The restart of all devices gets its own Guid and halt proposal,
                            // released in the inner finally. A failure while restarting is shown
                            // to the user without ending the outer method.
                            System.Guid guid2 = Guid.NewGuid(); bool bTimerHaltProposed2 = BService.Instance.ProposeHaltTimer(guid2);
                            try
                            {
                                AllDevices_RestartDevice(BService.Instance.Project.Devices, false);
                            }
                            finally
                            {
                                if (bTimerHaltProposed2)
                                    BService.Instance.ProposeStartTimer(guid2);
                            }
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.ShowException(ex, this);
                        }
                    }
                }
                }
            }
            finally
            {
				// This releases the halt on the paths that did not release it already, that is a
				// cancelled confirmation or an exception.
				if(bTimerHaltProposed)
					BService.Instance.ProposeStartTimer(guid);
            }
 		}

		/// <summary>
		/// An empty message adds only a line break. Any other message is logged and appended as a
		/// new line made of the time, three spaces and the message. For example, "Start" at
		/// 10:15:02 appends a newline followed by "10:15:02   Start", with the time formatted by
		/// the current culture.
		/// </summary>
		private void dialog_JournalListner(string Message)
		{
			if (Message != "")
			{
				BService.Instance.MessageCollection.AddLog(Message, "Commissioning Loader", "Journal listener");
				this.journalGeneral += string.Format("{2}{0}   {1}", DateTime.Now.ToLongTimeString(), Message, Environment.NewLine);
			}
			else
				this.journalGeneral += Environment.NewLine;
		}

		public void StartDeviceArchiveLoader(IParaDevice LoaderDevice)
		{
			// A device that is not an IxLoaderDevice, including null from an unselected tree node,
			// gets a note and nothing is loaded.
			if(!(LoaderDevice is IFrame.IxLoaderDevice))
			{
				MessageBox.Show(this, Vendor.DriveServiceTool.Version5.Resources.Resource1.Text_CmLd_NotPresent, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// ready to go?
			if (!LoaderDevice.IsBiosMode)
			{
				if (!(new DeviceActionSequences(LoaderDevice)).IsDeviceReadyForNewSetting())
					return;
			}

			Vendor.DriveServiceTool.Version5.Properties.Settings settings = new Vendor.DriveServiceTool.Version5.Properties.Settings();
			// The first call starts in the device settings folder. Later calls keep the folder set
			// after the last selection.
			if (openFileDialog_DeviceCommisioning.InitialDirectory == "")
			{
				openFileDialog_DeviceCommisioning.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
			}

			if (openFileDialog_DeviceCommisioning.FileName == "")
			{
				openFileDialog_DeviceCommisioning.FileName = BService.Instance.Directories.ConvertToFileName(LoaderDevice.ToString());
			}

			if (openFileDialog_DeviceCommisioning.ShowDialog(this.FindForm()) == DialogResult.OK)
			{
				openFileDialog_DeviceCommisioning.InitialDirectory = Path.GetDirectoryName(openFileDialog_DeviceCommisioning.FileName);
				// A project commissioning file picked here runs the whole-project load instead of
				// the per-device loader.
				if (Path.GetExtension(openFileDialog_DeviceCommisioning.FileName) == ProjectCommissioningFileExtensions)
				{
					this.StartProjectCommissioning(openFileDialog_DeviceCommisioning.FileName);
				}
				else
				{
					this.StartDeviceArchiveLoader(LoaderDevice, new FileInfo(openFileDialog_DeviceCommisioning.FileName));
				}
			}
		}

		public void StartDeviceArchiveLoader(IParaDevice LoaderDevice, FileInfo deviceCommissioningFile)
		{
			// The attempt is logged before any check, so a missing file or unsuitable device still
			// leaves a log entry.
			BService.Instance.MessageCollection.AddLog("Starting device batch commissioning", deviceCommissioningFile.FullName, LoaderDevice.RootPath);
			if(!deviceCommissioningFile.Exists)
			{
				// A missing file throws to the caller, which shows the exception in the
				// menu-handler path.
				throw new Exception(string.Format("There is no file \"{0}\" existing", deviceCommissioningFile));
			}
			if(!(LoaderDevice is IFrame.IxLoaderDevice))
			{
				MessageBox.Show(this, Vendor.DriveServiceTool.Version5.Resources.Resource1.Text_CmLd_NotPresent, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// ready to go?
            if (!(new DeviceActionSequences(LoaderDevice)).IsReadyForBatchCommisioning(false))
				return;

            // ask for...
            ComfileConfirmation comfileConfirmation = new ComfileConfirmation(new System.IO.FileInfo(deviceCommissioningFile.FullName));
            if (comfileConfirmation.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

			// The extension is lowercased before the compare, so a project file with an uppercase
			// extension is still sent to StartProjectCommissioning.
			if (Path.GetExtension(deviceCommissioningFile.FullName).ToLower().Equals(ProjectCommissioningFileExtensions))
			{
				this.StartProjectCommissioning(deviceCommissioningFile.FullName);
				return;
			}

            // A .tftpcom file needs a clone loader device that has a TFTP loader. TFTP is switched
            // on for that device, and any other device makes the method throw before a timer halt
            // is proposed.
            if (Path.GetExtension(deviceCommissioningFile.FullName).ToLower().Equals(".tftpcom"))
			{
				// we have to select a special loader like TFTP, if device supplies this loader
				bool TftpSelectionDone=false;
				if(LoaderDevice is IxCloneLoaderDevice && (LoaderDevice as IxCloneLoaderDevice).Has_TFTP_Loader)
				{
					(LoaderDevice as IxCloneLoaderDevice).Enable_TFTP_Loader = true;
					TftpSelectionDone = true;
				}
				if(!TftpSelectionDone)
				{
					throw new Exception(string.Format("Device '{0}' doesn�t support commissioning via TFTP service", LoaderDevice.RootPath));
				}
			}
			else
			{
				// For other files TFTP is switched off on capable devices. Without this,
				// Enable_TFTP_Loader left on by an earlier .tftpcom run would stay set on the
				// device.
				if(LoaderDevice is IxCloneLoaderDevice && (LoaderDevice as IxCloneLoaderDevice).Has_TFTP_Loader)
				{
					(LoaderDevice as IxCloneLoaderDevice).Enable_TFTP_Loader = false;
				}
			}

			System.Guid guid = Guid.NewGuid(); bool bTimerHaltProposed = BService.Instance.ProposeHaltTimer(guid);
			try
			{
				this.journalGeneral = string.Format("{0} {1} ({2}) {3}", Vendor.DriveServiceTool.Version5.Resources.Resource1.Title_Journal, LoaderDevice.ToString(), LoaderDevice.RootPath, DateTime.Now.ToLongDateString());

				using (xDeviceLoaderDialog dialog = new xDeviceLoaderDialog(LoaderDevice as IxLoaderDevice, null))
				{
				dialog.ShowJournalAfterDownload = false;
				dialog.JournalListner += new journalDelegate(this.dialog_JournalListner);
				dialog.ArchiveFile = new FileInfo(deviceCommissioningFile.FullName);
				// The dialog receives the Guid only when the halt was granted.
				if (bTimerHaltProposed)
					dialog.IdForActiveSystemTimerAfterDownloadReady = guid;
				dialog.ShowDialog(this);
				if (bTimerHaltProposed)
				{
					if (BService.Instance.HaltTimers)
						BService.Instance.ProposeStartTimer(guid);
					bTimerHaltProposed = false;
				}
				if (dialog.ExternShowJournalRequest)
				{
					Form_Journal form_journal = new Form_Journal(journalGeneral, BService.Instance.Directories.ConvertToFileName(string.Format("{0}_{1}_{2}", Vendor.DriveServiceTool.Version5.Resources.Resource1.Title_Journal, LoaderDevice, DateTime.Now.ToLongDateString())));
					// Unlike in the project path, the journal window opens non-modally, so the
					// restart decision below does not wait for it to close.
					form_journal.Show(this);
				}
				// A load that the user stopped only gets a warning. The restart of all devices is
				// offered only for a load that was not interrupted.
				if (dialog.UserBreakRequested)
				{
					MessageBox.Show(this, Vendor.DriveServiceTool.Version5.Resources.Resource1.Warning_UserBreakedDeviceCommissioning, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					if (dialog.Request_RestartAllDevices)
						AllDevices_RestartDevice(BService.Instance.Project.Devices, false);
				}
				}
			}
			finally
			{
				if(bTimerHaltProposed)
					BService.Instance.ProposeStartTimer(guid);
			}
		}

		#region Async loader

		/// <summary>
		/// Each pass starts the first queued device, whether it succeeds, returns early or throws,
		/// and then removes it from the queue. A failing device therefore cannot block the queue,
		/// and the loop always ends. For example, with a limit of 2, no running dialogs and 5
		/// queued devices, two successful starts fill the slots and 3 devices stay queued. A device
		/// that returns early adds no dialog, so the loop goes on to the next device.
		/// </summary>
		private void StartDeviceAsyncArchiveLoader_Overtake()
		{
			// Iterate until all devices are in loading or the number of simultaneously loaded devices is reached
			if (this.StartDeviceAsyncArchiveLoader_List.Count == 0)
				return;
			while (this.StartDeviceAsyncArchiveLoader_List.Count > 0 && DeviceAsyncArchiveLoaderList.Count < this.StartDeviceAsyncArchiveLoader_MaxParallelLoadSequences)
			{
				// The keys are copied into an array because the key collection cannot be indexed
				// and the loop removes entries while it runs.
				IParaDevice[] devices = new IParaDevice[this.StartDeviceAsyncArchiveLoader_List.Keys.Count];
				this.StartDeviceAsyncArchiveLoader_List.Keys.CopyTo(devices, 0);
				try
				{
					this.StartPartialDeviceAsyncArchiveLoader(devices[0], this.StartDeviceAsyncArchiveLoader_List[devices[0]]);
				} 
				catch (Exception ex)
				{
					BService.Instance.ShowException(ex, this);
				}
				this.StartDeviceAsyncArchiveLoader_List.Remove(devices[0]);
			}
		}

		/// <summary>
		/// The device and file are only queued here. The load begins when
		/// StartDeviceAsyncArchiveLoader_Overtake finds a free slot.
		/// </summary>
		public void StartDeviceAsyncArchiveLoader(IParaDevice LoaderDevice, FileInfo deviceCommissioningFile)
		{
            BService.Instance.MessageCollection.AddInformation("Upload of commissioning file requested", deviceCommissioningFile.FullName, LoaderDevice);
			this.StartDeviceAsyncArchiveLoader_List.Add(LoaderDevice, deviceCommissioningFile);
		}

		public void StartPartialDeviceAsyncArchiveLoader(IParaDevice LoaderDevice, FileInfo deviceCommissioningFile)
		{
			// change cursor
			this.Cursor = Cursors.WaitCursor;
			try
			{
				BService.Instance.MessageCollection.AddLog("Starting device batch commissioning", deviceCommissioningFile.FullName, LoaderDevice.RootPath);
				if(!deviceCommissioningFile.Exists)
				{
					throw new Exception(string.Format("There is no file \"{0}\" existing", deviceCommissioningFile));
				}

				if(!(LoaderDevice is IFrame.IxLoaderDevice))
				{
					MessageBox.Show(this, Vendor.DriveServiceTool.Version5.Resources.Resource1.Text_CmLd_NotPresent, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				// ready to go?
				LoaderDevice.Online = true;
				if(!(new DeviceActionSequences(LoaderDevice)).IsReadyForBatchCommisioning(false))
					return;

				// switch a special loader like 'Online', 'TFTP', ... which device support	
				if(Path.GetExtension(deviceCommissioningFile.FullName).ToLower().Equals(".tftpcom"))
				{
					// we have to select a special loader like TFTP, if device supplies this loader
					bool TftpSelectionDone=false;
					if(LoaderDevice is IxCloneLoaderDevice && (LoaderDevice as IxCloneLoaderDevice).Has_TFTP_Loader)
					{
						(LoaderDevice as IxCloneLoaderDevice).Enable_TFTP_Loader = true;
						TftpSelectionDone = true;
					}
					if(!TftpSelectionDone)
					{
						throw new Exception(string.Format("Device '{0}' doesn�t support commissioning via TFTP service", LoaderDevice.RootPath));
					}
				}
				else
				{
					if(LoaderDevice is IxCloneLoaderDevice && (LoaderDevice as IxCloneLoaderDevice).Has_TFTP_Loader)
					{
						(LoaderDevice as IxCloneLoaderDevice).Enable_TFTP_Loader = false;
					}
				}

				// This dialog is deliberately not disposed here. It stays open without blocking,
				// is started in silent mode and goes offline by itself once its upload is ready.
				xDeviceLoaderDialog dialog = new xDeviceLoaderDialog(LoaderDevice as IxLoaderDevice, null);
				dialog.ShowJournalAfterDownload = true;
				dialog.JournalListner += new journalDelegate(this.dialog_JournalListner);
				dialog.ArchiveFile = new FileInfo(deviceCommissioningFile.FullName);
				dialog.GoOfflineWithOthers = false;
				dialog.GoOfflineAfterUploadReady = true;
				dialog.SilentMode = true;
				dialog.Show(this);
				dialog.StartLoader();

				#region add dialog to last list
				// The entry pairs the running dialog with a time 20 minutes after its start. The
				// number of entries is what StartDeviceAsyncArchiveLoader_Overtake compares
				// against the parallel limit.
				this.DeviceAsyncArchiveLoaderList.Add(dialog, DateTime.Now + new TimeSpan(0, 20, 0));
				#endregion
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		#endregion

		#endregion

		private void deviceCommisioningLoader_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// If no tree node is selected, the exception is caught and shown. If the selected
				// node's Tag is not an IParaDevice, null is passed and the not-present note
				// appears.
				this.StartDeviceArchiveLoader(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
			} 
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}
	}
}
