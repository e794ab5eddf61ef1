using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TD.SandDock;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    // The main program (013): its main window and dialogs, as Form1 and its menus open them.
    public class MainWindowTests
    {
        private static IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        private static IEnumerable<ToolStripItem> AllItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem sub in AllItems((item as ToolStripDropDownItem).DropDownItems)) yield return sub;
            }
        }

        [Fact]
        public void The_main_window_opens_with_its_panes_menus_and_user_levels()
        {
            Form1 form = new Form1(new string[0]);
            try
            {
                // Init builds the window and its service environment as OtherProgram does before Application.Run;
                // the start-up steps that follow (wizard, last project) belong to the message loop and are not run here.
                MainFormFixture.Init(form);

                Assert.Equal(Vendor.DriveServiceTool.OEM_Resources.OEM.ProgramName, form.Text);
                SandDockManager docking = AllControls(form).OfType<DockContainer>().First().Manager;
                string[] panes = docking.GetDockControls().OfType<DockableWindow>().Select(w => w.Text).ToArray();
                Assert.Equal(new[] { "Messages", "Parameter changes", "Project", "Properties", "Search" }, panes.OrderBy(p => p).ToArray());
                Assert.Equal(new[] { "Datei", "Bearbeiten", "Ansicht", "Project", "Actual device", "Extras", "Windows", "Hilfe" },
                    form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                // The user-level box of the standard tool bar lists the selectable levels (the level nobody has is left out).
                ToolStrip standard = AllControls(form).OfType<ToolStrip>().Single(s => s.Name == "toolStrip_Standard");
                ToolStripComboBox levels = standard.Items.OfType<ToolStripComboBox>().Single(c => c.Name == "UserLevel_toolStripComboBox");
                Assert.Contains(BService.Instance.UserLevelName(Vendor.DriveServiceTool.Interfaces.UserLevels.Observer), levels.Items.Cast<string>());
                Assert.DoesNotContain(BService.Instance.UserLevelName(Vendor.DriveServiceTool.Interfaces.UserLevels.NoOne), levels.Items.Cast<string>());
                // Every item of the main menu has a plain text, and each of its commands does something when clicked (the
                // frame size's labels and the user levels that the Project menu fills when it opens aside).
                object clickKey = typeof(ToolStripItem).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Single(f => f.Name == "ClickEvent" || f.Name == "EventClick").GetValue(null);
                PropertyInfo events = typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (ToolStripItem item in AllItems(form.MainMenuStrip.Items))
                {
                    Assert.NotEqual(item.Name, item.Text);
                    if (item is ToolStripMenuItem && !((ToolStripMenuItem)item).HasDropDownItems && !new[] { "horizontalToolStripMenuItem", "verticalToolStripMenuItem", "_ProjectUserLevel" }.Contains(item.Name))
                        Assert.True(((System.ComponentModel.EventHandlerList)events.GetValue(item))[clickKey] != null, item.Name);
                }
                // Each level once, at its own value (the level names have further aliases): the box's index is the level.
                Assert.Equal(5, levels.Items.Count);
                Assert.Equal(BService.Instance.UserLevelName(Vendor.DriveServiceTool.Interfaces.UserLevels.DeviceInternal), levels.Items[4]);
            }
            finally
            {
                form.Dispose();
            }
        }

        private static int SessionsClosed(string log)
        {
            return System.IO.File.Exists(log) ? System.Text.RegularExpressions.Regex.Matches(System.IO.File.ReadAllText(log), "Application session closed").Count : 0;
        }

        [Fact]
        public void Closing_the_main_window_writes_the_log_file_of_the_day()
        {
            Form1 form = new Form1(new string[0]);
            try
            {
                MainFormFixture.Init(form);
                typeof(Form1).GetField("firstRun", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, false);
                form.Show();
                string log = form.TodaysLogFileName;
                int before = SessionsClosed(log);
                List<string> shown = MainUser.Run(form.Close, null);
                Assert.Empty(shown);
                Assert.True(SessionsClosed(log) > before);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void Select_boot_loader_type_starts_on_the_first_device_and_returns_the_chosen_one()
        {
            using (SelectBootloaderType dlg = new SelectBootloaderType())
            {
                dlg.AddDevice("CDB3000", "Drive with boot loader");
                dlg.AddDevice("CDD3000", "Drive without boot loader", false);
                object first = null;
                dlg.Shown += (s, e) =>
                {
                    first = dlg.SelectedDevice;
                    dlg.SelectedDevice = "CDD3000";
                    dlg.DialogResult = DialogResult.OK;
                };
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Assert.Equal("CDB3000", first);
                Assert.Equal("CDD3000", dlg.SelectedDevice);
                Assert.False(dlg.showBooterDic["CDD3000"]);
            }
        }
    }
}
