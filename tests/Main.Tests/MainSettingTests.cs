using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The device setting of a drive added online in the main window: to a file and back into the drive; the device
    /// archive of the drive.
    /// </summary>
    public class MainSettingTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainDeviceTests device;

        public MainSettingTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            device = new MainDeviceTests(fixture);
        }

        /// <summary>
        /// Answers a file dialog (Mono's own form) with a file name, as the user types it and presses Save or Open; a folder
        /// (ending in a separator) keeps the name the dialog offers, as the user goes to the folder and presses Save.
        /// </summary>
        internal static bool AnswerFileDialog(Form dialog, string file)
        {
            ComboBox name = MainDeviceTests.AllControls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            Button ok = MainDeviceTests.AllControls(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Contains("Save") || b.Text.Contains("Open"));
            if (name == null || ok == null) return false;
            name.Text = file.EndsWith(Path.DirectorySeparatorChar.ToString()) ? file + name.Text : file;
            ok.PerformClick();
            return true;
        }

        private void Menu(string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void The_device_setting_goes_to_a_file_and_the_load_item_copies_it_back_into_the_drive()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dmdvadj");
            bool copied = false;
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    standIn.Set(5, 0, BitConverter.GetBytes(4711u));
                    // Device setting > To file on the drive selected in the project tree; the file is picked in the dialog.
                    DmTreeSelect(drive);
                    Menu("toFileToolStripMenuItem_Click");
                    Assert.Contains("4711", File.ReadAllText(file));

                    // The drive's value changes; Datei > Öffnen > Device setting opens the file, whose view copies it into the drive.
                    standIn.Set(5, 0, BitConverter.GetBytes(0u));
                    DmTreeSelect(drive);
                    Menu("deviceSettingToolStripMenuItem_Click");
                    DeviceSetView view = MainDeviceTests.AllControls(form).OfType<DeviceSetView>().Single();
                    ToolStripMenuItem copyTo = (ToolStripMenuItem)view.c1FlexGrid1.ContextMenuStrip.Items.Find("copySettingToToolStripMenuItem", false).Single();
                    view.c1FlexGrid1.ContextMenuStrip.Show(view.c1FlexGrid1, System.Drawing.Point.Empty);
                    copyTo.ShowDropDown();
                    copyTo.DropDownItems.Cast<ToolStripItem>().Single(i => i.Tag == drive).PerformClick();
                    Assert.True(copied);
                    Assert.Equal(4711u, BitConverter.ToUInt32(standIn.Get(5, 0), 0));
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                }, dialog =>
                {
                    if (dialog is CopyFromFile copy)
                    {
                        // Copy (every parameter is checked), then Close.
                        copied = copy.Copy() == 0;
                        copy.DialogResult = DialogResult.Cancel;
                        return true;
                    }
                    return AnswerFileDialog(dialog, file);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void The_device_archive_of_the_drive_holds_its_files_and_its_setting()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            string root = folder + "read";
            bool accepted = false, folderOffered = false;
            Directory.CreateDirectory(folder);
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    // A drive with a firmware loader in its file system (49 bit 0) and a file in a folder of its volume.
                    standIn.Set(49, 0, BitConverter.GetBytes(1u));
                    ((IDmObject)((IParaGroup)drive[0]).Parameter(49)).Update();
                    standIn.AddFile(@"\FLASH\app\app.bin", System.Text.Encoding.ASCII.GetBytes("application image"));
                    // Device archive > Create on the drive selected in the project tree.
                    DmTreeSelect(drive);
                    Menu("createToolStripMenuItem_Click");
                    Assert.True(accepted && folderOffered);
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                }, dialog =>
                {
                    if (dialog is DeviceArchiveBuilderAssi_0 builder)
                    {
                        if (accepted) return true;
                        // The user has no firmware package: the drive's folder (from the device) and the setting go in.
                        DeviceArchiveFragmentSelector[] fragments = MainDeviceTests.AllControls(builder).OfType<DeviceArchiveFragmentSelector>().ToArray();
                        folderOffered = fragments.Any(f => f.fragment is IFS_Folder && f.Source == DeviceArchiveFragmentSelector.SourceType.Device);
                        fragments[0].FragmentChecked = false;
                        accepted = true;
                        builder.BeginInvoke((Action)(() => accepted = MainUser.ClickIfEnabled((Button)builder.AcceptButton)));
                        return true;
                    }
                    if (dialog is CommissioningFileIntro)
                    {
                        dialog.DialogResult = DialogResult.OK;
                        return true;
                    }
                    return AnswerFileDialog(dialog, folder);
                });
                // The name the save dialog offers, saved with the device archive's extension.
                string archive = Directory.GetFiles(folder, "*.comdvarc").Single();
                var zip = new Vendor.DriveServiceTool.BaseTools.ZentemexZipFile(archive);
                zip.ExtractToFolder(root);
                zip.Close();
                Assert.Equal("application image", File.ReadAllText(Path.Combine(root, "FLASH", "app", "app.bin")));
                Assert.Single(Directory.GetFiles(Path.Combine(root, "Device setting"), "*.dmdvadj"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private void DmTreeSelect(IParaDevice drive)
        {
            var tree = (Vendor.DriveServiceTool.Controls.DmTreeView)typeof(Form1).GetField("dmTreeView_Project", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            tree.treeView1.SelectedNode = tree.SearchNodeOf(drive as IDmObject);
        }
    }
}
