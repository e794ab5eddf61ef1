#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using Vendor.DriveServiceTool.Interfaces;

#endregion

namespace Vendor.DriveServiceTool.Abstracts
{
	using Vendor.DriveServiceTool.IFrame;

/// <summary>
/// Manages the device cache repository (registry xml file and cache archive files).
/// </summary>
public class ADeviceCacheManager : ICachedDeviceRespository, IDisposable
	{

#region defaults

	/// <summary>
	/// The device cache registry file name.
	/// </summary>
	public static string DefaultRepositoryFileName = "DeviceCache.xml";
	/// <summary>
	/// The installed "respositiory" directory name. 
	/// </summary>
	public static string InstalledRepositiory_DirectoryName = "DeviceOfflineRepository";

	/// <summary>
	/// The default respository_ directory name.
	/// </summary>
	public static string DefaultRespository_DirectoryName = "DeviceCache"; // C:/ProgramData/...

	/// <summary>
	/// These two tokens replace '&lt;' and '&gt;' in the serialized communication text before it
	/// goes into the registry, and Signature turns them back into brackets. Changing either token
	/// means existing registry files read back with the old tokens left in place. Text that already
	/// holds a token reads back with a bracket in its place.
	/// </summary>
	private string substLowerChar = "ß*!{";
	private string substHigherChar = "%#:-";

	/// <summary>
	/// The value is in milliseconds and is used for every wait on SyncObject. IsEntry reports 7000
	/// as "7 seconds" through integer division.
	/// </summary>
	private int MonitorTryWaitTime = 7000;



	/// <summary>
	/// Gets the name of the device respository directory. Override this property to ensure another default path.
	/// </summary>
	/// <value>
	/// The name of the default respository_ directory.
	/// </value>
	protected virtual string DefaultRespositoryDirectoryName { get {return DefaultRespository_DirectoryName; } }





	#endregion



	/// <summary>
	/// Gets the default repository directory. The directory will be created if it does not exist.
	/// </summary>
	/// <value>
	/// The default repository directory.
	/// </value>
	public static string DefaultRepositoryDirectory 
	{ 
		get 
		{
			// This uses the static field, so overriding DefaultRespositoryDirectoryName does not
			// change this path. The directory is created on any read where it is missing.
			DirectoryInfo retval = new DirectoryInfo(Path.Combine(BService.Instance.Directories.DirKernelProgramData, DefaultRespository_DirectoryName));
			if (!retval.Exists)
			{
				retval.Create();
			}
			return retval.FullName;
		} 

	}



	/// <summary>
	/// The device cache repository may not be default, maybe it will be extended by installed components. This property gets the actual respository directory and ensure that it does really exist.
	/// </summary>
	/// <value>
	/// The full name of the device respositroy directory.
	/// </value>
	public virtual string DefaultRespositoryDirectoryFullName { get { return DefaultRepositoryDirectory; } }
	

	/// <summary>
	/// Gets the default repository path.
	/// </summary>
	/// <value>
	/// The default repository path.
	/// </value>
	public static string DefaultRepositoryPath
	{ 
		get 
		{
			return Path.Combine(DefaultRepositoryDirectory, DefaultRepositoryFileName);
		} 

	}

	#region construction / disposal



	/// <summary>
	/// Initializes a new instance of the <see cref="ADeviceCacheManager"/> class.
	/// </summary>
	public ADeviceCacheManager() : this(new FileInfo(DefaultRepositoryPath), true)
	{
		
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="ADeviceCacheManager"/> class.
	/// </summary>
	/// <param name="repository">The repository.</param>
	/// <param name="check">if set to <c>true</c> the repository will be validated.</param>
	public ADeviceCacheManager(FileInfo repository, bool check)
	{
		this.Repository = repository;


		// With check false the registry is used as read, including rows whose device or archive
		// file is missing.
		if (check) this.ValidateRepository();
	}



	/// <summary>
	/// Initializes a new instance of the <see cref="ADeviceCacheManager" /> class.
	/// </summary>
	/// <param name="repository">The repository.</param>
	public ADeviceCacheManager(FileInfo repository): this(repository, true) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="ADeviceCacheManager"/> class.
	/// </summary>
	/// <param name="repositoryDir">The repository directory.</param>
	public ADeviceCacheManager(DirectoryInfo repositoryDir) : this(repositoryDir, false)
	{


	}

	/// <summary>
	/// Initializes a new instance of the <see cref="ADeviceCacheManager"/> class.
	/// </summary>
	/// <param name="repositoryDir">The repository directory.</param>
	/// <param name="create">if set to <c>true</c> [create].</param>
	/// <exception cref="System.Exception">Target directory '" + repositoryDir.FullName + "' for the new repository doesn´t exist</exception>
	public ADeviceCacheManager(DirectoryInfo repositoryDir, bool create)
	{
		repositoryDir.Refresh();
		if (!repositoryDir.Exists) 
		{
			if (!create) 
			{
				// Only create set to false throws here. The single-argument DirectoryInfo
				// constructor uses that mode.
				throw new System.Exception("Target directory '" + repositoryDir.FullName + "' for the new repository doesn´t exist");
			}
			repositoryDir.Create();
		}
		// The registry path is set, and the file is read if it exists, but no validation runs in
		// this constructor.
		this.Repository = new FileInfo(Path.Combine(repositoryDir.FullName, DefaultRepositoryFileName));

	}

	#endregion



	private object SyncObject = new object();

	#region registry

	/// <summary>
	/// The registry, always loaded when using class.
	/// </summary>
	protected DeviceCacheRegistry reg = new DeviceCacheRegistry();

		/// <summary>
		/// The respository
		/// </summary>
		private FileInfo repository;
	/// <summary>
	/// Gets or sets the repository. The setter wll read the xml file into registry.
	/// </summary>
	/// <value>
	/// The repository.
	/// </value>
	public FileInfo Repository
	{
		get
		{
			return this.repository;
		}

		set
		{
			this.repository = value;
			// A missing file leaves the registry as it was, which is empty for a new instance, and
			// no error is raised.
			if (repository.Exists)
			{
				if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
				{
					try
					{
						this.reg.ReadXml(repository.FullName);
					}
					catch {throw;}
					finally
					{
							Monitor.Exit(SyncObject);
					}
				}
				else
				{
					// Unlike most members, the setter throws on lock timeout, so constructors can
					// fail with this exception.
					throw new Exception("Asynchronous access time out while access to device cache registry");
				}
			}
		}
	}
	/// <summary>
	/// Saves this instance if the repository is set.
	/// </summary>
	public void Save()
	{
		// On lock timeout nothing is written and no error is raised.
		if (System.Threading.Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				if (!this.Repository.Directory.Exists) this.Repository.Directory.Create();
				FileInfo saveFile = new FileInfo(this.Repository.FullName);
				if (saveFile.Exists) 
				{
					// The read-only flag is cleared so the deletion, and the write that follows,
					// do not fail on a read-only file.
					saveFile.IsReadOnly = false;
					saveFile.Delete();
				}
				this.reg.WriteXml(this.Repository.FullName);
			}
			catch {throw;}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}

	}

	#endregion

	#region save/add/remove repository



	
	/// <summary>
	/// Adds the repository of the specified directory.
	/// </summary>
	/// <param name="dir">The directory.</param>
	public void Add(DirectoryInfo dir)
	{
		this.Add(new FileInfo(Path.Combine(dir.FullName, DefaultRepositoryFileName)));
	}

	/// <summary>
	/// Adds the specified directory.
	/// </summary>
	/// <param name="dir">The directory.</param>
	/// <param name="overwriteExisting">if set to <c>true</c> overwrite existing files.</param>
	public void Add(DirectoryInfo dir, bool overwriteExisting)
	{
		this.Add(new FileInfo(Path.Combine(dir.FullName, DefaultRepositoryFileName)), overwriteExisting);
	}

	/// <summary>
	/// Adds the specified file.
	/// </summary>
	/// <param name="file">The file.</param>
	public void Add(FileInfo file)
	{
		this.Add(file, true);
	}

	/// <summary>
	/// This overload always clears the destination read-only flag, so within this class the
	/// condition below is always true.
	/// </summary>
	private static void SafeCopy(string sourcePath, string destPath, bool overwriteExisting)
	{
		SafeCopy(sourcePath, destPath, overwriteExisting, true);
	}

	private static void SafeCopy(string sourcePath, string destPath, bool overwriteExisting, bool removeDestReadOnlyAttribut)
	{
		FileInfo source = new FileInfo(sourcePath);
		FileInfo dest = new FileInfo(destPath);
		// A missing source is an error, not a skip.
		if (!source.Exists) throw new Exception(string.Format("Source file \"{0}\" does not exist", source.FullName));
		if (dest.Exists)
		{
			try
			{
				if (removeDestReadOnlyAttribut || overwriteExisting) 
				{
					try
					{
						dest.IsReadOnly = false;
					}
					catch(Exception ex)
					{
						BService.Instance.MessageCollection.AddWarning(ex);
						throw new Exception("Cannot change readonly attribute of destination file", ex);
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
				return; // do not throw => if one of the files e.g. in the target repository cannot be deleted => edit an xml => copy => all others wll be copied
			}

			// When the destination exists and overwriting is off, the read-only flag has been
			// cleared but the file is otherwise left unchanged.
			if(!overwriteExisting) return;
		}

		try
		{
			source.CopyTo(dest.FullName, true);
		}
		catch(Exception ex)
		{
			BService.Instance.MessageCollection.AddWarning(ex);
			// Copy failures are logged and rethrown. A failure to clear the read-only flag above
			// only returns.
			throw;
		}
	}


	/// <summary>
	/// Adds and overwrites the given cache repository (directory path). The cache archive files will be physically copied and the last modification date will be updated.
	/// </summary>
	/// <param name="file">The path of the repository directory file.</param>
	/// <param name="overwriteExisting">if set to <c>true</c> overwrite existing files.</param>
	public void Add(FileInfo file, bool overwriteExisting)
	{
		// check is false, so the source registry is taken as stored. Its rows are only filtered
		// when Add(other) reads other.EntryList, which validates that repository.
		ADeviceCacheManager other = new ADeviceCacheManager(file, false);
		foreach(DeviceCacheRegistry.TB_EntryRow row in other.reg.TB_Entry.Rows)
		{
			ICachedDeviceTypeSignature sig = this.Signature(row);
			// Rows whose device cannot be instantiated are skipped here, so their archive files
			// are not copied.
			if (sig != null)
			{
				string pattern = AParaDevice.BuildCacheFileMainName(sig) + "*.*";
				FileInfo[] files = file.Directory.GetFiles(pattern);
				foreach(FileInfo f in files)
				{
					// The target is always DefaultRepositoryDirectory, wherever this.Repository
					// points.
					SafeCopy(f.FullName, Path.Combine(DefaultRepositoryDirectory, Path.GetFileName(f.FullName)), overwriteExisting);
				}
			}
		}
		this.Add(other);
		// ValidateRepository runs after Save. Rows it drops are therefore removed only in memory
		// until the next Save.
		this.Save();
		this.ValidateRepository();
	}

		/// <summary>
		/// Adds the specified signature.
		/// </summary>
		/// <param name="sig">The sig.</param>
		public void Add(ICachedDeviceTypeSignature sig)
	{
		// On lock timeout the signature is not added and no error is raised. The array overload
		// behaves the same.
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				add(sig);
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
	}

	private void add(ICachedDeviceTypeSignature sig)
	{
		if (!this.isEntry(sig))
		{
			// Only signatures not found by isEntry are stored. A duplicate is dropped without
			// notice.
			string serializedCom = sig.Serialzed_Com.Replace("<", substLowerChar);
			serializedCom =serializedCom.Replace(">", substHigherChar);

			string serializedCommg = sig.Serialzed_ComManager.Replace("<", substLowerChar);
			serializedCommg = serializedCommg.Replace(">", substHigherChar);



			this.reg.TB_Entry.AddTB_EntryRow(
				sig.DeviceTypeID,
				sig.PowerStage,
				sig.ArticleNumber,
				sig.Firmware,
				sig.FirmwareVersionId,
				sig.AxisCount,
			sig.Variant,
			sig.Description,
			sig.FullTypeName,
			sig.ComFullTypeName,
			sig.DeviceName,
			sig.DeviceFamily,
			sig.ComManagerFullTypeName,
			serializedCom,
			serializedCommg,
			sig.FullTypeAssemblyName,
			sig.ComFullTypeAssemblyName,
			sig.ComManagerFullTypeAssemblyName,
			sig.ComHardware.ToString(),
			sig.MainVoltage,
			sig.Compliant
			);


		}
	}


	/// <summary>
	/// Adds the specified signatures.
	/// </summary>
	/// <param name="sigs">The signatures.</param>
	public void Add(ICachedDeviceTypeSignature[] sigs)
	{
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach(ICachedDeviceTypeSignature sig in sigs)
				{
					this.add(sig);
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
	}

	/// <summary>
	/// Adds the specified other  respository.
	/// </summary>
	/// <param name="other">Another respository.</param>
	public void Add(ICachedDeviceRespository other)
	{
		this.Add(other.EntryList);
	}



	#endregion

	#region operation

	private ICachedDeviceTypeSignature Signature(DeviceCacheRegistry.TB_EntryRow row)
	{
		// This must mirror the substitution in add, token for token.
		string comSerialzed = row.Serialized_Com.Replace(substLowerChar, "<");
		comSerialzed = comSerialzed.Replace(substHigherChar, ">");

		string comMgrSerialzed = row.Serialized_ComManager.Replace(substLowerChar, "<");
		comMgrSerialzed = comMgrSerialzed.Replace(substHigherChar, ">");

		List<string> errors = new List<string>(3);
		// A null device instance means no installed assembly creates this device id. The method
		// then returns null, and ValidateRepository drops such rows.
		IParaDevice d = BService.Instance.DeviceManager.CreateDeviceInstance(row.DeviceId);
		if (d != null) return d.CacheSignature(row.DeviceId,
			row.DeviceName,
			row.DeviceFamily,
			row.ArticleNumber,
			row.PowerStage,
			row.MainVoltage == null ? "Any" : row.MainVoltage,
			row.Firmware,
			row.FirmwareVersionId,
			row.AxisCount,
			row.Variant == null ? "Any" : row.Variant,
			row.Description,
			row.FullTypeName,
			row.ComFullTypeName,
			row.ComManagerTypeFullName,
			comSerialzed,
			comMgrSerialzed,
			row.FullTypeAssemblyName,
			row.ComFullTypeAssemblyName,
			row.ComManagerFullTypeAssemblyName,
			(InterfaceType)Enum.Parse(typeof(InterfaceType), row.ComHardware),
			row.IsCompliantNull() ? -1 : row.Compliant );
		return null;
	}

	bool Equals(DeviceCacheRegistry.TB_EntryRow row, ICachedDeviceTypeSignature sig)
	{
		return this.Signature(row).Equals(sig);
	}



	/// <summary>
	/// Validates whole repository.
	/// </summary>
	public void ValidateRepository()
	{
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				List<DeviceCacheRegistry.TB_EntryRow> toDelete = new List<DeviceCacheRegistry.TB_EntryRow>();
				List<DeviceCacheRegistry.TB_EntryRow> toDelete2 = new List<DeviceCacheRegistry.TB_EntryRow>();
				// Rows are collected here and deleted after the loop, because deleting while
				// enumerating Rows changes the collection under the enumerator.
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					ICachedDeviceTypeSignature sig = this.Signature(row);
					if (sig != null)
					{
						// A row is dropped when no archive file exists at the path built by
						// ACom.BuildCacheFilePath.
						FileInfo file = ACom.BuildCacheFilePath(sig);
						if (!file.Exists)
						{
							toDelete.Add(row);
						}
						else if (!BService.Instance.PlugInManager.IsSupported(sig.DeviceTypeID))
						{
							if (!this.UnsupportedSignatures.ContainsKey(sig.DeviceTypeID)) this.UnsupportedSignatures.Add(sig.DeviceTypeID, new List<ICachedDeviceTypeSignature>());
							this.UnsupportedSignatures[sig.DeviceTypeID].Add(sig);
						}
					}
					else
					{
						BService.Instance.MessageCollection.AddInformation("Assembly for that device not installed, remove it from cache.",
							string.Format("family name: {0}\ndevice name: {1}\nfirmware: {2}", row.DeviceFamily, row.DeviceName, row.Firmware));
						toDelete2.Add(row);
					}

				}
				foreach (DeviceCacheRegistry.TB_EntryRow row in toDelete)
				{
					row.Delete();
				}
				foreach (DeviceCacheRegistry.TB_EntryRow row in toDelete2)
				{
					row.Delete();
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		else //timeout
		{
			// A timeout is only logged. The registry stays unvalidated and no exception reaches
			// the caller.
			Exception x = new Exception("Suspicious lock of sync object of class \"" + nameof(ADeviceCacheManager) + "\"");
			BService.Instance.MessageCollection.AddWarning(x);
		}
	}

	/// <summary>
	/// Resets the registry to default device entrys. Existing entrys will be removed, not overwritten! A cache archive file 
	/// will never be overwritten if an equal signature exists in the other repository file.
	/// </summary>
	public void ResetToDefaultDevices()
	{
		this.addDefaultDevices(true);
	}

	/// <summary>
	/// Adds the default device entrys. An existing default entry wll be overwritten.
	/// </summary>
	public void AddDefaultDevices()
	{
		this.addDefaultDevices(false);
	}

	private void addDefaultDevices(bool deleteExisting)
	{
		IWaitMessage wait = BService.Instance.WaitMessage;
		if (wait != null)
		{
			wait.ShowMessage(Resource1.DeleteRepositoriesWait);
		}
		try
		{
			if (deleteExisting) Clear();

			foreach (IPlugInDefinition pd in BService.Instance.PlugInManager.PluginDefinitions)
			{
				// Each subfolder of DeviceOfflineRepository inside a plug-in's FirmDataFolder is
				// read as one repository with its own DeviceCache.xml.
				DirectoryInfo offlineRepositories = new DirectoryInfo(Path.Combine(pd.FirmDataFolder.FullName, InstalledRepositiory_DirectoryName));
				if (offlineRepositories.Exists)
				{
					DirectoryInfo[] offlineRepos = offlineRepositories.GetDirectories();
					foreach (DirectoryInfo o in offlineRepos)
					{
						// deleteExisting is passed on as overwriteExisting. A reset replaces
						// bundled archive files already on disk, while a plain addition keeps
						// them.
						this.Add(o, deleteExisting);
					}
				}
			}
		}
		catch { throw; }
		finally
		{
			// The wait message is closed even when an import throws.
			if (wait != null) wait.Close();
		}
	}

	/// <summary>
	/// Gets all signatures.
	/// </summary>
	/// <value>
	/// The entry list.
	/// </value>
	public ICachedDeviceTypeSignature[] EntryList 
	{ 
		get 
		{ 
			// Validation runs before the lock is taken and fills UnsupportedSignatures, which the
			// filter below uses.
			this.ValidateRepository();
			// There is no timeout here, unlike most other members.
			Monitor.Enter(SyncObject);
			try
			{
				List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId)) 
						list.Add(this.Signature(row));
				}
				return list.ToArray();
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		} 
	}

	/// <summary>
	/// Removes the specified signature and associated archive files for all list items from repository.
	/// </summary>
	/// <param name="sigs">The signature list.</param>
	public void Remove(IList<ICachedDeviceTypeSignature> sigs)
	{
		if (sigs.Count==0) return;
		List<DeviceCacheRegistry.TB_EntryRow> list = new List<DeviceCacheRegistry.TB_EntryRow>();
		List<ICachedDeviceTypeSignature> sigsToRemove = new List<ICachedDeviceTypeSignature>();
		Monitor.Enter(SyncObject);
		try
		{
			foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
			{
				ICachedDeviceTypeSignature rowSig = this.Signature(row);
				// Every row signature is converted through sigs[0], so all rows are compared in
				// the form sigs[0] produces. This is why an empty list has to return early.
				ICachedDeviceTypeSignature invariantRowSig = sigs[0].ConvertCachedDeviceTypeSignature(rowSig);
				ICachedDeviceTypeSignature invariantRowSigWithoutPowerStageAndArticleNumber = invariantRowSig.ConvertToImplicitSignature();

				foreach(ICachedDeviceTypeSignature hitSig in sigs)
				{
					ICachedDeviceTypeSignature implicitHitSig = hitSig.ConvertToImplicitSignature();

					if (invariantRowSig.Equals(hitSig))
					{
						list.Add(row);
						sigsToRemove.Add(this.Signature(row));
					}
					else if (invariantRowSigWithoutPowerStageAndArticleNumber.Equals(implicitHitSig))
					{
						if (!list.Contains(row)) list.Add(row);
						// For an implicit match, the implicit signature is kept for file removal.
						// Archive files are then deleted by the main name built from that implicit
						// signature, not from the row's own signature.
						if (!sigsToRemove.Contains(invariantRowSigWithoutPowerStageAndArticleNumber)) sigsToRemove.Add(invariantRowSigWithoutPowerStageAndArticleNumber);
					}
				}
			}

			foreach (DeviceCacheRegistry.TB_EntryRow row in list)
			{
				// A row is listed once for each requested signature that matches it exactly. This
				// check skips the repeated removals.
				if (reg.TB_Entry.Contains(row)) reg.TB_Entry.RemoveTB_EntryRow(row);
			}
		}
		finally
		{
			Monitor.Exit(SyncObject);
		}


		// Files are deleted after the lock is released. A file that cannot be deleted is only
		// logged by removeCacheFiles, and its registry row is already gone.
		foreach(ICachedDeviceTypeSignature s in sigsToRemove)
		{
			this.removeCacheFiles(s);
		}
	}


		/// <summary>
		/// Removes the specified signature and associated archive files from repository.
		/// </summary>
		/// <param name="sig">The signature.</param>
		public void Remove(ICachedDeviceTypeSignature sig)
	{
		List<DeviceCacheRegistry.TB_EntryRow> list = new List<DeviceCacheRegistry.TB_EntryRow>();
		List<ICachedDeviceTypeSignature> sigsToRemove = new List<ICachedDeviceTypeSignature>();
		Monitor.Enter(SyncObject);
		try
		{
			ICachedDeviceTypeSignature invariantSigWithoutPowerStageAndArticleNumber = sig.ConvertToImplicitSignature();
			
			foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
			{
				ICachedDeviceTypeSignature rowSig = this.Signature(row);
				ICachedDeviceTypeSignature invariantRowSig = sig.ConvertCachedDeviceTypeSignature(rowSig);
				ICachedDeviceTypeSignature invariantRowSigWithoutPowerStageAndArticleNumber = invariantRowSig.ConvertToImplicitSignature();

				if (invariantRowSig.Equals(sig))
				{
					list.Add(row);
					sigsToRemove.Add(this.Signature(row));
				}
				else if (invariantRowSigWithoutPowerStageAndArticleNumber.Equals(invariantSigWithoutPowerStageAndArticleNumber))
				{
					if (!list.Contains(row)) list.Add(row);
					if (!sigsToRemove.Contains(invariantRowSigWithoutPowerStageAndArticleNumber)) sigsToRemove.Add(invariantRowSigWithoutPowerStageAndArticleNumber);
				}
			}

			foreach (DeviceCacheRegistry.TB_EntryRow row in list)
			{
				reg.TB_Entry.RemoveTB_EntryRow(row);
			}
		}
		finally
		{
			Monitor.Exit(SyncObject);
		}


		foreach(ICachedDeviceTypeSignature s in sigsToRemove)
		{
			this.removeCacheFiles(s);
		}
	}

	/// <summary>
	/// Clears this instance.
	/// </summary>
	public void Clear()
	{
		// EntryList returns an array snapshot, so removing rows does not disturb this loop.
		// Entries hidden as unsupported are not in the snapshot and remain.
		foreach(ICachedDeviceTypeSignature sig in this.EntryList)
		{
			this.Remove(sig);
		}
	}

	private bool isEntry(ICachedDeviceTypeSignature sig)
	{
		foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
		{
			// The id and firmware-version checks short-circuit before Signature, which creates a
			// device instance for every row it builds.
			if (row.DeviceId == sig.DeviceTypeID && row.FirmwareVersionId == sig.FirmwareVersionId && this.Signature(row).Equals(sig)) return true;
		}
		return false;
	}

	/// <summary>
	/// Determines whether the specified signature is already an entry.
	/// </summary>
	/// <param name="sig">The signature.</param>
	/// <returns>
	/// 	<c>true</c> if the specified signature is entry; otherwise, <c>false</c>.
	/// </returns>
	public bool IsEntry(ICachedDeviceTypeSignature sig)
	{
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				return this.isEntry(sig);
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		// On timeout the result is false, the same as "not an entry", and an error is logged.
		BService.Instance.MessageCollection.AddError(new Exception($"Device cache manager blocked for more than {MonitorTryWaitTime / 1000} seconds"));
		return false;
	}

	/// <summary>
	/// Searches the first cache signature object with the given article number and interface hardware.
	/// </summary>
	/// <param name="articleNumber">The article number.</param>
	/// <param name="interfaceType">The interface hardware.</param>
	/// <returns>Returns a cache signature object or null. Comparison is case sensitive.</returns>
	public ICachedDeviceTypeSignature Search(string articleNumber, InterfaceType interfaceType)
	{
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{ 
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					// This returns the first match in row order, and null both for no match and on
					// timeout. Enum.Parse throws on an unknown ComHardware value.
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId) && row.ArticleNumber == articleNumber && (InterfaceType)Enum.Parse(typeof(InterfaceType), row.ComHardware) == interfaceType)
					{
						return this.Signature(row);

					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}

		return null;
	}

	/// <summary>
	/// Searches cache signature objects with the given device id.
	/// </summary>
	/// <param name="deviceID">The device id.</param>
	/// <returns>
	/// The matching signatures. 
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(uint deviceID)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		// On lock timeout the result is an empty array, which looks the same as no match. This
		// holds for every list-returning search and for the All properties.
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId) && row.DeviceId == deviceID)
						list.Add(this.Signature(row));
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}


	/// <summary>
	/// Searches cache signature objects with the given signature properties.
	/// </summary>
	/// <param name="familyName">The device family = drive collection name.</param>
	/// <param name="deviceID">The device id.</param>
	/// <param name="firmware">The firmware.</param>
	/// <returns>
	/// The matching signatures. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(string familyName, uint deviceID, string firmware)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
					{
						if (row.DeviceId == deviceID && row.DeviceFamily.Equals(familyName) && row.Firmware.Equals(firmware))
							list.Add(this.Signature(row));
					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}


	/// <summary>
	/// Searches cache signature objects with the given device family.
	/// </summary>
	/// <param name="deviceFamliy">The device family = drive collection name.</param>
	/// <returns>
	/// The matching signatures. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(string deviceFamliy)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId) && row.DeviceFamily.Equals(deviceFamliy)) 
						list.Add(this.Signature(row));
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}


	/// <summary>
	/// Gets the device id´s of the repository.
	/// </summary>
	/// <value>
	/// All device ids.
	/// </value>
	public uint[] AllDeviceIds
	{
		get
		{
			List<uint> list = new List<uint>();
			if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
			{
				try
				{

					foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
					{
						// The ids are distinct and in first-seen order.
						if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId) && !list.Contains(row.DeviceId)) list.Add((uint)row.DeviceId);
					}
				}
				finally
				{
					Monitor.Exit(SyncObject);
				}
			}
			return list.ToArray();
		}
	}

	/// <summary>
	/// Gets the drive names.
	/// </summary>
	/// <value>
	/// All drive names. (configured in chart buildup)
	/// </value>
	public string[] AllDeviceNames
	{
		get
		{
			List<string> list = new List<string>();
			if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
			{
				try
				{
					foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
					{
						if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId) && !list.Contains(row.DeviceName))
							list.Add(row.DeviceName);
					}
				}
				finally
				{
					Monitor.Exit(SyncObject);
				}
			}
			return list.ToArray();
		}
	}

	/// <summary>
	/// Gets the device family names.
	/// </summary>
	/// <value>
	/// All device famlies.
	/// </value>
	public string[] AllDeviceFamilies
	{
		get
		{
			List<string> list = new List<string>();
			if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
			{
				try
				{

					foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
					{
						if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId) && !list.Contains(row.DeviceFamily))
							list.Add(row.DeviceFamily);
					}
				}
				finally
				{
					Monitor.Exit(SyncObject);
				}
			}
			return list.ToArray();
		}
	}

	private Dictionary<uint, List<ICachedDeviceTypeSignature>> UnsupportedSignatures = new Dictionary<uint, List<ICachedDeviceTypeSignature>>();
	private Dictionary<string, ICachedDeviceTypeSignature> pendingSignatures = new Dictionary<string, ICachedDeviceTypeSignature>();

		#region Locking support for parallel signature additions

		private object syncObject_pendingSignatures = new object();

		/// <summary>
		/// Begins to add a signature to the cache repository (physical write and xml insert) by a (even forked) workflow. 
		/// DSTs kernel deadlock mechanims will not interrupt the workflow (because this addition does not alter the configuration of the current running system) but the same signature cann only be added by one workflow at the same time.
		/// </summary>
		/// <param name="sig">The signature to add.</param>
		/// <returns>Returns false if the signature is already pending or the pending list is blocked.</returns>
		public bool BeginAddPending(ICachedDeviceTypeSignature sig)
	{
		// The wait is 20000 ms, which is 20 seconds and separate from MonitorTryWaitTime. On
		// timeout the caller gets false, the same answer as for an already pending signature.
		if (!Monitor.TryEnter(this.syncObject_pendingSignatures, 20000))
		{
				BService.Instance.MessageCollection.AddWarning(new Exception("Cache Manager blocked"));
				return false;
			}
		try
		{

			// Pending additions are keyed by GetHashString. Two signatures with the same hash
			// string count as the same pending addition.
			string str = sig.GetHashString();
			if (this.pendingSignatures.ContainsKey(str)) return false;
			this.pendingSignatures.Add(str, sig);
			return true;
		}
		finally
		{
			Monitor.Exit(this.syncObject_pendingSignatures);
		}



	}

	/// <summary>
	/// Ends the pending add. If the cancel flag is set to false, the signacture will be added (the bearbeiter has to check, if some current driver has do to this after this call.
	/// </summary>
	/// <param name="sig">The signature.</param>
	/// <param name="cancel">if set to <c>true</c> the active addition of the signature will be cancelled.</param>
	public void EndAddPending(ICachedDeviceTypeSignature sig, bool cancel)
	{
			// This waits without limit, unlike BeginAddPending and IsAddPending.
			Monitor.Enter(this.syncObject_pendingSignatures);
		try
		{

			string str = sig.GetHashString();
			// Ending an addition that was never begun, or was already ended, does nothing.
			if (!this.pendingSignatures.ContainsKey(str))
				return;
			if (!cancel)
			{
					try
					{
						// Add runs while the pending lock is held, so this path takes SyncObject
						// inside syncObject_pendingSignatures. If SyncObject is not obtained
						// within MonitorTryWaitTime, Add returns without adding and nothing is
						// logged, yet the pending mark is still removed below.
						Add(this.pendingSignatures[str]);
					}
					catch (Exception xe)
					{
						BService.Instance.MessageCollection.AddError(xe);
					}
				}

			this.pendingSignatures.Remove(str);
		}
		finally
		{
				Monitor.Exit(this.syncObject_pendingSignatures);
		}
	}

	/// <summary>
	/// Determines whether an signature has been marked as pending by another DSTs workflow.
	/// </summary>
	/// <param name="sig">The signature.</param>
	/// <returns>
	/// 	<c>true</c> if the signature is marked, otherwise <c>false</c>.
	/// </returns>
	public bool IsAddPending(ICachedDeviceTypeSignature sig)
	{
		if (!Monitor.TryEnter(this.syncObject_pendingSignatures, 20000))
		{
				BService.Instance.MessageCollection.AddWarning(new Exception("Cache Manager blocked"));
				// On timeout this reports true. Callers then treat an unknown state as pending and
				// do not start a second addition.
				return true;
			}
		try
		{
			return this.pendingSignatures.ContainsKey(sig.GetHashString());
		}
		finally
		{
			Monitor.Exit(this.syncObject_pendingSignatures);
		}
	}
		#endregion

		/// <summary>
		/// Searches cache signature objects with the given signature properties.
		/// </summary>
		/// <param name="deviceName">The device name.</param>
		/// <param name="deviceID">The device id.</param>
		/// <returns>
		/// The matching signatures. Comparison is case sensitive.
		/// </returns>
		public ICachedDeviceTypeSignature[] Search(string deviceName, uint deviceID)
		{
			List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
			if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
			{
				try
				{
					foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
					{
						if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
						{
							if (row.DeviceId == deviceID && row.DeviceName.Equals(deviceName))
								list.Add(this.Signature(row));
						}
					}
				}
				finally
				{
					Monitor.Exit(SyncObject);
				}
			}
			return list.ToArray();
		}

	/// <summary>
	/// Searches cache signature objects with the given signature properties.
	/// </summary>
	/// <param name="deviceID">The device id.</param>
	/// <param name="deviceName">The device name.</param>
	/// <param name="firmware">The firmware.</param>
	/// <returns>
	/// The matching signatures. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(uint deviceID, string deviceName, string firmware)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
					{
						if (row.DeviceId == deviceID && row.DeviceName.Equals(deviceName) && row.Firmware.Equals(firmware))
							list.Add(this.Signature(row));
					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}

	/// <summary>
	/// Searches cache signature objects with the given signature properties.
	/// </summary>
	/// <param name="deviceID">The device id.</param>
	/// <param name="deviceName">The device name.</param>
	/// <param name="firmware">The value compared with the power stage.</param>
	/// <param name="articleNumber">The article number.</param>
	/// <returns>
	/// The matching signatures. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(uint deviceID, string deviceName, string firmware, string articleNumber)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
					{
						if (row.DeviceId == deviceID && row.DeviceName.Equals(deviceName) && row.ArticleNumber.Equals(articleNumber) && row.PowerStage.Equals(firmware))
						list.Add(this.Signature(row));
					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}

	/// <summary>
	/// Searches cache signature objects with the given signature properties.
	/// </summary>
	/// <param name="deviceID">The device id.</param>
	/// <param name="deviceName">The device name.</param>
	/// <param name="firmware">The firmware.</param>
	/// <param name="articleNumber">The article number.</param>
	/// <param name="powerStage">The power stage.</param>
	/// <param name="mainVoltage">The main voltage.</param>
	/// <returns>
	/// The matching signatures. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(uint deviceID, string deviceName, string firmware, string articleNumber, string powerStage, string mainVoltage)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
					{
						bool voltageOk = true;
						// A row without a main voltage matches any requested voltage.
						if(row.MainVoltage != null)
						{
							voltageOk = row.MainVoltage.Equals(mainVoltage);
						}
						if (row.DeviceId == deviceID && row.DeviceName.Equals(deviceName) && row.Firmware.Equals(firmware) && row.ArticleNumber.Equals(articleNumber) && row.PowerStage.Equals(powerStage) && voltageOk)
						list.Add(this.Signature(row));
					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}

	/// <summary>
	/// Searches cache signature objects with the given signature properties.
	/// </summary>
	/// <param name="deviceID">The device id.</param>
	/// <param name="deviceName">The device name.</param>
	/// <param name="firmware">The firmware.</param>
	/// <param name="articleNumber">The article number.</param>
	/// <param name="powerStage">The power stage.</param>
	/// <returns>
	/// The matching signatures. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(uint deviceID, string deviceName, string firmware, string articleNumber, string powerStage)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
					{
						if (row.DeviceId == deviceID && row.DeviceName.Equals(deviceName) && row.ArticleNumber.Equals(articleNumber) && row.PowerStage.Equals(powerStage) && row.Firmware.Equals(firmware))
						list.Add(this.Signature(row));
					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}

	/// <summary>
	/// Searches cache signature objects with the given signature properties.
	/// </summary>
	/// <param name="deviceID">The device id.</param>
	/// <param name="deviceName">The device name.</param>
	/// <param name="firmware">The firmware.</param>
	/// <param name="articleNumber">The article number.</param>
	/// <param name="powerStage">The power stage.</param>
	/// <param name="mainVoltage">The main voltage.</param>
	/// <param name="axisCount">The axis count.</param>
	/// <param name="variant">The variant.</param>
	/// <returns>
	/// The matching signatures. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(uint deviceID, string deviceName, string firmware, string articleNumber, string powerStage, string mainVoltage, uint axisCount, string variant)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
					{
						bool voltageOk = true;
						if (row.MainVoltage != null)
						{
							voltageOk = row.MainVoltage.Equals(mainVoltage);
						}
						if (row.DeviceId == deviceID && row.DeviceName.Equals(deviceName) && row.ArticleNumber.Equals(articleNumber) && row.PowerStage.Equals(powerStage) && voltageOk && row.Firmware.Equals(firmware) && (row.Variant == null ? "Any" : row.Variant).Equals(variant) && row.AxisCount == axisCount)
						list.Add(this.Signature(row));
					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}

	/// <summary>
	/// Searches cache signature objects with the given signature properties.
	/// </summary>
	/// <param name="deviceID">The device id.</param>
	/// <param name="deviceName">The device name.</param>
	/// <param name="firmware">The firmware.</param>
	/// <param name="articleNumber">The article number.</param>
	/// <param name="powerStage">The power stage.</param>
	/// <param name="mainVoltage">The main voltage.</param>
	/// <param name="axisCount">The axis count.</param>
	/// <param name="variant">The variant.</param>
	/// <param name="InterfaceHardware">The interface hardware.</param>
	/// <returns>
	/// The matching signatures. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature[] Search(uint deviceID, string deviceName, string firmware, string articleNumber, string powerStage, string mainVoltage, uint axisCount, string variant, InterfaceType InterfaceHardware)
	{
		List<ICachedDeviceTypeSignature> list = new List<ICachedDeviceTypeSignature>();
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
					{
						bool voltageOk = true;
						if (row.MainVoltage != null)
						{
							voltageOk = row.MainVoltage.Equals(mainVoltage);
						}
						if (row.DeviceId == deviceID && row.DeviceName.Equals(deviceName) && row.ArticleNumber.Equals(articleNumber) && row.PowerStage.Equals(powerStage) && voltageOk && row.Firmware.Equals(firmware) && (row.Variant == null ? "Any" : row.Variant).Equals(variant) && row.AxisCount == axisCount && (InterfaceType)Enum.Parse(typeof(InterfaceType),row.ComHardware) == InterfaceHardware)
						list.Add(this.Signature(row));
					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return list.ToArray();
	}

	/// <summary>
	/// Searches the cache signature object with the given signature properties. An exact match is preferred; 
	/// otherwise the interface hardware or (with the device's default variant) the variant may differ.
	/// </summary>
	/// <param name="deviceID">The device id.</param>
	/// <param name="firmware">The firmware.</param>
	/// <param name="variant">The variant.</param>
	/// <param name="interfaceHardware">The interface hardware.</param>
	/// <param name="exactVariant">if set to <c>true</c> the variant must match.</param>
	/// <param name="exactInterfaceHardware">if set to <c>true</c> the interface hardware must match.</param>
	/// <returns>
	/// The found signature or null. Comparison is case sensitive.
	/// </returns>
	public ICachedDeviceTypeSignature Search(uint deviceID, string firmware, string variant, InterfaceType interfaceHardware, bool exactVariant = false, bool exactInterfaceHardware = false)
	{
		if (Monitor.TryEnter(SyncObject, MonitorTryWaitTime))
		{
			try
			{
				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					// The first pass requires an exact match on all four values. The second pass
					// takes, in row order, a row that differs only in interface hardware (unless
					// exactInterfaceHardware is set), or only in variant when the row holds the
					// device's default variant (unless exactVariant is set). The first row meeting
					// either relaxed rule wins.
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId) && row.DeviceId == deviceID && row.Firmware.Equals(firmware) && (row.Variant == null ? "Any" : row.Variant).Equals(variant) && (InterfaceType)Enum.Parse(typeof(InterfaceType), row.ComHardware) == interfaceHardware)
					{
						return this.Signature(row);
					}
				}

				foreach (DeviceCacheRegistry.TB_EntryRow row in reg.TB_Entry.Rows)
				{
					if (!this.UnsupportedSignatures.ContainsKey(row.DeviceId))
					{
						if (!exactInterfaceHardware && row.DeviceId == deviceID && row.Firmware.Equals(firmware) && (row.Variant == null ? "Any" : row.Variant).Equals(variant))
						{
							return this.Signature(row);
						}

						if (!exactVariant && row.DeviceId == deviceID && row.Firmware.Equals(firmware) && (InterfaceType)Enum.Parse(typeof(InterfaceType), row.ComHardware) == interfaceHardware)
						{
							// A fresh device instance is created for each candidate row to read
							// its default variant.
							string rowDeviceDefaultVariant = BService.Instance.DeviceManager.CreateDeviceInstance(row.DeviceId).DefaultVariant;
							if ((row.Variant == null ? "Any" : row.Variant).Equals(rowDeviceDefaultVariant)) //Search listbox sets variant to default value
							{
								return this.Signature(row);
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(SyncObject);
			}
		}
		return null;
	}

	#endregion

	#region repository



	/// <summary>
	/// Determines whether is respository existing in the specified dir.
	/// </summary>
	/// <param name="dir">The dir.</param>
	/// <returns>
	/// 	<c>true</c> if is respository existing specified dir; otherwise, <c>false</c>.
	/// </returns>
	public static bool IsRepositoryExisting(DirectoryInfo dir)
	{
		dir.Refresh();
		if (!dir.Exists) return false;
		// Only the top folder is searched for the registry file name.
		return dir.GetFiles(ADeviceCacheManager.DefaultRepositoryFileName, SearchOption.TopDirectoryOnly).Length > 0;
	}

	/// <summary>
	/// Saves cached device archieves of the entire repository into a given directory.
	/// </summary>
	/// <param name="dir">The directory.</param>
	/// <param name="overwrite">if set to <c>true</c> replace archive files if exist.</param>
	/// <returns>The new written repository.</returns>
	public ICachedDeviceRespository SaveAs(DirectoryInfo dir, bool overwrite)
	{
		return this.SaveAs(dir, this.EntryList, overwrite);
	}

	/// <summary>
	/// Save the specified cache files to another repository directory.
	/// </summary>
	/// <param name="dir">The directory.</param>
	/// <param name="sigs">The array of signatures.</param>
	/// <param name="overwrite">if set to <c>true</c> replace archive files if exist.</param>
	/// <returns>The new written repository.</returns>
	public ICachedDeviceRespository SaveAs(DirectoryInfo dir, ICachedDeviceTypeSignature[] sigs, bool overwrite)
	{
		dir.Refresh();
		ADeviceCacheManager retval = null;
		if (IsRepositoryExisting(dir))
		{
			if (overwrite)
			{
				//first: delete existing repository XML file + associated cache archive files
				ADeviceCacheManager other = new ADeviceCacheManager(dir);
				// Only archives of entries listed by other.EntryList are deleted, which means rows
				// that survive validation and are supported. Other files in the folder stay.
				foreach (ICachedDeviceTypeSignature sig in other.EntryList)
				{
					FileInfo archieve = new FileInfo(Path.Combine(dir.FullName, AParaDevice.BuildCacheFileName(sig)));
					if (archieve.Exists)
					{
						archieve.IsReadOnly = false;
						archieve.Delete();
					}
				}
				// IsRepositoryExisting has just found the registry file, so index 0 exists.
				dir.GetFiles(ADeviceCacheManager.DefaultRepositoryFileName, SearchOption.TopDirectoryOnly)[0].Delete();
			}
		}

		//second: replace or write cache archieve files
		foreach (ICachedDeviceTypeSignature sig in sigs)
		{
			// Existing archive files are replaced only when overwrite is set. The files come
			// from this.Repository's directory.
			this.copyCacheFiles(sig, dir, overwrite);
		}

		//third: write repository XML file
		retval = new ADeviceCacheManager(dir, true);
		if (retval.Repository.Exists)
		{
			retval.Repository.IsReadOnly = false;
		}
		retval.Add(sigs);
		retval.ValidateRepository();
		retval.Save();
		return retval;

	}


	private void copyCacheFiles(ICachedDeviceTypeSignature sig, DirectoryInfo to, bool overwrite)
	{
		copyCacheFiles(sig, this.Repository.Directory, to, overwrite);
	}

	private static void copyCacheFiles(ICachedDeviceTypeSignature sig, DirectoryInfo from, DirectoryInfo to, bool overwrite)
	{
		from.Refresh();
		to.Refresh();
		// The pattern is the cache file main name plus "*.*", so every file whose name starts with
		// that main name is copied.
		FileInfo[] files = from.GetFiles(AParaDevice.BuildCacheFileMainName(sig) + "*.*", SearchOption.TopDirectoryOnly);
		foreach (FileInfo f in files)
		{
			SafeCopy(f.FullName, Path.Combine(to.FullName, f.Name), overwrite);
		}
	}

	private void removeCacheFiles(ICachedDeviceTypeSignature sig)
	{
		removeCacheFiles(sig, this.Repository.Directory);
	}

	private static void removeCacheFiles(ICachedDeviceTypeSignature sig, DirectoryInfo from)
	{
		from.Refresh();
		FileInfo[] files = from.GetFiles(AParaDevice.BuildCacheFileMainName(sig) + "*.*", SearchOption.TopDirectoryOnly);
		foreach (FileInfo f in files)
		{
			try
			{
				// The read-only flag is cleared first so Delete can succeed. Failures are logged
				// per file and the loop goes on.
				f.IsReadOnly = false;
				f.Delete();
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
	}


	#endregion

	#region IDisposable Members

	/// <summary>
	/// Releases the registry if disposing.
	/// </summary>
	/// <param name="disposing"><c>true</c> to release managed resources.</param>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (this.reg != null) this.reg.Dispose();
		}
	}


	/// <summary>
	/// Releases unmanaged and - optionally - managed resources.
	/// </summary>
	public void Dispose()
	{
		this.Dispose(true);
		System.GC.SuppressFinalize(this);
	}

	#endregion
}
}
