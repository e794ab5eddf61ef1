using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Entry panel that loads a motor data file into the linked drive. The load button follows the
    /// user level and the control menu lock of the device.
    /// </summary>
    public class ServoA_Motor_selection : SignedAppli
    {
        IParaDevice device = null;
        IParaSet paraSet = null;
        ITimerController ActivateAllowedTimer = null;

        private System.ComponentModel.IContainer components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button motorSelection_button;
        private Vendor.DriveServiceTool.Tools.MotorDataLoader motorDataLoader1;

        /// <summary>
        /// Constructor used by DDE.
        /// </summary>
        public ServoA_Motor_selection()
            : base()
        {
            this.Guid = new Guid("5214d541-9941-4533-86b4-5e18934187c9");
            this.Description = "Motor selection entry mask for ServoA.";
            DesignedBy = "Max Mustermann";
            DesignedFor = "ServoA";
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for the online help to generate the documentation object.
        /// </summary>
        /// <param name="group">Linked object.</param>
        public ServoA_Motor_selection(IDmObject group)
            : base(group)
        {
            // Only this constructor wires the device, the parameter set and the timer. The
            // parameterless one builds the layout alone.
            init();
        }

        /// <summary>
        /// Shortcut for the promptpath.
        /// </summary>
        /// <param name="args">Promptpath.</param>
        public ServoA_Motor_selection(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }

        /// <summary>
        /// Initialises all class relevant objects.
        /// </summary>
        void init()
        {
            InitializeComponent();

            // View initialisation.
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Probes for the drive device and its parameter set for ServoA.
            GetActualDevice();
            // The device has to be found first, because the parameter set is searched below it. A
            // null device makes this call throw.
            GetParaSet();

            // Check the user level at first.
            CheckUserLevel();

            // Check if ServoA control is active.
            CheckControlActive();

            // Generates and starts the timer on which base the button funktion will be enabled.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            // The button state is set once above, so it is correct before the first tick, which
            // comes after 1000 ms.
            ActivateAllowedTimer.Start();
        }

        /// <summary>
		/// Rarely needed cleaning processes.
		/// </summary>
		/// <param name="view">ParaView.</param>
		void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                // The timer is stopped and the reference cleared, so later ticks and the finally
                // block in the tick handler find null and do nothing.
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Probes for the actual drive device.
        /// </summary>
        void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Probes for the drive parameter set of the actual device.
        /// </summary>
        void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Motor selection button action. Opens the data set selector and loads the selected motor data.
        /// </summary>
        /// <param name="sender">Control causing the action.</param>
        /// <param name="e">Event arguments.</param>
        private void motorSelection_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Ask for a file name.
                using (var form = new Form_DataSetSelector())
                {

                form._ShowPartialPath = false;
                form._FileExtension = "csv";

                // Probe the directory on the basis of the device.
                var idx = LinkObject.SearchBackward<IParaDevice>().Id;

                // Drive ids are grouped in blocks of 1000, so integer division yields the family,
                // e.g. id 11234 gives 11 and id 12007 gives 12. Any other family leaves the file
                // name prefix unset.
                switch (idx / 1000)
                {
                    case 11:
                        form._HideFileNameStart = "ServoCServoA_";
                        break;

                    case 12:
                        form._HideFileNameStart = "ServoCServoA_";
                        break;
                }

                form._Directories = BService.Instance.Directories.DirMotorData(idx, false, true);
                form.DataType = Form_DataSetSelector.DataSetDataType.Serco;
                form.Scan();

                // Nothing is loaded unless the dialog returns OK, so cancelling or closing the
                // selector leaves the drive unchanged.
                if (form.ShowDialog(this.FindForm()) != DialogResult.OK) return;

                // The loader is pointed at the current link object right before each load, because
                // the designer initialises it with no drive object.
                motorDataLoader1.AnyDriveObject = LinkObject;
                motorDataLoader1.LoadMotorData(form._SelectedDataSet);
                }
            }
            catch (Exception exc)
            {
                // Any failure while building the directory list, scanning or loading is reported
                // to the user and not rethrown, so the panel stays open.
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Placeholder for the user level check.
        /// </summary>
        void CheckUserLevel()
        {
        }

        /// <summary>
        /// Checks the lock state of the device and the user level.
        /// </summary>
        void CheckControlActive()
        {
            // Disables the motor selection button in the case of a too low user level or a locked control menu.
            motorSelection_button.Enabled = (BService.Instance.GlobalUserLevel >= 1) && !device.ControlMenuLocked;
        }

        /// <summary>
        /// Checks the lock state of the device and the user level.
        /// </summary>
        /// <param name="sender">Control causing the action.</param>
        /// <param name="e">Event arguments.</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The tick runs only while the timer controller exists and its Stop call succeeds.
            // This keeps ticks from overlapping while the check runs, and it ends the cycle once
            // shutdown has cleared the controller.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
            try
            {
                CheckUserLevel();

                CheckControlActive();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                // The controller is checked again because shutdown may have cleared it during the
                // check. The timer is restarted even after an exception, so the button state keeps
                // being refreshed about once per second.
                if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
		/// Sets all components free.
		/// </summary>
		/// <param name="disposing"><c>True</c>, if components should be set free.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Motor_selection));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.motorSelection_button = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.motorDataLoader1 = new Vendor.DriveServiceTool.Tools.MotorDataLoader(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.motorSelection_button);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // motorSelection_button
            // 
            this.motorSelection_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.motorSelection_button, "motorSelection_button");
            this.motorSelection_button.Name = "motorSelection_button";
            this.motorSelection_button.UseVisualStyleBackColor = false;
            this.motorSelection_button.Click += new System.EventHandler(this.motorSelection_button_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.ForeColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "145";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // motorDataLoader1
            // 
            this.motorDataLoader1.AnyDriveObject = ((Vendor.DriveServiceTool.Interfaces.IDmObject)(null));
            this.motorDataLoader1.Directory = new string[0];
            // 
            // ServoA_Motor_selection
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motor selection entry mask for ServoA.";
            this.DesignedBy = "Max Mustermann";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("5214d541-9941-4533-86b4-5e18934187c9");
            this.Name = "ServoA_Motor_selection";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
