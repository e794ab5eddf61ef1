// Written for gaps of this part: the two loader windows that Program starts (they did not come with the code;
// their namespace is the one Program imports). Form_DeviceLoader loads a device archive (firmware and
// settings) into the device at the given address: it opens the device through the plug-ins' communication
// managers for the interface (over TCP/IP: the plug-in of the type the drive reports), builds the device, and runs the device's own loader on the file;
// the archive's device settings go into the device unless skipped (-s).
// Form_ProjectLoader loads each device archive of a project archive as Form_DeviceLoader does, into the drive that the
// project names for it. Both refuse a file that does not exist.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.xloaderApplication;
using XRes = Vendor.DriveServiceTool.xloaderApplication.Properties.Resources;

namespace Vendor.DriveServiceTool.OEM_Resources.xLoader.forms
{
    /// <summary>The common frame of the loader windows: the environment, a state line and the journal.</summary>
    public class LoaderFormBase : BaseForm
    {
        protected readonly LoaderEnvironment environment;
        protected readonly string filePath;
        private readonly string logDir, logFileName;
        private readonly Label label_State = new Label { Name = "label_State", Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox textBox_Journal = new TextBox { Name = "textBox_Journal", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        protected LoaderFormBase(string filePath, string logDir, string logFileName, CultureInfo culture)
        {
            this.filePath = filePath;
            this.logDir = logDir;
            this.logFileName = logFileName;
            if (culture != null)
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            Text = OEM.ProgramName + " " + XRes.Loader_Title;
            ClientSize = new Size(520, 300);
            StartPosition = FormStartPosition.CenterScreen;
            Button close = new Button { Name = "button_Close", Text = XRes.Loader_Close, Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            close.Click += (s, e) => Close();
            Controls.Add(textBox_Journal);
            Controls.Add(label_State);
            Controls.Add(close);
            environment = new LoaderEnvironment(this);
            try
            {
                environment.PlugInManager.AddDefaultRepositoryFile();
            }
            catch (Exception e)
            {
                environment.MessageCollection.AddWarning(e);
            }
            Shown += (s, e) => { BeginInvoke(new Action(() => Start())); };
        }

        /// <summary>The outcome of the last load.</summary>
        public LoaderReturnCode Result { get; protected set; } = LoaderReturnCode.NotStarted;

        public string State { get { return label_State.Text; } }

        public string Journal { get { return textBox_Journal.Text; } }

        public LoaderEnvironment Environment { get { return environment; } }

        /// <summary>Runs the load; the window starts it once it is shown.</summary>
        public LoaderReturnCode Start()
        {
            try
            {
                if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                {
                    Result = LoaderReturnCode.FileNotExist;
                    Report(string.Format(XRes.NoCommFile, filePath));
                }
                else
                    Result = Run();
            }
            catch (Exception e)
            {
                Result = LoaderReturnCode.ErrorDuringLoad;
                Report(e.Message);
            }
            if (logFileName != null)
                File.AppendAllText(Path.Combine(logDir ?? environment.Directories.DirDocuments_Logs, logFileName), Journal);
            Program.exitCode = Result == LoaderReturnCode.Ok || Result == LoaderReturnCode.SuccessWithWarning ? 0 : 2;
            return Result;
        }

        protected virtual LoaderReturnCode Run() { return LoaderReturnCode.NothingToDo; }

        protected void Report(string text)
        {
            label_State.Text = text;
            textBox_Journal.AppendText(DateTime.Now.ToLongTimeString() + " " + text + "\r\n");
            environment.DoDefault();
        }
    }

    /// <summary>Loads a device archive (.comdvarc, .comfwarc, .tftpcom) into one device.</summary>
    public class Form_DeviceLoader : LoaderFormBase
    {
        private readonly IPAddress address;
        private readonly string deviceName;
        private readonly InterfaceType type;
        private readonly SerialPort port;
        private readonly bool skipConfig, preload, postload, skipPreload, skipPostload;

        public Form_DeviceLoader(string filePath, IPAddress address, uint dspRuntimeSize, string deviceName, InterfaceType type, SerialPort port,
            bool skipConfig, bool skipConfigPreload, bool preload, bool postload, bool skipPreload, bool skipPostload,
            string logDir, string logFileName, CultureInfo culture)
            : base(filePath, logDir, logFileName, culture)
        {
            this.address = address;
            this.deviceName = deviceName;
            this.type = type;
            this.port = port;
            this.skipConfig = skipConfig;
            this.preload = preload;
            this.postload = postload;
            this.skipPreload = skipPreload;
            this.skipPostload = skipPostload;
        }

        protected override LoaderReturnCode Run()
        {
            return Load(filePath, port != null ? port.PortName : (address ?? IPAddress.Parse(settings.DeviceAddress)).ToString(), settings.DevicePort);
        }

        /// <summary>Loads the archive file into the device at target (over TCP/IP at that port).</summary>
        protected LoaderReturnCode Load(string filePath, string target, int devicePort)
        {
            // Ethernet means the drive's TCP/IP service; a serial port is addressed by its name.
            InterfaceType itf = type == InterfaceType.Ethernet ? InterfaceType.TCP_IP : type;
            Report(string.Format(XRes.Loader_Loading, Path.GetFileName(filePath), target));

            BProject project = new BProject("xloader");
            environment.NewProject(project);
            IParaDevice device = null;
            List<string> failures = new List<string>();
            if (itf == InterfaceType.TCP_IP && port == null)
            {
                // The drive's TCP service is asked for its device type on a connection of its own (the
                // managers' Open pings first, which a drive answering on this PC's own address fails),
                // and the plug-in of that type builds the channel and the device on the same connection.
                TcpClient client = new TcpClient(target, devicePort);
                TcpChannel probe = new TcpChannel(target, devicePort, client.GetStream(), client, true);
                uint deviceTypeID = probe.GetDeviceTypeID(1u);
                probe.CloseWithoutConnection();
                ITCPCom com = environment.DeviceManager.CreateIpChannelInstance(deviceTypeID, target, devicePort, client.GetStream(), client, true);
                if (com == null)
                {
                    client.Close();
                    failures.Add(string.Format(XRes.Loader_NoPlugIn, deviceTypeID, target));
                }
                else
                    device = com.CreateParaDevice(true);
            }
            else
                foreach (IComManager manager in environment.DeviceManager.Factory(itf))
                {
                    try
                    {
                        project.Add(manager);
                        manager.Online = true;
                        device = manager.Open(target).CreateParaDevice(true);
                        break;
                    }
                    catch (Exception e)
                    {
                        failures.Add(e.Message);
                    }
                }
            if (device == null)
            {
                Report(failures.Count == 0 ? string.Format(XRes.Loader_NoPlugIn, deviceName, target) : string.Join("\r\n", failures.ToArray()));
                return LoaderReturnCode.DeviceError;
            }

            IxLoaderDevice loaderDevice = device as IxLoaderDevice;
            if (loaderDevice == null || !loaderDevice.IsFirmwareLoaderPresent)
            {
                Report(string.Format(XRes.Loader_NoLoader, device.TextId));
                return LoaderReturnCode.NOTSUPPORTED;
            }
            IxLoader loader = loaderDevice.GetLoaderInstance();
            loader.ProtocolInformation += (l, d, info) => Report(info);
            if (!skipConfig)
                loader.DoSettingDownLoad += (l, files) => LoadSettings(device, files);
            if (preload && !skipPreload && loaderDevice.PreLoaderAction_Enabled)
                loaderDevice.PreLoaderAction(loader);
            LoaderReturnCode result = loader.Load(new FileInfo(filePath), loaderDevice.LoaderPassword, null, null);
            if (postload && !skipPostload && loaderDevice.PostLoaderAction_Enabled)
                loaderDevice.PostLoaderAction(loader);
            Report(string.Format(XRes.Loader_Result, Path.GetFileName(filePath), result));
            project.Online = false;
            return result;
        }

        /// <summary>Loads the archive's device settings into the device, as the setting copy does.</summary>
        private LoaderReturnCode LoadSettings(IParaDevice device, FileInfo[] files)
        {
            foreach (FileInfo file in files)
            {
                int count = 0;
                DeviceAdjustment adjustment = new DeviceAdjustment(file.FullName);
                adjustment.LoadAdjustmentTo(device, ref count, DeviceAdjustment.ProtocolHeaderLine.FullFileName);
                Report(string.Format(XRes.Loader_Setting, file.Name, count, adjustment.ResultErrorCount));
                if (adjustment.ResultErrorCount != 0) return LoaderReturnCode.ErrorDuringLoad;
            }
            return LoaderReturnCode.Ok;
        }
    }

    /// <summary>Opens a project archive (.comprjarc) and loads each device archive it holds into the drive the project names for it.</summary>
    public class Form_ProjectLoader : Form_DeviceLoader
    {
        public Form_ProjectLoader(string filePath, bool skipConfig, string logDir, string logFileName, CultureInfo culture)
            : base(filePath, null, 0, null, InterfaceType.Ethernet, null, skipConfig, false, false, false, false, false, logDir, logFileName, culture)
        {
        }

        protected override LoaderReturnCode Run()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            ZipFile.ExtractToDirectory(filePath, root);
            try
            {
                // The project's channels (in its project and sub-project files, deflated XML), by the name that
                // ProjectArchiveBuilderAssi gives the device archive of each channel's drive: <interface>/<channel>.
                Dictionary<string, XElement> channels = new Dictionary<string, XElement>();
                foreach (string project in Directory.GetFiles(Path.Combine(root, xProjectLoader.VolumeName_Project)))
                    using (DeflateStream xml = new DeflateStream(File.OpenRead(project), CompressionMode.Decompress))
                        foreach (XElement channel in XDocument.Load(xml).Descendants("dmChilds").Elements())
                            if (channel.Parent.Parent.Attribute("dmTextId") != null && channel.Attribute("dmTextId") != null)
                                channels[environment.Directories.ConvertToFileName(channel.Parent.Parent.Attribute("dmTextId").Value + ADmObject.PathSeperator + channel.Attribute("dmTextId").Value)] = channel;
                string[] archives = Directory.GetFiles(Path.Combine(root, xProjectLoader.VolumeName_Devices));
                Report(string.Format(XRes.Loader_ProjectEntries, Path.GetFileName(filePath), archives.Length));
                LoaderReturnCode result = archives.Length == 0 ? LoaderReturnCode.NothingToDo : LoaderReturnCode.Ok;
                foreach (string archive in archives)
                {
                    XElement channel;
                    LoaderReturnCode loaded = LoaderReturnCode.DeviceError;
                    if (!channels.TryGetValue(Path.GetFileNameWithoutExtension(archive), out channel))
                        Report(string.Format(XRes.Loader_NoDrive, Path.GetFileName(archive)));
                    else
                        try
                        {
                            // The channel's address; its TCP port where the project holds one other than the drives' usual.
                            loaded = Load(archive, channel.Attribute("dmTextId").Value, (int?)channel.Element("Port") ?? settings.DevicePort);
                        }
                        catch (Exception e)
                        {
                            Report(e.Message);
                        }
                    if (loaded != LoaderReturnCode.Ok && loaded != LoaderReturnCode.SuccessWithWarning)
                        result = loaded;
                }
                return result;
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
