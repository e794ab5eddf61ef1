using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Generic;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.clineHelper.Properties;

namespace Vendor.DriveServiceTool.clineHelper
{
	/// <summary>
	/// Client interface to programm the internal flash memory of a cline microcontroller device.
	/// This class encapsulates all necessary calls to sucessfully programm a firmware image on a connected device.
	/// Use this for bootstrapping a non flashed device or for reprogramming the device flash.
	/// </summary>
	public class clineBootLoader : IHexLoader, IDisposable
	{
		/// <summary>
		/// Structure describing device and firmware variant specific setup options and file locations
		/// </summary>
		/// <remarks>
		/// All file names are absolute and complete
		/// </remarks>
		public struct LoaderFileContext
		{
			internal FileInfo info;

			public FileInfo Info
			{
				get { return info; }
				set
				{
					info = value;
					try
					{
						// Exceptions are swallowed, including the one from a null value.
						// variantName then keeps its previous value, which is why NoContext can
						// assign null here.
						if (info.Exists == true)
						{
							DeviceLoaderInfo dli = new DeviceLoaderInfo(info.FullName);
							variantName = dli.Variant;
						}
					}
					catch
					{
					}
				}
			}
			public FileInfo Booter;
			public FileInfo PreLoader;
			public FileInfo PostLoader;
			public string DeviceName;
			public string Variant;
			internal string variantName;

			public string VariantName
			{
				get
				{
					// Falls back to the directory-derived Variant when the info file gives no
					// variant.
					if ((variantName == null) || (variantName == ""))
					{
						return Variant;
					}
					return variantName;
				}
			}

			/// <summary>
			/// A complete loader context includes at minimum the booter, pre- and postloader files.
			/// </summary>
			/// <returns>Returns true if this context is complete.</returns>
			public bool IsComplete 
			{
				get
				{
					if ((Info != null)
						&& (Booter != null)
						&& (PreLoader != null)
						&& (DeviceName != null))
					{
						//  Make sure we have a PostLoader if the device's capabilities require one.
						WinIniProfile wip = new WinIniProfile(Info.FullName);
						wip.Section = "Device";
						wip.Key = "PostLoader";
						try
						{
							// A missing or non-numeric PostLoader key makes uint.Parse throw, and
							// the context counts as incomplete. The info file is re-read on every
							// call.
							uint PostLoaderNecessary = uint.Parse(wip.Value, CultureInfo.InvariantCulture);
							if ((PostLoaderNecessary != 0) && (PostLoader == null))
							{
								return false;
							}
						}
						catch
						{
							return false;
						}

						return true;
					}
					return false;
				}
			}

			/// <summary>
			/// Empty context used if no loader is selected
			/// </summary>
			public static LoaderFileContext NoContext
			{
				get
				{
					LoaderFileContext ctx = new LoaderFileContext();
					ctx.Booter = null;
					// Every field, including variantName, is null, so Equals against NoContext
					// also matches a default-constructed context.
					ctx.Info = ctx.PreLoader = ctx.PostLoader = null;
					ctx.DeviceName = ctx.Variant = null;
					return ctx;
				}
			}
		}

		private bool showSelector;
		private OpenFileDialog fileSelect;
		/// <summary>
		/// Starting with NoContext keeps IsValid false until a loader is selected.
		/// </summary>
		private LoaderFileContext loaderCtx = LoaderFileContext.NoContext;
		private ILoaderProgressVisu ProgressVisu;
		private DeviceLoaderInfo info;
		private DeviceLoader loader;
		private string lastFilePath;
		private string partialSelector = "";
		private Exception StartLoaderSequence_Ex = null;
		private bool loaderResult = false;
		private sendFirmwareAsyncDelegate send;
		private delegate bool delegateAskUser(IWin32Window form, string message);
		private delegate void sendFirmwareAsyncDelegate();

		private const string BooterFileName = "Booter.hex";
		private const string PreLoaderFileName = "PreLoader.hex";
		private const string PostLoaderFileName = "PostLoader.hex";
		private const string LoaderInfoFileName = "LoaderInfo.ini";

		private Uri basePath = new Uri(Application.StartupPath);

		/// <summary>
		/// Dictionary containing the maximum possible information about ANY kind of
		/// device to verify if internal files are complete and useable or if external among.
		/// </summary>
		private Dictionary <string, LoaderFileContext> loaderFileContextDic = new Dictionary <string, LoaderFileContext>();
		
		/// <summary>
		/// Dictionary containing all devices the above defined <see cref="loaderFileContextDic"/></summary>
		private Dictionary <string, LoaderFileContext> deviceContextDic = new Dictionary <string, LoaderFileContext>();

		/// <summary>
		/// COM port of active device
		/// </summary>
		public string COMPort;
		private IParaDevice Device = null;
		/// <summary>
		/// Assigned pgm baudrate property value of a device if it´s online and it´s firmware should be activated
		/// </summary>
		public int FinalBaudRate;
		/// <summary>
		/// These properties must be passed if internal device selection mechanism is not used.
		/// This is the case if only a partial selection of devices is needed.
		/// </summary>
		public bool OnlineLoaderActivatedExternal = false;

		#region Interface IHexLoader
		/// <summary>
		/// Standard default constructor
		/// </summary>
		public clineBootLoader()
		{
		}

		/// <summary>
		/// Constructor to internal select a device by properties must be given to retrieve a specific loader context
		/// </summary>
		public clineBootLoader(uint DeviceType, string variant, string COM, int FlashBaudrate)
		{
			ParseEnvironment(DeviceType);
			SelectLoader(DeviceType, variant, COM, FlashBaudrate);
		}

		/// <summary>
		/// Constructor to internal select a device by properties must be given to retrieve a specific loader context
		/// </summary>
		public clineBootLoader(uint DeviceType, string variant, string COM)
		{
			ParseEnvironment(DeviceType);
			SelectLoader(DeviceType, variant, COM);
		}

		/// <summary>
		/// Constructor to internal select a device by device instance.
		/// It will throw an exception if no matching loader context could be found. 
		/// </summary>
		/// <param name="device"></param>
		public clineBootLoader(IParaDevice device)
			: this()  
		{
			ParseEnvironment(device.Id);
			// Without parameter sets the exact variant is unknown. Selection is deferred to the
			// dialog in SelectHexFile, limited to this OEM device name.
			if (device.SetCount == 0)
			{
				showSelector = true;
				partialSelector = device.GeneralOemDeviceName;
			}
			else
			{
				SelectLoader(device);
			}
		}

		/// <summary>
		/// Constructor to trigger to UI selection dialog
		/// </summary>
		public clineBootLoader(IWin32Window parent) 
		{
			SelectLoader(parent);
		}

		public bool DoFinalPostLoaderChecks 
		{
			get { return true; }
		}

		public bool SelectHexFile(IWin32Window parentForm, out string FilePath)
		{
			FilePath = "";
			// The selector is shown at most once. Its flags are cleared only after a successful
			// choice, so a cancelled dialog is offered again.
			if (showSelector == true)
			{
				if (SelectLoader(parentForm, partialSelector) == false)
				{
					return false;
				}
				showSelector = false;
				partialSelector = "";
			}
			// Created once and reused, so later calls keep the last chosen file.
			if (fileSelect == null)
			{
				fileSelect = new OpenFileDialog();
				fileSelect.Title = Properties.Resources.HexFileDialog_Title;
				fileSelect.DefaultExt = ".hex";
				fileSelect.Filter = Properties.Resources.HexFileDialog_Filter;
				fileSelect.FileName = "";
			}

			if (fileSelect.ShowDialog(parentForm) != DialogResult.OK)
			{
				return false;
			}

			FilePath = fileSelect.FileName;
			return true;
		}

		/// <summary>
		/// Default method which is called on any interface type to programm the oem device internal firmware flash.
		/// </summary>
		public bool StartLoaderSequence(string filePath)
		{
			return StartLoaderSequence(filePath, default(InterfaceType), null, null, new LoaderProgressVisu());
		}

		/// <summary>
		/// Default method which is called on any interface type to programm the oem device internal firmware flash.
		/// </summary>
		public bool StartLoaderSequence(string filePath, InterfaceType itf, string address, string variant)
		{
			return StartLoaderSequence(filePath, itf, address, variant, new LoaderProgressVisu());
		}
		
		/// <summary>
		/// Method to programm the oem device internal firmware flash in a modal dialog
		/// </summary>
		private bool StartLoaderSequence(string filePath, InterfaceType itf, string address, string variant, ILoaderProgressVisu loaderProgressVisu)
		{
			// NoContext means nothing was selected yet. The id of the current Device and the given
			// address are used to pick one now.
			if (loaderCtx.Equals(LoaderFileContext.NoContext) && (Device != null))
			{
				SelectLoader(Device.Id, variant, address);
			}

			return StartLoaderSequence(filePath, loaderProgressVisu);
		}

		/// <summary>
		/// Method to programm the oem device internal firmware flash in a modal dialog
		/// </summary>
		public bool StartLoaderSequence(string filePath, ILoaderProgressVisu loaderProgressVisu)
		{
			lastFilePath = filePath;
			ProgressVisu = loaderProgressVisu;

			if (loaderCtx.Equals(LoaderFileContext.NoContext))
			{
				BService.Instance.MessageCollection.AddInformation("Hex-loader: No loader context available", Device);
				return false;
			}

			BService.Instance.MessageCollection.AddInformation("Hex-loader: Start of loader sequence", Device);
			info = new DeviceLoaderInfo(loaderCtx.Info.FullName);
			loader = new DeviceLoader(info, filePath);
			loaderResult = false;
			try
			{
				StartLoaderSequence_Ex = null;

				loaderProgressVisu.PrintName = loaderCtx.DeviceName;
				ProgressVisu.PrintName = loaderCtx.DeviceName;

				// Examples: Variant "A" with DeviceName "A" shows nothing, and Variant "A" with
				// VariantName "A" shows "A". Variant "A" with VariantName "Fast" shows "A - Fast".
				if (loaderCtx.Variant != null)
				{
					if (loaderCtx.Variant.Equals(loaderCtx.DeviceName))
					{
						loaderProgressVisu.VariantName = "";
					}
					else if (loaderCtx.Variant.Equals(loaderCtx.VariantName))
					{
						loaderProgressVisu.VariantName = loaderCtx.Variant;
					}
					else
					{
						loaderProgressVisu.VariantName = loaderCtx.Variant + " - " + loaderCtx.VariantName;
					}
				}
				else
				{
					loaderProgressVisu.VariantName = "";
				}
				
				loader.Device = this.Device;
				// COMPort must look like "COM7", which yields 7. Any other format throws, and the
				// finally block still closes the loader.
				loader.ComPortId = Int32.Parse(COMPort.Replace("COM", ""), CultureInfo.InvariantCulture);
				loader.OnlineLoaderActivatedExternal = OnlineLoaderActivatedExternal;
				// A FinalBaudRate of 0 keeps the loader's own flash baud rate.
				if ((OnlineLoaderActivatedExternal == true) && (FinalBaudRate != 0))
				{
					//	Apply new baud rate to bootloader
					loader.FLASH_BaudRate = FinalBaudRate;
				}
				loader.BooterFile = loaderCtx.Booter.FullName;
				loader.PreLoaderFile = loaderCtx.PreLoader.FullName;
				loader.PostLoaderFile = (loaderCtx.PostLoader == null) ? null : loaderCtx.PostLoader.FullName;

				// Attach hexloader events to abstract visualizer
				loader.Message += new ClineLoaderMessage(loader_Message);
				loader.ProgressStart += new ClineLoaderProgress(loader_ProgressStart);
				loader.ProgressValueChanged += new ClineLoaderProgressChanged(loader_ProgressValueChanged);
				loader.RequestUserActivateBootstrap += new ClineLoaderUserRequest(loader_RequestUserActivateBootstrap);
				loader.ProgressEnd += new ClineLoaderProgress(loader_ProgressEnd);
				loader.UnmatchingFirmwareVariant += new ClineLoaderVariantMismatchDelegate(loader_UnmatchingFirmwareVariant);
				loader.UnmatchingFirmware += new ClineLoaderGeneralMessageDelegate(loader_UnmatchingFirmware);

				if (loaderProgressVisu.LoadInBackground == true)
				{
					if (loader.Device != null)
					{
						// The bootstrap prompt is needed only when no online device or external
						// activation already put the target into loader mode. Cancelling returns
						// before any firmware is sent.
						if (!loader.Device.Online && !OnlineLoaderActivatedExternal)
						{
							if (loader_RequestUserActivateBootstrap(loader.ComPortId) == false)
							{
								return false;
							}
						}
					}
					else
					{
						if (!OnlineLoaderActivatedExternal)
						{
							if (loader_RequestUserActivateBootstrap(loader.ComPortId) == false)
							{
								return false;
							}
						}
					}

					// Attached before BeginInvoke so the worker can report its result before
					// ShowDialog returns.
					loader.Finished += new ClineLoaderResultDelegateBool(loader_Finished);
					// Async execution of bootstrap
					send = new sendFirmwareAsyncDelegate(loader.SendFirmwareAndSetEvent);
					// Runs on a thread-pool thread. sendFirmwareReady closes the progress dialog,
					// which ends the ShowDialog call below.
					send.BeginInvoke(new AsyncCallback(sendFirmwareReady), null);
				}
				else
				{
					// Synchron execution of bootstrap
					loaderResult = loader.SendFirmware();
				}

				IWin32Window owner = null;
				if (BService.Instance is IRegisterService)
				{
					owner = (BService.Instance as IRegisterService).MainForm;
				}

				// Blocks until the dialog closes, whether the worker finished or the user
				// cancelled.
				if (loaderProgressVisu.ShowDialog(owner) == DialogResult.Cancel)
				{
					return false;
				}

				if(StartLoaderSequence_Ex != null)
				{
					// An exception captured on the worker thread is rethrown here on the calling
					// thread.
					throw StartLoaderSequence_Ex;
				}
				return loaderResult;

			}
			finally
			{
				try
				{
					// Close errors are swallowed so they cannot replace the return value or an
					// exception already in flight.
					loader.Close();
				}
				catch
				{
				}
			}
		}

		private void loader_Finished(bool result)
		{
			loaderResult = result;
		}

		/// <summary>
		/// Runs on the worker thread once sending has ended, whether it succeeded or threw.
		/// </summary>
		private void sendFirmwareReady(IAsyncResult result)
		{
			try
			{
				send.EndInvoke(result);
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
				StartLoaderSequence_Ex = ex;
			}
			if (ProgressVisu != null)
			{
				ProgressVisu.Close();
			}
		}
		#endregion

		/// <summary>
		/// Method to report any inconsistency
		/// </summary>
		private void loader_UnmatchingFirmware(string message, string submessage)
		{
			Form owner = null;
			if (BService.Instance is IRegisterService)
			{
				owner = (BService.Instance as IRegisterService).MainForm;
			}

			if (owner != null)
			{
				// When called off the UI thread, no dialog is shown. The error is still logged
				// below.
				if (owner.InvokeRequired)
				{
					//	Messagebox can only be shown in the context of the UI thread
					owner = null;
				}

				if (owner != null)
				{
					MessageBox.Show(owner, message, Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}

			if (Device != null)
			{
				BService.Instance.MessageCollection.AddError(message, submessage, Device);
			}
			else
			{
				BService.Instance.MessageCollection.AddError(message, submessage, info.Name);
			}
		}

		/// <summary>
		/// Method to report any inconsistency
		/// </summary>
		/// <param name="currentFwTypeId"></param>
		/// <param name="expectedFwTypeId"></param>
		private bool loader_UnmatchingFirmwareVariant(uint currentFwTypeId, uint expectedFwTypeId)
		{
			string deviceName = loaderCtx.DeviceName;
			if ((loaderCtx.Variant != null) && (loaderCtx.Variant.Length > 0))
			{
				if (loaderCtx.Variant.Equals(deviceName) == false)
				{
					deviceName = deviceName + "_" + loaderCtx.Variant;
				}
			}

			Form owner = null;
			if (BService.Instance is IRegisterService)
			{
				owner = (BService.Instance as IRegisterService).MainForm;
			}

			string currentTypeName = "??unknown??";
			try
			{
				// The lookup keeps the placeholder only if it throws. An undefined value makes
				// Enum.GetName return null instead.
				currentTypeName = Enum.GetName(typeof(DeviceLoader.FirmwareTypeIdentfiction), currentFwTypeId);
			}
			catch
			{
			}

			string message;
			if (Device != null)
			{
				BService.Instance.MessageCollection.AddInformation(string.Format("Hardware type \"{0}\" of device \"{1}\" does not match detected type \"{2}\" coded in firmware file \"{3}\"", deviceName, Device, currentTypeName, lastFilePath), Device);
				message = string.Format(Properties.Resources.Warning_UnmatchingDeviceForFirmwareVariant, deviceName, Device, currentTypeName, lastFilePath);
			}
			else
			{
				BService.Instance.MessageCollection.AddInformation(string.Format("Selected hardware type \"{0}\" does not match detected type \"{1}\" coded in firmware file \"{2}\"", deviceName, currentTypeName, lastFilePath), "Bootstrap", COMPort);
				message = string.Format(Properties.Resources.Warning_UnmatchingHardwareForFirmwareVariant, deviceName, currentTypeName, lastFilePath);
			}

			try
			{
				// Marshals the question to the UI thread. The outcome of any exception is decided
				// by ProceedException.
				if (owner.InvokeRequired == true)
				{
					return (bool)owner.Invoke(new delegateAskUser(AskUser), owner, message);
				}

				return AskUser(owner, message);
			}
			catch (Exception ex)
			{
				return BService.Instance.ProceedException(ex, this);
			}
		}

		private bool AskUser(IWin32Window form, string message)
		{
			// The default button is No, and only Yes proceeds. Cancel counts the same as No.
			return MessageBox.Show(	form,
									message,
									Text.Caption_Question,
									MessageBoxButtons.YesNoCancel,
									MessageBoxIcon.Warning,
									MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		/// <summary>
		/// Method to request bootstrapping a device
		/// </summary>
		private bool loader_RequestUserActivateBootstrap(int com)
		{
			Form thisIsNotAnInstanceOfMainForm = null;
			if (BService.Instance is IRegisterService)
			{
				thisIsNotAnInstanceOfMainForm = (BService.Instance as IRegisterService).MainForm;
				// Off the UI thread no prompt is shown, and the method returns true as if the user
				// had confirmed.
				if (thisIsNotAnInstanceOfMainForm.InvokeRequired == true)
				{
					thisIsNotAnInstanceOfMainForm = null;
				}
			}

			if (thisIsNotAnInstanceOfMainForm != null)
			{
				if (MessageBox.Show(thisIsNotAnInstanceOfMainForm, string.Format(Properties.Resources.Text_ActivateBootstrap, "COM" + com), Text.Caption_Note, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
				{
					return false;
				}
			}
			return true;
		}

		private void loader_ProgressEnd(string file)
		{
			if (ProgressVisu != null)
			{
				ProgressVisu.Progress = 100;
				ProgressVisu.FilePath = file;

				string message = "Hex-loader: Download of file " + file + " finished";
				if (Device != null)
				{
					BService.Instance.MessageCollection.AddInformation(message,Device);
				}
				else
				{
					BService.Instance.MessageCollection.AddInformation(message, "Bootstrap", COMPort);
				}
			}
		}

		private bool loader_ProgressValueChanged(int ValueInPercent)
		{
			if (ProgressVisu != null)
			{
				ProgressVisu.Progress = ValueInPercent;
				return true;        
			}
			return false;
		}

		private void loader_ProgressStart(string file)
		{
			if (ProgressVisu != null)
			{
				ProgressVisu.Progress = 0;
				ProgressVisu.FilePath = file;

				string message = "Hex-loader: Download of file " + file + " started";
				if (Device != null)
				{
					BService.Instance.MessageCollection.AddInformation(message, Device);
				}
				else
				{
					BService.Instance.MessageCollection.AddInformation(message, "Bootstrap", COMPort);
				}
			}
		}

		private bool loader_Message(string message)
		{
			if (ProgressVisu != null)
			{
				ProgressVisu.ProgressMessage = message;
				if (Device != null)
				{
					BService.Instance.MessageCollection.AddInformation("Hex-loader: " + message, Device);
				}
				else
				{
					BService.Instance.MessageCollection.AddInformation("Hex-loader: " + message, "Bootstrap", COMPort);
				}
				return true;
			}
			return false;
		}


		public bool SelectLoader(IWin32Window parentForm)
		{
			Device = null;
			clineBootLoaderSelector selector = new clineBootLoaderSelector(loaderFileContextDic);
			if (selector.ShowDialog(parentForm) == DialogResult.OK)
			{
				loaderCtx = selector.SelectedLoaderContext;
				COMPort = selector.SelectedCOM;
				return true;
			}
			else
			{
				loaderCtx = LoaderFileContext.NoContext;
				COMPort = null;
				return false;
			}
		}

		public bool SelectLoader(IWin32Window parentForm, string partialSelector)
		{
			Device = null;
			clineBootLoaderSelector selector = new clineBootLoaderSelector(loaderFileContextDic);
			selector.SelectAnyDeviceOfType(partialSelector);
			if (selector.ShowDialog(parentForm) == DialogResult.OK)
			{
				loaderCtx = selector.SelectedLoaderContext;
				COMPort = selector.SelectedCOM;
				return true;
			}
			else
			{
				loaderCtx = LoaderFileContext.NoContext;
				COMPort = null;
				return false;
			}
		}

		public bool SelectLoader(IParaDevice device)
		{
			// The key format "Id" or "Id_variant" must match the deviceId built from directory
			// names in GetVariantsRecursive. For example, directory 4127 with subdirectory A gives
			// "4127_A".
			string selectString = device.Id.ToString();
			string variant = device.HexLoaderVariantName;
			if ((variant != null) && (variant.Length > 0))
			{
				selectString = selectString + "_" + variant;
			}

			if ((device.com != null)
				&& (device.com.Parent != null))
			{
				COMPort = device.com.Parent.TextId;
			}

			if (deviceContextDic.ContainsKey(selectString))
			{
				loaderCtx = deviceContextDic[selectString];
				Device = device;
				return true;
			}
			else
			{
				loaderCtx = LoaderFileContext.NoContext;
				BService.Instance.MessageCollection.AddWarning("No firmware loader control file existing", device);
				Device = null;
				// Logs a warning first, then throws. The constructor taking a device lets this
				// propagate.
				throw new Exception(string.Format("No firmware loader control file existing for device \"{0}\"", device.RootPath));
			}

		}

		public bool SelectLoader(uint DeviceType, string variant, string COM, int FLASH_Baudrate)
		{
			FinalBaudRate = FLASH_Baudrate;
			return SelectLoader(DeviceType, variant, COM);
		}

		public bool SelectLoader(uint DeviceType, string variant, string COM)
		{
			string selectString = DeviceType.ToString();
			if ((variant != null) && (variant.Length > 0))
			{
				selectString = selectString + "_" + variant;
			}
			Device = null;
			if (deviceContextDic.ContainsKey(selectString) == true)
			{
				loaderCtx = deviceContextDic[selectString];
				COMPort = COM;
				// A selection by type assumes the caller already activated the loader, so
				// StartLoaderSequence asks no bootstrap question.
				OnlineLoaderActivatedExternal = true;
				return true;
			}
			else
			{
				loaderCtx = LoaderFileContext.NoContext;
				BService.Instance.MessageCollection.AddWarning("No firmware loader control file existing", DeviceType.ToString(), variant);
				COMPort = null;
				return false;
			}
		}

		public bool IsValid
		{
			get { return !loaderCtx.Equals(LoaderFileContext.NoContext); }
		}

		private bool GetFile(DirectoryInfo dir, ref FileInfo file, string fileName)
		{
			// The ref argument is left untouched when the file is missing. That is what lets a
			// child keep a loader file it inherited from an ancestor directory.
			FileInfo fi = new FileInfo(Path.Combine(dir.FullName, fileName));
			if (fi.Exists != true)
			{
				return false;
			}
			file = fi;

			return true;
		}

		/// <summary>
		/// Method to verify an existing loader information file for validity and location.
		/// </summary>
		private bool CheckLoaderInfoFile(DirectoryInfo root, FileInfo LoaderInfoFile, out string DeviceLoaderName)
		{
			DeviceLoaderName = null;
			try
			{
				WinIniProfile CheckFile = new WinIniProfile(LoaderInfoFile.FullName);

				CheckFile.Section = "Device";
				CheckFile.Key = "Id";

				//	It can be a workaround, but we do not stop and that´s why we force the file name
				//	to match the official value of section/key
				//	Loop over the directory structure 
				bool bMatching = false;
				// Walks up from the info file's directory and compares each ancestor name with
				// [Device] Id. The loop stops before the drive root, so the root itself is never
				// compared.
				for (DirectoryInfo dir = LoaderInfoFile.Directory; dir.Parent != null; dir = dir.Parent)
				{
					if (dir.Name.Equals(CheckFile.Value) == true)
					{
						//	We found the directory, it's the right one
						bMatching = true;
						break;
					}
				}
				
				//	No directory matches the id, so the file is rejected
				if (bMatching == false)
				{
					Exception e = new Exception(string.Format("Loader information file '{0}' doesn´t match it´s directory location. The value of section [Device] at key [Id] is '{1}'!", LoaderInfoFile.FullName, CheckFile.Value));
					BService.Instance.ShowException(e, this);
					return false;
				}

				// Name is read only after the directory check passed. It becomes the context's
				// DeviceName and decides whether the key is rewritten.
				CheckFile.Key = "Name";
				DeviceLoaderName = CheckFile.Value;

				return true;
			}
			catch (Exception ex)
			{
				
				Exception e = new Exception(string.Format("Content of loader information file \"{0}\" is invalid", LoaderInfoFile.FullName), ex);
				BService.Instance.ShowException(e, this);
				return false;
			}
        }

		public bool HasLoaderContextAvailable
		{
			// True when a loader is selected or the environment scan found loader files for the
			// device family.
			get { return IsValid || hasLoaderContextAvailable; }
		}

		private bool hasLoaderContextAvailable = false;

		//	Called by the constructors to add all external context info
		private void ParseEnvironment(uint DeviceId)
		{
			// Integer division rounds the id down to its thousand. For example, 4127 becomes 4000,
			// so all devices of that family share the same external loader directories.
			foreach (string targetDirectory in BService.Instance.Directories.DirFirmwareLoaderExternal(((DeviceId /1000) * 1000)))
			{
				DirectoryInfo deviceRoot = new DirectoryInfo(targetDirectory);
				foreach (DirectoryInfo dir in deviceRoot.GetDirectories())
				{
					GetVariantsRecursive(null, dir, loaderFileContextDic, new LoaderFileContext(), deviceContextDic, null);
				}
			}
			
			bool result = false;
			foreach (string key in loaderFileContextDic.Keys)
			{
				// This is a substring match. "4000" counts as found anywhere inside a key, not
				// only as its first segment.
				if (key.Contains(((DeviceId/1000) * 1000).ToString()))
				{
					result = true;
					break;
				}
			}

			bool result2 = false;
			foreach (string key in deviceContextDic.Keys)
			{
				if (key.Contains(((DeviceId / 1000) * 1000).ToString()))
				{
					result2 = true;
					break;
				}
			}

			// Either dictionary having a family entry is enough for HasLoaderContextAvailable.
			hasLoaderContextAvailable = result || result2;
		}

		/// <summary>
		/// Local recursive method to parse tree view directory structure to add all available loader variants.
		/// 
		/// Example tree structure:
		/// \devxxx
		/// \dev_variant_1
		/// \dev_variant_2
		/// \dev_variant_3
		/// </summary>
		/// <param name="deviceDic">Since we can have more than one id for a stand alone loader, we save the id without variants into the id that is given from the device</param>
		private void GetVariantsRecursive(string localId, DirectoryInfo dir, Dictionary<string, LoaderFileContext> loaderDic, LoaderFileContext context, Dictionary<string, LoaderFileContext> deviceDic, string deviceId)
		{
			// '_' is the separator for localId, deviceId and Variant, and it is split on below. A
			// directory name containing it would make the keys ambiguous, so the whole scan is
			// aborted.
			if (dir.Name.Contains("_"))
			{
				throw new Exception(string.Format("Invalid loader directory name '{0}' of path \"{1}\"!\nCharacter '_' is not allowed in directory name.", dir.Name, dir.FullName));
			}

			LoaderFileContext localContext = new LoaderFileContext();
			// LoaderFileContext is a struct, so this assignment copies the parent's context.
			// Changes below never reach the parent or its siblings. The child also starts with the
			// parent's Info, Booter, PreLoader and PostLoader, so a variant directory only needs
			// the files it overrides.
			localContext = context;
			if (localId == null)
			{
				localId = dir.Name;
			}
			else 
			{
				localId = localId + "_" + dir.Name;
				if (localContext.Variant == null)
				{
					localContext.Variant = dir.Name;
				}
				else
				{
					localContext.Variant += "_" + dir.Name;
				}
				// The child inherits the parent's resolved variant name. If this directory has its
				// own LoaderInfo.ini, the Info setter below overwrites it.
				localContext.variantName = context.VariantName;
			}

			if (deviceId == null)
			{
				deviceId = dir.Name;
			}
			else
			{
				deviceId = deviceId + "_" + dir.Name;
			}

			// Set the LoaderInfoFile if it exists in the specific directory. This reduces the set of LoaderInfoFiles
			// to the smallest number possible in the upper tree; because the directory structure may be 
			//   /DevCodeA
			//   DevCodeA/Variant1
			//   DevCodeA/Variant2
			// there is normally no LoaderInfoFile available at tree node /DevCodeA
			//
			FileInfo fileInfo = null;
			if (GetFile(dir, ref fileInfo, LoaderInfoFileName) == true)
			{
				localContext.Info = fileInfo;

				// Further checks for local LoaderInfoFile context: set DeviceName in loader context structure if checks are ok
				//
				if (CheckLoaderInfoFile(dir, localContext.Info, out localContext.DeviceName) == false)
				{
					// Returning here also skips every subdirectory, so no variant below a rejected
					// info file is registered.
					return;
				}

				//	Check if devicename found in loader info file is not identical to context device name (for instance DCU3_2 inside directory DCU3)
				if (localContext.DeviceName != context.DeviceName)
				{
					//	Modify local id to the found device name by removing old device name and append new device name.
					localId = (localId.Split('_')[0]) + "_" + localContext.DeviceName;
				}
			}

			// Verify if we have the common files in the directory
			//
			GetFile(dir, ref localContext.Booter, BooterFileName);
			GetFile(dir, ref localContext.PreLoader, PreLoaderFileName);
			GetFile(dir, ref localContext.PostLoader, PostLoaderFileName);
            
			//	We place each loader into a dictionary after we found all necessary files for all boards. We fill up all previous boards that have incomplete files sets so that 
			//	each sub loader variant can search for complete file references in back compatible tree nodes. Be aware that this method must be called somehow before any 
			//	public interface can take a loader file context.
			try
			{
				//	Add context info only if it is a full context
				if (localContext.IsComplete)
				{
					// The duplicate check runs before either Add, so a localId collision leaves
					// both dictionaries unchanged.
					if (loaderDic.ContainsKey(localId))
					{
						throw new Exception(string.Format("Cannot add key '{0}' to loader dictionary, it´s already existing.", localId));
					}

					loaderDic.Add(localId, localContext);
					// deviceDic.Add throws on a duplicate deviceId. Any exception here is rethrown
					// wrapped, which aborts the scan and the constructor that started it.
					deviceDic.Add(deviceId, localContext);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Cannot add key '{0}' to local loader dictionary", localId), ex);
			}

			// Recursion passes the already extended ids and this directory's context, so
			// grandchildren accumulate "parent_child_grandchild" keys and inherited files.
			foreach (DirectoryInfo subDir in dir.GetDirectories())
			{
				GetVariantsRecursive(localId, subDir, loaderDic, localContext, deviceDic, deviceId);
			}
		}

		#region Interface IDisposable
		protected virtual void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (fileSelect != null)
				{
					fileSelect.Dispose();
				}
				if (loader != null)
				{
					loader.Dispose();
				}
			}
		}
		public void Dispose()
		{
            Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
		
	}
}
