/*
 * Adds devices to the current project, either online by address or by scanning a network adapter,
 * or offline from cached device-type signatures. Online paths create a throwaway device instance
 * for the type ID, load the com-manager types listed for that type through
 * GetTypeFromDeviceKernel, and pick one by interface hardware or IP capability. An existing
 * project manager with the same interface and device family is reused; otherwise the new one is
 * added. The manager is switched online and a channel is opened per address. The offline path
 * rebuilds the manager and channel from serialized XML, merges the signature with a compatible
 * plugged repository, and creates the device from it. Nearly every step first calls
 * ServiceProvider.SwitchContext with InstanceName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Apps.ComLib.Properties;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    public partial class DriveServiceEnvironment : IDisposable
    {
        /// <summary>
        /// Resolves a type name relative to the plug-in that implements the given device type ID.
        /// It creates a device instance only to learn its runtime type, then defers to the
        /// Type-based overload.
        /// </summary>
        private Type GetTypeFromDeviceKernel(uint deviceTypeId, string FullTypeName)
        {
            IParaDevice device = null;
            // Exceptions from CreateDeviceInstance, for example an unknown type ID, propagate
            // unchanged to the caller.
            device = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
            return GetTypeFromDeviceKernel(device.GetType(), FullTypeName);
        }

        /// <summary>
        /// Resolves an assembly-qualified name of the form "TypeName, AssemblyName" in three steps.
        /// It tries Type.GetType, then the device's own assembly, and finally loads
        /// "AssemblyName.dll" from the folder of the device assembly. The first step that yields a
        /// type wins; if the last step also fails, null is returned.
        /// </summary>
        private Type GetTypeFromDeviceKernel(Type deviceType, string FullTypeName)
        {
            Type type = Type.GetType(FullTypeName);
            if (type != null)
                return type;
            // For "Ns.ComMan, Plugin.Core" this gives typeName "Ns.ComMan" and assemblyFile
            // "Plugin.Core.dll". The assembly part is trimmed of the space after the comma.
            string typeName = FullTypeName.Split(',')[0];
            string assemblyFile = FullTypeName.Split(',')[1].Trim() + ".dll";
            type = deviceType.Assembly.GetType(typeName);
            if (type != null)
                return type;
            // Sibling plug-in assemblies are expected to sit in the same directory as the device's
            // assembly, so the path is built from its Location.
            FileInfo kernelFile = new FileInfo(deviceType.Assembly.Location);
            type = Assembly.LoadFile(Path.Combine(kernelFile.Directory.FullName, assemblyFile)).GetType(typeName);
            return type;
        }

         /// <summary>
         /// Connects to one device at a given address and returns its parameter device, adding or
         /// reusing a com manager and channel in the project. comManagerCreated reports whether a
         /// new manager had to be added. USBSIO requests are handed to AddUSBCOMToProject before
         /// any wait message is shown.
         /// </summary>
         private IParaDevice AddToProject(IProject project, InterfaceType itf, string address, uint deviceTypeId, out bool comManagerCreated )
        {
            ServiceProvider.LockContext(this.InstanceName, 6);
            ServiceProvider.SwitchContext(this.InstanceName);
            if (itf == InterfaceType.USBSIO)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                return this.AddUSBCOMToProject(project, itf, address, deviceTypeId, out comManagerCreated);
            }
            IWaitMessage Wait = null;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                Wait = this.service.WaitMessage;
                // The message shows the type ID and address; it is closed in the finally block
                // whether the method returns or throws.
                Wait.ShowMessage(string.Format(Resources.Msg_BuildProjectPlugIn, deviceTypeId, address));
                // 1. Find a com manager which supports 'itf'
                IParaDevice d = null;
                try
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    // The instance is needed for its runtime type, which locates the com-manager
                    // assemblies, and for TextId in error messages.
                    d = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
                }
                catch
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    throw new Exception(String.Format("There´s no plug-in for device type ID '{0}' available!", deviceTypeId));
                }
                IComManager cm = null;
                try
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    // Takes the first listed connection whose manager reports the requested
                    // interface hardware. Each manager type must have a parameterless constructor
                    // for Activator.CreateInstance.
                    foreach (IConnection Conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        IComManager tmp_cm = Activator.CreateInstance(GetTypeFromDeviceKernel(d.GetType(), Conn.ComManagerFullTypeName)) as IComManager;
                        if (tmp_cm.InterfaceHardware == itf)
                        {
                            ServiceProvider.SwitchContext(this.InstanceName);
                            cm = tmp_cm;
                            break;
                        }
                    }
                }
                catch
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    throw new Exception(String.Format("There´s no plug-in for device '{0}' with '{1}' communication support available!",
                        d == null ? deviceTypeId.ToString() : d.TextId, itf));
                }
                // Still null means no listed connection offers the requested interface, as opposed
                // to a loading failure.
                if (cm == null)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    throw new Exception(String.Format("Device '{0}' has no '{1}' communication support!", d == null ? deviceTypeId.ToString() : d.TextId, itf));
                }
                comManagerCreated = true;
                // Reuses a manager already in the project when both interface hardware and
                // supported device family match. In that case the freshly created instance is
                // dropped and comManagerCreated becomes false.
                foreach (IComManager exist_cm in project.SearchBranch<IComManager>(3))
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    if (exist_cm.InterfaceHardware == cm.InterfaceHardware && exist_cm.SupportedDeviceFamilyName == cm.SupportedDeviceFamilyName)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        cm = exist_cm;
                        comManagerCreated = false;
                        break;
                    }
                }
                BService.Instance.MessageCollection.AddLog(string.Format("Waiting for connection to {0}", address), null);
                if (comManagerCreated)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    (project as BProject).Add(cm);
                }
                // The manager goes online before the channel lookup, so Open below works on a live
                // manager.
                cm.Online = true;
                // 3. Check if a channel is created allready
                ICom cannel = null;
                // A channel whose child key equals the address is reused; only when none exists is
                // a new one opened.
                if ((cannel = cm.Child(address) as ICom) == null)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    cannel = cm.Open(address);
                }
                // Check if the channel is dirty..
                if (cannel.ChildCount > 0)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    IParaDevice exist_dev = cannel.Child(0) as IParaDevice;
                    if (!exist_dev.DeviceIdentificationReady)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        (cannel as ADmObject).Clear();
                    }
                }
                ConnectChannelEvents(cannel);
                IParaDevice para = null;
                // An empty channel gets a new parameter device, and a null result is turned into
                // an exception. A channel that already holds an identified device simply returns
                // that device.
                if (cannel.ChildCount == 0)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    if ((para = (cm.Child(address) as ICom).CreateParaDevice()) == null)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        throw new Exception("No device available");
                    }
                }
                else
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    para = cannel.Child(0) as IParaDevice;
                }
                return para;
            }
            finally
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                if (Wait != null)
                    Wait.Close();
            }
        }


        /// <summary>
        /// Scans a network adapter for devices of the given type, using whichever IP-capable
        /// manager the type's plug-in offers.
        /// </summary>
        public void AddToProject(System.Net.NetworkInformation.NetworkInterface net, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            bool comManCreated;
            this.AddToProject(this.Project, net, deviceTypeId, out comManCreated);
        }

        /// <summary>
        /// Picks the first listed manager implementing IIPComManager and passes only its
        /// InterfaceHardware on. The scanning overload then creates and selects its own manager
        /// instance for that interface.
        /// </summary>
        private void AddToProject(IProject project, System.Net.NetworkInformation.NetworkInterface net, uint deviceTypeId, out bool comManagerCreated)
        {
            ServiceProvider.LockContext(this.InstanceName, 6);
            ServiceProvider.SwitchContext(this.InstanceName);
            // 1. Find a com manager which supports 'itf'
            IParaDevice d = null;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                d = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
            }
            catch
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                throw new Exception(String.Format("There´s no plug-in for device type ID '{0}' available!", deviceTypeId));
            }
            IComManager cm = null;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                foreach (IConnection Conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    IComManager tmp_cm = Activator.CreateInstance(GetTypeFromDeviceKernel(d.GetType(), Conn.ComManagerFullTypeName)) as IComManager;
                    if (tmp_cm is IIPComManager)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        cm = tmp_cm;
                        break;
                    }
                }
            }
            catch
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                throw new Exception(String.Format("There´s no plug-in for device '{0}' with IP communication support available!",
                    d == null ? deviceTypeId.ToString() : d.TextId));
            }
            if (cm == null)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                throw new Exception(String.Format("Device '{0}' has no IP communication support!", d == null ? deviceTypeId.ToString() : d.TextId));
            }
            this.AddToProject(project, cm.InterfaceHardware, net, deviceTypeId, out comManagerCreated);
        }

        public void AddToProject(InterfaceType itf, System.Net.NetworkInformation.NetworkInterface net, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            bool comManCreated;
            AddToProject(this.Project, itf, net, deviceTypeId, out comManCreated);
        }

        /// <summary>
        /// Ensures a manager for the interface is in the project, goes online, and, if the manager
        /// is an IAIPComManager, scans the adapter. Every responding address is added as its own
        /// device. Managers without that interface are only added and set online; nothing is
        /// scanned.
        /// </summary>
        private void AddToProject(IProject project, InterfaceType itf, System.Net.NetworkInformation.NetworkInterface net, uint deviceTypeId, out bool comManagerCreated)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            IWaitMessage Wait = null;
            IProgressView Progress = null;
            try
            {
                ServiceProvider.LockContext(this.InstanceName, 6);
                ServiceProvider.SwitchContext(this.InstanceName);
                Wait = this.service.WaitMessage;
                // The wait message lists the adapter's Id, Name and Description.
                Wait.ShowMessage(string.Format(Resources.Msg_BuildProjectByScanNetwork, net.Id, net.Name, net.Description));
                // 1. Find a com manager which supports 'itf'
                IParaDevice d = null;
                try
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    d = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
                }
                catch
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    throw new Exception(String.Format("There´s no plug-in for device type ID '{0}' available!", deviceTypeId));
                }
                IComManager cm = null;
                try
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    foreach (IConnection Conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        IComManager tmp_cm = Activator.CreateInstance(GetTypeFromDeviceKernel(d.GetType(), Conn.ComManagerFullTypeName)) as IComManager;
                        if (tmp_cm.InterfaceHardware == itf)
                        {
                            ServiceProvider.SwitchContext(this.InstanceName);
                            cm = tmp_cm;
                            break;
                        }
                    }
                }
                catch
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    throw new Exception(String.Format("There´s no plug-in for device '{0}' with '{1}' communication support available!",
                        d == null ? deviceTypeId.ToString() : d.TextId, itf));
                }
                if (cm == null)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    throw new Exception(String.Format("Device '{0}' has no '{1}' communication support!", d == null ? deviceTypeId.ToString() : d.TextId, itf));
                }
                comManagerCreated = true;
                foreach (IComManager exist_cm in project.SearchBranch<IComManager>(3))
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    if (exist_cm.InterfaceHardware == cm.InterfaceHardware && exist_cm.SupportedDeviceFamilyName == cm.SupportedDeviceFamilyName)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        cm = exist_cm;
                        comManagerCreated = false;
                        break;
                    }
                }
                if (comManagerCreated)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    (project as BProject).Add(cm);
                }
                cm.Online = true;
                // 3. scan devices
                if (cm is IAIPComManager)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    // ScanIPs returns one entry per responding address, mapped to the
                    // identification that the device reported.
                    Dictionary<System.Net.IPAddress, IDeviceIdentification> list = (cm as IAIPComManager as IIPComManager).ScanIPs(net);
                    if (list.Count > 0)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        // 3.1 Open progress viewer
                        Progress = this.service.ProgressView;
                        Progress.Show(string.Format("Scanning parameter interface of {0} devices", list.Count));
                        Progress.ValueInPercent = 0;
                        // Integer division, so 3 devices give a step of 33 and the bar ends at 99.
                        // With more than 100 devices the step is 0.
                        int step = 100 / list.Count;
                        foreach (System.Net.IPAddress ip in list.Keys)
                        {
                            ServiceProvider.SwitchContext(this.InstanceName);
                            Progress.Text = string.Format("Scanning parameter interface of device '{0}'", list[ip].DeviceName);
                            // Each found device is added by its address string, using the device
                            // ID from the scan rather than the deviceTypeId argument. Devices of
                            // other types found on the adapter are therefore added under their own
                            // IDs.
                            this.AddToProject(ip.ToString(), list[ip].DeviceID);
                            Progress.ValueInPercent += step;
                        }
                    }
                    else
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        Wait.ShowMessage("No device found");
                    }
                }
            }
            finally
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                if (Wait != null)
                    Wait.Close();
                if (Progress != null)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    Progress.Close();
                }

            }
        }

        /// <summary>
        /// Replaces the current project with a new one built for the device type, marks it online,
        /// and fills it by scanning the adapter. Whatever project was previously held in Project is
        /// no longer referenced here.
        /// </summary>
        public void BuildProject(System.Net.NetworkInformation.NetworkInterface net, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            IWaitMessage Wait = null;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                Wait = this.service.WaitMessage;
                Wait.ShowMessage(string.Format(Resources.Msg_BuildProjectByScanNetwork, net.Id, net.Name, net.Description));
                // The project must exist and be online before AddToProject, because that call
                // works on this.Project.
                this.Project = buildProject(deviceTypeId);
                this.Project.Online = true;
                this.AddToProject(net, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                if (Wait != null)
                    Wait.Close();
            }
        }

        /// <summary>
        /// Same as the other BuildProject, but the scan uses the given interface type instead of
        /// auto-selecting an IP manager.
        /// </summary>
        public void BuildProject(InterfaceType itf, System.Net.NetworkInformation.NetworkInterface net, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            IWaitMessage Wait = null;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                Wait = this.service.WaitMessage;
                Wait.ShowMessage(string.Format(Resources.Msg_BuildProjectByScanNetwork, net.Id, net.Name, net.Description));
                this.Project = buildProject(deviceTypeId);
                this.Project.Online = true;
                this.AddToProject(itf, net, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                if (Wait != null)
                    Wait.Close();
            }
        }

        /// <summary>
        /// Adds a single device by IP address to the current project. The comManagerCreated flag is
        /// discarded.
        /// </summary>
        public void AddToProject(string IP, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            bool comManCreated;
            this.AddToProject(this.Project, IP, deviceTypeId, out comManCreated);
        }


        /// <summary>
        /// Wraps AddOfflineToProject and returns true only for AddOffline_ReturnValue.Ok. On an
        /// exception the error is shown through showException, false is returned, and
        /// detailedResult keeps its initial GeneralError value.
        /// </summary>
        public bool TryAddOfflineToProject(InterfaceType itf, string address, uint deviceTypeId, out AddOffline_ReturnValue detailedResult, string voltage = null, string powerStage = null)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            detailedResult = AddOffline_ReturnValue.GeneralError;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                detailedResult = this.AddOfflineToProject(itf, address, deviceTypeId, voltage, powerStage);
                return detailedResult == AddOffline_ReturnValue.Ok;
            }
            catch(Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.showException(ex);
            }
            return false;
        }
        


        /// <summary>
        /// Adds a device without connecting to it. First, any channel or manager already matching
        /// the interface and address is located and pruned. Next, a cached signature for the type
        /// ID whose serialized manager has the requested interface is deserialized. That signature
        /// is merged with a plugged repository that fits the optional voltage and power-stage
        /// filters. Finally, the device is created on the channel. NoRepositoryAvailable is
        /// returned when no cached signature deserializes or none merges.
        /// </summary>
        public AddOffline_ReturnValue AddOfflineToProject(InterfaceType itf, string address, uint deviceTypeId, string voltage=null, string powerStage=null)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            ICom channel = null;
            IComManager cm = null;
            // Interface types not listed here leave channel and cm null, so the method falls
            // straight through to the signature search.
            switch (itf)
            {
                case InterfaceType.TCPIP:
                    #region TcpIp
                    // The loop does not break, so if several TCP channels match the address, the
                    // last one found is kept. Addresses are compared after IPAddress.Parse, and an
                    // unparsable address throws FormatException.
                    foreach (ITCPCom tcp in Project.Search<ITCPCom>(5))
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        if (tcp.IP.ToString().Equals(System.Net.IPAddress.Parse(address).ToString()))
                        {
                            ServiceProvider.SwitchContext(this.InstanceName);
                            channel = tcp as ICom;
                            cm = tcp.Parent as IComManager;
                        }
                    }
                    break;
                    #endregion
                case InterfaceType.UDPIP:
                    #region UdpIp
                    foreach(IUDPCom udp in Project.Search<IUDPCom>(5))
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        if (udp.IP.ToString().Equals(System.Net.IPAddress.Parse(address).ToString()))
                        {
                            ServiceProvider.SwitchContext(this.InstanceName);
                            channel = udp as ICom;
                            cm = udp.Parent as IComManager;
                        }
                    }
                    break;
                    #endregion
                case InterfaceType.USBSIO:
                    #region USBSIO(COM)
                    // Normalizes the address to "COMn": "com3" becomes "COM3" and "3" becomes
                    // "COM3". A value that is neither a COM name nor an unsigned number makes
                    // UInt32.Parse throw.
                    address = address.ToUpper();

                    if (!address.StartsWith("COM"))
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        uint tmp = UInt32.Parse(address);
                        address = "COM" + tmp.ToString();
                    }
                    foreach(IUSBSIOCom com in Project.Search<IUSBSIOCom>(5))
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        if (com.TextId.Equals(address))
                        {
                            ServiceProvider.SwitchContext(this.InstanceName);
                            channel = com;
                            cm = com.Parent as IComManager;
                        }
                    }
                    break;
                    #endregion
                case InterfaceType.USB:
                    #region USB
                    // Unlike the other cases, the address is not compared: the last IAUSBCom in
                    // the project is taken.
                    foreach (IAUSBCom usb in Project.Search<IAUSBCom>(5))
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        channel = usb;
                        cm = usb.Parent as IComManager;
                    }
                    break;
                    #endregion

            }

            if (channel != null)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                // A channel that already holds a device is removed completely and forgotten, so
                // the new device gets a fresh channel.
                if (channel.ChildCount != 0)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    (channel as IACom).Remove();
                    channel = null;
                }
            }

            if (cm != null)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                // USB and USBSIO managers are always removed, and other managers only when they
                // have no channels left. Removal nulls cm, which later forces the manager from the
                // signature to be added.
                if (cm is IUSBComMan || cm is IUSBSIOComMan || cm.ChildCount == 0)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    (cm as IADmObject).Remove();
                    cm = null;
                }
            }

            ICachedDeviceTypeSignature devicesignature = null;
            // Captured before the loop because GetComFromSignature overwrites channel with a
            // deserialized copy on every call. The existing channel is kept only if its manager
            // survived the cleanup.
            ICom existingChannel = (cm != null) ? channel : null;
            string df = BService.Instance.DeviceCacheManager.Search(deviceTypeId)[0].DeviceFamily;
            foreach(ICachedDeviceTypeSignature sig in BService.Instance.DeviceCacheManager.Search(deviceTypeId))
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                IComManager tmpcm;
                // A signature qualifies only if its own type ID matches, both serialized objects
                // deserialize, and the deserialized manager uses the requested interface.
                if (sig.DeviceTypeID == deviceTypeId && GetComFromSignature(sig, out tmpcm, out channel) && tmpcm.InterfaceHardware == itf)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    devicesignature = sig;
                    // The deserialized manager is added to the project only when no existing
                    // manager survived; otherwise the surviving one is kept and tmpcm is dropped.
                    if (cm == null)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        cm = tmpcm;
                        (this.Project as IADmObject).Add(cm);
                    }
                    break;
                }
            }

            if (devicesignature == null)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                return AddOffline_ReturnValue.NoRepositoryAvailable;
            }

            bool merged = false;
            // Only repositories of the signature's device family are considered. The first one
            // that is compatible and passes both filters is merged in.
            foreach (ICachedDeviceTypeSignature repository in BService.Instance.DeviceManager.GetPluggedCacheRepositoriesOf(devicesignature.DeviceFamily))
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                if (devicesignature.IsCompatible(repository))
                {
                    // A null voltage or power stage acts as a wildcard. For example, voltage "400"
                    // with powerStage null accepts any power stage at that voltage.
                    if (voltage == null || repository.MainVoltage == voltage)
                    {
                        if (powerStage == null || powerStage == repository.PowerStage)
                        {
                            devicesignature = devicesignature.Merge(repository);
                            merged = true;
                            break;
                        }
                    }
                }
            }
            if (!merged)
                return AddOffline_ReturnValue.NoRepositoryAvailable;

            // The deserialized IP channel is renamed to the normalized address, and a serial
            // manager gets the COM string. This happens before the choice between reusing the
            // existing channel and attaching the new one.
            if (cm is IIPComManager)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                (channel as IAIPCom).TextId = System.Net.IPAddress.Parse(address).ToString();
            }
            else if (cm is IUSBSIOComMan)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                (cm as IUSBSIOComMan).COMstr = address;
            }
            
            // A surviving channel takes the device directly; otherwise the deserialized channel is
            // attached under the manager.
            if (existingChannel != null)
                channel = existingChannel;
            else
                (cm as ADmObject).Add(channel);
            channel.CreateParaDevice(false, true, devicesignature);
            return AddOffline_ReturnValue.Ok;
        }

        /// <summary>
        /// Rebuilds a channel and its com manager from the XML stored in a cached signature,
        /// resolving both types by name and assembly. Returns false if the channel type is not
        /// found, or on any exception during deserialization.
        /// </summary>
        private bool GetComFromSignature(ICachedDeviceTypeSignature sig, out IComManager man, out ICom com)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            man = null;
            com = null;
            try
            {
                Type ipc = ADmObject.FindType(sig.ComFullTypeName, sig.ComFullTypeAssemblyName, false);
                if (ipc == null)
                    return false;
                // Each object has its own serialized string and type, so two readers and two type
                // lookups are needed.
                System.Xml.XmlReader xmlReader = new System.Xml.XmlTextReader(new StringReader(sig.Serialzed_Com));
                com = ADmObject.Deserialize(xmlReader, ipc, null, ipc.Assembly, false) as ICom;
                ipc = ADmObject.FindType(sig.ComManagerFullTypeName, sig.ComManagerFullTypeAssemblyName, false);
                xmlReader = new System.Xml.XmlTextReader(new StringReader(sig.Serialzed_ComManager));
                man = ADmObject.Deserialize(xmlReader, ipc, null, ipc.Assembly, false) as IComManager;
                // Both objects are marked offline before they can be attached to the project.
                com.Online = (man.Online = false);
                return true;
            }
            catch 
            { 
                return false;
            }
        }
        
        /// <summary>
        /// Adds a single device at an address over the given interface to the current project. The
        /// comManagerCreated flag is discarded.
        /// </summary>
        public void AddToProject(InterfaceType itf, string address, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            bool comManCreated;
            this.AddToProject(this.Project, itf, address, deviceTypeId, out comManCreated);
        }

        /// <summary>
        /// Adds devices in an IP range to the current project, choosing the IP-capable manager
        /// automatically.
        /// </summary>
        public void AddToProject(string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            this.AddToProject(this.Project, LowestIp, HighestIp, deviceTypeId);
        }

        /// <summary>
        /// Mirrors the network-adapter overload: the first listed manager implementing
        /// IIPComManager fixes the interface type, then the range is passed on with it. The created
        /// manager instance itself is not kept.
        /// </summary>
        private void AddToProject(IProject project, string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            // 1. Find a com manager which supports 'itf'
            IParaDevice d = null;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                d = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
            }
            catch
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                throw new Exception(String.Format("There´s no plug-in for device type ID '{0}' available!", deviceTypeId));
            }
            IComManager cm = null;
            bool comManCreated;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                foreach (IConnection Conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                {
                    ServiceProvider.SwitchContext(this.InstanceName);
                    IComManager tmp_cm = Activator.CreateInstance(GetTypeFromDeviceKernel(d.GetType(), Conn.ComManagerFullTypeName)) as IComManager;
                    if (tmp_cm is IIPComManager)
                    {
                        ServiceProvider.SwitchContext(this.InstanceName);
                        cm = tmp_cm;
                        break;
                    }
                }
            }
            catch
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                throw new Exception(String.Format("There´s no plug-in for device '{0}' with IP communication support available!",
                    d == null ? deviceTypeId.ToString() : d.TextId));
            }
            if (cm == null)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                throw new Exception(String.Format("Device '{0}' has no IP communication support!", d == null ? deviceTypeId.ToString() : d.TextId));
            }
            this.AddToProject(project, cm.InterfaceHardware, LowestIp, HighestIp, deviceTypeId, out comManCreated);
        }

        /// <summary>
        /// Adds devices in an IP range over an explicitly chosen interface type; the
        /// comManagerCreated result is discarded.
        /// </summary>
        public void AddToProject(InterfaceType itf, string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            bool comManCreated;
            this.AddToProject(this.Project, itf, LowestIp, HighestIp, deviceTypeId, out comManCreated);
        }
    }
}
