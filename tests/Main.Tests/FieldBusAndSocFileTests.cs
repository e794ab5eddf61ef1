using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The file jobs of the drives' views, each view opened from the project tree: the SOC drive's data set configurator
    /// (another parameter file), the ServoOne's Modbus mapping, EDS file upload and FTPP service.
    /// </summary>
    public class FieldBusAndSocFileTests : IClassFixture<SocFormFixture>
    {
        private readonly SocDriveTests soc;
        private readonly DeviceViewsTests servo;
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FieldBusAndSocFileTests(SocFormFixture fixture)
        {
            soc = new SocDriveTests(fixture);
            servo = new DeviceViewsTests(fixture);
        }

        /// <summary>The group of the view set that opens the view of the Guid given.</summary>
        private static IDmObject Group(IDmObject set, string guid)
        {
            foreach (IDmObject c in set.Childs.Where(c => c is IParaGroup))
            {
                IDmObject found = string.Equals((c as IGraficUserInterface)?.DialogGuid, guid, StringComparison.OrdinalIgnoreCase) ? c : Group(c, guid);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void The_SOC_data_set_configurator_lists_another_file_saves_it_and_writes_its_values_to_the_drive()
        {
            File.WriteAllText(file, "P3051[1];2500\r\n");
            string saved = file + ".csv", chosen = file;
            try
            {
                soc.OnTheDrive((drive, device, views) =>
                {
                    foreach (string target in new[] { saved, null })
                    {
                        // Another file loaded in the view opened from "x2DataSetConfigurator" is listed, ticked; Save as, then Ok.
                        Form view = (Form)soc.Open(Group((IDmObject)views, "425edf72-5c33-49cd-af31-c4a0f8427b00"));
                        MainUser.Field<CheckBox>(view, "_checkBox_MotorData").Checked = MainUser.Field<CheckBox>(view, "_checkBox_EncoderData").Checked = false;
                        MainUser.Field<CheckBox>(view, "_checkBox_otherFiles").Checked = true;
                        chosen = file;
                        MainUser.Field<Button>(view, "button_LoadOtherFile").PerformClick();
                        Assert.Equal(1, MainUser.Field<CheckedListBox>(view, "_checkedListBox_otherFiles").CheckedItems.Count);
                        chosen = target;
                        MainUser.Field<Button>(view, target != null ? "button_SaveAs" : "button_Ok").PerformClick();
                    }
                    // the file's value and the temperature sensor's type and source (3063[0], [10]) as chosen in the view
                    Assert.Contains("P3051[1];\"2500\"", File.ReadAllText(saved));
                    Assert.Contains("P3063[10];", File.ReadAllText(saved));
                    Assert.Equal(2500u, BitConverter.ToUInt32(drive.Get(3051, 1), 0));
                    Assert.Equal("MessageBoxForm: Copy result | OK", Assert.Single(soc.shown));
                }, answer: f => chosen != null && MainSettingTests.AnswerFileDialog(f, chosen));
            }
            finally
            {
                File.Delete(file);
                File.Delete(saved);
            }
        }

        [Fact]
        public void Each_entry_of_a_loaded_Modbus_table_is_written_to_the_drives_mapping_parameters()
        {
            // 3 input registers (P100[0..2]) and 2 holding registers (P200[0..1]), each of 2 elements
            string[] entries = { "Input", "Input", "Input", "Holding", "Holding" };
            File.WriteAllText(file, "<ModbusCommunicationDatabase xmlns=\"http://tempuri.org/ModbusCommunicationDatabase.xsd\">" + string.Concat(entries.Select((kind, i) =>
                string.Format("<{0}Register ParaId=\"{1}\" ParaSubId=\"{2}\" Length=\"2\" />", kind, kind == "Input" ? 100 : 200, i % 3))) + "</ModbusCommunicationDatabase>");
            try
            {
                List<string> shown = servo.OnDrive(20001, null, (drive, device, errors) =>
                {
                    // DeviceSummary > FieldBus > ModbusCommunication: Load tables, "write mapping parameter" ticked, Create CSV mapping file.
                    Control view = (Control)soc.Open(DeviceViewsTests.ViewGroups(device)[new Guid("9a9e1ae4-3b1c-49d7-b74c-1b89c6b6d75e")]);
                    MainUser.Field<Button>(view, "loadTables_button").PerformClick();
                    MainUser.Field<CheckBox>(view, "writeMappingParameter_checkBox").Checked = true;
                    MainUser.Field<Button>(view, "createCSVMappingFile_button").PerformClick();
                    for (uint i = 0; i < 3; i++)
                    {
                        Assert.Equal(100 << 16 | (int)i << 8, BitConverter.ToInt32(drive.Get(8225, i), 0));
                        Assert.Equal(2, BitConverter.ToInt32(drive.Get(8227, i), 0));
                        Assert.Equal(i < 2 ? 200 << 16 | (int)i << 8 : 0, BitConverter.ToInt32(drive.Get(8226, i) ?? new byte[4], 0));
                        Assert.Equal(i < 2 ? 2 : 0, BitConverter.ToInt32(drive.Get(8228, i) ?? new byte[4], 0));
                    }
                }, f => MainSettingTests.AnswerFileDialog(f, file) || f.GetType().Name == "ModbusCSVForm" && (f.DialogResult = DialogResult.OK) == DialogResult.OK);
                Assert.Empty(shown);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>Waits (the views' timers running) until the drive's job is done.</summary>
        private static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void A_loaded_Modbus_table_without_holding_registers_takes_dropped_parameters_up_to_its_limit_and_maps_unsigned_types()
        {
            // one input register of type uint16 (P100[0]) and no holding register
            File.WriteAllText(file, "<ModbusCommunicationDatabase xmlns=\"http://tempuri.org/ModbusCommunicationDatabase.xsd\">" +
                "<InputRegister ParaId=\"100\" ParaSubId=\"0\" ParaType=\"uint16\" /></ModbusCommunicationDatabase>");
            string csv = null;
            try
            {
                List<string> shown = servo.OnDrive(20001, null, (drive, device, errors) =>
                {
                    Control view = (Control)soc.Open(DeviceViewsTests.ViewGroups(device)[new Guid("9a9e1ae4-3b1c-49d7-b74c-1b89c6b6d75e")]);
                    MainUser.Field<Button>(view, "loadTables_button").PerformClick();
                    // the mapping list P8225 (128 entries) dragged from the view's grid onto each register list
                    var grid = new C1.Win.C1FlexGrid.C1FlexGrid();
                    grid.Rows.Add().UserData = ((IParaSet)((IDmObject)device).SearchFirst(typeof(IParaSet))).Parameter(8225);
                    var data = new DataObject();
                    data.SetData(typeof(C1.Win.C1FlexGrid.RowCollection), grid.Rows);
                    foreach (string list in new[] { "inputRegister_panel_DragDrop", "holdingRegister_panel_DragDrop" })
                        view.GetType().GetMethod(list, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(view, new object[] { null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                    Assert.Equal(new[] { "128", "0", "128", "0" }, new[] { "totalInputRegister_label", "remainingInputRegister_label", "totalHoldingRegister_label", "remainingHoldingRegister_label" }
                        .Select(l => MainUser.Field<Label>(view, l).Text));
                    MainUser.Field<Button>(view, "createCSVMappingFile_button").PerformClick();
                }, f =>
                {
                    if (f.GetType().Name != "ModbusCSVForm") return MainSettingTests.AnswerFileDialog(f, file);
                    csv = f.Controls["csv_textBox"].Text;
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
                Assert.Empty(shown);
                Assert.Contains("30001;1;P-00100[000];001;U16;2;;", csv.Split('\n').Select(l => l.TrimEnd('\r')));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void The_EDS_file_upload_writes_the_drives_EDS_file()
        {
            try
            {
                List<string> shown = servo.OnDrive(20001, null, (drive, device, errors) =>
                {
                    // DeviceSummary > FieldBus > EdsFileUpload: Select file, Start upload, until the drive's "ready" box.
                    Control view = (Control)soc.Open(DeviceViewsTests.ViewGroups(device)[new Guid("1b581126-83ec-4edd-b892-689875b533cd")]);
                    MainUser.Field<Button>(view, "button_SelectFile").PerformClick();
                    MainUser.Field<Button>(view, "button_StartUpload").PerformClick();
                    Wait(() => errors.Count > 0);
                }, f => MainSettingTests.AnswerFileDialog(f, file));
                Assert.StartsWith("MessageBoxForm", Assert.Single(shown));
                Assert.Equal("[FileInfo]\r\nFileName=Axis 1.eds\r\n[DeviceInfo]\r\nVendorName=stand-in\r\nProductName=Axis 1\r\nProductNumber=20001\r\n", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void The_FTPP_service_logs_in_and_copies_a_file_to_the_drive_and_back()
        {
            string back = file + ".back", chosen = file;
            File.WriteAllText(file, "from the PC");
            try
            {
                List<string> shown = servo.OnDrive(20001, null, (drive, device, errors) =>
                {
                    // The program tells the views of the drive now online at the tick (600 ms) that empties its queue of online changes,
                    // and this view closes at that news: opened after it.
                    var onlineNews = MainUser.Field<List<IDmObject>>(BService.Instance, "List_AfterOnlineStateChangedObjects");
                    Wait(() => onlineNews.Count == 0);
                    // DeviceSummary > FieldBus > FTPPxs_Service: Log in, a binary upload to the drive, a download back.
                    Control view = (Control)soc.Open(DeviceViewsTests.ViewGroups(device)[new Guid("7176b855-d419-4572-b32d-853ef7bdd383")]);
                    MainUser.Field<Button>(view, "LogIn_button").PerformClick();
                    Button start = MainUser.Field<Button>(view, "StartAccess_button");
                    Wait(() => start.Enabled);
                    MainUser.Field<RadioButton>(view, "Binary_radioButton").Checked = MainUser.Field<RadioButton>(view, "Upload_radioButton").Checked = true;
                    start.PerformClick();
                    // the drive's file holds the file's 11 bytes (less than a block) and no more; the download brings them back
                    Assert.Equal(File.ReadAllBytes(file), drive.GetFile(@"\pc.txt"));
                    chosen = back;
                    MainUser.Field<RadioButton>(view, "Download_radioButton").Checked = true;
                    start.PerformClick();
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(back));
                    // logged out before the project closes (closing it logged in sends the quit as the drive goes offline)
                    MainUser.Field<Button>(view, "LogOut_button").PerformClick();
                }, f =>
                {
                    // the login as the user's name, the file on the drive named pc.txt (in its file system's root)
                    if (f.GetType().Name == "FTPP_NameOfDeviceFile") f.Controls.OfType<TextBox>().Single().Text = "pc.txt";
                    else if (!(f is Vendor.DriveServiceTool.Applications.FS_LogInDialog)) return MainSettingTests.AnswerFileDialog(f, chosen);
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
                Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm" }, shown.Select(w => w.Split(':')[0]));
            }
            finally
            {
                File.Delete(file);
                File.Delete(back);
            }
        }
    }
}
