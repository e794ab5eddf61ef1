using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Collections.Generic;
using System.IO;


namespace Vendor.DriveServiceTool.Controls {
	public partial class Form_DataSetSelector : Form {

		static OpenFileDialog openFileDialog;
        public enum DataSetDataType { General, Motor, Encoder, DigitalScope,
            // the names the views set (DataSetSelectorX holds the same names: the type is passed on by name)
            Serco = Motor, SO_MOTOR_DATA = Motor, íParaMotorDataSet = Motor, ENCODER = Encoder, ENCODER_DATA = Encoder, EncoderFile = Encoder,
            AXISSPEC = General, OnlyAxisDataSets = General, CompleteDevice = General, DeviceSettingMotor = Motor, DeviceSettingEncoder = Encoder };

        private Button button_Ok;
		/// <summary>
		/// "Cancel" button.
		/// </summary>
		private Button button_Cancel;
        private Button button_Help;
        private Button button1;
        private DataSetSelectorX dataSetSelectorX1;
        /// <summary>
        /// Initialized the control
        /// </summary>
        public Form_DataSetSelector()
        {
            InitializeComponent();

            this.DataType = DataSetDataType.General;

            this.button_Ok.Enabled = false;

            this.dataSetSelectorX1._SelectionChanged += DataSetSelector1__SelectionChanged;
        }

        void DataSetSelector1__SelectionChanged(object sender, string NewDataSetPath, bool selection_valid)
        {
            this.button_Ok.Enabled = selection_valid;
        }

        /// <summary>
        /// The type of data stored in the dataset
        /// </summary>
        public DataSetDataType DataType
        {
            set
            {
                this.dataSetSelectorX1.DataType = (DataSetSelectorX.DataSetDataType)Enum.Parse(
                    typeof(DataSetSelectorX.DataSetDataType), value.ToString());
            }
            get
            {
                return (DataSetDataType)Enum.Parse(typeof(DataSetDataType), this.dataSetSelectorX1.DataType.ToString());
            }
        }

        /// <summary>
        /// How many sub-directories should be hidden from the path display
        /// </summary>
        public int _PartialPathHideLevel{
            set
            {
                this.dataSetSelectorX1._PartialPathHideLevel = value;
            }
            get
            {
                return this.dataSetSelectorX1._PartialPathHideLevel;
            }
        }

        /// <summary>
        /// Flag to turn off the (partial) path display
        /// </summary>
        public bool _ShowPartialPath
        {
            set
            {
                this.dataSetSelectorX1._ShowPartialPath = value;
            }
            get
            {
                return this.dataSetSelectorX1._ShowPartialPath;
            }
        }
        
        /// <summary>
        /// Flag to enforce the file name display in upper case
        /// </summary>
        public bool _UpperCase
        {
            set
            {
                this.dataSetSelectorX1._UpperCase = value;
            }
            get
            {
                return this.dataSetSelectorX1._UpperCase;
            }
        }

        /// <summary>
        /// Directories to be scanned for data sets
        /// </summary>
        public string[] _Directories
        {
            set
            {
                this.dataSetSelectorX1._Directories = value;
            }
            get
            {
                return this.dataSetSelectorX1._Directories;
            }
        }

        /// <summary>
        /// File extension of the data set file
        /// </summary>
        public string _FileExtension
        {
            set
            {
                this.dataSetSelectorX1._FileExtension = value;
            }
            get
            {
                return this.dataSetSelectorX1._FileExtension;
            }
        }

        /// <summary>
        /// The data set file name start will be hidden from the table
        /// </summary>
        public string _HideFileNameStart
        {
            set
            {
                this.dataSetSelectorX1._HideFileNameStart = value;
            }
            get
            {
                return this.dataSetSelectorX1._HideFileNameStart;
            }
        }

        /// <summary>
        /// The data set file name end will be hidden from the table
        /// </summary>
        public string _HideFileNameEnd
        {
            set
            {
                this.dataSetSelectorX1._HideFileNameEnd = value;
            }
            get
            {
                return this.dataSetSelectorX1._HideFileNameEnd;
            }
        }

        /// <summary>
        /// A list of Strings that must be contained in the file name
        /// </summary>
        public string[] _ContainedStrings
        {
            set
            {
                this.dataSetSelectorX1._ContainedStrings = value;
            }
            get
            {
                return this.dataSetSelectorX1._ContainedStrings;
            }
        }

        /// <summary>
        /// Refresh and update
        /// </summary>
        public void Scan()
        {
            this.dataSetSelectorX1.Scan();
        }

        public FileInfo _SelectedDataSet
        {
            get
            {
                return this.dataSetSelectorX1._SelectedDataSet;
            }
        }

		/// <summary>
		/// Click on "Ok" button.
		/// </summary>
		/// <remarks>
		/// just confirm the selection and close, with DialogResult.OK
		/// </remarks>
		private void button_Ok_Click(object sender, EventArgs e)
		{
            if (this.dataSetSelectorX1._Selection_Valid)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
		}

		/// <summary>
		/// Click on "Cancel" button.
		/// </summary>
		/// <remarks>
		/// just close, with DialogResult.Cancel
		/// </remarks>
		private void button_Cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			//Start in the device settings directory once any scanned dir exists
			if (openFileDialog == null)
			{
				openFileDialog = new OpenFileDialog();
				foreach (string dir in _Directories)
				{
					DirectoryInfo di = new DirectoryInfo(dir);
					if (di.Exists)
					{
						openFileDialog.InitialDirectory = (((IBaseService)BService.Instance)).Directories.DirDocuments_DeviceSettings;
						break;
					}
				}
			}

            string title = "";
            switch (DataType)
            {
                case DataSetDataType.DigitalScope:
                    title = Vendor.DriveServiceTool.Controls.Resource1.DataSetSelectorFile_DigitalScope;
                    break;
                case DataSetDataType.Encoder:
                    title = Vendor.DriveServiceTool.Controls.Resource1.DataSetSelectorFile_Encoder;
                    break;
                case DataSetDataType.General:
                    title = Vendor.DriveServiceTool.Controls.Resource1.DataSetSelectorFile_General;
                    break;
                case DataSetDataType.Motor:
                    title = Vendor.DriveServiceTool.Controls.Resource1.DataSetSelectorFile_Motor;
                    break;
            }
			
			openFileDialog.Filter = String.Format("{0} (*.{1})|*.{1}|All (*.*)|*.*", title, _FileExtension);
			openFileDialog.DefaultExt = _FileExtension;
			openFileDialog.CheckFileExists = true;
			openFileDialog.AddExtension = true;
			openFileDialog.Multiselect = false;
			openFileDialog.SupportMultiDottedExtensions = true;
			openFileDialog.Title = title;
			openFileDialog.FileName = "";

			if (openFileDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
			{
				this.dataSetSelectorX1._AdditionalFile = new KeyValuePair<string,FileInfo>(Path.GetFileName(openFileDialog.FileName), new FileInfo(openFileDialog.FileName));
			}
		}
    }
}
