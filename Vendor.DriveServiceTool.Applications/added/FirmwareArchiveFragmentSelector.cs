// Written for the gap `FirmwareArchiveFragmentSelector` of 017 (user: FirmwareArchiveBuilderAssi_0):
// one firmware folder of the device's file system in the firmware archive builder. The user picks
// where its content comes from: the device (its files are copied), local files (picked here),
// Hide (the folder goes into the archive empty and flagged) or Nothing (left out).
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Applications
{
    public class FirmwareArchiveFragmentSelector : UserControl
    {
        public enum SourceType { Device, File, Hide, Nothing }

        /// <summary>The staging folder of the fragment in the archive.</summary>
        public DirectoryInfo Directory;
        /// <summary>The fragment itself (the device file system's folder).</summary>
        public object fragment;

        private readonly bool multipleFiles;
        private readonly List<string> files = new List<string>();
        private readonly Label name_label = new Label { AutoSize = true };
        private readonly Label subName_label = new Label { AutoSize = true };
        private readonly ComboBox source_comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
        private readonly Button files_button = new Button { Text = "...", Width = 30 };
        private readonly Label files_label = new Label { AutoSize = true };

        public FirmwareArchiveFragmentSelector()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            panel.Controls.AddRange(new Control[] { name_label, subName_label, source_comboBox, files_button, files_label });
            Controls.Add(panel);
            Width = 560;
            Height = 30;
            source_comboBox.SelectedIndexChanged += (s, e) => files_button.Enabled = Source == SourceType.File;
            files_button.Click += (s, e) => PickFiles();
        }

        /// <param name="multipleFiles">Whether the folder takes more than one file, so that several can be picked.</param>
        public FirmwareArchiveFragmentSelector(object fragment, string name, string subName, DirectoryInfo dir, bool multipleFiles)
            : this()
        {
            this.fragment = fragment;
            this.Directory = dir;
            this.multipleFiles = multipleFiles;
            name_label.Text = name;
            subName_label.Text = subName;
        }

        public string FragmentName { get { return name_label.Text; } }

        /// <summary>The local files of the File source.</summary>
        public string[] Files
        {
            get { return files.ToArray(); }
            set
            {
                files.Clear();
                if (value != null) files.AddRange(value);
                files_label.Text = string.Join("; ", files.ConvertAll(Path.GetFileName).ToArray());
            }
        }

        /// <summary>Offers a source in the list, or takes it out.</summary>
        public void SetSourceEnabledStatus(SourceType type, bool enabled)
        {
            if (enabled && !source_comboBox.Items.Contains(type)) source_comboBox.Items.Add(type);
            if (!enabled) source_comboBox.Items.Remove(type);
        }

        /// <summary>The chosen source; Nothing while none is chosen.</summary>
        public SourceType Source
        {
            get { return source_comboBox.SelectedItem == null ? SourceType.Nothing : (SourceType)source_comboBox.SelectedItem; }
            set
            {
                SetSourceEnabledStatus(value, true);
                source_comboBox.SelectedItem = value;
            }
        }

        private void PickFiles()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = multipleFiles, Title = FragmentName })
            {
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                    Files = dlg.FileNames;
            }
        }
    }
}
