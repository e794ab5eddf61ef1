using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The main window with its service environment, built once for the jobs run from it.</summary>
    public class MainFormFixture : IDisposable
    {
        public Form1 Form { get; private set; }

        public MainFormFixture()
        {
            Form = new Form1(new string[0]);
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
            CancelErrorsOf(form.Init);
        }

        /// <summary>Runs the step with the errors it shows closed as the user would (e.g. views of other parts that cannot be created).</summary>
        public static void CancelErrorsOf(Action step)
        {
            using (Timer user = new Timer { Interval = 200 })
            {
                user.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.DialogResult = DialogResult.Cancel;
                };
                user.Start();
                step();
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>The jobs of the main program that its menus start: projects, options, dialogs.</summary>
    public class MainJobsTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;

        public MainJobsTests(MainFormFixture fixture)
        {
            form = fixture.Form;
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        private static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(target, args);
        }

        [Fact]
        public void A_new_project_is_saved_and_opened_again_with_its_name_and_introduction()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // What the "new project" dialog's OK does: an offline project in the folder chosen.
                Assert.NotNull(Call(form, "CreateProject", false, "Bench line", "two drives", root, true));
                string file = form.ProjectFilePath;
                Assert.StartsWith(Path.Combine(root, "Bench line"), file);
                form.SaveProject(file);
                Assert.True(File.Exists(file));

                form.CloseProject();
                Assert.Null(BService.Instance.Project);
                Assert.True(form.OpenProject(file, false, true));
                Assert.Equal("Bench line", BService.Instance.Project.TextId);
                Assert.Equal("two drives", BService.Instance.Project.Introduction);
            }
            finally
            {
                form.CloseProject();
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }
            private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void The_option_pages_keep_what_is_entered()
        {
            Vendor.DriveServiceTool.Version5.Properties.Settings settings = form.settings;
            try
            {
                string tmp = Path.Combine(Path.GetTempPath(), "dst-tmp");
                using (Options options = new Options(settings, form))
                {
                    IOption[] pages = options.Pages;
                    Assert.Equal(new[] { "Project", "Language", "Directories", "DirDocuments", "Email", "AdministrationLevelNames" }, pages.Select(p => p.Key).ToArray());
                    // Each page is shown and edited as the user does; its change events mark it for saving.
                    foreach (IOption page in pages) options.SelectedOptionNode = page.Key;
                    CheckBox update = Field<CheckBox>(pages[0], "UpdateBeforSavingProject_checkBox");
                    update.Checked = !update.Checked;
                    ComboBox languages = Field<ComboBox>(pages[1], "comboBox1");
                    languages.SelectedIndex = languages.Items.Count - 1;
                    CheckBox workSpace = Field<CheckBox>(pages[2], "checkBox_UseWorkSpace");
                    workSpace.Checked = !workSpace.Checked;
                    Option_SingleDirectory tmpDir = Field<Option_SingleDirectory>(pages[3], "option_SingleDirectory_Tmp");
                    Field<CheckBox>(tmpDir, "checkBox_UseDefault").Checked = false;
                    Field<TextBox>(tmpDir, "textBox_Directory").Text = tmp;
                    Field<TextBox>(pages[4], "textBox_Account").Text = "service@example.org";
                    Field<TextBox>(pages[5], "_Observer").Text = "Viewer";
                    bool updateEntered = update.Checked, workSpaceEntered = workSpace.Checked;
                    object languageEntered = languages.SelectedItem;

                    options.Save();
                    Assert.All(pages, p => Assert.False(p.Dirty));

                    using (Options again = new Options(settings, form))
                    {
                        IOption[] shown = again.Pages;
                        Assert.Equal(updateEntered, Field<CheckBox>(shown[0], "UpdateBeforSavingProject_checkBox").Checked);
                        Assert.Equal(languageEntered.ToString(), Field<ComboBox>(shown[1], "comboBox1").SelectedItem.ToString());
                        Assert.Equal(workSpaceEntered, Field<CheckBox>(shown[2], "checkBox_UseWorkSpace").Checked);
                        SingleDirectory dir = Field<Option_SingleDirectory>(shown[3], "option_SingleDirectory_Tmp").Directory;
                        Assert.False(dir.UseDefault);
                        Assert.Equal(tmp, dir.Special);
                        Assert.Equal("service@example.org", Field<TextBox>(shown[4], "textBox_Account").Text);
                        Assert.Equal("Viewer", Field<TextBox>(shown[5], "_Observer").Text);
                        // The new level name is the one the program shows from then on.
                        Assert.Equal("Viewer", BService.Instance.UserLevelName(UserLevels.Observer));
                    }
                }
            }
            finally
            {
                settings.Reset();
                form.ShowLevelNames();
            }
        }
            [Fact]
        public void A_progress_shows_in_the_progress_form_until_it_ends()
        {
            IProgressView view = BService.Instance.ProgressView;
            view.Show("Reading project");
            try
            {
                ProgressForm progress = Application.OpenForms.OfType<ProgressForm>().Single();
                Assert.Equal("Reading project", progress.MessageText);
                view.Text = "Reading devices";
                Assert.Equal("Reading devices", progress.MessageText);
                // A value above the end shows a full bar.
                progress.ProgressInPercent = 150;
                Assert.Equal(100, progress.ProgressInPercent);
            }
            finally
            {
                view.Close();
            }
            Assert.DoesNotContain(Application.OpenForms.OfType<ProgressForm>(), f => f.Visible);
        }

        [Fact]
        public void The_loader_note_without_a_project_offers_no_device_to_load()
        {
            using (LoaderNote note = new LoaderNote())
            {
                note.Shown += (s, e) => note.DialogResult = DialogResult.Cancel;
                Assert.Equal(DialogResult.Cancel, note.ShowDialog(form));
                Assert.Null(note.LoaderDevice);
            }
        }

        [Fact]
        public void The_e_mail_support_form_asks_for_the_report_title_and_cancel_sends_nothing()
        {
            form.settings.Email_DirectSend = true;
            try
            {
                string title = null;
                using (Timer user = new Timer { Interval = 100 })
                {
                    user.Tick += (s, e) =>
                    {
                        Form_ExceptionEmail dlg = Application.OpenForms.OfType<Form_ExceptionEmail>().SingleOrDefault();
                        if (dlg == null) return;
                        title = dlg.MailTitle;
                        dlg.DialogResult = DialogResult.Cancel;
                    };
                    user.Start();
                    Assert.False(BService.Instance.EMail.Send());
                }
                Assert.Equal("Exception report of " + Vendor.DriveServiceTool.OEM_Resources.OEM.ProgramName, title);
            }
            finally
            {
                form.settings.Email_DirectSend = false;
            }
        }

        [Fact]
        public void The_conformance_test_and_the_test_bench_open_on_the_project()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Call(form, "CreateProject", false, "Conformance", "", root, true);
            try
            {
                using (ParameterConformanceTest test = new ParameterConformanceTest())
                {
                    // The lists are filled when the window is activated (raised here, as Xvfb has no window manager).
                    test.Shown += (s, e) => { Call(test, "OnActivated", EventArgs.Empty); test.DialogResult = DialogResult.Cancel; };
                    test.ShowDialog(form);
                    // Each user level once to choose from, the first chosen.
                    ComboBox levels = Find<ComboBox>(test, "Level_comboBox");
                    Assert.Equal(6, levels.Items.Count);
                    Assert.Equal(UserLevels.Observer, levels.SelectedItem);
                }
            }
            finally
            {
                form.CloseProject();
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
            using (GlobalTestBench bench = new GlobalTestBench())
            {
                bench.Shown += (s, e) => bench.DialogResult = DialogResult.Cancel;
                Assert.Equal(DialogResult.Cancel, bench.ShowDialog(form));
            }
        }

        [Fact]
        public void The_plug_in_folder_beside_the_program_holds_the_kernels_and_views_it_lists()
        {
            string program = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainJobsTests).Assembly.CodeBase).LocalPath),
                "..", "..", "..", "..", "..", "013_VendorDriveServiceToolVersion5", "bin", "Debug", "net48");
            string folder = Path.Combine(program, "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool");
            APlugInDefinition plugIn = new APlugInDefinition(Path.Combine(folder, "DriveServiceTool.package.xml"));
            Assert.True(new Vendor.DriveServiceTool.PlugInManager.PlugInManager().IsPlugInComaptible(plugIn));
            Assert.NotEmpty(plugIn.DeviceKernelPath);
            Assert.All(plugIn.DeviceKernelPath.Concat(plugIn.DeviceVisualizationPath), f => Assert.True(f.Exists, f.FullName));
            Assert.Equal(Path.GetFullPath(Path.Combine(folder, "assemblies")), plugIn.DeviceKernelPath[0].Directory.FullName);
        }
    }
}
