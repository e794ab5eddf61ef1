using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Vendor.DriveServiceTool.Interfaces;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Runtime.InteropServices;
using System.IO.Compression;

namespace Vendor.DriveServiceTool.Abstracts
{
	#region "class BProject"
	///	<summary>
	///	Zentrale Element einer Trägerdatei
	///	</summary>
	public class BProject : ATryOnlineObject, IProject, IAsyncOnlineChange
	{
		#region Private Fields
		private CultureInfo culture = CultureInfo.InvariantCulture; // Provide Prototype Culture. BProject.ctor may overwrite this one.
		private ICultureDictionaryManager cultureManager = new BCultureDictionaryManager();
		private IParaDevice activeDevice = null;
		private IParaAxis activeAxis = null;
		private Guid actualDeviceGuid = Guid.Empty;
		private Guid actualAxisGuid = Guid.Empty;
		#endregion

		#region ctors
		public BProject() : base(0, "project")
		{
			this.InitInstance();
		}

		public BProject(string textId) : base(0, textId)
		{
			this.InitInstance();
		}

		public BProject(uint id, string textId) : base(id, textId)
		{
			this.InitInstance();
		}

		public BProject(uint id, string textId, uint maxlevel) : base(id, textId, maxlevel)
		{
			this.InitInstance();
		}

		private void InitInstance()
		{
			this.CultureManager = new BCultureDictionaryManager(); // Ensures that every project has its own culture manager even if inherited.
			this.CultureIetLanguageTag = BService.Instance.UiCulture.IetfLanguageTag;
		}
		#endregion

		#region Offline Devices

		/// <summary>
		/// Fügt ein Gerät offline in das Projekt ein.
		/// </summary>
		/// <param name="theCom">Kommunikationsobjekt des Gerätes</param>
		/// <param name="theComMan">Bus, an dem das Gerät eingefügt wird</param>
		/// <param name="sig">Signatur des Gerätetyps</param>
		/// <param name="cluster">optionaler Cluster-Manager</param>
		/// <returns>Das erzeugte oder bereits vorhandene Gerät, null falls es in einem SubProject liegt.</returns>
		public IParaDevice AddDeviceOffline(ICom theCom, IComManager theComMan, ICachedDeviceTypeSignature sig, IDeviceClusterManager cluster = null)
		{
			bool comManagerFound = false;
			// Only IP-based communication objects reuse an existing bus of the same type; all
			// other communication objects always add theComMan as a new bus.
			if (theCom.hasInterface(typeof(IIPCom)))
			{
				foreach (IComManager comMan in this.SearchBranch<IComManager>())
				{
					if (comMan.GetType() == theComMan.GetType())
					{
						theComMan = comMan;
						comManagerFound = true;
						break;
					}
				}
			}
			if (!comManagerFound)
				this.Add(theComMan);

			ICom com = theComMan.Child(theCom.TextId) as ICom;
			if (com != null)
			{
				IParaDevice device = com.SearchFirst<IParaDevice>();
				// An existing entry whose device has finished identification is returned
				// unchanged. Otherwise the stale communication object is removed and then added
				// again below.
				if (device != null && device.DeviceIdentificationReady)
					return device;
				(com as IADmObject).Remove();
			}
			else
			{
				// A device that is stored in an unloaded sub project is not duplicated, and null
				// is returned instead.
				ISubProject subProject = this.GetSubProject(theComMan, theCom);
				if (subProject != null)
					return null;
			}

			if (cluster == null || !BService.Instance.Option_IsAxisClusterSupport)
			{
				(theComMan as IADmObject).Add(theCom);
			}
			else
			{
				// The cluster is attached to the bus only on first use; later devices are added to
				// the same cluster.
				if (!cluster.IsChildOf(theComMan))
					(theComMan as IDmAdminObject).Add(cluster);
				((IDmAdminObject)cluster).Add(theCom);
			}
			return theCom.CreateParaDevice(false, true, sig);
		}

		public virtual ISubProject GetSubProject(IComManager man, ICom com)
		{
			return this.Child(BSubProject.GetSubProjectName(man, com)) as ISubProject;
		}

		public virtual bool HasSubProject(IComManager man, ICom com)
		{
			return this.GetSubProject(man, com) != null;
		}
		#endregion

		#region General Members

		[XmlIgnore]
		public virtual CultureInfo Culture
		{
			get { return BCultureDictionaryManager.HarmonizeCulture(this.culture); }
			set { this.culture = BCultureDictionaryManager.HarmonizeCulture(value); }
		}

		[DefaultValue("")]
		public virtual string CultureIetLanguageTag
		{
			get { return this.Culture.IetfLanguageTag; }
			set
			{
				// An empty tag maps to the invariant culture, which is also the default written
				// for DefaultValue("").
				if (value == "")
					value = CultureInfo.InvariantCulture.IetfLanguageTag;
				this.Culture = new CultureInfo(value);
			}
		}

		[XmlIgnore]
		public IParaDevice[] Devices
		{
			get
			{
				List<IParaDevice> filteredDevices = new List<IParaDevice>(); // = devices
				foreach (IParaDevice d in this.AllDevices)
					// Geladene, also nicht hinter dem SubProject befindliche Devices müssen zurückgegeben werden.
					if (!(d.Parent is ISubProject))
						filteredDevices.Add(d);
				return filteredDevices.ToArray();
			}
		}

		/// <summary>
		/// Liefert die Gesammtheit alle im Projekt vorhandenen Geräte. 
		/// </summary>
		/// <value></value>
		/// <returns>Ein IParaDevice[]-Array der Geräte.</returns>
		[XmlIgnore]
		public IParaDevice[] AllDevices
		{
			get
			{
				ArrayList devices = new ArrayList();
				this.SearchBranch(typeof(IParaDevice), devices);
				return (IParaDevice[])devices.ToArray(typeof(IParaDevice));
			}
		}

		/// <summary>
		/// Liefert Geräte im "Unloaded-Zustand"
		/// </summary>
		/// <value></value>
		/// <returns>Ein IParaDevice[]-Array der Geräte.</returns>
		[XmlIgnore]
		public IParaDevice[] UnloadedDevices
		{
			get
			{
				List<IParaDevice> unloadedDevices = new List<IParaDevice>();
				foreach (IParaDevice d in this.AllDevices)
					if (d.Parent is ISubProject)
						unloadedDevices.Add(d);
				return unloadedDevices.ToArray();
			}
		}
		#endregion

		#region General Other Members

		protected override string TypeOfId
		{
			get { return "Project"; }
		}

		/// <summary>
		/// Verweist auf den entsprechenden Bus
		/// Lookup kann durch Bus Id, sowie auf den Bus Namen
		/// </summary>
		[XmlIgnore]
		public IComManager this[uint Id]
		{
			get
			{
				ArrayList comMans = new ArrayList();
				ADmObject.SearchBranch(typeof(IComManager), this, comMans);
				foreach (IDmObject com in comMans)
					if (com.Id == Id)
						return (com as IComManager);
				return null;
			}
		}
		#endregion General

		#region Designer
		private static Image icon
		{
			get { ResourceManager resmanager = new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1",typeof(Vendor.DriveServiceTool.Abstracts.Resource1).Assembly); 
					return (Image) resmanager.GetObject(BProject.name); }
		}
		private static string name
		{
			get { return "IProject"; }
		}
		public override string Name
		{
			get { return BProject.name; }
		}
		[XmlIgnore]
		public override System.Drawing.Image Icon
		{
			get { return BProject.icon; }
		}
		#endregion

		#region IProject Member

		/// <summary>
		/// Verweist auf den entsprechenden Bus
		/// Lookup kann durch Bus Id, sowie auf den Bus Namen
		/// </summary>
		[XmlIgnore]
		public IComManager this[string BusName]
		{
			get
			{
				ArrayList comMans = new ArrayList();
				ADmObject.SearchBranch(typeof(IComManager), this, comMans);
				foreach (IDmObject com in comMans)
					if (com.TextId == BusName)
						return (com as IComManager);
				return null;
			}
		}
		#endregion

		#region IProject Members

		/// <summary>
		/// Liefert eine Übersicht der IComManager des Projektes.
		/// </summary>
		/// <param name="itf"></param>
		/// <returns></returns>
		public IComManager[] GetComManager(InterfaceType itf)
		{
			List<IComManager> comManagers = new List<IComManager>();
			foreach (IComManager comMan in this.Search<IComManager>(3))
				if (comMan.InterfaceHardware == itf)
					comManagers.Add(comMan);
			return comManagers.ToArray();
		}

		/// <summary>
		/// Sucht eine im Projekt bereits vorhandenen IP-Adresse.
		/// </summary>
		/// <param name="itf">Suchkriterium: InterfaceType (CAN-Bus oder Ethernet)</param>
		/// <param name="address">Suchkriterium: IP-Adresse</param>
		/// <returns>true falls die suchende IP-Adresse bereits vorhanden ist, oder false.</returns>
		public bool IsIP(InterfaceType itf, IPAddress address)
		{
			foreach (IIPCom ipcom in this.Search<IIPCom>(3))
				if (ipcom.InterfaceHardware == itf &&
					ipcom.IP.Equals(address))
					return true;
			return false;
		}

		/// <summary>
		/// Sucht eine im Projekt freie IP-Adresse.
		/// </summary>
		/// <param name="itf">Suchkriterium: InterfaceType (CAN-Bus oder Ethernet)</param>
		/// <param name="address">Suchkriterium: IP-Adresse</param>
		/// <returns>Liefert die nächste freie verfügbare IP-Adresse. Null, falls nicht ermittelt werden kann.</returns>
		public IPAddress GetNextFreeIP(InterfaceType itf, IPAddress address)
		{
			List<IPAddress> IPs = new List<IPAddress>();
			foreach (IIPCom ipcom in this.Search<IIPCom>(4))
				if (ipcom.InterfaceHardware == itf)
					IPs.Add(ipcom.IP);
			AIPAddress ip = new AIPAddress(address);
			IPAddress nextFreeIP = address;
			while (nextFreeIP != null && IPs.Contains(nextFreeIP))
				nextFreeIP = AIPAddress.AddOffset(nextFreeIP, 1);
			return nextFreeIP;
		}

		/// <summary>
		/// Ermittelt das höchste, gerade noch freie Userlevel.
		/// <para>Devices, deren Freigabecode nicht bekannt ist, werden mit einem unkritischen Level berücksichtigt.</para>
		/// </summary>
		/// <remarks>
		///	Durch die Methode liegt die Vermutung nahe, daß das Projekt Informationen über die Leistungsfähigkeit 
		///	der einzelenen Antriebe (z.B. min. Level, Liste normaler Antriebstypen, Liste der Antriebstypen die einen Freigabecode benötigen etc)
		///	besitzen sollte. Es wäre in diesem Falle z.B. möglich in der Liste der IAD Freigabecodes abzugleichen ob der Antrieb bereits online sowie der Zugang schon freigegeben ist, 
		///	und falls nicht Aufgrund der Online ID aus der DB der passende Freigabecode gesucht wird. Bei DriveControl Devices könnte man unmittelbar auf die Online Access Informationen zugreifen:
		///	((IParaDevice)device).Online && ((IParaDevice)device).LevelDevice == 2 als Abfrage für das Minimallevel. 
		///	Zr Zeit wird mit einer gemerkten Liste (Hackliste?) gearbeitet, falls im Projektfile ein Devicaccess eingetragen ist.
		/// </remarks>
		/// <returns>Das Userlevel als im Projekt vergebenes Rechtelevel.</returns>		
		public UserLevels GetHighestFreeUserLevel()
		{
			// Starts at the highest level and takes the minimum over all loaded devices, so an
			// empty project yields Developer.
			UserLevels maximumLevel = UserLevels.Developer;
			UserLevels deviceLevel = UserLevels.Operator;

			foreach (IParaDevice device in this.Devices)
			{
				// Devices that are online but not yet identified are skipped. Note that
				// deviceLevel is not reset per device, so a failure path could carry over the
				// previous device's value only if the calls there assign nothing.
				if (!device.DeviceIdentificationReady && device.Online)
					continue; // Vor der Identifizierung online gefundene Devices müssen ignoriert werden.

				try
				{
					// Versuche eine Geräteverbindung aufzubauen, um Freigabe-Status aktuell zu ermitlen.
					deviceLevel = device.GetHighestFreeLevel(); // Existierende Verbindungen sind nicht zwingend freigeschaltet!!
				}
				catch (Exception exp)
				{
					BService.Instance.ShowException(exp, this);
					try
					{
						// Bei einem Timeout einen zweiten Verbindungsversuch starten.
						deviceLevel = device.GetHighestFreeLevel();
					}
					catch (Exception exp2)
					{
						BService.Instance.ShowException(exp2, this);
						// Falls die Verbindung auch im 2. Versuch nicht geöffnet werden kann, ...
						// ... wird das Level aus der lokalen Hackliste gelesen.
						deviceLevel = device.GetHighestFreeLevel(false);
					}
				}
				if (deviceLevel < maximumLevel)
				{
					maximumLevel = deviceLevel;
				}
			}

			return maximumLevel;
		}
		#endregion

		#region Selection

		#region Events

		/// <summary>
		/// Object-Selection Event of the TreeView
		/// </summary>
		public event DmObjectHandler ObjectSelected;

		/// <summary>
		/// Fuehrt in allen Klassen die im Projekt DmObject-Hierarchie eingebettet sind,
		/// eine Entfernung der Event-Callbacks durch. Da der CLR-Garbagekollektor nur "sichere"
		/// Knoten entfernt, wenn der Graph keine Referenzzyklen enthaelt, wird dieser Methodenaufruf
		/// benoetigt um manuell die Callbacks aufzuraeumen.
		/// </summary>
		public override void RemoveEventCallBacks()
		{
			// Callback Liste abbauen
			base.RemoveEventCallBacks();
			// Every handler is detached individually, so subscribers no longer keep this project
			// reachable.
			if (ObjectSelected != null)
				foreach (DmObjectHandler handler in ObjectSelected.GetInvocationList())
					ObjectSelected -= handler;
		}

		public void SelectObject(Guid ObjectGuid)
		{
			this.SelectObject(this.Search(ObjectGuid));	
		}

		public void SelectObject(IDmObject Object)
		{
			if (this.ObjectSelected != null)
				ObjectSelected(Object);
		}

		#endregion

		#region Properties

		[XmlIgnore]
		public virtual IParaDevice ActualDevice 
		{ 
            set
            {
                activeDevice = value;
                activeAxis = null;

            	if ( activeDevice != null )
                {
					this.actualDeviceGuid = activeDevice.Guid;

                    // Selecting a multi-axis device preselects its first axis, if it has one. Note
                    // that actualAxisGuid is not updated by this setter.
                    if((activeDevice is IParaMultiAxisDevice)
                        && (((IParaMultiAxisDevice)(activeDevice)).Axis.Length > 0))
                        activeAxis = ((IParaMultiAxisDevice)(activeDevice)).Axis[0];
                }
                else
                    activeAxis = null;
            }
			get { return activeDevice; }
		}

		[XmlIgnore]
		public virtual IParaAxis ActualAxis 
		{ 
            set
            {
                activeAxis = value;
                if (activeAxis != null)
                {
					this.actualAxisGuid = activeAxis.Guid;
				}
                else
                    this.actualAxisGuid = System.Guid.Empty;
            }
            get { return activeAxis; }
        }


		public Guid ActualDeviceGuid
		{
			set
			{
				this.actualDeviceGuid = value;
			}
			get
			{
			    return this.actualDeviceGuid; 
			}
		}

		public void SetActualDevice()
		{
			this.SetActualDevice(this.ActualDeviceGuid);
		}

		public void SetActualDevice(Guid guid)
		{
			if (guid.Equals(Guid.Empty))
				return;

			foreach(IParaDevice device in this.Devices)
				if (device.Guid == guid)
					this.ActualDevice = device;
		}


		public Guid ActualAxisGuid
		{
			set
			{
				this.actualAxisGuid = value;
			}
			get
			{
				return this.actualAxisGuid;
			}
		}

		public void SetActualAxis()
		{
			this.SetActualAxis(this.ActualAxisGuid);
		}

		public void SetActualAxis(Guid guid)
		{
			if (guid.Equals(Guid.Empty))
				return;

			// An axis is restored only for multi-axis devices that have at least two axes;
			// single-axis devices keep the axis set by ActualDevice.
			if (this.ActualDevice == null ||
				!(this.ActualDevice is IParaMultiAxisDevice) ||
                ((IParaMultiAxisDevice)(this.ActualDevice)).Axis.Length < 2)
				return;

			IParaAxis axis = this.ActualDevice.Search(guid) as IParaAxis;
			if (axis != null)
				this.ActualAxis = axis;
		}
		#endregion

		#endregion

		/// <summary>
		/// Implementation of IDmObject.Serialize
		/// </summary>
		/// <param name="xmlWriter"></param>
		/// <param name="level"></param>
		public override void Serialize(XmlTextWriter xmlWriter, int level = int.MaxValue)
		{
			//Project Element Serialization
			xmlWriter.WriteStartElement("Project");
			// Add Version informations to the project file.
			xmlWriter.WriteAttributeString("VersionDriveServiceTool",
				Assembly.GetAssembly(this.GetType()).FullName);
			xmlWriter.WriteAttributeString("VersionCLR",
				Assembly.GetAssembly(this.GetType()).ImageRuntimeVersion);

			//call the serialization of the IDmObject instance
			this.SerializeInnerObject(xmlWriter, level, false);

			// Close element Project
			xmlWriter.WriteEndElement();
		}

		#region Compression

		private const int estimatedCompressionFactor = 20;

		private static int ReadAllBytesFromStream(Stream stream, byte[] buffer)
		{
			// Reads until the stream reports 0 bytes or the buffer is full; each call asks for at
			// most 100 bytes at offset totalData, limited to the remaining space.
			int dataRead = 0, totalData = 0;
			int blockSize = 100; // unkown block size
			while (totalData < buffer.Length)
			{
				dataRead = stream.Read(buffer, totalData, Math.Min(blockSize, buffer.Length - totalData));
				if (dataRead == 0)
					break;
				totalData += dataRead;
			}

			return totalData;
		}

		///	<summary>Komprimiert eine Datei</summary>
		///	<param name="xmlFileName">Name der unkomprimierten Quelldatei</param>
		///	<param name="zipFileName">Name der komprimierten Zieldatei</param>
		public static void CompressFile(string xmlFileName, string zipFileName)
		{
			//Arbeitspuffer
			const int arSize = 1048576; // (1024*1024)=1Mbyte

			DeflateStream cpr = null;
			FileStream xml = null;
			try
			{
				//Quelldatei öffnen
				xml = new FileStream(xmlFileName, FileMode.Open);
				xml.Position = 0;

				//Puffer erstellen
				byte[] ar = new byte[arSize];

				//Ausgabedatei erstellen
				FileStream str = new FileStream(zipFileName, FileMode.Create, System.IO.FileAccess.Write);
				cpr = new DeflateStream(str, CompressionMode.Compress, false);

				// Komprimieren
				int j;
				while ((j = xml.Read(ar, 0, arSize)) > 0)
				{
					cpr.Write(ar, 0, j);
				}
				ar = null;

				xml.Close();
				xml = null;
			}
			finally
			{
				if (xml != null)
					xml.Close();

				if (cpr != null)
					cpr.Close();

				BService.Instance.TriggerGarbageCollection();
			}
		}

		///	<summary>Dekomprimiert eine Datei</summary>
		///	<param name="CompressedFileName">Name der zip-komprimierten Quelldatei</param>
		///	<param name="UnCompressedFileName">Name dekomprimierten Zieldatei</param>
		public static void DecompressFile(string CompressedFileName, string UnCompressedFileName)
		{
			FileStream fileStream = null;
			DeflateStream sourceDeCompSteam = null;
			FileStream targetStream = null;
			try
			{
				// Quelldatei lesen in byte-Array
				fileStream = new FileStream(CompressedFileName, FileMode.Open, FileAccess.Read);
				// The whole compressed file is read into memory at once; the cast to int limits this
				// path to files below 2 GB.
				byte[] sourceData = new byte[(int)fileStream.Length];
				fileStream.Read(sourceData, 0, Convert.ToInt32(fileStream.Length));
				fileStream.Close();
				fileStream = null;

				// Rohdaten dekomprimieren (die rohdaten sind relativ groß, der .net 2.0 framework braucht 
				// evtl ein ziemlich großes Zieldatenarray.
				MemoryStream sourceMemStream = new MemoryStream(sourceData);
				sourceMemStream.Position = 0;
				sourceDeCompSteam = new DeflateStream(sourceMemStream, CompressionMode.Decompress, false);
				// The target buffer is sized as 20 times the compressed length, so for example 50,000
				// compressed bytes give a 1,000,000-byte buffer; larger content is written out in
				// several buffer fills.
				byte[] targetData = new byte[sourceData.Length * estimatedCompressionFactor];

				// dekomprimierte Daten herausschreiben.
				targetStream = new FileStream(UnCompressedFileName, FileMode.Create, FileAccess.Write);
				int totalDataSize;
				while ((totalDataSize = ReadAllBytesFromStream(sourceDeCompSteam, targetData)) > 0)
					targetStream.Write(targetData, 0, totalDataSize);
				sourceDeCompSteam.Close();
				sourceDeCompSteam = null;
				sourceMemStream.Close();

				targetStream.Close();
				targetStream = null;
			}
			finally
			{
				if (fileStream != null)
					fileStream.Close();

				if (sourceDeCompSteam != null)
					sourceDeCompSteam.Close();

				if (targetStream != null)
					targetStream.Close();

				BService.Instance.TriggerGarbageCollection();
			}
		}

		#endregion

		#region Class Methods

		/// <summary>
        /// <para>Entwickler-Stub für DriveBase-IProject:DeSerialize</para>
		/// </summary>
		/// <param name="FileName">Quelldatei</param>
		/// <returns></returns>
		public static BProject BeginDeserialize(string FileName)
		{
			bool migrateRequest = false;
			BProject project = BeginDeserialize(FileName, out migrateRequest);
			if (migrateRequest == true)
			{
				throw new Exception("Incompatible project file from older version detected!");
			}
			return project;
		}


		///<summary>
		/// <para>Deserialisierung eines DriveBase-XML-Projektes</para>
        /// <para>Ermittelt die Rootassembly der Vererbungshierarchie, und 
		/// ruft anschließend die überladene Version mit Reflections-Support auf</para>
		///</summary>
		///<param name="FileName">Dateipfad</param>
		///<param name="migrateRequest">Gibt an obe Datei ausgetauscht weden kann für spezifische compilier konstanten</param>
		///<returns>Projektfile</returns>
		public static BProject BeginDeserialize( string FileName, out bool migrateRequest )
		{
            // 1.ber Versuch den alle XmlTypen aus der geladenen Vererbungshierarchie reflektiert werden
            Assembly rootAsm = Assembly.GetEntryAssembly();

            // 2.ber Versuch den alle XmlTypen aus der rufenden Assembly reflektiert werden
            if (rootAsm == null)
                rootAsm = Assembly.GetCallingAssembly();

            // 3.ber Versuch den alle XmlTypen aus der verwendenden Funktionsaufrufkette reflektiert werden.
            if (rootAsm == null)
                rootAsm = Assembly.GetExecutingAssembly();

            BProject theProject = BeginDeserialize(FileName, rootAsm, out migrateRequest);

			if (theProject != null)
			{
				// Sortiere komplettes Doc mit der Möglichkeit in Untertabs zu klettern.
				theProject.SortChildsRecursiveDownTo(typeof(ICom));
			}

			return theProject;
		}

		///<summary>
		/// <para>Deserialisierung eines DriveBase-XML-Projektes</para>
		/// <para>Sucht für Zusatz XmlTypen alle XmlTypen Klassen aus der entryAssembly</para>
		///</summary>
		///<param name="FileName">Dateipfad</param>
		///<param name="entryAssembly">Reflektions Assembly, die für XmlTypen des Projektfiles gilt</param>
		///<returns>Projektfile</returns>
        public static BProject BeginDeserialize(string FileName, Assembly entryAssembly)
		{
			bool migrateRequest = false;
            BProject project = BeginDeserialize(FileName, entryAssembly, out migrateRequest);
			if (migrateRequest == true)
			{
				throw new Exception("Incompatible project file from older version detected!");
			}
			return project;
		}

        public static BProject BeginDeserializeSynchron(string FileName, Assembly entryAssembly, out bool migrateRequest)
        {
            BProject project = BeginNativeDeserialize(FileName, entryAssembly, out migrateRequest);
            if (migrateRequest == true)
            {
                return null;
            }

            ISubProject[] subProjects = project.SearchBranch<ISubProject>(3);
            foreach (ISubProject subProject in subProjects)
                subProject.LoadToProject(project, new FileInfo(FileName).DirectoryName);

            return project;
        }

		///<summary>
		/// <para>Deserialisierung eines DriveBase-XML-Projektes</para>
		/// <para>Sucht für Zusatz XmlTypen alle XmlTypen Klassen aus der entryAssembly</para>
		///</summary>
		///<param name="FileName">Dateipfad</param>
		///<returns>Projektfile</returns>
        public static BProject BeginDeserialize(string FileName, Assembly entryAssembly, out bool migrateRequest)
        {
            BProject project = BeginNativeDeserialize(FileName, entryAssembly, out migrateRequest);
            if (migrateRequest == true)
            {
                return null;
            }

            ISubProject[] subProjects = project.SearchBranch<ISubProject>(3);

            // pending load counter
            lock (pendingSubProject_SyncObject)
            {
                // The counter is static, so it is shared by every project. Two BeginDeserialize
                // calls running at the same time would overwrite each other's count.
                pendingSubProjectLoads = subProjects.Length;
            }
            
            foreach (ISubProject subProject in subProjects)
                subProject.BeginLoadToProject(project, new FileInfo(FileName).DirectoryName, BeginDeserializeAsyncCallBack);

            // Polls every 100 ms until all asynchronous sub project loads have reported back
            // through BeginDeserializeAsyncCallBack, and gives up with an exception after one
            // hour.
            DateTime timeout = DateTime.Now + new TimeSpan(1, 0, 0);
            while (true)
            {
                BService.Instance.Sleep(100);

                if (timeout <= DateTime.Now)
                    throw new Exception(String.Format("Timeout while reading sub projects of project \"{0}\"!", FileName));

                lock (pendingSubProject_SyncObject)
                {
                    if (pendingSubProjectLoads == 0)
                        break;
                }
            }

        	// Cluster managers are reorganized only after every sub project has been loaded into
        	// the tree.
        	if (BService.Instance.Option_IsAxisClusterSupport)
                ADeviceClusterManager.PostOriganizeClusterManager(project);

            return project;
        }

        static object pendingSubProject_SyncObject = new object();
        static int pendingSubProjectLoads = 0;

        private static void BeginDeserializeAsyncCallBack(IAsyncResult ar)
        {
            try
            {
                lock (pendingSubProject_SyncObject)
                {
                    // The counter is clamped at zero so that surplus callbacks cannot drive it
                    // negative and keep the wait loop from seeing 0.
                    if (pendingSubProjectLoads > 0)
                        --pendingSubProjectLoads;
                    else
                        pendingSubProjectLoads = 0;
                }
                BSubProject.delegate_BeginLoadToProject del_BeginLoadToProject = ar.AsyncState as BSubProject.delegate_BeginLoadToProject;
                del_BeginLoadToProject.EndInvoke(ar);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }
        }


        public static BProject BeginNativeDeserialize(string FileName)
        {
            bool migrateRequest = false;
            BProject project = BeginNativeDeserialize(FileName, out migrateRequest);
            if (migrateRequest == true)
            {
                throw new Exception("Incompatible project file from older version detected!");
            }
            return project;
        }

        ///<summary>
        /// <para>Deserialisierung eines DriveBase-XML-Projektes</para>
        /// <para>Ermittelt die Rootassembly der Vererbungshierarchie, und 
        /// ruft anschließend die überladene Version mit Reflections-Support auf</para>
        ///</summary>
        ///<param name="FileName">Dateipfad</param>
        ///<param name="migrateRequest">Gibt an obe Datei ausgetauscht weden kann für spezifische compilier konstanten</param>
        ///<returns>Projektfile</returns>
        public static BProject BeginNativeDeserialize(string FileName, out bool migrateRequest)
        {
            // 1.ber Versuch den alle XmlTypen aus der geladenen Vererbungshierarchie reflektiert werden
            Assembly rootAsm = Assembly.GetEntryAssembly();

            // 2.ber Versuch den alle XmlTypen aus der rufenden Assembly reflektiert werden
            if (rootAsm == null)
                rootAsm = Assembly.GetCallingAssembly();

            // 3.ber Versuch den alle XmlTypen aus der verwendenden Funktionsaufrufkette reflektiert werden.
            if (rootAsm == null)
                rootAsm = Assembly.GetExecutingAssembly();

            BProject project = BeginNativeDeserialize(FileName, rootAsm, out migrateRequest);
            if (migrateRequest == true)
            {
                return null;
            }

            return project;
        }

		///<summary>
		///<para>Deserialisierung eines DriveBase-XML-Projektes</para>
		///<para>Sucht für Zusatz XmlTypen alle XmlTypen Klassen aus der entryAssembly</para>
		///</summary>
		///<param name="FileName">Dateipfad</param>
		///<param name="entryAssembly">Reflektions Assembly, die für XmlTypen des Projektfiles gilt</param>
		///<returns>Projektfile</returns>
        public static BProject BeginNativeDeserialize(string FileName, Assembly entryAssembly)
        {
			bool migrateRequest = false;
            BProject project = BeginNativeDeserialize(FileName, entryAssembly, out migrateRequest);
			if (migrateRequest == true)
			{
				throw new Exception("Incompatible project file from older version detected!");
			}

            return project;
        }

		///<summary>
		///<para>Deserialisierung eines DriveBase-XML-Projektes</para>
		///<para>Sucht für Zusatz XmlTypen alle XmlTypen Klassen aus der entryAssembly</para>
		///</summary>
		///<param name="FileName">Dateipfad</param>
		///<returns>Projektfile</returns>
        static public BProject BeginNativeDeserialize(string FileName, Assembly entryAssembly, out bool migrateRequest)
        {
            FileStream compressedFileStream = null;       
            FileStream targetStream = null;
            DeflateStream sourceDeCompSteam = null;
            XmlReader xr = null;
            string tmpFile=null;
            migrateRequest = false;
            StreamReader tmpFileStreamReader = null;
            
            try
            {
                // Dateien öffen (die erste evtl. komprimiert im Datei-system; die zweite als Input für den Deserializer im Ram )
                const int arSize = 1048576; // (1024*1024)=1Mbyte
                compressedFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read);

                // Rohdaten dekomprimieren (die rohdaten sind relativ groß, der .net 2.0 framework braucht 
                // evtl ein ziemlich großes Zieldatenarray.
                tmpFile = Path.GetTempFileName();
                targetStream = new FileStream(tmpFile, FileMode.Create, FileAccess.ReadWrite);
                sourceDeCompSteam = new DeflateStream(compressedFileStream, CompressionMode.Decompress, false);
                int j; // buffer
                byte[] ar = new byte[arSize];
                compressedFileStream.Position = 0;
                targetStream.Position = 0;
                while ((j = sourceDeCompSteam.Read(ar, 0, arSize)) > 0)
                {
                    targetStream.Write(ar, 0, j);
                    
                }
                sourceDeCompSteam.Close();
                sourceDeCompSteam = null;
                ar = null;


                BService.Instance.TriggerGarbageCollection();


                // Wir können mit dem Dekomprimierteteten Dokument leichter und effizienter Reflektieren
                // aber nur wenn es nicht zu alt ist.
                targetStream.Position = 0;
                tmpFileStreamReader = new StreamReader(targetStream);
                const int CntLinesSearch4Doc = estimatedCompressionFactor;
                for (int i = 0; i < CntLinesSearch4Doc; ++i)
                {
                    string aLine = tmpFileStreamReader.ReadLine();
                	if (aLine == null)
                	{
						break;		// document too short. let deserializer handle this case
                	}
                    aLine = aLine.Trim();

                    // Only the first 20 lines are searched, because CntLinesSearch4Doc reuses
                    // estimatedCompressionFactor. The marker must match the attribute written by
                    // Serialize, in which VersionDriveServiceTool comes first after the Project
                    // element name.
                    if (aLine.StartsWith(@"<Project VersionDriveServiceTool="))
                    {
                        // file prefix found. 
                        const string rawVersion = "Version=";

                        // Startpunkt finden
                        int versionTokenBegin = aLine.IndexOf(rawVersion) + rawVersion.Length;
                        int versionTokenLength = aLine.IndexOf(',', versionTokenBegin) - versionTokenBegin; // zwischen "Version" (...v1.0.0.0 Culture=...) das Komma

                        // Version extrahieren
                        string rawVersionNumber = aLine.Substring(versionTokenBegin, versionTokenLength);
                        Version docVersion = new Version(rawVersionNumber);

                        // verträgliche Frameworkversionen ermitteln
                        Version mimimumFrameworkVersion         = new Version("5.6.0.0");
                        Version mimimumFrameworkVersionBeta     = new Version("15.0.0.0");
                        Version maximumFrameworkVersionBeta     = new Version("15.999.0.0");
                        Version mimimumFrameworkVersionPilot    = new Version("11.0.0.0");
                        Version maximumFrameworkVersionPilot    = new Version("11.999.0.0");
                        Version mimimumFrameworkVersionMaster   = new Version("12.0.0.0");
                        Version maximumFrameworkVersionMaster   = new Version("12.999.0.0");
                        Version mimimumFrameworkVersionMotionOn = new Version("13.0.0.0");
                        Version maximumFrameworkVersionMotionOn = new Version("13.999.0.0");
                        Version mimimumFrameworkVersionFramework = new Version("16.0.0.0");
                        Version maximumFrameworkVersionFramework = new Version("16.999.0.0");

                        // Prüfung auf Migrationsnotwendigkeit
                        if (docVersion < mimimumFrameworkVersion)
                        {
                            // Versionswerte kleiner als Mindestwert
                            migrateRequest = true;
                        }
                        else if( docVersion >= mimimumFrameworkVersion && docVersion < new Version("5.11.0.0"))
                        {
                            // Wegen Achsklusterumbau wird bei Versionen <5.11 keine
                            // Migration unterstützt.
                            migrateRequest = true;
                        }
                        else if ( (docVersion >= mimimumFrameworkVersionBeta && docVersion <= maximumFrameworkVersionBeta)   ||
                                  (docVersion >= mimimumFrameworkVersionPilot && docVersion <= maximumFrameworkVersionPilot)   ||
                                  (docVersion >= mimimumFrameworkVersionMaster && docVersion <= maximumFrameworkVersionMaster) ||
                                  (docVersion >= mimimumFrameworkVersionMotionOn && docVersion <= maximumFrameworkVersionMotionOn) ||
                                  (docVersion >= mimimumFrameworkVersionFramework && docVersion <= maximumFrameworkVersionFramework))
                        {
                            migrateRequest = true;
                        }
                        else migrateRequest = false;

                        if (migrateRequest == true)
                        {
                            return null;
                        }
                        else
                        {
                            // Setze Datenquelle auf den Nativ-Dekomprimierten Stream !!!
                            break;
                        }
                    }
                }

                // Setze Datenquelle auf den Nativ-Dekomprimierten Stream !!!
                targetStream.Position = 0;
                xr = XmlReader.Create(targetStream);
                xr.MoveToContent();
                // Moves the reader to the first BProject element. The surrounding Project wrapper
                // only carries the version attributes.
                xr.ReadToFollowing("BProject");
                
                BProject tmpProject = ADmObject.Deserialize(xr, typeof(BProject), null, entryAssembly) as BProject;
                // Restored only after deserialization, because the devices and axes that the
                // stored GUIDs refer to exist only once the object tree has been rebuilt. The
                // device has to be set before the axis, since SetActualAxis searches inside
                // ActualDevice.
                tmpProject.SetActualDevice(tmpProject.ActualDeviceGuid); // ActualDevice wird erst im Verlauf des Deserialisationsvorgangs wieder aufgebaut. Deshalb wird hier erst gesetzt.
                tmpProject.SetActualAxis(tmpProject.ActualAxisGuid);

                BService.Instance.TriggerGarbageCollection();

                return tmpProject;
            }
            finally
            {
                // streamreader
                if (tmpFileStreamReader != null)
                    tmpFileStreamReader.Close();

                // schließen XmlReader
                if (xr != null)
					xr.Close();
                
                // schliessen quelldatei
                if (compressedFileStream != null)
                    compressedFileStream.Close();

                // schliessen zieldatei
                if (targetStream != null)
                    targetStream.Close();

                // schliessen Dekomprimier-Stream
                if (sourceDeCompSteam != null)
                    sourceDeCompSteam.Close();

                BService.Instance.TriggerGarbageCollection();

                // Temporäre Datei wieder Löschen,
                // wegen anhaltender Windows Locks bei Dateien auf Netzlaufwerken
                // wird auf 3 Sekunden Timeout gewartet
                if (tmpFile != null)
                {
                    // The temporary file is deleted in a retry loop for up to 3 seconds, sleeping
                    // 100 ms between attempts. If every attempt fails within that time, the file
                    // is left behind without an error.
                    FileInfo tfi = new FileInfo(tmpFile);
                    if (tfi.Exists == true)
                    {
                        DateTime timeout = DateTime.Now+new TimeSpan(0,0,3);
                        while ( DateTime.Now < timeout )
                        {
                            try
                            {
                                tfi.Refresh();
                                tfi.Delete();
                                break;
                            }
                            catch
                            {
                                BService.Instance.Sleep(100);
                            }
                        }
                    }
                }
            }
        }
        #endregion

		/// <summary>
        /// <para>Entwickler-Stub für DriveBase-IProject:DeSerialize</para>
		/// </summary>
		/// <param name="FileName">Dateipfad</param>
		/// <returns></returns>
        public IProject DeSerialize(string FileName)
        {
            return BProject.BeginDeserialize(FileName);
        }

        #region SubProject

		/// <summary>
        /// <para>Entwickler-Stub für DriveBase-IProject:BeginSerialized</para>
		/// </summary>
		/// <param name="Folder">relat. Zieldatei name des </param>
		/// <param name="device">zu speichernde Device</param>
		/// <param name="callback">Weiterleitung Callback</param>
		/// <returns></returns>
        public ISubProject BeginSerialize(string Folder, IParaDevice device, AsyncCallback callback)
        {
            if (device.Parent is ISubProject)
            {// device has already been serialized to sub project
                return device.Parent as ISubProject;
            }
            else
            {
                #region create sub project and save device
                BSubProject subProject = new BSubProject(device);
                // The caller's callback is kept in device.Tag, and SaveSingleSubProjectDone reads
                // it back from the async state's Tag. This only works if the async state carries
                // that same Tag.
                device.Tag = callback;
                subProject.BeginSaveAsSubProject(device, Folder, SaveSingleSubProjectDone);
                (BService.Instance.Project as IADmObject).Add(subProject);
                #endregion

                return subProject;
            }
        }

        private void SaveSingleSubProjectDone(IAsyncResult ar)
        {
            IADmObject subproject = ar.AsyncState as IADmObject;
            if (subproject != null)
            {
                AsyncCallback callback = subproject.Tag as AsyncCallback;

                IDmObject parent = subproject;
                // Climbs up through parents that have this node as their only child, stopping
                // below the project, so that emptied container nodes such as a bus left with a
                // single device are removed together with the sub project.
                while (parent.Parent != null && parent.Parent.ChildCount == 1 && ! (parent.Parent is IProject))
                    parent = parent.Parent;

                (parent as IADmObject).Remove();


                callback.BeginInvoke(ar, null, null);
            }
        }
        #endregion

		/// <summary>
        /// <para>Entwickler-Stub für DriveBase-IProject:BeginSerialized</para>
		/// </summary>
		/// <param name="FileName">Zieldatei</param>
        public void BeginSerialize(string FileName)
        {
            BeginSerialize(FileName, false);
        }

        private List<IParaDevice> ToDoSaveDeviceProject = new List<IParaDevice>();

		/// <summary>
		/// Entwickler-Stub: serialisiert ein DriveBase-XML-Projektfile ins Dateisystem
		/// </summary>
		/// <remarks>
		/// verwendetdie BProject.BeginNativeSerialize-Methode mit Technologie-Reflektion auf der CallStackHierarchie, für XmlTypen.
		/// </remarks>
		/// <param name="FileName">Zieldatei</param>
		/// <param name="excludeNotOpenedSubProjects">Nicht geöffnete SubProjekte werden nicht mitgespeichert.</param>
        public void BeginSerialize(string FileName, bool excludeNotOpenedSubProjects)
        {
            // Relativen Path bestimmen
            string folder = Path.GetDirectoryName(FileName);
            // Path.GetDirectoryName returns the input unchanged only for a root path; the fallback
            // to ".\\" keeps the sub project folder non-null in that case.
            if (folder == FileName)
                folder = ".\\";

            // Search sub projects
            Dictionary<string, ISubProject> subProjects = new Dictionary<string,ISubProject>();
            if (excludeNotOpenedSubProjects == false)
            {
                foreach (ISubProject subProject in this.SearchBranch<ISubProject>())
                {
                    if (!subProjects.ContainsKey(subProject.TextId))
                        subProjects.Add(subProject.TextId, subProject);
                }
            }

            
            // Pending saves are tracked per device and removed in SaveSubProjectDone. The wait
            // loop below exits only once the list is empty, and after one hour it throws an
            // exception naming the root paths of the devices still missing.
            lock (this.ToDoSaveDeviceProject)
            {
                this.ToDoSaveDeviceProject.Clear();
            }
            foreach (IParaDevice device in this.Devices)
            {
                if (device.Parent is ISubProject)
                {// device has already been serialized to sub project
                }
                else
                {// create sub project and save device
                    BSubProject subProject = new BSubProject(device);
                    // Replaces any entry with the same TextId collected above, so each sub project
                    // name appears only once in the dictionary that is saved.
                    if (subProjects.ContainsKey(subProject.TextId))
                        subProjects.Remove(subProject.TextId);

                    lock (this.ToDoSaveDeviceProject)
                    {
                        this.ToDoSaveDeviceProject.Add(device);
                    }
                    subProject.BeginSaveAsSubProject(device, folder, SaveSubProjectDone);
                    subProjects.Add(subProject.TextId, subProject);

                }
            }

            // Wait until all device have been saved
            DateTime timeout = DateTime.Now + new TimeSpan(1, 0, 0);
            while (true)
            {
                BService.Instance.Sleep(100);

                if (timeout <= DateTime.Now)
                {
                    string missingDevs = "";
                    lock (this.ToDoSaveDeviceProject)
                    {
                        foreach (IParaDevice device in this.ToDoSaveDeviceProject)
                            missingDevs += device.RootPath + ", ";
                    }
                    throw new Exception(String.Format("Timeout while writing sub project files of following devices:\n\"{0}\"!", missingDevs));
                }

                lock (this.ToDoSaveDeviceProject)
                {
                    if (this.ToDoSaveDeviceProject.Count == 0)
                        break;
                }
            }

            // The sub projects are added to a clone rather than to this project, so the live
            // document tree is not changed by saving. The selection is copied across because
            // Clone(null, 0, true) does not carry it over.
            BProject tmpProject = Clone(null, 0, true) as BProject;
            // copy actual device and actual axis
            tmpProject.ActualDevice = this.ActualDevice;
            tmpProject.ActualAxis = this.ActualAxis;


            // fügen sub projekte hinzu
            foreach (ISubProject subProject in subProjects.Values)
                tmpProject.Add(subProject);

            tmpProject.BeginNativeSerialize(FileName);

        }

        private void SaveSubProjectDone(IAsyncResult ar)
        {
            lock (this.ToDoSaveDeviceProject)
            {
                if (this.ToDoSaveDeviceProject.Contains(ar.AsyncState as IParaDevice))
                    this.ToDoSaveDeviceProject.Remove(ar.AsyncState as IParaDevice);
            }
        }

        ///<summary>
        /// <para>Serialisierung eines DriveBase-XML-Projektes</para>
        ///</summary>
		///<param name="FileName">Dateipfad</param>
		///<param name="crossNode">Dateipfad</param>
        public void BeginNativeSerialize(string FileName, IDmObject crossNode = null)
        {
            XmlTextWriter xmlWriter = null;
            DeflateStream cpr = null;
            string tmpFile = null;
            FileStream rawDataStrm = null;

        	try
            {
                // start compressing project
                const int arSize = 1048576; // (1024*1024)=1Mbyte


                BService.Instance.TriggerGarbageCollection();


                tmpFile = Path.GetTempFileName();
                xmlWriter = new XmlTextWriter(tmpFile, Encoding.UTF8);
                xmlWriter.Formatting = Formatting.Indented;

                //write the begin of the document
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteComment("DriveServiceTool project data");

                //serialize the project(-settings)
				this.Serialize(xmlWriter, crossNode);

                //end serialation
                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                xmlWriter.Close();
                xmlWriter = null;

                BService.Instance.TriggerGarbageCollection();


                rawDataStrm = new FileStream(tmpFile, FileMode.Open);
                rawDataStrm.Position = 0;

                //create "buffer"
                byte[] ar = new byte[arSize];

                //create output file
                FileStream str = new FileStream(FileName, FileMode.Create, FileAccess.Write);

                //create deflate-stream
                cpr = new DeflateStream(str, CompressionMode.Compress, false);

                // Komprimieren
                int j;
                while ((j = rawDataStrm.Read(ar, 0, arSize)) > 0)
                {
                    cpr.Write(ar, 0, j);
                }
                ar = null;
            }
            finally
            {
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }
                if (rawDataStrm != null)
                {
                    rawDataStrm.Close();
                }
                if (cpr != null)
                {
                    cpr.Close();
                }

                BService.Instance.TriggerGarbageCollection();

                if (tmpFile != null)
                {
                    FileInfo tfi = new FileInfo(tmpFile);
                    if (tfi.Exists == true)
                    {
                        DateTime timeout = DateTime.Now + new TimeSpan(0, 0, 3);
                        while (DateTime.Now < timeout)
                        {
                            try
                            {
                                tfi.Delete();
                                break;
                            }
                            catch
                            {
                                BService.Instance.Sleep(100);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// serialize the current project to a already opened data stream
        /// </summary>
        /// <param name="stream">destination data stream</param>
        public void BeginSerialize(Stream stream)
        {
            throw new System.Exception("not implemented");
        }

        #region Private Implementation
        public static string ProjectFileExtension = "dmprj";
		#endregion
		#region Implementation of IAsyncOnlineChange
		public override uint AccessLevel
		{
			get
			{
				uint lvl = base.AccessLevel;

				foreach(IParaDevice device in this.Devices)
				{
					UserLevels devicelvl = device.GetHighestFreeLevel();
					// Projektweite AccesLevel betrachten,
					// indem wir von Außen nach Innen vordringen,
					// da höhere Levels hinzukommen,
					// deshalb jeweils das kleinere (frei schaltbare) Level verwenden.
					if ((uint)devicelvl < lvl)
						lvl = (uint)devicelvl;
				}

				return lvl;
			}
			set
			{
				base.AccessLevel = value;
			}
		}
		#endregion

		#region Extensions for Translation
		public override void Translate(ICultureDictionary dictionary)
		{
			base.Translate(dictionary); // will also translate tags which are ICultureDictionaryClients
			this.CultureIetLanguageTag = dictionary.Culture.IetfLanguageTag;
		}

		[XmlIgnore]
		public override ICultureDictionaryManager CultureManager
		{
			get { return this.cultureManager; }
			set { this.cultureManager = value; }
		}
		#endregion

		#region Overriding ATryOnlineObject Members
		[XmlIgnore]
		public override bool CanHaveChildsWithMixedOnlineStatus
		{
			get { return true; }
		}
		#endregion

		#region IAsyncOnlineChange Members

		AsyncOnlineChangeHelper asyncOnlineChangeHelper = null;
		public void Begin_ChangeOnlineStatus(bool newOnlineStatus)
		{
			if ( this.asyncOnlineChangeHelper == null )
				this.asyncOnlineChangeHelper = new AsyncOnlineChangeHelper(this);
			
			this.asyncOnlineChangeHelper.Begin_ChangeOnlineStatus(newOnlineStatus);
		}

		public bool End_ChangeOnlineStatus(out Exception[] exceptions)
		{
			// Begin_ChangeOnlineStatus must be called first, because the helper is created only
			// there.
			return this.asyncOnlineChangeHelper.End_ChangeOnlineStatus(out exceptions);
		}

		#endregion

		#region Implementation of BCloseableProject
		public virtual void Close()
		{
			this.Remove();
		}
		#endregion
	}
	#endregion
}
