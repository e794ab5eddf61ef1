/*
 * Builds the parameter model of a drive reached through this channel, either from the live device
 * or from a cached XML parameter description. CreateParaDevice calls CreateNativeParaDevice, which
 * gets a single-axis device from CreateNativeParaSingleAxisDevice and clones its template axis up
 * to the axis count. It then adds a file system emulation, a digital scope and the global and
 * local view parameter sets. The single-axis device is built by CreateParaDevice_Offline from a
 * cache file; when no cache file exists, the description is first downloaded from the device file
 * system. GetCachedParameterRow finds cache rows through CacheDic, a shared dictionary guarded by
 * CacheDic_SyncObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using System.Threading;
using System.Globalization;

namespace Vendor.DriveServiceTool.SOCKernel
{
	public abstract partial class x2Channel : baseChannel
	{
		/// <summary>
		/// Only the first member has an explicit value, so the members take the values 0 to 10 in
		/// declaration order.
		/// </summary>
		public enum Attributes
		{
			NoDeviceReset = 0,
			FireReadEvent,
			FireWriteEvent,
			HasBackupMemory,
			DataSetMember,
			MultiAxisPara,
			FirstAxisPara,
			PDO_Readable,
			PDO_Writeable,
			ComplexArray,
			ProfileConform,
		}

		#region TYPES

		/// <summary>
		/// Bit positions inside a sub parameter row's Attributes mask. GetCachedParameter tests
		/// ShowHex (bit 5), then ShowBinary (bit 4), then ShowValueList (bit 6). For example,
		/// Attributes 0x30 has bits 4 and 5 set and yields Hex, because Hex is tested first.
		/// PARA_BS_ATB_COUNT comes to 8, the number of positions before it.
		/// </summary>
		private enum BaseStructAttributes
		 {
			PARA_BS_ATB_ProcessData =     0,
			PARA_BS_ATB_ScopeableData =   1,
			PARA_BS_ATB_ComplexArray =    2,
			PARA_BS_ATB_MultiAxisPara =   3,
			PARA_BS_ATB_ShowBinary =      4,
			PARA_BS_ATB_ShowHex =         5,
			PARA_BS_ATB_ShowValueList =   6,
			PARA_BS_ATB_Password =        7,

			PARA_BS_ATB_COUNT
		}

		/// <summary>
		/// Bit positions in x2Para.DisplayAttributes. GetCachedParameter builds that mask from the
		/// cache row's service attribute bits, which use the NativeDisplayAttributes numbering.
		/// </summary>
		public enum DisplayAttributes
		{
			RealTimeEffective = 0,
			AsapEffective = 1,
			Interactive = 2
		}

		/// <summary>
		/// Parameter ids of identification and administration values. CreateParaDevice_Offline
		/// patches and reads several of them in the cache by these names.
		/// DeviceIdentification_Online reads most of them from the device by their plain numbers (1
		/// to 14).
		/// </summary>
		public enum BasicDeviceIdentParameter : uint
		{
			 PN_DV_DeviceId					= 0x00000001
			,PN_DV_DeviceName				= 0x00000002
			,PN_DV_DeviceAliasName			= 0x00000003
			,PN_DV_SwVersion				= 0x00000004
			,PN_DV_DeviceFamilyName			= 0x00000005
			,PN_DV_SwVersionId				= 0x00000006
			,PN_DV_SwModulVersion			= 0x00000007
			,PN_DV_VendorName				= 0x00000008
			,PN_DV_SerialNumber				= 0x00000009
			,PN_DV_OEM_SerialNumber			= 0x0000000A					// Seriennummer
			,PN_DV_ArticleNumber			= 0x0000000B					// Sachnummer
			,PN_PARA_MultiAxisOffset		= 0x0000000D
			,PN_DV_AxisCount				= 0x0000000E					// Anzahl Achsen							[u32]
			,PN_DV_Bios						= 0x00000010
			,PN_PARA_SetCmd					= 0x00000014					// List operation command	[u16/u32(by X2)]
			,PN_PARA_CurrentSaveGroup		= 0x0000001E					// List operation command	[u16]
			,PN_PARA_SetCmdAxis				= 0x0000001C					// command axis		[u16]
			,PST_AM_CurrentValues			= 0x0000094C					// Achsendaten vom Servobaugruppendienst
			,PN_ServiceBufferSize			= 0x00000087					// value of ServiceBufferSize Parameter
		}

		public enum DSC_Parameter : uint
		{
			 PN_PARA_DSC_Device				= 0x00000027
			,PN_PARA_DSC_Para				= 0x00000028
			,PN_PARA_DSC_SubPara			= 0x00000029
			,PN_PARA_DSC_Groups				= 0x0000002A
			,PN_PARA_DSC_SaveGroup			= 0x0000002B
		}

		/// <summary>
		/// Bit positions of a cache row's ServiceAttributes. Only RealTimeEffective, AsapEffective
		/// and Interactive are carried over into DisplayAttributes. For example, ServiceAttributes
		/// 0x0C (bits 2 and 3) becomes DisplayAttributes 0x03 (bits 0 and 1).
		/// </summary>
		public enum NativeDisplayAttributes
		{
			ShowHex = 0,
			Password = 1,
			RealTimeEffective = 2,
			AsapEffective = 3,
			ShowBinary = 4,
			Interactive = 5
		}
		#endregion

		/// <summary>
		/// Device id that DeviceIdentification_Online substitutes when the Bios parameter reads
		/// above zero. Like DeviceIdDigitalServo, it skips axis count, power stage and multi-axis
		/// offset handling in CreateParaDevice_Offline.
		/// </summary>
		private const uint DeviceIdBios = 20101;
		/// <summary>
		/// Second device id for which axis count patching, power stage reading and axis group
		/// creation are skipped.
		/// </summary>
		private const uint DeviceIdDigitalServo = 20200;
		/// <summary>
		/// Bit 7 of a cache row's Attributes, which GetCachedParameter turns into
		/// x2Para.IsProcessSuitable.
		/// </summary>
		private const uint PARA_ATTRIBUT_ISPROCSUITABLE = 0x80;

		/// <summary>
		/// Maps parameter id to its cache row. Built lazily by InitCacheDic and read only inside
		/// GetCachedParameterRow under CacheDic_SyncObject. It keeps the rows of whichever cache
		/// built it last.
		/// </summary>
		Dictionary<uint, x2DeviceParaCache.TBx_ParameterRow> CacheDic;

		public override int ServiceBufferGrossSize
		{
			get { return this.serviceBufferGrossSize; }
			set { this.serviceBufferGrossSize = value; }
		}

		/// <summary>
		/// Stays at 65536 until DeviceIdentification_Online reads the device's ServiceBufferSize
		/// parameter and stores that value through the property.
		/// </summary>
		private int serviceBufferGrossSize = 65536;
		/// <summary>
		/// Lock object for CacheDic. GetCachedParameterRow waits at most two seconds to acquire it.
		/// </summary>
		private object CacheDic_SyncObject = new object();

		public x2Channel(string textId) : base(textId) { }
		public x2Channel(string textId, uint level) : base(textId, level) { }
		public x2Channel(uint id, string textId, uint level) : base(id, textId, level) { }
		public x2Channel(uint id, string textId) : base(id, textId) { }
		public x2Channel() { }

		/// <summary>
		/// A null signature makes the overload read the description through the online connection
		/// rather than from an explicit cache signature.
		/// </summary>
		public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode)
		{
			return CreateParaDevice(silent, extendedCompatibilityMode, null);
		}

		/// <summary>
		/// Evaluates the kernel (and associated) content of the active device description 
		/// and inserts it to a new paraDevice instance. 
		/// </summary>
		/// <param name="silent"> if <code>true</code> no wait and progress messages are shown </param>
		/// <returns> the new device instance</returns>
		public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig)
		{
			// Builds the full device in stages. The native device comes first, then the file
			// system emulation, then the scope and views in non-bios mode, then child reordering
			// and finishing. Any exception removes the partly built device and is rethrown.
			// OnStartCreate and OnEndCreate are raised as a pair only when not silent.
			this.IsDeviceFrame = false;

			IWaitMessage WaitMsg = null;

			if (!silent) this.OnStartCreate(this);

			x2ViewDevice parDev = null;
			// A supplied signature means an offline build. The device stays offline, a file system
			// emulation is always added, and the auto-switch request below is cleared.
			bool ExplicitMode = (sig != null);

			try
			{
				// create a device with no parameters to work on
				parDev = this.CreateNativeParaDevice(silent, sig) as x2ViewDevice;
				if (parDev == null) return null;

				if (!silent)
				{
					WaitMsg = BService.Instance.WaitMessage;
					WaitMsg.ShowMessage(Properties.Resources.SerachingViews);
				}

				// The ignore request is set only in online mode, because ExplicitMode negates it.
				if (parDev is IDoubleUseFieldBusConnector)
					(parDev as IDoubleUseFieldBusConnector).RequestToIgnoreAutoSwitchNextTimeGoingOffline = !ExplicitMode;

				// trigger reading of parameter list
				parDev.Online = !ExplicitMode;

				IFS_System FileSys = null;
				bool AddFileSystem = false;

				// In explicit mode a file system is always added. Online, one is added only when
				// the device has none yet and xs2FS_System.IsPresent reports support.
				if (ExplicitMode)
					AddFileSystem = ExplicitMode;
				else if ((FileSys = parDev.SearchFirst(typeof(IFS_System)) as IFS_System) == null && xs2FS_System.IsPresent(parDev))
					AddFileSystem = true;

				// does the device need a file system emulation ?
				if (AddFileSystem)
				{
					// The emulation gets access level 3, is attached to the device, and follows
					// the same online state as the device.
					FileSys = new xs2FS_System();
					(FileSys as ADmObject).AccessLevel = 3;
					parDev.Add(FileSys);
					FileSys.Online = !ExplicitMode;
				}

				x2DigitalScope scope = null;

				// if there was a controller parameter description found add the scope profile now - otherwise it is bios mode
				if (!parDev.IsBiosMode)
				{
					// The scope is created only when a controller parameter description was found.
					// It is attached and bound to the device before the views are searched.
					parDev.Add(scope = new x2DigitalScope());
					scope.AccessLevel = 0;
					scope.SetDevice(parDev);

					IParaSet ParaSetGroup = null;
					IParaSet ParaSetAxis = null;

					// Views are looked up only when plug-in visualisation support is enabled.
					// Otherwise both view sets stay null and the access-level branch below gives
					// level 0 to the native list.
					if (BService.Instance.PlugInVisuSupport)
					{
						string LocalParaViewFile = null, GlobalParaViewFile = null;

						try
						{
							//first thing: determine Views by SubDevice- CID or PRODUCT_CODE - and Versions
							LocalParaViewFile = parDev.DetermineLocalParaView();
							// The finally closes the scanning message before any view is
							// instantiated, so each view instantiation shows its own message.
							GlobalParaViewFile = parDev.DetermineGlobalParaView();
							
						}
						finally
						{
							if (WaitMsg != null)
							{
								WaitMsg.Close();
								WaitMsg = null;
							}
						}
					
						// The global view is instantiated before the local one. Each has its own
						// wait message, closed in a finally, so a failing view does not leave a
						// message open.
						if (GlobalParaViewFile != null)
						{
							if (!silent)
							{
								WaitMsg = BService.Instance.WaitMessage;
								WaitMsg.ShowMessage(Properties.Resources.InstantiateGlobalView + " \"" + GlobalParaViewFile + "\"");
							}

							try
							{
								ParaSetGroup = InstantiateView(GlobalParaViewFile, parDev, extendedCompatibilityMode);
							}
							finally
							{
								if (WaitMsg != null)
								{
									WaitMsg.Close();
									WaitMsg = null;
								}
							}
						}

						// A local view file found next to the global one becomes ParaSetAxis,
						// which decides the access levels below.
						if (LocalParaViewFile != null)
						{
							if (!silent)
							{
								WaitMsg = BService.Instance.WaitMessage;
								WaitMsg.ShowMessage(Properties.Resources.InstantiateLocalView + " \"" + LocalParaViewFile + "\"");
							}

							try
							{
								ParaSetAxis = InstantiateView(LocalParaViewFile, parDev, extendedCompatibilityMode);
							}
							finally
							{
								if (WaitMsg != null)
								{
									WaitMsg.Close();
									WaitMsg = null;
								}
							}
						}
					}

					// now find out which ones to show to the drive designer and which ones not
					if (ParaSetAxis != null)
					{
						(ParaSetAxis as AParaSet).AccessLevel = 0;

						// Access levels: a local view gets 0, a global view next to it gets 2, and
						// the native list (child 0) gets 3. With only a global view, that view
						// gets 0 and the native list 3. With no view, the native list gets 0.
						if (ParaSetGroup != null)
							(ParaSetGroup as AParaSet).AccessLevel = 2;

						(parDev[0] as ADmObject).AccessLevel = 3;
					}
					else if (ParaSetGroup != null && ParaSetAxis == null)
					{
						(ParaSetGroup as AParaSet).AccessLevel = 0;
						(parDev[0] as ADmObject).AccessLevel = 3;
					}
					else
					{
						(parDev[0] as ADmObject).AccessLevel = 0;
					}
				}

				// Children are moved to positions counting down from the last one: file systems
				// first, then the scope. For example, with 5 children and one file system, the
				// file system goes to position 4 and the scope to position 3.
				int idx = parDev.ChildCount - 1;
				foreach (IFS_System N in parDev.SearchBranch<IFS_System>())
					parDev.ChangeChildToFixedPosition(idx--, N);

				if (scope != null)
					parDev.ChangeChildToFixedPosition(idx--, scope);

				// The translation message is shown only for a non-invariant UI culture, which
				// CreateParaDeviceFinished is expected to translate into.
				if (!silent && BService.Instance.UiCulture != CultureInfo.InvariantCulture)
				{
					WaitMsg = BService.Instance.WaitMessage;
					WaitMsg.ShowMessage(string.Format(Properties.Resources.WaitTranslatingDeviceText, CultureManager.GetBestMatching(BService.Instance.UiCulture).DisplayName));
				}

				try
				{
					// The finishing step runs inside try/finally so that its wait message is
					// closed even when it throws.
					CreateParaDeviceFinished(parDev);
				}
				finally
				{
					if (WaitMsg != null)
					{
						WaitMsg.Close();
						WaitMsg = null;
					}
				}

				return parDev;
			}
			catch (Exception)
			{
				// The partial device is removed before the original exception is rethrown. A
				// failure during removal is only logged, so it does not hide the first error.
				if (parDev != null)
				{
					try
					{
						parDev.Remove();
					}
					catch (Exception ee)
					{
						BService.Instance.MessageCollection.AddError(ee);
					}
				}

				throw;
			}
			finally
			{
				// Closes whichever wait message is still open on any exit path, then raises
				// OnEndCreate to pair the earlier OnStartCreate.
				if (WaitMsg != null)
				{
					WaitMsg.Close();
					WaitMsg = null;
				}
				if (!silent) OnEndCreate(this);
			}
		}

		private AParaDevice CreateNativeParaDevice(bool silent, ICachedDeviceTypeSignature sig) 
		{ 
			// reduceCPUload is off while the device is built and is set back to true in the
			// finally, whether the build succeeds or fails.
			this.reduceCPUload = false;

			x2ViewDevice dev = null;

			try
			{
				dev = this.CreateNativeParaSingleAxisDevice(silent, sig) as x2ViewDevice;
				if (dev == null) return null;

				bool ExplicitMode = (sig != null);

				IWaitMessage WaitMessage = null;

				try
				{
					if (!silent)
					{
						WaitMessage = BService.Instance.WaitMessage;
						WaitMessage.ShowMessage(Properties.Resources.ScanningList + " " + dev.DeviceIdentification.DeviceName);
					}

					// The first IParaAxis found acts as the template. Axes 1 to AxisCount-1 are
					// cloned from it; for example, AxisCount 3 calls CloneAxis(1) and
					// CloneAxis(2). An AxisCount of 0 or 1 clones nothing.
					xParaAxis TemplateAxis = dev.SearchFirst(typeof(IParaAxis)) as xParaAxis;

					if (TemplateAxis != null)
					{
						uint AxisCount;

						if (!ExplicitMode)
						{
							// now get Axis Count
							AxisCount = Convert.ToUInt32(((IParaGroup)dev[0]).Parameter(Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_AxisCount))[0].DirectAsUnsigned);
						}
						else
						{
							// Offline, the axis count comes from the signature instead of the
							// PN_DV_AxisCount parameter of the live device.
							AxisCount = sig.AxisCount;
						}

						for (uint i = 1; i < AxisCount; i++)
							xParaAxis.CloneAxis(i, TemplateAxis);
					}

					// Every non-axis child of the native parameter set is moved to the last
					// position, so axis groups come first before the list is reorganized.
					foreach (IDmObject child in dev[0].Childs)
					{
						if (!(child is IParaAxis)) ((dev[0] as ADmObject)).ChangeChildToFixedPosition(dev[0].ChildCount - 1, child);
					}

					(dev[0] as AParaSet).ReOrganizeParameterList();
					// The wait message is closed by the inner finally before the outer finally
					// restores reduceCPUload.
					return dev;
				}
				finally
				{
					if (WaitMessage != null) WaitMessage.Close();
				}
			}
			catch (Exception)
			{
				try
				{
					// The device is removed only while it is still a child of this channel, so an
					// earlier removal is not repeated.
					if (dev != null && dev.IsChildOf(this))
						dev.Remove();
				}
				catch (Exception ee)
				{
					BService.Instance.MessageCollection.AddError(ee);
				}

				throw;
			}
			finally
			{
				this.reduceCPUload = true;
			}
		}

		/// <summary>
		/// Logs into a file system frame and takes the first entry of the directory's file list
		/// (index 0). With a progress view and an AFS_File, the progress-reporting copy is used;
		/// otherwise the plain copy with its flag set to true runs. Returns the name of the file on
		/// the device. LogOut runs in the finally on every exit.
		/// </summary>
		public string LoadFirstFileOfDirectory(IFS_System fs, string fileSystemDirectory, FileInfo destinationFilePath, IProgressView Progress)
		{
			FileSystemFrame actFrame = new FileSystemFrame(fs);

			actFrame.LogIn();

			try
			{
				IFS_File nextFile = actFrame.GetAbsolutDir(fileSystemDirectory).FsFiles[0];
				bool ok = false;

				if (Progress != null && nextFile is AFS_File)
				{
					(nextFile as AFS_File).FsFileCopyTo(destinationFilePath.FullName, Progress);
					ok = true;
				}

				if (!ok)
					nextFile.FsFileCopyTo(destinationFilePath.FullName, true);

				return nextFile.FsName;
			}
			finally
			{
				actFrame.LogOut();
			}
		}

		/// <summary>
		/// Reads one device file into the local path through a FileSystemFrame, and logs out in the
		/// finally even when the read throws.
		/// </summary>
		public void LoadFileOfDirectory(IFS_System fs, string fileSystemDirectory, FileInfo destinationFilePath, IProgressView Progress)
		{
			FileSystemFrame actFrame = new FileSystemFrame(fs);

			actFrame.LogIn();

			try
			{
				actFrame.ReadFile(destinationFilePath, fileSystemDirectory, Progress);
			}
			finally
			{
				actFrame.LogOut();
			}
		}

		/// <summary>
		/// Writes a local file to the device path through a FileSystemFrame. The login and logout
		/// pair brackets the transfer.
		/// </summary>
		public void SaveFileToDirectory(IFS_System fs, string fs_FilePath, FileInfo FilePath, IProgressView Progress)
		{
			FileSystemFrame actFrame = new FileSystemFrame(fs);

			actFrame.LogIn();

			try
			{
				actFrame.WriteFile(FilePath, fs_FilePath, Progress);
			}
			finally
			{
				actFrame.LogOut();
			}
		}

		/// <summary>
		/// The device-based overloads first resolve or create the file system with
		/// EnsureFileSystem, then delegate to the IFS_System versions.
		/// </summary>
		public void SaveFileToDirectory(string fs_FilePath, FileInfo FilePath, x2ViewDevice Device, IProgressView Progress)
		{
			SaveFileToDirectory(EnsureFileSystem(Device), fs_FilePath, FilePath, Progress);
		}

		public void LoadFileOfDirectory(string fileSystemDirectory, FileInfo destinationFilePath, x2ViewDevice Device, IProgressView Progress)
		{
			LoadFileOfDirectory(EnsureFileSystem(Device), fileSystemDirectory, destinationFilePath, Progress);
		}

		public string LoadFirstFileOfDirectory(string fileSystemDirectory, FileInfo destinationFilePath, x2ViewDevice Device, IProgressView Progress)
		{
			return LoadFirstFileOfDirectory(EnsureFileSystem(Device), fileSystemDirectory, destinationFilePath, Progress);
		}

		/// <summary>
		/// Returns the device's existing file system, or attaches a new xs2FS_System (access level
		/// 3, online) when the device supports one. A device without support raises an exception
		/// that names its root path.
		/// </summary>
		private IFS_System EnsureFileSystem(x2ViewDevice Device)
		{
			IFS_System FS = null;

			if ((FS = Device.SearchFirst(typeof(IFS_System)) as IFS_System) == null)
			{
				if (xs2FS_System.IsPresent(Device))
				{
					FS = new xs2FS_System();
					(FS as ADmObject).AccessLevel = 3;
					Device.Add(FS);
					FS.Online = true;
				}
				else
				{
					throw new Exception(string.Format("Device '{0}' has no file system support", Device.RootPath));
				}
			}

			return FS;
		}

		/// <summary>
		/// Evaluates the kernel (and associated) content of the active device description 
		/// and inserts it to a new paraDevice instance wit one axis group. 
		/// The device description is taken from the cache file store. If it is not found there, 
		/// the description file is loaded from the device file system into the cache.
		/// </summary>
		/// <param name="silent"> if <code>true</code> no wait and progress messages are shown</param>
		/// <returns> the new device instance </returns>
		private AParaDevice CreateNativeParaSingleAxisDevice(bool silent, ICachedDeviceTypeSignature ExplicitSignature)
		{
			// Resolves the parameter description through the device cache and falls back to
			// downloading it. Every exception is shown and turned into a null return, so callers
			// check for null rather than catching.
			this.IsDeviceFrame = false;
			// Clears any earlier abort request. The flag is checked once here before the cache
			// lookup starts.
			scanAborted = false;

			IProgressView Progress = null;

			// True while this call holds the add-pending reservation for the implicit signature,
			// that is, after BeginAddPending returned true. The later paths end the reservation
			// with EndAddPending.
			bool needToSlide = false;

			try
			{
				// get the explicit device signature

				if (ExplicitSignature == null)
				{
					// Without a signature the identification must be read from the device, so the
					// channel has to be online.
					if (!Online) throw new belsaBexException(ExceptionClassification.INTERNAL_ERROR, Errors.INVALID_CONSTELLATION, this);
					ExplicitSignature = new ADeviceCacheSignature(DeviceIdentification_Online, null, this);
				}
	
				// can the device be found in the cache ?
				ICachedDeviceTypeSignature ImplicitSignature = ExplicitSignature.ConvertToImplicitSignature();

				FileInfo cacheFilePath = ACom.BuildCacheFilePath(ImplicitSignature);
				FileInfo explicitCacheFilePath = ACom.BuildCacheFilePath(ExplicitSignature);

				x2DeviceParaCache ParaChache = new x2DeviceParaCache();

				if (scanAborted) throw new Exception("Scan aborted");

				AParaDevice ParaDevice = null;
				// The waiting branch takes the channel offline, so the entry state is remembered
				// here and restored in the finally after the loop.
				bool resetOnline = this.Online;

				try
				{
					// Each pass tries, in order: the implicit cache entry, then the explicit entry
					// (whose data is then also saved under the implicit name), then waiting while
					// another caller is adding. Only then does it reserve. Once this call holds
					// the reservation and still finds no entry, it breaks out to download the
					// description.
					while (true)
					{
						// case 1: explicit signature (applied to physical parameter set) is registered as implicit signature
						if (BService.Instance.DeviceCacheManager.IsEntry(ImplicitSignature))
						{
							try
							{
								cacheFilePath.Refresh();

								if (cacheFilePath.Exists)
								{
									ParaChache.ReadXml(cacheFilePath.FullName);

									ParaDevice = this.CreateParaDevice_Offline(ParaChache, ExplicitSignature.DeviceTypeID, silent, ExplicitSignature);

									if (ParaDevice == null) return null;

									ParaDevice.UpdateDeviceIdentification();
									ParaDevice.CheckDeviceName();

									// If this call had reserved the signature and the entry
									// appeared meanwhile, the reservation is ended with true
									// before returning.
									if (needToSlide)
									{
										BService.Instance.DeviceCacheManager.EndAddPending(ImplicitSignature, true);
										needToSlide = false;
									}

									return ParaDevice;
								}
							}
							catch (Exception EE)
							{
								try
								{
									BService.Instance.MessageCollection.AddWarning(EE);

									if (ParaDevice != null && ParaDevice.IsChildOf(this))
										ParaDevice.Remove();
								}
								catch (Exception ee)
								{
									BService.Instance.MessageCollection.AddError(ee);
								}
							}

							// A registered signature without a readable file falls through to this
							// warning, and the loop then runs again.
							BService.Instance.MessageCollection.AddWarning(new Exception(string.Format("No cache file found for registered implicit signature '{0}'", ImplicitSignature.ToString())));
						}
						// case2: explicit signature is registered (allow adaption of the signature)
						else if (BService.Instance.DeviceCacheManager.IsEntry(ExplicitSignature))
						{
							try
							{
								explicitCacheFilePath.Refresh();

								if (explicitCacheFilePath.Exists)
								{
									ParaChache.ReadXml(explicitCacheFilePath.FullName);

									ParaDevice = this.CreateParaDevice_Offline(ParaChache, ExplicitSignature.DeviceTypeID, silent, ExplicitSignature);

									if (ParaDevice == null) return null;

									ParaDevice.CheckDeviceName();

									// Implicit cache file not yet created/registered -> save
									try
									{
										// Saves the just-read data, including the identification
										// values CreateParaDevice_Offline patched in, under the
										// implicit name and registers it. Write or registration
										// failures are ignored because the device was already
										// built.
										ParaChache.WriteXml(cacheFilePath.FullName);

										BService.Instance.DeviceCacheManager.Add(ImplicitSignature);
										BService.Instance.DeviceCacheManager.Save();
									}
									catch { }

									BService.Instance.DeviceCacheManager.EndAddPending(ImplicitSignature, true);
									needToSlide = false;

									return ParaDevice;
								}
							}
							catch (Exception EE)
							{
								try
								{
									BService.Instance.MessageCollection.AddWarning(EE);

									if (ParaDevice != null && ParaDevice.IsChildOf(this))
										ParaDevice.Remove();
								}
								catch (Exception ee)
								{
									BService.Instance.MessageCollection.AddError(ee);
								}
							}

							BService.Instance.MessageCollection.AddWarning(new Exception(string.Format("No cache file found for registered explicit signature '{0}'", ExplicitSignature.ToString())));
						}
						else if (!needToSlide && BService.Instance.DeviceCacheManager.IsAddPending(ImplicitSignature))
						{
							// Another caller is filling the cache for this signature. The channel
							// goes offline and polls every 300 ms until an entry appears or the
							// pending state ends.
							this.Online = false;

							BService.Instance.Sleep(300);
						}
						else
						{
							// Breaking is allowed only after this call holds the reservation. A
							// failed BeginAddPending leaves needToSlide false, so the loop keeps
							// polling.
							if (needToSlide)
								break;

							needToSlide = BService.Instance.DeviceCacheManager.BeginAddPending(ImplicitSignature);
						}
					}
				}
				finally
				{
					try
					{
						if (resetOnline)
							this.Online = true;
					}
					catch (Exception ee)
					{
						BService.Instance.MessageCollection.AddError(ee);
					}
				}

				// cache file not found - load the description from the device file system

				string tmpDevDescr_FileSystemPath = "Meta Data:\\Parameter\\XML\\ParameterDataBase.xml";

				try
				{
					IxViewDevice ViewDev = null;
					IAParaSet FuncFolder = null;

					try
					{
						// A temporary device instance is created only to reach the device file
						// system. The finally removes it again.
						ViewDev = BService.Instance.DeviceManager.CreateDeviceInstance(ExplicitSignature.DeviceTypeID) as IxViewDevice;

						Add(ViewDev);

						FuncFolder = ViewDev.ParaSetFactory(0, Properties.Resources.NameNativeParaList);
						(ViewDev as IADmObject).Add(FuncFolder);

						if (!silent)
						{
							Progress = BService.Instance.ProgressView;
							Progress.Show(Properties.Resources.ScanningList + " " + ViewDev.DeviceIdentification.DeviceName);
						}

						BService.Instance.MessageCollection.AddLog(string.Format("Start of creating parameter cache file {0}", cacheFilePath.FullName), this);

						// The cache object may hold rows from a failed read attempt in the loop,
						// so it is emptied before the new file is parsed.
						ParaChache.Clear();

						// A file system is required here, because the description exists only as a
						// file on the device.
						if (!xs2FS_System.IsPresent(ViewDev as x2ViewDevice))
							throw new Exception("Cannot read parameter description. Device has no file system");

						// The description file is downloaded directly to the implicit cache file
						// path.
						LoadFileOfDirectory(tmpDevDescr_FileSystemPath, cacheFilePath, ViewDev as x2ViewDevice, Progress);

						try
						{
							// Also stored under the explicit name. FileInfo.CopyTo without
							// overwrite throws when the target exists, and that failure is
							// ignored.
							cacheFilePath.CopyTo(explicitCacheFilePath.FullName);
						}
						catch { }

						// The reservation is ended with false once the download succeeds.
						// needToSlide is then cleared, so neither finally ends it a second time.
						BService.Instance.DeviceCacheManager.EndAddPending(ImplicitSignature, false);
						BService.Instance.DeviceCacheManager.Save();
						needToSlide = false;
					}
					finally
					{
						if (ViewDev != null && ViewDev.IsChildOf(this))
							ViewDev.Remove();

						// needToSlide is still set here only when the download path threw, and the
						// reservation is then ended with true.
						if (needToSlide)
						{
							BService.Instance.DeviceCacheManager.EndAddPending(ImplicitSignature, true);
							needToSlide = false;
						}
					}

					// The downloaded file is parsed and turned into a device. Any parse error is
					// rewrapped with both the local path and the device path.
					ParaDevice = null;

					try
					{
						ParaChache.ReadXml(cacheFilePath.FullName);

						ParaDevice = this.CreateParaDevice_Offline(ParaChache, ExplicitSignature.DeviceTypeID, silent, ExplicitSignature);
					}
					catch (Exception EE)
					{
						throw new Exception(string.Format("Error while reading device parameter description file '{0}'. It´s file path on device file system is '{1}'", cacheFilePath.FullName, tmpDevDescr_FileSystemPath), EE);
					}

					if (ParaDevice == null) return null;

					ParaDevice.CheckDeviceName();

					return ParaDevice;
				}
				finally
				{
					// A last check that releases a reservation that is still held before the
					// progress view closes and the end is logged.
					try
					{
						if (needToSlide)
							BService.Instance.DeviceCacheManager.EndAddPending(ImplicitSignature, true);
					}
					catch (Exception ee)
					{
						BService.Instance.MessageCollection.AddError(ee);
					}

					if (Progress != null) Progress.Close();

					BService.Instance.MessageCollection.AddLog(string.Format("End of creating parameter cache file {0}", cacheFilePath), this);
				}
			}
			catch (Exception EE)
			{
				// Every failure in the method ends here: it is shown to the user and turned into a
				// null return.
				BService.Instance.ShowException(EE, this);
				return null;
			}
		}

		private x2Para GetCachedParameter(IxViewDevice device, xParaAxis axis, IParaNoneAxis system, x2DeviceParaCache.TBx_ParameterRow row)
		{
			// Starts at 0 so that the error message in the catch has an id even when reading Id
			// itself failed.
			uint id = 0U;
			uint subCount;
			string name, introduction, detailedDescription;
			byte readLevel, writeLevel;
			uint attributes, serviceAttributes;
			bool isComplex;
			bool IsInteractive;
			uint groupId;
			uint saveGroups;

			// All row fields are copied first, because a row accessor can throw. A failure is
			// upgraded to a communication error; if ProceedException returns false it is thrown,
			// otherwise null is returned.
			try
			{
				id = row.Id;
				subCount = row.SubCount;
				name = row.Name;
				introduction = row.Introduction;
				detailedDescription = row.DetailedDescription;
				readLevel = row.ReadLevel;
				writeLevel = row.WriteLevel;
				attributes = row.Attributes;
				serviceAttributes = row.ServiceAttributes;
				isComplex = row.IsComplex;
				IsInteractive = row.IsInteractive;
				groupId = row.GroupId;
				saveGroups = row.SaveGroups;
			}
			catch (Exception xEE)
			{
				if (xEE is belsaBexException)
				{
					belsaBexException xException = new belsaBexException(UpgradeExceptionClassToCommError(xEE), Errors.COM_ERR_I, this, xEE.Message + "->" + (xEE as IException).AdditionalInfo, xEE);

					if (!BService.Instance.ProceedException((Exception)xException, this))
						throw xException;
				}
				else
				{
					belsaBexException xException = new belsaBexException(UpgradeExceptionClassToCommError(xEE), Errors.COM_ERR_I, this, xEE.Message + ", guessed id = " + id, xEE);

					if (!BService.Instance.ProceedException((Exception)xException, this))
						throw xException;
				}

				return null;
			}

			// Bit i of saveGroups becomes entry i. For example, saveGroups 0x5 marks save groups 0
			// and 2.
			bool[] SaveGroupInclusions = new bool[32];
			for (int i = 0; i < 32; i++)
				SaveGroupInclusions[i] = ((saveGroups & (1 << i)) != 0);

			ShowTypes displayAttribute = ShowTypes.Decimal;

			x2Para par = null;

			// With a device, its factory builds the parameter and harmonizes the access levels.
			// Without one, a plain x2Para with the raw levels is built; CreateParaDevice_Offline
			// uses this for identification reads before any device exists.
			if (device != null)
			{
				par = device.ParameterFactory(id, name, device.HarmonizeLevel(readLevel), device.HarmonizeLevel(writeLevel), SaveGroupInclusions) as x2Para;
			}
			else
			{
				par = new x2Para(id, name, Convert.ToUInt32(readLevel), Convert.ToUInt32(writeLevel), SaveGroupInclusions);
			}

			par.IsInteractive = IsInteractive;
			par.IsProcessSuitable = ((attributes & Convert.ToUInt32(PARA_ATTRIBUT_ISPROCSUITABLE)) != 0);

			(par as ADmObject).Introduction = introduction;
			par.Attributes = attributes;
			// DisplayAttributes is cleared, then rebuilt from the three native service attribute
			// bits below.
			par.DisplayAttributes = 0;

			if ((serviceAttributes & (1u << (int)NativeDisplayAttributes.AsapEffective)) != 0)
				par.DisplayAttributes |= (1u << (int)DisplayAttributes.AsapEffective);

			if ((serviceAttributes & (1u << (int)NativeDisplayAttributes.Interactive)) != 0)
				par.DisplayAttributes |= (1u << (int)DisplayAttributes.Interactive);

			if ((serviceAttributes & (1u << (int)NativeDisplayAttributes.RealTimeEffective)) != 0)
				par.DisplayAttributes |= (1u << (int)DisplayAttributes.RealTimeEffective);

			// With no system group, the parameter stays detached. A multi-axis parameter with an
			// axis group is placed only as its first-axis instance; any other instance returns
			// null and gets no sub parameters. Everything else goes to the system group with the
			// row's groupId.
			if (system != null)
			{
				if (axis != null && par.IsMultiAxis)
				{
					if (par.IsFirstAxis)
						((axis.Child(groupId) as BParaGroup) as ADmObject).Add(par);
					else
						return null;
				}
				else
				{
					(system.Child(groupId) as BParaGroup).Add(par);
				}
			}

			// Sub rows are read by index up to subCount. A complex parameter uses row subIDX for
			// each sub parameter. A simple one builds all of its sub parameters from row 0 in a
			// single inner loop.
			x2DeviceParaCache.TBx_SubParameterRow[] subPars = row.GetTBx_SubParameterRows();
			for (uint subIDX = 0; subIDX < subCount; subIDX++)
			{
				// determine display type
				if ((subPars[subIDX].Attributes & (1u << (int)BaseStructAttributes.PARA_BS_ATB_ShowHex)) != 0)
					displayAttribute = ShowTypes.Hex;
				else if ((subPars[subIDX].Attributes & (1u << (int)BaseStructAttributes.PARA_BS_ATB_ShowBinary)) != 0)
					displayAttribute = ShowTypes.Binary;
				else if ((subPars[subIDX].Attributes & (1u << (int)BaseStructAttributes.PARA_BS_ATB_ShowValueList)) != 0)
					displayAttribute = ShowTypes.List;
				else
					displayAttribute = ShowTypes.Decimal;

				try
				{
					string subName = subPars[subIDX].Name;

					// Non-complex: the inner loop runs from subIDX up to subCount-1 on the same
					// table row. For example, with subCount 3, subs 0, 1 and 2 are all made from
					// row 0, and subIDX then ends the outer loop. Complex: maxSubIdx equals
					// subIDX, so each outer pass adds exactly one sub from row subIDX.
					uint maxSubIdx;
					if (!isComplex)
						maxSubIdx = (subCount - 1);
					else
						maxSubIdx = subIDX;

					ASubPara subPar = null;

					// now implement sub parameters
					uint tabIdx = subIDX;
					switch (subPars[tabIdx].DataType)
					{
						// Each case follows the same pattern. The name and introduction are taken
						// from the row only for complex parameters with more than one sub;
						// otherwise introAndTextFromParent is set so that the parent's texts are
						// used. Bitfields force List display and turn a nonzero default into true.
						case (byte)FieldbusDatatypes.PARA_DT_BITFIELD_32:
							for (; ; )
							{
								displayAttribute = ShowTypes.List;
								subPar = new BSubParaBool32(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "", Int32.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture) != 0);

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_BITFIELD_16:
							for (; ; )
							{
								displayAttribute = ShowTypes.List;
								subPar = new BSubParaBool16(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "", Int32.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture) != 0);

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_BITFIELD_8:
							for (; ; )
							{
								displayAttribute = ShowTypes.List;
								subPar = new BSubParaBool8(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "", Int32.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture) != 0);

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						// ASCII and ASCIIZ sub parameters are built the same way, as strings
						// limited to the row's MaxStringLen.
						case (byte)FieldbusDatatypes.PARA_DT_ASCII:
							for (; ; )
							{
								subPar = new BSubParaString(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "", Convert.ToInt32(subPars[tabIdx].MaxStringLen), subPars[tabIdx].Default);

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_ASCIIZ:
							for (; ; )
							{
								subPar = new BSubParaString(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "", Convert.ToInt32(subPars[tabIdx].MaxStringLen), subPars[tabIdx].Default);

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						// Min, max and default are parsed with the invariant culture. A text that
						// fails to parse is caught below, reported, and ends the sub loop, leaving
						// the sub parameters created so far.
						case (byte)FieldbusDatatypes.PARA_DT_FLOAT:
							for (; ; )
							{
								subPar = new BSubParaFloat(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "",
														subPars[tabIdx].Unit,
														Double.Parse(subPars[tabIdx].Min, CultureInfo.InvariantCulture),
														Double.Parse(subPars[tabIdx].Max, CultureInfo.InvariantCulture),
														Double.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture));

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_SI16:
							for (; ; )
							{
								subPar = new BSubParaInt16(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "",
														displayAttribute,
														subPars[tabIdx].Unit,
														Int16.Parse(subPars[tabIdx].Min, CultureInfo.InvariantCulture),
														Int16.Parse(subPars[tabIdx].Max, CultureInfo.InvariantCulture),
														Int16.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture));

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_SI32:
							for (; ; )
							{
								subPar = new BSubParaInt32(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "",
														displayAttribute,
														subPars[tabIdx].Unit,
														Int32.Parse(subPars[tabIdx].Min, CultureInfo.InvariantCulture),
														Int32.Parse(subPars[tabIdx].Max, CultureInfo.InvariantCulture),
														Int32.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture));

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_SI8:
							for (; ; )
							{
								subPar = new BSubParaInt8(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "",
														displayAttribute,
														subPars[tabIdx].Unit,
														sbyte.Parse(subPars[tabIdx].Min, CultureInfo.InvariantCulture),
														sbyte.Parse(subPars[tabIdx].Max, CultureInfo.InvariantCulture),
														sbyte.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture));

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_UI16:
							for (; ; )
							{
								subPar = new BSubParaUInt16(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "",
														displayAttribute,
														subPars[tabIdx].Unit,
														UInt16.Parse(subPars[tabIdx].Min, CultureInfo.InvariantCulture),
														UInt16.Parse(subPars[tabIdx].Max, CultureInfo.InvariantCulture),
														UInt16.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture));

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_UI32:
							for (; ; )
							{
								subPar = new BSubParaUInt32(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "",
														displayAttribute,
														subPars[tabIdx].Unit,
														UInt32.Parse(subPars[tabIdx].Min, CultureInfo.InvariantCulture),
														UInt32.Parse(subPars[tabIdx].Max, CultureInfo.InvariantCulture),
														UInt32.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture));

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						case (byte)FieldbusDatatypes.PARA_DT_UI8:
							for (; ; )
							{
								subPar = new BSubParaUInt8(subIDX, (isComplex && (subCount > 1)) ? subPars[tabIdx].Name : "",
														displayAttribute,
														subPars[tabIdx].Unit,
														byte.Parse(subPars[tabIdx].Min, CultureInfo.InvariantCulture),
														byte.Parse(subPars[tabIdx].Max, CultureInfo.InvariantCulture),
														byte.Parse(subPars[tabIdx].Default, CultureInfo.InvariantCulture));

								subPar.Introduction = (isComplex && (subCount > 1)) ? subPars[tabIdx].Introduction : "";

								subPar.introAndTextFromParent = !isComplex || subCount == 1;

								par.Add(subPar);
								if (subIDX >= maxSubIdx) break;
								subIDX++;
								if (isComplex)
									tabIdx++;
							}

							break;
						// Unknown data types are only logged here. subPar is not assigned in this
						// case.
						default:
							BService.Instance.MessageCollection.AddLog("Unkown data type \"" + subPars[tabIdx].sDataTypeName + "\" ignored!", this.ToString(), par.ToString());
							break;
					}

					// The display type decided above, or List for bitfields, is applied after the
					// sub parameter is created.
					subPar.ShowType = displayAttribute;

					// text assignment for ENUMs
					if (displayAttribute == ShowTypes.List && !(subPar is BSubParaBool32) && !(subPar is BSubParaBool16) && !(subPar is BSubParaBool8))
					{
						// text assignment not more than 1000 entries
						if (((subPar.IMax - subPar.IMin) < 1000))
						{
							try
							{
								// The table covers IMin to IMax and is filled with defaults first.
								// For example, IMin 0 and IMax 3 give "Value_0" to "Value_3". A
								// text row with TextId 2 then replaces entry 2. Ranges of 1000 or
								// more are not built and only warned about.
								uint numEnumEntries = Convert.ToUInt32(subPar.IMax - subPar.IMin) + 1;

								string[] Enum_ValueText = new string[numEnumEntries];
								string[] Enum_IntroText = new string[numEnumEntries];

								long idx = subPar.IMin;
								for (int i = 0; i < numEnumEntries; i++)
								{
									Enum_ValueText[i] = "Value_" + idx;
									Enum_IntroText[i] = "";

									idx++;
								}

								// Textzuordnungen auslesen und abspeichern
								try
								{
									// Text ids are stored as absolute values and shifted by IMin.
									// Ids outside the range are skipped, and a read failure keeps
									// the default texts.
									int startVal = Convert.ToInt32(subPar.IMin);

									x2DeviceParaCache.TBx_SubParaTextRow[] textRows = subPars[tabIdx].GetTBx_SubParaTextRows();
									for (int i = 0; i < textRows.Length; i++)
									{
										int iTextID = Convert.ToInt32((textRows[i].TextId - startVal));

										if (iTextID >= 0 && iTextID < Enum_ValueText.Length)
										{
											Enum_ValueText[iTextID] = textRows[i].Name;
											Enum_IntroText[iTextID] = textRows[i].Introduction;
										}
									}
								}
								catch { }

								// Only sub parameters that are BSubParaInt64 or BSubParaUInt64
								// receive the text arrays.
								if (subPar is BSubParaInt64)
								{
									(subPar as BSubParaInt64).SetValueText(Enum_ValueText);
									(subPar as BSubParaInt64).SetIntroText(Enum_IntroText);
								}
								else if (subPar is BSubParaUInt64)
								{
									(subPar as BSubParaUInt64).SetValueText(Enum_ValueText);
									(subPar as BSubParaUInt64).SetIntroText(Enum_IntroText);
								}
							}
							catch (Exception eex)
							{
								BService.Instance.MessageCollection.AddWarning("Erroneous sub parameter enumeration text definition of device ignored", eex.Message, subPar);
							}
						}
						else
							BService.Instance.MessageCollection.AddWarning("Erroneous sub parameter enumeration text definition of device ignored", subPar);
					}
					else if (displayAttribute == ShowTypes.Binary || displayAttribute == ShowTypes.Hex)
					{
						// bit names
						string[] bitNames = subPar.BitNames;
						// The sub parameter's current bit name arrays are used, indexed by TextId.
						// Rows with a null TextId are skipped, and an index failure ends the
						// filling but keeps the names already set.
						string[] bitIntros = subPar.BitIntros;

						try
						{
							x2DeviceParaCache.TBx_SubParaTextRow[] textRows = subPars[tabIdx].GetTBx_SubParaTextRows(); ;
							foreach (x2DeviceParaCache.TBx_SubParaTextRow row2 in textRows)
							{
								if (!row2.IsTextIdNull())
								{
									bitNames[row2.TextId] = row2.Name;
									bitIntros[row2.TextId] = row2.Introduction;
								}
							}
						}
						catch { }

						subPar.bitNames = bitNames;
						subPar.bitIntros = bitIntros;
					}
				}
				catch (Exception EX)
				{
					// The error is reported with the parameter id and sub index. The break stops
					// building further sub parameters of this parameter.
					BService.Instance.ShowException((Exception)new belsaBexException(UpgradeExceptionClass(EX, ExceptionClassification.INVALID_PARA_DEFINITION), Errors.PARAM_ERR, this, EX.Message + "\nid = " + id + ", sub id = " + subIDX, EX), this);
					break;
				}
			}

			// now add the extended descriptions
			if (!detailedDescription.Equals(""))
				par.extendedDescription = detailedDescription;

			// read sub parameter values and commit intro text contents
			if ((par as ADmObject).ChildCount > 0)
			{
				try
				{
					// The stored stream is applied only when sub parameters exist.
					// SetCachedParameter rewrites this stream, so patched values appear here. A
					// failure returns null only when ProceedException declines it.
					par.InitStream(row.Stream);
				}
				catch (Exception qq)
				{
					if (qq is IException)
					{
						if (!BService.Instance.ProceedException((qq as IException), this)) return null;
					}
					else
					{
						if (!BService.Instance.ProceedException(qq, this)) return null;
					}
				}
			}

			return par;
		}

		/// <summary>
		/// Sets a pair of parameter description values in device cache.
		/// </summary>
		private void SetCachedParameter(IxViewDevice device, x2DeviceParaCache paraCache, uint paraId, uint index, string newValue)
		{
			// Searches the children of the parameter set at index SetCount-1 for system groups and
			// builds the parameter there. It returns after the first success. If every attempt
			// failed, the last exception is rethrown; if no system group exists, an exception is
			// raised.
			Exception exEx = null;

			for (int i = 1; i <= device.SetCount; i++)
			{
				foreach (IDmObject SrchGr in device.ParaSets[(int)device.SetCount - 1].Childs)
				{
					if (SrchGr is IParaNoneAxis)
					{
						try
						{
							SetCachedParameter(device, null, SrchGr as IParaNoneAxis, paraCache, paraId, index, newValue);
							return;
						}
						catch (Exception ex)
						{
							exEx = ex;
						}
					}
				}
			}

			if (exEx != null) throw exEx;

			throw new Exception("No axis independent group found in current device");
		}

		/// <summary>
		/// Sets a pair of parameter description values in device cache.
		/// </summary>
		private void SetCachedParameter(IxViewDevice device, xParaAxis axis, IParaNoneAxis system, x2DeviceParaCache paraCache, uint paraId, uint index, string newValue)
		{
			// ensure activated description
			x2Para newPara = GetCachedParameter(device, axis, system, paraCache, paraId);

			// The new value is parsed through the sub parameter's string setter. The whole
			// parameter stream is then serialized back into row.Stream, so later
			// GetCachedParameter calls read the changed value from the cache.
			newPara[index].AsString = newValue;

			// modify internal parameter stream storage
			x2DeviceParaCache.TBx_ParameterRow row = GetCachedParameterRow(paraCache, paraId);

			if (row != null)
			{
				row.Stream = newPara.ParaStream.ConvertToString();
			}
			else
				throw new Exception(string.Format("Parameter cache modify failed! No parameter found with ID {0}", paraId));
		}

		/// <summary>
		/// Returns null when the id has no row; otherwise builds the parameter from the row with
		/// the given placement.
		/// </summary>
		private x2Para GetCachedParameter(IxViewDevice device, xParaAxis axis, IParaNoneAxis system, x2DeviceParaCache paraCache, uint paraID)
		{
			x2DeviceParaCache.TBx_ParameterRow row = GetCachedParameterRow(paraCache, paraID);

			if (row == null) return null;

			return GetCachedParameter(device, axis, system, row);
		}

		/// <summary>
		/// Returns null on a lock timeout (two seconds), on any exception, or when the id is
		/// absent. A missing id triggers one rebuild from the given cache, so a dictionary built
		/// from another cache is replaced. Example: built from cache A, an id found only in cache B
		/// rebuilds CacheDic from B.
		/// </summary>
		private x2DeviceParaCache.TBx_ParameterRow GetCachedParameterRow(x2DeviceParaCache paraCache, uint paraID)
		{
			if (!Monitor.TryEnter(CacheDic_SyncObject, 2000))
				return null;

			try
			{
				if (CacheDic == null)
					InitCacheDic(paraCache);

				if (CacheDic == null || !CacheDic.ContainsKey(paraID))
					InitCacheDic(paraCache);

				if (CacheDic == null || !CacheDic.ContainsKey(paraID))
					return null;

				return CacheDic[paraID];
			}
			catch
			{
				return null;
			}
			finally
			{
				Monitor.Exit(CacheDic_SyncObject);
			}
		}

		/// <summary>
		/// Duplicate ids keep the first row and log a warning for each later one. If building
		/// throws, CacheDic is set to null, so the next lookup tries again.
		/// </summary>
		private void InitCacheDic(x2DeviceParaCache paraCache)
		{
			try
			{
				CacheDic = new Dictionary<uint, x2DeviceParaCache.TBx_ParameterRow>();

				foreach (x2DeviceParaCache.TBx_ParameterRow row in paraCache.TBx_Parameter.Rows)
				{
					if (CacheDic.ContainsKey(row.Id))
						BService.Instance.MessageCollection.AddWarning(new Exception(string.Format("Multiple entries for parameter {0} found in parameter cache", row.Id)));
					else
						CacheDic.Add(row.Id, row);
				}
			}
			catch
			{
				CacheDic = null;
			}
		}

		private AParaDevice CreateParaDevice_Offline(x2DeviceParaCache ParaCache, uint DeviceID, bool silent, ICachedDeviceTypeSignature adaptSig)
		{
			// The in-memory cache is patched with the signature's values before identification is
			// read from it. The patched rows are what the explicit-signature path of
			// CreateNativeParaSingleAxisDevice then writes to disk.
			this.IsDeviceFrame = false;
			scanAborted = false;

			IWaitMessage WaitMsg = null;
			IxViewDevice ViewDev = null;

			try
			{
				// first dummy read out: Get device identification from cached parameters
				x2DeviceParaCache.TBx_DeviceDescriptionRow deviceDesc = ParaCache.TBx_DeviceDescription[0];

				BDeviceIdentification devIdent = new BDeviceIdentification();

				// A device id of 0 from the caller falls back to the id stored in the description.
				if (DeviceID == 0) DeviceID = deviceDesc.Id;

				devIdent.DeviceID = DeviceID;

				// don't take identification from parameter
				SetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_DeviceAliasName), 0, "");

				// use names of signature as cache name
				SetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_DeviceName), 0, adaptSig.DeviceName);
				// The description row's name is set too, because devIdent.DeviceName is taken from
				// that row below.
				deviceDesc.Name = adaptSig.DeviceName;

				// determine axis count
				switch (DeviceID)
				{
					// For bios and servo ids the cached axis count is left unchanged. Other ids
					// take the signature's axis count.
					case DeviceIdBios:
					case DeviceIdDigitalServo:
						// do nothing in cas of digital servo since it may done by software
						break;
					default:
						SetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_AxisCount), 0, adaptSig.AxisCount.ToString());
						break;
				}

				// determine article number
				SetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_ArticleNumber), 0, adaptSig.ArticleNumber);

				switch (DeviceID)
				{
					case DeviceIdBios:
					case DeviceIdDigitalServo:
						// in case of servo there may be no current value reading access
						break;
					// The signature stores the power stage with an "A" suffix, which is stripped
					// for sub index 18. Example: "4.5A" becomes "4.5". "Any" or an empty value
					// clears it to 0 (the float takes no empty text).
					default:
						// determine powerstage implicit ccurrent value
						if (adaptSig.PowerStage.Equals("Any") || adaptSig.PowerStage == "")
							SetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PST_AM_CurrentValues), 18, "0");
						else
							SetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PST_AM_CurrentValues), 18, adaptSig.PowerStage.Replace("A", ""));
						break;
				}

				// main pass: Instantiate device object by evaluating device ident from new compiled identification paras

				devIdent.DeviceName = deviceDesc.Name;
				// The software version is taken from the description row rather than from a
				// parameter.
				devIdent.SwVersionString = deviceDesc.SwVersionString;
				devIdent.SwVersion = deviceDesc.SwVersion;

				// AliasName (ID 3)
				devIdent.AliasName = GetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_DeviceAliasName))[0].AsString;

				// sachnummer 
				devIdent.ArticleNumber = GetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_ArticleNumber))[0].AsString;

				// anzahl achsen
				devIdent.AxisCount = Convert.ToInt32(GetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_AxisCount))[0].AsInt);

				// baureihe
				devIdent.OemFamilyName = GetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_DeviceFamilyName))[0].AsString;

				// OEM Seriennummer
				devIdent.OEMSerialNumber = GetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_OEM_SerialNumber))[0].AsString;

				// Endstufenstrom
				switch (DeviceID)
				{
					case DeviceIdBios:
					case DeviceIdDigitalServo:
						break;
					default:
						// Sub index 18 of the current-values parameter holds the power stage value
						// written earlier, and BuildPowerStageName builds the name from it.
						devIdent.PowerStage = AParaDevice.BuildPowerStageName(GetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PST_AM_CurrentValues)), 18);
						break;
				}

				// Seriennummer
				devIdent.SerialNumber = GetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_SerialNumber))[0].AsString;

				// Hersteller
				devIdent.VendorName = GetCachedParameter(null, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_VendorName))[0].AsString;

				// The device is created from the id and the assembled identification, then
				// attached to this channel, so failure handling can remove it.
				ViewDev = BService.Instance.DeviceManager.CreateDeviceInstance(DeviceID, devIdent) as IxViewDevice;

				Add(ViewDev);

				// introduce the basic native parameter set
				IAParaSet FuncFolder = ViewDev.ParaSetFactory(0, Properties.Resources.NameNativeParaList);
				// Every parameter built below lands in this native list, either in the axis group
				// or in the system group.
				FuncFolder.Introduction = Properties.Resources.IntroNativeParaList;
				(ViewDev as IADmObject).Add(FuncFolder);

				// start parameter creation process
				if (!silent)
				{
					WaitMsg = BService.Instance.WaitMessage;
					WaitMsg.ShowMessage(Properties.Resources.CheckingList + " " + ViewDev.DeviceIdentification.DeviceName);
					// Progress is reported from 0 to 100 only when not silent.
					OnProgressCreate(0, this);
				}

				/* evaluate multi axis offset and generate required axis groups */
				uint multiAxisOffset = 0;
				// Stays null for bios and servo, so GetCachedParameter puts every parameter into
				// the system group.
				xParaAxis axisGr = null;

				switch (DeviceID)
				{
					case DeviceIdBios:
					case DeviceIdDigitalServo:
						break;
					default:
						// The multi-axis offset parameter is built with the view device and no
						// group, only to read its value for the first axis group.
						multiAxisOffset = Convert.ToUInt32(GetCachedParameter(ViewDev, null, null, ParaCache, Convert.ToUInt32(BasicDeviceIdentParameter.PN_PARA_MultiAxisOffset))[0].AsUnsigned);
						axisGr = new xParaAxis(0, multiAxisOffset);
						(FuncFolder as IADmObject).Add(axisGr);
						break;
				}

				/* get kernel parameter status and create according parameters, parameter groups, save groups and status texts */
				AParaNoneAxis sysGr = new AParaNoneAxis(Properties.Resources.Text_SystemGroup);
				(FuncFolder as IADmObject).Add(sysGr);

				// Used as the progress denominator. For example, row 50 of a ParaCount of 200
				// reports 25%.
				uint KernelParaCount = deviceDesc.ParaCount;

				// create axis group representations
				x2DeviceParaCache.TBx_GroupsRow GrRow = deviceDesc.GetTBx_GroupsRows()[0];
				// The same group list is created in both the axis group and the system group with
				// the same index, so a row's groupId resolves in either one.
				for (uint grIdx = 0; grIdx < GrRow.GetTBx_GroupListRows().Length; grIdx++)
				{
					if (axisGr != null)
						(axisGr as ADmObject).Add(new BParaGroup(grIdx, GrRow.GetTBx_GroupListRows()[grIdx].Name));

					(sysGr as ADmObject).Add(new BParaGroup(grIdx, GrRow.GetTBx_GroupListRows()[grIdx].Name));
				}

				// create save group status texts
				x2DeviceParaCache.TBx_SaveGroupsRow SaveGrRow = deviceDesc.GetTBx_SaveGroupsRows()[0];
				// Save group names from the description serve as both the text and the
				// introduction on the device.
				string[] saveGroupTexts = new string[SaveGrRow.GetTBx_SaveGroupListRows().Length];
				for (uint grIdx = 0; grIdx < SaveGrRow.GetTBx_SaveGroupListRows().Length; grIdx++)
				{
					saveGroupTexts[grIdx] = SaveGrRow.GetTBx_SaveGroupListRows()[grIdx].Name;
				}

				// set drive designer relevant texts
				ViewDev.saveGroupsText = saveGroupTexts;
				ViewDev.saveGroupsIntroduction = saveGroupTexts;

				// create parameters (force focused instantiation since most actions require knowledge concerning the 
				// asked parameter
				x2DeviceParaCache.TBx_ParameterRow[] AllParaRows = deviceDesc.GetTBx_ParameterRows();
				// Each row becomes a parameter that GetCachedParameter adds to its group itself,
				// so its return value is not needed. A set scanAborted flag stops the build with
				// an exception.
				for (uint childCounter = 0; childCounter < AllParaRows.Length; childCounter++)
				{
					if (scanAborted) throw new Exception("Scan aborted");
					if (!silent)
						OnProgressCreate(Convert.ToInt32((childCounter * 100) / KernelParaCount), this);

					GetCachedParameter(ViewDev, axisGr, sysGr, AllParaRows[childCounter]);
				}

				if (!silent) OnProgressCreate(100, this);

				return ViewDev as AParaDevice;
			}
			catch (Exception EE)
			{
				// Errors are shown rather than rethrown, the partial device is removed, and null
				// is returned.
				BService.Instance.ShowException(EE, this);

				if (ViewDev != null)
					if (ViewDev.IsChildOf(this))
						ViewDev.Remove();

				return null;
			}
			finally
			{
				if (WaitMsg != null)
				{
					WaitMsg.Close();
					WaitMsg = null;
				}
			}
		}

		/// <summary>
		/// The name returned is fixed and does not depend on the instance.
		/// </summary>
		public override string Name
		{
			get { return name; }
		}

		private static string name
		{
			get { return "x2Channel"; }
		}
		/// <summary>
		/// Builds the native device from the live connection and adds an online file system
		/// emulation when the device has none but supports one.
		/// </summary>
		public override IParaDevice CreateParaDeviceFrame(bool silent)
		{
			x2ViewDevice dev = CreateParaDeviceFrame(silent, new uint[] { }) as x2ViewDevice;

			if (dev != null)
			{
				IFS_System FileSys = null;

				if ((FileSys = dev.SearchFirst(typeof(IFS_System)) as IFS_System) == null && xs2FS_System.IsPresent(dev))
				{
					FileSys = new xs2FS_System();
					(FileSys as ADmObject).AccessLevel = 3;
					dev.Add(FileSys);
					FileSys.Online = true;
				}
			}

			return dev;
		}

		/// <summary>
		/// Delegates to the native build without a signature, so the device is read online.
		/// </summary>
		public override IParaDevice CreateParaDeviceFrame(bool silent, uint[] UsedParaIds)
		{
			return CreateNativeParaDevice(silent, null);
		}

		public override IDeviceIdentification DeviceIdentification_Online
		{
			get
			{
				// Device ID auslesen
				byte[] buffer = null;

				// Sub 0 of parameter 1 is read, and its first four bytes give the device id
				// (BinaryReader reads little-endian).
				this.ReadParaStream(-1, 1, 0, 1, ref buffer);

				BinaryReader binReader = new BinaryReader(new MemoryStream(buffer));

				uint DeviceID = binReader.ReadUInt32();

				binReader.Close();

				// Check for possibly wrong cache reactivation ?!?
				bool checkDeviceDriver = false;
				// The Bios parameter's value. Above zero, the id is replaced by DeviceIdBios and
				// the names get a "[BIOS] " prefix. A failed read is ignored and leaves 0.
				uint careAssert = 0;

				try
				{
					this.ReadParaStream(-1, Convert.ToUInt32(BasicDeviceIdentParameter.PN_DV_Bios), 0, 1, ref buffer);

					binReader = new BinaryReader(new MemoryStream(buffer));

					careAssert = binReader.ReadUInt32();

					binReader.Close();

					if (careAssert > 0)
					{
						DeviceID = DeviceIdBios;
					}
				}
				catch { }

				// is there a CID change ?
				if (ChildCount != 0 && Childs[0] is IParaDevice)
					checkDeviceDriver = !(Childs[0].Id == DeviceID);

				// Softwareversion
				string swVersion;

				// Aliasname
				string aliasName;

				// Gerätename
				string deviceName;

				// Produktlinienbezeichnung
				string familyName;

				// Softwareversions-ID
				double swVersionId;

				// Anzahl Achsen
				ushort axisCount;

				// Herstellername
				string vendorName;

				// Seriennummer
				string serialNumber;

				// OEM Seriennummer
				string oemSerialNumber;

				// Sachnummer
				string articleNumber;

				// Endstufenstrom
				string powerStage;
				// The implicit power stage is always "Any", whatever stage is read below.
				string implicitPowerStage = "Any";

				// Virtuelle Bauform erkennen
				string VirtualVariant = null;

				try
				{
					// Softwareversion auslesen
					this.ReadParaStream(-1, 4, 0, 1, ref buffer);
					// Text identification values are read as 32 ASCII bytes each.
					binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
					swVersion = ReadString(binReader, 32);
					binReader.Close();

					// Geräte-Aliasname auslesen
					this.ReadParaStream(-1, 3, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
					aliasName = ReadString(binReader, 32);
					binReader.Close();

					if (careAssert > 0)
					{
						// The alias is prefixed only when it is non-empty and not yet marked. The
						// device name below is prefixed even when empty.
						if (aliasName != null && aliasName != "" && !aliasName.Contains("[BIOS] "))
							aliasName = "[BIOS] " + aliasName;
					}

					// Gerätename auslesen
					this.ReadParaStream(-1, 2, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
					deviceName = ReadString(binReader, 32).Trim();

					// For this one device id, VirtualVariant is set from the device name prefix,
					// with D3 tested before SOCM; otherwise it stays null.
					if (DeviceID == 0x00004E84)
					{
						try
						{
							if (deviceName.StartsWith(VariantsSOCM.D3.ToString()))
							{
								VirtualVariant = VariantsSOCM.D3.ToString();
							}
							else if (deviceName.StartsWith(VariantsSOCM.SOCM.ToString()))
							{
								VirtualVariant = VariantsSOCM.SOCM.ToString();
							}
						}
						catch { }
					}

					binReader.Close();

					if (careAssert > 0)
					{
						if (!deviceName.Contains("[BIOS] "))
							deviceName = "[BIOS] " + deviceName;
					}

					// Produktlinienbezeichnung auslesen
					this.ReadParaStream(-1, 5, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
					familyName = ReadString(binReader, 32).Trim();
					binReader.Close();

					// Softwareversions-ID auslesen
					this.ReadParaStream(-1, 6, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer));
					// Read as a four-byte unsigned value and widened to double for the
					// identification.
					swVersionId = binReader.ReadUInt32();
					binReader.Close();

					// Anzahl Achsen auslesen
					this.ReadParaStream(-1, 14, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer));
					// Only the first two bytes of the axis count buffer are read.
					axisCount = binReader.ReadUInt16();
					binReader.Close();

					// Hersteller auslesen
					this.ReadParaStream(-1, 8, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
					vendorName = ReadString(binReader, 32).Trim();
					binReader.Close();

					// Seriennummer auslesen
					this.ReadParaStream(-1, 9, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
					serialNumber = ReadString(binReader, 32).Trim();
					binReader.Close();

					this.ReadParaStream(-1, 10, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
					oemSerialNumber = ReadString(binReader, 32).Trim();
					binReader.Close();

					this.ReadParaStream(-1, 11, 0, 1, ref buffer);
					binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
					articleNumber = ReadString(binReader, 32).Trim();
					binReader.Close();

					switch (DeviceID)
					{
						case DeviceIdBios:
						case DeviceIdDigitalServo:
							// Bios and servo devices report "None". Others read sub 18 as a float
							// and append "A"; for example, 4.5 becomes "4.5A". A failed read logs
							// the error and falls back to "Any".
							powerStage = "None";
							break;
						default:
							// Endstufenstrom auslesen
							try
							{
								this.ReadParaStream(-1, Convert.ToUInt32(BasicDeviceIdentParameter.PST_AM_CurrentValues), 18, 1, ref buffer);
								binReader = new BinaryReader(new MemoryStream(buffer));
								powerStage = binReader.ReadSingle().ToString(CultureInfo.InvariantCulture) + "A";
								binReader.Close();
							}
							catch (Exception ee)
							{
								BService.Instance.MessageCollection.AddError(ee);
								powerStage = "Any";
							}
							break;
					}

					// ServiceBufferSize auslesen
					try
					{
						// Replaces the default 65536 through the property. A failed read only
						// warns and keeps the previous value.
						this.ReadParaStream(-1, Convert.ToUInt32(BasicDeviceIdentParameter.PN_ServiceBufferSize), 0, 1, ref buffer);
						binReader = new BinaryReader(new MemoryStream(buffer), System.Text.Encoding.ASCII);
						ServiceBufferGrossSize = binReader.ReadInt32();
						binReader.Close();
					}
					catch (Exception ex)
					{
						BService.Instance.MessageCollection.AddWarning(ex);
					}
				}
				catch (Exception e)
				{
					// When the existing child device has a different id, a read failure is
					// reported as a mismatched object; otherwise the original exception is
					// rethrown.
					if (checkDeviceDriver)
					{
						throw new AException(ExceptionClassification.ACCESS_FAILED, Errors.MISMATCHED_OBJECT, this, e);
					}
					else
						throw;
				}

				// A device instance is created here only to read its Compliant flag for the
				// identification.
				return new BDeviceIdentification(DeviceID, swVersionId, swVersion, aliasName, deviceName, familyName, serialNumber, oemSerialNumber, vendorName, articleNumber, powerStage, implicitPowerStage,
					Convert.ToInt32(axisCount), VirtualVariant, BService.Instance.DeviceManager.CreateDeviceInstance(DeviceID).Compliant);
			}
		}

		protected virtual IParaSet InstantiateView(string viewPath, x2ViewDevice device, bool safeMode)
		{
			// Generic scope signals are switched off during the base instantiation and restored
			// afterwards. They are then installed once at the end, after the extra axes exist.
			bool oldInstallGenericScopeSignals = this.InstallGenericScopeSignals;
			this.InstallGenericScopeSignals = false;

			x2ParaSet paraSet = null;
			try
			{
				paraSet = ((baseChannel)this).InstantiateView(viewPath, device, safeMode) as x2ParaSet;
			}
			finally
			{
				this.InstallGenericScopeSignals = oldInstallGenericScopeSignals;
			}

			// valid view ?
			xParaAxisClone axisClone = paraSet.SearchFirst(typeof(IParaAxis)) as xParaAxisClone;

			// clone addtional axes and parameters, since they are not part of view

			for (long i = 1; i < device.Axis.Length; i++)
			{
				// The view describes only the first axis. Each further device axis gets a new
				// clone that copies the first clone's content.
				xParaAxisClone newAxis = new xParaAxisClone(device.Axis[i] as xParaAxis);

				paraSet.Add(newAxis);

				axisClone.CloneAxisContent(newAxis);
			}

			// change position of none axis groups in order to surely (since somebody 
			// modifies that beloved cells (P_0-0500) address
			foreach (IDmObject child in paraSet.Childs)
			{
				// Non-axis groups are moved behind the axis clones.
				if (!(child is IParaAxis))
					paraSet.ChangeChildToFixedPosition(paraSet.ChildCount - 1, child);
			}

			// signal mapping
			ArrayList folderList = new ArrayList();

			// Signal folders of the first axis clone are the templates that are mapped onto the
			// other axes.
			if (axisClone != null)
				axisClone.Search(typeof(ISignalFolder), folderList);

			IDsSignals signalArray = device.SearchFirst(typeof(IDsSignals)) as IDsSignals;

			// Signals indexed by id. The first signal with a given id wins.
			Dictionary<int, ISignal> signalDic = new Dictionary<int, ISignal>();

			foreach (ISignal sign in signalArray.Array)
			{
				if (!signalDic.ContainsKey(sign.Id))
					signalDic.Add(sign.Id, sign);
			}

			foreach (IParaAxis axis in paraSet.SearchBranch<IParaAxis>())
			{
				// Axis 0 is skipped because its folders are the mapping source.
				if (axis.Id == 0) continue;

				IParaGroup[] axisGroupArray = axis.Search<IParaGroup>();

				Dictionary<uint, IPara> ParaDic = new Dictionary<uint, IPara>();

				foreach (IPara para in axis.Search<IPara>())
				{
					if (!ParaDic.ContainsKey(para.Id))
						ParaDic.Add(para.Id, para);
				}

				foreach (ISignalFolder folder in folderList)
				{
					foreach (IParaGroup group in axisGroupArray)
					{
						// A template folder matches the group with the same path relative to its
						// own axis.
						if (folder.Parent.PartialRootPath(axisClone).Equals(group.PartialRootPath(axis)))
						{
							ISignalFolder target = null;

							// The group's first signal folder is reused, or a new one is created
							// when the group has none.
							if (group.SearchBranch<ISignalFolder>().Length == 0)
							{
								target = new ASignalFolder(group);
								(group as BParaGroup).Add(target);
							}
							else
							{
								target = group.SearchBranch<ISignalFolder>()[0];
							}

							// crude data handling check
							foreach (ISignalObject oldSignal in folder.Childs)
							{
								// A parameter signal first resolves to the parameter of the whole
								// set, used only when that parameter is outside any axis.
								// Otherwise the id is mapped with AxisParaID onto this axis's
								// parameter; if that is missing, a warning is logged and the
								// signal is skipped.
								if (oldSignal.Signal.Type == DsSignalTypes.PARAMETER)
								{
									ISubPara newPara = null;

									try
									{
										IPara Pp = paraSet.Parameter(Convert.ToUInt32(oldSignal.Signal.Id));

										if (Pp == null) continue;

										if (Pp.SearchBackward(typeof(IParaAxis)) == null)
											newPara = Pp[Convert.ToUInt32(oldSignal.Signal.SubId)];
									}
									catch (Exception EEE)
									{
										try
										{
											BService.Instance.MessageCollection.AddWarning(string.Format("Error while determination of signal of corresponding parameter with ID {0}", oldSignal.Signal.Id), EEE.Message, oldSignal);
										}
										catch
										{
											BService.Instance.MessageCollection.AddWarning(string.Format("Error while determination of signal of corresponding parameter in folder \"{0}\"", folder.RootPath), EEE.Message, EEE.StackTrace);
										}
									}

									if (newPara == null)
									{
										try
										{
											uint AssignedId = axis.AxisParaID(Convert.ToUInt32(oldSignal.Signal.Id));

											if (ParaDic.ContainsKey(AssignedId))
											{
												newPara = ParaDic[AssignedId][Convert.ToUInt32(oldSignal.Signal.SubId)];
											}
											else
											{
												BService.Instance.MessageCollection.AddWarning(string.Format("View signal \"{1}\" assignment: Corresponding parameter {0} was not found in general device group and not found in any axis", AssignedId, oldSignal.ToString()), oldSignal);
												continue;
											}
										}
										catch (Exception eee)
										{
											BService.Instance.MessageCollection.AddWarning(eee);
											continue;
										}
									}

									// An existing crude-data signal object for the same parameter
									// and sub index is removed before the new one is added.
									if (newPara != null)
									{
										ISignalObject toReplaceSignalObj = null;

										foreach (ISignalObject newSignal in target.Childs)
										{
											if (newSignal.Signal.Type == DsSignalTypes.PARAMETER)
												if ((newSignal.Signal.Id == newPara.ParaId) && (newSignal.Signal.SubId == newPara.Id))
													if (newSignal.IsCrudeData)
														toReplaceSignalObj = newSignal;
										}
										if (toReplaceSignalObj is ASignalObject)
											(toReplaceSignalObj as ASignalObject).Remove();

										(target as ASignalFolder).Add(new ASignalObject(newPara, oldSignal.IsCrudeData));
									}
								}
								else if (oldSignal.Signal.Type == DsSignalTypes.ARRAY)
								{
									// An axis-specific array signal (Axis of 0 or more) is shifted
									// by the axis id times AxisIdOffset. For example, id 100 on
									// axis 2 with offset 1000 becomes 2100. An id not found is
									// warned about and skipped; a negative Axis keeps the signal
									// as it is.
									ISignal newSignal = oldSignal.Signal;

									if (oldSignal.Signal.Axis >= 0)
									{
										int newSignalID = -1;

										try
										{
											newSignalID = newSignal.Id + Convert.ToInt32((axis.Id)) * signalArray.AxisIdOffset;
											newSignal = signalDic[newSignalID];
										}
										catch (Exception EE)
										{
											try
											{
												BService.Instance.MessageCollection.AddWarning(string.Format("Error in assignment of signal with ID {0} of axis {1}", newSignalID, axis.Id), EE.Message, EE.StackTrace);
											}
											catch
											{
												BService.Instance.MessageCollection.AddWarning(EE);
											}
											continue;
										}
									}

									if (newSignal != null)
										(target as ASignalFolder).Add(new ASignalObject(newSignal, false));
								}
							}
						}
					}
				}
			}

			// Add generic signals (scope stream)
			try
			{
				// Installation errors are ignored, so a view is still returned when generic scope
				// signals fail.
				if (InstallGenericScopeSignals)
					DoInstallGenericScopeSignals(device);
			}
			catch { }

			return paraSet;
		}

		public override void ResetParameterCache()
		{
			// Resets the cache of the first multi-axis device found under this channel.
			ResetParameterCache(SearchFirst(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice);
		}

		public static void ResetParameterCache(IParaMultiAxisDevice device)
		{
			// Removes the device's explicit cache entry and the implicit entries for axis counts
			// 1, 2 and 3. Each implicit signature is derived anew from the explicit one and given
			// the loop's axis count.
			ICachedDeviceTypeSignature CachedSignature = device.CacheSignature();

			// remove explicit entry
			BService.Instance.DeviceCacheManager.Remove(CachedSignature);

			// remove implict entries (differentiation may stem from changed definitions of software versions in driver implementation
			// (direct vs. indirect parameter access)
			for (int i = 1; i <= 3; i++)
			{
				ICachedDeviceTypeSignature aSignature = CachedSignature.ConvertToImplicitSignature();

				(aSignature as ADeviceCacheSignature).AxisCount = Convert.ToUInt32(i);

				BService.Instance.DeviceCacheManager.Remove(aSignature);
			}

		}
	}
}
