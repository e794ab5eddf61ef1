using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
    {
    /// <summary>
    /// Default settings for stacker crane. Use an encoder data settings as a complete drive setting collection.
    /// </summary>
    public class DefaultSettings : SignedAppli
        {
        /// <summary>
        /// Timer object for ActivateAllowedTimer. Controls the timer object call frequency and allows to stop the timer.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        #region Components

        /// <summary>
        /// Need for designer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label1;
        private Button setDefault_button;
        private ParaView paraView1;

        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

        private CallParaAppli_Button next_button;
        private CallParaAppli_Button back_button;
        private GraphicArrow graphicArrow26;
        private Label label9;
        private Button standardDrive_button;
        private Label label2;
        private SubParaTextBox subParaTextBox1;
        private ComboBox encoder_comboBox;

        #endregion Components

        #region Directories Interface

        string[] directories;

        /// <summary>
        /// Gets or sets the 'directories' arrays for scanning data sets.
        /// </summary>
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

        #endregion Directories Interface

        #region Directories contents Interface

        string fileExtension = "*";

        /// <summary>
        /// Gets or sets the scan data sets filter extension. Common is e.g. *.csv
        /// </summary>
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

        bool upperCase = true;

        /// <summary>
        /// If using this property, all data sets names should be in upper case mode.
        /// </summary>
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

        string hideFileNameStart = "";

        /// <summary>
        /// Gets or sets hiding the first characters in the scanned data sets list.
        /// </summary>
        public string _HideFileNameStart
            {
            get
                {
                return hideFileNameStart;
                }
            set
                {
                // The value is normalised to the _UpperCase mode at assignment time. If _UpperCase
                // is changed later, the stored text keeps its old case, so set _UpperCase first. A
                // null value throws here.
                hideFileNameStart = (_UpperCase) ? value.ToUpper(CultureInfo.InvariantCulture) : value.ToLower(CultureInfo.InvariantCulture);
                }
            }

        string hideFileNameEnd = "";

        /// <summary>
        /// Gets or sets hiding the last characters in the scanned data sets list.
        /// </summary>
        public string _HideFileNameEnd
            {
            get
                {
                return hideFileNameEnd;
                }
            set
                {
                hideFileNameEnd = (_UpperCase) ? value.ToUpper(CultureInfo.InvariantCulture) : value.ToLower(CultureInfo.InvariantCulture);
                }
            }

        bool showPartialPath = false;

        /// <summary>
        /// If using this property, the partial path below the main directories shows up in the list after scanning.
        /// </summary>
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

        int partialPathHideLevel;

        /// <summary>
        /// Hides the first part of the partial path which is used for scanning with _ShowPartialPath.
        /// </summary>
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
        #endregion Directories contents Interface

        #region Additional data loader interface

        DataSetDataType _DataType;

        /// <summary>
        /// Specify first the kind of data that will be loaded to the drive. It is used with GeneralDataLoader class.
        /// </summary>
        public DataSetDataType DataType
            {
            get
                {
                return _DataType;
                }
            set
                {
                _DataType = value;
                }
            }
        #endregion Additional data loader interface

        /// <summary>
        /// Contains all files which can be selected as spaeed or position encoder settings. 
        /// </summary>
        private Dictionary<string, FileInfo> FileList = new Dictionary<string, FileInfo>();

        /// <summary>
        /// Gets a FileInfo object of the actual selected comboBox item.
        /// </summary>
        public FileInfo _SelectedDataSet
            {
            get
                {
                // The lookup checks and reads by the typed Text. If the text is not a
                // known key, it is tried as a file path. The result is null when neither exists.
                if (encoder_comboBox.SelectedItem != null && FileList.ContainsKey(encoder_comboBox.Text))
                    {
                    return FileList[encoder_comboBox.Text];
                    }
                FileInfo result = new FileInfo(encoder_comboBox.Text);
                if (result.Exists)
                    return result;
                return null;
                }
            }

        /// <summary>
        /// Default constructor
        /// </summary>
        public DefaultSettings()
            : base()
            {
            //Need a unique Guid for application identification
            Guid = new Guid("b85e9d22-7e4f-4860-a685-8adcc05739e6");
            Description = "Default settings for stacker crane.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne";
            InitializeComponent();
            }
        /// <summary>
        /// Main application visualization constructor.
        /// </summary>
        /// <param name="group">The actual parameter group which contains this application.</param>
        public DefaultSettings(IDmObject group)
            : base(group)
            {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            init();
            // The timer controller is created after init, so the first scan has finished before
            // any tick can run.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            }

        /// <summary>
        /// Constructor runs with application file name as only input argument.
        /// </summary>
        /// <param name="args">String array with application file name as single element.</param>
        public DefaultSettings(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
            {
            }


        /// <summary>
        /// Initialization of some control objects 
        /// </summary>
        private void init()
            {
            setDefault_button.Enabled = false;

            // The database folders belong to the drive device that contains this application's
            // link object.
            _Directories = BService.Instance.Directories.DirDataBases(this.LinkObject.SearchBackward<IParaDevice>().Id);
            _FileExtension = "csv";
            // This must be assigned after _UpperCase holds its final value, because the setter
            // converts the case once. StartsWith compares these characters literally; they are not
            // treated as a wildcard pattern.
            _HideFileNameStart = "??";
            _HideFileNameEnd = "_motdata";
            // Encoder selects which kind of data set this panel loads.
            DataType = DefaultSettings.DataSetDataType.Encoder;
            Scan();
            }

        /// <summary>
        /// Calls event when this visualization object is closed.
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
            {
            //Stop ActivationTimer if running
            if (ActivateAllowedTimer != null)
                {
                // Setting the controller to null lets a tick that is already queued see that the
                // view has shut down.
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
                }
            }

        private void setDefault_button_Click(object sender, EventArgs e)
            {
            try
                {
                IParaDevice drive = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                // The data set file is read before the drive is reset, so a null _SelectedDataSet
                // or a missing file leaves the drive as it is. The drive is reset before the
                // converted data set is copied. Any exception from the reset, the conversion or the
                // copy is reported only as a warning. A failure after the reset leaves the drive in
                // its reset state.
                string[] csvLines = File.ReadAllLines(_SelectedDataSet.FullName);
                new DeviceActionSequences(drive).ResetDeviceSetting();
                // A null TextWriter is passed as the conversion log target.
                Vendor.DriveServiceTool.Tools.CopyFromFile copyFromfile = new Vendor.DriveServiceTool.Tools.CopyFromFile(CsvToDeviceSetting.ConvertCsv(csvLines, drive, (TextWriter)null), drive);
                copyFromfile.CopyWithoutDialog();
                }
            catch (Exception ex)
                {
                BService.Instance.MessageCollection.AddWarning(ex);
                }
            }

        private void standardDrive_button_Click(object sender, EventArgs e)
            {
            try
                {
                using (Form_DataSetSelector selector = new Form_DataSetSelector())
                    {
                selector._FileExtension = "csv";
                selector._HideFileNameStart = "??";
                selector._HideFileNameEnd = "_motdata";
                // The selector scans the same database folders with the same name trimming, but as
                // general drive data.
                selector._Directories = BService.Instance.Directories.DirDataBases(this.LinkObject.SearchBackward<IParaDevice>().Id);
                selector.DataType = Form_DataSetSelector.DataSetDataType.General;
                selector.Scan();
                // Closing the dialog without OK loads nothing.
                if (selector.ShowDialog(this.FindForm()) != DialogResult.OK)
                    return;
                GeneralDataLoader loader = new GeneralDataLoader();
                loader.AnyDriveObject = this.LinkObject;
                // The loader finds the target drive through the link object of this application.
                loader.LoadGeneralData(selector._SelectedDataSet);
                    }
                }
            catch (Exception ex)
                {
                BService.Instance.MessageCollection.AddWarning(ex);
                }
            }


        /// <summary>
        /// Event SelectedIndexChanged. Enables the default button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void encoder_comboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
            try
                {
                if (encoder_comboBox.SelectedItem == null)
                    return;
                if (!FileList.ContainsKey(encoder_comboBox.SelectedItem.ToString()))
                    return;
                // FileInfo caches Exists from the scan, so Refresh is needed to notice a file
                // deleted since then.
                FileList[(encoder_comboBox.SelectedItem.ToString())].Refresh();
                if (!FileList[(encoder_comboBox.SelectedItem.ToString())].Exists)
                    return;
                // The button is only ever enabled here, and only for a listed file that still
                // exists on disk. Nothing in this class disables it again after another selection.
                setDefault_button.Enabled = true;
                }
            catch (Exception ex)
                {
                // Here selection errors are shown directly, while the buttons only add warnings to
                // the message list.
                BService.Instance.ShowException(ex, this);
                }
            }

        /// <summary>
        /// Scan directories and go through the directories contents.
        /// </summary>
        public void Scan()
            {
            // Without directories the previous list and combo box contents stay unchanged.
            if (_Directories == null)
                return;

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
                {

                // The list is cleared before every scan so that removed files disappear from the
                // selection.
                FileList.Clear();
                foreach (string directory in _Directories)
                    {
                    DirectoryInfo MainDirectory = new DirectoryInfo(directory);
                    if (!MainDirectory.Exists)
                        continue;

                    bool throwed = true;
                    // fileExtension is given without a dot. The default "*" matches every file.
                    // Subfolders are not searched.
                    foreach (FileInfo file in MainDirectory.GetFiles(string.Format("*.{0}", fileExtension), SearchOption.TopDirectoryOnly))
                        {
                        try
                            {
                            string key = System.IO.Path.GetFileNameWithoutExtension(file.Name);
                            // The hide prefix and suffix are compared against the name in the same
                            // case the setters forced on them, while the key keeps the file's own
                            // casing. With _HideFileNameStart "AB" and _HideFileNameEnd
                            // "_MOTDATA", the file "abEnc1_motdata.csv" becomes key "Enc1": the
                            // 2-character prefix leaves "Enc1_motdata", and the 8-character suffix
                            // is then cut off.
                            if (((_UpperCase) ? System.IO.Path.GetFileNameWithoutExtension(key).ToUpper(CultureInfo.InvariantCulture)
                                : System.IO.Path.GetFileNameWithoutExtension(key).ToLower(CultureInfo.InvariantCulture)).StartsWith(_HideFileNameStart))
                                key = key.Substring(_HideFileNameStart.Length, key.Length - _HideFileNameStart.Length);
                            if (((_UpperCase) ? System.IO.Path.GetFileNameWithoutExtension(key).ToUpper(CultureInfo.InvariantCulture)
                                : System.IO.Path.GetFileNameWithoutExtension(key).ToLower(CultureInfo.InvariantCulture)).EndsWith(_HideFileNameEnd))
                                key = key.Substring(0, key.Length - _HideFileNameEnd.Length);
                            string partialPath = "";
                            if (_ShowPartialPath)
                                {
                                partialPath = file.DirectoryName;
                                if (partialPath.StartsWith(MainDirectory.FullName))
                                    partialPath = partialPath.Substring(MainDirectory.FullName.Length, partialPath.Length - MainDirectory.FullName.Length);
                                string[] parts = partialPath.Split(new char[] { '\\', '/', ':' }, StringSplitOptions.RemoveEmptyEntries);
                                // Only the first _PartialPathHideLevel folders are dropped, with a
                                // trailing separator on each remaining part. Parts "A","B","C"
                                // with level 1 give "B\C\". A level of zero, a negative level or
                                // one above the part count leaves the path as it was.
                                if (_PartialPathHideLevel > 0 && _PartialPathHideLevel <= parts.Length)
                                    {
                                    partialPath = "";
                                    for (int i = _PartialPathHideLevel; i < parts.Length; i++)
                                        partialPath = partialPath + parts[i] + "\\";
                                    }
                                partialPath.TrimStart(new char[] { '\\', '/', ':' });

                                key = System.IO.Path.Combine(partialPath, key);
                                // Path separators in the combined key are shown as arrows in the
                                // list, so the key text differs from the real path.
                                key = key.Replace("\\", " ---> ");
                                }

                            // When two files give the same key, the first one found, in directory
                            // order, is kept and later ones are dropped.
                            if (!FileList.ContainsKey(key))
                                FileList.Add(key, file);
                            }
                        catch (Exception ex)
                            {
                            if (!throwed)
                                {
                                BService.Instance.ShowException(ex, this);
                                throwed = true;
                                }
                            }
                        }
                    }
                // Both the autocomplete source and the item list get the same sorted keys, so
                // typed and picked entries map to the same FileList keys.
                List<string> FileNames = new List<string>(FileList.Keys.ToArray());

                FileNames.Sort();
                encoder_comboBox.AutoCompleteCustomSource.Clear();
                encoder_comboBox.AutoCompleteCustomSource.AddRange(FileNames.ToArray());
                encoder_comboBox.Items.Clear();
                encoder_comboBox.Items.AddRange(FileNames.ToArray());
                }
            finally
                {
                // The default cursor is restored even when the scan throws.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }

        /// <summary>
        /// Pauses and restarts the activation timer on each tick.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
            {
            if (ActivateAllowedTimer == null)
                return;
            // A false result from Stop means the controller did not pause, and the tick is
            // skipped.
            if (!ActivateAllowedTimer.Stop())
                return;
            try
                {
                }
            finally
                {
                // The timer is restarted only if shutdown has not closed the controller during the
                // tick.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
                }
            }
        ///<summary>
        ///Releases all used resources.
        ///</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
            {
            // Only the designer container is released. The timer belongs to it, so disposing the
            // container also disposes the timer.
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Designer generated code
        ///<summary>
        ///Method of the Designer server. Contraints can change.
        ///</summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.encoder_comboBox = new System.Windows.Forms.ComboBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.standardDrive_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.back_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.next_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label1 = new System.Windows.Forms.Label();
            this.setDefault_button = new System.Windows.Forms.Button();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.encoder_comboBox);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.standardDrive_button);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.graphicArrow26);
            this.panel1.Controls.Add(this.back_button);
            this.panel1.Controls.Add(this.next_button);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.setDefault_button);
            this.panel1.Name = "panel1";
            // 
            // encoder_comboBox
            // 
            resources.ApplyResources(this.encoder_comboBox, "encoder_comboBox");
            this.encoder_comboBox.FormattingEnabled = true;
            this.encoder_comboBox.Name = "encoder_comboBox";
            this.encoder_comboBox.SelectedIndexChanged += new System.EventHandler(this.encoder_comboBox_SelectedIndexChanged);
            // 
            // subParaTextBox1
            // 
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "3";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // standardDrive_button
            // 
            resources.ApplyResources(this.standardDrive_button, "standardDrive_button");
            this.standardDrive_button.BackColor = System.Drawing.SystemColors.Control;
            this.standardDrive_button.Name = "standardDrive_button";
            this.standardDrive_button.UseVisualStyleBackColor = false;
            this.standardDrive_button.Click += new System.EventHandler(this.standardDrive_button_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // graphicArrow26
            // 
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.LineArrow;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            this.graphicArrow26.ArrowWidth = 1;
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // back_button
            // 
            resources.ApplyResources(this.back_button, "back_button");
            this.back_button.BackColor = System.Drawing.SystemColors.Control;
            this.back_button.Guid = "c411229a-6cc5-48bf-95cd-82b5dac0b5b7";
            this.back_button.Name = "back_button";
            // 
            // next_button
            // 
            resources.ApplyResources(this.next_button, "next_button");
            this.next_button.BackColor = System.Drawing.SystemColors.Control;
            this.next_button.Guid = "46b06096-f57c-48c6-87b9-b256ab9a1fbc";
            this.next_button.Name = "next_button";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // setDefault_button
            // 
            resources.ApplyResources(this.setDefault_button, "setDefault_button");
            this.setDefault_button.BackColor = System.Drawing.SystemColors.Control;
            this.setDefault_button.Name = "setDefault_button";
            this.setDefault_button.UseVisualStyleBackColor = false;
            this.setDefault_button.Click += new System.EventHandler(this.setDefault_button_Click);
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // DefaultSettings
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Default settings for stacker crane.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("b85e9d22-7e4f-4860-a685-8adcc05739e6");
            this.Name = "DefaultSettings";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        /// <summary>
        /// Describes selectable data set types.
        /// </summary>
        public enum DataSetDataType
            {
            /// <summary>
            /// Contains complete drive settings: General data.
            /// </summary>
            General = 0,
            /// <summary>
            /// Contains complete drive settings: Motor data.
            /// </summary>
            Motor,
            /// <summary>
            /// Contains complete drive settings: Encoder data.
            /// </summary>
            Encoder,
            /// <summary>
            /// Contains complete drive settings: Digital scope data.
            /// </summary>
            DigitalScope
            };

        #endregion Designer generated code

        }
    }
