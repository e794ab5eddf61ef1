/*
 * Lets the user pick a data set file from a combo box filled by scanning folders, and reports the
 * pick through _SelectionChanged. Callers set the filter properties (_Directories, _FileExtension,
 * hide prefix and suffix, contained strings, path display) and then call Scan. Scan rebuilds
 * FileList, which maps each display key to its FileInfo, and refills the combo items and
 * autocomplete list with the sorted keys. _AdditionalFile adds single entries between scans. When
 * the combo selection or text changes, the handlers resolve the chosen file through
 * _SelectedDataSet and _Selection_Valid and raise the event with its path and validity, while
 * DataType only swaps the icon and hint text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Represents a <see cref="DataSetSelectorX"/> control.
    /// </summary>
    public class DataSetSelectorX : UserControl
    {
        #region types

        /// <summary>
        /// An enumeration of available data set types.
        /// </summary>
        public enum DataSetDataType
        {
            /// <summary>
            /// General type.
            /// </summary>
            General,
            /// <summary>
            /// Motor type.
            /// </summary>
            Motor,
            /// <summary>
            /// Encoder type.
            /// </summary>
            Encoder,
            /// <summary>
            /// Digital scope type.
            /// </summary>
            DigitalScope,
            /// <summary>
            /// Temperature sensor type.
            /// </summary>
            TemperatureSensor,
            /// <summary>
            /// Motor brake type.
            /// </summary>
            MotorBrake,
            // the names the views set; Form_DataSetSelector's names too, as it passes its type on by name
            DeviceSettingMotor = Motor, DeviceSettingEncoder = Encoder, DeviceSettingMotorBrake = MotorBrake, Serco = Motor, SO_MOTOR_DATA = Motor, íParaMotorDataSet = Motor,
            /// <summary>
            /// Each alias shares the numeric value of its base member, so a value parsed from any
            /// of these names compares equal to one of the six base types and takes its switch
            /// case; for example ENCODER_DATA is Encoder.
            /// </summary>
            ENCODER = Encoder, ENCODER_DATA = Encoder, EncoderFile = Encoder, AXISSPEC = General, OnlyAxisDataSets = General, CompleteDevice = General
        };

        #endregion

        #region attributes

        /// <summary>
        /// Backing field for DataType; its default matches the initial icon key "General" set in
        /// InitializeComponent.
        /// </summary>
        private DataSetDataType _DataType = DataSetDataType.General;
        /// <summary>
        /// Number of leading subfolders, counted from the scanned root, that Scan drops from the
        /// key when _ShowPartialPath is on; 0 or a value above the folder depth keeps the whole
        /// relative path.
        /// </summary>
        private int partialPathHideLevel = 0;
        private bool showPartialPath = false;
        private bool upperCase = true;
        private string[] directories;
        private string fileExtension = "*";
        /// <summary>
        /// Both hide strings are stored already upper- or lower-cased according to _UpperCase at
        /// the time they are set, because Scan compares them against a file name cased the same
        /// way.
        /// </summary>
        private string hideFileNameStart = "";
        private string hideFileNameEnd = "";
        /// <summary>
        /// Every one of these must occur, case-sensitively, in a key for its file to be listed; the
        /// empty default lists every file.
        /// </summary>
        private string[] containedStrings = new string[0];

        /// <summary>
        /// Maps a display key to its file; the keys are exactly the strings in comboBox1, so the
        /// combo text is what looks a file up. Filled by Scan and _AdditionalFile.
        /// </summary>
        private Dictionary<string, FileInfo> FileList = new Dictionary<string, FileInfo>();

        #endregion

        /// <summary>
        /// Occurs if the selection changed.
        /// </summary>
        public event SelectionChangedHandler _SelectionChanged;

        /// <summary>
        /// Default constructor. Initializes a new instance of the <see cref="DataSetSelectorX"/> class.
        /// </summary>
        public DataSetSelectorX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data type of the data set type the <see cref="DataSetSelectorX"/> is used to select.
        /// </summary>
        [DefaultValue("General")]
        public DataSetDataType DataType
        {
            get
            {
                return _DataType;
            }
            set
            {
                _DataType = value;
                // Reassigning the image list undoes a custom _Data_Icon, and the key lookup relies
                // on the image names set in InitializeComponent matching the enum names.
                label_DataType.ImageList = imageList1;
                label_DataType.ImageKey = value.ToString();

                switch (value)
                {
                    case DataSetDataType.Motor:
                        this._Hint_Text = Resource1.DataSetSelector_Motor;
                        break;
                    case DataSetDataType.Encoder:
                        this._Hint_Text = Resource1.DataSetSelector_Encoder;
                        break;
                    case DataSetDataType.General:
                        this._Hint_Text = Resource1.DataSetSelector_General;
                        break;
                    case DataSetDataType.DigitalScope:
                        this._Hint_Text = Resource1.DataSetSelector_DigitalScope;
                        break;
                    case DataSetDataType.MotorBrake:
                        this._Hint_Text = Resource1.DataSetSelector_MotorBrake;
                        break;
                    // TemperatureSensor and any value without a case keep whatever hint text was
                    // shown before.
                    case DataSetDataType.TemperatureSensor:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// How many partials of a <see cref="DirectoryInfo"/> should be expanded in the selector list.
        /// </summary>
        [DefaultValue(0)]
        public int _PartialPathHideLevel
        {
            get
            {
                return partialPathHideLevel;
            }
            set
            {
                partialPathHideLevel = value;
            }
        }

        /// <summary>
        /// Determines if the whole or only a part of the data set file info directory string.
        /// </summary>
        [DefaultValue(false)]
        public bool _ShowPartialPath
        {
            get
            {
                return showPartialPath;
            }
            set
            {
                showPartialPath = value;
            }
        }

        /// <summary>
        /// Determines if all file info strings should be transformed to an upper case format.
        /// </summary>
        [DefaultValue(true)]
        public bool _UpperCase
        {
            get
            {
                return upperCase;
            }
            set
            {
                upperCase = value;
            }
        }

        /// <summary>
        /// Contains list of directories selected for search.
        /// </summary>     
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string[] _Directories
        {
            get
            {
                return directories;
            }
            set
            {
                directories = value;
            }
        }

        /// <summary>
        /// The data set file extensions selected for search.
        /// </summary>
        [DefaultValue("*")]
        public string _FileExtension
        {
            get
            {
                return fileExtension;
            }
            set
            {
                fileExtension = value;
            }
        }

        /// <summary>
        /// The data set info string beginning that should not be shown in the list
        /// </summary>
        [DefaultValue("")]
        public string _HideFileNameStart
        {
            get
            {
                return hideFileNameStart;
            }
            set
            {
                // Casing is applied once here so Scan only has to case the file name; changing
                // _UpperCase later does not recase a value already stored.
                hideFileNameStart = _UpperCase ?
                    value.ToUpper(System.Globalization.CultureInfo.InvariantCulture) :
                    value.ToLower(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The data set info string end that should not be shown in the list
        /// </summary>
        [DefaultValue("")]
        public string _HideFileNameEnd
        {
            get
            {
                return hideFileNameEnd;
            }
            set
            {
                hideFileNameEnd = _UpperCase ?
                    value.ToUpper(System.Globalization.CultureInfo.InvariantCulture) :
                    value.ToLower(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Get or sets a list of strings the file name should contain.
        /// </summary>
        public string[] _ContainedStrings
        {
            get
            {
                return containedStrings;
            }
            set
            {
                containedStrings = value;
            }
        }

        /// <summary>
        /// Add an additional data set file that is not in the list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public KeyValuePair<string, FileInfo> _AdditionalFile
        {
            set
            {
                // Refresh re-reads the file so Exists and the other values reflect the disk now;
                // Dictionary.Add throws ArgumentException on a key already listed, before the
                // combo is touched, and the next Scan clears the entry again.
                value.Value.Refresh();
                this.FileList.Add(value.Key, value.Value);
                this.comboBox1.Items.Add(value.Key);
                // also preselect the new added entry
                this.comboBox1.SelectedItem = value.Key;
            }
        }

        /// <summary>
        /// Invalidates the current data set selection.
        /// </summary>
        public void _ResetCurrentSelection()
        {
            // Setting -1 clears the selected item; when an item was selected this raises
            // SelectedIndexChanged, so subscribers receive an empty path and false.
            this.comboBox1.SelectedIndex = -1;
        }

        /// <summary>
        /// Scans the <see cref="_Directories"/> for data sets.
        /// </summary>
        public void Scan()
        {
            // With no directories set, the previous list is kept as it was.
            if (this._Directories == null)
                return;

            // The wait cursor is reset in the finally block even when a step throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                // Clearing first means entries from earlier scans and from _AdditionalFile
                // disappear unless they are found again.
                FileList.Clear();
                foreach (string dir in this._Directories)
                {
                    DirectoryInfo di = new DirectoryInfo(dir);
                    // Folders that do not exist are skipped without notice.
                    if (di.Exists == false)
                        continue;
                    // Per-folder flag so that at most one exception dialog is shown for each
                    // scanned folder, however many of its files fail.
                    bool eout = false;
                    
                    // The pattern is "*." plus the extension, searched through all subfolders; the
                    // default "*" gives "*.*" and "xml" gives "*.xml".
                    foreach (FileInfo fi in di.GetFiles(string.Format("*.{0}", this.fileExtension), System.IO.SearchOption.AllDirectories))
                    {
                        try
                        {
                            // Example with upper casing, hide start "MOTOR_" and hide end "_DS":
                            // MOTOR_X100_DS.xml gives n = "MOTOR_X100_DS", the prefix cut leaves
                            // "X100_DS", and the removal at 7 - 3 = 4 leaves "X100". An empty hide
                            // string always matches and cuts nothing.
                            string n = Path.GetFileNameWithoutExtension(fi.Name);

                            // Only the compared copy is cased, so matching ignores case while the
                            // key keeps the file name's own casing.
                            if ((this._UpperCase ?
                                Path.GetFileNameWithoutExtension(n).ToUpper(System.Globalization.CultureInfo.InvariantCulture) :
                                Path.GetFileNameWithoutExtension(n).ToLower(System.Globalization.CultureInfo.InvariantCulture))
                                .StartsWith(_HideFileNameStart))
                            {
                                n = n.Substring(_HideFileNameStart.Length, n.Length - _HideFileNameStart.Length);
                            }

                            if ((this._UpperCase ?
                                Path.GetFileNameWithoutExtension(n).ToUpper(System.Globalization.CultureInfo.InvariantCulture) :
                                Path.GetFileNameWithoutExtension(n).ToLower(System.Globalization.CultureInfo.InvariantCulture))
                                .EndsWith(_HideFileNameEnd))
                            {
                                n = n.Remove(Path.GetFileNameWithoutExtension(n).Length - _HideFileNameEnd.Length, _HideFileNameEnd.Length);
                            }


                            // Without _ShowPartialPath the key is the trimmed file name alone, so
                            // equal names in different folders collapse into one entry through the
                            // duplicate check below.
                            string path = "";
                            if (this._ShowPartialPath)
                            {
                                path = fi.DirectoryName;
                                // Makes the folder relative to the scanned root, e.g.
                                // C:\Data\Motors\Servo under root C:\Data becomes \Motors\Servo.
                                if (path.StartsWith(di.FullName))
                                {
                                    path = path.Substring(di.FullName.Length, path.Length - di.FullName.Length);
                                }

                                string[] parts = path.Split(new char[] { '\\', '/', ':' }, StringSplitOptions.RemoveEmptyEntries);
                                // For \Motors\Servo the parts are Motors and Servo; level 1 keeps
                                // "Servo\", level 2 keeps an empty path, and level 0 or 3 leaves
                                // the relative path as it was.
                                if ((_PartialPathHideLevel > 0) && (_PartialPathHideLevel <= parts.Length))
                                {
                                    path = "";
                                    for (int index = _PartialPathHideLevel; index < parts.Length; ++index)
                                    {
                                        path += parts[index] + "\\";
                                    }
                                }

                                // Removes the separator left at the front by the root cut, so the
                                // key does not start with one.
                                path = path.TrimStart(new char[] { '\\', '/', ':' });
                                n = System.IO.Path.Combine(path, n);

                                // Finishing the example at level 0: "Motors\Servo\X100" becomes
                                // "Motors ---> Servo ---> X100", the text shown in the list.
                                n = n.Replace("\\", " ---> ");
                            }

                            bool containsString = true;

                            // The check runs on the finished key, so with _ShowPartialPath on,
                            // folder names can satisfy it too.
                            if (this._ContainedStrings.Length > 0)
                            {
                                foreach (string containedString in _ContainedStrings)
                                {
                                    if (!n.Contains(containedString))
                                        containsString = false;
                                }
                            }

                            // On a duplicate key the first file found wins, following directory
                            // order and then file enumeration order; later ones are dropped
                            // without notice.
                            if (!this.FileList.ContainsKey(n))
                                if (containsString == true)
                                    this.FileList.Add(n, fi);

                        }
                        catch (Exception ex)
                        {
                            // Errors for single files are caught so one failing name does not stop
                            // the scan.
                            if (eout == false)
                            {
                                BService.Instance.ShowException(ex, this);
                                eout = true;
                            }
                        }

                    }
                }

                // Sorted with the default string comparison; the same sorted array feeds both the
                // autocomplete source and the items, so suggestions and list agree.
                List<string> keys = new List<string>(FileList.Keys.ToArray());
                keys.Sort();

                this.comboBox1.AutoCompleteCustomSource.Clear();
                this.comboBox1.AutoCompleteCustomSource.AddRange(keys.ToArray());

                this.comboBox1.Items.Clear();
                this.comboBox1.Items.AddRange(keys.ToArray());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the selected data set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public FileInfo _SelectedDataSet
        {
            get
            {
                // When nothing in the list is selected or the text is not a key, the text is tried
                // as a file path, so a typed full path to an existing file is returned even though
                // it was never listed.
                if (this.comboBox1.SelectedItem == null || this.FileList.ContainsKey(this.comboBox1.Text) == false)
                {
                    try
                    {
                        // An empty text, a missing file and any path FileInfo rejects with an
                        // exception all end in null.
                        if (this.comboBox1.Text != "")
                        {
                            var file = new FileInfo(this.comboBox1.Text);
                            if (file.Exists)
                                return file;
                        }
                    }
                    catch { }

                    return null;
                }

                // The lookup uses the combo text, not the selected item, as the key.
                return this.FileList[this.comboBox1.Text];
            }
        }

        /// <summary>
        /// Returns the state if the selection is valid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool _Selection_Valid
        {
            get
            {
                try
                {
                    // Valid only for a listed entry: the selected item and the text must both be
                    // keys and the file must still exist after Refresh re-reads the disk, so a
                    // typed path that _SelectedDataSet accepts still counts as invalid.
                    if (this.comboBox1.SelectedItem == null)
                        return false;

                    if (this.FileList.ContainsKey(this.comboBox1.Text) == false)
                        return false;

                    if (this.FileList.ContainsKey(this.comboBox1.SelectedItem.ToString()) == false)
                        return false;

                    this.FileList[this.comboBox1.SelectedItem.ToString()].Refresh();

                    if (this.FileList[this.comboBox1.SelectedItem.ToString()].Exists == false)
                        return false;

                    return true;
                }
                catch (Exception ex)
                {
                    // An exception is shown to the user and the selection is reported invalid.
                    BService.Instance.ShowException(ex, this);
                }

                return false;
            }
        }

        /// <summary>
        /// A hint text that is shown at the user control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DefaultValue("")]
        public string _Hint_Text
        {
            get
            {
                return this.label_Hint.Text;
            }
            set
            {
                this.label_Hint.Text = value;
            }
        }

        /// <summary>
        /// A image for the user control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Image _Data_Icon
        {
            get
            {
                // With the image list attached the icon comes from the current key; after the
                // setter has run it is the plain Image.
                if (this.label_DataType.ImageList == null)
                    return this.label_DataType.Image;
                else
                    return this.label_DataType.ImageList.Images[this.label_DataType.ImageKey];
            }
            set
            {
                // Detaching the list makes the label show Image; setting DataType later reattaches
                // the list and replaces this icon.
                this.label_DataType.ImageList = null;
                this.label_DataType.Image = value;
            }
        }
        #region events


        /// <summary>
        /// Sends subscribers the full path of the resolved file, or an empty string when none
        /// resolves, together with the validity; both getters are evaluated afresh on each call.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string path = "";
            if (this._SelectedDataSet != null)
            { path = this._SelectedDataSet.FullName; }

            if (this._SelectionChanged != null)
                this._SelectionChanged(this, path, this._Selection_Valid);
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            // Any other text change is forwarded as a selection change, so subscribers hear of
            // every edit, including typed paths.
            if ((this.comboBox1.SelectedItem == null) && this.FileList.ContainsKey(this.comboBox1.Text))
            {
                // this case appear when the user changed the edit box input manual to a value in FileList dictionay
                // by setting the selected item will preselect this in combobox part and will trigger the SelectedIndexChanged event
                this.comboBox1.SelectedItem = this.comboBox1.Text;
            }
            else
                this.comboBox1_SelectedIndexChanged(sender, e);
        }
        #endregion

        #region designer

        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBox1;
        private Label label_Hint;
        private Label label_DataType;
        private ImageList imageList1;

        /// <summary>
        /// Releases the used resources.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns imageList1; the child controls are disposed by the base class as
            // members of Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image keys set below must equal the DataSetDataType base names, because the DataType
        /// setter uses the value's name as ImageKey; the combo's autocomplete reads the custom
        /// source that Scan fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSetSelectorX));
            this.comboBox1 = new ComboBox();
            this.label_Hint = new Label();
            this.label_DataType = new Label();
            this.imageList1 = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.comboBox1.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0, 93);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(395, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.TextChanged += new EventHandler(this.comboBox1_TextChanged);
            // 
            // label_Hint
            // 
            this.label_Hint.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label_Hint.AutoEllipsis = true;
            this.label_Hint.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label_Hint.Location = new Point(0, 0);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(325, 73);
            this.label_Hint.TabIndex = 2;
            this.label_Hint.Text = "Select data set";
            this.label_Hint.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label_DataType
            // 
            this.label_DataType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_DataType.ImageKey = "General";
            this.label_DataType.ImageList = this.imageList1;
            this.label_DataType.Location = new Point(331, 0);
            this.label_DataType.Name = "label_DataType";
            this.label_DataType.Size = new Size(64, 64);
            this.label_DataType.TabIndex = 3;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Motor");
            this.imageList1.Images.SetKeyName(1, "Encoder");
            this.imageList1.Images.SetKeyName(2, "General");
            this.imageList1.Images.SetKeyName(3, "DigitalScope");
            this.imageList1.Images.SetKeyName(4, "TemperatureSensor");
            this.imageList1.Images.SetKeyName(5, "MotorBrake");
            // 
            // DataSetSelectorX
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.label_DataType);
            this.Controls.Add(this.comboBox1);
            this.Name = "DataSetSelectorX";
            this.Size = new Size(398, 127);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
