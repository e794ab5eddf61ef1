/*
 * Finds devices over TCP/IP, UDP, USB and serial ports, and builds a project for a device type
 * from an address or an IP range. Each scan first builds a Project if there is none. For each com
 * manager the DeviceManager offers, it looks for a matching manager already in the Project tree by
 * InterfaceHardware and SupportedDeviceFamilyName. Matching managers with no IParaDevice beneath
 * them are removed, one that has devices is reused, and otherwise the factory instance is used for
 * the scan. The scan puts that manager online, reads device identifications, then restores the
 * earlier online state or removes the manager it added. A wait message stays open while the work
 * runs and is closed in a finally block, and the TryAddToProject_ServoOne_* wrappers turn
 * exceptions into a shown error and a false result.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.DataSet.Model;
using Vendor.DriveServiceTool.Domain.Model;
using Vendor.DriveServiceTool.Interfaces.Model;
using Vendor.DriveServiceTool.Domain.DTO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Abstracts.Adapter;
using Vendor.DriveServiceTool.DomainLogic_CT.Xml;
using Vendor.DriveServiceTool.DomainLogic_CT.Financial;
using Vendor.DriveServiceTool.DomainLogic_CT.ExternMessages;
using Vendor.DriveServiceTool.DomainLogic._05_AssemblyArea;
using Vendor.DriveServiceTool.DomainLogic_CT.Diagnosis;
using System.Net;
using Vendor.DriveServiceTool.Apps.ComLib;
using Vendor.DriveServiceTool.Domain.Run_Commands;
using Vendor.DriveServiceTool.Domain.MultiParaLists;
using Microsoft.Win32;
using System.Security.Principal;
using Vendor.DriveServiceTool.Domain.Extensions.EParas;
using Vendor.DriveServiceTool.Domain.Extensions.DeviceType_Parameterization;
using Vendor.DriveServiceTool.Abstracts.Extensions;
using Vendor.DriveServiceTool.Domain.Model.SPID;
namespace Vendor.DriveServiceTool.Apps.ComLib
{
    public partial class DriveServiceEnvironment : IDisposable
    {
        #region Methods(public)

        /// <summary>
        /// Creates a device instance for deviceTypeId and picks the registered connection whose com
        /// manager uses itf. It reuses an equivalent manager already in project or adds the new
        /// one, then sets it online. For an IAIPComManager it also scans the IP range and adds each
        /// device found through the two-argument AddToProject overload. comManagerCreated reports
        /// whether a new manager was added to project; every failure to find a plug-in or interface
        /// is raised as an Exception with a text message.
        /// </summary>
        void AddToProject(IProject project, InterfaceType itf, string LowestIp, string HighestIp, uint deviceTypeId, out bool comManagerCreated)
        {
            // ServiceProvider.SwitchContext(InstanceName) recurs before nearly every step in this
            // file, so each following step starts with the context named by InstanceName selected,
            // whatever a previous call left selected.
            ServiceProvider.SwitchContext(InstanceName);
            // Both are declared outside the try so the finally block can test them for null;
            // progress is only assigned once found devices are being added.
            IWaitMessage WaitMessage = null;
            IProgressView progress = null;

            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                WaitMessage = this.service.WaitMessage;
                WaitMessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildProjectPlugIn, deviceTypeId, LowestIp + " - " + HighestIp));

                IParaDevice pDevice = null;
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // Whatever CreateDeviceInstance throws is replaced by a message naming the
                    // type ID, so the detail of the first exception is not passed on.
                    pDevice = ((IBaseService)BService.Instance).DeviceManager.CreateDeviceInstance(deviceTypeId);
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    throw new Exception(string.Format("There´s no plug-in for device type ID '{0}' available!", deviceTypeId));
                }

                IComManager comManager = null;
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // Each connection registered for the device type names a com manager type.
                    // That type is resolved relative to the device's own type by
                    // GetTypeFromDeviceKernel and instantiated, and the first one whose
                    // InterfaceHardware equals itf is kept. Any exception here, including a failed
                    // resolve or instantiation, is reported as a missing plug-in for the device
                    // and interface.
                    foreach (IConnection connection in ((IBaseService)BService.Instance).DeviceManager.Entry(deviceTypeId).Connections)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        IComManager comman = Activator.CreateInstance(GetTypeFromDeviceKernel(pDevice.GetType(), connection.ComManagerFullTypeName)) as IComManager;
                        if (comman.InterfaceHardware == itf)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            comManager = comman; break;
                        }
                    }
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    throw new Exception(string.Format("There´s no plug-in for device '{0}' with '{1}' communication support available!",
                        pDevice == null ? deviceTypeId.ToString() : pDevice.TextId, itf));
                }
                // A null manager here means the loop ended without a match, for example when the
                // entry has no connections or none of them uses itf.
                if (comManager == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    throw new Exception(string.Format("Device '{0}' has no '{1}' communication support!",
                        pDevice == null ? deviceTypeId.ToString() : pDevice.TextId, itf));
                }

                // Set only after every throwing path above, so the out parameter is assigned
                // before any normal return.
                comManagerCreated = true;
                // A manager already in the project with the same InterfaceHardware and
                // SupportedDeviceFamilyName replaces the new instance, which is then dropped. As
                // far as this method goes, a project therefore gets at most one manager per
                // interface and family pair.
                foreach (IComManager comMType in project.SearchBranch<IComManager>(3))
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    if (comMType.InterfaceHardware == comManager.InterfaceHardware && comMType.SupportedDeviceFamilyName == comManager.SupportedDeviceFamilyName)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        comManager = comMType;
                        comManagerCreated = false;
                        break;
                    }
                }
                if (comManagerCreated)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    (project as BProject).Add(comManager);
                }
                // Applies to both a reused and a newly added manager.
                comManager.Online = true;

                if (comManager is IAIPComManager)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // Only managers implementing IAIPComManager scan the range; other managers end
                    // here, online and in the project, with no devices added.
                    IDictionary<IPAddress, IDeviceIdentification> DeviceIdentifications = (comManager as IAIPComManager).ScanIPs(IPAddress.Parse(LowestIp), IPAddress.Parse(HighestIp), 255, progress);

                    if (DeviceIdentifications.Count > 0)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        try
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            progress = this.service.ProgressView;
                            progress.Show(string.Format("Scanning parameter interface of {0} devices", DeviceIdentifications.Count));
                            progress.ValueInPercent = 0;
                            // Integer division: with 3 devices each step adds 33, so the bar ends
                            // at 99; with more than 100 devices the step is 0. The Count > 0 check
                            // above keeps the divisor from being zero.
                            int percent = 100 / DeviceIdentifications.Count;
                            foreach (IPAddress DeviceIdentificationKey in DeviceIdentifications.Keys)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                progress.Text = string.Format("Scanning parameter interface of device '{0}'", DeviceIdentifications[DeviceIdentificationKey].DeviceName);
                                // The address string and the DeviceID reported by the scan are
                                // passed on, so each found device is added by the (string, uint)
                                // overload.
                                AddToProject(DeviceIdentificationKey.ToString(), DeviceIdentifications[DeviceIdentificationKey].DeviceID);
                                progress.ValueInPercent += percent;
                            }
                        }
                        finally
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            // progress is still null if reading ProgressView threw, which is why
                            // it is tested before Close.
                            if (progress != null)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                progress.Close();
                            }
                        }
                    }
                    else
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        // The text appears on the same wait message that the outer finally block
                        // then closes.
                        WaitMessage.ShowMessage("No device found");
                    }
                }
            }
            finally
            {
                // Runs on success and on every exception thrown above, so the wait message never
                // stays open after this method.
                ServiceProvider.SwitchContext(InstanceName);
                if (WaitMessage != null)
                {
                    WaitMessage.Close();
                }
            }
        }

        /// <summary>
        /// Replaces this.Project with a fresh project from buildProject(deviceTypeId), marks it
        /// online, then hands the IP range to the three-argument AddToProject overload.
        /// </summary>
        public void BuildProject(string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage WaitMessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                WaitMessage = this.service.WaitMessage;
                WaitMessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildProjectByScanTpcIP, LowestIp, HighestIp));
                // Project is assigned before anything is added, so an exception from AddToProject
                // leaves the new, online project in place while the exception propagates.
                this.Project = buildProject(deviceTypeId);
                this.Project.Online = true;
                AddToProject(LowestIp, HighestIp, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (WaitMessage != null)
                {
                    WaitMessage.Close();
                }
            }
        }

        /// <summary>
        /// Same sequence as the range overload above, but the interface type is passed on to the
        /// four-argument AddToProject overload.
        /// </summary>
        public void BuildProject(InterfaceType itf, string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage WaitMessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                WaitMessage = this.service.WaitMessage;
                WaitMessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildProjectByScanTpcIP, LowestIp, HighestIp));
                this.Project = buildProject(deviceTypeId);
                this.Project.Online = true;
                AddToProject(itf, LowestIp, HighestIp, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (WaitMessage != null)
                {
                    WaitMessage.Close();
                }
            }
        }

        /// <summary>
        /// Single-address form: builds and onlines a new project, then adds the one IP through the
        /// (string, uint) AddToProject overload.
        /// </summary>
        public void BuildProject(string IP, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage WaitMessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                WaitMessage = this.service.WaitMessage;
                WaitMessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildProjectPlugIn, deviceTypeId, IP));
                this.Project = buildProject(deviceTypeId);
                this.Project.Online = true;
                AddToProject(IP, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (WaitMessage != null)
                {
                    WaitMessage.Close();
                }
            }
        }

        /// <summary>
        /// Builds and onlines a new project, then adds the device at address over interface itf
        /// through the three-argument AddToProject overload.
        /// </summary>
        public void BuildProject(InterfaceType itf, string address, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage WaitMessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                WaitMessage = this.service.WaitMessage;
                WaitMessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildProjectPlugIn, deviceTypeId, address));
                this.Project = buildProject(deviceTypeId);
                this.Project.Online = true;
                AddToProject(itf, address, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (WaitMessage != null)
                {
                    WaitMessage.Close();
                }
            }
        }

        /// <summary>
        /// This function scans for available devices using TCP/IP in the IP range from 'LowestIp' to 'HighestIp'.
        /// </summary>
        /// <param name="LowestIp">Is the lowest IP in the search range.</param>
        /// <param name="HighestIp">Is the highest IP in the search range.</param>
        /// <returns>Is a dictionary of device descriptions (Descriptor_Device) by IP.</returns>
        public IDictionary<string, Descriptor_Device> Connection_TCP_IP_ScanIP(string LowestIp, string HighestIp)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // false selects TCP_IP managers in ScanIP.
            return ScanIP(LowestIp, HighestIp, false);
        }

        /// <summary>
        /// This function scans for available devices using UDP in the IP range from 'LowestIp' to 'HighestIp'.
        /// </summary>
        /// <param name="LowestIp">Is the lowest IP in the search range.</param>
        /// <param name="HighestIp">Is the highest IP in the search range.</param>
        /// <returns>Is a dictionary of device descriptions (Descriptor_Device) by IP.</returns>
        public IDictionary<string, Descriptor_Device> Connection_UDP_ScanIP(string LowestIp, string HighestIp)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // true selects UDP managers in ScanIP.
            return ScanIP(LowestIp, HighestIp, true);
        }

        /// <summary>
        /// Runs every IP com manager of the requested protocol over the range and merges their
        /// results by address string. Each manager is either an existing project manager that holds
        /// devices, which is left in place with its online state restored, or the factory instance,
        /// which is added for the scan and removed afterwards.
        /// </summary>
        IDictionary<string, Descriptor_Device> ScanIP(string LowestIp, string HighestIp, bool isUDP)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage WaitMessage = null;
            // True only when this call created the project; the finally block then sets it
            // offline, but the project stays assigned to Project.
            bool cleanUpProject = false;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                WaitMessage = this.service.WaitMessage;
                WaitMessage.ShowMessage(string.Format("Scanning IP´s from {0} to {1}", LowestIp, HighestIp));
                if (Project == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Project = buildProject();
                    cleanUpProject = true;
                }

                IIPComManager comManager = null;
                // Keyed by the address's string form; when two managers report the same address,
                // the first one's identification is kept.
                Dictionary<string, Descriptor_Device> DeviceIdentifications = new Dictionary<string, Descriptor_Device>();
                // removeComManagerAfterUse is reset for each manager below; wasOnline is only read
                // when an existing manager was reused, and that is exactly when it is assigned.
                bool wasOnline = false;
                bool removeComManagerAfterUse = false;
                foreach (IIPComManager ipcomman in ((IBaseService)BService.Instance).DeviceManager.Factory_ComManType<IIPComManager>())
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    #region Handling of TCP/UDP
                    // Factory managers of the other protocol are skipped, so only TCP_IP or only
                    // UDP managers scan.
                    if (isUDP)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (ipcomman.InterfaceHardware != InterfaceType.UDP) continue;
                    }
                    else
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (ipcomman.InterfaceHardware != InterfaceType.TCP_IP) continue;
                    }
                    #endregion

                    comManager = null;
                    removeComManagerAfterUse = true;
                    ITCPComManager emptyComman = null;
                    // Only the first manager with the same interface and family is examined,
                    // because both branches break. If it has no IParaDevice it is marked for
                    // removal; otherwise it is reused and its online state is remembered for
                    // restoring.
                    foreach (ITCPComManager comm in this.Project.SearchBranch<ITCPComManager>(3))
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (comm.InterfaceHardware == ipcomman.InterfaceHardware &&
                            comm.SupportedDeviceFamilyName == ipcomman.SupportedDeviceFamilyName)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            if (comm.SearchBranch<IParaDevice>().Length == 0)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                emptyComman = comm;
                                break;
                            }
                            else
                            {
                                comManager = comm;
                                wasOnline = comManager.Online;
                                removeComManagerAfterUse = false;
                                break;
                            }
                        }
                    }
                    // The empty manager is taken offline before it is removed, and comManager is
                    // still null in this case, so the factory instance takes its place below.
                    if (emptyComman != null)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        emptyComman.Online = false;
                        (emptyComman as IADmObject).Remove();
                        emptyComman = null;
                    }
                    // The factory instance joins the project for the scan only and is flagged for
                    // removal in the finally block.
                    if (comManager == null)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        comManager = ipcomman;
                        (Project as IADmObject).Add(comManager);
                        removeComManagerAfterUse = true;
                    }
                    try
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        comManager.Online = true;
                        // IPAddress.Parse throws FormatException for a string it cannot parse; the
                        // finally block below still removes or restores the manager.
                        IDictionary<IPAddress, IDeviceIdentification> DeviceIdentificationList = comManager.ScanIPs(IPAddress.Parse(LowestIp), IPAddress.Parse(HighestIp));

                        // Addresses already found by an earlier manager are skipped, so the
                        // dictionary never receives a duplicate key.
                        foreach (IPAddress DeviceIdentificationKey in DeviceIdentificationList.Keys)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            if (!DeviceIdentifications.ContainsKey(DeviceIdentificationKey.ToString()))
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                DeviceIdentifications.Add(DeviceIdentificationKey.ToString(), new Descriptor_Device(DeviceIdentificationList[DeviceIdentificationKey]));
                            }
                        }
                    }
                    finally
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        // An added manager is taken offline and removed again; a reused one goes
                        // back to the online state it had, e.g. offline if it was offline before
                        // the scan.
                        if (removeComManagerAfterUse)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            comManager.Online = false;
                            (comManager as IADmObject).Remove();
                        }
                        else
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            comManager.Online = wasOnline;
                        }
                    }
                }
                // Empty if no manager of the protocol exists or none answered in the range.
                return DeviceIdentifications;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (WaitMessage != null)
                {
                    WaitMessage.Close();
                }
                // Only a project created by this call is set offline; a caller's existing project
                // keeps whatever online state the scan left.
                if (cleanUpProject)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Project.Online = false;
                }
            }
        }

        /// <summary>
        /// This funcion scans for available USB devices.
        /// </summary>
        /// <returns>Is a list of device descriptions (Descriptor_Device).</returns>
        public IList<Descriptor_Device> Connection_USB_Scan()
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage WaitMessage = null;
            bool cleanUpProject = false;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                WaitMessage = this.service.WaitMessage;
                WaitMessage.ShowMessage("Scanning USB connections");

                // A missing project is built so that com managers have a parent to be added to;
                // cleanUpProject marks it for going offline at the end.
                if (Project == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Project = buildProject();
                    cleanUpProject = true;
                }
                // A list, not a dictionary: one descriptor is added for each USB manager that
                // opened and identified a device, with no check for duplicates.
                List<Descriptor_Device> DeviceIdentifications = new List<Descriptor_Device>();
                // Each USB com manager type offered by the DeviceManager gets one attempt to open
                // a connection and read an identification.
                foreach (IUSBComMan mydev in ((IBaseService)BService.Instance).DeviceManager.Factory_USBComMan)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    IUSBComMan comman = null;
                    bool wasOnline=false;
                    // Unlike the IP scan this loop does not stop at the first match. Every empty
                    // match is taken offline and removed, with errors ignored. Among matches
                    // holding devices the last one wins, earlier picks are taken offline, and
                    // wasOnline holds the state of the one kept.
                    foreach (IUSBComMan comm in this.Project.SearchBranch<IUSBComMan>(3))
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (comm.InterfaceHardware == mydev.InterfaceHardware &&
                            comm.SupportedDeviceFamilyName == mydev.SupportedDeviceFamilyName)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            if (comm.SearchBranch<IParaDevice>().Length == 0)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                try
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    comm.Online = false;
                                    (comm as IADmObject).Remove();
                                }
                                catch
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                }
                                continue;
                            }
                            ServiceProvider.SwitchContext(InstanceName);
                            try
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                wasOnline = comm.Online;
                                if (comman != null)
                                {
                                    comman.Online = false;
                                }
                                comman = comm;
                            }
                            catch
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                            }
                        }
                    }
                    // True only when the factory instance was added to the project below; the
                    // finally block then takes it offline and removes it.
                    bool tilldown = false;
                    try
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ICom com = null;
                        try
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            // With no existing manager holding devices, the factory instance is
                            // added to the project and used for this attempt.
                            if (comman == null)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                comman = mydev;
                                (Project as IADmObject).Add(comman);
                                tilldown = true;
                            }
                            comman.Online = true;
                            // If adding, going online or Open throws, an added instance is taken
                            // offline and removed, with errors ignored, and the loop moves on to
                            // the next USB manager.
                            com = comman.Open();
                        }
                        catch
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            if (tilldown)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                try
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    comman.Online = false;
                                    (comman as IADmObject).Remove();
                                }
                                catch
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                }
                            }
                            continue;
                        }

                        IDeviceIdentification DeviceIdentification = null;
                        try
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            // If reading the identification fails, the manager's earlier online
                            // state is restored and no descriptor is added for it.
                            com.UpdateDeviceIdentification();
                            DeviceIdentification = com.DeviceIdentification;
                        }
                        catch
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            try
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                comman.Online = wasOnline;
                            }
                            catch
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                            }
                            continue;
                        }

                        DeviceIdentifications.Add(new Descriptor_Device(DeviceIdentification));

                        try
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            // Restores the reused manager's earlier state; for an added instance
                            // wasOnline is false, and the finally block removes it anyway.
                            comman.Online = wasOnline;
                        }
                        catch
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                        }
                    }
                    finally
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        // Runs also after the continue statements above, so an instance this
                        // iteration added never stays in the project.
                        if (tilldown)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            try
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                comman.Online = false;
                                (comman as IADmObject).Remove();
                            }
                            catch
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                            }
                        }
                    }
                }
                // Empty when no USB manager could be opened and identified.
                return DeviceIdentifications;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (WaitMessage != null)
                {

                    WaitMessage.Close();
                }
                // Only a project this call created is set offline; it stays assigned to Project.
                if (cleanUpProject)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Project.Online = false;
                }
            }
        }

        /// <summary>
        /// This function scans the serial ports for available devices.
        /// </summary>
        /// <returns>Is a dictionary of device descriptions (Descriptor_Device) by port name.</returns>
        public IDictionary<string,Descriptor_Device> Connection_USB_COM_Scan()
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage WaitMessage = null;
            bool cleanUpProject = false;

            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The wait message is only shown per port inside the loop, not here.
                WaitMessage = this.service.WaitMessage;

                if (this.Project == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    this.Project = buildProject();
                    cleanUpProject = true;
                }
                Dictionary<string,Descriptor_Device> DeviceIdentifications = new Dictionary<string,Descriptor_Device>();
                foreach (IUSBSIOComMan mydev in ((IBaseService)BService.Instance).DeviceManager.Factory_USBSIOComMan)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // rem collects matching managers with no IParaDevice, which are removed before
                    // the ports are scanned. ComMans keeps matching managers that hold devices,
                    // which are matched to ports by TextId below.
                    List<IUSBSIOComMan> rem = new List<IUSBSIOComMan>();
                    List<IUSBSIOComMan> ComMans = new List<IUSBSIOComMan>();
                    foreach (IUSBSIOComMan comm in this.Project.SearchBranch<IUSBSIOComMan>(3))
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (comm.InterfaceHardware == mydev.InterfaceHardware &&
                            comm.SupportedDeviceFamilyName == mydev.SupportedDeviceFamilyName)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            if (comm.SearchBranch<IParaDevice>().Length == 0)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                rem.Add(comm); continue;
                            }
                            ServiceProvider.SwitchContext(InstanceName);
                            ComMans.Add(comm);
                        }
                    }
                    foreach (IUSBSIOComMan comm in rem)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        comm.Online = false;
                        (comm as IADmObject).Remove();
                    }
                    // After this clear the finally block's loop normally finds rem empty, so it
                    // only acts if an exception stopped the removal loop above.
                    rem.Clear();
                    bool online = false;
                    IUSBSIOComMan comman = null;
                    try
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        // Each serial port name known to the system is tried once for this manager
                        // family.
                        foreach (string port in System.IO.Ports.SerialPort.GetPortNames())
                        {
                            // The serial managers take a port name as COM<n>; other names (Mono's /dev/tty*) are passed over.
                            if (!System.Text.RegularExpressions.Regex.IsMatch(port, "^COM[0-9]+$")) continue;
                            ServiceProvider.SwitchContext(InstanceName);
                            WaitMessage.ShowMessage(string.Format("Scanning serial ({1}) connections on {0}", port,mydev.SupportedDeviceFamilyName));
                            // Reset for each port so state from the previous port is not carried
                            // over; com is likewise declared anew for each port.
                            online = false;
                            comman = null;

                            ICom com=null;
                            // An existing manager whose TextId equals the port name is reused. Its
                            // online state is remembered, it is put online, and its first child,
                            // if any, is put online and used as the connection. If that throws,
                            // the remembered state is restored; when the throw came before comman
                            // was assigned, the factory instance is tried instead.
                            foreach (IUSBSIOComMan comm in ComMans)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                if (comm.TextId.Equals(port))
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    try
                                    {
                                        ServiceProvider.SwitchContext(InstanceName);
                                        online = comm.Online;
                                        comm.Online = true;
                                        comman = comm;
                                        if (comm.ChildCount != 0)
                                        {
                                            ServiceProvider.SwitchContext(InstanceName);
                                            comm.ChildAt(0).Online = true;
                                            com = comm.ChildAt(0) as ICom;
                                        }
                                    }
                                    catch
                                    {
                                        ServiceProvider.SwitchContext(InstanceName);
                                        try
                                        {
                                            comm.Online = online;
                                        }
                                        catch
                                        {
                                            ServiceProvider.SwitchContext(InstanceName);
                                        }
                                    }
                                    break;
                                }
                            }

                            // No existing manager serves this port, so the single factory instance
                            // is pointed at it through COMstr, taking it offline first. Unlike the
                            // USB and IP scans, mydev is not added to the project, and the same
                            // instance is reused for each port.
                            if (comman == null)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                mydev.Online = false;
                                mydev.COMstr = port;
                                try
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    comman = mydev;
                                    mydev.Online = true;
                                }
                                catch(Exception ex)
                                {
                                    // comman is already mydev at this point, so the attempt to
                                    // open below still takes place after the exception is shown.
                                    ServiceProvider.SwitchContext(InstanceName);
                                    ((IBaseService)BService.Instance).ShowException(ex, this);
                                }
                            }

                            if (comman != null)
                            {
                                try
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    // A connection taken from a reused manager's child is used as
                                    // is; otherwise Open is called.
                                    if (com == null)
                                    {
                                        ServiceProvider.SwitchContext(InstanceName);
                                        com = comman.Open();
                                    }
                                }
                                catch
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    try
                                    {
                                        comman.Online = online;
                                    }
                                    catch
                                    {
                                        ServiceProvider.SwitchContext(InstanceName);
                                    }
                                    // A port that cannot be opened restores the remembered online
                                    // state and is skipped without an entry.
                                    continue;
                                }

                                IDeviceIdentification DeviceIdentification = null;
                                try
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    com.UpdateDeviceIdentification();
                                    DeviceIdentification = com.DeviceIdentification;
                                }
                                catch
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    try
                                    {
                                        ServiceProvider.SwitchContext(InstanceName);
                                        // When identification fails the manager is taken offline
                                        // rather than restored, and the port gets no entry.
                                        comman.Online = false;
                                    }
                                    catch
                                    {
                                        ServiceProvider.SwitchContext(InstanceName);
                                    }
                                    continue;
                                }
                                // Keyed by port name across all manager families. If two families
                                // both identify a device on COM3, only the first family's
                                // descriptor is kept.
                                if (!DeviceIdentifications.ContainsKey(port.ToString()))
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    DeviceIdentifications.Add(port, new Descriptor_Device(DeviceIdentification));
                                }
                                try
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    // For the factory instance online is still false from the
                                    // start of this port, so it ends offline; a reused manager
                                    // returns to its earlier state.
                                    comman.Online = online;
                                }
                                catch
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                }
                            }
                        }
                    }
                    finally
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        // Removes any empty managers still listed if an exception ended the
                        // removal loop before rem was cleared.
                        foreach (IUSBSIOComMan comm in rem)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            comm.Online = false;
                            (comm as IADmObject).Remove();
                        }
                        rem.Clear();
                    }
                }
                // Contains one entry per port name on which some family identified a device.
                return DeviceIdentifications;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (WaitMessage != null)
                {

                    WaitMessage.Close();
                }
                // Only a project this call created is set offline.
                if (cleanUpProject)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Project.Online = false;
                }
            }
        }
        #endregion
 
        #region Methods(private)
        #region Functions for new Connection Services

        /// <summary>
        /// Each TryAddToProject_ServoOne_* method forwards its arguments to the
        /// AddToProject_ServoOne_* method with the same parameters. Any exception is passed to
        /// showException and turned into false; a call that does not throw returns true.
        /// </summary>
        public bool TryAddToProject_ServoOne_UDP(string IP)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                AddToProject_ServoOne_UDP(IP);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same pattern for a TCP/IP address.
        /// </summary>
        public bool TryAddToProject_ServoOne_TCP_IP(string IP)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                AddToProject_ServoOne_TCP_IP(IP);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same pattern with no address; the USB variant takes no arguments.
        /// </summary>
        public bool TryAddToProject_ServoOne_USB()
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                AddToProject_ServoOne_USB();
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// This RS485 overload and the three after it differ only in which of port, baudrate and
        /// address they receive and forward.
        /// </summary>
        public bool TryAddToProject_ServoOne_RS485(int port, int baudrate, uint address)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                AddToProject_ServoOne_RS485(port, baudrate, address);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Port only; baudrate and address are left to the forwarded overload.
        /// </summary>
        public bool TryAddToProject_ServoOne_RS485(int port)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                AddToProject_ServoOne_RS485(port);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        public bool TryAddToProject_ServoOne_RS485(int port, int baudrate)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                AddToProject_ServoOne_RS485(port, baudrate);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        public bool TryAddToProject_ServoOne_RS485(int port, uint address)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                AddToProject_ServoOne_RS485(port, address);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        #endregion
        #endregion
    }   
}
