/*
 * Runs the main form's firmware loader against a wind-energy drive object and a smart-energy drive
 * object, each at an address taken from the test settings. Firmware writes an Intel HEX style file
 * of checksummed records built by Record to a temp path. Load brings the drive online, raises the
 * user level, clicks the menu item and answers each dialog that follows from one callback,
 * collecting box texts and error messages. Each test loads a good file, checks the boot loader's
 * image and state, then loads a file with one corrupted record address and checks that it is
 * refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using WindEnergyDevice;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The wind-energy and smart-energy drives' firmware loaders, from Extras > Firmware loader with the drive added online:
    /// a crypto firmware file loads into the drive's boot loader, the same file with a record address that is no hex number
    /// is refused with the loader's message.
    /// </summary>
    public class EnergyFirmwareLoaderTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainEnergyDeviceTests energy;
        /// <summary>
        /// The 64-byte image spread over four 16-byte records: byte i is i*5+3 truncated to a byte,
        /// e.g. i=0 gives 3 and i=51 gives 258, which wraps to 2.
        /// </summary>
        private static readonly byte[] image = Enumerable.Range(0, 64).Select(i => (byte)(i * 5 + 3)).ToArray();

        public EnergyFirmwareLoaderTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            energy = new MainEnergyDeviceTests(fixture);
        }

        private static string Record(byte type, ushort address, byte[] data)
        {
            // The Intel HEX checksum sums the byte count, both address bytes and the type with the
            // data; adding the whole address and truncating to a byte keeps only its low byte, and
            // address >> 8 adds the high one.
            byte sum = (byte)(data.Length + (address >> 8) + address + type + data.Sum(b => b));
            // Negating the sum modulo 256 makes all bytes of the record add up to zero; the empty
            // end record (type 1, address 0) sums to 1 and so ends in FF.
            return string.Format(":{0:X2}{1:X4}{2:X2}{3}{4:X2}\r\n", data.Length, address, type, string.Concat(data.Select(b => b.ToString("X2"))), (byte)-sum);
        }

        /// <summary>The firmware file: header record (magic, start, size, CRC-32 of the image), four data records, end record.</summary>
        private static string Firmware(bool badAddress)
        {
            // Four uint values, each turned into 4 bytes in the machine's byte order, give the
            // 16-byte payload of the header record at address 0.
            byte[] header = new[] { 0x51514142u, 0u, (uint)image.Length, BelsabexDeviceStandIn.Crc32(image, image.Length) }.SelectMany(BitConverter.GetBytes).ToArray();
            // Data records sit at addresses 0, 16, 32 and 48, each holding the matching 16-byte
            // slice, so together they cover all 64 bytes.
            string records = string.Concat(Enumerable.Range(0, 4).Select(i => Record(0, (ushort)(i * 16), image.Skip(i * 16).Take(16).ToArray())));
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfhex");
            // ":100010" matches only the second data record (length 0x10, address 0x0010), so the
            // bad file differs from the good one in that address alone; the header record starts
            // ":100000" and is untouched.
            File.WriteAllText(file, Record(0, 0, header) + (badAddress ? records.Replace(":100010", ":10ZZ10") : records) + Record(1, 0, new byte[0]), Encoding.ASCII);
            return file;
        }

        /// <summary>
        /// The drive added online, at the level global administrator (the drive's password 0), Extras > Firmware loader, the drive
        /// in the loader note, Load, the file picked: gives the texts of the boxes shown and the errors put in the Messages pane,
        /// then the error boxes noted (ExceptionDialog).
        /// </summary>
        private List<string> Load(string family, uint type, string address, int port, string file)
        {
            var notes = new List<string>();
            // Tracks the loader notes already clicked, so Load is posted once for each note even
            // if the callback sees the same form again.
            var clicked = new HashSet<Form>();
            ToolStripComboBox level = MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox");
            // Saved so the finally block can put the tool bar's level back, even when the click
            // throws.
            int before = level.SelectedIndex;
            // Only Error and FatalError messages are collected; other message types in the pane
            // are ignored.
            MessageCollectionAddHandler noted = m => { if (m.Type == MessageSewerage.Error || m.Type == MessageSewerage.FatalError) notes.Add(m.Description); };
            energy.OnDriveOnline(family, type, address, port, (device, shown) =>
            {
                level.SelectedIndex = (int)UserLevels.GlobalAdministrator;
                BService.Instance.MessageCollection.MessageAdded += noted;
                // Unsubscribing in finally keeps the handler from collecting messages for later
                // tests.
                try { MainUser.Item(form, "firmwareLoaderToolStripMenuItem").PerformClick(); }
                finally { BService.Instance.MessageCollection.MessageAdded -= noted; level.SelectedIndex = before; }
                notes.AddRange(shown);
            }, f =>
            {
                if (MainFileSystemTests.AnswerLevelPassword(f)) return true;
                if (f is LoaderNote note)
                {
                    ComboBox drives = MainUser.Field<ComboBox>(note, "comboBox1");
                    // Single throws unless the note's list holds exactly one drive.
                    drives.SelectedItem = drives.Items.OfType<IParaDevice>().Single();
                    // Posted with BeginInvoke so Load is clicked after this callback has returned
                    // and the note is showing.
                    if (clicked.Add(note)) note.BeginInvoke((Action)MainUser.Field<Button>(note, "button_DoLoad").PerformClick);
                    return true;
                }
                if (f is OKCancelDialog || f.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Boxes with a private msgbox_text field give that text; any other box must
                    // hold exactly one Label.
                    notes.Add(text != null ? (string)text.GetValue(f) : f.Controls.OfType<Label>().Single().Text);
                    f.DialogResult = DialogResult.OK;
                    return true;
                }
                // Any remaining form is treated as the file dialog and given the firmware file's
                // path.
                return MainSettingTests.AnswerFileDialog(f, file);
            });
            File.Delete(file);
            return notes;
        }

        [Fact]
        public void The_wind_energy_drive_loads_a_firmware_file_and_refuses_one_with_a_bad_record()
        {
            string address = MainEnergyDeviceTests.Setting("WindEnergyAddress");
            using (var drive = new WindEnergyDeviceStandIn(IPAddress.Parse(address), WindEnergyDeviceStandIn.DefaultPort, 10001u, "PM II"))
            {
                string file = Firmware(false);
                List<string> notes = Load("WindEnergy devices", 10001u, address, WindEnergyDeviceStandIn.DefaultPort, file);
                // The good file yields exactly one note, the success text naming the file, and no
                // errors.
                Assert.Equal(new[] { Text.FirmwareSuccessfullyLoaded(Path.GetFileName(file)) }, notes);
                Assert.Equal(image, drive.BootLoader.Image);
                // After a successful load the boot loader is no longer active.
                Assert.False(drive.BootLoader.Active);
                notes = Load("WindEnergy devices", 10001u, address, WindEnergyDeviceStandIn.DefaultPort, Firmware(true));
                Assert.Contains("Parse header failed", notes);
                // The refused file leaves the boot loader's image empty.
                Assert.Empty(drive.BootLoader.Image);
            }
        }

        [Fact]
        public void The_smart_energy_drive_loads_a_firmware_file_and_refuses_one_with_a_bad_record()
        {
            string address = MainEnergyDeviceTests.Setting("DeviceAddress");
            int port = int.Parse(MainEnergyDeviceTests.Setting("UdpPort"));
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), port, 30001u, "PV master"))
            {
                string file = Firmware(false);
                List<string> notes = Load("SmartEnergy devices", 30001u, address, port, file);
                Assert.Equal(new[] { Text.FirmwareSuccessfullyLoaded(Path.GetFileName(file)) }, notes);
                Assert.Equal(image, drive.BootLoader.Image);
                Assert.False(drive.BootLoader.Active);
                notes = Load("SmartEnergy devices", 30001u, address, port, Firmware(true));
                // The smart-energy loader reports the header error inside a longer box text, not
                // as the bare message the wind-energy loader gives.
                Assert.Contains(notes, n => n.StartsWith("Firmware update failed!") && n.EndsWith("Reason:Parse header failed"));
                Assert.DoesNotContain(notes, n => n.StartsWith("ExceptionDialog"));
                Assert.Empty(drive.BootLoader.Image);
            }
        }
    }
}
