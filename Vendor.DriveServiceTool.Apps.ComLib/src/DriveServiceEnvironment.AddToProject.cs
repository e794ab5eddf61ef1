using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    /// <summary>
    /// Driveserivce tool environment
    /// <p>Purpose: extended API to drive service tool</p>
    /// </summary>
    public partial class DriveServiceEnvironment : IDisposable
    {
        /// <summary>
        /// Ensure communication manager for serial communication by channel type
        /// </summary>
        /// <param name="project">Provide project</param>
        /// <param name="itf">Interface type</param>
        /// <param name="address">IP, RC, USB....</param>
        /// <param name="deviceTypeId">device type id</param>
        /// <param name="ComCreated">True, if communication has been created; false the defined ICom has been used</param>
        /// <param name="ComManagerCreated">True, if communication manager has been created; false the defined ICom has been used</param>
        /// <returns>Communication</returns>
        private ICom EnsureCommunicationNode(IProject project, InterfaceType itf, string address, uint deviceTypeId, out bool ComCreated, out bool ComManagerCreated)
        {
            // Every private worker locks the context under InstanceName first and then switches to
            // it. The switch calls are repeated before each call into the service, so each of
            // those calls runs in this instance's context.
            ServiceProvider.LockContext(InstanceName, 3);

            ServiceProvider.SwitchContext(InstanceName);

            Interfaces.IComManager communicationManager = null;
            ICom communication = null;

            // The input parameters are logged before the search so that a failed lookup can be
            // traced to the exact address and device type.
            BService.Instance.MessageCollection.AddDeviceInformation($"Parameter list of call: project = {project}, itf = {itf}, address = {address}, deviceTypeId = {deviceTypeId}", "ComLib", "EnsureCommunicationNode");

            //find communication
            foreach (Interfaces.IComManager e in project.SearchBranch<Interfaces.IComManager>(Interfaces.SearchDepthFlags.AllBranches))
            {
                ServiceProvider.SwitchContext(InstanceName);

                if (e.InterfaceHardware == itf)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    //check COM string
                    if (itf == InterfaceType.Serial)
                    {
                        // The address is upper-cased before the comparison, as COMstr is when the
                        // manager is created, so "com3" matches a manager holding "COM3".
                        if (!address.ToUpper().Equals((e as IUSBSIOComMan).COMstr)) { ServiceProvider.SwitchContext(InstanceName); continue; }
                    }

                    communicationManager = e;

                    //find communication which belongs to the communication manager
                    foreach (ICom r in communicationManager.SearchBranch<ICom>(Interfaces.SearchDepthFlags.OnlyChildren))
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        try
                        {
                            ServiceProvider.SwitchContext(InstanceName);

                            // A Port or Serial channel is taken as the first child regardless of
                            // its TextId. Only other channel types must match the address exactly.
                            // For serial the address was already checked against COMstr on the
                            // manager.
                            if (r.InterfaceHardware == InterfaceType.Port || r.InterfaceHardware == InterfaceType.Serial || r.TextId.Equals(address))
                            {
                                ServiceProvider.SwitchContext(InstanceName);

                                communication = r;
                                break;
                            }
                        }
                        catch
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                        }
                    }

                    // Only the first manager with a matching interface (and, for serial, a
                    // matching COM string) is used. The search stops here even if no channel was
                    // found under it.
                    break;
                }
            }

            // Both flags are taken before any creation happens. ComCreated is true whenever no
            // existing channel was found, even though the channel is opened further down.
            ComManagerCreated = communicationManager == null;
            ComCreated = communication == null;

            //create communication manager
            if (communicationManager == null)
            {
                ServiceProvider.SwitchContext(InstanceName);

                communicationManager = this.CreateCommunicationManager(itf, address, deviceTypeId);
            }

            //add to project
            if (ComManagerCreated) { (project as BProject).Add(communicationManager); }

            BService.Instance.MessageCollection.AddDeviceInformation($"Value pos 1: xman = {communicationManager}", "ComLib", "EnsureCommunicationNode");
            // Online is set for both reused and new managers before Open, because Open is called
            // on this manager below.
            communicationManager.Online = true;

            //open serial communication
            if (communication == null)
            {
                ServiceProvider.SwitchContext(InstanceName);

                // USB, USBCAN and IP managers get the address passed to Open. Serial managers
                // already carry it in COMstr, set in CreateCommunicationManager.
                if (itf == InterfaceType.USB || itf == InterfaceType.USBCAN || communicationManager is IIPComManager)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    communication = communicationManager.Open(address);
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    communication = communicationManager.Open();
                }
            }

            // The result is either the existing channel or the newly opened one. The out flags
            // tell the caller which parts were newly created.
            return communication;
        }

        /// <summary>
        /// Create communication
        /// <p>Purpose: create communication manager</p>
        /// </summary>
        /// <param name="itf">Interface type</param>
        /// <param name="address">IP, RC, USB....</param>
        /// <param name="deviceTypeId">device type id</param>
        /// <returns>Communication manager</returns>
        private Interfaces.IComManager CreateCommunicationManager(InterfaceType itf, string address, uint deviceTypeId)
        {
            ServiceProvider.LockContext(InstanceName, 3);

            ServiceProvider.SwitchContext(InstanceName);

            IParaDevice device = null;
            Interfaces.IComManager xman = null;

            //try to create XDevice
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                device = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);

                // The device instance is created only to learn which plugin assembly the manager
                // types come from. Any failure is reported as a missing plugin for the id.
                throw new Exception($"There´s no plugin for device type ID '{deviceTypeId}' available!", ex);
            }

            //test connection manager
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                foreach (IConnection conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    // Each connection registered for the device type names a manager type that is
                    // resolved against the assembly of the device instance and then created. This
                    // is why the device has to be created first. A type that is not an IComManager
                    // gives null, and xm.InterfaceHardware then throws into the catch below.
                    Interfaces.IComManager xm = Activator.CreateInstance(GetTypeFromDeviceKernel(device.GetType(), conn.ComManagerFullTypeName)) as Interfaces.IComManager;

                    if (xm.InterfaceHardware == itf)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        xman = xm;

                        // A serial manager needs its COM string before it can be found again by
                        // EnsureCommunicationNode, which compares the upper-cased address against
                        // COMstr.
                        if (xman.InterfaceHardware == InterfaceType.Serial)
                        {
                            ServiceProvider.SwitchContext(InstanceName);

                            (xman as IUSBSIOComMan).COMstr = address.ToUpper();
                        }
                        break;
                    }
                }

                // When no connection offers the requested interface, nothing is returned. The
                // exception is raised instead.
                if (xman == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    // This exception is caught by the handler just below and wrapped again, so the
                    // caller sees the "no plugin ... with {itf} communication support" message
                    // with this one as the inner exception.
                    throw new Exception($"No matching interface available");
                }
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception($"There´s no plugin for device '{(device == null ? deviceTypeId.ToString() : device.TextId)}' with {itf} communication support available!", ex);
            }

            return xman;
        }

        /// <summary>
        /// Adds a new device with a specific communication to the project
        /// <p>Purpose: provide default communication if communication is not specified</p>
        /// </summary>
        /// <param name="project">Project where the device has to be added</param>
        /// <param name="deviceTypeId">Type of device</param>
        /// <param name="comManagerCreated">True, if communication manager has been added</param>
        /// <returns>Parameterdevice interface</returns>
        private IParaDevice AddToProject(IProject project, uint deviceTypeId, out bool comManagerCreated)
        {
            // All AddToProject variants use lock level 6, while the node helpers above use 3.
            ServiceProvider.LockContext(InstanceName, 6);

            ServiceProvider.SwitchContext(InstanceName);

            //try to create XDevice
            IParaDevice device = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                device = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);

                // The original exception is dropped here. Only the device type id is reported.
                throw new Exception(string.Format("There´s no plugin for device type ID '{0}' available!", deviceTypeId));
            }

            //find serial communication device
            Interfaces.IComManager xman = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                foreach (IConnection conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    Interfaces.IComManager xm = Activator.CreateInstance(GetTypeFromDeviceKernel(device.GetType(), conn.ComManagerFullTypeName)) as Interfaces.IComManager;

                    // The first connection whose manager is an IAUSBComMan decides the interface
                    // type. That type is then passed to the overload that does the actual work,
                    // which creates the device and scans the connections again.
                    if (xm is Abstracts.IAUSBComMan)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        xman = xm;
                        break;
                    }
                }
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);

                // Any failure during type resolution or instantiation is reported as missing
                // serial support for the device.
                throw new Exception(string.Format("There´s no plugin for device '{0}' with serial communication support available!", device == null ? deviceTypeId.ToString() : device.TextId));
            }

            if (xman == null)
            {
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception(string.Format("Device '{0}' has no serial communication support!", device == null ? deviceTypeId.ToString() : device.TextId));
            }

            // The out flag comes from the called overload: false when an existing manager in the
            // project was reused.
            return AddToProject(project, xman.InterfaceHardware, deviceTypeId, out comManagerCreated);
        }

        /// <summary>
        /// Add a new device with a specific communication to the project
        /// </summary>
        /// <param name="project">Project where the device will be added</param>
        /// <param name="itf">Communication used for communication</param>
        /// <param name="deviceTypeId">Type of device used for communication</param>
        /// <returns>Parameterdevice interface</returns>
        public IParaDevice AddToProject(IProject project, InterfaceType itf, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            bool comManagerCreated;
            // The out flag is only needed by the private overload, so it is discarded here.
            return AddToProject(project, itf, deviceTypeId, out comManagerCreated);
        }

        /// <summary>
        /// Add a new device with a specific communication to the project 
        /// </summary>
        /// <param name="itf">Communication used for communication</param>
        /// <param name="deviceTypeId">Type of device used</param>
        /// <returns>Parameterdevice interface</returns>
        public IParaDevice AddToProject(InterfaceType itf, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            bool comManagerCreated;
            // This variant always targets this.Project.
            return AddToProject(this.Project, itf, deviceTypeId, out comManagerCreated);
        }

        /// <summary>
        /// Adds a new device with the defined communication to the project
        /// <p>Purpose: provide default communication if communication is not specified</p>
        /// </summary>
        /// <param name="project">Project where the device has to be added</param>
        /// <param name="itf">Type of communication used</param>
        /// <param name="deviceTypeId">Type of device used</param>
        /// <param name="comManagerCreated">True, if communication manager has been added</param>
        /// <returns>Parameterdevice interface</returns>
        private IParaDevice AddToProject(IProject project, InterfaceType itf, uint deviceTypeId, out bool comManagerCreated)
        {
            ServiceProvider.LockContext(InstanceName, 6);

            ServiceProvider.SwitchContext(InstanceName);

            //windows wait message
            IWaitMessage waitmessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                // This overload shows its own wait message. When it is reached from BuildProject,
                // a second message is shown while the outer one is still open, and each is closed
                // by its own finally.
                waitmessage = service.WaitMessage;

                waitmessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildProjectUSB));

                IParaDevice device = null;

                //try to create xobject
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    device = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    throw new Exception(string.Format("There´s no plugin for device type ID '{0}' available!", deviceTypeId));
                }


                //find serial communication device
                Abstracts.IAUSBComMan xman = null;

                try
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    // This loop is the same scan as in the overload without an interface type, but
                    // here it also requires the requested interface.
                    foreach (IConnection conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        Interfaces.IComManager xm = Activator.CreateInstance(GetTypeFromDeviceKernel(device.GetType(), conn.ComManagerFullTypeName)) as Interfaces.IComManager;

                        if (xm.InterfaceHardware == itf && xm is Abstracts.IAUSBComMan)
                        {
                            ServiceProvider.SwitchContext(InstanceName);

                            xman = xm as Abstracts.IAUSBComMan;
                            break;
                        }
                    }
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    throw new Exception(string.Format("There´s no plugin for device '{0}' with '{1}' communication support available!", device == null ? deviceTypeId.ToString() : device.TextId, itf));
                }

                if (xman == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    throw new Exception(string.Format("Device '{0}' has no '{1}' communication support!", device == null ? deviceTypeId.ToString() : device.TextId, itf));
                }

                // The flag starts as true and is cleared only when an existing manager of the same
                // interface and device family is found. A project with several such managers
                // always reuses the first one returned by the search.
                comManagerCreated = true;

                foreach (Abstracts.IAUSBComMan cm in project.SearchBranch<Abstracts.IAUSBComMan>(Interfaces.SearchDepthFlags.AllBranches))
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    // Managers are matched by interface and device family only, not by address. So
                    // for USB one manager per family is shared by every device of that family.
                    if (cm.InterfaceHardware == xman.InterfaceHardware && cm.SupportedDeviceFamilyName == xman.SupportedDeviceFamilyName)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        xman = cm;
                        comManagerCreated = false;
                        break;
                    }
                }

                //start waiting
                BService.Instance.MessageCollection.AddLog("Waiting for connection to USB", null);

                ICom con = null;

                //add communication manager to project if required
                if (comManagerCreated)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    (project as BProject).Add(xman);
                    // A new manager is added to the project first, then set online, then opened.
                    // The channel returned by Open gets the event handlers.
                    xman.Online = true;

                    con = xman.Open();
                    // The handlers are connected to the channel before the device is created, so
                    // channel events raised while the device is being created are received.
                    this.ConnectChannelEvents(con);
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    //restart communication
                    xman.Online = false;

                    if (xman.ChildCount > 0)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        this.DisconnectChannelEvents(xman.ChildAt(0) as ICom);
                        xman.SeparateAt(0);
                    }
                    xman.Online = true;
                    // Reopening gives a fresh channel, which replaces the one removed above.
                    con = xman.Open();
                    this.ConnectChannelEvents(con);
                }

                //create communication partner and assign it to project
                IParaDevice xobj = null;

                try
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    //build and online device
                    if ((xobj = con.CreateParaDevice()) == null)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        throw new Exception("No device available");
                    }
                }
                catch (Exception)
                {
                    // Any failure while creating the device, including the "No device available"
                    // exception thrown just above, is caught here, so this method returns null
                    // instead of throwing when the connection yields no device. Callers must check
                    // the result for null.
                    ServiceProvider.SwitchContext(InstanceName);
                }

                return xobj;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);

                // The wait message is closed on every path, including the plugin exceptions thrown
                // above. The null check covers a failure in service.WaitMessage itself.
                if (waitmessage != null) { waitmessage.Close(); }
            }
        }

        /// <summary>
        /// Model overload
        /// <p>Purpose: auto generate project and communication</p>
        /// </summary>
        /// <param name="deviceTypeId">device type id</param>
        public void AddToProject(uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            bool comManagerCreated;
            // This uses this.Project and the default USB communication found for the device type.
            AddToProject(Project, deviceTypeId, out comManagerCreated);
        }

        /// <summary>
        /// Model overload
        /// <p>Purpose: auto generate project and communication</p>
        /// </summary>
        /// <param name="deviceTypeId">device type id</param>
        public void BuildProject(uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            //message to the user
            IWaitMessage waitmessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                waitmessage = service.WaitMessage;

                waitmessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildProjectUSB, "?"));

                //build project
                IProject project = buildProject(deviceTypeId);
                // Project is replaced before the device is added, because
                // AddToProject(deviceTypeId) works on this.Project, not on the local variable.
                Project = project;
                // The project is set online before the manager and the device are added.
                project.Online = true;

                // The returned device is discarded. A null result from the inner overload leaves
                // the new project with a manager but no device, without any error.
                AddToProject(deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);

                if (waitmessage != null) { waitmessage.Close(); }
            }
        }

        /// <summary>
        /// Model overload
        /// <p>Purpose: auto generate project and communication</p>
        /// </summary>
        /// <param name="itf">communication type</param>
        /// <param name="deviceTypeId">device type id</param>
        public void BuildProject(InterfaceType itf, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            //message to the user
            IWaitMessage waitmessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                waitmessage = service.WaitMessage;

                // Both BuildProject variants pass "?" as a format argument. Whether the resource
                // text uses it depends on Msg_BuildProjectUSB.
                waitmessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildProjectUSB, "?"));

                //build project
                IProject project = buildProject(deviceTypeId);
                Project = project;
                project.Online = true;

                AddToProject(project, itf, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);

                if (waitmessage != null) { waitmessage.Close(); }
            }
        }

        #region serial
        /// <summary>
        /// Adds a new device with a specific serial port and communication to the project
        /// <p>Purpose: provide default communication if communication is not specified</p>
        /// </summary>
        /// <param name="project">Project where the device has to be added</param>
        /// <param name="port">Port number</param>
        /// <param name="deviceTypeId">Type of device</param>
        /// <param name="comManagerCreated">True, if communication manager has been added</param>
        /// <returns>Parameterdevice interface</returns>
        private IParaDevice AddToProject(IProject project, int port, uint deviceTypeId, out bool comManagerCreated)
        {
            ServiceProvider.LockContext(InstanceName, 6);

            ServiceProvider.SwitchContext(InstanceName);
            //try to create XDevice
            IParaDevice device = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                device = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception(string.Format("There´s no plugin for device type ID '{0}' available!", deviceTypeId));
            }

            //find serial communication device
            Interfaces.IComManager xman = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                foreach (IConnection conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    Interfaces.IComManager xm = Activator.CreateInstance(GetTypeFromDeviceKernel(device.GetType(), conn.ComManagerFullTypeName)) as Interfaces.IComManager;

                    // The first connection whose manager is an IAUSBSIOComMan fixes the interface
                    // type for the port-based add.
                    if (xm is Abstracts.IAUSBSIOComMan)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        xman = xm;
                        break;
                    }
                }
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception(string.Format("There´s no plugin for device '{0}' with serial communication support available!", device == null ? deviceTypeId.ToString() : device.TextId));
            }

            if (xman == null)
            {
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception(string.Format("Device '{0}' has no serial communication support!", device == null ? deviceTypeId.ToString() : device.TextId));
            }

            // The project parameter is not passed on. The called overload always works on
            // this.Project through AddUSBCOMToProject.
            return AddToProject(xman.InterfaceHardware, port, deviceTypeId, out comManagerCreated);
        }

        /// <summary>
        /// Add a new serial device to the project 
        /// </summary>
        /// <param name="itf">Communication used</param>
        /// <param name="port">Port number used for communication</param>
        /// <param name="deviceTypeId">Type of device used for communication</param>
        /// <returns>Parameterdevice interface</returns>
        public IParaDevice AddToProject(InterfaceType itf, int port, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            bool comManagerCreated;
            return AddToProject(itf, port, deviceTypeId, out comManagerCreated);
        }

        /// <summary>
        /// Adds a new port to the project
        /// <p>Purpose: provide default port if port is not specified</p>
        /// </summary>
        /// <param name="itf">Type of communication used i.e. serial</param>
        /// <param name="port">Port number used, i.e. 1</param>
        /// <param name="deviceTypeId">Type of device used, i.e. Speeddrive MCA</param>
        /// <param name="comManagerCreated">True, if communication manager has been added</param>
        /// <returns>Parameterdevice interface</returns>
        private IParaDevice AddToProject(InterfaceType itf, int port, uint deviceTypeId, out bool comManagerCreated)
        {
            ServiceProvider.SwitchContext(InstanceName);

            // The port number becomes the COM string by prefixing "COM". For example, port 3 gives
            // "COM3". Negative numbers are not rejected, so -1 gives "COM-1".
            return AddUSBCOMToProject(Project, itf, "COM" + port.ToString(), deviceTypeId, out comManagerCreated);
        }

        /// <summary>
        /// Adds a new device with a specific serial port and communication to the project
        /// <p>Purpose: provide default communication if communication is not specified</p>
        /// </summary>
        /// <param name="project">Project where the device has to be added</param>
        /// <param name="itf"></param>
        /// <param name="port">COM string</param>
        /// <param name="deviceTypeId">Type of device</param>
        /// <param name="comManagerCreated">True, if communication manager has been added</param>
        /// <returns>Parameterdevice interface</returns>
        private IParaDevice AddUSBCOMToProject(IProject project, InterfaceType itf, string port, uint deviceTypeId, out bool comManagerCreated)
        {
            ServiceProvider.LockContext(InstanceName, 6);

            ServiceProvider.SwitchContext(InstanceName);

            //windows wait message
            IWaitMessage waitmessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                waitmessage = service.WaitMessage;
                // Only the part after "COM" is shown. For "COM3" this is "3". The port string must
                // be at least three characters long, otherwise Substring throws before the try
                // body does anything else.
                waitmessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildClineProject, port.Substring("COM".Length), "?", "?"));

                //try to create xobject
                IParaDevice device = null;
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    device = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    throw new Exception(string.Format("There´s no plugin for device type ID '{0}' available!", deviceTypeId));
                }

                //find serial communication device
                Abstracts.IAUSBSIOComMan xman = null;
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    foreach (IConnection conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        Interfaces.IComManager xm = Activator.CreateInstance(GetTypeFromDeviceKernel(device.GetType(), conn.ComManagerFullTypeName)) as Interfaces.IComManager;

                        if (xm.InterfaceHardware == itf && xm is Abstracts.IAUSBSIOComMan)
                        {
                            ServiceProvider.SwitchContext(InstanceName);

                            xman = xm as Abstracts.IAUSBSIOComMan;
                            break;
                        }
                    }
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    throw new Exception(string.Format("There´s no plugin for device '{0}' with '{1}' communication support available!", device == null ? deviceTypeId.ToString() : device.TextId, itf));
                }

                if (xman == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    throw new Exception(string.Format("Device '{0}' has no '{1}' communication support!", device == null ? deviceTypeId.ToString() : device.TextId, itf));
                }

                comManagerCreated = true;

                foreach (Abstracts.IAUSBSIOComMan cm in project.SearchBranch<Abstracts.IAUSBSIOComMan>(Interfaces.SearchDepthFlags.AllBranches))
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    // A serial manager is reused only if interface, device family and COM string
                    // all match. The COM string is compared case-sensitively with the port as
                    // passed in.
                    if ( (cm as Interfaces.IComManager).InterfaceHardware == (xman as Interfaces.IComManager).InterfaceHardware &&
                         (cm as Interfaces.IComManager).SupportedDeviceFamilyName == (xman as Interfaces.IComManager).SupportedDeviceFamilyName &&
                          cm.COMstr == port)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        xman = cm;
                        comManagerCreated = false;
                        break;
                    }
                }

                //start waiting
                BService.Instance.MessageCollection.AddLog($"Waiting for connection to {port}", null);

                ICom connection = null;

                //add communication manager to project if required
                if (comManagerCreated)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    // COMstr is set only on a newly created manager. A reused manager already
                    // holds the same value because of the match above.
                    xman.COMstr = port;
                    (project as BProject).Add(xman);
                    xman.Online = true;

                    connection = xman.Open();
                    // The handlers are attached to the new channel before CreateParaDevice.
                    this.ConnectChannelEvents(connection);
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    //restart communication
                    xman.Online = false;

                    if (xman.ChildCount > 0)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        this.DisconnectChannelEvents(xman.ChildAt(0) as ICom);
                        xman.SeparateAt(0);
                    }
                    xman.Online = true;
                    connection = xman.Open();
                    this.ConnectChannelEvents(connection);
                }

                //create communication partner and assign it to project
                IParaDevice xobj = null;

                try
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    //build and online device
                    if ((xobj = connection.CreateParaDevice()) == null)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        throw new Exception("No device available");
                    }
                }
                catch (Exception)
                {
                    // As in the USB path, a failed device creation leaves the manager and its
                    // channel in the project and returns null.
                    ServiceProvider.SwitchContext(InstanceName);
                }

                return xobj;
            }
            finally
            {

                ServiceProvider.SwitchContext(InstanceName);

                if (waitmessage != null) { waitmessage.Close(); }
            }
        }

        /// <summary>
        /// Model overload
        /// <p>Purpose: auto generate project and communication</p>
        /// </summary>
        /// <param name="port">Port number</param>
        /// <param name="deviceTypeId">device type id</param>
        public void AddToProject(int port, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            bool comManagerCreated;
            // The port overload is given this.Project, but it does not pass the project on.
            AddToProject(Project, port, deviceTypeId, out comManagerCreated);
        }

        /// <summary>
        /// Model overload
        /// <p>Purpose: auto generate project and communication</p>
        /// </summary>
        /// <param name="port">Port number</param>
        /// <param name="deviceTypeId">device type id</param>
        public void BuildProject(int port, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            //message to the user
            IWaitMessage waitmessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                waitmessage = service.WaitMessage;

                // Here the raw port number is passed to the message, for example 3.
                // AddUSBCOMToProject shows the same number taken back out of "COM3".
                waitmessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildClineProject, port, "?", "?"));

                //build project
                Project = buildProject(deviceTypeId);
                // Project must be assigned before AddToProject(port, ...) runs, because the port
                // overloads always use this.Project.
                Project.Online = true;

                AddToProject(port, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);

                if (waitmessage != null) { waitmessage.Close(); }
            }
        }

        /// <summary>
        /// Model overload
        /// <p>Purpose: auto generate project and communication</p>
        /// </summary>
        /// <param name="itf">communication type</param>
        /// <param name="port">Port number</param>
        /// <param name="deviceTypeId">device type id</param>
        public void BuildProject(InterfaceType itf, int port, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);

            //message to the user
            IWaitMessage waitmessage = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                waitmessage = service.WaitMessage;

                waitmessage.ShowMessage(string.Format(Properties.Resources.Msg_BuildClineProject, port, "?", "?"));

                //build project
                Project = buildProject(deviceTypeId);
                // The online state is set on the newly assigned project before the device is added
                // to it.
                Project.Online = true;

                AddToProject(itf, port, deviceTypeId);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);

                if (waitmessage != null) { waitmessage.Close(); }
            }
        }
        #endregion

        #region ip
        /// <summary>
        /// Adds a new IP device to an existing project 
        /// <p>Purpose: provide default communication if communication is not specified</p>
        /// </summary>
        /// <param name="project">Project where the device will be added</param>
        /// <param name="IP">new IP-address</param>
        /// <param name="deviceTypeId">Type of device used, i.e. Speeddrive MCA</param>
        /// <param name="comManagerCreated">True, if communication manager has been added</param>
        /// <returns>Parameterdevice interface</returns>
        private IParaDevice AddToProject(IProject project, string IP, uint deviceTypeId, out bool comManagerCreated)
        {
            ServiceProvider.LockContext(InstanceName, 6);

            //try to create xdevice
            ServiceProvider.SwitchContext(InstanceName);

            IParaDevice device = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                device = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId);
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);

                // The IP branch spells "plug-in" while the other branches spell "plugin". Code
                // that matches on these message texts must allow for both spellings.
                throw new Exception(string.Format("There´s no plug-in for device type ID '{0}' available!", deviceTypeId));
            }

            //find IP communication device
            Interfaces.IComManager xman = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);

                foreach (IConnection conn in BService.Instance.DeviceManager.Entry(deviceTypeId).Connections)
                {
                    ServiceProvider.SwitchContext(InstanceName);

                    Interfaces.IComManager xm = Activator.CreateInstance(GetTypeFromDeviceKernel(device.GetType(), conn.ComManagerFullTypeName)) as Interfaces.IComManager;

                    // The first connection whose manager implements IIPComManager is used. Its
                    // interface type and the IP string are handed to the overload that takes both.
                    if (xm is IIPComManager)
                    {
                        ServiceProvider.SwitchContext(InstanceName);

                        xman = xm;
                        break;
                    }
                }
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception(string.Format("There´s no plug-in for device '{0}' with IP communication support available!", device == null ? deviceTypeId.ToString() : device.TextId));
            }

            if (xman == null)
            {
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception(string.Format("Device '{0}' has no IP communication support!", device == null ? deviceTypeId.ToString() : device.TextId));
            }

            // The call resolves to the overload that takes the interface type, the IP string, the
            // device type id and the out flag.
            return AddToProject(project, xman.InterfaceHardware, IP, deviceTypeId, out comManagerCreated);
        }
        #endregion
    }
}
