/*
 * Shows the sub-parameters of parameter 2972 for one drive axis and enables or shows input groups
 * according to the mode stored in its sub-index 1. Building the mask from a project-tree object
 * binds the parameter view to the nearest parameter set, applies the current mode once, then
 * starts a timer controller around a 1000 ms designer timer. Each tick re-reads the mode and
 * changes the panels only when it differs from the last one applied. Polling ends when the
 * parameter view shuts down. The reset button zeroes sub-indices 2 to 12, and the option button
 * opens the general parameter grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// The parameterless constructor only builds the controls; the IDmObject constructor also binds
    /// parameters and starts polling.
    /// </summary>
    public class x2AutoCommutation : SignedAppli
    {

        /// <summary>
        /// Values of sub-index 1 as compared in SelectAutoCommutationMethod; any other value takes
        /// the default branch, which disables every input panel.
        /// </summary>
        public enum Mode_value
        {
            OFF = 0,
            IENCC = 1,
            IECON = 2,
            LHMEAS = 3
        }

        /// <summary>
        /// Axis-independent parameter number; AxisParaID maps it to the axis-specific ID before any
        /// read or write, while the designer boxes use it as the string "2972".
        /// </summary>
        public enum ParameterList
        {
            CON_ICOM = 2972
        }

        /// <summary>
        /// Sub-index positions within 2972: Mode (1) drives the layout, and reset_button_Click
        /// zeroes KpScale (2) through Frequency (12), which is 11 entries, leaving AutoOn (0) and
        /// Mode untouched.
        /// </summary>
        public enum CON_ICOM_indices
        {
            AutoOn = 0,
            Mode = 1,
            KpScale = 2,
            Time0 = 3,
            Time1 = 4,
            Time2 = 5,
            Time3 = 6,
            Current0 = 7,
            Current1 = 8,
            Nref = 9,
            Limit = 10,
            ActVal = 11,
            Frequency = 12
        }

        //
        // this, as the actual device or drive unit. Later on, there will be other
        // more adequate ones
        //
        private IParaDevice device = null;

        /// <summary>
        /// Set to null in paraView1_AfterShutDown; the tick handler tests for null so that polling
        /// is not restarted after shutdown.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;     // Timer for the periodic mode check

        /// <summary>
        /// Last mode applied to the panels; init sets -1, which is no Mode_value, so the first read
        /// of any defined mode applies a layout.
        /// </summary>
        private Int64 oldMode;

        /// <summary>
        /// Sets only the metadata and the controls, with no device lookup, parameter set or timer;
        /// InitializeComponent assigns the same Guid and texts again.
        /// </summary>
        public x2AutoCommutation()
            : base()
        {
            Guid = new Guid("53ef7485-f36e-427c-b64e-5744cea94480");
            Description = "Mask for auto commutation.";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne CM";

            InitializeComponent();
        }

        /// <summary>
        /// The device is looked up from the group; 'as' leaves it null when no IParaDevice is found
        /// above it.
        /// </summary>
        public x2AutoCommutation(IDmObject group)
            : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

            init();
        }

        /// <summary>
        /// Used from services and the visualization.
        ///      see also: BService.Open
        /// Derived class must support these constructor!
        /// </summary>
        /// <param name="args">string parameter vector, in this case the only element is the path in the project tree</param>
        public x2AutoCommutation(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        // 
        // Local methods
        // 
        private void init()
        {
            // Order matters here: the controls must exist before paraView1 is used, ParaView must
            // be set before GetParaSet writes ParaView.ParaSet, and SelectAutoCommutationMethod
            // reads that set.
            InitializeComponent();

            // set the default parameter view
            paraView1.ParentControl = this;
            ParaView = paraView1;
            // Shutdown of the view stops the mode polling.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // set the default paraSet
            GetParaSet();

            //
            // Here starts the application specific part!
            //
            oldMode = -1;

            // Applies the first layout synchronously, so the panels are correct before the first
            // tick.
            SelectAutoCommutationMethod();
            
            // Start the periodic checker that monitors the selected mode
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker,this);
            // The tick handler stops this controller on entry and restarts it when done.
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stops and drops the controller; a tick already running then sees null and does not
        /// restart it.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Re-resolves the device from LinkObject instead of from the constructor group.
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Binds the view to the nearest IParaSet found searching backward from LinkObject.
        /// </summary>
        private void GetParaSet()
        {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Reads the mode on every call but touches the controls only on a change; without an axis
        /// nothing happens and oldMode keeps its value.
        /// </summary>
        private void SelectAutoCommutationMethod()
        {
            IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (paraAxis != null)
            {
                // Maps 2972 to this axis's parameter ID, which is then used to index the parameter
                // set.
                uint CON_ICOM_ID = paraAxis.AxisParaID((uint)ParameterList.CON_ICOM);
                // Index 1 is the Mode sub-parameter.
                Int64 Mode = this.ParaView.ParaSet.Parameter(CON_ICOM_ID)[1].DirectAsInt;

                // Avoids reassigning the picture and panel states every second when nothing
                // changed.
                if (Mode != oldMode)
                {
                    switch (Mode)
                    {
                        // OFF: every input panel disabled and both extra panels hidden; only
                        // option_button stays usable, as it does in every branch.
                        case (Int64)Mode_value.OFF:
                            panel2.BackgroundImage = Resource1.commutation_picture;
                            control1_panel.Enabled = false;
                            control2_panel.Enabled = false;
                            time_panel.Enabled = false;
                            frequency_panel.Enabled = false;
                            speed_panel.Enabled = false;
                            option_button.Enabled = true;
                            reset_panel.Visible = false;
                            moveBack_panel.Visible = false;
                            break;
                        // IENCC: the second control group and the time inputs are enabled, and the
                        // move-back selector is shown.
                        case (Int64)Mode_value.IENCC:
                            panel2.BackgroundImage = Resource1.commutation_picture;
                            control1_panel.Enabled = false;
                            control2_panel.Enabled = true;
                            time_panel.Enabled = true;
                            frequency_panel.Enabled = false;
                            speed_panel.Enabled = false;
                            option_button.Enabled = true;
                            reset_panel.Visible = false;
                            moveBack_panel.Visible = true;
                            break;
                        // IECON: like IENCC, plus the first control group (sub-index 2) and the
                        // speed input (sub-index 9).
                        case (Int64)Mode_value.IECON:
                            panel2.BackgroundImage = Resource1.commutation_picture;
                            control1_panel.Enabled = true;
                            control2_panel.Enabled = true;
                            time_panel.Enabled = true;
                            frequency_panel.Enabled = false;
                            speed_panel.Enabled = true;
                            option_button.Enabled = true;
                            reset_panel.Visible = false;
                            moveBack_panel.Visible = true;
                            break;
                        // LHMEAS: its own picture, frequency input (sub-index 12) enabled, time
                        // inputs disabled, and the reset hint shown instead of move-back.
                        case (Int64)Mode_value.LHMEAS:
                            panel2.BackgroundImage = Resource1.commutation_LHMEAS_picture;
                            control1_panel.Enabled = false;
                            control2_panel.Enabled = true;
                            time_panel.Enabled = false;
                            frequency_panel.Enabled = true;
                            speed_panel.Enabled = false;
                            option_button.Enabled = true;
                            reset_panel.Visible = true;
                            moveBack_panel.Visible = false;
                            break;
                        default:
                            //unknown mode, disable all parameters
                            panel2.BackgroundImage = Resource1.commutation_picture;
                            control1_panel.Enabled = false;
                            control2_panel.Enabled = false;
                            time_panel.Enabled = false;
                            frequency_panel.Enabled = false;
                            speed_panel.Enabled = false;
                            option_button.Enabled = true; 
                            reset_panel.Visible = false;
                            moveBack_panel.Visible = false;
                            break;
                    }

                    // Updated only after the panels are set, so if the read above throws, oldMode
                    // is unchanged and the next tick tries again.
                    oldMode = Mode;
                }
            }
        }

        /// <summary>
        /// Shows a wait cursor while the parameter grid opens; on an exception the cursor is
        /// restored before the error dialog.
        /// </summary>
        private void option_button_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                OpenParameterGrid(Group, false, false);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Zeroes the tuning sub-parameters; a failing write ends the loop at that index with
        /// earlier entries already assigned, and the error goes to the message collection as a
        /// warning rather than a dialog.
        /// </summary>
        private void reset_button_Click(object sender, EventArgs e)
        {
            try
            {
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (paraAxis != null)
                {
                    uint con_icom_id = paraAxis.AxisParaID((uint)ParameterList.CON_ICOM);

                    // Inclusive bounds: i runs 2, 3, ..., 12.
                    for (uint i = (uint)CON_ICOM_indices.KpScale; i <= (uint)CON_ICOM_indices.Frequency; i++)
                    {
                        this.ParaView.ParaSet.Parameter(con_icom_id)[i].DirectAsInt = 0;
                    }
                }
            } catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Avoid reentrance of the checker, if the periodic code needs longer execution time than the interval
            if ((ActivateAllowedTimer == null) || (!ActivateAllowedTimer.Stop()))
                return;

            // Reached only when Stop succeeded; the timer then stays stopped while the mode is
            // checked, and a failed Stop returns without restarting.
            try
            {
                SelectAutoCommutationMethod();
            }
            catch (Exception ex)
            {
                // Errors are shown and polling still resumes through finally.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Rechecked because AfterShutDown can clear the field while this tick runs; in
                // that case polling is not restarted.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer timer belongs to components, so it is disposed here along with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds a text box to parameter 2972 at the given sub-index and copies the inner TextBox
        /// layout from resource keys "&lt;name&gt;.TextBox.&lt;property&gt;". For example, name
        /// "subParaFullTextBox6" with "9" reads "subParaFullTextBox6.TextBox.Font" and binds 2972
        /// sub-index 9 (Nref). Each value-type cast throws if its key is missing.
        /// </summary>
        private static void InitSubParaFullTextBox(System.ComponentModel.ComponentResourceManager resources, SubParaFullTextBox box, string name, string idSubPara)
        {
            string prefix = name + ".TextBox.";

            resources.ApplyResources(box, name);
            box.F1Enable = true;
            // Fixed parameter number, unlike InitSubParaComboBox, which takes it as an argument.
            box.IdPara = "2972";
            box.IdSubPara = idSubPara;
            box.Name = name;
            box.ParameterChangesDetectionEnabled = true;

            TextBox textBox = box.TextBox;
            textBox.AccessibleDescription = resources.GetString(prefix + "AccessibleDescription");
            textBox.AccessibleName = resources.GetString(prefix + "AccessibleName");
            textBox.Anchor = (AnchorStyles)resources.GetObject(prefix + "Anchor");
            textBox.BackgroundImage = (Image)resources.GetObject(prefix + "BackgroundImage");
            textBox.BackgroundImageLayout = (ImageLayout)resources.GetObject(prefix + "BackgroundImageLayout");
            textBox.Dock = (DockStyle)resources.GetObject(prefix + "Dock");
            textBox.Font = (Font)resources.GetObject(prefix + "Font");
            textBox.ImeMode = (ImeMode)resources.GetObject(prefix + "ImeMode");
            textBox.Location = (Point)resources.GetObject(prefix + "Location");
            textBox.MaximumSize = (Size)resources.GetObject(prefix + "MaximumSize");
            textBox.MaxLength = (int)resources.GetObject(prefix + "MaxLength");
            textBox.Multiline = (bool)resources.GetObject(prefix + "Multiline");
            // Every inner text box gets the same name.
            textBox.Name = "textBox1";
            textBox.PasswordChar = (char)resources.GetObject(prefix + "PasswordChar");
            textBox.RightToLeft = (RightToLeft)resources.GetObject(prefix + "RightToLeft");
            textBox.ScrollBars = (ScrollBars)resources.GetObject(prefix + "ScrollBars");
            textBox.Size = (Size)resources.GetObject(prefix + "Size");
            textBox.TabIndex = (int)resources.GetObject(prefix + "TabIndex");
            textBox.TextAlign = (HorizontalAlignment)resources.GetObject(prefix + "TextAlign");
            textBox.WordWrap = (bool)resources.GetObject(prefix + "WordWrap");

            box.Timer_Enabled = false;
            box.ToolTipEnable = true;
        }

        /// <summary>
        /// Same pattern for combo boxes, with "&lt;name&gt;.ComboBox." keys and a caller-chosen
        /// parameter; it is used for the mode selector (2972/1) and the move-back selector
        /// (2262/0).
        /// </summary>
        private static void InitSubParaComboBox(System.ComponentModel.ComponentResourceManager resources, SubParaComboBox box, string name, string idPara, string idSubPara)
        {
            string prefix = name + ".ComboBox.";

            resources.ApplyResources(box, name);

            ComboBox comboBox = box.ComboBox;
            comboBox.AccessibleDescription = resources.GetString(prefix + "AccessibleDescription");
            comboBox.AccessibleName = resources.GetString(prefix + "AccessibleName");
            comboBox.Anchor = (AnchorStyles)resources.GetObject(prefix + "Anchor");
            comboBox.BackgroundImage = (Image)resources.GetObject(prefix + "BackgroundImage");
            comboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject(prefix + "BackgroundImageLayout");
            comboBox.Dock = (DockStyle)resources.GetObject(prefix + "Dock");
            comboBox.FlatStyle = (FlatStyle)resources.GetObject(prefix + "FlatStyle");
            comboBox.Font = (Font)resources.GetObject(prefix + "Font");
            comboBox.FormattingEnabled = true;
            comboBox.ImeMode = (ImeMode)resources.GetObject(prefix + "ImeMode");
            comboBox.IntegralHeight = (bool)resources.GetObject(prefix + "IntegralHeight");
            comboBox.Location = (Point)resources.GetObject(prefix + "Location");
            comboBox.MaxDropDownItems = (int)resources.GetObject(prefix + "MaxDropDownItems");
            comboBox.MaximumSize = (Size)resources.GetObject(prefix + "MaximumSize");
            comboBox.MaxLength = (int)resources.GetObject(prefix + "MaxLength");
            comboBox.Name = "comboBox1";
            comboBox.RightToLeft = (RightToLeft)resources.GetObject(prefix + "RightToLeft");
            comboBox.Size = (Size)resources.GetObject(prefix + "Size");
            comboBox.TabIndex = (int)resources.GetObject(prefix + "TabIndex");

            box.F1Enable = true;
            box.IdPara = idPara;
            box.IdSubPara = idSubPara;
            box.Name = name;
            box.ToolTipEnable = true;
        }

        /// <summary>
        /// Creates every control, suspends layout, configures each from resources, nests the panels
        /// and wires the two button clicks and the timer tick. Bindings by panel: control1_panel
        /// holds sub-index 2, control2_panel holds 3, 4, 7, 8, 10, 11 and contains time_panel with
        /// 5 and 6, speed_panel holds 9, and frequency_panel holds 12. Because time_panel sits
        /// inside control2_panel, disabling control2_panel also disables the time inputs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2AutoCommutation));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.moveBack_panel = new System.Windows.Forms.Panel();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.speed_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.reset_button = new System.Windows.Forms.Button();
            this.frequency_panel = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.reset_panel = new System.Windows.Forms.Panel();
            this.reset_label = new System.Windows.Forms.Label();
            this.control1_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.control2_panel = new System.Windows.Forms.Panel();
            this.time_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.option_button = new System.Windows.Forms.Button();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.moveBack_panel.SuspendLayout();
            this.speed_panel.SuspendLayout();
            this.frequency_panel.SuspendLayout();
            this.reset_panel.SuspendLayout();
            this.control1_panel.SuspendLayout();
            this.control2_panel.SuspendLayout();
            this.time_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.moveBack_panel);
            this.panel1.Controls.Add(this.speed_panel);
            this.panel1.Controls.Add(this.reset_button);
            this.panel1.Controls.Add(this.frequency_panel);
            this.panel1.Controls.Add(this.reset_panel);
            this.panel1.Controls.Add(this.control1_panel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.control2_panel);
            this.panel1.Controls.Add(this.option_button);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // moveBack_panel
            // 
            resources.ApplyResources(this.moveBack_panel, "moveBack_panel");
            this.moveBack_panel.Controls.Add(this.subParaComboBox2);
            this.moveBack_panel.Controls.Add(this.label8);
            this.moveBack_panel.Name = "moveBack_panel";
            // 
            // subParaComboBox2
            // 
            InitSubParaComboBox(resources, this.subParaComboBox2, "subParaComboBox2", "2262", "0");
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // speed_panel
            // 
            resources.ApplyResources(this.speed_panel, "speed_panel");
            this.speed_panel.Controls.Add(this.subParaFullTextBox6);
            this.speed_panel.Controls.Add(this.label7);
            this.speed_panel.Name = "speed_panel";
            // 
            // subParaFullTextBox6
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox6, "subParaFullTextBox6", "9");
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // reset_button
            // 
            resources.ApplyResources(this.reset_button, "reset_button");
            this.reset_button.BackColor = System.Drawing.SystemColors.Control;
            this.reset_button.Name = "reset_button";
            this.reset_button.UseVisualStyleBackColor = false;
            this.reset_button.Click += new System.EventHandler(this.reset_button_Click);
            // 
            // frequency_panel
            // 
            resources.ApplyResources(this.frequency_panel, "frequency_panel");
            this.frequency_panel.Controls.Add(this.label17);
            this.frequency_panel.Controls.Add(this.subParaFullTextBox15);
            this.frequency_panel.Name = "frequency_panel";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaFullTextBox15
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox15, "subParaFullTextBox15", "12");
            // 
            // reset_panel
            // 
            resources.ApplyResources(this.reset_panel, "reset_panel");
            this.reset_panel.Controls.Add(this.reset_label);
            this.reset_panel.Name = "reset_panel";
            // 
            // reset_label
            // 
            resources.ApplyResources(this.reset_label, "reset_label");
            this.reset_label.Name = "reset_label";
            // 
            // control1_panel
            // 
            resources.ApplyResources(this.control1_panel, "control1_panel");
            this.control1_panel.Controls.Add(this.label2);
            this.control1_panel.Controls.Add(this.subParaFullTextBox1);
            this.control1_panel.Name = "control1_panel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaFullTextBox1
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox1, "subParaFullTextBox1", "2");
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // control2_panel
            // 
            resources.ApplyResources(this.control2_panel, "control2_panel");
            this.control2_panel.Controls.Add(this.time_panel);
            this.control2_panel.Controls.Add(this.label3);
            this.control2_panel.Controls.Add(this.subParaFullTextBox8);
            this.control2_panel.Controls.Add(this.subParaFullTextBox3);
            this.control2_panel.Controls.Add(this.label10);
            this.control2_panel.Controls.Add(this.label4);
            this.control2_panel.Controls.Add(this.subParaFullTextBox9);
            this.control2_panel.Controls.Add(this.subParaFullTextBox2);
            this.control2_panel.Controls.Add(this.label11);
            this.control2_panel.Controls.Add(this.label6);
            this.control2_panel.Controls.Add(this.label9);
            this.control2_panel.Controls.Add(this.subParaFullTextBox5);
            this.control2_panel.Controls.Add(this.label5);
            this.control2_panel.Controls.Add(this.subParaFullTextBox4);
            this.control2_panel.Name = "control2_panel";
            // 
            // time_panel
            // 
            resources.ApplyResources(this.time_panel, "time_panel");
            this.time_panel.Controls.Add(this.subParaFullTextBox16);
            this.time_panel.Controls.Add(this.label18);
            this.time_panel.Controls.Add(this.subParaFullTextBox17);
            this.time_panel.Controls.Add(this.label19);
            this.time_panel.Name = "time_panel";
            // 
            // subParaFullTextBox16
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox16, "subParaFullTextBox16", "5");
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaFullTextBox17
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox17, "subParaFullTextBox17", "6");
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaFullTextBox8
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox8, "subParaFullTextBox8", "10");
            // 
            // subParaFullTextBox3
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox3, "subParaFullTextBox3", "8");
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox9
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox9, "subParaFullTextBox9", "11");
            // 
            // subParaFullTextBox2
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox2, "subParaFullTextBox2", "7");
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox5
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox5, "subParaFullTextBox5", "4");
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox4
            // 
            InitSubParaFullTextBox(resources, this.subParaFullTextBox4, "subParaFullTextBox4", "3");
            // 
            // option_button
            // 
            resources.ApplyResources(this.option_button, "option_button");
            this.option_button.BackColor = System.Drawing.SystemColors.Control;
            this.option_button.Name = "option_button";
            this.option_button.UseVisualStyleBackColor = false;
            this.option_button.Click += new System.EventHandler(this.option_button_Click);
            // 
            // subParaComboBox1
            // 
            InitSubParaComboBox(resources, this.subParaComboBox1, "subParaComboBox1", "2972", "1");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // x2AutoCommutation
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Mask for auto commutation.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("53ef7485-f36e-427c-b64e-5744cea94480");
            this.Name = "x2AutoCommutation";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.moveBack_panel.ResumeLayout(false);
            this.speed_panel.ResumeLayout(false);
            this.frequency_panel.ResumeLayout(false);
            this.reset_panel.ResumeLayout(false);
            this.control1_panel.ResumeLayout(false);
            this.control2_panel.ResumeLayout(false);
            this.time_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns the timer and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Becomes ParaView in init and receives the parameter set there.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button option_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its background picture is swapped by SelectAutoCommutationMethod according to the mode.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Ticks every 1000 ms but is started and stopped only through ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Panel control1_panel;
        private System.Windows.Forms.Panel control2_panel;
        private System.Windows.Forms.Panel frequency_panel;
        private System.Windows.Forms.Label label17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
        /// <summary>
        /// Shown only in LHMEAS mode.
        /// </summary>
        private System.Windows.Forms.Panel reset_panel;
        private System.Windows.Forms.Label reset_label;
        private System.Windows.Forms.Button reset_button;
        private System.Windows.Forms.Panel time_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
        private System.Windows.Forms.Label label18;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Panel speed_panel;
        /// <summary>
        /// Shown in IENCC and IECON modes; holds the selector for parameter 2262.
        /// </summary>
        private System.Windows.Forms.Panel moveBack_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label8;
    }
}
