// The parts of the parameter view editor that no file held: the panes of the header, a signal,
// the parameter list and the desktops; the topic and parameter choice dialogs of the harmonize
// assistant; the applications that host the editor and the view table. Written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>A pane of labelled text boxes and check boxes in a table.</summary>
    internal class PV_FieldPane : UserControl
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
        private int rows;

        public PV_FieldPane()
        {
            Controls.Add(table);
        }

        protected TextBox AddText(string label, string value, bool multiline = false)
        {
            TextBox box = new TextBox { Text = value ?? "", Width = 300, Multiline = multiline, Height = multiline ? 60 : 20 };
            Add(label, box);
            return box;
        }

        protected CheckBox AddCheck(string label, bool value)
        {
            CheckBox box = new CheckBox { Checked = value, AutoSize = true };
            Add(label, box);
            return box;
        }

        private void Add(string label, Control c)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, rows);
            table.Controls.Add(c, 1, rows++);
        }
    }

    /// <summary>Edits the view's header: its id, name, introduction, comment, version range and whether other parameters are hidden.</summary>
    internal class PV_Header : PV_FieldPane, IParaViewObject
    {
        private readonly TB_ParameterView.TB_HeaderRow header;
        private readonly TextBox viewId, name, intro, comment, versionLow, versionHigh;
        private readonly CheckBox hideOthers;

        public PV_Header(TB_ParameterView.TB_HeaderRow header, string viewId)
        {
            this.header = header;
            this.viewId = AddText("View id", viewId);
            name = AddText("Name", header.ViewName);
            intro = AddText("Introduction", header.Introduction, true);
            comment = AddText("Comment", header.Comment, true);
            versionLow = AddText("Version from", header.VersionLow.ToString(System.Globalization.CultureInfo.InvariantCulture));
            versionHigh = AddText("Version to", header.VersionHigh.ToString(System.Globalization.CultureInfo.InvariantCulture));
            hideOthers = AddCheck("Hide other parameters", header.HideOthers);
        }

        public string ViewId { get { return viewId.Text; } }

        public void TakeData()
        {
            header.ViewName = name.Text;
            header.Introduction = intro.Text;
            header.Comment = comment.Text;
            header.VersionLow = double.Parse(versionLow.Text, System.Globalization.CultureInfo.InvariantCulture);
            header.VersionHigh = double.Parse(versionHigh.Text, System.Globalization.CultureInfo.InvariantCulture);
            header.HideOthers = hideOthers.Checked;
        }
    }

    /// <summary>Edits a signal of the view: its name and introduction, shown in its tree node too.</summary>
    internal class PV_Signal : PV_FieldPane, IParaViewObject
    {
        private readonly TreeNode node;
        private readonly TextBox name, intro;
        private readonly CheckBox hide;

        public PV_Signal(TreeNode node)
        {
            this.node = node;
            TB_ParameterView.TB_SignalRow row = (TB_ParameterView.TB_SignalRow)node.Tag;
            AddText("Signal", string.Format("{0}.{1} ({2})", row.Id, row.SubId, row.SignalType)).ReadOnly = true;
            name = AddText("Name", row.Name);
            intro = AddText("Introduction", row.Introduction, true);
            hide = AddCheck("Hide", row.Hide);
        }

        public void TakeData()
        {
            TB_ParameterView.TB_SignalRow row = (TB_ParameterView.TB_SignalRow)node.Tag;
            row.IsName = row.IsName || row.Name != name.Text;
            row.IsIntroduction = row.IsIntroduction || row.Introduction != intro.Text;
            row.Name = name.Text;
            row.Introduction = intro.Text;
            row.Hide = hide.Checked;
            node.Text = name.Text;
            node.ToolTipText = intro.Text;
        }
    }

    /// <summary>Shows the parameter list of the view: its name (the view's name) and how many groups and parameters it holds.</summary>
    internal class PV_Parameterlist : PV_FieldPane, IParaViewObject
    {
        private readonly TB_ParameterView.TB_HeaderRow header;
        private readonly TreeNode list;
        private readonly TextBox name;

        public PV_Parameterlist(TB_ParameterView.TB_HeaderRow header, TreeNode list)
        {
            this.header = header;
            this.list = list;
            name = AddText("Name", header.ViewName);
            int groups = 0, parameters = 0;
            Count(list, ref groups, ref parameters);
            AddText("Groups", groups.ToString()).ReadOnly = true;
            AddText("Parameters", parameters.ToString()).ReadOnly = true;
        }

        private static void Count(TreeNode node, ref int groups, ref int parameters)
        {
            foreach (TreeNode child in node.Nodes)
            {
                if (child.Tag is TB_ParameterView.TB_GroupRow) groups++;
                else if (child.Tag is TB_ParameterView.TB_ParameterRow) parameters++;
                Count(child, ref groups, ref parameters);
            }
        }

        public void TakeData()
        {
            header.ViewName = name.Text;
            list.Text = name.Text;
        }
    }

    /// <summary>Edits the desktops of the view (display resolution, file, introduction) in a grid bound to their table.</summary>
    internal class PV_Desktop : UserControl, IParaViewObject
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill };

        public PV_Desktop(TB_ParameterView view)
        {
            grid.DataSource = view.TB_Desktop;
            Controls.Add(grid);
        }

        public void TakeData()
        {
            grid.EndEdit();
            BindingContext[grid.DataSource].EndCurrentEdit();
        }
    }

    /// <summary>
    /// Lets the user choose a group (topic) of the view's parameter list and, when parameters are
    /// offered, tick the ones to add under it.
    /// </summary>
    internal class SelectExistingTopic : SelectionDialog
    {
        private readonly TreeView topics;
        private readonly CheckedListBox parameters = new CheckedListBox { Dock = DockStyle.Bottom, Height = 150, CheckOnClick = true };
        private readonly Dictionary<TreeNode, TreeNode> originals = new Dictionary<TreeNode, TreeNode>();
        private IPara[] offered = new IPara[0];

        public SelectExistingTopic() : this(new TreeView { HideSelection = false })
        {
        }

        private SelectExistingTopic(TreeView topics) : base("Select topic", topics)
        {
            this.topics = topics;
            Controls.Add(parameters);
            parameters.Visible = false;
        }

        public void SetView(TB_ParameterView view, TreeNode parameterList, ImageList images)
        {
            topics.ImageList = images;
            topics.Nodes.Clear();
            originals.Clear();
            TreeNode root = CopyGroups(parameterList);
            topics.Nodes.Add(root);
            root.Expand();
            topics.SelectedNode = root;
        }

        private TreeNode CopyGroups(TreeNode original)
        {
            TreeNode copy = new TreeNode(original.Text) { ImageKey = original.ImageKey, SelectedImageKey = original.SelectedImageKey, Tag = original.Tag };
            originals[copy] = original;
            foreach (TreeNode child in original.Nodes)
                if (child.Tag is TB_ParameterView.TB_GroupRow)
                    copy.Nodes.Add(CopyGroups(child));
            return copy;
        }

        /// <summary>The parameters offered for adding; all are ticked at first.</summary>
        public IPara[] Parameter
        {
            get { return offered; }
            set
            {
                offered = value ?? new IPara[0];
                parameters.Items.Clear();
                foreach (IPara p in offered)
                    parameters.Items.Add(string.Format("{0} {1}", p.Id, p.TextId), true);
                parameters.Visible = offered.Length > 0;
            }
        }

        public IPara[] SelectedParameter
        {
            get
            {
                List<IPara> list = new List<IPara>();
                foreach (int i in parameters.CheckedIndices)
                    list.Add(offered[i]);
                return list.ToArray();
            }
        }

        /// <summary>The chosen group's node in the editor's tree.</summary>
        public TreeNode SelectedTopic
        {
            get { return topics.SelectedNode == null ? null : originals[topics.SelectedNode]; }
        }

        public string SelectedNodePath
        {
            get { return topics.SelectedNode == null ? "" : topics.SelectedNode.FullPath; }
        }
    }

    /// <summary>Lets the user tick parameters of a list; all are ticked at first.</summary>
    internal class SelectParameter : SelectionDialog
    {
        private readonly CheckedListBox list;
        private IPara[] offered = new IPara[0];

        public SelectParameter() : this(new CheckedListBox { CheckOnClick = true })
        {
        }

        private SelectParameter(CheckedListBox list) : base("Select parameters", list)
        {
            this.list = list;
        }

        public IPara[] Parameter
        {
            get { return offered; }
            set
            {
                offered = value ?? new IPara[0];
                list.Items.Clear();
                foreach (IPara p in offered)
                    list.Items.Add(string.Format("{0} {1}", p.Id, p.TextId), true);
            }
        }

        public IPara[] SelectedParameter
        {
            get
            {
                List<IPara> l = new List<IPara>();
                foreach (int i in list.CheckedIndices)
                    l.Add(offered[i]);
                return l.ToArray();
            }
        }
    }

    /// <summary>
    /// The application that edits a parameter view: it hosts the parameter view editor on a view
    /// given as table, read from a view file, or built from a parameter set; Save writes the view
    /// back to its file.
    /// </summary>
    public class ParaViewEditorAppli : AApplication
    {
        private readonly ParameterViewEditor editor = new ParameterViewEditor { Dock = DockStyle.Fill };
        private readonly TB_ParameterView view;
        private string fileName;

        public ParaViewEditorAppli(TB_ParameterView view)
        {
            this.view = view;
            Controls.Add(editor);
            editor.SetView(view, view.TB_Header[0].ViewName, "");
            Text = view.TB_Header[0].ViewName;
        }

        /// <summary>Opens the view file fileName.</summary>
        public ParaViewEditorAppli(string fileName) : this(ReadView(fileName))
        {
            this.fileName = fileName;
            editor.OptionalFileInformation = new FileInfo(fileName);
        }

        /// <summary>A new view of the set's parameters, of the kind and header chosen in viewType; the window is linked to the set.</summary>
        public ParaViewEditorAppli(IParaSet set, Form_ViewTypeSelector viewType) : this(new ParameterViewBuilder(set, viewType).View)
        {
            LinkObject = set;
        }

        /// <summary>The view's name, and the set it is made of (e.g. "Motor of Parameter set").</summary>
        protected override string shortName
        {
            get
            {
                if (LinkObject != null) return string.Format("{0} of {1}", view.TB_Header[0].ViewName, LinkObject.TextId);
                return view.TB_Header[0].ViewName;
            }
        }

        private static TB_ParameterView ReadView(string fileName)
        {
            TB_ParameterView view = new TB_ParameterView();
            view.ReadXml(fileName);
            return view;
        }

        public ParameterViewEditor Editor { get { return editor; } }

        public TB_ParameterView View { get { return view; } }

        public override bool CanSave { get { return true; } }

        public override bool CanSaveAs { get { return true; } }

        public override void Save()
        {
            if (string.IsNullOrEmpty(fileName))
            {
                SaveAs();
                return;
            }
            if (editor.FlushAndCheckData())
                view.WriteXml(fileName);
        }

        public override void SaveAs()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Parameter views (*.dmpview)|*.dmpview", FileName = fileName ?? "" })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                fileName = dialog.FileName;
            }
            Save();
        }

        public override void Close()
        {
            editor.Close();
            base.Close();
        }
    }

    /// <summary>Lists the parameter view files found, each indented by its derivation level, with its device and versions.</summary>
    public class ParameterViewTableAppli : AApplication
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public ParameterViewTableAppli(ParameterViewTableElement[] views, ArrayList counters)
        {
            Text = "Parameter views";
            list.Columns.Add("View", 250);
            list.Columns.Add("Device", 120);
            list.Columns.Add("Versions", 100);
            list.Columns.Add("Path", 300);
            foreach (ParameterViewTableElement root in views)
                if (root.ParentView == null)
                    Add(root);
            Controls.Add(list);
            list.DoubleClick += (s, e) =>
            {
                if (list.SelectedItems.Count == 0) return;
                ParameterViewTableElement element = (ParameterViewTableElement)list.SelectedItems[0].Tag;
                (BService.Instance as IRegisterService).RegisterHandler.Add(new ParaViewEditorAppli(element.Path), Resource1.DeviceSet16);
            };
        }

        private void Add(ParameterViewTableElement element)
        {
            ListViewItem item = new ListViewItem(new string('\u00a0', 4 * element.Level) + element.Name) { Tag = element };
            item.SubItems.Add(string.Format("{0} ({1})", element.DeviceFamily, element.DeviceId));
            item.SubItems.Add(string.Format("{0} - {1}", element.VersionLow, element.VersionHigh));
            item.SubItems.Add(element.Path);
            if (element.ActiveLevel == 0)
                item.Font = new Font(list.Font, FontStyle.Bold);
            list.Items.Add(item);
            foreach (ParameterViewTableElement child in element.Derivative)
                Add(child);
        }
    }
}
