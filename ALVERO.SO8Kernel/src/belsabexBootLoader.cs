/*
 * Loads a firmware hex file into a drive, either through a device that is online or, when it is
 * not, through a ServoLoader built from a chosen interface and address. SelectHexFile warns the
 * user, lets them pick the file and stores the parent window. StartLoaderSequence then uses that
 * window as owner for its dialogs, so SelectHexFile is expected to run first. The constructor
 * fixes whether the online path is used, and StartLoaderSequence closes any ServoLoader it created
 * when it leaves.
 */
namespace Vendor.DriveServiceTool.SO8Kernel
{
	using System.Windows.Forms;
    using Abstracts;
	using Interfaces;
	using GeneralRessources;
	using OEM_Resources;
    using SO8HexLoader;

	public class belsabexBootLoader : IHexLoader
	{

		private IParaDevice device;
		private IWin32Window owner;
		/// <summary>
		/// Set only in the constructor, and only when the device and its com are non-null and the
		/// device reports Online; it selects the branch StartLoaderSequence takes for the life of
		/// the instance.
		/// </summary>
		private bool IsOnlineLoader;
		private bool hasLoaderContextAvailable = false;

		public belsabexBootLoader(IParaDevice device)
		{
			this.device = device;
			if (this.device == null || this.device.com == null) return;
			if (!this.device.Online) return;
			this.IsOnlineLoader = true;
		}

		public bool IsValid
		{
			get {return device != null;}
		}

		public bool HasLoaderContextAvailable
		{
			// True whenever a device was passed in; otherwise it follows the
			// hasLoaderContextAvailable flag.
			get { return this.IsValid || this.hasLoaderContextAvailable; }
		}

		#region loader on/off-sequence

		public bool StartLoaderSequence(string filePath)
		{
			// Passing NotSet makes the offline branch ask the user for the connection through the
			// Connection dialog.
			return StartLoaderSequence(filePath, InterfaceType.NotSet, null, null);
		}

		public bool StartLoaderSequence(string filePath, InterfaceType itf, string address, string variant)
		{
			ServoLoader firmwareLoader = null;

			try
			{
				if (!IsOnlineLoader)
				{

# region offline

					// The dialog is needed when no interface is given, or when TCPIP or EthCAT is
					// given without an address, since a network loader cannot be built without
					// one.
					if (
						itf == InterfaceType.NotSet
						|| ( (itf == InterfaceType.TCPIP || itf == InterfaceType.EthCAT) && string.IsNullOrEmpty(address) )
						)
					{
						using (Connection selfDialog = new Connection())
						{
						if (selfDialog.ShowDialog(this.owner) != System.Windows.Forms.DialogResult.OK) return false;

						// For an Ethernet choice, ComStr is parsed as an IP address. Any other
						// choice uses the parameterless constructor.
						if (selfDialog.ComType == ServoLoader.COMTYPE.Ethernet)
						{
							firmwareLoader = new ServoLoader(System.Net.IPAddress.Parse(selfDialog.ComStr));
						}
						else
						{
							firmwareLoader = new ServoLoader();
						}
						}
					}
					else
					{
						if (itf == InterfaceType.TCPIP || itf == InterfaceType.EthCAT)
						{
							firmwareLoader = new ServoLoader(System.Net.IPAddress.Parse(address));
						}
						else
						{
							firmwareLoader = new ServoLoader();
						}
					}

					if (!string.IsNullOrEmpty(variant))
					{
						// variant must parse as a ServoOne_HwIdent member; otherwise Enum.Parse
						// throws, and the finally block still closes the loader.
						firmwareLoader.HwIdent = (ServoLoader.ServoOne_HwIdent)System.Enum.Parse(typeof(ServoLoader.ServoOne_HwIdent), variant);
					}
					else
					{
						firmwareLoader.HwIdent = ServoLoader.ServoOne_HwIdent.Undefined;
					}

					firmwareLoader.HexfileName = filePath;
					firmwareLoader.DeviceType = this.device.DeviceType;
					firmwareLoader.DoUploadProgramData();
					return true;

#endregion

				}
				else
				{
					# region online

uint OnlineLoaderVersion = System.Convert.ToUInt32 (this.device.OnlineLoaderVersion);

ServoLoader.ServoOne_HwIdent deviceHwtype = ServoLoader.ServoOne_HwIdent.serv_one;
// The hardware type comes from the first value of parameter 50 on device[0]. On any exception it
// falls back to serv_one and records a warning, so loading continues.
try
{deviceHwtype = (ServoLoader.ServoOne_HwIdent)System.Enum.ToObject(typeof(ServoLoader.ServoOne_HwIdent), this.device[0].Parameter(50)[0].AsUnsigned);}
catch(System.Exception exc)
{deviceHwtype = ServoLoader.ServoOne_HwIdent.serv_one; Abstracts.BService.Instance.MessageCollection.AddWarning(exc);}

this.device.ActivateOnlineLoader();
// Example for a device whose Id is not 20004: version 11000 with hardware type 3 gets a
// ServoLoader. Version 5000 with type 3 throws. A version above 0x01000000 with type 3 shows
// LF_BootPLoader and returns.
if (this.device.Id != 20004U)
{
	if (OnlineLoaderVersion > 0x01000000u && (uint)deviceHwtype < 10U)
	{
		LF_BootPLoader selfDialog = new LF_BootPLoader(new LC_Console());
		selfDialog.HexFileName = new System.IO.FileInfo(filePath);
		selfDialog.ShowDialog(this.owner);
		return true;
	}
	else
	{
		if ((OnlineLoaderVersion >= 10000U && OnlineLoaderVersion <= 12099U) || (uint)deviceHwtype >= 10U)
		{
			firmwareLoader = new ServoLoader(this.device, deviceHwtype);
		}
		else
		{
			throw new System.Exception(string.Format(Properties.Resources.Text_SecondLoaderNote_NotSupportedLoader, OEM.ProgramName));
		}
	}
}
else
{
// For Id 20004, only the hardware type decides: 6 or more loads through ServoLoader, and lower
// values throw.
if ((uint)deviceHwtype >= 6U)
{
firmwareLoader = new ServoLoader(this.device, deviceHwtype);
}
else
{throw new System.Exception(string.Format(Properties.Resources.Text_SecondLoaderNote_NotSupportedLoader, OEM.ProgramName));}
}

firmwareLoader.HexfileName = filePath;
firmwareLoader.DoUploadProgramData();
#endregion

				}
				return true;
			}
			finally
			{
				// Runs on success, on early return and on exceptions. The LF_BootPLoader path
				// creates no ServoLoader, so nothing is closed there.
				if (firmwareLoader != null)
				{
					firmwareLoader.Close();
				}
			}
		}

		#endregion
		// --------------------------------------------------
		#region IHexLoader Members

		/// <summary>
		/// some devices might have additional functions they are allowed to use to determine if load process is successful.
		/// </summary>
		public bool DoFinalPostLoaderChecks {get {return true;}}

		private System.Windows.Forms.OpenFileDialog openFileDialog_Offline = new OpenFileDialog();
		public bool SelectHexFile(System.Windows.Forms.IWin32Window parentForm, out string FilePath)
		{
			this.owner = parentForm;
			FilePath = "";
			// Button2, Cancel, is the default. Cancelling ends the selection before the file
			// dialog opens and leaves FilePath empty.
			if (
				System.Windows.Forms.MessageBox.Show(
				parentForm,
				Properties.Resources.Waring_NoPowerWhileHexLoaderActive,
				Text.Caption_Note,
				System.Windows.Forms.MessageBoxButtons.OKCancel,
				System.Windows.Forms.MessageBoxIcon.Asterisk,
				 System.Windows.Forms.MessageBoxDefaultButton.Button2
				) == System.Windows.Forms.DialogResult.Cancel
				)
			{
				return false;
			}

			if (this.openFileDialog_Offline != null)
			{
				this.openFileDialog_Offline.Title = "Select firmware file";
				this.openFileDialog_Offline.Filter = "Firmware files|*.hex|All files|*.*";
				this.openFileDialog_Offline.DefaultExt = "hex";
				this.openFileDialog_Offline.SupportMultiDottedExtensions = true;
			}

			if (this.openFileDialog_Offline.ShowDialog(parentForm) == System.Windows.Forms.DialogResult.Cancel) return false;
			FilePath = this.openFileDialog_Offline.FileName;
			return true;
		}

		#endregion

	}
}
