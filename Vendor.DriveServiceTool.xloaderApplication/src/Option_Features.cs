/*
 * Presents change-logging options for the open project's devices and applies them to its ICom
 * objects. LoadOptions takes the detection status and write-logging flag from the first ICom,
 * copies them to every ICom, and shows them in a radio group and a check box. SaveOptions maps the
 * checked radio button to a status and writes it, with the flag, back to every ICom. Both reach
 * the project through BService.Instance. After loading, any control change raises IsDirty with
 * this page as sender.
 */
namespace Vendor.DriveServiceTool.xloaderApplication
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;

    /// <summary>
    /// Option page for change logging on the project's ICom objects. Its values live on those
    /// objects, not in the passed settings, which both methods ignore.
    /// </summary>
    internal class Option_Features : UserControl, IOption
    {
        /// <summary>
        /// Set only by SaveOptions, so until the first save it holds the enum's default value.
        /// </summary>
        private StaticParameterChangesDetectionStatus status;
        /// <summary>
        /// False while LoadOptions sets the controls, so those changes made by code do not raise
        /// IsDirty.
        /// </summary>
        private bool initReady;
        private IContainer components;
        private GroupBox groupBox4;
        private CheckBox ChangeLogger_ChangesOnly_checkBox;
        private RadioButton ChangeLoggerOff_radioButton;
        private RadioButton ChangeLoggerOn_radioButton;
        private RadioButton ChangeLoggerAutomtic_radioButton;
        private GroupBox groupBox1;
        private CheckBox AutoView_checkBox;
        private GroupBox groupBox2;
        private CheckBox InitialCommissioning_checkbox;

        public Option_Features()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared by the four change-logging controls and both other check boxes.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button click fires CheckedChanged both on the button that gains the check
            // and on the one that loses it, so one click can raise IsDirty twice.
            if (this.initReady && (this.IsDirty != null))
            {
                this.IsDirty(this);
            }
        }

        public Control Control =>
            this;

        public string Key =>
            "Features";

        public void LoadOptions(xloaderApplication.Properties.Settings setting)
        {
            this.initReady = false;
            // Stays REVISION_ANALYSIS when no project is open or it holds no ICom; the check box
            // then keeps its current state.
            StaticParameterChangesDetectionStatus staticParameterChangesDetectionStatus = StaticParameterChangesDetectionStatus.REVISION_ANALYSIS;
            if (BService.Instance.Project != null)
            {
                ArrayList coms = new ArrayList();
                // Search appends the project's ICom objects to the list passed in.
                BService.Instance.Project.Search(typeof(ICom), coms);
                if (coms.Count > 0)
                {
                    // The first ICom is the reference. The loop below copies its values to all
                    // others, so every device has the same settings.
                    staticParameterChangesDetectionStatus = (coms[0] as ICom).StaticDetectionStatus;
                    // Setting Checked raises CheckedChanged, but initReady is false here, so no
                    // IsDirty follows.
                    this.ChangeLogger_ChangesOnly_checkBox.Checked = !(coms[0] as ICom).LogAnyWriteAccess;
                }
                foreach (ICom com in coms)
                {
                    // Example: three ICom objects with OFF, ON and ON all end up OFF. An empty
                    // list leaves the loop with nothing to do.
                    com.StaticDetectionStatus = staticParameterChangesDetectionStatus;
                    com.LogAnyWriteAccess = !this.ChangeLogger_ChangesOnly_checkBox.Checked;
                }
            }
            // All three are cleared first. A status with no case below leaves none of them
            // checked.
            this.ChangeLoggerAutomtic_radioButton.Checked = this.ChangeLoggerOff_radioButton.Checked = this.ChangeLoggerOn_radioButton.Checked = false;
            switch (staticParameterChangesDetectionStatus)
            {
                case StaticParameterChangesDetectionStatus.REVISION_ANALYSIS:
                    this.ChangeLoggerAutomtic_radioButton.Checked = true;
                    break;

                case StaticParameterChangesDetectionStatus.OFF:
                    this.ChangeLoggerOff_radioButton.Checked = true;
                    break;

                case StaticParameterChangesDetectionStatus.ON:
                    this.ChangeLoggerOn_radioButton.Checked = true;
                    break;
            }
            // Set only once every control holds its loaded value, so later user clicks count as
            // edits.
            this.initReady = true;
        }

        public void SaveOptions(xloaderApplication.Properties.Settings setting)
        {
            // If no button is checked, status keeps the value of the previous save.
            if (this.ChangeLoggerAutomtic_radioButton.Checked)
            {
                this.status = StaticParameterChangesDetectionStatus.REVISION_ANALYSIS;
            }
            else if (this.ChangeLoggerOff_radioButton.Checked)
            {
                this.status = StaticParameterChangesDetectionStatus.OFF;
            }
            else if (this.ChangeLoggerOn_radioButton.Checked)
            {
                this.status = StaticParameterChangesDetectionStatus.ON;
            }
            // Without an open project the choice is not stored anywhere.
            if (BService.Instance.Project != null)
            {
                ArrayList coms = new ArrayList();
                BService.Instance.Project.Search(typeof(ICom), coms);
                // The list is searched again here, so it covers the ICom objects present at save
                // time, not the ones LoadOptions saw.
                foreach (ICom com in coms)
                {
                    com.StaticDetectionStatus = this.status;
                    // Checked means only changes are logged, hence the negation.
                    com.LogAnyWriteAccess = !this.ChangeLogger_ChangesOnly_checkBox.Checked;
                }
            }
        }

        public event DirtyOptionHandler IsDirty;

        /// <summary>
        /// Disposes the components container if there is one, then the base control, which also
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three group boxes and their controls, takes text and layout from the
        /// resources, and starts with Automatic and changes-only checked. LoadOptions overrides
        /// both when the project holds an ICom.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Option_Features));
            this.groupBox4 = new GroupBox();
            this.ChangeLogger_ChangesOnly_checkBox = new CheckBox();
            this.ChangeLoggerOff_radioButton = new RadioButton();
            this.ChangeLoggerOn_radioButton = new RadioButton();
            this.ChangeLoggerAutomtic_radioButton = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.AutoView_checkBox = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.InitialCommissioning_checkbox = new CheckBox();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            this.groupBox4.Controls.Add(this.ChangeLogger_ChangesOnly_checkBox);
            this.groupBox4.Controls.Add(this.ChangeLoggerOff_radioButton);
            this.groupBox4.Controls.Add(this.ChangeLoggerOn_radioButton);
            this.groupBox4.Controls.Add(this.ChangeLoggerAutomtic_radioButton);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            resources.ApplyResources(this.ChangeLogger_ChangesOnly_checkBox, "ChangeLogger_ChangesOnly_checkBox");
            this.ChangeLogger_ChangesOnly_checkBox.Checked = true;
            this.ChangeLogger_ChangesOnly_checkBox.CheckState = CheckState.Checked;
            this.ChangeLogger_ChangesOnly_checkBox.Name = "ChangeLogger_ChangesOnly_checkBox";
            this.ChangeLogger_ChangesOnly_checkBox.UseVisualStyleBackColor = true;
            this.ChangeLogger_ChangesOnly_checkBox.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            resources.ApplyResources(this.ChangeLoggerOff_radioButton, "ChangeLoggerOff_radioButton");
            this.ChangeLoggerOff_radioButton.Name = "ChangeLoggerOff_radioButton";
            this.ChangeLoggerOff_radioButton.UseVisualStyleBackColor = true;
            this.ChangeLoggerOff_radioButton.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            resources.ApplyResources(this.ChangeLoggerOn_radioButton, "ChangeLoggerOn_radioButton");
            this.ChangeLoggerOn_radioButton.Name = "ChangeLoggerOn_radioButton";
            this.ChangeLoggerOn_radioButton.UseVisualStyleBackColor = true;
            this.ChangeLoggerOn_radioButton.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.ChangeLoggerAutomtic_radioButton.Checked = true;
            resources.ApplyResources(this.ChangeLoggerAutomtic_radioButton, "ChangeLoggerAutomtic_radioButton");
            this.ChangeLoggerAutomtic_radioButton.Name = "ChangeLoggerAutomtic_radioButton";
            this.ChangeLoggerAutomtic_radioButton.TabStop = true;
            this.ChangeLoggerAutomtic_radioButton.UseVisualStyleBackColor = true;
            this.ChangeLoggerAutomtic_radioButton.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.groupBox1.Controls.Add(this.AutoView_checkBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.AutoView_checkBox, "AutoView_checkBox");
            this.AutoView_checkBox.Name = "AutoView_checkBox";
            this.AutoView_checkBox.UseVisualStyleBackColor = true;
            this.AutoView_checkBox.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.groupBox2.Controls.Add(this.InitialCommissioning_checkbox);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            resources.ApplyResources(this.InitialCommissioning_checkbox, "InitialCommissioning_checkbox");
            this.InitialCommissioning_checkbox.Name = "InitialCommissioning_checkbox";
            this.InitialCommissioning_checkbox.UseVisualStyleBackColor = true;
            this.InitialCommissioning_checkbox.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Name = "Option_Features";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
