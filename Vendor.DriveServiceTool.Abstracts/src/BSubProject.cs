/*
 * Stores one device as a separate sub project file and later loads it back into a project. It
 * keeps the device identification, the device GUID and a file name. Saving fills these values only
 * where they are missing, then hands the device and the target path to the service project's
 * serializer. Loading reads the file, finds its first ComManager and first device, and removes
 * this wrapper. It then either adds the whole ComManager branch to the project or merges it into a
 * ComManager of the same type and name. Loads share one static lock, and the Begin methods run the
 * same work asynchronously through delegates.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using System.Runtime.Serialization.Formatters;
using System.Globalization;


namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Das SubProject repräsentiert einen IComManager-Baumzweig. Dieser Name läßt sich
	/// leider nirgends mehr ändern, da er simultan in allen abgeleiteten Projekten
	/// verwendet wird !
	/// 
	/// Das hier umgesetzte Konzept sieht vor, dass man die ComManager manuell direkt unter
	/// das Project hängen kann, eben auch im Sinne der Projektstruktur, und zur Verwendung
	/// bzw. Sichtbarkeit am BBaseService registrieren. Dabei muss nun sichergestellt sein,
	/// dass bestimmte Einträge wie Beispielsweise die Upgrade-File auch im Projektpfad
	/// gesucht wird. Diese sind eben auch nur im Projektpfad in unterstützenden Unterpfaden
	/// zu finden.
	/// 
	/// Evtl. sind auch Einträge nicht gleichnamig, aber inhaltlich gleich (Beispiel Serial Recorder),
	/// in diesem Fall soll natürlich auch darauf Rücksicht genommen werden.
	/// </summary>
	public class BSubProject: ATryOnlineObject, ISubProject
	{
		#region construction/destruction
		public BSubProject() :
			base("sub project")
		{
		}
		/// <summary>
		/// Chains to the identification constructor, which creates a placeholder device, and then
		/// sets the GUID and the file name only if they are still empty or null.
		/// </summary>
		public BSubProject(IParaDevice device) :
			this(device.DeviceIdentification)
		{
			if (DeviceGuid == Guid.Empty)
			{
				DeviceGuid = device.Guid;
			}
			if (SubProjectFileNameWithoutDirectory == null)
			{
				SubProjectFileNameWithoutDirectory = GetSubProjectFileName(device);
				this.textId = GetSubProjectName(device);
			}
		}

		/// <summary>
		/// Builds a new device from the identification through the device manager and adds it as
		/// this object's child. The alias name is "*" plus the alias, or the device name when the
		/// alias is null or empty; for example, an empty alias with device name "X" gives "*X".
		/// </summary>
		public BSubProject(IDeviceIdentification deviceIdent)
		{
			this.DeviceType = deviceIdent;
			IParaDevice device1 = BService.Instance.DeviceManager.CreateDeviceInstance(deviceIdent.DeviceID, deviceIdent);
			(device1 as AParaDevice).AliasName = "*" + (deviceIdent.AliasName == null || deviceIdent.AliasName == "" ? deviceIdent.DeviceName : deviceIdent.AliasName);
			this.Add(device1);
		}

		public static string SubProjectFileExtension = "dmsubprj";

		#endregion

		#region methods / Helper static methods

		/// <summary>
		/// Uses the TextIds of the nearest ComManager and Com found by searching backward from the
		/// device.
		/// </summary>
		public static string GetSubProjectName(IParaDevice device)
		{
			return BSubProject.GetSubProjectName(device.SearchBackward<IComManager>(), device.SearchBackward<ICom>());
		}

		public static string GetSubProjectName(IComManager comMan, ICom com)
		{
			// For example, ComManager "CM" and Com "COM1" give "CM_COM1" before ConvertToFileName,
			// and the file name methods then append ".dmsubprj".
			return BService.Instance.Directories.ConvertToFileName(string.Format("{0}_{1}", comMan.TextId, com.TextId));
		}

		public static string GetSubProjectFileName(IComManager comMan, ICom com)
		{
			return BSubProject.GetSubProjectName(comMan, com) + "." + SubProjectFileExtension;
		}

		public static string GetSubProjectFileName(IParaDevice device)
		{
			return BSubProject.GetSubProjectName(device) + "." + SubProjectFileExtension;
		}

		#endregion

		#region properties

		/// <summary>
		/// Public read/write property with a concrete type; because DeviceType is marked XmlIgnore,
		/// this is the property that carries the identification through XML serialization.
		/// </summary>
		public BDeviceIdentification DeviceType1
		{
			get { return _deviceType; }
			set { _deviceType = value; }
		}

		BDeviceIdentification _deviceType = null;
		[XmlIgnore]
		public IDeviceIdentification DeviceType
		{
			get
			{
				return this._deviceType;
			}
			// A value that is already a BDeviceIdentification is stored as is, any other
			// implementation is copied into a new BDeviceIdentification, and null clears the
			// field.
			set
			{
				if (value != null)
				{
					
					DeviceType1 = value as BDeviceIdentification;
					if (DeviceType1 == null)
					{
						DeviceType1 = new BDeviceIdentification(value);
					}
				}
				else
				{
					DeviceType1 = null;
				}
			}
		}

		Guid deviceGuid = Guid.Empty;
		public Guid DeviceGuid
		{
			get
			{ 
				return deviceGuid;
			}
			set
			{
				deviceGuid = value;
			}
		}

		string _subProjectFileNameWithoutDirectory = null;
		public string SubProjectFileNameWithoutDirectory
		{
			get
			{
				return _subProjectFileNameWithoutDirectory;
			}
			set
			{
				_subProjectFileNameWithoutDirectory = value;
			}
		}

		protected override string TypeOfId
		{
			get { return "SubProject"; }
		}

		private static string name { get { return typeof(ISubProject).Name; } }
		#endregion		
		#region IDmObject Members

		public override string Name
		{
			get { return name; }
		}

		#endregion

		#region public methods
		/// <summary>
		/// Static, so every instance shares it and only one load merges into a project at a time;
		/// the file is deserialized before the lock is taken.
		/// </summary>
		static object sema_LoadToProject = new object();
		public delegate IParaDevice delegate_BeginLoadToProject(IProject project, string workingDirectory);

		public void BeginLoadToProject(AsyncCallback callback)
		{
			this.BeginLoadToProject(BService.Instance.Project, BService.Instance.Directories.DirDocuments_Project, callback);
		}

		public IParaDevice LoadToProject()
		{
			return this.LoadToProject(BService.Instance.Project, BService.Instance.Directories.DirDocuments_Project);
		}

		public IParaDevice LoadToProject(IProject p)
		{
			return this.LoadToProject(p, BService.Instance.Directories.DirDocuments_Project);
		}

		public void BeginLoadToProject(IProject project, string workingDirectory, AsyncCallback callback)
		{
			BService.Instance.MessageCollection.AddLog("Begin loading sub project...", this);
			// The delegate itself is passed as the async state, so the callback can take it from
			// AsyncState to call EndInvoke and get the loaded device.
			delegate_BeginLoadToProject d = this.LoadToProject;
			d.BeginInvoke(project, workingDirectory, callback, d);
		}

		public IParaDevice LoadToProject(IProject project, string workingDirectory)
		{
			BService.Instance.MessageCollection.AddLog("Start of loading sub project...", this);
			BProject prj = null;
			try
			{	
				// If the file cannot be read, the exception is logged as a warning and null is
				// returned without entering the lock.
				prj  = BProject.BeginNativeDeserialize(Path.Combine(workingDirectory, this.SubProjectFileNameWithoutDirectory));
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
				return null;
			}
			Monitor.Enter(sema_LoadToProject);
			try
			{	
				BService.Instance.MessageCollection.AddLog("Start of loading sub project...", this);
				IParaDevice retval = null;
				IComManager cm = null;
				IComManager foundcm = null;
				try
				{
					// The loaded ComManager matches a project ComManager only when both the
					// runtime type and the TextId match, with TextIds compared after invariant
					// lowercasing.
					cm = prj.SearchFirst<IComManager>();
					
					foundcm = null;
					foreach (IComManager tmp in project.SearchBranch<IComManager>())
					{
						if (cm.GetType().Equals(tmp.GetType()) &&
							(cm.TextId.ToLower(CultureInfo.InvariantCulture).Equals(tmp.TextId.ToLower(CultureInfo.InvariantCulture))) )
						{
							foundcm = tmp;
							break;
						}
					}
					retval = cm.SearchFirst<IParaDevice>();
				}
				catch (Exception exp)
				{
					BService.Instance.MessageCollection.AddWarning(exp);
				}
				finally
				{
					// Runs whether or not the search threw, so this object is detached even when
					// no device is returned.
					this.Remove(); // this is only a temporary Project wrapper !!
				}

				// Without a device nothing is merged into the project and null is returned.
				if (retval != null)
				{
					if (foundcm == null)
					{
						// there is no axis in the project so far ... simply add them
						(project as IADmObject).AddSubTree(cm);
					}
					else
					{
						// An Axis with the same Name already exists, so merge them
						IDeviceClusterManager tmpmgr = prj.SearchFirst<IDeviceClusterManager>();
						IDeviceClusterManager foundmgr = null;

						// The cluster path runs only if the loaded file contains a device cluster
						// manager and cluster support is enabled. A project cluster manager
						// matches only on equal type and equal Guid. With no match, the whole
						// loaded cluster manager goes under the found ComManager; otherwise only
						// its first child is added to the existing one.
						if (tmpmgr != null && BService.Instance.Option_IsAxisClusterSupport)
						{
							foreach (IDeviceClusterManager tmp in project.SearchBranch<IDeviceClusterManager>())
							{
								if (tmpmgr.GetType().Equals(tmp.GetType()))
								{
									if (tmpmgr.Guid.Equals(tmp.Guid))
									{
										foundmgr = tmp;
										break;
									}
								}
							}
							if (foundmgr == null)
							{
								(foundcm as IADmObject).AddSubTree(tmpmgr);
							}
							else
							{
								foundmgr.Add(tmpmgr.Child(0));
							}
						}
						else
						{
							(foundcm as IADmObject).AddSubTree(cm.Childs[0], true);
						}
					}
				}
				BService.Instance.MessageCollection.AddLog("End of loading sub project", this);
				if (retval != null)
				{
					// Runs after the device has been attached to the project and while the lock is
					// still held.
					retval.FinalInitAfterCreatedOffline();
				}
				return retval;
			}
			finally
			{
				Monitor.Exit(sema_LoadToProject);
			}
		}

		delegate void delegate_SaveAsSubProject(IParaDevice device, string workingDirectory);

		public void BeginSaveAsSubProject(IParaDevice device, string workingDirectory, AsyncCallback callback)
		{
			BService.Instance.MessageCollection.AddLog("Begin save as sub project...", device);
			delegate_SaveAsSubProject d = this.SaveAsSubProject;
			d.BeginInvoke(device, workingDirectory, callback, device);
		}

		/// <summary>
		/// The derived file name is the same as GetSubProjectFileName(device), but an existing
		/// name, GUID or identification is kept, so saving again writes to the same file.
		/// </summary>
		public void SaveAsSubProject(IParaDevice device, string workingDirectory)
		{
			BService.Instance.MessageCollection.AddLog("Start of save as sub project...", device);

			if (this.SubProjectFileNameWithoutDirectory == null)
			{
				this.SubProjectFileNameWithoutDirectory = BService.Instance.Directories.ConvertToFileName(string.Format("{0}_{1}", device.SearchBackward<IComManager>().TextId, device.SearchBackward<ICom>().TextId)) + "." + BSubProject.SubProjectFileExtension;
			}
			if (DeviceGuid == Guid.Empty)
			{
				DeviceGuid = device.Guid;
			}
			if (this.DeviceType == null)
			{
				this.DeviceType = device.DeviceIdentification as BDeviceIdentification;
				if (this.DeviceType == null)
				{
					this.DeviceType = new BDeviceIdentification(device.DeviceIdentification);
				}
			}
			(BService.Instance.Project as BProject).BeginNativeSerialize(Path.Combine(workingDirectory, this.SubProjectFileNameWithoutDirectory), device);
			BService.Instance.MessageCollection.AddLog("End of save as sub project", device);
		}
		#endregion

		#region IOnlineObject Members

		/// <summary>
		/// Always reports offline; assigned values are ignored.
		/// </summary>
		[XmlIgnore]
		public override bool Online { get { return false; } set { } }

		#endregion

	}
}
