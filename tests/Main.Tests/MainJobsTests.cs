/*
 * Tests that drive the main window the way a user does: a menu item is clicked through MainUser,
 * and a callback answers each dialog that comes up, returning true once it has handled the form it
 * expects. The tests compare the list MainUser returns with the names of the windows they expect
 * to be shown. All tests in MainJobsTests share one Form1 built by MainFormFixture, and
 * BService.Instance holds the open project, settings and document registers for all of them. Each
 * test therefore closes the project it opened, resets the settings it changed and deletes its
 * temporary folders in a finally block, so the next test starts from the same state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The main window with its service environment, built once for the jobs run from it.</summary>
    public class MainFormFixture : IDisposable
    {
        /// <summary>
        /// The one window shared by every test of the class. Its project, settings and open
        /// documents carry over from one test to the next unless a test restores them.
        /// </summary>
        public Form1 Form { get; private set; }

        public MainFormFixture()
        {
            // Built with an empty argument array, so no command-line argument reaches the window.
            Form = new Form1(new string[0]);
            // Init runs before firstRun is cleared below. Any error dialog it shows is cancelled
            // by CancelErrorsOf rather than left waiting for input.
            Init(Form);
            // The start-up steps (wizard, last project) that the timer runs once are not the jobs tested here.
            typeof(Form1).GetField("firstRun", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, false);
        }

        /// <summary>
        /// Form1.Init, with the errors it shows (e.g. a view of the plug-ins registered by an earlier start of the
        /// program that cannot be created) closed as the user would, so that they cannot hold the test host.
        /// </summary>
        public static void Init(Form1 form)
        {
            // The method group form.Init is passed as the step, so Init runs while the cancelling
            // timer is active.
            CancelErrorsOf(form.Init);
        }

        /// <summary>Runs the step with the errors it shows closed as the user would (e.g. views of other parts that cannot be created).</summary>
        public static void CancelErrorsOf(Action step)
        {
            // This is the Windows Forms timer, which ticks on the UI thread. Its ticks are handled
            // only while a message loop pumps, such as the loop of a modal dialog opened by the
            // step. A dialog therefore stays open about 200 ms before it is cancelled. Disposing
            // the timer when the step returns stops it, so later dialogs are left alone.
            using (Timer user = new Timer { Interval = 200 })
            {
                user.Tick += (s, e) =>
                {
                    // OpenForms is copied with ToArray before any form is closed, because setting
                    // DialogResult on a modal form closes it and changes the collection. Non-modal
                    // windows are not touched.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.DialogResult = DialogResult.Cancel;
                };
                // The timer starts before the step, so its first tick can already fall inside a
                // dialog the step opens.
                user.Start();
                step();
            }
        }

        public void Dispose()
        {
            // xUnit calls this once, after the last test of the class that uses the fixture.
            Form.Dispose();
        }
    }

    /// <summary>The jobs of the main program that its menus start: projects, options, dialogs.</summary>
    public class MainJobsTests : IClassFixture<MainFormFixture>
    {
        /// <summary>
        /// The fixture's window, the same instance in every test of this class.
        /// </summary>
        private readonly Form1 form;

        /// <summary>
        /// xUnit creates the fixture once for the class and passes the same instance to each test's
        /// constructor.
        /// </summary>
        public MainJobsTests(MainFormFixture fixture)
        {
            form = fixture.Form;
        }



        /// <summary>Datei > Neu > Project: the new project dialog answered with name and folder, no device added; returns the folder it offered.</summary>
        private string NewProject(string name, string root)
        {
            // Stays null if no NewProjectForm was shown, and then the method returns null.
            string offered = null;
            // projectToolStripMenuItem2 is the Datei > Neu > Project entry. The callback handles
            // only NewProjectForm and returns false for any other form.
            MainUser.Click(MainUser.Item(form, "projectToolStripMenuItem2"), f =>
            {
                NewProjectForm p = f as NewProjectForm;
                if (p == null) return false;
                // Read before the directory is overwritten below, so the value returned is the
                // folder the dialog proposed on its own.
                offered = p.ProjectDirectory;
                p.ProjectName = name;
                // The fixed introduction "two drives" is what later tests check on saved, copied
                // and reopened projects.
                p.ProjectIntroduction = "two drives";
                p.ProjectDirectory = root;
                // Setting DialogResult to OK closes the dialog as if the user had accepted it.
                p.DialogResult = DialogResult.OK;
                return true;
            });
            return offered;
        }

        [Fact]
        public void With_a_new_users_options_Datei_Neu_offers_the_projects_folder_and_Save_project_as_writes_the_copy_into_it()
        {
            // A random folder name under the temp path keeps runs apart. The finally block deletes
            // the folder even if an assertion fails.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The options a new installation has.
            form.settings.Reset();
            try
            {
                // After the reset, the folder the dialog offers must equal the service's projects
                // directory.
                Assert.Equal(BService.Instance.Directories.DirProjects, NewProject("Bench line", root));
                Assert.Equal("Bench line", BService.Instance.Project.TextId);
                // Project > Save project as: the same dialog, another name; nothing else is asked.
                List<string> shown = MainUser.Click(MainUser.Item(form, "_SaveProjectAs"), f =>
                {
                    NewProjectForm p = f as NewProjectForm;
                    if (p == null) return false;
                    p.ProjectName = "Bench copy";
                    p.ProjectDirectory = root;
                    p.DialogResult = DialogResult.OK;
                    return true;
                });
                // Exactly one window is shown, and it is the same project dialog; any extra
                // question would make this array longer.
                Assert.Equal(new[] { "NewProjectForm" }, shown.ToArray());
                string file = form.ProjectFilePath;
                // The copy lands in a subfolder named after the new project inside the chosen
                // root. For example, root/Bench copy holds the project file.
                Assert.Equal(Path.Combine(root, "Bench copy"), Path.GetDirectoryName(file));
                Assert.True(File.Exists(file));
                Assert.Equal("Bench copy", BService.Instance.Project.TextId);
                // The introduction is not entered in the save-as dialog, so this shows it is
                // carried over from the first project.
                Assert.Equal("two drives", BService.Instance.Project.Introduction);
            }
            finally
            {
                // The project is closed before its folder is deleted, so the service no longer
                // refers to files in it.
                form.CloseProject();
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void A_project_that_the_program_saved_opens_again_without_a_migration_question()
        {
            // Each test uses its own random folder, so leftovers of one test cannot satisfy
            // another's File.Exists check.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                NewProject("Bench line", root);
                string file = form.ProjectFilePath;
                // Project > Save project, Project > Close project (a question answered with yes), then Datei > Oeffnen > Project.
                MainUser.Click(MainUser.Item(form, "_SaveProject"));
                // The file path was read before saving, and the save must create the file there.
                Assert.True(File.Exists(file));
                // The callback answers Yes to whatever form comes up, without checking its type.
                MainUser.Click(MainUser.Item(form, "_CloseProject"), f => { f.DialogResult = DialogResult.Yes; return true; });
                // Closing clears the service's current project, which shows the next step really
                // loads from disk.
                Assert.Null(BService.Instance.Project);
                List<string> shown = MainUser.Click(MainUser.Item(form, "projectToolStripMenuItem"), f =>
                {
                    if (!(f is SelectProjectDialog)) return false;
                    ListBox projects = MainUser.Field<ListBox>(f, "projects");
                    // Items.Add returns the index of the new entry. Selecting that index picks the
                    // saved file whether or not the dialog had listed it.
                    projects.SelectedIndex = projects.Items.Add(file);
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
                // Only the selection dialog may appear, so a migration question or error box would
                // fail this assertion.
                Assert.Equal(new[] { "SelectProjectDialog" }, shown.ToArray());
                Assert.Equal("Bench line", BService.Instance.Project.TextId);
                Assert.Equal("two drives", BService.Instance.Project.Introduction);
            }
            finally
            {
                form.CloseProject();
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void The_option_pages_keep_what_is_entered()
        {
            // The same settings object is reset in finally, restoring the defaults whatever the
            // test changed.
            Vendor.DriveServiceTool.Version5.Properties.Settings settings = form.settings;
            try
            {
                // Only a path string; the folder is never created, because the test checks only
                // that the text is kept.
                string tmp = Path.Combine(Path.GetTempPath(), "dst-tmp");
                bool updateEntered = false, workSpaceEntered = false;
                object languageEntered = null;
                // Extras > Optionen: each page shown and edited as the user does; OK saves them.
                MainUser.Click(MainUser.Item(form, "optionenToolStripMenuItem"), f =>
                {
                    Options options = f as Options;
                    if (options == null) return false;
                    IOption[] pages = options.Pages;
                    // The pages are reached below by position, so this order check also guards
                    // those indexes: 0 Project, 1 Language, 2 Directories, 3 DirDocuments, 4
                    // Email, 5 AdministrationLevelNames.
                    Assert.Equal(new[] { "Project", "Language", "Directories", "DirDocuments", "Email", "AdministrationLevelNames" }, pages.Select(p => p.Key).ToArray());
                    // Selecting each page in turn shows it before its fields are edited.
                    foreach (IOption page in pages) options.SelectedOptionNode = page.Key;
                    CheckBox update = MainUser.Field<CheckBox>(pages[0], "UpdateBeforSavingProject_checkBox");
                    // The box is flipped from its current state, so the test works whatever the
                    // settings held before, and the new value is remembered for the check.
                    update.Checked = updateEntered = !update.Checked;
                    Assert.Equal("Update the project before saving", update.Text);
                    ComboBox languages = MainUser.Field<ComboBox>(pages[1], "comboBox1");
                    // The last language in the list is chosen; with a single item this is index 0.
                    languages.SelectedIndex = languages.Items.Count - 1;
                    languageEntered = languages.SelectedItem;
                    CheckBox workSpace = MainUser.Field<CheckBox>(pages[2], "checkBox_UseWorkSpace");
                    workSpace.Checked = workSpaceEntered = !workSpace.Checked;
                    Option_SingleDirectory tmpDir = MainUser.Field<Option_SingleDirectory>(pages[3], "option_SingleDirectory_Tmp");
                    // Turning off the default makes the directory option use the special path
                    // typed next.
                    MainUser.Field<CheckBox>(tmpDir, "checkBox_UseDefault").Checked = false;
                    MainUser.Field<TextBox>(tmpDir, "textBox_Directory").Text = tmp;
                    MainUser.Field<TextBox>(pages[4], "textBox_Account").Text = "service@example.org";
                    MainUser.Field<TextBox>(pages[5], "_Observer").Text = "Viewer";
                    // The OK button is found by its text among all nested controls. It must be
                    // unique, or Single throws.
                    MainDeviceTests.AllControls(options).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    return true;
                });
                // Opened again, each page shows what was entered.
                MainUser.Click(MainUser.Item(form, "optionenToolStripMenuItem"), f =>
                {
                    Options again = f as Options;
                    if (again == null) return false;
                    IOption[] shown = again.Pages;
                    Assert.Equal(updateEntered, MainUser.Field<CheckBox>(shown[0], "UpdateBeforSavingProject_checkBox").Checked);
                    // Compared by text, which holds whether or not the reopened dialog fills its
                    // list with the same item objects.
                    Assert.Equal(languageEntered.ToString(), MainUser.Field<ComboBox>(shown[1], "comboBox1").SelectedItem.ToString());
                    Assert.Equal(workSpaceEntered, MainUser.Field<CheckBox>(shown[2], "checkBox_UseWorkSpace").Checked);
                    SingleDirectory dir = MainUser.Field<Option_SingleDirectory>(shown[3], "option_SingleDirectory_Tmp").Directory;
                    Assert.False(dir.UseDefault);
                    // The typed path comes back as the directory's Special value, with UseDefault
                    // off.
                    Assert.Equal(tmp, dir.Special);
                    Assert.Equal("service@example.org", MainUser.Field<TextBox>(shown[4], "textBox_Account").Text);
                    Assert.Equal("Viewer", MainUser.Field<TextBox>(shown[5], "_Observer").Text);
                    // The second opening is cancelled, so the check itself saves nothing.
                    again.DialogResult = DialogResult.Cancel;
                    return true;
                });
                // The new level name is the one the program shows from then on.
                Assert.Equal("Viewer", BService.Instance.UserLevelName(UserLevels.Observer));
            }
            finally
            {
                // The reset restores default options. ShowLevelNames then refreshes the level
                // names the window shows, so "Viewer" does not outlive this test.
                settings.Reset();
                form.ShowLevelNames();
            }
        }

        /// <summary>Extras > Optionen, the Email page: the options shown with the answer's edits; OK saves them.</summary>
        private void EditEmailPage(Action<Control> edit)
        {
            MainUser.Click(MainUser.Item(form, "optionenToolStripMenuItem"), f =>
            {
                Options options = f as Options;
                if (options == null) return false;
                // The Email page is selected first, so it is shown before the callback edits its
                // control.
                options.SelectedOptionNode = "Email";
                // Exactly one page must have the key "Email". The edit receives that page's
                // control, and the OK click below saves whatever it changed.
                edit(options.Pages.Single(p => p.Key == "Email").Control);
                MainDeviceTests.AllControls(options).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                return true;
            });
        }

        [Fact]
        public void The_e_mail_page_keeps_the_internet_log_in_and_the_intranet_choice()
        {
            Vendor.DriveServiceTool.Version5.Properties.Settings settings = form.settings;
            try
            {
                // Direct sending over the Internet, with the user's log-in.
                EditEmailPage(page =>
                {
                    // Activation, SMTP and Internet are all set, so the user name and password
                    // fields apply to this choice.
                    MainUser.Field<CheckBox>(page, "checkBox_Active").Checked = true;
                    MainUser.Field<RadioButton>(page, "radioButton_smtp").Checked = true;
                    MainUser.Field<RadioButton>(page, "radioButton_Internet").Checked = true;
                    MainUser.Field<TextBox>(page, "textBox_UserName").Text = "service";
                    MainUser.Field<TextBox>(page, "textBox_Password").Text = "secret";
                });
                // A new password alone.
                EditEmailPage(page => MainUser.Field<TextBox>(page, "textBox_Password").Text = "changed");
                // Opened again, the page shows the log-in; then the user goes over to the Intranet.
                string user = null, password = null;
                // This third opening reads the saved log-in, then switches to Intranet. Because
                // EditEmailPage always clicks OK, that switch is saved too.
                EditEmailPage(page =>
                {
                    user = MainUser.Field<TextBox>(page, "textBox_UserName").Text;
                    password = MainUser.Field<TextBox>(page, "textBox_Password").Text;
                    MainUser.Field<RadioButton>(page, "radioButton_Intranet").Checked = true;
                });
                Assert.Equal("service", user);
                Assert.Equal("changed", password);
                bool intranet = false;
                // A fourth opening only reads the radio button, and its OK click saves the
                // unchanged options again.
                EditEmailPage(page => intranet = MainUser.Field<RadioButton>(page, "radioButton_Intranet").Checked);
                Assert.True(intranet);
            }
            finally
            {
                settings.Reset();
            }
        }

        [Fact]
        public void A_progress_shows_in_the_progress_form_until_it_ends()
        {
            // The service's progress view is used, the same one other code reports through.
            IProgressView view = BService.Instance.ProgressView;
            view.Show("Reading project");
            try
            {
                // Single requires exactly one progress window open after Show.
                ProgressForm progress = Application.OpenForms.OfType<ProgressForm>().Single();
                Assert.Equal("Reading project", progress.MessageText);
                view.Text = "Reading devices";
                // Setting the view's Text changes the message the form shows.
                Assert.Equal("Reading devices", progress.MessageText);
                // A value above the end shows a full bar.
                progress.ProgressInPercent = 150;
                // A value above the end is clamped: 150 set, 100 read back.
                Assert.Equal(100, progress.ProgressInPercent);
            }
            finally
            {
                view.Close();
            }
            // After Close, no progress form may still be visible. A hidden one left in OpenForms
            // does not fail the check.
            Assert.DoesNotContain(Application.OpenForms.OfType<ProgressForm>(), f => f.Visible);
        }

        [Fact]
        public void The_project_menu_sends_the_project_archive_through_the_e_mail_support_form()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Direct e-mail sending is switched on for this test only and switched off again in
            // finally.
            form.settings.Email_DirectSend = true;
            try
            {
                NewProject("Mail line", root);
                string title = null;
                // Project > Project archive > Send archive: the support form asks for the title; cancel sends nothing.
                MainUser.Click(MainUser.Item(form, "sendArchiveToolStripMenuItem"), f =>
                {
                    Form_ExceptionEmail dlg = f as Form_ExceptionEmail;
                    if (dlg == null) return false;
                    // The title is read from the support form before it is cancelled.
                    title = dlg.MailTitle;
                    dlg.DialogResult = DialogResult.Cancel;
                    return true;
                });
                // The expected title is built from the program name in the OEM resources.
                Assert.Equal("Exception report of " + Vendor.DriveServiceTool.OEM_Resources.OEM.ProgramName, title);
            }
            finally
            {
                form.settings.Email_DirectSend = false;
                form.CloseProject();
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void At_the_device_internal_level_Extras_opens_the_test_bench_the_conformance_test_and_the_firmware_loader()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The project is created before the try block, so the finally block always has a
            // project to close.
            NewProject("Test line", root);
            try
            {
                // The level box of the tool bar; at the device internal level the Extras menu offers the test tools.
                ToolStripComboBox level = MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox");
                // The enum value is used as the combo box index. MainUser.Run is given null as the
                // answer, so no dialog is expected to be handled.
                MainUser.Run(() => level.SelectedIndex = (int)UserLevels.DeviceInternal, null);
                // The Extras drop-down is opened before the test-bench entry is checked and closed
                // again afterwards.
                MainUser.Item(form, "extrasToolStripMenuItem").ShowDropDown();
                Assert.True(MainUser.Item(form, "testBenchToolStripMenuItem").Available);
                MainUser.Item(form, "extrasToolStripMenuItem").HideDropDown();
                // Extras > Test bench > Topic dialog test for entire project.
                MainUser.Click(MainUser.Item(form, "topicDialogTestForEntireProjectToolStripMenuItem"));
                // The test bench opens as a non-modal window, so it is found in OpenForms and
                // closed by hand.
                GlobalTestBench bench = Application.OpenForms.OfType<GlobalTestBench>().Single();
                bench.Close();
                // Extras > Parameter conformance test: the lists are filled when the window is activated (raised
                // here, as Xvfb has no window manager); each user level once to choose from, the first chosen.
                ComboBox levels = null;
                MainUser.Click(MainUser.Item(form, "parameterConformanceTestToolStripMenuItem"), f =>
                {
                    if (!(f is ParameterConformanceTest)) return false;
                    // OnActivated is called through reflection, the same handler that activation
                    // would run.
                    f.GetType().GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { EventArgs.Empty });
                    levels = (ComboBox)f.Controls.Find("Level_comboBox", true).Single();
                    Assert.Equal("Start", f.Controls.Find("Go_button", true).Single().Text);
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                });
                // Six entries, one for each user level, and the first, Observer, is selected.
                Assert.Equal(6, levels.Items.Count);
                Assert.Equal(UserLevels.Observer, levels.SelectedItem);
                // Extras > Firmware loader: the note offers the device not in the project; Load asks for its boot loader type.
                List<string> shown = MainUser.Click(MainUser.Item(form, "firmwareLoaderToolStripMenuItem"), f =>
                {
                    if (!(f is LoaderNote)) return false;
                    Button load = (Button)f.Controls.Find("button_DoLoad", true).Single();
                    Assert.Equal("Load", load.Text);
                    // BeginInvoke posts the Load click, so it runs after this callback returns,
                    // once the note's modal loop pumps messages again.
                    f.BeginInvoke((Action)load.PerformClick);
                    return true;
                });
                // The boot loader type dialog appears after the note and in the same run, which is
                // what the posted click led to.
                Assert.Equal(new[] { "LoaderNote", "SelectBootloaderType" }, shown.ToArray());
            }
            finally
            {
                form.CloseProject();
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void The_test_bench_offers_the_project_tests_and_Start_runs_the_selected_one()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            NewProject("Bench line", root);
            GlobalTestBench bench = null;
            try
            {
                // The same level change as in the previous test, which the test-bench menu entries
                // need.
                MainUser.Run(() => MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox").SelectedIndex = (int)UserLevels.DeviceInternal, null);
                MainUser.Click(MainUser.Item(form, "topicDialogTestForEntireProjectToolStripMenuItem"));
                bench = Application.OpenForms.OfType<GlobalTestBench>().Single();
                // The effort "Low"; the bench lists its tests once it has taken in the change.
                MainUser.Field<ComboBox>(bench, "_TestEffort").SelectedItem = "Low";
                CheckedListBox tests = MainUser.Field<CheckedListBox>(bench, "_testSelection");
                // Messages are pumped for three seconds so the bench can react to the effort
                // change and fill its test list.
                for (DateTime end = DateTime.Now.AddSeconds(3); DateTime.Now < end; ) Application.DoEvents();
                string[] offered = tests.Items.Cast<object>().Select(t => t.ToString()).ToArray();
                Assert.Contains("Multiple project file load with actual device and axis change", offered);
                Assert.Contains("Multiple open and close of windows with parameter controls", offered);
                // None selected: Start tells that the test could not be opened.
                for (int i = 0; i < tests.Items.Count; i++) tests.SetItemChecked(i, false);
                Button start = MainUser.Field<Button>(bench, "_Start");
                List<string> shown = MainUser.Run(start.PerformClick, null);
                // The shown list holds the message box form followed by its text, including the
                // leading spaces and the line break.
                Assert.Equal(new[] { "MessageBoxForm", "  Test initialization failed!\nFor more information see test protocol." }, shown.ToArray());
                // The register test selected: Start runs it, a step opens its test window.
                tests.SetItemChecked(Array.IndexOf(offered, "Multiple open and close of windows with parameter controls"), true);
                IRegisterService registers = BService.Instance as IRegisterService;
                shown = MainUser.Run(() =>
                {
                    start.PerformClick();
                    // The loop pumps messages for at most 20 seconds and stops as soon as a
                    // register with a path starting "Test step" exists.
                    for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && !registers.RegisterHandler.Registers.Any(r => r.Document.Path.StartsWith("Test step")); )
                        Application.DoEvents();
                }, null);
                // No dialog or error box appeared while the test ran.
                Assert.Empty(shown);
                Assert.Contains(registers.RegisterHandler.Registers, r => r.Document.Path == "Test step 0, window 0");
            }
            finally
            {
                // The bench is closed inside MainUser.Run, so any window its closing shows is also
                // caught.
                if (bench != null) MainUser.Run(bench.Close, null);
                form.CloseProject();
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void Set_frame_size_with_the_width_cleared_shows_one_error_box_and_keeps_the_size()
        {
            ToolStripMenuItem frameSize = MainUser.Item(form, "setFrameSizeToolStripMenuItem");
            // The size is saved so the check below can show that the failed entry changed nothing.
            System.Drawing.Size before = form.Size;
            // Set frame size opens with the window's size in its boxes; the user clears the width and closes the menu.
            List<string> shown = MainUser.Run(() =>
            {
                var menus = new List<ToolStripDropDownItem>();
                // The chain of owner items is walked upwards, and each is inserted at the front,
                // so the list runs from the outermost menu inwards.
                for (ToolStripItem i = frameSize.OwnerItem; i != null; i = i.OwnerItem) menus.Insert(0, (ToolStripDropDownItem)i);
                // The menus are opened from outside in, as a user reaches the Set frame size
                // entry.
                foreach (ToolStripDropDownItem menu in menus) menu.ShowDropDown();
                frameSize.ShowDropDown();
                // The width box is cleared while the entry is open.
                MainUser.Field<ToolStripTextBox>(form, "Horizontal_toolStripTextBox").Text = "";
                frameSize.HideDropDown();
                // The menus are closed in reverse order, innermost first.
                foreach (ToolStripDropDownItem menu in menus.AsEnumerable().Reverse()) menu.HideDropDown();
            }, null);
            // Exactly one error box, no matter how many windows were shown in all.
            Assert.Single(shown, w => w == "ExceptionDialog");
            Assert.Equal(before, form.Size);
        }

        [Fact]
        public void A_damaged_scope_record_shows_one_error_box()
        {
            // A random name with the .dmdsr extension, so the dialog accepts it as a scope record.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dmdsr");
            // Plain text, not a scope record, so reading it must fail.
            File.WriteAllText(file, "no scope record");
            try
            {
                // Datei > Oeffnen > Digital scope record, the file named in its dialog.
                List<string> shown = MainUser.Click(MainUser.Item(form, "digitalScopeRecordToolStripMenuItem"), f => MainSettingTests.AnswerFileDialog(f, file));
                Assert.Single(shown, w => w == "ExceptionDialog");
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void The_menu_of_a_document_tab_opens()
        {
            // Hilfe > Inhalt opens the help browser as a document, which gives the window a tab to
            // click.
            MainUser.Click(MainUser.Item(form, "inhaltToolStripMenuItem"));
            // Single requires exactly one help browser among the registers.
            IRegister help = (BService.Instance as IRegisterService).RegisterHandler.Registers.Single(r => r.Document is MultiHelpBrowserAppli);
            ContextMenuStrip menu = MainUser.Field<ContextMenuStrip>(form, "ctxWindow");
            try
            {
                // A right click on the document's tab.
                TabControl tabs = MainDeviceTests.AllControls(form).OfType<TabControl>().Single(t => t.Name == "SandDockDocuments");
                // The tab page is found by its Tag, which holds the register's window. Register is
                // the concrete type that exposes that window.
                int tab = tabs.TabPages.IndexOf(tabs.TabPages.Cast<TabPage>().Single(p => p.Tag == ((Vendor.DriveServiceTool.ServiceEnvironment.Register)help).Window));
                System.Drawing.Rectangle place = tabs.GetTabRect(tab);
                // OnMouseUp is called through reflection with a right-button event two pixels
                // inside the tab's rectangle, as a right click on the tab would.
                List<string> shown = MainUser.Run(() => typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Right, 1, place.X + 2, place.Y + 2, 0) }), null);
                Assert.Empty(shown);
                Assert.True(menu.Visible);
                Assert.True(MainUser.Field<ToolStripMenuItem>(form, "mnuWindowNewHorizontalTabGroup").Visible);
                // The ampersand marks the menu's access key, so the text is compared with it.
                Assert.Equal("&Close", MainUser.Field<ToolStripMenuItem>(form, "mnuWindowClose").Text);
            }
            finally
            {
                // The menu is closed first, then the help document, so neither stays open for
                // later tests.
                menu.Close();
                help.Close();
            }
        }

        [Fact]
        public void Hilfe_shows_the_contents_and_the_info()
        {
            List<string> shown = MainUser.Click(MainUser.Item(form, "infoToolStripMenuItem"));
            // The info window is the only window shown.
            Assert.Equal(new[] { "Info" }, shown.ToArray());
            // Hilfe > Inhalt: the help browser, a window of the main window, on the start page of the program's help book.
            shown = MainUser.Click(MainUser.Item(form, "inhaltToolStripMenuItem"));
            // Nothing is listed because the help browser is a document of the main window, not a
            // separate dialog.
            Assert.Empty(shown);
            IRegister help = (BService.Instance as IRegisterService).RegisterHandler.Registers.Single(r => r.Document is MultiHelpBrowserAppli);
            try
            {
                // The book browser control is searched for by name through all nested controls of
                // the document's content.
                SingleHelpBookBrowser page = help.Document.Content.Controls.Find("singleHelpBookBrowser1", true).OfType<SingleHelpBookBrowser>().Single();
                Assert.Equal("DriveServiceTool", page.PageTitle);
                Assert.Contains("Datei > Neu > Project", page.PageText);
            }
            finally
            {
                help.Close();
            }
        }

        [Fact]
        public void Hilfe_Device_help_shows_both_lists_whole()
        {
            // Hilfe > Device help: the device list and the language list lie whole in their pane, their drop-down buttons in sight.
            List<string> shown = MainUser.Click(MainUser.Item(form, "deviceHelpToolStripMenuItem"), f =>
            {
                if (!(f is DeviceHelpSummaryDialog)) return false;
                foreach (string name in new[] { "comboBox1", "comboBox_Cultures" })
                {
                    Control list = f.Controls.Find(name, true).Single();
                    // A list may not end past its parent's client width. The message gives the
                    // name, bounds and width if it does.
                    Assert.True(list.Right <= list.Parent.ClientSize.Width, name + " " + list.Bounds + " in " + list.Parent.ClientSize);
                }
                f.DialogResult = DialogResult.Cancel;
                return true;
            });
            Assert.Equal(new[] { "DeviceHelpSummaryDialog" }, shown.ToArray());
        }

        [Fact]
        public void Hilfe_Device_help_lists_the_cultures_of_the_plug_ins_help_books_with_their_buttons_and_no_device_without_help()
        {
            // The plug-in's device help books: the program's own help book with a Book.mchelp, in firmdata/Help/en and firmdata/Help/de.
            MainDeviceTests.AddPlugIn();
            // The help book is found by going five folders up from the test assembly's folder.
            string book = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainJobsTests).Assembly.CodeBase).LocalPath),
                "..", "..", "..", "..", "..", "DriveService", "added", "Help", "en");
            var made = new List<string>();
            // The arguments are passed as they stand. Each listed plug-in gets help folders copied
            // from the program's book.
            foreach (IPlugInDefinition plugIn in BService.Instance.PlugInManager.GetPluginDefinitions(20001u, true, false))
            {
                string help = Path.Combine(plugIn.FirmDataFolder.FullName, "Help");
                // Plug-ins that already have a Help folder are skipped, so the finally block
                // deletes only folders made here.
                if (Directory.Exists(help)) continue;
                made.Add(help);
                foreach (string culture in new[] { "en", "de" })
                    foreach (string file in Directory.GetFiles(book, "*", SearchOption.AllDirectories))
                    {
                        // The relative path is cut after the book folder and its separator, so for
                        // example book/x/y.htm goes to Help/en/x/y.htm.
                        string copy = Path.Combine(help, culture, file.Substring(book.Length + 1));
                        Directory.CreateDirectory(Path.GetDirectoryName(copy));
                        File.Copy(file, copy);
                    }
                // An empty Book.mchelp is written into each culture folder.
                foreach (string culture in new[] { "en", "de" }) File.WriteAllText(Path.Combine(help, culture, "Book.mchelp"), "");
            }
            try
            {
                string[] cultures = null, devices = null;
                int buttons = 0;
                List<string> shown = MainUser.Click(MainUser.Item(form, "deviceHelpToolStripMenuItem"), f =>
                {
                    if (!(f is DeviceHelpSummaryDialog)) return false;
                    cultures = ((ComboBox)f.Controls.Find("comboBox_Cultures", true).Single()).Items.Cast<object>().Select(c => c.ToString()).ToArray();
                    buttons = f.Controls.Find("flowLayoutPanel1", true).Single().Controls.OfType<Button>().Count();
                    devices = ((ComboBox)f.Controls.Find("comboBox1", true).Single()).Items.Cast<object>().Select(d => d.ToString()).ToArray();
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                });
                Assert.Equal(new[] { "DeviceHelpSummaryDialog" }, shown.ToArray());
                // Compared as sorted display names of "de" and "en", so the order of the combo box
                // does not matter.
                Assert.Equal(new[] { "de", "en" }.Select(c => new System.Globalization.CultureInfo(c).DisplayName).OrderBy(c => c), cultures.OrderBy(c => c));
                // At least one button must be in the flow panel.
                Assert.True(buttons > 0);
                // The ServoOne CM's BIOS ("[BIOS] D3") says it has no help.
                Assert.DoesNotContain("[BIOS] D3", devices);
            }
            finally
            {
                // Only the Help folders created above are deleted. Those that existed before stay.
                foreach (string help in made) Directory.Delete(help, true);
            }
        }

        [Fact]
        public void A_first_start_creates_the_dialogs_of_the_plug_in_views_without_an_error()
        {
            // What the plug-in manager does on a first start (no dialog cache): a dialog manager filled from each view
            // assembly of the plug-in that the build ships beside the program; an error would show as a window.
            string program = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainJobsTests).Assembly.CodeBase).LocalPath),
                "..", "..", "..", "..", "..", "DriveService", "bin", "Debug", "net48");
            // The package description beside the built program names the view assemblies read
            // below.
            APlugInDefinition plugIn = new APlugInDefinition(Path.Combine(program, "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool", "DriveServiceTool.package.xml"));
            ADialogManager dialogs = new ADialogManager();
            List<string> shown = MainUser.Run(() =>
            {
                foreach (FileInfo view in plugIn.DeviceVisualizationPath)
                    dialogs.Add(Assembly.LoadFrom(view.FullName), BService.Instance.ProgressView, 100);
            }, null);
            // No window appeared, so creating the dialogs raised no error box.
            Assert.Empty(shown);
            // The dialog manager must hold entries after the views are added.
            Assert.NotEmpty(dialogs.Entrys);
        }

        [Fact]
        public void The_plug_in_folder_beside_the_program_holds_the_kernels_and_views_it_lists()
        {
            string program = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainJobsTests).Assembly.CodeBase).LocalPath),
                "..", "..", "..", "..", "..", "DriveService", "bin", "Debug", "net48");
            string folder = Path.Combine(program, "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool");
            APlugInDefinition plugIn = new APlugInDefinition(Path.Combine(folder, "DriveServiceTool.package.xml"));
            // The method name is used as it stands. The plug-in must be compatible with the
            // manager.
            Assert.True(new Vendor.DriveServiceTool.PlugInManager.PlugInManager().IsPlugInComaptible(plugIn));
            Assert.NotEmpty(plugIn.DeviceKernelPath);
            // Every kernel and view file listed must exist. The message names the missing file's
            // full path.
            Assert.All(plugIn.DeviceKernelPath.Concat(plugIn.DeviceVisualizationPath), f => Assert.True(f.Exists, f.FullName));
            // GetFullPath normalises the folder, so the first kernel must lie directly in the
            // plug-in's assemblies subfolder.
            Assert.Equal(Path.GetFullPath(Path.Combine(folder, "assemblies")), plugIn.DeviceKernelPath[0].Directory.FullName);
        }
    }
}
