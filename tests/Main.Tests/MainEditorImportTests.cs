using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>A drive added online in the main window: a parameter view made of its parameters, a CSV file of values imported into it.</summary>
    public class MainEditorImportTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainDeviceTests device;

        public MainEditorImportTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            device = new MainDeviceTests(fixture);
        }

        /// <summary>Selects the object in the project tree as a click does, once the window has taken in what is pending.</summary>
        private void Select(IDmObject obj)
        {
            // the window's timer sorts the tree it was asked to (a drive added), which selects the project again
            for (int i = 0; i < 50 && MainUser.Field<bool>(form, "sortProjectTreeRequest"); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
            DmTreeView tree = MainUser.Field<DmTreeView>(form, "dmTreeView_Project");
            tree.treeView1.SelectedNode = tree.SearchNodeOf(obj);
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Nodes(n.Nodes)) yield return c;
            }
        }

        private void Click(string item, string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { MainUser.Item(form, item), EventArgs.Empty });
        }

        /// <summary>Answers the drive's password prompt for a user level with its password (parameters 90-93: the drive holds 0).</summary>
        private static bool AnswerLevelPassword(Form dialog)
        {
            if (dialog.GetType().Name != "DevicePasswordPrompt") return false;
            dialog.Controls.OfType<TextBox>().Single().Text = "0";
            ((Button)dialog.AcceptButton).PerformClick();
            return true;
        }

        [Fact]
        public void Create_parameter_view_of_the_drive_set_and_Save_as_write_the_view_file()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dmpview");
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    // The editor is a local administrator's tool: the user takes the level in the tool bar's box.
                    MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox").SelectedIndex = (int)UserLevels.LocalAdministrator;
                    Select((IDmObject)drive[drive.SetCount - 1]);
                    // The set's menu (a right click) holds Specials as its own item, drawn and clickable.
                    DmTreeView tree = MainUser.Field<DmTreeView>(form, "dmTreeView_Project");
                    tree.ContextMenuStrip.Show(tree, System.Drawing.Point.Empty);
                    Assert.Same(tree.ContextMenuStrip, MainUser.Item(form, "Specials_toolStripMenuItem").GetCurrentParent());
                    tree.ContextMenuStrip.Close();
                    Click("CreateParaView_toolStripMenuItem", "CreateNewParaViewFromDevice_toolStripMenuItemClick_1");
                    ParaViewEditorAppli editor = MainDeviceTests.AllControls(form).OfType<ParaViewEditorAppli>().Single();
                    // Datei > Save as (its windows are answered below), the file named in its dialog.
                    MainUser.Click(MainUser.Item(form, "speichernunterToolStripMenuItem"), f => true);
                    editor.Close();
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                    TB_ParameterView view = new TB_ParameterView();
                    view.ReadXml(file);
                    Assert.Equal(((IDmObject)drive[drive.SetCount - 1]).TextId, view.TB_Header[0].ViewName);
                    Assert.Contains(457u, view.TB_Parameter.Select(p => p.Id));
                }, f =>
                {
                    if (f is Form_ViewTypeSelector || f.GetType().Name == "MessageBoxForm")
                    {
                        // The view's name and versions as offered; the question on the culture answered with yes.
                        f.DialogResult = f is Form_ViewTypeSelector ? DialogResult.OK : DialogResult.Yes;
                        return true;
                    }
                    return AnswerLevelPassword(f) || MainSettingTests.AnswerFileDialog(f, file);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void The_view_editor_opens_the_value_substitutions_and_leaves_them_without_an_error()
        {
            device.WithDriveOnline((drive, standIn, shown) =>
            {
                MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox").SelectedIndex = (int)UserLevels.LocalAdministrator;
                IDmObject set = (IDmObject)drive[drive.SetCount - 1];
                Select(set);
                Click("CreateParaView_toolStripMenuItem", "CreateNewParaViewFromDevice_toolStripMenuItemClick_1");
                ParaViewEditorAppli editor = MainDeviceTests.AllControls(form).OfType<ParaViewEditorAppli>().Single();
                try
                {
                    // The window names the view and its set.
                    Assert.StartsWith(set.TextId + " of " + set.TextId, editor.ShortName);
                    // The editor's tree: its value substitutions, then the view's header.
                    TreeView tree = MainUser.Field<TreeView>(editor.Editor, "treeView1");
                    tree.SelectedNode = Nodes(tree.Nodes).First(n => n.ImageKey == ParameterViewEditor.Key_Subst);
                    Application.DoEvents();
                    Assert.NotEmpty(((ListBox)editor.Editor.Controls.Find("Keys_List", true).Single()).Items);
                    tree.SelectedNode = tree.Nodes[0];
                    Application.DoEvents();
                }
                finally
                {
                    editor.Close();
                }
                Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
            }, f =>
            {
                if (f is Form_ViewTypeSelector || f.GetType().Name == "MessageBoxForm")
                {
                    f.DialogResult = f is Form_ViewTypeSelector ? DialogResult.OK : DialogResult.Yes;
                    return true;
                }
                return AnswerLevelPassword(f);
            }, describeView: true);
        }

        [Fact]
        public void Import_from_CSV_copies_the_file_values_into_the_drive()
        {
            string csv = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            File.WriteAllLines(csv, new[] { "// motor data", "P457;12" });
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    // Import > From CSV parameter data file on the drive selected in the project tree.
                    Select(drive as IDmObject);
                    Click("fromcSVParameterDataFileToolStripMenuItem", "fromcSVParameterDataFileToolStripMenuItem_Click");
                    Assert.Equal(12u, BitConverter.ToUInt32(standIn.Get(457, 0), 0));
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                }, f =>
                {
                    if (f is CopyFromFile copy)
                    {
                        // Copy (every parameter of the file is checked), then Close.
                        Assert.Equal(0, copy.Copy());
                        copy.DialogResult = DialogResult.Cancel;
                        return true;
                    }
                    return MainSettingTests.AnswerFileDialog(f, csv);
                });
            }
            finally
            {
                File.Delete(csv);
            }
        }
    }
}
