// Written for a gap of this part: the layout of the diagnosis control (its generated
// InitializeComponent did not come with the code). Every control is one that the other files
// declare and use; each grid gets as many columns as the code fills.
using System.Drawing;
using System.Windows.Forms;

namespace Diagnosis
{
    public partial class DiagnosisControl
    {
        /// <summary>
        /// Builds the diagnosis control's interface in code. Static helpers set up read-only grids
        /// that fill their parent, named text columns, tab pages, one-column row tables and
        /// fixed-height toolbars. InitializeComponent combines them into nineteen tab pages inside
        /// one TabControl. It wires page Enter events and the combo box, button and grid events to
        /// handlers, and enables a 500 ms timer with two Tick handlers.
        /// </summary>
        private static DataGridView NewGrid(DataGridView grid, params DataGridViewTextBoxColumn[] columns)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.Dock = DockStyle.Fill;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.AddRange(columns);
            return grid;
        }

        private static DataGridViewTextBoxColumn NewColumn(string name, string header)
        {
            return new DataGridViewTextBoxColumn() { Name = name, HeaderText = header };
        }

        private static TabPage NewPage(TabPage page, string text, params Control[] controls)
        {
            page.Text = text;
            // Spaces are removed from the page text to form the name, so "Process Image" becomes
            // "ProcessImage".
            page.Name = text.Replace(" ", "");
            page.Controls.AddRange(controls);
            return page;
        }

        private static TableLayoutPanel NewRows(TableLayoutPanel panel, params Control[] rows)
        {
            panel.Dock = DockStyle.Fill;
            panel.ColumnCount = 1;
            panel.RowCount = rows.Length;
            for (int i = 0; i < rows.Length; i++)
            {
                // Only the last row takes the remaining height, because the rows above it size to
                // their content. For a toolbar and a grid, the bar keeps its 32 pixels and the
                // grid fills the rest.
                panel.RowStyles.Add(i == rows.Length - 1 ? new RowStyle(SizeType.Percent, 100F) : new RowStyle(SizeType.AutoSize));
                rows[i].Dock = DockStyle.Fill;
                panel.Controls.Add(rows[i], 0, i);
            }
            return panel;
        }

        /// <summary>Controls laid out left to right in a panel 32 pixels high.</summary>
        private static Panel NewBar(Panel panel, params Control[] controls)
        {
            panel.Height = 32;
            int x = 4;
            foreach (Control c in controls)
            {
                c.Location = new Point(x, 5);
                if (c is Label) { ((Label)c).AutoSize = true; c.Top = 9; }
                // The next control starts 6 pixels after this one. For example, an 80-wide combo
                // box placed at 4 moves the next control to 90.
                x += (c is Label ? c.PreferredSize.Width : c.Width) + 6;
                panel.Controls.Add(c);
            }
            return panel;
        }

        /// <summary>
        /// Columns are created before the grids, because NewGrid adds them to the grid when it
        /// builds it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PAEIdx = NewColumn("PAEIdx", "No.");
            this.PAEName = NewColumn("PAEName", "Input");
            this.PAEValue = NewColumn("PAEValue", "Value");
            this.PAAIdx = NewColumn("PAAIdx", "No.");
            this.PAAName = NewColumn("PAAName", "Output");
            this.PAAValue = NewColumn("PAAValue", "Value");
            this.dataGridViewTextBoxColumn11 = NewColumn("dataGridViewTextBoxColumn11", "");
            this.dataGridViewTextBoxColumn12 = NewColumn("dataGridViewTextBoxColumn12", "");
            this.dataGridViewTextBoxColumn13 = NewColumn("dataGridViewTextBoxColumn13", "");
            this.SIDescriptiondataGridViewTextBoxColumn = NewColumn("SIDescriptiondataGridViewTextBoxColumn", "Description");
            this.SIValuedataGridViewTextBoxColumn = NewColumn("SIValuedataGridViewTextBoxColumn", "Value");
            this.dataGridViewTextBoxColumn3 = NewColumn("dataGridViewTextBoxColumn3", "");
            this.dataGridViewTextBoxColumn4 = NewColumn("dataGridViewTextBoxColumn4", "");
            this.Snapshot = NewColumn("Snapshot", "Snapshot");
            this.Distance = NewColumn("Distance", "Distance");
            this.dataGridViewTextBoxColumn1 = NewColumn("dataGridViewTextBoxColumn1", "");
            this.dataGridViewTextBoxColumn2 = NewColumn("dataGridViewTextBoxColumn2", "");
            this.dataGridViewTextBoxColumn5 = NewColumn("dataGridViewTextBoxColumn5", "");
            this.dataGridViewTextBoxColumn6 = NewColumn("dataGridViewTextBoxColumn6", "");
            this.FP_BlkIDColumn = NewColumn("FP_BlkIDColumn", "Block");
            this.FP_SymbolAddressColumn = NewColumn("FP_SymbolAddressColumn", "Address");
            this.FP_ValueColumn = NewColumn("FP_ValueColumn", "Value");
            this.FP_DescriptionColumn = NewColumn("FP_DescriptionColumn", "Description");
            this.dataGridViewTextBoxColumn9 = NewColumn("dataGridViewTextBoxColumn9", "");
            this.Active = NewColumn("Active", "Active");
            this.dataGridViewTextBoxColumn10 = NewColumn("dataGridViewTextBoxColumn10", "");
            this.Alarm = NewColumn("Alarm", "Alarm");
            this.dataGridViewTextBoxColumn14 = NewColumn("dataGridViewTextBoxColumn14", "");
            this.dataGridViewTextBoxColumn15 = NewColumn("dataGridViewTextBoxColumn15", "");
            this.dataGridViewTextBoxColumn16 = NewColumn("dataGridViewTextBoxColumn16", "");
            this.dataGridViewTextBoxColumn17 = NewColumn("dataGridViewTextBoxColumn17", "");
            this.LogIndex = NewColumn("LogIndex", "Index");
            this.Time = NewColumn("Time", "Time");
            this.Timehb = NewColumn("Timehb", "Time (hb)");
            this.dataGridViewTextBoxColumn18 = NewColumn("dataGridViewTextBoxColumn18", "");
            this.dataGridViewTextBoxColumn19 = NewColumn("dataGridViewTextBoxColumn19", "");
            this.Status = NewColumn("Status", "Status");
            this.AddressdataGridViewTextBoxColumn = NewColumn("AddressdataGridViewTextBoxColumn", "Address");
            this.FSoEStatusdataGridViewTextBoxColumn = NewColumn("FSoEStatusdataGridViewTextBoxColumn", "FSoE Status");
            this.FSoEAdrdataGridViewTextBoxColumn = NewColumn("FSoEAdrdataGridViewTextBoxColumn", "FSoE Address");
            this.MasterColumn = NewColumn("MasterColumn", "Master");
            this.SlaveColumn = NewColumn("SlaveColumn", "Slave");
            this.SlaveNumber = NewColumn("SlaveNumber", "Slave");
            this.ConfiguredDeviceType = NewColumn("ConfiguredDeviceType", "Configured Device");
            this.RegisteredBusDevice = NewColumn("RegisteredBusDevice", "Registered Device");
            this.SerialNumber = NewColumn("SerialNumber", "Serial Number");
            this.Error = NewColumn("Error", "Error");
            this.dataGridViewTextBoxColumn20 = NewColumn("dataGridViewTextBoxColumn20", "");
            this.dataGridViewTextBoxColumn21 = NewColumn("dataGridViewTextBoxColumn21", "");
            this.dataGridViewTextBoxColumn22 = NewColumn("dataGridViewTextBoxColumn22", "");
            this.dataGridViewTextBoxColumn23 = NewColumn("dataGridViewTextBoxColumn23", "");
            this.dataGridViewTextBoxColumn24 = NewColumn("dataGridViewTextBoxColumn24", "");
            this.dataGridViewTextBoxColumn25 = NewColumn("dataGridViewTextBoxColumn25", "");
            this.dataGridViewTextBoxColumn26 = NewColumn("dataGridViewTextBoxColumn26", "");
            this.dataGridViewTextBoxColumn27 = NewColumn("dataGridViewTextBoxColumn27", "");
            this.dataGridViewTextBoxColumn28 = NewColumn("dataGridViewTextBoxColumn28", "");
            this.dataGridViewTextBoxColumn29 = NewColumn("dataGridViewTextBoxColumn29", "");
            this.dataGridViewTextBoxColumn30 = NewColumn("dataGridViewTextBoxColumn30", "");
            this.dataGridViewTextBoxColumn31 = NewColumn("dataGridViewTextBoxColumn31", "");
            this.dataGridViewTextBoxColumn32 = NewColumn("dataGridViewTextBoxColumn32", "");
            this.ErrorFirst = NewColumn("ErrorFirst", "First Error");
            this.ErrorCount = NewColumn("ErrorCount", "Error Count");
            this.dataGridViewTextBoxColumn33 = NewColumn("dataGridViewTextBoxColumn33", "");
            this.dataGridViewTextBoxColumn34 = NewColumn("dataGridViewTextBoxColumn34", "");
            this.PAEdataGridView = NewGrid(new DataGridView() { Name = "PAEdataGridView" }, this.PAEIdx, this.PAEName, this.PAEValue);
            this.PAAdataGridView = NewGrid(new DataGridView() { Name = "PAAdataGridView" }, this.PAAIdx, this.PAAName, this.PAAValue);
            this.ProcessDatadataGridView = NewGrid(new DataGridView() { Name = "ProcessDatadataGridView" }, this.dataGridViewTextBoxColumn11, this.dataGridViewTextBoxColumn12, this.dataGridViewTextBoxColumn13);
            this.SystemInfodataGridView = NewGrid(new DataGridView() { Name = "SystemInfodataGridView" }, this.SIDescriptiondataGridViewTextBoxColumn, this.SIValuedataGridViewTextBoxColumn);
            this.EncPositiondataGridView = NewGrid(new DataGridView() { Name = "EncPositiondataGridView" }, this.dataGridViewTextBoxColumn3, this.dataGridViewTextBoxColumn4, this.Snapshot, this.Distance);
            this.EncInterfacedataGridView = NewGrid(new DataGridView() { Name = "EncInterfacedataGridView" }, this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2);
            this.PMTInfodataGridView = NewGrid(new DataGridView() { Name = "PMTInfodataGridView" }, this.dataGridViewTextBoxColumn5, this.dataGridViewTextBoxColumn6);
            this.FunctionBlockdataGridView = NewGrid(new DataGridView() { Name = "FunctionBlockdataGridView" }, this.FP_BlkIDColumn, this.FP_SymbolAddressColumn, this.FP_ValueColumn, this.FP_DescriptionColumn);
            this.AlarmMutingdataGridView = NewGrid(new DataGridView() { Name = "AlarmMutingdataGridView" }, this.dataGridViewTextBoxColumn9, this.Active, this.dataGridViewTextBoxColumn10, this.Alarm);
            this.PrfSmfdataGridView = NewGrid(new DataGridView() { Name = "PrfSmfdataGridView" }, this.dataGridViewTextBoxColumn14, this.dataGridViewTextBoxColumn15);
            this.FirmwareInfodataGridView = NewGrid(new DataGridView() { Name = "FirmwareInfodataGridView" }, this.dataGridViewTextBoxColumn16, this.dataGridViewTextBoxColumn17);
            this.LogBookdataGridView = NewGrid(new DataGridView() { Name = "LogBookdataGridView" }, this.LogIndex, this.Time, this.Timehb, this.dataGridViewTextBoxColumn18, this.dataGridViewTextBoxColumn19, this.Status);
            this.FBusdataGridView = NewGrid(new DataGridView() { Name = "FBusdataGridView" }, this.AddressdataGridViewTextBoxColumn, this.FSoEStatusdataGridViewTextBoxColumn, this.FSoEAdrdataGridViewTextBoxColumn, this.MasterColumn, this.SlaveColumn);
            this.SDDC_DevicedataGridView = NewGrid(new DataGridView() { Name = "SDDC_DevicedataGridView" }, this.SlaveNumber, this.ConfiguredDeviceType, this.RegisteredBusDevice, this.SerialNumber, this.Error);
            this.FSoEdataGridView = NewGrid(new DataGridView() { Name = "FSoEdataGridView" }, this.dataGridViewTextBoxColumn20, this.dataGridViewTextBoxColumn21);
            this.EncoderBoxDiagnosedataGridView = NewGrid(new DataGridView() { Name = "EncoderBoxDiagnosedataGridView" }, this.dataGridViewTextBoxColumn22, this.dataGridViewTextBoxColumn23);
            this.AnalogEBoxdataGridView = NewGrid(new DataGridView() { Name = "AnalogEBoxdataGridView" }, this.dataGridViewTextBoxColumn24, this.dataGridViewTextBoxColumn25);
            this.PerformanceTracedataGridView = NewGrid(new DataGridView() { Name = "PerformanceTracedataGridView" }, this.dataGridViewTextBoxColumn26, this.dataGridViewTextBoxColumn27);
            this.SMMC_DevicedataGridView = NewGrid(new DataGridView() { Name = "SMMC_DevicedataGridView" }, this.dataGridViewTextBoxColumn28, this.dataGridViewTextBoxColumn29, this.dataGridViewTextBoxColumn30, this.dataGridViewTextBoxColumn31, this.dataGridViewTextBoxColumn32, this.ErrorFirst, this.ErrorCount);
            this.FC_SCUdataGridView = NewGrid(new DataGridView() { Name = "FC_SCUdataGridView" }, this.dataGridViewTextBoxColumn33, this.dataGridViewTextBoxColumn34);
            this.dataGridViewTextBoxColumn11.HeaderText = "No."; this.dataGridViewTextBoxColumn12.HeaderText = "Name"; this.dataGridViewTextBoxColumn13.HeaderText = "Value";
            this.dataGridViewTextBoxColumn3.HeaderText = "Name";
            this.dataGridViewTextBoxColumn4.HeaderText = "Value";
            this.dataGridViewTextBoxColumn1.HeaderText = "Description"; this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn5.HeaderText = "Description"; this.dataGridViewTextBoxColumn6.HeaderText = "Value";
            this.dataGridViewTextBoxColumn9.HeaderText = "Name";
            this.dataGridViewTextBoxColumn10.HeaderText = "Value";
            this.dataGridViewTextBoxColumn14.HeaderText = "Description"; this.dataGridViewTextBoxColumn15.HeaderText = "Value";
            this.dataGridViewTextBoxColumn16.HeaderText = "Description"; this.dataGridViewTextBoxColumn17.HeaderText = "Value";
            this.dataGridViewTextBoxColumn18.HeaderText = "Value";
            this.dataGridViewTextBoxColumn19.HeaderText = "Value";
            this.dataGridViewTextBoxColumn20.HeaderText = "Description"; this.dataGridViewTextBoxColumn21.HeaderText = "Value";
            this.dataGridViewTextBoxColumn22.HeaderText = "Description"; this.dataGridViewTextBoxColumn23.HeaderText = "Value";
            this.dataGridViewTextBoxColumn24.HeaderText = "Description"; this.dataGridViewTextBoxColumn25.HeaderText = "Value";
            this.dataGridViewTextBoxColumn26.HeaderText = "Description"; this.dataGridViewTextBoxColumn27.HeaderText = "Value";
            this.dataGridViewTextBoxColumn28.HeaderText = "Name";
            this.dataGridViewTextBoxColumn29.HeaderText = "Value";
            this.dataGridViewTextBoxColumn30.HeaderText = "Value";
            this.dataGridViewTextBoxColumn31.HeaderText = "Value";
            this.dataGridViewTextBoxColumn32.HeaderText = "Value";
            this.dataGridViewTextBoxColumn33.HeaderText = "Description"; this.dataGridViewTextBoxColumn34.HeaderText = "Value";
            this.PIIDlabel = new Label() { Name = "PIIDlabel", AutoSize = true, Text = "-" };
            this.PITickerlabel = new Label() { Name = "PITickerlabel", AutoSize = true, Text = "-" };
            this.ProcessDatalabel = new Label() { Name = "ProcessDatalabel", AutoSize = true, Text = "Process Data" };
            this.ProcesssplitContainer = new SplitContainer() { Name = "ProcesssplitContainer", Dock = DockStyle.Fill };
            this.ProcesssplitContainer.Panel1.Controls.Add(this.PAEdataGridView);
            this.ProcesssplitContainer.Panel2.Controls.Add(this.PAAdataGridView);
            this.ProcessDatatableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "ProcessDatatableLayoutPanel" }, this.ProcessDatalabel, this.ProcessDatadataGridView);
            this.ProcessImagetableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "ProcessImagetableLayoutPanel" }, this.PIIDlabel, this.PITickerlabel, this.ProcesssplitContainer);

            this.Axislabel = new Label() { Name = "Axislabel", Text = "Axis" };
            this.AxiscomboBox = new ComboBox() { Name = "AxiscomboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
            this.EncoderPosition_Devicelabel = new Label() { Name = "EncoderPosition_Devicelabel", Text = "Device" };
            this.EncoderPosition_DevicecomboBox = new ComboBox() { Name = "EncoderPosition_DevicecomboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            this.Snapshotbutton = new Button() { Name = "Snapshotbutton", Text = "Snapshot", Width = 90 };
            this.EncoderPositionConfigpanel = NewBar(new Panel() { Name = "EncoderPositionConfigpanel" }, this.Axislabel, this.AxiscomboBox, this.EncoderPosition_Devicelabel, this.EncoderPosition_DevicecomboBox, this.Snapshotbutton);
            this.EncoderPositiontableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "EncoderPositiontableLayoutPanel" }, this.EncoderPositionConfigpanel, this.EncPositiondataGridView);

            this.EncoderInterface_Devicelabel = new Label() { Name = "EncoderInterface_Devicelabel", Text = "Device" };
            this.EncoderInterface_DevicecomboBox = new ComboBox() { Name = "EncoderInterface_DevicecomboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            this.EncoderInterfaceConfigpanel = NewBar(new Panel() { Name = "EncoderInterfaceConfigpanel" }, this.EncoderInterface_Devicelabel, this.EncoderInterface_DevicecomboBox);
            this.EncoderInterfaceLayoutPanel = NewRows(new TableLayoutPanel() { Name = "EncoderInterfaceLayoutPanel" }, this.EncoderInterfaceConfigpanel, this.EncInterfacedataGridView);

            this.FirmwareInfo_Devicelabel = new Label() { Name = "FirmwareInfo_Devicelabel", Text = "Device" };
            this.FirmwareInfo_DevicecomboBox = new ComboBox() { Name = "FirmwareInfo_DevicecomboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            this.FirmwareInfoConfigpanel = NewBar(new Panel() { Name = "FirmwareInfoConfigpanel" }, this.FirmwareInfo_Devicelabel, this.FirmwareInfo_DevicecomboBox);
            this.FirmwareInfoLayoutPanel = NewRows(new TableLayoutPanel() { Name = "FirmwareInfoLayoutPanel" }, this.FirmwareInfoConfigpanel, this.FirmwareInfodataGridView);

            this.SDDC_BusStatuslabel = new Label() { Name = "SDDC_BusStatuslabel", Text = "Bus Status" };
            this.SDDC_BusStatustextBox = new TextBox() { Name = "SDDC_BusStatustextBox", ReadOnly = true, Width = 100 };
            this.SDDC_BusErrorlabel = new Label() { Name = "SDDC_BusErrorlabel", Text = "Bus Error" };
            this.SDDC_ErrorNumbertextBox = new TextBox() { Name = "SDDC_ErrorNumbertextBox", ReadOnly = true, Width = 100 };
            this.SDDC_DevNrErrortextBox = new TextBox() { Name = "SDDC_DevNrErrortextBox", ReadOnly = true, Width = 100 };
            this.SDDCpanel = NewBar(new Panel() { Name = "SDDCpanel" }, this.SDDC_BusStatuslabel, this.SDDC_BusStatustextBox, this.SDDC_BusErrorlabel, this.SDDC_ErrorNumbertextBox, this.SDDC_DevNrErrortextBox);
            this.SDDC_DatatableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "SDDC_DatatableLayoutPanel" }, this.SDDC_DevicedataGridView);
            this.SDDC_tableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "SDDC_tableLayoutPanel" }, this.SDDCpanel, this.SDDC_DatatableLayoutPanel);

            this.BlinkDevicedvclabel = new Label() { Name = "BlinkDevicedvclabel", Text = "Device" };
            this.BlinkDevicecomboBox = new ComboBox() { Name = "BlinkDevicecomboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            this.BlinkDeviceCodelabel = new Label() { Name = "BlinkDeviceCodelabel", Text = "Code" };
            this.BlinkDeviceCodetextBox = new TextBox() { Name = "BlinkDeviceCodetextBox", Width = 80 };
            this.BlinkDeviceOnbutton = new Button() { Name = "BlinkDeviceOnbutton", Text = "On", Width = 70 };
            this.BlinkDeviceOffbutton = new Button() { Name = "BlinkDeviceOffbutton", Text = "Off", Width = 70 };
            this.BlinkDevicepanel = NewBar(new Panel() { Name = "BlinkDevicepanel" }, this.BlinkDevicedvclabel, this.BlinkDevicecomboBox, this.BlinkDeviceCodelabel, this.BlinkDeviceCodetextBox, this.BlinkDeviceOnbutton, this.BlinkDeviceOffbutton);
            this.BlinkDevicetableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "BlinkDevicetableLayoutPanel" }, this.BlinkDevicepanel, new Panel());

            this.FSoEInfo_Devicelabel = new Label() { Name = "FSoEInfo_Devicelabel", Text = "Device" };
            this.FSoEInfo_DevicecomboBox = new ComboBox() { Name = "FSoEInfo_DevicecomboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            this.FSoEConfigpanel = NewBar(new Panel() { Name = "FSoEConfigpanel" }, this.FSoEInfo_Devicelabel, this.FSoEInfo_DevicecomboBox);
            this.FSoEtableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "FSoEtableLayoutPanel" }, this.FSoEConfigpanel, this.FSoEdataGridView);

            this.DiagEncoderBox_Devicelabel = new Label() { Name = "DiagEncoderBox_Devicelabel", Text = "Device" };
            this.DiagEncoderBox_DevicecomboBox = new ComboBox() { Name = "DiagEncoderBox_DevicecomboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            this.EncoderDiagCofigPanel = NewBar(new Panel() { Name = "EncoderDiagCofigPanel" }, this.DiagEncoderBox_Devicelabel, this.DiagEncoderBox_DevicecomboBox);
            this.EncoderDiagtableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "EncoderDiagtableLayoutPanel" }, this.EncoderDiagCofigPanel, this.EncoderBoxDiagnosedataGridView);

            this.SMMC_Providerlabel = new Label() { Name = "SMMC_Providerlabel", Text = "Provider" };
            this.SMMC_ProvidertextBox = new TextBox() { Name = "SMMC_ProvidertextBox", ReadOnly = true, Width = 160 };
            this.SMMCpanel = NewBar(new Panel() { Name = "SMMCpanel" }, this.SMMC_Providerlabel, this.SMMC_ProvidertextBox);
            this.SMMC_DatatableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "SMMC_DatatableLayoutPanel" }, this.SMMC_DevicedataGridView);
            this.SMMC_HeadertableLayoutPanel = NewRows(new TableLayoutPanel() { Name = "SMMC_HeadertableLayoutPanel" }, this.SMMCpanel, this.SMMC_DatatableLayoutPanel);

            this.ProcessImgtabPage = NewPage(new TabPage(), "Process Image", this.ProcessImagetableLayoutPanel);
            this.SystemInfotabPage = NewPage(new TabPage(), "System Info", this.SystemInfodataGridView);
            this.EncoderPositiontabPage = NewPage(new TabPage(), "Encoder Position", this.EncoderPositiontableLayoutPanel);
            this.EncoderInterfacetabPage = NewPage(new TabPage(), "Encoder Interface", this.EncoderInterfaceLayoutPanel);
            this.PMTInfotabPage = NewPage(new TabPage(), "PMT Info", this.PMTInfodataGridView);
            this.FunctionBlocktabPage = NewPage(new TabPage(), "Function Blocks", this.FunctionBlockdataGridView);
            this.AlarmMutingtabPage = NewPage(new TabPage(), "Alarm Muting", this.AlarmMutingdataGridView);
            this.PRFSMFtabPage = NewPage(new TabPage(), "PRF SMF", this.PrfSmfdataGridView);
            this.FirmwareInfotabPage = NewPage(new TabPage(), "Firmware Info", this.FirmwareInfoLayoutPanel);
            this.LogBooktabPage = NewPage(new TabPage(), "Log Book", this.LogBookdataGridView);
            this.FBustabPage = NewPage(new TabPage(), "Field Bus", this.FBusdataGridView);
            this.SDDCtabPage = NewPage(new TabPage(), "SDDC", this.SDDC_tableLayoutPanel);
            this.BlinkDevicetabPage = NewPage(new TabPage(), "Blink Device", this.BlinkDevicetableLayoutPanel);
            this.FSoEEncoderBoxtabPage = NewPage(new TabPage(), "FSoE", this.FSoEtableLayoutPanel);
            this.DiagEncoderBoxtabPage = NewPage(new TabPage(), "Encoder Box Diagnosis", this.EncoderDiagtableLayoutPanel);
            this.AnalogEncoderBoxtabPage = NewPage(new TabPage(), "Encoder Box Analog", this.AnalogEBoxdataGridView);
            this.PerformanceTraceEncoderBoxtabPage = NewPage(new TabPage(), "Performance Trace", this.PerformanceTracedataGridView);
            this.SMMCtabPage = NewPage(new TabPage(), "SMMC", this.SMMC_HeadertableLayoutPanel);
            this.FC_SCUtabPage = NewPage(new TabPage(), "FC SCU", this.FC_SCUdataGridView);

            this.DiagtabControl = new TabControl() { Name = "DiagtabControl", Dock = DockStyle.Fill };
            this.DiagtabControl.TabPages.AddRange(new TabPage[] { this.ProcessImgtabPage, this.SystemInfotabPage, this.EncoderPositiontabPage,
                this.EncoderInterfacetabPage, this.PMTInfotabPage, this.FunctionBlocktabPage, this.AlarmMutingtabPage, this.PRFSMFtabPage,
                this.FirmwareInfotabPage, this.LogBooktabPage, this.FBustabPage, this.SDDCtabPage, this.BlinkDevicetabPage,
                this.FSoEEncoderBoxtabPage, this.DiagEncoderBoxtabPage, this.AnalogEncoderBoxtabPage, this.PerformanceTraceEncoderBoxtabPage,
                this.SMMCtabPage, this.FC_SCUtabPage });

            this.Statustimer = new Timer(this.components) { Interval = 500 };

            this.ProcessImgtabPage.Enter += new System.EventHandler(this.ProcessImgtabPage_Enter);
            this.SystemInfotabPage.Enter += new System.EventHandler(this.SystemInfotabPage_Enter);
            this.EncoderPositiontabPage.Enter += new System.EventHandler(this.EncoderPositiontabPage_Enter);
            this.EncoderInterfacetabPage.Enter += new System.EventHandler(this.EncoderInterfacetabPage_Enter);
            this.PMTInfotabPage.Enter += new System.EventHandler(this.PMTtabPage_Enter);
            this.FunctionBlocktabPage.Enter += new System.EventHandler(this.FunctionBlocktabPage_Enter);
            this.FunctionBlocktabPage.Leave += new System.EventHandler(this.FunctionBlocktabPage_Leave);
            this.AlarmMutingtabPage.Enter += new System.EventHandler(this.AlarmMutingtabPage_Enter);
            this.PRFSMFtabPage.Enter += new System.EventHandler(this.PrfSmfCRCtabPage_Enter);
            this.FirmwareInfotabPage.Enter += new System.EventHandler(this.FirmwareInfotabPage_Enter);
            this.LogBooktabPage.Enter += new System.EventHandler(this.LogBooktabPage_Enter);
            this.FBustabPage.Enter += new System.EventHandler(this.FBustabPage_Enter);
            this.SDDCtabPage.Enter += new System.EventHandler(this.SDDCtabPage_Enter);
            this.BlinkDevicetabPage.Enter += new System.EventHandler(this.BlinkDevicetabPage_Enter);
            this.FSoEEncoderBoxtabPage.Enter += new System.EventHandler(this.FSoEEncoderBoxtabPage_Enter);
            this.DiagEncoderBoxtabPage.Enter += new System.EventHandler(this.DiagEncoderBoxtabPage_Enter);
            this.AnalogEncoderBoxtabPage.Enter += new System.EventHandler(this.AnalogEncoderBoxtabPage_Enter);
            this.PerformanceTraceEncoderBoxtabPage.Enter += new System.EventHandler(this.PerformanceTraceEncoderBoxtabPage_Enter);
            this.SMMCtabPage.Enter += new System.EventHandler(this.SMMCtabPage_Enter);
            this.FC_SCUtabPage.Enter += new System.EventHandler(this.FC_SCUtabPage_Enter);
            this.AxiscomboBox.SelectedIndexChanged += new System.EventHandler(this.AxiscomboBox_SelectedIndexChanged);
            this.EncoderPosition_DevicecomboBox.SelectedIndexChanged += new System.EventHandler(this.DevicecomboBox_SelectedIndexChanged);
            this.EncoderInterface_DevicecomboBox.SelectedIndexChanged += new System.EventHandler(this.DevicecomboBox_SelectedIndexChanged);
            this.FirmwareInfo_DevicecomboBox.SelectedIndexChanged += new System.EventHandler(this.DevicecomboBox_SelectedIndexChanged);
            this.DiagEncoderBox_DevicecomboBox.SelectedIndexChanged += new System.EventHandler(this.DiagEncoderBox_DevicecomboBox_SelectedIndexChanged);
            this.FSoEInfo_DevicecomboBox.SelectedIndexChanged += new System.EventHandler(this.FSoEInfo_DevicecomboBox_SelectedIndexChanged);
            this.Snapshotbutton.Click += new System.EventHandler(this.Snapshotbutton_Click);
            this.BlinkDeviceOnbutton.Click += new System.EventHandler(this.BlinkDeviceOnbutton_Click);
            this.BlinkDeviceOffbutton.Click += new System.EventHandler(this.BlinkDeviceOffbutton_Click);
            this.FunctionBlockdataGridView.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.FunctionBlockdataGridView_CellMouseDoubleClick);
            this.FunctionBlockdataGridView.KeyDown += new KeyEventHandler(this.FunctionBlockdataGridView_KeyDown);
            this.Statustimer.Tick += new System.EventHandler(this.Statustimer_Tick);
            this.Statustimer.Tick += new System.EventHandler(this.ShowRefreshed);
            this.Statustimer.Enabled = true;

            this.Name = "DiagnosisControl";
            this.Size = new Size(640, 480);
            this.Controls.Add(this.DiagtabControl);
            this.Load += new System.EventHandler(this.DiagnosisControl_Load);
        }
    }
}
