// The small dialogs of the file-system application (no file held them): log-in, new name and the
// properties of a file or folder of a device's file system.
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Applications
{
    /// <summary>A dialog with labelled text boxes and OK/Cancel; the base of the file-system dialogs.</summary>
    public class FS_DialogBase : Form
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
        private int rows;

        protected FS_DialogBase(string title, bool withCancel)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(table);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            if (withCancel)
            {
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                buttons.Controls.Add(cancel);
                CancelButton = cancel;
            }
            Controls.Add(buttons);
        }

        protected internal TextBox AddField(string label, string value, bool readOnly)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, rows);
            TextBox box = new TextBox { Text = value ?? "", ReadOnly = readOnly, Width = 260 };
            table.Controls.Add(box, 1, rows++);
            return box;
        }
    }

    /// <summary>Asks for the user name and password of the device's file system.</summary>
    public class FS_LogInDialog : FS_DialogBase
    {
        private readonly TextBox user;
        private readonly TextBox password;

        public FS_LogInDialog() : base("Log in", true)
        {
            user = AddField("User", "", false);
            password = AddField("Password", "", false);
            password.UseSystemPasswordChar = true;
        }

        public string UserName { get { return user.Text; } set { user.Text = value; } }
        public string Password { get { return password.Text; } set { password.Text = value; } }
    }

    /// <summary>Asks for the name of a new file-system object (a folder); OK needs a name that is a valid file name.</summary>
    public class FS_NameDialog : FS_DialogBase
    {
        private readonly TextBox name;

        public FS_NameDialog() : base("Name", true)
        {
            name = AddField("Name", "", false);
        }

        public string ObjectName { get { return name.Text.Trim(); } set { name.Text = value; } }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK &&
                (ObjectName.Length == 0 || ObjectName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0))
            {
                MessageBox.Show(this, "Please enter a valid name.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }

    /// <summary>Shows the properties of a file of a device's file system.</summary>
    public class Form_FileSystemFileProperties : FS_DialogBase
    {
        public Form_FileSystemFileProperties(IFS_File file) : base(file.FsName, false)
        {
            FS_Properties.AddNode(this, file);
            AddField("Size", file.FsFileSize.ToString() + " bytes", true);
            AddField("Text file", file.FsIsTextFile.ToString(), true);
            AddField("Executable", file.FsIsExecuteableFile.ToString(), true);
        }
    }

    /// <summary>Shows the properties of a folder (or volume) of a device's file system.</summary>
    public class Form_FileSystemFolderProperties : FS_DialogBase
    {
        public Form_FileSystemFolderProperties(IFS_Folder folder) : base(folder.FsName, false)
        {
            FS_Properties.AddNode(this, folder);
            AddField("Used space", folder.FsUsedSpace.ToString() + " bytes", true);
        }
    }

    internal static class FS_Properties
    {
        internal static void AddNode(FS_DialogBase dialog, IFS_Node node)
        {
            Func<string, string, bool, TextBox> add = dialog.AddField;
            add("Name", node.FsName, true);
            add("Path", node.FsPath, true);
            add("Created", node.FsTimeStamp.ToString(), true);
            add("Creator", node.FsCreator, true);
            add("Readable", node.FsIsReadable.ToString(), true);
            add("Writeable", node.FsIsWriteable.ToString(), true);
        }
    }
}
