using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The parameter explorer (017) opened from the smart-energy drive's motor view (086), reached from the project tree.</summary>
    public class MainParameterExplorerTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;

        public MainParameterExplorerTests(MainFormFixture fixture)
        {
            form = fixture.Form;
        }

        private static string Setting(string key)
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(MainParameterExplorerTests).Assembly.CodeBase).LocalPath);
            return File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith(key + "=")).Substring(key.Length + 1);
        }

        private object Member(string name, params object[] args)
        {
            FieldInfo f = typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) return f.GetValue(form);
            return typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        [Fact]
        public void The_motor_view_of_the_smart_energy_drive_opens_the_parameter_explorer_on_its_parameters()
        {
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                // The main inductance scaling of the drive (MOT_LMAGSCALE 1310), one of the motor view's parameters.
                drive.Set(1310, 0, BitConverter.GetBytes(77u));
                ServiceEnv service = (ServiceEnv)BService.Instance;
                if (!service.PlugInManager.IsSupported(30001u))
                    Assert.True(service.PlugInManager.Add(new APlugInDefinition(Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainParameterExplorerTests).Assembly.CodeBase).LocalPath),
                        "..", "..", "..", "..", "..", "013_VendorDriveServiceToolVersion5", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool", "DriveServiceTool.package.xml"))));
                string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                IComManager manager = service.DeviceManager.Factory_ComMan.First(m => m.SupportedDeviceFamilyName == "SmartEnergy devices");
                IRegisterHandler register = ((IRegisterService)BService.Instance).RegisterHandler;
                string[] rows = null;
                // "Add device": the interface and the drive's address in the network dialog; the motor view's note is acknowledged.
                var shown = MainUser.Run(() =>
                {
                    try
                    {
                        Member("CreateProject", true, "Line", "", root, true);
                        (service.Project as IADmObject).Add(manager as IDmObject);
                        manager.GetType().GetProperty("UDP_SERVER_PORT").SetValue(manager, int.Parse(Setting("UdpPort")));
                        manager.Online = true;
                        Member("AddDeviceOnline");
                        IDmObject group = (IDmObject)(manager as IDmObject).SearchFirst<IParaDevice>().Search<IParaGroup>().First(g => g.TextId == "MotorElectricalAS");

                        // The group's double click opens the motor view; its button replaces it by the explorer.
                        var tree = (DmTreeView)Member("dmTreeView_Project");
                        tree.treeView1.SelectedNode = tree.SearchNodeOf(group);
                        Member("treeView1_DoubleClick", null, null);
                        for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                        IRegister view = register.Registers.Single(r => r.Document.GetType().Name == "MotorElectricalAS");
                        view.Document.GetType().GetMethod("button2_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view.Document, new object[] { null, EventArgs.Empty });
                        var explorer = (ParameterExplorerAppli)view.Document;
                        ParaGrid grid = MainUser.Field<ParaGrid>(explorer, "browserParaGrid");
                        grid.UpdateAllDirect();
                        var rowsOf = grid.c1FlexGrid1;
                        rows = Enumerable.Range(rowsOf.Rows.Fixed, rowsOf.Rows.Count - rowsOf.Rows.Fixed)
                            .Select(r => rowsOf.GetDataDisplay(r, rowsOf.Cols[ParaGrid.ColName_Name].Index) + "=" + rowsOf.GetDataDisplay(r, rowsOf.Cols[ParaGrid.ColName_Value].Index)).ToArray();
                        register.Close(view);
                    }
                    finally
                    {
                        form.CloseProject();
                        if (Directory.Exists(root)) Directory.Delete(root, true);
                    }
                }, f =>
                {
                    if (!(f is Form_SelectNetwork)) return false;
                    f.Controls.OfType<ComboBox>().Single().SelectedItem = manager.InterfaceHardware + " " + manager.SupportedDeviceFamilyName;
                    f.Controls.OfType<TextBox>().Single().Text = Setting("DeviceAddress");
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
                Assert.True(!shown.Any(s => s.Contains("Exception")), string.Join("\n", shown));
                Assert.Contains("MOT_LMAGSCALE=77", rows);
            }
        }
    }
}
