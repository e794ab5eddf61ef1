using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelsabexDevice;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Xunit;
using static SmartEnergy.Tests.SmartEnergyGridPanelsTests;

namespace SmartEnergy.Tests
{
    /// <summary>The SE views that came into the build with their gaps filled, opened as the frame opens them.</summary>
    public class SmartEnergyJoinedViewTests
    {
        /// <summary>
        /// Opens a view on the smart-energy device (the kernel's device on its UDP channel to the device
        /// stand-in, under a culture manager as in a project) in a shown form and hands it to the test.
        /// </summary>
        private static void OnDevice(uint[] usedIds, Action<BelsabexDeviceStandIn> setup, Func<IDmObject, SignedAppli> open, Action<SignedAppli, IParaSet> use, BelsabexDeviceStandIn device)
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            setup(device);
            ICom com = service.Devices.CreateIpChannelInstance(30001u, TestSettings.DeviceAddress, TestSettings.SeUdpPort, null, true);
            new SmartEnergy_UdpManager(true).Add(com);
            try
            {
                IDmObject dev = (IDmObject)((ACom)com).CreateParaDeviceFrame(true, usedIds);
                ((ADmObject)dev).CultureManager = new BCultureDictionaryManager();
                dev.Online = true;
                IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];
                using (Form form = new Form())
                {
                    SignedAppli view = open(set);
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    use(view, set);
                    view.Close();
                }
            }
            finally
            {
                ((ACom)com).Close();
            }
        }

        /// <summary>
        /// The user at the dialogs a view opens: picks the files in the open- and save-file dialogs, one a dialog,
        /// and closes the message boxes that follow.
        /// </summary>
        private static Timer UserPicks(params string[] files)
        {
            int picked = 0;
            Timer user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().FullName.Contains("MessageBox")) f.Close();
                    else if (f.GetType().FullName.Contains("CommonDialog"))
                    {
                        Find<ComboBox>(f, c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = files[picked++];
                        Find<Button>(f, b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    }
                }
            };
            user.Start();
            return user;
        }

        [Fact]
        public void ThePlugInRegistersEveryViewOfItsAssemblyWithTheFrame()
        {
            TestService.Use();
            Assembly visu = typeof(Transformer).Assembly;
            Assert.Equal(Path.Combine("assemblies", Path.GetFileName(visu.Location)), new PackageManager().PlugInfo.DeviceVisualizationPathString[0]);
            var manager = new ADialogManager();
            manager.Add(visu, new BProgressMessage(), 100);

            IDictionary<Guid, string> guids; IDictionary<string, Assembly> assemblies; IDictionary<string, IDialogData> dialogs;
            manager.CloneDictionaries(out guids, out assemblies, out dialogs);
            string[] views = visu.GetExportedTypes()
                .Where(t => !t.IsAbstract && !t.IsInterface && typeof(IDialogData).IsAssignableFrom(t))
                // The panels that the power-reduction page (Grid_Nsm) shows inside itself have no dialog Guid of
                // their own, so the frame refuses them.
                .Where(t => t.Namespace != typeof(Vendor.DriveServiceTool.SE.ZalleZa.Grid.UserControlNoFunction).Namespace)
                .Select(t => t.FullName).ToArray();
            Assert.Empty(views.Except(dialogs.Values.Select(d => d.GetType().FullName)).OrderBy(n => n));
            Assert.Equal(typeof(Grid_Lvrt).AssemblyQualifiedName, guids[new Grid_Lvrt().Guid]);
            Assert.Equal(typeof(ProtectedCalibrationSettings).AssemblyQualifiedName, guids[new Guid("cfe4e9ac-eee5-4a2f-bca9-36e2dc59ae2f")]);
        }

        /// <summary>
        /// The grid-control page shows the device's control mode (P300, which the device describes as a
        /// choice of 0..3), writes a chosen one back and gives its three buttons their own pages.
        /// </summary>
        [Fact]
        public void GridControl_ShowsTheControlMode_WritesAChosenOne_AndOpensItsThreePages()
        {
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[] { 300 }, d => d.Set(300, 0, BitConverter.GetBytes(2u)), g => new Grid_Control(g), (view, set) =>
                {
                    ((ASubPara)set.Parameter(300)[0]).Max = 3;
                    SubParaComboBox box = Find<SubParaComboBox>(view, b => b.IdPara == "300");
                    box.SubPara = set.Parameter(300)[0];
                    box.ShowValue(true);
                    Assert.Equal("2", box.ComboBox.SelectedItem);

                    box.ComboBox.SelectedItem = "3";
                    box.FlushValue();
                    Assert.Equal(3u, BitConverter.ToUInt32(device.Get(300, 0), 0));

                    string[] pages = new[] { "Voltage", "Power", "Current" }
                        .Select(n => Find<CallParaAppli_OwnDrawButton>(view, b => b.Name == "callParaAppli_OwnDrawButton" + n + "Control").Guid).ToArray();
                    Assert.Equal(new[] { SmartEnergyRessources.GroupUniqueIdentification.Voltage_Control, SmartEnergyRessources.GroupUniqueIdentification.Power_Control, SmartEnergyRessources.GroupUniqueIdentification.Current_Control }, pages);
                }, device);
        }

        /// <summary>The LVRT page shows the device's nominal AC voltage (P401) and writes an edited one back.</summary>
        [Fact]
        public void GridLvrt_ShowsTheNominalVoltage_AndWritesAnEditedOneBack()
        {
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[] { 401 }, d => d.Set(401, 0, BitConverter.GetBytes(230u)), g => new Grid_Lvrt(g), (view, set) =>
                {
                    SESubParaNumericTextBox box = Find<SESubParaNumericTextBox>(view, b => b.IdPara == "401");
                    box.ShowValue(true);
                    Assert.Equal("230", box.BasicControl.Text);

                    box.BasicControl.Text = "400";
                    box.FlushValue();
                    Assert.Equal(400u, BitConverter.ToUInt32(device.Get(401, 0), 0));
                }, device);
        }

        /// <summary>The LVRT page opens with the user-defined box as the device holds it (P400 set).</summary>
        [Fact]
        public void GridLvrt_OpensWithTheDevicesUserDefinedFlag()
        {
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[] { 400, 401, 429, 430, 450, 453, 1542 }, d => d.Set(400, 0, BitConverter.GetBytes(1u)), g => new Grid_Lvrt(g),
                    (view, set) => Assert.True(Find<CheckBox>(view, c => c.Name == "checkBoxUserDefined").Checked), device);
        }

        /// <summary>The LVRT page writes an edited limit (P429[0], in %) on Enter, also after the mouse has left the box.</summary>
        [Fact]
        public void GridLvrt_WritesAnEditedLimitOnEnter_AfterTheMouseLeftTheBox()
        {
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[] { 400, 401, 427, 429, 430, 450, 453, 1542 }, d => { d.Set(400, 0, BitConverter.GetBytes(1u)); d.Set(429, 0, BitConverter.GetBytes(80u)); }, g => new Grid_Lvrt(g), (view, set) =>
                {
                    Find<SESubParaBitCheckBox>(view, c => c.Name == "checkBoxV1").Checked = true;
                    NumericTextBox box = Find<NumericTextBox>(view, b => b.Name == "textBoxV1");
                    Assert.Equal("80", box.Text);
                    box.Focus();
                    box.Text = "70";
                    typeof(Control).GetMethod("OnMouseLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
                    typeof(NumericTextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                    Assert.Equal(70u, BitConverter.ToUInt32(device.Get(429, 0), 0));
                }, device);
        }

        /// <summary>
        /// The data-set converter shows the parameter connections kept for a device in its settings file
        /// and saves an edited connection back into that file.
        /// </summary>
        [Fact]
        public void DataSetConverter_ShowsTheKeptConnections_AndSavesAnEditedOne()
        {
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[0], d => { }, g =>
                {
                    string file = new DataSetConverter().File;
                    var kept = new DataSetConverterHelper();
                    var dev = new ConverterDeviceSettings { Device = "PVmaster old" };
                    dev.Connections.Add(new ConverterConnections { OriginalParameterId = 411, OriginalParameterSubId = 0, DestParameterId = 412, DestParameterSubId = 1 });
                    kept.Converter.Devices.Add(dev);
                    kept.Save(file);
                    return new DataSetConverter(g);
                }, (view, set) =>
                {
                    C1FlexGrid grid = Find<C1FlexGrid>(view, g => g.Name == "c1FlexGridDevice");
                    Assert.Equal("PVmaster old", Find<ComboBox>(view, c => c.Name == "comboBoxDevice").SelectedItem);
                    Assert.Equal(3, grid.Rows.Count);   // the header, the kept connection and the grid's row for a new one
                    Assert.Equal(new object[] { 411u, 0u, 412u, 1u }, new[] { grid[1, 1], grid[1, 2], grid[1, 3], grid[1, 4] });

                    grid[1, 3] = 413u;
                    Find<Button>(view, b => b.Name == "buttonSave").PerformClick();
                    var saved = new DataSetConverterHelper();
                    saved.Load(((DataSetConverter)view).File);
                    Assert.Equal(413u, saved.Converter.Devices[0].Connections[0].DestParameterId);
                }, device);
        }

        /// <summary>
        /// A settings file loaded while the converter shows its second device keeps the connections that the file
        /// gives its own second device.
        /// </summary>
        [Fact]
        public void DataSetConverter_LoadedFileKeepsItsSecondDevice_WhileTheSecondDeviceWasShown()
        {
            Func<uint, DataSetConverterHelper> settings = id =>
            {
                var kept = new DataSetConverterHelper();
                foreach (uint first in new[] { id, id + 10 })
                {
                    var dev = new ConverterDeviceSettings { Device = "PVmaster " + first };
                    dev.Connections.Add(new ConverterConnections { OriginalParameterId = first, OriginalParameterSubId = 0, DestParameterId = first + 1, DestParameterSubId = 0 });
                    kept.Converter.Devices.Add(dev);
                }
                return kept;
            };
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[0], d => { }, g =>
                {
                    string file = new DataSetConverter().File;
                    settings(411).Save(file);
                    settings(431).Save(Path.Combine(Path.GetDirectoryName(file), "OtherConvertSettings.xml"));
                    return new DataSetConverter(g);
                }, (view, set) =>
                {
                    ComboBox devices = Find<ComboBox>(view, c => c.Name == "comboBoxDevice");
                    devices.SelectedIndex = 1;
                    using (UserPicks(Path.Combine(Path.GetDirectoryName(((DataSetConverter)view).File), "OtherConvertSettings.xml")))
                        Find<Button>(view, b => b.Name == "buttonLoad").PerformClick();
                    devices.SelectedIndex = 1;
                    Assert.Equal(441u, Find<C1FlexGrid>(view, g => g.Name == "c1FlexGridDevice")[1, 1]);
                }, device);
        }

        /// <summary>Convert with no device in the settings takes no file and does not fail.</summary>
        [Fact]
        public void DataSetConverter_ConvertWithNoDevice_DoesNotFail()
        {
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[0], d => { }, g =>
                {
                    new DataSetConverterHelper().Save(new DataSetConverter().File);
                    return new DataSetConverter(g);
                }, (view, set) =>
                {
                    string folder = Path.GetDirectoryName(((DataSetConverter)view).File);
                    string source = Path.Combine(folder, "Source.dmdvadj"), converted = Path.Combine(folder, "Converted.dmdvadj");
                    File.WriteAllText(source, "<DeviceSetting />");
                    File.Delete(converted);
                    using (UserPicks(source, converted))
                        Find<Button>(view, b => b.Name == "buttonConvert").PerformClick();
                    Assert.False(File.Exists(converted));
                }, device);
        }

        /// <summary>
        /// The protected calibration page shows its grid-voltage and DC-link steps only after the device's
        /// password (P972, kept as the Base64 of its MD5) is given in the password prompt.
        /// </summary>
        [Fact]
        public void ProtectedCalibrationSettings_ShowTheAdvancedStepsAfterTheDevicesPassword()
        {
            byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.ASCII.GetBytes("pv-secret"));
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[] { 972 }, d =>
                {
                    d.Describe(972, "Password", StandInParameters.String, 1);
                    d.Set(972, 0, System.Text.Encoding.ASCII.GetBytes(Convert.ToBase64String(hash) + "\0"));
                }, g => new ProtectedCalibrationSettings(g), (view, set) =>
                {
                    Button netzSync = Find<Button>(view, b => b.Name == "buttonNetzSync");
                    Assert.False(netzSync.Visible);

                    // The user types the password into the prompt and confirms it.
                    Timer user = new Timer { Interval = 100 };
                    user.Tick += (s, e) =>
                    {
                        Form prompt = Application.OpenForms.OfType<ProtectedCalibrationSettingsPassword>().FirstOrDefault();
                        if (prompt == null) return;
                        user.Stop();
                        Find<TextBox>(prompt, t => t.Name == "textBoxPassword").Text = "pv-secret";
                        Find<Button>(prompt, b => b.Name == "buttonPasswordOk").PerformClick();
                    };
                    user.Start();
                    Find<Button>(view, b => b.Name == "buttonAdvancedSettings").PerformClick();
                    user.Dispose();

                    Assert.True(netzSync.Visible);
                    Assert.True(Find<Button>(view, b => b.Name == "buttonZwischenkreis").Visible);
                }, device);
        }

        /// <summary>
        /// The dictionary import takes the text export that the user picks (invariant text and translation
        /// by tab) into the parameter views' dictionary beside the projects (DISPDictionary.dmculdic).
        /// </summary>
        [Fact]
        public void DictionaryImport_TakesThePickedTextsIntoTheParameterViewsDictionary()
        {
            string text = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TestDirectories).Assembly.CodeBase).LocalPath), "DeviceTexts.txt");
            File.WriteAllLines(text, new[] { "Grid voltage\tNetzspannung", "Power limit\tLeistungsgrenze" });
            string dictionary = Path.Combine(new DirectoryInfo(TestService.Use().Directories.DirProjects).Parent.FullName, "Parameter views", "DISPDictionary.dmculdic");
            File.Delete(dictionary);
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
                OnDevice(new uint[0], d => { }, g =>
                {
                    using (UserPicks(text)) return new DictionaryImport(g);
                }, (view, set) => { }, device);

            BDictionary dic = new BDictionary(dictionary);
            Assert.Equal("de", dic.Culture.Name);
            Assert.Equal("Netzspannung", dic.Translate("Grid voltage"));
            Assert.Equal("Leistungsgrenze", dic.Translate("Power limit"));
        }
    }
}
