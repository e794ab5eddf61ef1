// The choice dialogs of the parameter view editor's panes (no file held them): a parameter group
// of the view, a dialog of the device's plug-in, an icon of an image list, a help topic.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>A dialog holding one list or tree and OK/Cancel.</summary>
    public class SelectionDialog : Form
    {
        protected SelectionDialog(string title, Control content)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(420, 480);
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(buttons);
        }
    }

    /// <summary>A parameter group of a view as the group list offers it.</summary>
    public class ParaGroupListEntry
    {
        public Guid Guid;
        public string Name = "";
        public string ParentGroup = "";
        public string Introduction = "";
        /// <summary>The group's icon as a hex string (empty: none).</summary>
        public string IconData = "";

        public override string ToString()
        {
            return ParentGroup.Length == 0 ? Name : ParentGroup + "->" + Name;
        }
    }

    /// <summary>Lists the parameter groups of a view (by path); OK with the first entry "(none)" selects no group.</summary>
    public class Form_ParaGroupList : SelectionDialog
    {
        private readonly ListBox list;

        public Form_ParaGroupList(TB_ParameterView view, string parentViewFolder)
            : this(view, parentViewFolder, new ListBox())
        {
        }

        private Form_ParaGroupList(TB_ParameterView view, string parentViewFolder, ListBox list)
            : base("Parameter groups", list)
        {
            this.list = list;
            list.Items.Add("(none)");
            foreach (TB_ParameterView.TB_GroupRow row in view.TB_Group)
            {
                Guid guid;
                try { guid = new Guid(row.Guid); }
                catch { continue; }
                list.Items.Add(new ParaGroupListEntry
                {
                    Guid = guid,
                    Name = row.Name ?? "",
                    ParentGroup = row.ParentGroup ?? "",
                    Introduction = row.Introduction ?? "",
                    IconData = row.IconOpened ?? ""
                });
            }
            list.SelectedIndex = 0;
            list.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        }

        /// <summary>The chosen group; null for none.</summary>
        public ParaGroupListEntry SelectedGroup
        {
            get { return list.SelectedItem as ParaGroupListEntry; }
        }

        public Guid SelectedGroupGuid
        {
            get { return SelectedGroup == null ? Guid.Empty : SelectedGroup.Guid; }
            set
            {
                list.SelectedIndex = 0;
                for (int i = 1; i < list.Items.Count; i++)
                    if (((ParaGroupListEntry)list.Items[i]).Guid == value)
                        list.SelectedIndex = i;
            }
        }
    }

    /// <summary>Lists the dialogs a plug-in's dialog manager knows; OK with "(none)" selects no dialog.</summary>
    public class Form_ApplicationList : SelectionDialog
    {
        private readonly ListBox list;

        private class Entry
        {
            public IDialogData Data;
            public override string ToString() { return Data.FullTypeName; }
        }

        public Form_ApplicationList(IDialogManager manager) : this(manager, new ListBox())
        {
        }

        private Form_ApplicationList(IDialogManager manager, ListBox list) : base("Dialogs", list)
        {
            this.list = list;
            list.Items.Add("(none)");
            IDictionary<Guid, string> guids;
            IDictionary<string, System.Reflection.Assembly> assemblies;
            IDictionary<string, IDialogData> data;
            manager.CloneDictionaries(out guids, out assemblies, out data);
            List<string> names = new List<string>(data.Keys);
            names.Sort(StringComparer.OrdinalIgnoreCase);
            foreach (string name in names)
                list.Items.Add(new Entry { Data = data[name] });
            list.SelectedIndex = 0;
        }

        /// <summary>The chosen dialog's data (an IDialogData); null for none.</summary>
        public object SelectedData
        {
            get { Entry e = list.SelectedItem as Entry; return e == null ? null : e.Data; }
        }

        public Guid SelectedDialog
        {
            get { IDialogData d = SelectedData as IDialogData; return d == null ? Guid.Empty : d.Guid; }
            set
            {
                list.SelectedIndex = 0;
                for (int i = 1; i < list.Items.Count; i++)
                    if (((Entry)list.Items[i]).Data.Guid == value)
                        list.SelectedIndex = i;
            }
        }
    }

    /// <summary>Shows the images of an image list; OK takes the selected one.</summary>
    public class IconSelector : SelectionDialog
    {
        private readonly ListView icons;
        private readonly ImageList images;

        public IconSelector(ImageList images) : this(images, new ListView())
        {
        }

        private IconSelector(ImageList images, ListView icons) : base("Icons", icons)
        {
            this.images = images;
            this.icons = icons;
            icons.View = View.LargeIcon;
            icons.MultiSelect = false;
            icons.LargeImageList = images;
            for (int i = 0; i < images.Images.Count; i++)
                icons.Items.Add(new ListViewItem(images.Images.Keys[i], i));
            if (icons.Items.Count > 0)
                icons.Items[0].Selected = true;
        }

        /// <summary>The chosen image; null when the list is empty or nothing is selected.</summary>
        public Image SelectedImage
        {
            get { return icons.SelectedIndices.Count == 0 ? null : images.Images[icons.SelectedIndices[0]]; }
        }
    }

    /// <summary>Lists the help topics found in the help files; OK takes the selected topic as help ID.</summary>
    public class Form_HelpList : SelectionDialog
    {
        private readonly ListBox list;

        /// <summary>The chosen topic; empty when none was chosen.</summary>
        public string selectedId = "";

        public Form_HelpList(List<IHelpResult> results, string actualId) : this(results, actualId, new ListBox())
        {
        }

        private Form_HelpList(List<IHelpResult> results, string actualId, ListBox list) : base("Help topics", list)
        {
            this.list = list;
            foreach (IHelpResult r in results)
                list.Items.Add(r.Topic);
            list.SelectedItem = actualId;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK && list.SelectedItem != null)
                selectedId = list.SelectedItem.ToString();
            base.OnFormClosed(e);
        }
    }
}
