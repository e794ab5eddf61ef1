// Written for gaps of this part: the small project and question dialogs that Form1 opens and no file
// declared (new project / save as, select a project, rename project or device, overwrite question,
// yes-no-cancel question, program info, log file cleanup question, alternative directory). Plain
// WinForms dialogs with the members their callers use.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>A dialog of labelled text fields with OK and Cancel (and optionally No).</summary>
    public class FieldsDialog : Form
    {
        /// <summary>
        /// Two columns: labels in a fixed 120-pixel column and fields in the rest; the table fills
        /// its cells in the order they are added, so each AddField pair makes one row and AddText
        /// takes a whole row.
        /// </summary>
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
        /// <summary>
        /// RightToLeft flow puts the first button added at the right edge, so a subclass that adds
        /// Cancel and then OK shows OK to the left of Cancel.
        /// </summary>
        protected readonly FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };

        public FieldsDialog(string caption)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(460, 150);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // The table is added before the bottom-docked button row, so the button row is docked
            // first and the table fills the space that remains.
            Controls.Add(table);
            Controls.Add(Buttons);
        }

        protected TextBox AddField(string label)
        {
            // The box is named with the label text, so two fields with one label would share a
            // name.
            TextBox box = new TextBox { Dock = DockStyle.Fill, Name = label };
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(box);
            return box;
        }

        protected Button AddButton(string text, DialogResult result)
        {
            Button b = new Button { Text = text, DialogResult = result };
            Buttons.Controls.Add(b);
            // OK or Yes becomes the Enter button and Cancel the Escape button, and a later call of
            // the same kind replaces the earlier one; a button whose result is not None closes the
            // modal dialog with that result when clicked.
            if (result == DialogResult.OK || result == DialogResult.Yes) AcceptButton = b;
            if (result == DialogResult.Cancel) CancelButton = b;
            return b;
        }

        protected void AddText(string text)
        {
            // A MaximumSize height of 0 leaves the height free, so long text wraps at 430 pixels
            // and grows downwards; the column span of 2 keeps the text out of the label column.
            Label l = new Label { Text = text, AutoSize = true, MaximumSize = new Size(430, 0) };
            table.Controls.Add(l);
            table.SetColumnSpan(l, 2);
        }
    }

    /// <summary>Name, introduction and folder of a new project (or of the project saved under a new name); the folder offered is the projects folder.</summary>
    public class NewProjectForm : FieldsDialog
    {
        private readonly TextBox name, intro, directory;
        private readonly bool askOverwrite;

        /// <summary>
        /// The parameterless form asks before overwriting an existing project.
        /// </summary>
        public NewProjectForm() : this(true) { }

        /// <summary>askOverwrite: an existing project of that name is only replaced after a question (No shows the dialog again).</summary>
        public NewProjectForm(bool askOverwrite) : base("Project")
        {
            this.askOverwrite = askOverwrite;
            name = AddField("Name");
            intro = AddField("Introduction");
            directory = AddField("Directory");
            // Starts at the configured projects folder; the user may type another one.
            directory.Text = BService.Instance.Directories.DirProjects;
            AddButton("Cancel", DialogResult.Cancel);
            // DialogResult.None keeps a click from closing the dialog so that Confirm decides;
            // AddButton makes no None button the accept button, hence the explicit assignment that
            // lets Enter run Confirm as well.
            Button ok = AddButton("OK", DialogResult.None);
            AcceptButton = ok;
            ok.Click += (s, e) => Confirm();
        }

        /// <summary>
        /// Name and directory are trimmed on reading, the introduction is not.
        /// </summary>
        public string ProjectName { get { return name.Text.Trim(); } set { name.Text = value; } }
        public string ProjectIntroduction { get { return intro.Text; } set { intro.Text = value; } }
        public string ProjectDirectory { get { return directory.Text.Trim(); } set { directory.Text = value; } }

        /// <summary>The project file: directory\name\name.extension.</summary>
        public string FullName
        {
            // Example: ProjectDirectory Projects and ProjectName Pump give Projects\Pump\Pump.
            // followed by BProject.ProjectFileExtension.
            get { return Path.Combine(Path.Combine(ProjectDirectory, ProjectName), ProjectName + "." + BProject.ProjectFileExtension); }
        }

        private void Confirm()
        {
            // An empty name, one of spaces only since ProjectName is trimmed, or one containing a
            // character invalid in file names leaves the dialog open without a message.
            if (ProjectName.Length == 0 || ProjectName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return;
            // With askOverwrite and an existing file, No closes the dialog with DialogResult.No
            // for the caller to handle and Yes falls through to OK; without askOverwrite an
            // existing file is never queried.
            if (askOverwrite && File.Exists(FullName)
                && MessageBox.Show(this, FullName, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                DialogResult = DialogResult.No;
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Lists the project files in the projects folder; the chosen one (or one browsed for) is SelectedProject.</summary>
    public class SelectProjectDialog : FieldsDialog
    {
        /// <summary>
        /// Items are full path strings; SelectedProject turns the selected one into a FileInfo.
        /// </summary>
        private readonly ListBox projects = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public SelectProjectDialog() : base("Open project")
        {
            ClientSize = new Size(460, 300);
            string root = BService.Instance.Directories.DirProjects;
            // A missing projects folder leaves the list empty; an existing one is searched in all
            // its subfolders for files with the project extension.
            if (Directory.Exists(root))
                foreach (FileInfo f in new DirectoryInfo(root).GetFiles("*." + BProject.ProjectFileExtension, SearchOption.AllDirectories))
                    projects.Items.Add(f.FullName);
            Controls.Add(projects);
            // Brought to the front so that the list, which fills the client area, is not covered
            // by the field table that fills it too.
            projects.BringToFront();
            AddButton("Cancel", DialogResult.Cancel);
            AddButton("OK", DialogResult.OK);
            Button browse = AddButton("...", DialogResult.None);
            browse.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "*." + BProject.ProjectFileExtension + "|*." + BProject.ProjectFileExtension, InitialDirectory = root })
                    if (dlg.ShowDialog(this) == DialogResult.OK) { projects.SelectedIndex = projects.Items.Add(dlg.FileName); DialogResult = DialogResult.OK; }
            };
            // Preselecting the first entry lets OK return a project without a click.
            if (projects.Items.Count > 0) projects.SelectedIndex = 0;
        }

        /// <summary>
        /// Null when nothing is selected, as after OK on an empty list.
        /// </summary>
        public FileInfo SelectedProject { get { return projects.SelectedItem == null ? null : new FileInfo((string)projects.SelectedItem); } }
    }

    public class FormRenameProject : FieldsDialog
    {
        private readonly TextBox name, intro;

        public FormRenameProject() : base("Rename project")
        {
            name = AddField("Name");
            intro = AddField("Introduction");
            AddButton("Cancel", DialogResult.Cancel);
            AddButton("OK", DialogResult.OK);
        }

        public string ProjectName { get { return name.Text.Trim(); } set { name.Text = value; } }
        public string ProjectIntroduction { get { return intro.Text; } set { intro.Text = value; } }
    }

    public class FormRenameDevice : FieldsDialog
    {
        private readonly TextBox name, intro, path;

        public FormRenameDevice() : base("Rename device")
        {
            name = AddField("Name");
            intro = AddField("Introduction");
            path = AddField("Path");
            // The path is only shown; DevicePath can still set it from code.
            path.ReadOnly = true;
            AddButton("Cancel", DialogResult.Cancel);
            AddButton("OK", DialogResult.OK);
        }

        public string DeviceName { get { return name.Text.Trim(); } set { name.Text = value; } }
        public string DeviceIntroduction { get { return intro.Text; } set { intro.Text = value; } }
        public string DevicePath { get { return path.Text; } set { path.Text = value; } }
        /// <summary>
        /// True while the introduction box is editable; setting it switches ReadOnly the opposite
        /// way.
        /// </summary>
        public bool IntroEditable { get { return !intro.ReadOnly; } set { intro.ReadOnly = !value; } }
    }

    /// <summary>Asks whether an existing project folder may be overwritten (Yes) or not.</summary>
    public class Form_AskForProjectOverride : FieldsDialog
    {
        /// <summary>
        /// The caption is the project name and the text the folder; Yes is the Enter button, and
        /// since no Cancel button is added, Escape has no button to press.
        /// </summary>
        public Form_AskForProjectOverride(string name, string directory) : base(name)
        {
            AddText(directory);
            AddButton("No", DialogResult.No);
            AddButton("Yes", DialogResult.Yes);
        }
    }

    public class YesNoCancelDialog : FieldsDialog
    {
        public YesNoCancelDialog(string caption, string question) : base(caption)
        {
            AddText(question);
            // Added right to left, so the row reads Yes, No, Cancel from the left; Yes takes Enter
            // and Cancel takes Escape.
            AddButton("Cancel", DialogResult.Cancel);
            AddButton("No", DialogResult.No);
            AddButton("Yes", DialogResult.Yes);
        }
    }

    /// <summary>Asks whether old log files may be deleted (Yes).</summary>
    public class LogFileCheckForm : FieldsDialog
    {
        public LogFileCheckForm(string caption, string question) : base(caption)
        {
            AddText(question);
            AddButton("No", DialogResult.No);
            AddButton("Yes", DialogResult.Yes);
        }
    }

    /// <summary>The program's name, description and licence text.</summary>
    public class Info : FieldsDialog
    {
        private readonly Label licence = new Label { Dock = DockStyle.Bottom, Height = 40 };

        public Info(string programName, string description) : base(programName)
        {
            AddText(description);
            // Shows the version string the application reports for itself.
            AddText(Application.ProductVersion);
            Controls.Add(licence);
            AddButton("OK", DialogResult.OK);
        }

        public string LicenseText { get { return licence.Text; } set { licence.Text = value; } }
    }

    /// <summary>Offers an alternative folder when a configured one cannot be used.</summary>
    public class DirectoryExceptionForm : FieldsDialog
    {
        private readonly TextBox alternative;
        private readonly string proposed;

        public DirectoryExceptionForm(DirectoryInfo directory, DirectoryInfo alternativeDirectory, Properties.Settings settings) : base(directory.FullName)
        {
            AddText(directory.FullName);
            alternative = AddField("Use instead");
            // The proposed path is remembered so that edits by the user can be detected.
            alternative.Text = proposed = alternativeDirectory.FullName;
            AddButton("Cancel", DialogResult.Cancel);
            AddButton("OK", DialogResult.OK);
        }

        /// <summary>
        /// True only when the dialog closed with OK.
        /// </summary>
        public bool UseAlternativeDirectory { get { return DialogResult == DialogResult.OK; } }
        /// <summary>
        /// Built from the trimmed text on each read; an empty or invalid text makes the
        /// DirectoryInfo constructor throw.
        /// </summary>
        public System.IO.DirectoryInfo AlternativeDirectory { get { return new System.IO.DirectoryInfo(alternative.Text.Trim()); } }
        /// <summary>
        /// Compares the trimmed text with the proposed FullName, so adding only surrounding spaces
        /// does not count as a change.
        /// </summary>
        public bool AlternativeDirectoryModified { get { return alternative.Text.Trim() != proposed; } }
    }
}
