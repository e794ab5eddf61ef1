/*
 * Shows a project's devices, or its multi-axis devices with their virtual axes, as one embedded
 * selection control per list-view row, and collects the ticked ones for saving. The parameterised
 * constructor runs InitializeComponent, then init, which builds the list view inside
 * listView_panel and creates empty result lists. It then calls one fill method chosen by the
 * selection kind. The select-all, select-nothing and invert buttons walk the rows and change the
 * check boxes. OK copies each ticked device or axis into the public devicesList and axesList
 * before closing, so callers read those lists only after the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;


namespace Vendor.DriveServiceTool.Applications
{
    /// <summary>                                       
    /// Allowes to select a portion of all devices or axes in a project.
    /// </summary>
    public class SelectDeviceAxisToBeSaved : CultureForm
    {
        /// <summary>
        /// Definitions, what kind to selection shall be provided.
        /// </summary>
        public enum typeOfSavedData
        {
            /// <summary>
            /// Nothing to be saved. Exit.
            /// </summary>
            NOTHING = 0,
            /// <summary>
            /// Select all devices, for device settings.
            /// </summary>
            DEVICE_SETTINGS,
            /// <summary>
            /// Select for axes, display the devices on the same line.
            /// </summary>
            AXIS_SETTINGS_DEVICE,
            /// <summary>
            /// Select for axes, display the axis on a separate line.
            /// </summary>
            AXIS_SETTINGS,
            /// <summary>
            /// Select all devices, for device commissioning.
            /// </summary>
            DEVICE_COMMISSIONING
        }

        /// <summary>
        /// List view to select devices and axes.
        /// </summary>
        ListViewEx listViewEx1;
        /// <summary>
        /// Set by whichever fill method runs, from the project passed to the constructor.
        /// </summary>
        IProject project = null;
        /// <summary>
        /// Selected devices.
        /// </summary>
        public List<IParaDevice> devicesList = null;
        /// <summary>
        /// Selected axes.
        /// </summary>
        public List<IParaAxis> axesList = null;

        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The OK, onlyActiveDevice and cancel buttons carry the DialogResult values OK, Ignore and
        /// Cancel, which become the form's result when clicked on a modal form. This lets the
        /// caller tell the three exits apart.
        /// </summary>
        private System.Windows.Forms.Button ok_button;
        private System.Windows.Forms.Panel control_panel;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.Label header_label;
        private System.Windows.Forms.Panel listView_panel;
        private System.Windows.Forms.Button selectAll_button;
        private System.Windows.Forms.Button selectNothing_button;
        private System.Windows.Forms.Button invertSelection_button;
        private System.Windows.Forms.Button onlyActiveDevice_button;

        /// <summary>
        /// constructor
        /// </summary>
        public SelectDeviceAxisToBeSaved()
        {
            // Must run first: init reads listView_panel's size and adds the list view to it, and
            // that panel only exists after InitializeComponent.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_typeOfSavedData">Definition, what to doom, see <see cref="typeOfSavedData"/>.</param>
        /// <param name="_project">Currently active project.</param>
        public SelectDeviceAxisToBeSaved(int _typeOfSavedData, IProject _project)
            : this()
        {
            // Runs before the switch because every fill method adds columns and embedded controls
            // to listViewEx1, which init creates.
            init();

            // The kind arrives as an int and is compared against the enum's values cast to int.
            // For example, 3 matches AXIS_SETTINGS and fills the list with axes.
            switch (_typeOfSavedData)
            {
                case (int)typeOfSavedData.DEVICE_SETTINGS:
                    // Only logs that the dialog was opened in this mode; it has no effect on the
                    // selection.
                    BService.Instance.MessageCollection.AddInformation("Initiate the dialog to select the devices to save the device settings to a device setting file. (*dmdvadj)", null);
                    // The header text comes from localized resources, so it changes with the UI
                    // culture.
                    header_label.Text = Properties.Resources.SelectDeviceSettings;
                    FillDeviceSettingsListView(_project, _typeOfSavedData);
                    break;

                case (int)typeOfSavedData.AXIS_SETTINGS:
                    BService.Instance.MessageCollection.AddInformation("Initiate the dialog to select the axes to save the axis settings to a axis data set file. (*.DmAxDataSet)", null);
                    header_label.Text = Properties.Resources.SelectAxesSettings;
                    FillAxisSettingsListView(_project, _typeOfSavedData);
                    break;

                case (int)typeOfSavedData.DEVICE_COMMISSIONING:
                    BService.Instance.MessageCollection.AddInformation("Initiate the dialog to select the devices to save the device settings to a device commissioning file. (*.comdvarc)", null);
                    header_label.Text = Properties.Resources.SelectDeviceCommissioning; ;
                    FillDeviceCommissioningListView(_project, _typeOfSavedData);
                    break;

                // NOTHING, AXIS_SETTINGS_DEVICE and any other int end up here. The list view stays
                // without columns or rows, and OK returns two empty lists.
                default:
                    break;
            }
        }


        /// <summary>
        /// Builds the list view in code rather than in the designer and sizes it to fill
        /// listView_panel. It also makes sure both result lists exist and start empty. Any
        /// exception is logged as a warning and not rethrown, so the dialog still opens.
        /// </summary>
        private void init()
        {
            try
            {
                listViewEx1 = new ListViewEx();

                listViewEx1.AllowColumnReorder = true;
                // Anchoring to all four sides lets the list stretch with the panel;
                // listView_panel_Resize also resets the size explicitly.
                listViewEx1.Anchor =
                    ((AnchorStyles)
                        ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
                listViewEx1.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif",
                    8.25F,
                    System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
                listViewEx1.FullRowSelect = true;
                // Keeps the selected row highlighted even when focus moves to one of the buttons.
                listViewEx1.HideSelection = false;
                System.Drawing.Point loc = new System.Drawing.Point(0, 0);
                listViewEx1.Location = loc;
                listViewEx1.Name = "listViewEx1";
                SelectSeparatorElement exampleUc = new SelectSeparatorElement();
                // Because loc is (0,0), the width and height equal the panel's full client size.
                int w = listView_panel.Width - loc.X;
                int h = listView_panel.Height - loc.Y;
                listViewEx1.Size = new System.Drawing.Size(w, h);
                listViewEx1.TabIndex = 0;
                // Details view is needed for the column header added by the fill methods to be
                // shown.
                listViewEx1.View = System.Windows.Forms.View.Details;

                listView_panel.Controls.Add(listViewEx1);

                // The fields start as null, so this creates them; the Clear calls guarantee both
                // lists are empty before any OK click adds to them.
                if (devicesList == null)
                {
                    devicesList = new List<IParaDevice>();
                }
                devicesList.Clear();

                if (axesList == null)
                {
                    axesList = new List<IParaAxis>();
                }
                axesList.Clear();
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Adds one row per project device, with the element in the device-settings mode. The row
        /// counter stays equal to the index of the ListViewItem just appended, because items and
        /// embedded controls are added together to an initially empty list.
        /// </summary>
        private void FillDeviceSettingsListView(IProject _project, int _typeOfSavedData)
        {
            try
            {
                // A single column holds the embedded controls.
                ColumnHeader eigeneDevicesHeader = new ColumnHeader(Properties.Resources.DevicesInProject);

                eigeneDevicesHeader.Text = Properties.Resources.DevicesInProject;

                SelectSeparatorElement sse = new SelectSeparatorElement();
                // The column width is taken from a fresh separator control, whose designer sets
                // its size to 652 by 12. Device rows and separator rows therefore share one width.
                eigeneDevicesHeader.Width = sse.Width;

                listViewEx1.Columns.Add(eigeneDevicesHeader);

                // Stored only for reference; the loop below reads project.Devices directly.
                project = _project;

                int devicesToBeDisplayed = 0;

                // Shall be always a device. Devices are not existing sometimes.
                if (project.Devices.Length > 0)
                {
                    foreach (IParaDevice device in project.Devices)
                    {
                        // The item text is a single space; what the user sees in the row is the
                        // embedded control placed over column 0.
                        ListViewItem devicesLVI = new ListViewItem(" ");

                        listViewEx1.Items.Add(devicesLVI);

                        // Finds the device's nearest ICom ancestor. If there is none, dm is null,
                        // the next call throws, the catch logs a warning, and the devices after
                        // this one are not listed.
                        IDmObject dm = device.SearchBackward(typeof(ICom));
                        // Device rows get the mode, the device's name, its software version
                        // string, and a path built by PartialRootPath from the ICom object up to
                        // the IComManager above it.
                        SelectDeviceAxisElement sdae = new SelectDeviceAxisElement(
                            _typeOfSavedData,
                            true,
                            device.ToString(),
                            false,
                            device.SwVersionString,
                            dm.PartialRootPath(dm.SearchBackward(typeof(IComManager))),
                            true);

                        // The Tag keeps the device object so ok_button_Click can hand it back
                        // through devicesList.
                        sdae.Tag = device;

                        // Column 0, at the row whose ListViewItem was just added; the counter then
                        // moves to the next row.
                        listViewEx1.AddEmbeddedControl(sdae, 0, devicesToBeDisplayed);
                        devicesToBeDisplayed++;
                    }
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Lists only devices that are IParaMultiAxisDevice; all other devices are skipped. Each
        /// listed device takes one device row, one row per virtual axis, and one separator row.
        /// Example: a device with two axes fills rows 0 to 3 (device, axis, axis, separator), and
        /// the next device starts at row 4.
        /// </summary>
        private void FillAxisSettingsListView(IProject _project, int _typeOfSavedData)
        {
            try
            {
                // Fill header.
                ColumnHeader eigeneDevicesHeader = new ColumnHeader(Properties.Resources.AxesInProject);

                eigeneDevicesHeader.Text = Properties.Resources.AxesInProject;
                SelectSeparatorElement sse = new SelectSeparatorElement();
                eigeneDevicesHeader.Width = sse.Width;

                listViewEx1.Columns.Add(eigeneDevicesHeader);

                project = _project;

                int axesToBeDisplayed = 0;

                // Note: Shall be always a one device! Devices are not existing sometimes.
                if (project.Devices.Length > 0)
                {
                    foreach (IParaDevice device in project.Devices)
                    {
                        // A device that fails this test adds no rows and does not advance
                        // axesToBeDisplayed.
                        if (device is IParaMultiAxisDevice)
                        {
                            
                            // Add device to a separate line.
                            ListViewItem devicesLVI = new ListViewItem(" ");
                            listViewEx1.Items.Add(devicesLVI);
                            IDmObject dm = device.SearchBackward(typeof(ICom));
                            // Passes AXIS_SETTINGS_DEVICE instead of _typeOfSavedData, so this
                            // device line is built in the device-on-same-line mode while the axis
                            // rows below use the caller's mode.
                            SelectDeviceAxisElement sdae = new SelectDeviceAxisElement(
                            (int)typeOfSavedData.AXIS_SETTINGS_DEVICE,
                            true,
                            device.ToString(),
                            false,
                            device.SwVersionString,
                            dm.PartialRootPath(dm.SearchBackward(typeof(IComManager))),
                            true);

                            // Device rows carry the device in Tag; ok_button_Click adds it to
                            // devicesList if its device box is shown and ticked.
                            sdae.Tag = device;

                            listViewEx1.AddEmbeddedControl(sdae, 0, axesToBeDisplayed);
                            axesToBeDisplayed++;


                            // Now add the axis for this device.
                            foreach (IVirtualParaAxis axis in device.VirtualAxis)
                            {
                                // One row per entry in device.VirtualAxis, directly under its
                                // device row.
                                ListViewItem axesLVI = new ListViewItem(" ");
                                listViewEx1.Items.Add(axesLVI);

                                // Axis rows pass empty name and path strings and use the axis
                                // TextId as their text.
                                SelectDeviceAxisElement sdaex = new SelectDeviceAxisElement(
                                _typeOfSavedData,
                                true,
                                "",
                                true,
                                axis.TextId,
                                "",
                                false);

                                // ok_button_Click casts this Tag to IParaAxis when the row's axis
                                // box is shown and ticked.
                                sdaex.Tag = axis;

                                listViewEx1.AddEmbeddedControl(sdaex, 0, axesToBeDisplayed);
                                axesToBeDisplayed++;
                            }


                            // Add space after the axis.
                            ListViewItem axesLVIseparator = new ListViewItem(" ");
                            // A blank row holding only a separator line closes off each device
                            // group.
                            listViewEx1.Items.Add(axesLVIseparator);

                            // It is not a SelectDeviceAxisElement, so the as-casts in the button
                            // handlers return null for this row and it is skipped.
                            SelectSeparatorElement sse2 = new SelectSeparatorElement();

                            listViewEx1.AddEmbeddedControl(sse2, 0, axesToBeDisplayed);
                            axesToBeDisplayed++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Same row layout as FillDeviceSettingsListView: one row per device with name, version and
        /// path. The only difference is that the elements get the commissioning mode.
        /// </summary>
        private void FillDeviceCommissioningListView(IProject _project, int _typeOfSavedData)
        {
            try
            {
                ColumnHeader eigeneDevicesHeader = new ColumnHeader(Properties.Resources.DevicesInProject);

                eigeneDevicesHeader.Text = Properties.Resources.DevicesInProject;

                SelectSeparatorElement sse = new SelectSeparatorElement();
                eigeneDevicesHeader.Width = sse.Width;

                listViewEx1.Columns.Add(eigeneDevicesHeader);

                project = _project;

                int devicesToBeDisplayed = 0;

                if (project.Devices.Length > 0)
                {
                    foreach (IParaDevice device in project.Devices)
                    {
                        ListViewItem devicesLVI = new ListViewItem(" ");

                        listViewEx1.Items.Add(devicesLVI);

                        // As in the device-settings list, a device without an ICom ancestor ends
                        // the loop through the catch below.
                        IDmObject dm = device.SearchBackward(typeof(ICom));
                        SelectDeviceAxisElement sdae = new SelectDeviceAxisElement(
                            _typeOfSavedData,
                            true,
                            device.ToString(),
                            false,
                            device.SwVersionString,
                            dm.PartialRootPath(dm.SearchBackward(typeof(IComManager))),
                            true);

                        sdae.Tag = device;

                        listViewEx1.AddEmbeddedControl(sdae, 0, devicesToBeDisplayed);
                        devicesToBeDisplayed++;
                    }
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Keeps the list view exactly as large as the panel, including after layout changes that
        /// anchoring alone would not follow. If this fires before init has created listViewEx1, the
        /// exception is caught and logged.
        /// </summary>
        private void listView_panel_Resize(object sender, EventArgs e)
        {
            try
            {
                // Assure that the ListViewEx including all embedded controls is always correctly resized
                // whenever the parent panel or anything else has changed.
                System.Drawing.Point loc = new System.Drawing.Point(0, 0);
                int w = listView_panel.Width - loc.X;
                int h = listView_panel.Height - loc.Y;
                listViewEx1.Size = new System.Drawing.Size(w, h);
            }
            catch (Exception e2)
            {
                BService.Instance.MessageCollection.AddWarning(e2);
            }
        }

        /// <summary>
        /// Walks every row of column 0 and collects ticked entries into the result lists, then
        /// closes. Rows holding something other than SelectDeviceAxisElement, such as separators,
        /// are ignored.
        /// </summary>
        private void ok_button_Click(object sender, EventArgs e)
        {
            try
            {

                // Find out which devices and axes are to be saved.
                int length = listViewEx1.Length;

                for (int i = 0; i < length; i++)
                {
                    SelectDeviceAxisElement ele = listViewEx1.GetEmbeddedControl(0, i) as SelectDeviceAxisElement;

                    if (ele != null)
                    {
                        // A ticked box only counts while it is visible; a hidden box that happens
                        // to be checked is left out.
                        if (ele.SelectDeviceCheckBoxVisible &&
                            ele.SelectDeviceCheckBox == true)
                        {
                            // A row whose device and axis boxes are both visible and ticked adds
                            // its Tag to both lists.
                            devicesList.Add(ele.Tag as IParaDevice);
                        }
                        if (ele.SelectAxisCheckBoxVisible &&
                            ele.SelectAxisCheckBox == true)
                        {
                            axesList.Add(ele.Tag as IParaAxis);
                        }
                    }
                }
                // The logged count is the sum of both lists. For example, 1 device plus 3 axes is
                // logged as 4.
                BService.Instance.MessageCollection.AddInformation(
                    string.Format(
                        "OK button was clicked. {0} devices or axes were selected.",
                        devicesList.Count + axesList.Count),
                    null);
                // The button's DialogResult of OK becomes the form's result, so the caller can
                // tell this exit apart from cancel.
                this.Close();
                    
            }
            catch (Exception e2)
            {
                BService.Instance.MessageCollection.AddWarning(e2);
            }
        }

        /// <summary>
        /// Closes without reading any check box. devicesList and axesList stay as init left them,
        /// empty, and the form result is Ignore.
        /// </summary>
        private void onlyActiveDevice_button_Click(object sender, EventArgs e)
        {
            try
            {
                BService.Instance.MessageCollection.AddInformation(
                    string.Format(
                        "The create the setting files only for the actual device was clicked.",
                      new object[] {  }),
                    null);
                // No selection is gathered on this path; only the Ignore result tells the caller
                // which button was used.
                this.Close();
            }
            catch (Exception e2)
            {
                BService.Instance.MessageCollection.AddWarning(e2);
            }
        }

        /// <summary>
        /// Closes with the Cancel result and leaves both lists empty.
        /// </summary>
        private void cancel_button_Click(object sender, EventArgs e)
        {
            try
            {
                BService.Instance.MessageCollection.AddInformation(
                    string.Format(
                        "Cancel button was clicked. Nothing will be saved.",
                      new object[] { }),
                    null);
                this.Close();
            }
            catch (Exception e2)
            {
                BService.Instance.MessageCollection.AddWarning(e2);
            }
        }

        /// <summary>
        /// Ticks every visible box. The device box takes precedence: a row's axis box is only
        /// touched when its device box is hidden.
        /// </summary>
        private void selectAll_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Run through all devices of the project.
                int length = listViewEx1.Length;

                for (int i = 0; i < length; i++)
                {
                    SelectDeviceAxisElement ele = listViewEx1.GetEmbeddedControl(0, i) as SelectDeviceAxisElement;

                    if (ele != null)
                    {
                        if (ele.SelectDeviceCheckBoxVisible == true)
                        {
                            if (ele.SelectDeviceCheckBox == false)
                            {
                                ele.SelectDeviceCheckBox = true;
                                // The element is only passed to ReplaceEmbeddedControl at its own
                                // cell when its value actually changed; rows that were already
                                // ticked are left alone.
                                listViewEx1.ReplaceEmbeddedControl(ele, 0, i);
                            }
                        }
                        else if (ele.SelectAxisCheckBoxVisible == true)
                        {
                            if (ele.SelectAxisCheckBox == false)
                            {
                                ele.SelectAxisCheckBox = true;
                                listViewEx1.ReplaceEmbeddedControl(ele, 0, i);
                            }
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                BService.Instance.MessageCollection.AddWarning(e2);
            }
        }

        /// <summary>
        /// Mirror of selectAll_button_Click: it clears the device box if visible, otherwise the
        /// axis box, and re-places only the elements whose value changed.
        /// </summary>
        private void selectNothing_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Run through all devices of the project.
                int length = listViewEx1.Length;

                for (int i = 0; i < length; i++)
                {
                    SelectDeviceAxisElement ele = listViewEx1.GetEmbeddedControl(0, i) as SelectDeviceAxisElement;

                    if (ele != null)
                    {
                        if (ele.SelectDeviceCheckBoxVisible == true)
                        {
                            if (ele.SelectDeviceCheckBox == true)
                            {
                                ele.SelectDeviceCheckBox = false;
                                listViewEx1.ReplaceEmbeddedControl(ele, 0, i);
                            }
                        }
                        else if (ele.SelectAxisCheckBoxVisible == true)
                        {
                            if (ele.SelectAxisCheckBox == true)
                            {
                                ele.SelectAxisCheckBox = false;
                                listViewEx1.ReplaceEmbeddedControl(ele, 0, i);
                            }
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                BService.Instance.MessageCollection.AddWarning(e2);
            }
        }

        /// <summary>
        /// Flips the single box handled per row, using the same device-before-axis precedence as
        /// the other selection buttons. Example: a row with its device box visible and ticked
        /// becomes unticked, while its axis box keeps its state.
        /// </summary>
        private void invertSelection_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Run through all devices of the project.
                int length = listViewEx1.Length;

                for (int i = 0; i < length; i++)
                {
                    SelectDeviceAxisElement ele = listViewEx1.GetEmbeddedControl(0, i) as SelectDeviceAxisElement;

                    if (ele != null)
                    {
                        if (ele.SelectDeviceCheckBoxVisible == true)
                        {
                            if (ele.SelectDeviceCheckBox == true)
                            {
                                ele.SelectDeviceCheckBox = false;
                            }
                            else
                            {
                                ele.SelectDeviceCheckBox = true;
                            }
                            // Unlike select-all and select-nothing, every visible row is re-placed
                            // here, because its value always changes.
                            listViewEx1.ReplaceEmbeddedControl(ele, 0, i);
                        }
                        else if (ele.SelectAxisCheckBoxVisible == true)
                        {
                            if (ele.SelectAxisCheckBox == true)
                            {
                                ele.SelectAxisCheckBox = false;
                            }
                            else
                            {
                                ele.SelectAxisCheckBox = true;
                            }
                            listViewEx1.ReplaceEmbeddedControl(ele, 0, i);
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                BService.Instance.MessageCollection.AddWarning(e2);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; the base class then
            // releases the form's own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDeviceAxisToBeSaved));
            this.ok_button = new System.Windows.Forms.Button();
            this.control_panel = new System.Windows.Forms.Panel();
            this.onlyActiveDevice_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.header_label = new System.Windows.Forms.Label();
            this.listView_panel = new System.Windows.Forms.Panel();
            this.selectAll_button = new System.Windows.Forms.Button();
            this.selectNothing_button = new System.Windows.Forms.Button();
            this.invertSelection_button = new System.Windows.Forms.Button();
            this.control_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ok_button
            // 
            this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.ok_button, "ok_button");
            this.ok_button.Name = "ok_button";
            this.ok_button.UseVisualStyleBackColor = true;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // control_panel
            // 
            resources.ApplyResources(this.control_panel, "control_panel");
            this.control_panel.Controls.Add(this.onlyActiveDevice_button);
            this.control_panel.Controls.Add(this.cancel_button);
            this.control_panel.Controls.Add(this.ok_button);
            this.control_panel.Name = "control_panel";
            // 
            // onlyActiveDevice_button
            // 
            this.onlyActiveDevice_button.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            resources.ApplyResources(this.onlyActiveDevice_button, "onlyActiveDevice_button");
            this.onlyActiveDevice_button.Name = "onlyActiveDevice_button";
            this.onlyActiveDevice_button.UseVisualStyleBackColor = true;
            this.onlyActiveDevice_button.Click += new System.EventHandler(this.onlyActiveDevice_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancel_button, "cancel_button");
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // header_label
            // 
            resources.ApplyResources(this.header_label, "header_label");
            this.header_label.Name = "header_label";
            // 
            // listView_panel
            // 
            resources.ApplyResources(this.listView_panel, "listView_panel");
            this.listView_panel.BackColor = System.Drawing.SystemColors.Control;
            this.listView_panel.Name = "listView_panel";
            this.listView_panel.Resize += new System.EventHandler(this.listView_panel_Resize);
            // 
            // selectAll_button
            // 
            resources.ApplyResources(this.selectAll_button, "selectAll_button");
            this.selectAll_button.Name = "selectAll_button";
            this.selectAll_button.UseVisualStyleBackColor = true;
            this.selectAll_button.Click += new System.EventHandler(this.selectAll_button_Click);
            // 
            // selectNothing_button
            // 
            resources.ApplyResources(this.selectNothing_button, "selectNothing_button");
            this.selectNothing_button.Name = "selectNothing_button";
            this.selectNothing_button.UseVisualStyleBackColor = true;
            this.selectNothing_button.Click += new System.EventHandler(this.selectNothing_button_Click);
            // 
            // invertSelection_button
            // 
            resources.ApplyResources(this.invertSelection_button, "invertSelection_button");
            this.invertSelection_button.Name = "invertSelection_button";
            this.invertSelection_button.UseVisualStyleBackColor = true;
            this.invertSelection_button.Click += new System.EventHandler(this.invertSelection_button_Click);
            // 
            // SelectDeviceAxisToBeSaved
            // 
            this.AcceptButton = this.ok_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ControlBox = false;
            this.Controls.Add(this.invertSelection_button);
            this.Controls.Add(this.selectNothing_button);
            this.Controls.Add(this.selectAll_button);
            this.Controls.Add(this.listView_panel);
            this.Controls.Add(this.header_label);
            this.Controls.Add(this.control_panel);
            this.Name = "SelectDeviceAxisToBeSaved";
            this.ShowIcon = false;
            this.control_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
