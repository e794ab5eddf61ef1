/*
 * Keeps an in-memory catalogue of device type signatures and cached device signatures, filled by
 * loading assemblies and creating every exported repository class they contain. Registered
 * signatures are keyed by their device type ID, while cached signatures are grouped by device
 * family, and their variant names are collected per device ID. Callers then look up signatures by
 * ID or type path, create device objects and communication channels through reflection, and build
 * communication manager instances from the type names each signature lists in its connections.
 * Most failures are reported through BService and produce null or empty results rather than
 * exceptions reaching the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DeviceManager
{
    /// <summary>
    /// registers IDeviceTypeRepositorys
    /// </summary>
    public partial class DeviceManager : IDeviceManager
    {
        public DeviceManager()
        { }

        /// <summary>
        /// Holds one signature per device type ID. Only Add(IDeviceTypeSignature) writes to it, and
        /// it keeps the first signature registered for an ID.
        /// </summary>
        Dictionary<uint, IDeviceTypeSignature> registry = new Dictionary<uint, IDeviceTypeSignature>();
        /// <summary>
        /// Groups cached signatures by device family. A family list can hold the same signature
        /// more than once, because adding does not check for duplicates.
        /// </summary>
        Dictionary<string, List<ICachedDeviceTypeSignature>> cacheRegistry = new Dictionary<string, List<ICachedDeviceTypeSignature>>();
        /// <summary>
        /// Maps a device type ID to its distinct, non-empty variant names. It is filled only by
        /// Add(ICachedDeviceTypeSignature[]).
        /// </summary>
        public IDictionary<uint, IList<string>> variants = new Dictionary<uint, IList<string>>();

        /// <summary>
        /// Resolves the distinct communication manager types named by the connections of all
        /// registered signatures. The try block wraps each signature, so a failure stops the rest
        /// of that signature's connections but not the other signatures.
        /// </summary>
        Type[] GetComManager()
        {
            List<Type> comManList = new List<Type>();
            foreach (Vendor.DriveServiceTool.Interfaces.IDeviceTypeSignature sig in registry.Values)
            {
                try
                {
                    foreach (var item in sig.Connections)
                    {
                        Type managerType = this.GetType(sig.Assembly, item.ComManagerFullTypeName);

                        if (!comManList.Contains(managerType))
                        {
                            // The null check runs after Contains, so an unresolved name is
                            // reported on its first occurrence and no null is ever added to the
                            // list.
                            if (managerType == null)
                                throw new Exception(String.Format("Cannot load communication manager \"{2}\" of device {0} ({1})",
                                    sig.DeviceTypeID,
                                    sig.Description,
                                    item.ComManagerFullTypeName
                                    ));
                            comManList.Add(managerType);
                        }
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }

            }
            return comManList.ToArray();
        }

        /// <summary>
        /// Builds a map from communication node type to manager type across all signatures. When
        /// two connections name the same node type, the first manager found for it wins.
        /// </summary>
        IDictionary<Type, Type> GetComAndManager()
        {
            Dictionary<Type, Type> cm = new Dictionary<Type, Type>();
            foreach (var sig in registry.Values)
            {
                try
                {
                    foreach (var con in sig.Connections)
                    {
                        Type managerType = this.GetType(sig.Assembly, con.ComManagerFullTypeName);
                        System.Type nodeType = this.GetType(sig.Assembly, con.ComFullTypeName);

                        if (!cm.ContainsKey(nodeType))
                        {
                            if (nodeType == null || managerType == null)
                                throw new Exception(String.Format("Cannot load communication (node = \"{2}\", manager = \"{3}\") of device {0} ({1})",
                                    sig.DeviceTypeID,
                                    sig.Description,
                                    con.ComFullTypeName,
                                    con.ComManagerFullTypeName
                                    ));
                            cm.Add(nodeType, managerType);
                        }
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
            }
            return cm;
        }

        /// <summary>
        /// Same as GetComAndManager() but limited to one device. To read its InterfaceHardware, it
        /// creates a throwaway manager instance for each connection and keeps only connections
        /// whose hardware equals itf. An unknown ID makes Entry return null, and the exception that
        /// follows is shown, so the result is an empty dictionary.
        /// </summary>
        IDictionary<Type, Type> GetComAndManager(uint DeviceID, InterfaceType itf)
        {
            Dictionary<Type, Type> cm = new Dictionary<Type, Type>();

            Vendor.DriveServiceTool.Interfaces.IDeviceTypeSignature sig = Entry(DeviceID);

            try
            {
                foreach (var con in sig.Connections)
                {
                    Type managerType = this.GetType(sig.Assembly, con.ComManagerFullTypeName);
                    if ((Activator.CreateInstance(managerType) as Vendor.DriveServiceTool.Interfaces.IComManager).InterfaceHardware == itf)
                    {
                        System.Type nodeType = this.GetType(sig.Assembly, con.ComFullTypeName);

                        if (!cm.ContainsKey(nodeType))
                        {
                            if (nodeType == null || managerType == null)
                                throw new Exception(String.Format("Cannot load communication (node = \"{2}\", manager = \"{3}\") of device {0} ({1})",
                                    sig.DeviceTypeID,
                                    sig.Description,
                                    con.ComFullTypeName,
                                    con.ComManagerFullTypeName
                                    ));
                            cm.Add(nodeType, managerType);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return cm;
        }

        /// <summary>
        /// Returns the first signature in which the text before the first comma of the node type
        /// name, the manager type name or the signature's own type name equals ObjectPath. All
        /// three are checked inside the connection loop, so a signature with no connections is
        /// never matched, even by its own type name.
        /// </summary>
        IDeviceTypeSignature Find(string ObjectPath, out IConnection connection)
        {
            connection = null;
            foreach (Vendor.DriveServiceTool.Interfaces.IDeviceTypeSignature sig in registry.Values)
            {
                try
                {
                    foreach (var conn in sig.Connections)
                    {
                        // Connection is set before the checks, so on a match it holds the
                        // connection that was being examined. It is reset to null at the end when
                        // nothing matches.
                        connection = conn;
                        if (conn.ComFullTypeName.Split(',')[0].Equals(ObjectPath))
                            return sig;
                        if (conn.ComManagerFullTypeName.Split(',')[0].Equals(ObjectPath))
                            return sig;
                        if (sig.FullTypeName.Split(',')[0].Equals(ObjectPath))
                            return sig;
                    }
                }
                catch
                {
                }
            }
            connection = null;
            return null;
        }

        /// <summary>
        /// Returns a new array copied from the family's list, or an empty array for an unknown
        /// family. Changing the array does not change the registry.
        /// </summary>
        public ICachedDeviceTypeSignature[] GetPluggedCacheRepositoriesOf(string family)
        {
            if (this.cacheRegistry.ContainsKey(family))
                return cacheRegistry[family].ToArray();
            return new ICachedDeviceTypeSignature[] { };
        }

        public IDeviceTypeSignature Entry(string ObjectPath, out IConnection con)
        {
            return Find(ObjectPath, out con);
        }
        public IDeviceTypeSignature Entry(string ObjectPath)
        {
            IConnection con;
            return Find(ObjectPath, out con);
        }

        /// <summary>
        /// Returns null for an unknown ID. Several callers below rely on that null and then fail
        /// inside their own try blocks.
        /// </summary>
        public IDeviceTypeSignature Entry(uint DeviceTypeID)
        {
            if (registry.ContainsKey(DeviceTypeID))
                return registry[DeviceTypeID];
            else
                return null;
        }
        /// <summary>
        /// Loads the assembly from the given file path and registers its device and cache
        /// signatures. Load failures are shown, not thrown.
        /// </summary>
        public void Add(string AssemblyFileName)
        {
            try
            {
                Assembly ass = Assembly.LoadFile(AssemblyFileName);
                this.Add(ass);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        public string[] CacheFamilies
        {
            get
            {
                // Copies the family keys into a new array so callers cannot change the registry
                // through it.
                string[] ret = new string[cacheRegistry.Keys.Count];
                cacheRegistry.Keys.CopyTo(ret, 0);
                return ret;
            }
        }

        public IDeviceTypeSignature[] GetDevicesOfAssembly(Assembly ass)
        {
            return GetDevicesOf(ass);
        }

        /// <summary>
        /// Finds every exported, concrete class that implements IDeviceTypeRepository, creates each
        /// one with its parameterless constructor and gathers their TypeSignature entries. A class
        /// whose creation throws is shown and skipped. Any other exception stops the scan and
        /// returns what has been gathered so far.
        /// </summary>
        public static IDeviceTypeSignature[] GetDevicesOf(Assembly ass)
        {
            List<IDeviceTypeSignature> retList = new List<IDeviceTypeSignature>();
            try
            {
                foreach (System.Type cl in ass.GetExportedTypes())
                {
                    // GetInterface looks the interface up by its full name, and the result is
                    // compared with the IDeviceTypeRepository type this code references. A class
                    // therefore qualifies only if it implements that exact interface type.
                    if (cl.IsAbstract || cl.IsInterface || (cl.GetInterface(typeof(IDeviceTypeRepository).ToString()) != typeof(IDeviceTypeRepository)))
                        continue;

                    IDeviceTypeRepository cs = null;
                    try
                    {
                        cs = Activator.CreateInstance(cl) as IDeviceTypeRepository;
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.ShowException(new Exception(String.Format("Creating instance of device type {0} failed!\n", cl), ex), null);
                        continue;
                    }

                    retList.AddRange(cs.TypeSignature);

                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, null);
            }
            return retList.ToArray();

        }

        public ICachedDeviceTypeSignature[] GetDeviceCachesOfAssembly(Assembly ass)
        {
            return GetDeviceCachesOf(ass);
        }

        /// <summary>
        /// Works like GetDevicesOf, but selects classes that implement IPluggedDeviceRepository and
        /// gathers their GetCacheList results. Here the class only needs to report an interface of
        /// that full name (the check is for non-null).
        /// </summary>
        public static ICachedDeviceTypeSignature[] GetDeviceCachesOf(Assembly ass)
        {
            List<ICachedDeviceTypeSignature> retList = new List<ICachedDeviceTypeSignature>();
            try
            {
                foreach (Type cl in ass.GetExportedTypes())
                {
                    if (cl.IsAbstract || cl.IsInterface || (cl.GetInterface(typeof(IPluggedDeviceRepository).ToString()) == null))
                        continue;

                    IPluggedDeviceRepository cs = null;
                    try
                    {
                        cs = Activator.CreateInstance(cl) as IPluggedDeviceRepository;
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.ShowException(new Exception(String.Format("Creating instance of device type {0} failed!\n", cl), ex), null);
                        continue;
                    }

                    retList.AddRange(cs.GetCacheList());

                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, null);
            }
            return retList.ToArray();

        }


        /// <summary>
        /// Registers device signatures before cache signatures. The two sets are stored in separate
        /// maps, so neither depends on the other.
        /// </summary>
        public void Add(Assembly ass)
        {
            this.Add(GetDevicesOf(ass));
            this.Add(GetDeviceCachesOf(ass));
        }

        public void Add(IDeviceTypeRepository rep)
        {
            this.Add(rep.TypeSignature);
        }

        /// <summary>
        /// Returns the stored list itself when the ID is known, so changes to it show up in
        /// variants. An unknown ID gets a new empty list that is not stored.
        /// </summary>
        public IList<string> GetVariants(uint DeviceId)
        {
            if (variants.ContainsKey(DeviceId))
                return variants[DeviceId];
            else
                return new List<string>();
        }

        /// <summary>
        /// For each cached signature, records a non-empty variant under its device ID without
        /// duplicates, then appends the signature to its family list. For example, two signatures
        /// with ID 5 and variant "A" leave variants[5] as ["A"] but add two entries to that
        /// family's list. A signature with a null or empty variant is still added to its family.
        /// </summary>
        public void Add(ICachedDeviceTypeSignature[] sigs)
        {
            foreach (ICachedDeviceTypeSignature sig in sigs)
            {
                if (sig.Variant != null && sig.Variant != "")
                {
                    if (!variants.ContainsKey(sig.DeviceTypeID))
                        variants.Add(sig.DeviceTypeID, new List<string>());
                    if (!variants[sig.DeviceTypeID].Contains(sig.Variant))
                        variants[sig.DeviceTypeID].Add(sig.Variant);

                }
                if (!this.cacheRegistry.ContainsKey(sig.DeviceFamily))
                    this.cacheRegistry.Add(sig.DeviceFamily, new List<ICachedDeviceTypeSignature>());
                this.cacheRegistry[sig.DeviceFamily].Add(sig);
            }
        }

        public void Add(IDeviceTypeSignature[] sigs)
        {
            foreach (IDeviceTypeSignature sig in sigs)
                this.Add(sig);
        }
        /// <summary>
        /// ID 0 is rejected as having no device type ID. The exception is caught below and shown,
        /// so nothing is registered and the caller sees no error.
        /// </summary>
        public void Add(IDeviceTypeSignature sig)
        {
            try
            {
                // check for already entered object
                if (sig.DeviceTypeID == 0)
                    throw new Exception(
                        String.Format(
                            "Cannot add device \"{0}\" which has no device type ID!",
                            sig.Description));
                // A duplicate ID is logged as an error and ignored, so the signature registered
                // first stays in place.
                if (this.registry.ContainsKey(sig.DeviceTypeID))
                {
                    BService.Instance.MessageCollection.AddError(
                        "Multiple attempt to register already plugged device",
                        String.Format("Device {0} \"{1}\" !", sig.DeviceTypeID, sig.Description),
                        "DeviceManager");
                    return;
                }

                this.registry.Add(sig.DeviceTypeID, sig);
                BService.Instance.MessageCollection.AddLog(
                    "Device plugged",
                    String.Format("{0} \"{1}\" !", sig.DeviceTypeID, sig.Description),
                    "DeviceManager");

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Returns a snapshot copy of the registered signatures, in the dictionary's enumeration
        /// order.
        /// </summary>
        public IDeviceTypeSignature[] Entrys
        {
            get
            {
                List<IDeviceTypeSignature> retList = new List<IDeviceTypeSignature>(registry.Values);
                return retList.ToArray();
            }
        }

        /// <summary>
        /// Creates the device through its (uint, device identification) constructor, taking the
        /// identification from the detecting channel. Any failure, including an unknown ID, is
        /// logged and null is returned.
        /// </summary>
        public IParaDevice CreateDeviceInstance(uint DeviceTypeID, ICom DetectCom)
        {
            try
            {
                IDeviceTypeSignature sig = this.Entry(DeviceTypeID);
                return System.Activator.CreateInstance(
                    this.GetType(sig.Assembly, sig.FullTypeName),
                    new object[] { DeviceTypeID, DetectCom.DeviceIdentification }
                    ) as IParaDevice;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }

            return null;
        }

        /// <summary>
        /// Same as above, but the caller supplies the identification directly.
        /// </summary>
        public IParaDevice CreateDeviceInstance(uint DeviceTypeID, IDeviceIdentification ident)
        {
            try
            {
                IDeviceTypeSignature sig = this.Entry(DeviceTypeID);
                return System.Activator.CreateInstance(
                    this.GetType(sig.Assembly, sig.FullTypeName),
                    new object[] { DeviceTypeID, ident }
                    ) as IParaDevice;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }

            return null;
        }
        /// <summary>
        /// Passes the caller's arguments unchanged to the matching constructor of the device type.
        /// Their number and order must fit one of its constructors, or the error is logged and null
        /// is returned.
        /// </summary>
        public IParaDevice CreateDeviceInstance(uint DeviceTypeID, object[] arguments)
        {
            try
            {
                IDeviceTypeSignature sig = this.Entry(DeviceTypeID);
                return System.Activator.CreateInstance(
                    this.GetType(sig.Assembly, sig.FullTypeName),
                    arguments
                    ) as IParaDevice;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }

            return null;
        }

        /// <summary>
        /// Unlike the other overloads, an unknown ID returns null without logging, while a failure
        /// to resolve or construct the type is wrapped with the device description, logged and then
        /// rethrown.
        /// </summary>
        public IParaDevice CreateDeviceInstance(uint DeviceTypeID)
        {
            try
            {
                IDeviceTypeSignature sig = this.Entry(DeviceTypeID);
                if (sig == null) return null;

                try
                {
                    Type nodeType = this.GetType(sig.Assembly, sig.FullTypeName);
                    if (nodeType == null)
                        throw new Exception(
                            String.Format(
                            "Default constructor of device type \"{0}\" ({1}) not found in loaded assemblies",
                            sig.FullTypeName, sig.Description));
                    // Uses a constructor that takes only the device type ID, despite the wording
                    // of the message above.
                    return System.Activator.CreateInstance(
                        nodeType, new object[] { DeviceTypeID }) as IParaDevice;
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format(
                        "Cannot create instance of device \"{0}\" of type \"{1}\"",
                        sig.Description, sig.FullTypeName), ex);
                }

            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
                throw;
            }
        }

        /// <summary>
        /// Used as a TypeFilter: it matches an interface when its ToString name equals the
        /// criteria's ToString name, so interfaces are compared by full name and not by identity.
        /// </summary>
        public static bool MyInterfaceFilter(Type typeObj, Object criteriaObj)
        {
            if (typeObj.ToString() == criteriaObj.ToString())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns a channel built from the first connection whose node type implements ITCPCom. It
        /// passes address, port, stream, client and online flag to that type's constructor. If no
        /// connection qualifies, or anything fails, the result is null, and failures are logged
        /// with the device ID.
        /// </summary>
        public ITCPCom CreateIpChannelInstance(uint DeviceTypeID, string IPAddress, int port, NetworkStream netStream, TcpClient client, bool online)
        {
            try
            {
                IDeviceTypeSignature sig = this.Entry(DeviceTypeID);
                TypeFilter myFilter = new TypeFilter(MyInterfaceFilter);

                foreach (IConnection con in sig.Connections)
                {
                    if (this.GetType(sig.Assembly, con.ComFullTypeName).FindInterfaces(myFilter, typeof(ITCPCom)).Length != 0)
                        return Activator.CreateInstance(
                            this.GetType(sig.Assembly, con.ComFullTypeName),
                            new object[] { IPAddress, port, netStream, client, online } ) as ITCPCom;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(
                    new Exception(String.Format("Device manager: Cannot build IP-channel-instance for device {0}",
                        DeviceTypeID), ex));
            }

            return null;
        }
        /// <summary>
        /// The UDP counterpart: it picks the first connection whose node type implements IUDPCom
        /// and constructs it with address, port, socket and online flag.
        /// </summary>
        public IUDPCom CreateIpChannelInstance(uint DeviceTypeID, string IPAddress, int port, Socket sock, bool online)
        {
            try
            {
                IDeviceTypeSignature sig = this.Entry(DeviceTypeID);

                foreach (IConnection con in sig.Connections)
                {
                    TypeFilter myFilter = new TypeFilter(MyInterfaceFilter);
                    if (this.GetType(sig.Assembly, con.ComFullTypeName).FindInterfaces(myFilter, typeof(IUDPCom)).Length != 0)
                        return Activator.CreateInstance(
                            this.GetType(sig.Assembly, con.ComFullTypeName),
                            new object[] { IPAddress, port, sock, online }) as IUDPCom;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(
                    new Exception(String.Format("Device manager: Cannot build IP-channel-instance for device {0}",
                        DeviceTypeID), ex));
            }

            return null;
        }

        /// <summary>
        /// Creates a fresh node instance and a fresh manager instance for each distinct node type
        /// on every read. The keys are new objects each time, so a later read gives different keys.
        /// </summary>
        public IDictionary<ICom, IComManager> Factory_Connection
        {
            get
            {
                Dictionary<ICom, Vendor.DriveServiceTool.Interfaces.IComManager> factory = new Dictionary<ICom, Vendor.DriveServiceTool.Interfaces.IComManager>();
                IDictionary<Type, Type> types = this.GetComAndManager();

                foreach (Type t in types.Keys)
                {
                    factory.Add(
                        Activator.CreateInstance(t) as ICom,
                        Activator.CreateInstance(types[t]) as Vendor.DriveServiceTool.Interfaces.IComManager);
                }
                return factory;
            }
        }
        public Vendor.DriveServiceTool.Interfaces.IComManager Factory(uint DeviceID, InterfaceType itf)
        {
            // GetComAndManager(uint, InterfaceType) is called twice, so every manager type of the
            // device is resolved twice. Only the first manager found for the interface is created.
            // A device with no matching connections gives an empty array and mtypes[0] throws
            // IndexOutOfRangeException.
            Type[] mtypes = new Type[this.GetComAndManager(DeviceID, itf).Values.Count];
            this.GetComAndManager(DeviceID, itf).Values.CopyTo(mtypes, 0);
            return Activator.CreateInstance(mtypes[0]) as Vendor.DriveServiceTool.Interfaces.IComManager;
        }
        /// <summary>
        /// Creates new instances of all distinct manager types on every read. The Factory and
        /// IsInterFaceSupported members below use it, so each of their calls builds every manager
        /// again.
        /// </summary>
        public Vendor.DriveServiceTool.Interfaces.IComManager[] Factory_ComMan
        {
            get
            {
                List<Vendor.DriveServiceTool.Interfaces.IComManager> man = new List<Vendor.DriveServiceTool.Interfaces.IComManager>();
                Type[] types = this.GetComManager();

                foreach (Type t in types)
                {
                    man.Add(Activator.CreateInstance(t) as Vendor.DriveServiceTool.Interfaces.IComManager);
                }
                return man.ToArray();
            }
        }
        /// <summary>
        /// Returns the first manager for the hardware type whose SupportedDeviceFamilyName equals
        /// connectionName, or null.
        /// </summary>
        public Vendor.DriveServiceTool.Interfaces.IComManager Factory(InterfaceType itf, string connectionName)
        {
            foreach (var m in this.Factory(itf))
                if (m.SupportedDeviceFamilyName.Equals(connectionName))
                    return m;
            return null;
        }

        /// <summary>
        /// Keeps the managers whose InterfaceHardware equals itf. Order follows the manager types
        /// as first met across the registered signatures.
        /// </summary>
        public Vendor.DriveServiceTool.Interfaces.IComManager[] Factory(InterfaceType itf)
        {
            List<Vendor.DriveServiceTool.Interfaces.IComManager> managers = new List<Vendor.DriveServiceTool.Interfaces.IComManager>();
            foreach (Vendor.DriveServiceTool.Interfaces.IComManager man in this.Factory_ComMan)
                if (man.InterfaceHardware == itf)
                    managers.Add(man);
            return managers.ToArray();
        }

        /// <summary>
        /// Filters the managers by runtime type: a manager is included when it can be cast to T, so
        /// T may be an interface or a base class.
        /// </summary>
        public T[] Factory_ComManType<T>()
        {
            List<T> l = new List<T>();
            foreach (Vendor.DriveServiceTool.Interfaces.IComManager man in this.Factory_ComMan)
                if (man is T)
                    l.Add((T)man);
            return l.ToArray();

        }
        public Vendor.DriveServiceTool.Interfaces.ITCPComManager[] Factory_TCPComMan
        {
            get { return this.Factory_ComManType<ITCPComManager>(); }
        }
        public Vendor.DriveServiceTool.Interfaces.IUDPComMan[] Factory_UDPComMan
        {
            get { return this.Factory_ComManType<IUDPComMan>(); }
        }
        public Vendor.DriveServiceTool.Interfaces.IUSBComMan[] Factory_USBComMan
        {
            get { return this.Factory_ComManType<IUSBComMan>(); }
        }
        public Vendor.DriveServiceTool.Interfaces.IUSBSIOComMan[] Factory_USBSIOComMan
        {
            get { return this.Factory_ComManType<IUSBSIOComMan>(); }
        }

        /// <summary>
        /// True if any registered manager reports the given hardware type. It returns false when no
        /// signatures are registered.
        /// </summary>
        public bool IsInterFaceSupported(InterfaceType InterfaceHardware)
        {
            foreach (var item in this.Factory_ComMan)
                if (item.InterfaceHardware.Equals(InterfaceHardware))
                    return true;
            return false;
        }

        /// <summary>
        /// Compares runtime types exactly, so a manager of a subclass of InterfaceManagerType does
        /// not match.
        /// </summary>
        public bool IsInterFaceSupported(Type InterfaceManagerType)
        {
            foreach (var item in this.Factory_ComMan)
                if (item.GetType().Equals(InterfaceManagerType))
                    return true;
            return false;
        }

    }
}
