/*
 * Hosts a tabbed Windows Forms diagnosis view for one device connection held in ConnectClass, with
 * extra tabs (log book, field bus, SDDC, blink device) shown only after their Activate methods are
 * called. The axis, access ID and device selectors store the chosen value, forward it to the
 * connection when one is set, and then raise their change event. The axis and access ID values are
 * 1-based internally and are passed on 0-based, while the device value is passed unchanged.
 * Changing the axis or device count, or calling Refresh_Info, re-runs the enter handler of the
 * selected tab so its grid is reloaded. Setting LanguageID re-translates the captions through
 * FastTranslate.
 */
namespace Diagnosis
{
    using ConnectionClassLibrary;
    using AlneZo;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    
    public partial class DiagnosisControl : System.Windows.Forms.UserControl, IDisposable
    {
        /// <summary>
        /// Backing value for CurrentDevice. It is 0-based, matching the "Device 0" numbering built
        /// by MaxDevice.
        /// </summary>
        private byte CurrentDeviceIDValue;

        /// <summary>
        /// Raised by the CurrentAccessID setter with the 0-based access ID, for example 1 when the
        /// property is set to 2.
        /// </summary>
        public event AccessIDEventHandler OnAccessIDChange;

        /// <summary>
        /// Raised by the CurrentAxis setter with the 0-based axis, for example 0 when axis 1 is
        /// selected.
        /// </summary>
        public event AxisEventHandler OnAxisChange;

        /// <summary>
        /// Raised by the CurrentDevice setter with the device value as stored, without any offset.
        /// </summary>
        public event DeviceEventHandler OnDeviceChange;

        private Thread DiagRefresh;

        public bool ExtendedPI;

        /// <summary>
        /// Current device connection. Null means not connected; DeviceId, HasConnection and the
        /// selector setters all check for that case.
        /// </summary>
        public ConnectClass ConnectClass;

        private int PrfCrc;

        private int SmfCrc;

        /// <summary>
        /// Language code passed to every FastTranslate call, both for captions and for the
        /// generated axis and device names.
        /// </summary>
        private int CLanguageID;

        private DisplayModes DisplayMode;

        public int Chronometer;

        private int s_positionOrgA;

        private int s_positionOrgB;

        private IContainer components;
        private TabControl DiagtabControl;
        private TabPage ProcessImgtabPage;
        private TableLayoutPanel ProcessImagetableLayoutPanel;
        private Label PIIDlabel;
        private DataGridView PAEdataGridView;
        private Label PITickerlabel;
        private TabPage SystemInfotabPage;
        private DataGridView SystemInfodataGridView;
        private DataGridViewTextBoxColumn SIDescriptiondataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn SIValuedataGridViewTextBoxColumn;
        private TabPage EncoderPositiontabPage;
        private TableLayoutPanel EncoderPositiontableLayoutPanel;
        private DataGridView EncPositiondataGridView;
        private Panel EncoderPositionConfigpanel;
        public ComboBox AxiscomboBox;
        private Label Axislabel;
        private TabPage EncoderInterfacetabPage;
        private DataGridView EncInterfacedataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Timer Statustimer;
        private TabPage PMTInfotabPage;
        private DataGridView PMTInfodataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private TabPage FunctionBlocktabPage;
        private DataGridView FunctionBlockdataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn BlkIDColumn;
        private DataGridViewTextBoxColumn SymbolAddressColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn FP_BlkIDColumn;
        private DataGridViewTextBoxColumn FP_SymbolAddressColumn;
        private DataGridViewTextBoxColumn FP_ValueColumn;
        private DataGridViewTextBoxColumn FP_DescriptionColumn;
        private TabPage AlarmMutingtabPage;
        private DataGridView AlarmMutingdataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn Active;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn Alarm;
        private DataGridViewTextBoxColumn PAEIdx;
        private DataGridViewTextBoxColumn PAEName;
        private DataGridViewTextBoxColumn PAEValue;
        private TableLayoutPanel ProcessDatatableLayoutPanel;
        private DataGridView ProcessDatadataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private Label ProcessDatalabel;
        private SplitContainer ProcesssplitContainer;
        private TabPage PRFSMFtabPage;
        private DataGridView PrfSmfdataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn Snapshot;
        private DataGridViewTextBoxColumn Distance;
        private Button Snapshotbutton;
        private TabPage FirmwareInfotabPage;
        private DataGridView FirmwareInfodataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        public ComboBox EncoderPosition_DevicecomboBox;
        private Label EncoderPosition_Devicelabel;
        private TableLayoutPanel EncoderInterfaceLayoutPanel;
        private Panel EncoderInterfaceConfigpanel;
        public ComboBox EncoderInterface_DevicecomboBox;
        private Label EncoderInterface_Devicelabel;
        private TableLayoutPanel FirmwareInfoLayoutPanel;
        private Panel FirmwareInfoConfigpanel;
        public ComboBox FirmwareInfo_DevicecomboBox;
        private Label FirmwareInfo_Devicelabel;
        private TabPage LogBooktabPage;
        private DataGridView LogBookdataGridView;
        private TabPage FBustabPage;
        private DataGridView FBusdataGridView;
        private DataGridViewTextBoxColumn AddressdataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn FSoEStatusdataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn FSoEAdrdataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn MasterColumn;
        private DataGridViewTextBoxColumn SlaveColumn;
        private TabPage SDDCtabPage;
        private TableLayoutPanel SDDC_tableLayoutPanel;
        private Panel SDDCpanel;
        private TextBox SDDC_ErrorNumbertextBox;
        private TextBox SDDC_DevNrErrortextBox;
        private TextBox SDDC_BusStatustextBox;
        private Label SDDC_BusErrorlabel;
        private Label SDDC_BusStatuslabel;
        private TableLayoutPanel SDDC_DatatableLayoutPanel;
        private DataGridView SDDC_DevicedataGridView;
        private TabPage BlinkDevicetabPage;
        private TableLayoutPanel BlinkDevicetableLayoutPanel;
        private Panel BlinkDevicepanel;
        private Button BlinkDeviceOffbutton;
        private Button BlinkDeviceOnbutton;
        private TextBox BlinkDeviceCodetextBox;
        private ComboBox BlinkDevicecomboBox;
        private Label BlinkDeviceCodelabel;
        private Label BlinkDevicedvclabel;
        private DataGridView PAAdataGridView;
        private DataGridViewTextBoxColumn PAAIdx;
        private DataGridViewTextBoxColumn PAAName;
        private DataGridViewTextBoxColumn PAAValue;
        private DataGridViewTextBoxColumn SlaveNumber;
        private DataGridViewTextBoxColumn ConfiguredDeviceType;
        private DataGridViewTextBoxColumn RegisteredBusDevice;
        private DataGridViewTextBoxColumn SerialNumber;
        private DataGridViewTextBoxColumn Error;
        private TabPage FSoEEncoderBoxtabPage;
        private DataGridView FSoEdataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private TabPage DiagEncoderBoxtabPage;
        private DataGridView EncoderBoxDiagnosedataGridView;
        private TabPage AnalogEncoderBoxtabPage;
        private TabPage PerformanceTraceEncoderBoxtabPage;
        private DataGridView AnalogEBoxdataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridView PerformanceTracedataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private TableLayoutPanel EncoderDiagtableLayoutPanel;
        private Panel EncoderDiagCofigPanel;
        public ComboBox DiagEncoderBox_DevicecomboBox;
        private Label DiagEncoderBox_Devicelabel;
        private TableLayoutPanel FSoEtableLayoutPanel;
        private Panel FSoEConfigpanel;
        public ComboBox FSoEInfo_DevicecomboBox;
        private Label FSoEInfo_Devicelabel;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private TabPage SMMCtabPage;
        private TableLayoutPanel SMMC_HeadertableLayoutPanel;
        private TableLayoutPanel SMMC_DatatableLayoutPanel;
        private DataGridView SMMC_DevicedataGridView;
        private Panel SMMCpanel;
        private TextBox SMMC_ProvidertextBox;
        private Label SMMC_Providerlabel;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn ErrorFirst;
        private DataGridViewTextBoxColumn ErrorCount;
        private TabPage FC_SCUtabPage;
        private DataGridView FC_SCUdataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn Timehb;
        private DataGridViewTextBoxColumn LogIndex;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn Status;

        /// <summary>
        /// Stores the display unit. The grid row count read in the setter does not change what is
        /// stored.
        /// </summary>
        public short Einheit
        {
            get
            {
                return this.CurrentEnheit;
            }
            set
            {
                this.CurrentEnheit = value;
                int rowCount = 0;
                rowCount = this.EncPositiondataGridView.Rows.Count;
            }
        }
        
        /// <summary>
        /// Yields the connection's device ID, or null when no connection is set. It is passed to
        /// DynEnums.ValueOf so device-type names resolve per device.
        /// </summary>
        private string DeviceId
        {
            get
            {
                if ((this.ConnectClass == null))
                {
                    return null;
                }
                return this.ConnectClass.DeviceId;
            }
        }
        
        /// <summary>
        /// Makes the log book tab visible by adding its page to the tab control. The page is not
        /// part of the tab set until this is called.
        /// </summary>
        public void ActivateLogBook()
        {
            this.DiagtabControl.Controls.Add(this.LogBooktabPage);
        }
        
        /// <summary>
        /// Adds the field bus tab page to the tab control so it becomes visible.
        /// </summary>
        public void ActivateFBus()
        {
            this.DiagtabControl.Controls.Add(this.FBustabPage);
        }
        
        /// <summary>
        /// Adds the SDDC tab page to the tab control so it becomes visible.
        /// </summary>
        public void ActivateSDDCInfo()
        {
            this.DiagtabControl.Controls.Add(this.SDDCtabPage);
        }
        
        /// <summary>
        /// Adds the blink device tab page to the tab control so it becomes visible.
        /// </summary>
        public void ActivateBlinkDevice()
        {
            this.DiagtabControl.Controls.Add(this.BlinkDevicetabPage);
        }
        
        /// <summary>
        /// Registers a function block listener by appending it to m_listeners. The same listener
        /// can be added twice.
        /// </summary>
        public void BlockValueAddListener(FunctionBlockEvent evt)
        {
            this.m_listeners.Add(evt);
        }
        
        /// <summary>
        /// Only assigns the connection and sends nothing to the device, so values chosen earlier
        /// are not replayed. Set the selectors again afterwards if the device must receive them.
        /// </summary>
        public ConnectClass SetConnection
        {
            set
            {
                this.ConnectClass = value;
            }
        }
        
        /// <summary>
        /// Sets Hold before touching the connection, then puts the device into idle if it is not
        /// idle yet. ConnectClass is read without a null check, so a connection must be set before
        /// calling this.
        /// </summary>
        public void CloseConnection()
        {
            this.Hold = true;
            try
            {
                if ((this.ConnectClass.IsIdle == false))
                {
                    this.ConnectClass.TryIdle();
                }
            }
            finally
            {
                // Runs even if TryIdle throws, so the control always ends up disconnected and
                // HasConnection turns false.
                this.ConnectClass = null;
            }
        }
        
        public bool HasConnection
        {
            get
            {
                return !((this.ConnectClass == null));
            }
        }
        
        /// <summary>
        /// Converts the stored 1-based axis to a 0-based index, for example axis 3 becomes 2.
        /// </summary>
        public int CurrentActuallAxis
        {
            get
            {
                return (this.CurrentAxisIDValue - 1);
            }
        }
        
        public byte CurrentAccessID
        {
            get
            {
                return this.CurrentAccessIDValue;
            }
            // Values below 1 are ignored, so 0 leaves the current ID and raises no event.
            set
            {
                if ((value < 1))
                {
                    return;
                }
                this.CurrentAccessIDValue = value;
                // The ID is sent to the device only when it is an EncoderBox. For other device
                // types the value is just stored and announced.
                if (((this.ConnectClass != null) 
                            && (this.ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.EncoderBox", this.DeviceId))))
                {
                    this.ConnectClass.SetEBAccessID(this.CurrentAccessIDValue);
                }
                // The handler is copied to a local first, so a subscriber removed between the null
                // check and the call cannot cause a null invocation.
                AccessIDEventHandler e = this.OnAccessIDChange;
                if (e != null)
                {
                    // Subtracts one so listeners receive a 0-based ID, for example set 1 and the
                    // listeners receive 0.
                    e(((byte)((this.CurrentAccessIDValue - 1))));
                }
            }
        }
        
        public byte CurrentAxis
        {
            get
            {
                return this.CurrentAxisIDValue;
            }
            // Rejects 0, so axes are numbered from 1, matching the "Axis 1" first entry that
            // MaxAxis puts in the combo box.
            set
            {
                if ((value < 1))
                {
                    return;
                }
                this.CurrentAxisIDValue = value;
                // The axis is sent as the access ID only when the connected device is a Modular
                // type. Other types keep the value locally.
                if (((this.ConnectClass != null) 
                            && (this.ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))))
                {
                    this.ConnectClass.SetAccessID(this.CurrentAxisIDValue);
                }
                AxisEventHandler e = this.OnAxisChange;
                if (e != null)
                {
                    // Listeners receive the 0-based axis, the same value CurrentActuallAxis
                    // returns.
                    e(((byte)((this.CurrentAxisIDValue - 1))));
                }
            }
        }
        
        public int MaxAxis
        {
            // Rebuilds the axis list as translated, 1-based entries. For example, 3 yields "Axis
            // 1", "Axis 2", "Axis 3" in English, and 0 or a negative value leaves the list empty
            // with no selection.
            set
            {
                int i = 0;
                this.AxiscomboBox.Items.Clear();
                for (i = 1; (i <= value); ++i)
                {
                    this.AxiscomboBox.Items.Add(((FastTranslate.Translate("Axis", this.CLanguageID) + (" " + i.ToString()))));
                }
                if ((this.AxiscomboBox.Items.Count > 0))
                {
                    // Selects the first axis whenever the list is not empty, so a fresh list never
                    // stays unselected.
                    this.AxiscomboBox.SelectedIndex = 0;
                }
                // Reloads the selected tab so its data matches the new axis range.
                this.Refresh_Info();
            }
        }
        
        public byte CurrentDevice
        {
            get
            {
                return this.CurrentDeviceIDValue;
            }
            // Stores the device, tells the connection which device is active when one is set, then
            // raises OnDeviceChange. A byte is never negative, so every value is accepted,
            // including 0.
            set
            {
                if ((value < 0))
                {
                    return;
                }
                this.CurrentDeviceIDValue = value;
                if ((this.ConnectClass != null))
                {
                    this.ConnectClass.SetActiveDevice(this.CurrentDeviceIDValue);
                }
                DeviceEventHandler e = this.OnDeviceChange;
                if (e != null)
                {
                    e(((byte)(this.CurrentDeviceIDValue)));
                }
            }
        }
        
        public int MaxDevice
        {
            // Rebuilds the device name list with 0-based numbering, unlike MaxAxis. For example, 2
            // yields "Device 0" and "Device 1", and 0 yields an empty list.
            set
            {
                int i = 0;
                this.Devices.Clear();
                for (i = 0; (i < value); ++i)
                {
                    this.Devices.Add(((FastTranslate.Translate("Device", this.CLanguageID) + (" " + i.ToString()))));
                }
                // Reloads the selected tab so it reflects the new device count.
                this.Refresh_Info();
            }
        }
        
        /// <summary>
        /// Re-runs the enter handler of the selected tab, with a null sender, only for the encoder
        /// position, encoder interface and firmware info tabs. If any other tab is selected,
        /// nothing is reloaded.
        /// </summary>
        public void Refresh_Info()
        {
            if ((this.DiagtabControl.SelectedTab == this.EncoderPositiontabPage))
            {
                this.EncoderPositiontabPage_Enter(null, EventArgs.Empty);
            }
            if ((this.DiagtabControl.SelectedTab == this.EncoderInterfacetabPage))
            {
                this.EncoderInterfacetabPage_Enter(null, EventArgs.Empty);
            }
            if ((this.DiagtabControl.SelectedTab == this.FirmwareInfotabPage))
            {
                this.FirmwareInfotabPage_Enter(null, EventArgs.Empty);
            }
        }
        
        public int LanguageID
        {
            get
            {
                return this.CLanguageID;
            }
            // Stores the language first, because every Translate call below reads CLanguageID.
            // Tabs not named here, such as log book or field bus, keep their current captions.
            set
            {
                this.CLanguageID = value;
                this.ProcessImgtabPage.Text = FastTranslate.Translate("Process Img", this.CLanguageID);
                this.SystemInfotabPage.Text = FastTranslate.Translate("System Info", this.CLanguageID);
                this.PMTInfotabPage.Text = FastTranslate.Translate("PMT Info", this.CLanguageID);
                this.FunctionBlocktabPage.Text = FastTranslate.Translate("Function Block", this.CLanguageID);
                this.EncoderPositiontabPage.Text = FastTranslate.Translate("Encoder Position", this.CLanguageID);
                this.EncoderInterfacetabPage.Text = FastTranslate.Translate("Encoder Interface", this.CLanguageID);
                this.FirmwareInfotabPage.Text = FastTranslate.Translate("Firmware Info", this.CLanguageID);
                this.FSoEEncoderBoxtabPage.Text = FastTranslate.Translate("FSoE", this.CLanguageID);
                this.DiagEncoderBoxtabPage.Text = FastTranslate.Translate("EncoderBox Diagnosis", this.CLanguageID);
                this.AnalogEncoderBoxtabPage.Text = FastTranslate.Translate("EncoderBox Analog", this.CLanguageID);
                this.PerformanceTraceEncoderBoxtabPage.Text = FastTranslate.Translate("Performance Trace", this.CLanguageID);
                this.FC_SCUtabPage.Text = FastTranslate.Translate("Communication Channel", this.CLanguageID);
                this.Axislabel.Text = FastTranslate.Translate("Axis", this.CLanguageID);
                // One translation of "Device" is assigned to all three device labels through the
                // chained assignment.
                this.FirmwareInfo_Devicelabel.Text = (this.EncoderInterface_Devicelabel.Text = (this.EncoderPosition_Devicelabel.Text = FastTranslate.Translate("Device", this.CLanguageID)));
                // Translates the control's own Text, separate from the tab captions.
                this.Text = FastTranslate.Translate("Diagnosis", this.CLanguageID);
            }
        }
    }
}
