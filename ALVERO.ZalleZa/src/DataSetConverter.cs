/*
 * Edits a table that maps the parameter IDs and sub-IDs of one device onto those of another, kept
 * per named device, and applies it to convert device adjustment files. The table lives in
 * _converter, and the combo box lists its devices in the same order. The grid shows the
 * connections of the device at _lastIndex. Before the selection moves, SaveDataToConverter writes
 * the grid back into that device, and FillGrid then loads the new one; save, save-as and convert
 * also write back first. The table is loaded from a fixed path at start, and from a chosen XML or
 * text file on Load.
 */
namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    #region Using directives
    using System;
    using System.Resources;

    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;
    using ParaApplications;

    using Vendor.DriveServiceTool.IFrame;

    using C1.Win.C1FlexGrid;
    using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
    using System.IO;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using Vendor.DriveServiceTool.DataSet;
    #endregion

    public partial class DataSetConverter : SignedAppli
    {
        /// <summary>
        /// Owns the converter table: FillGrid and SaveDataToConverter copy between its Devices list
        /// and the grid, and Load, Save and Convert go through it.
        /// </summary>
        private readonly DataSetConverterHelper _converter = new DataSetConverterHelper();
        private IParaDevice _device;
        private IParaSet _paraSet;
        /// <summary>
        /// Index of the device whose connections the grid holds, or -1 when there is none; the
        /// selection handler writes the grid back to this index before moving on.
        /// </summary>
        private int _lastIndex;
        private ITimerController _activateAllowedTimer;
        private ICultureDictionary _dic;

        /// <summary>
        /// gets the actual culture dictionary
        /// </summary>
        public ICultureDictionary Dic
        {
            // Looks the dictionary up on first use and caches it; if the lookup throws or yields
            // null, a new empty BDictionary is returned each time and nothing is cached.
            get
            {
                try
                {
                    if (_dic == null)
                        _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                }
                catch (Exception)
                {
                    return new BDictionary();
                }
                return _dic == null ? new BDictionary() : _dic;
            }
        }

        /// <summary>
        /// Target of the Save button. It starts as the default File path and changes only when an
        /// XML file is loaded, not on text import or Save As.
        /// </summary>
        string _fileName = string.Empty;

        public DataSetConverter()
        {
            InitializeComponent();
        }

        public DataSetConverter(IDmObject group)
            : base(group)
        {
            InitializeComponent();
            Init();

            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        public DataSetConverter(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void Init()
        {
            ParaView = paraView1;	// as we inherit from Signed_AApplication
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // The device has to be found first, since the dictionary and the parameter set below
            // are both read from it; if no device is linked, these calls throw.
            GetActualDevice();

            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));


            GetParaSet();
            _fileName = File;
            // When the default file is missing, or fails to load, the table stays as the helper
            // created it.
            if (System.IO.File.Exists(File))
            {
                try
                {
                    _converter.Load(File);
                }
                catch (Exception)
                {

                }
            }
            InitializeData();


            // Wraps the designer timer (one-second interval); paraView1_AfterShutDown stops it
            // again.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        private void InitializeData()
        {
            // The grid still shows a device of the list held before the load, so selecting the
            // first device below stores nothing from it into the newly loaded list.
            _lastIndex = -1;
            comboBoxDevice.Items.Clear();
            for (int i = 0; i < _converter.Converter.Devices.Count; i++)
            {
                comboBoxDevice.Items.Add(_converter.Converter.Devices[i].Device);
            }
            // With devices present, this fills the grid from device 0, and selecting index 0 then
            // fires the handler, which fills it again. With an empty list, 0 is not below the
            // count, so FillGrid leaves the grid untouched.
            FillGrid(0);
            if (_converter.Converter.Devices.Count > 0)
                comboBoxDevice.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps fixed row 0 and replaces every row below it with one row per connection: columns 1
        /// to 4 hold original ID, original sub-ID, destination ID and destination sub-ID. An index
        /// at or past the count returns without touching the grid, while a negative one only clears
        /// it; e.g. -1 with two devices empties the grid.
        /// </summary>
        public void FillGrid(int deviceIndex)
        {
            if (deviceIndex < _converter.Converter.Devices.Count)
            {
                c1FlexGridDevice.Rows.RemoveRange(1, c1FlexGridDevice.Rows.Count - 1);

                if (deviceIndex >= 0)
                {
                    ConverterDeviceSettings dev = _converter.Converter.Devices[deviceIndex];
                    for (int i = 0; i < dev.Connections.Count; i++)
                    {

                        Row row = c1FlexGridDevice.Rows.Add();
                        row[1] = dev.Connections[i].OriginalParameterId;
                        row[2] = dev.Connections[i].OriginalParameterSubId;
                        row[3] = dev.Connections[i].DestParameterId;
                        row[4] = dev.Connections[i].DestParameterSubId;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the device's connection list with the grid rows, skipping any row in which one
        /// of columns 1 to 4 is null or prints as empty. For example, three rows where the second
        /// lacks its destination sub-ID give two connections. Each cell is unboxed as UInt32, so a
        /// cell holding another type throws, leaving only the rows read before it.
        /// </summary>
        public void SaveDataToConverter(int deviceIndex)
        {
            if (deviceIndex >= 0 && deviceIndex < _converter.Converter.Devices.Count)
            {
                ConverterDeviceSettings dev = _converter.Converter.Devices[deviceIndex];
                dev.Connections.Clear();
                for (int rowId = 1; rowId < c1FlexGridDevice.Rows.Count; rowId++)
                {
                    ConverterConnections dest = new ConverterConnections();
                    Row row = c1FlexGridDevice.Rows[rowId];
                    if (row[1] != null
                        && !string.IsNullOrEmpty(row[1].ToString())
                        && row[2] != null
                        && !string.IsNullOrEmpty(row[2].ToString())
                        && row[3] != null
                        && !string.IsNullOrEmpty(row[3].ToString())
                        && row[4] != null
                        && !string.IsNullOrEmpty(row[4].ToString()))
                    {
                        dest.OriginalParameterId = (UInt32)row[1];
                        dest.OriginalParameterSubId = (UInt32)row[2];
                        dest.DestParameterId = (UInt32)row[3];
                        dest.DestParameterSubId = (UInt32)row[4];
                        dev.Connections.Add(dest);

                    }
                }
            }
        }

        void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }


        private void GetActualDevice()
        {
            _device = LinkObject.SearchBackward(
                    typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }



        /// <summary>
        /// Each tick stops the controller and starts it again in the finally block. When Stop
        /// returns false, or shutdown has cleared the controller, the handler returns without
        /// restarting it.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // if we shutdown, _activateAllowedTimer is null...
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
                return;

            try
            {
            }
            finally
            {
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// Stores the grid into the device it was showing before loading the newly selected one, so
        /// edits survive switching. Exceptions are swallowed; if the write-back throws, _lastIndex
        /// and the grid stay on the old device.
        /// </summary>
        private void comboBoxDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SaveDataToConverter(_lastIndex);
                _lastIndex = comboBoxDevice.SelectedIndex;
                FillGrid(_lastIndex);
            }
            catch
            { }
        }

        private void buttonAddDevice_Click(object sender, EventArgs e)
        {
            // The new device gets an empty connection list and is appended to both the combo and
            // Devices, which keeps their indexes equal. Selecting it fires the handler, which
            // saves the grid to the previous device and then shows the empty new one.
            AddDevice dev = new AddDevice();
            if (dev.ShowDialog() == DialogResult.OK)
            {
                comboBoxDevice.Items.Add(dev.DeviceName);
                ConverterDeviceSettings devSettings = new ConverterDeviceSettings();
                devSettings.Device = dev.DeviceName;
                _converter.Converter.Devices.Add(devSettings);
                comboBoxDevice.SelectedIndex = comboBoxDevice.Items.Count - 1;
            }
        }

        private void buttonRemoveDevice_Click(object sender, EventArgs e)
        {
            if (comboBoxDevice.SelectedIndex >= 0)
            {
                // SelectedIndexChanged Event will fire and deletes the Grid...
                try
                {
                    // Unhooked so that removing the item and selecting the first device do not run
                    // SaveDataToConverter and store the grid under a shifted index. The handler is
                    // hooked back once the first device is selected and its rows fill the grid.
                    comboBoxDevice.SelectedIndexChanged -= comboBoxDevice_SelectedIndexChanged;
                    // Items and Devices are removed at the same index so they stay aligned; e.g.
                    // removing index 1 of three devices makes the old device 2 the new 1.
                    int index = comboBoxDevice.SelectedIndex;
                    if (index >= 0)
                    {
                        if (index >= 0 && index < comboBoxDevice.Items.Count)
                            comboBoxDevice.Items.RemoveAt(index);
                        if (index >= 0 && index < _converter.Converter.Devices.Count)
                            _converter.Converter.Devices.RemoveAt(index);
                    }

                    c1FlexGridDevice.Rows.RemoveRange(1, c1FlexGridDevice.Rows.Count - 1);


                    // just to avoid wrong index...
                    comboBoxDevice.SelectedIndex = 0;
                }
                catch (Exception)
                {

                }
                // After the last device is removed, setting index 0 on the empty combo throws and
                // is caught. SelectedIndex is then -1, so FillGrid only clears the grid.
                _lastIndex = comboBoxDevice.SelectedIndex;
                FillGrid(_lastIndex);
                comboBoxDevice.SelectedIndexChanged += comboBoxDevice_SelectedIndexChanged;
            }
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            // With no device in the list there is nothing to convert by.
            if (comboBoxDevice.SelectedIndex < 0)
                return;
            SaveDataToConverter(comboBoxDevice.SelectedIndex);
            // The source is read as soon as it is chosen. This handler catches nothing, so a read
            // or conversion error propagates out of the click.
            OpenFileDialog fileOpenDialog = new OpenFileDialog();
            fileOpenDialog.Filter = "Device adjustment files (*.dmdvadj)|*.dmdvadj|All files (*.*)|*.*";
            fileOpenDialog.InitialDirectory = BService.Instance.Directories.DirDocuments_Project;
            fileOpenDialog.Title = "Select source for conversion";
            if (fileOpenDialog.ShowDialog() == DialogResult.OK)
            {
                DeviceSetting originalFile = new DeviceSetting();
                originalFile.ReadXml(fileOpenDialog.FileName);
                SaveFileDialog fileSaveDialog = new SaveFileDialog();
                fileSaveDialog.Filter = fileOpenDialog.Filter;
                fileSaveDialog.InitialDirectory = BService.Instance.Directories.DirDocuments_Project;
                fileSaveDialog.Title = "save converted file";
                if (fileSaveDialog.ShowDialog() == DialogResult.OK)
                {
                    string saveFileName = fileSaveDialog.FileName;
                    // The converter table was first written back from the grid so the current edits
                    // are used. A device added is selected, so SelectedIndex names one.
                    string res = _converter.Convert(_dic, _device, _converter.Converter.Devices[comboBoxDevice.SelectedIndex], originalFile, saveFileName);
                    // Convert reports failure as a non-empty message, shown as an error; a null or
                    // empty result means success.
                    if (!string.IsNullOrEmpty(res))
                    {
                        MessageBox.Show(this, res, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show(this, _dic.Translate("Conversion successfull"), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    }
                }

            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveDataToConverter(comboBoxDevice.SelectedIndex);
            _converter.Save(_fileName);
        }

        public string File
        {
            get
            {
                // Builds the default settings path below the first directory returned for 30001,
                // creating the folder on every read.
                string fName = BService.Instance.Directories.DirDataBases(30001)[0];
                fName = System.IO.Path.Combine(fName, "SmartEnergy");
                fName = System.IO.Path.Combine(fName, "SEMaster family");

                fName = System.IO.Path.Combine(fName, "commonsettings");
                if (!System.IO.Directory.Exists(fName))
                    System.IO.Directory.CreateDirectory(fName);
                fName = System.IO.Path.Combine(fName, "ConvertSettings.xml");
                return fName;
            }

        }
        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            // Writes the table, current grid included, to the chosen file but leaves _fileName
            // unchanged, so Save still targets the earlier path.
            saveFileDialog.InitialDirectory = new System.IO.DirectoryInfo(File).Parent.FullName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                SaveDataToConverter(comboBoxDevice.SelectedIndex);
                _converter.Save(saveFileDialog.FileName);
            }
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "xml files (*.xml)|*.xml|txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog.InitialDirectory = new System.IO.DirectoryInfo(File).Parent.FullName;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Any name ending in txt, in any case, goes to the text import, and everything
                // else is read as the XML table. Only an XML file becomes the new Save target, and
                // load errors are not caught here.
                if (openFileDialog.FileName.ToLower().EndsWith("txt"))
                {
                    _converter.LoadTextFile(openFileDialog.FileName);
                }
                else
                {
                    _converter.Load(openFileDialog.FileName);
                    _fileName = openFileDialog.FileName;
                }
                InitializeData();

            }
        }
    }

    /// <summary>
    /// Sorts series by DsValue from highest to lowest, breaking ties by DsNr ascending; e.g. (1,
    /// 5.0), (2, 7.0), (3, 5.0) sorts as 2, 1, 3. Comparing with null throws, since other is
    /// dereferenced.
    /// </summary>
    internal class SortDataSeries : IComparable<SortDataSeries>
    {
        public int DsNr
        { get; set; }
        public double DsValue
        { get; set; }

        public int CompareTo(SortDataSeries other)
        {
            if (DsValue == other.DsValue) return DsNr.CompareTo(other.DsNr);
            return other.DsValue.CompareTo(DsValue);
        }


    }
}
