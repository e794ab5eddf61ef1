/*
 * A WinForms user control that lets the user decide, for one archive fragment, whether to include
 * it and where its data comes from. A checkbox turns the fragment on or off, a combo box picks a
 * source, and for the file source a button opens a file dialog. The host adds selectable sources
 * through SetSourceEnabledStatus and reads the result through Source and FilePath. Checkbox and
 * combo events funnel into SelectSource, which shows or hides the source and file widgets.
 * Firmware packages use their own dialog and remembered folder, while other files share one static
 * last-used folder across all instances.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Vendor.DriveServiceTool.Applications
{
    public class DeviceArchiveFragmentSelector : UserControl
    {
        /// <summary>
        /// Shared by every instance: the folder of the last non-firmware file chosen or assigned,
        /// used to seed the ftp dialog's start folder.
        /// </summary>
        private static DirectoryInfo lastDir = null;
        public DirectoryInfo Directory;

        /// <summary>
        /// Initial path label text from resources; while the label still equals it, no file has
        /// been chosen, which comboBox_source_SelectionChangeCommitted uses to open the dialog
        /// right away.
        /// </summary>
        string NoFileSelectedName;
        /// <summary>
        /// Filter the ftp dialog had after designer setup, kept so hosts can restore it after
        /// changing FileDialogFilter.
        /// </summary>
        string defaultFileDialogFilter = "";
        bool isFirmwarePackage = false;
        /// <summary>
        /// Per-instance counterpart of lastDir for the firmware dialog.
        /// </summary>
        DirectoryInfo lastFirmwareDirectory = null;

        public object fragment;

        private IContainer components = null;
        private Button button_fileSelect;
        private Label label_filePath;
        private OpenFileDialog openFileDialog_ftp;
        private Label subname_label;
        private CheckBox checkBox_fragment;
        private ComboBox comboBox_source;
        private Label label_sourceText;
        private Label label_sourceImage;
        private ImageList imageList1;
        private Panel panel1;
        private OpenFileDialog openFileDialog_comfwarc;

        public DeviceArchiveFragmentSelector()
        {
            InitializeComponent();

            // Must run after InitializeComponent so these capture the resource-supplied texts.
            NoFileSelectedName = label_filePath.Text;
            defaultFileDialogFilter = openFileDialog_ftp.Filter;            
        }

        public DeviceArchiveFragmentSelector(object fragment, string name, string subName, DirectoryInfo dir):this()
        {
            this.fragment = fragment;
            this.checkBox_fragment.Text = name;
            this.subname_label.Text = string.Format("({0})",subName);
            // Drops the two placeholder strings the designer added, so the list then holds only
            // ItemSelector objects added through SetSourceEnabledStatus; hasItem and deleteItem
            // cast every item to ItemSelector.
            comboBox_source.Items.Clear();
            
            this.Directory = dir;
        }

        /// <summary>
        /// Uses the fragment's ToString as the checkbox text; the empty sub name makes the sub
        /// label read "()".
        /// </summary>
        public DeviceArchiveFragmentSelector(object fragment, DirectoryInfo dir)
            : this(fragment, fragment.ToString(), "", dir)
        {
        }

        public DeviceArchiveFragmentSelector(object fragment, string name, string subName, DirectoryInfo dir,bool isFirmwarePackage)
            : this(fragment, name, subName,dir)
        {
            this.isFirmwarePackage = isFirmwarePackage;
        }

        public string FragmentName
        {
            get
            {
                return checkBox_fragment.Text;
            }
        }

        public string FragementSubName 
        {
            get 
            { 
                return subname_label.Text; 
            } 
        }

        public bool IsFirmwarePackage 
        { 
            get 
            { 
                return isFirmwarePackage; 
            } 
            set 
            { 
                isFirmwarePackage = value; 
            } 
        }

        public DirectoryInfo LastFirmwareDirectory
        {
            get { return lastFirmwareDirectory; }
            set { lastFirmwareDirectory = value; }
        }

        private bool hasItem(SourceType source)
        {
            foreach (Object obj in this.comboBox_source.Items)
            {
                if (((ItemSelector)obj).selector == source) return true;
            }

            return false;
        }

        /// <summary>
        /// addItem refuses duplicates, so at most one item matches here.
        /// </summary>
        private void deleteItem(SourceType source)
        {
            ItemSelector itemfound = null;
            foreach (ItemSelector selector in this.comboBox_source.Items)
            {
                if (selector.selector == source) { itemfound = selector; }
            }
            if (itemfound != null)
            {
                this.comboBox_source.Items.Remove(itemfound);
            }
        }

        /// <summary>
        /// Adds the shared singleton for the source, so the combo holds the same instance that
        /// SetSourceCheckedStatus and SelectSource compare by reference.
        /// </summary>
        private void addItem(SourceType source)
        {
            if (!hasItem(source))
            {
                this.comboBox_source.Items.Add(ItemSelector.GetItemInstance(source));
            }
        }

        public bool FragmentChecked
        {
            get { return checkBox_fragment.Checked; }
            set { checkBox_fragment.Checked = value; }
        }

        /// <summary>
        /// Ignore only enables or disables the fragment checkbox. Any other source also forces the
        /// checkbox enabled and checked, which, if it was unchecked, raises CheckedChanged and so
        /// runs SelectSource, before the source is added to or removed from the combo.
        /// </summary>
        public void SetSourceEnabledStatus(SourceType type, bool enabled)
        {
            switch (type)
            {
                case SourceType.Ignore:
                    checkBox_fragment.Enabled = enabled;
                    break;

                default:
                    checkBox_fragment.Enabled = checkBox_fragment.Checked = true;

                    if (enabled) addItem(type);
                    else deleteItem(type);

                    break;
            }
        }

        /// <summary>
        /// For Ignore, passing true unchecks the fragment; otherwise the source's singleton is
        /// selected, and GetItemInstance gives null for a type it does not map.
        /// </summary>
        private void SetSourceCheckedStatus(SourceType type, bool ischecked)
        {
            switch (type)
            {
                case SourceType.Ignore:
                    checkBox_fragment.Checked = !ischecked;
                    break;

                default:
                    comboBox_source.SelectedItem = ItemSelector.GetItemInstance(type);
                    break;
            }
        }

        public SourceType Source
        {
            get
            {
                // An unchecked fragment reports Ignore even if a source is still selected in the
                // combo.
                if ((!checkBox_fragment.Checked) || (comboBox_source.SelectedItem == null))
                {
                    return SourceType.Ignore;
                }
                else
                {
                    return (comboBox_source.SelectedItem as ItemSelector).Selector;
                }
            }

            set
            {
                // Always passes true, so assigning Ignore or None unchecks the fragment.
                SetSourceCheckedStatus(value, true);                
            }
        }

        /// <summary>
        /// Stored statically on ItemSelector, so setting it on one control changes the File entry
        /// text in every instance.
        /// </summary>
        public string FilePathHint
        {
            get 
            {
                return ItemSelector.FilePathHint;
            }
            set
            {
                ItemSelector.FilePathHint = value;
            }
        }

        public string FilePath
        {
            get
            {
                return this.label_filePath.Text;
            }
            set
            {
                // GetDirectoryName returns null for null or a root such as C:\, and new
                // DirectoryInfo(null) then throws; the empty catch swallows that, leaving label,
                // dialog and remembered folder unchanged.
                try
                {
                    if (IsFirmwarePackage)
                    {
                        LastFirmwareDirectory = new DirectoryInfo(Path.GetDirectoryName(value));
                        openFileDialog_comfwarc.FileName = value;

                    }
                    else
                    {
                        lastDir = new DirectoryInfo(Path.GetDirectoryName(value));
                        this.openFileDialog_ftp.FileName = value;
                    }
                    this.label_filePath.Text = value;
                }
                catch {}

            }
        }

        /// <summary>
        /// Exceptions from the dialog or path handling are shown to the user through the service
        /// instead of escaping the click handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                SelectFile();
            }
            catch (Exception ex)
            {
                Vendor.DriveServiceTool.Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        private void SelectFile()
        {
            if (IsFirmwarePackage)
            {
                // The start folder is seeded only while empty: first from the remembered firmware
                // folder, else from the device settings documents folder; after that each
                // successful pick overwrites it.
                if ((openFileDialog_comfwarc.InitialDirectory == null) || (openFileDialog_comfwarc.InitialDirectory == ""))
                {

                    if (LastFirmwareDirectory != null)
                    {
                        this.openFileDialog_comfwarc.InitialDirectory = this.LastFirmwareDirectory.FullName;
                    }
                    else
                    {
                        this.openFileDialog_comfwarc.InitialDirectory = Vendor.DriveServiceTool.Abstracts.BService.Instance.Directories.DirDocuments_DeviceSettings;
                    }
                }

                if (openFileDialog_comfwarc.ShowDialog() == DialogResult.OK)
                {
                    this.label_filePath.Text = openFileDialog_comfwarc.FileName;
                    // Switches the path label from the designer's DarkRed to normal text color to
                    // mark that a file is set.
                    this.label_filePath.ForeColor = System.Drawing.SystemColors.ControlText;
                    LastFirmwareDirectory = new DirectoryInfo(Path.GetDirectoryName(openFileDialog_comfwarc.FileName));
                    this.openFileDialog_comfwarc.InitialDirectory = this.LastFirmwareDirectory.FullName;
                }
            }
            else
            {
                if ((openFileDialog_ftp.InitialDirectory == null) || (openFileDialog_ftp.InitialDirectory == ""))
                {

                    // lastDir is static, so a folder picked in any instance becomes the start
                    // folder of the next instance that opens its dialog for the first time.
                    if (lastDir != null)
                    {
                        this.openFileDialog_ftp.InitialDirectory = lastDir.FullName;
                    }
                    else
                    {
                        this.openFileDialog_ftp.InitialDirectory = Vendor.DriveServiceTool.Abstracts.BService.Instance.Directories.DirDocuments_DeviceSettings;
                    }
                }

                if (openFileDialog_ftp.ShowDialog() == DialogResult.OK)
                {
                    this.label_filePath.Text = openFileDialog_ftp.FileName;
                    this.label_filePath.ForeColor = System.Drawing.SystemColors.ControlText;
                    lastDir = new DirectoryInfo(Path.GetDirectoryName(openFileDialog_ftp.FileName));
                    this.openFileDialog_ftp.InitialDirectory = lastDir.FullName;
                }
            }
        }

        private void SelectSource()
        {
            switch(this.Source)
            {
                case SourceType.Ignore:
                    this.label_filePath.Visible = this.button_fileSelect.Visible = this.label_sourceImage.Visible = this.label_sourceText.Visible = this.comboBox_source.Visible = false;
                    break;

                default:
                    this.comboBox_source.Visible = this.label_sourceText.Visible = this.label_sourceImage.Visible = 
                        this.label_filePath.Visible = this.button_fileSelect.Visible = true;

                    // The enum name is the key of the matching image set in InitializeComponent;
                    // for example Device (1) gives key "Device".
                    this.label_sourceImage.ImageKey = Enum.GetName(typeof(SourceType),this.Source);
                    // Reference check against the singleton: the path label and browse button stay
                    // visible only for File and are hidden for Device and Restore.
                    this.label_filePath.Visible = this.button_fileSelect.Visible = (this.comboBox_source.SelectedItem == ItemSelector.GetItemInstance(SourceType.File));

                    break;
            }
        }

        private void checkBox_fragment_CheckedChanged(object sender, EventArgs e)
        {
            SelectSource();
        }

        private void comboBox_source_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Picking File while the label still shows the initial text opens the dialog at
                // once; SelectionChangeCommitted fires only on a user choice, so setting Source in
                // code does not open it.
                if ((Source == SourceType.File) && this.label_filePath.Text.Equals(NoFileSelectedName))
                {
                    SelectFile();
                }           
            }
            catch (Exception ex)
            {
                Vendor.DriveServiceTool.Abstracts.BService.Instance.ShowException(ex, this);
            }

        }

        /// <summary>
        /// SelectedIndexChanged also fires when code sets SelectedItem, so the layout follows the
        /// Source setter too.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SelectSource();
            }
            catch (Exception ex)
            {
                Vendor.DriveServiceTool.Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        public string DefaultFileDialogFilter { get { return defaultFileDialogFilter; } }

        /// <summary>
        /// Affects only the non-firmware dialog; the firmware dialog keeps its resource filter.
        /// </summary>
        public string FileDialogFilter 
        { 
            get 
            {
                return this.openFileDialog_ftp.Filter; 
            }
            set
            {
                this.openFileDialog_ftp.Filter = value;
            }
        }

        public string FileNameRecommendation
        {
            get
            {
                // Returns just the name part when the stored name contains a directory separator,
                // e.g. C:\fw\a.ftp gives a.ftp; a bare name is returned as is, and any exception
                // yields an empty string.
                try
                {
                    if (IsFirmwarePackage)
                    {
                        if (openFileDialog_comfwarc.FileName.Contains(new string(Path.DirectorySeparatorChar, 1)))
                            return Path.GetFileName(openFileDialog_comfwarc.FileName);
                        return openFileDialog_comfwarc.FileName;
                    }
                    else
                    {
                        if (openFileDialog_ftp.FileName.Contains(new string(Path.DirectorySeparatorChar, 1)))
                            return Path.GetFileName(openFileDialog_ftp.FileName);
                        return openFileDialog_ftp.FileName;
                    }
                }
                catch { }
                return "";
            }
            // Writes the same dialog FileName that the FilePath setter writes, so whichever is set
            // last wins.
            set
            {
                if (IsFirmwarePackage)
                {
                    openFileDialog_comfwarc.FileName = value;
                }
                else
                {
                    openFileDialog_ftp.FileName = value;
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup; the image keys File, Device and Restore must stay equal to the
        /// SourceType names SelectSource uses, and the combo's two resource strings are removed by
        /// the four-argument constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceArchiveFragmentSelector));
            this.button_fileSelect = new System.Windows.Forms.Button();
            this.label_filePath = new System.Windows.Forms.Label();
            this.openFileDialog_ftp = new System.Windows.Forms.OpenFileDialog();
            this.subname_label = new System.Windows.Forms.Label();
            this.checkBox_fragment = new System.Windows.Forms.CheckBox();
            this.comboBox_source = new System.Windows.Forms.ComboBox();
            this.label_sourceText = new System.Windows.Forms.Label();
            this.label_sourceImage = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.openFileDialog_comfwarc = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_fileSelect
            // 
            resources.ApplyResources(this.button_fileSelect, "button_fileSelect");
            this.button_fileSelect.Name = "button_fileSelect";
            this.button_fileSelect.UseVisualStyleBackColor = true;
            this.button_fileSelect.Click += new System.EventHandler(this.button1_Click);
            // 
            // label_filePath
            // 
            resources.ApplyResources(this.label_filePath, "label_filePath");
            this.label_filePath.AutoEllipsis = true;
            this.label_filePath.ForeColor = System.Drawing.Color.DarkRed;
            this.label_filePath.Name = "label_filePath";
            // 
            // openFileDialog_ftp
            // 
            this.openFileDialog_ftp.DefaultExt = "ftp";
            resources.ApplyResources(this.openFileDialog_ftp, "openFileDialog_ftp");
            this.openFileDialog_ftp.SupportMultiDottedExtensions = true;
            // 
            // subname_label
            // 
            resources.ApplyResources(this.subname_label, "subname_label");
            this.subname_label.AutoEllipsis = true;
            this.subname_label.BackColor = System.Drawing.Color.GhostWhite;
            this.subname_label.Name = "subname_label";
            // 
            // checkBox_fragment
            // 
            resources.ApplyResources(this.checkBox_fragment, "checkBox_fragment");
            this.checkBox_fragment.BackColor = System.Drawing.Color.GhostWhite;
            this.checkBox_fragment.Name = "checkBox_fragment";
            this.checkBox_fragment.UseVisualStyleBackColor = false;
            this.checkBox_fragment.CheckedChanged += new System.EventHandler(this.checkBox_fragment_CheckedChanged);
            // 
            // comboBox_source
            // 
            resources.ApplyResources(this.comboBox_source, "comboBox_source");
            this.comboBox_source.FormattingEnabled = true;
            this.comboBox_source.Items.AddRange(new object[] {
            resources.GetString("comboBox_source.Items"),
            resources.GetString("comboBox_source.Items1")});
            this.comboBox_source.Name = "comboBox_source";
            this.comboBox_source.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox_source.SelectionChangeCommitted += new System.EventHandler(this.comboBox_source_SelectionChangeCommitted);
            // 
            // label_sourceText
            // 
            resources.ApplyResources(this.label_sourceText, "label_sourceText");
            this.label_sourceText.Name = "label_sourceText";
            // 
            // label_sourceImage
            // 
            resources.ApplyResources(this.label_sourceImage, "label_sourceImage");
            this.label_sourceImage.AutoEllipsis = true;
            this.label_sourceImage.BackColor = System.Drawing.Color.GhostWhite;
            this.label_sourceImage.ImageList = this.imageList1;
            this.label_sourceImage.Name = "label_sourceImage";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "File");
            this.imageList1.Images.SetKeyName(1, "Device");
            this.imageList1.Images.SetKeyName(2, "Restore");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.GhostWhite;
            this.panel1.Controls.Add(this.checkBox_fragment);
            this.panel1.Controls.Add(this.subname_label);
            this.panel1.Controls.Add(this.label_sourceImage);
            this.panel1.Name = "panel1";
            // 
            // openFileDialog_comfwarc
            // 
            this.openFileDialog_comfwarc.DefaultExt = "comfwarc";
            resources.ApplyResources(this.openFileDialog_comfwarc, "openFileDialog_comfwarc");
            this.openFileDialog_comfwarc.SupportMultiDottedExtensions = true;
            // 
            // DeviceArchiveFragmentSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_filePath);
            this.Controls.Add(this.button_fileSelect);
            this.Controls.Add(this.label_sourceText);
            this.Controls.Add(this.comboBox_source);
            this.Name = "DeviceArchiveFragmentSelector";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Combo entry for one source; one static instance per source lets selection checks compare
        /// by reference.
        /// </summary>
        private class ItemSelector
        {
            /// <summary>
            /// Extra text shown after the File entry's label when not null.
            /// </summary>
            public static string FilePathHint = null;

            private static ItemSelector fileItem = new ItemSelector(SourceType.File);
            private static ItemSelector deviceItem = new ItemSelector(SourceType.Device);
            private static ItemSelector restoreItem = new ItemSelector(SourceType.Restore);

            public SourceType selector;

            public ItemSelector(SourceType type)
            {
                selector = type;
            }

            /// <summary>
            /// Ignore, and its alias None, map to null.
            /// </summary>
            public static ItemSelector GetItemInstance(SourceType type)
            {
                switch (type)
                {
                    case SourceType.Device:
                        return deviceItem;

                    case SourceType.File:
                        return fileItem;

                    case SourceType.Restore:
                        return restoreItem;

                    default:
                        return null;
                }
            }

            public SourceType Selector
            {
                get { return selector; }
            }

            /// <summary>
            /// File gets the hint in parentheses, e.g. hint "USB" gives the file text followed by "
            /// (USB)"; without a hint only the resource text is shown.
            /// </summary>
            public override string ToString()
            {
                switch (selector)
                {
                    case SourceType.File:
                        if (FilePathHint == null)
                            return Properties.Resources.Text_CmLd_Source_File;
                        return string.Format("{0} ({1})", Properties.Resources.Text_CmLd_Source_File, FilePathHint);

                    case SourceType.Device:
                        return Properties.Resources.Text_CmLd_Source_Device;

                    case SourceType.Restore:
                        return Properties.Resources.Text_CmLd_Source_Restore;

                    default:
                        return selector.ToString();
                }
            }
        }

        /// <summary>
        /// None is an alias of Ignore (0), the value Source reports when the fragment is left out.
        /// </summary>
        public enum SourceType
        {
            Ignore = 0,
            None = Ignore,
            Device = 1,
            File = 2,
            Restore = 3,
        }

    }
}
