/*
 * A settings page that mirrors five boolean settings in check boxes. LoadOptions copies the
 * settings into the boxes, and SaveOptions writes them back onto the same Settings object. Every
 * CheckedChanged handler raises IsDirty with the page as sender, so subscribers learn of each
 * change. The visibility of the layout query box follows the take-layout box. Key and Control
 * expose the page name and the page itself through IOption.
 */
namespace Vendor.DriveServiceTool.xloaderApplication
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Page "General". Its boxes are loaded from and saved to the settings.
    /// </summary>
    internal class Option_General : UserControl, IOption
    {
        private IContainer components;
        private CheckBox GoOnlineWithOpenedProject_checkBox;
        private GroupBox groupBox1;
        private CheckBox QueryForGoingOlineWithOpenedProject_checkBox;
        private CheckBox ActualDeviceTakeLayout_checkBox;
        private CheckBox ActualDevice_QueryTakeLayout_checkBox1;
        private GroupBox groupBox3;
        private CheckBox UpdateBeforSavingProject_checkBox;
        private GroupBox groupBox2;

        public Option_General()
        {
            // The boxes keep their designer state until LoadOptions is called.
            this.InitializeComponent();
        }

        /// <summary>
        /// Unlike the Features page there is no load guard, so changes made by LoadOptions also
        /// raise IsDirty.
        /// </summary>
        private void ActualDevice_QueryTakeLayout_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The event field is null while nobody has subscribed, so the check keeps the call
            // from throwing.
            if (this.IsDirty != null)
            {
                this.IsDirty(this);
            }
        }

        private void ActualDeviceTakeLayout_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The query box is shown only while taking the layout is checked.
            this.ActualDevice_QueryTakeLayout_checkBox1.Visible = this.ActualDeviceTakeLayout_checkBox.Checked;
            if (this.IsDirty != null)
            {
                this.IsDirty(this);
            }
        }

        private void GoOnlineWithOpenedProject_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDirty != null)
            {
                this.IsDirty(this);
            }
        }

        private void QueryForGoingOlineWithOpenedProject_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDirty != null)
            {
                this.IsDirty(this);
            }
        }

        private void UpdateBeforSavingProject_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDirty != null)
            {
                this.IsDirty(this);
            }
        }

        /// <summary>
        /// Returns the page itself, so a container can add it directly as a child control.
        /// </summary>
        public Control Control =>
            this;

        public string Key =>
            "General";

        /// <summary>
        /// Each box whose stored value differs from its current state raises IsDirty once. Loading
        /// two changed values therefore raises it twice.
        /// </summary>
        public void LoadOptions(xloaderApplication.Properties.Settings setting)
        {
            // Assigning Checked raises the handler only when the value actually changes.
            this.GoOnlineWithOpenedProject_checkBox.Checked = setting.AfterProjectOpen_GoOnline;
            this.QueryForGoingOlineWithOpenedProject_checkBox.Checked = setting.AfterProjectOpen_QueryGoOnline;
            this.UpdateBeforSavingProject_checkBox.Checked = setting.UpdateBeforeSaveProject;
            this.ActualDeviceTakeLayout_checkBox.Checked = setting.ActualDevice_TakeLayout;
            this.ActualDevice_QueryTakeLayout_checkBox1.Checked = setting.ActualDevice_QueryTakeLayout;
        }

        /// <summary>
        /// The query box is read even while it is hidden, so its last state is stored as well.
        /// </summary>
        public void SaveOptions(xloaderApplication.Properties.Settings setting)
        {
            // This only assigns the values; the settings are not saved here.
            setting.AfterProjectOpen_GoOnline = this.GoOnlineWithOpenedProject_checkBox.Checked;
            setting.AfterProjectOpen_QueryGoOnline = this.QueryForGoingOlineWithOpenedProject_checkBox.Checked;
            setting.UpdateBeforeSaveProject = this.UpdateBeforSavingProject_checkBox.Checked;
            setting.ActualDevice_TakeLayout = this.ActualDeviceTakeLayout_checkBox.Checked;
            setting.ActualDevice_QueryTakeLayout = this.ActualDevice_QueryTakeLayout_checkBox1.Checked;
        }

        /// <summary>
        /// Raised with the page as sender by each of the five handlers.
        /// </summary>
        public event DirtyOptionHandler IsDirty;

        /// <summary>
        /// Components are disposed only on the disposing path. The base call then disposes the
        /// child controls.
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
        /// Texts, positions and sizes come from the resources through ApplyResources, so they
        /// follow the UI culture. Layout stays suspended while the children are added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Option_General));
            this.GoOnlineWithOpenedProject_checkBox = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.QueryForGoingOlineWithOpenedProject_checkBox = new CheckBox();
            this.ActualDeviceTakeLayout_checkBox = new CheckBox();
            this.ActualDevice_QueryTakeLayout_checkBox1 = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.UpdateBeforSavingProject_checkBox = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.GoOnlineWithOpenedProject_checkBox, "GoOnlineWithOpenedProject_checkBox");
            this.GoOnlineWithOpenedProject_checkBox.Name = "GoOnlineWithOpenedProject_checkBox";
            this.GoOnlineWithOpenedProject_checkBox.UseVisualStyleBackColor = true;
            this.GoOnlineWithOpenedProject_checkBox.CheckedChanged += new EventHandler(this.GoOnlineWithOpenedProject_checkBox_CheckedChanged);
            this.groupBox1.Controls.Add(this.QueryForGoingOlineWithOpenedProject_checkBox);
            this.groupBox1.Controls.Add(this.GoOnlineWithOpenedProject_checkBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.QueryForGoingOlineWithOpenedProject_checkBox, "QueryForGoingOlineWithOpenedProject_checkBox");
            this.QueryForGoingOlineWithOpenedProject_checkBox.Name = "QueryForGoingOlineWithOpenedProject_checkBox";
            this.QueryForGoingOlineWithOpenedProject_checkBox.UseVisualStyleBackColor = true;
            this.QueryForGoingOlineWithOpenedProject_checkBox.CheckedChanged += new EventHandler(this.QueryForGoingOlineWithOpenedProject_checkBox_CheckedChanged);
            resources.ApplyResources(this.ActualDeviceTakeLayout_checkBox, "ActualDeviceTakeLayout_checkBox");
            this.ActualDeviceTakeLayout_checkBox.Name = "ActualDeviceTakeLayout_checkBox";
            this.ActualDeviceTakeLayout_checkBox.UseVisualStyleBackColor = true;
            this.ActualDeviceTakeLayout_checkBox.CheckedChanged += new EventHandler(this.ActualDeviceTakeLayout_checkBox_CheckedChanged);
            resources.ApplyResources(this.ActualDevice_QueryTakeLayout_checkBox1, "ActualDevice_QueryTakeLayout_checkBox1");
            this.ActualDevice_QueryTakeLayout_checkBox1.Name = "ActualDevice_QueryTakeLayout_checkBox1";
            this.ActualDevice_QueryTakeLayout_checkBox1.UseVisualStyleBackColor = true;
            this.ActualDevice_QueryTakeLayout_checkBox1.CheckedChanged += new EventHandler(this.ActualDevice_QueryTakeLayout_checkBox1_CheckedChanged);
            this.groupBox3.Controls.Add(this.ActualDevice_QueryTakeLayout_checkBox1);
            this.groupBox3.Controls.Add(this.ActualDeviceTakeLayout_checkBox);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            resources.ApplyResources(this.UpdateBeforSavingProject_checkBox, "UpdateBeforSavingProject_checkBox");
            this.UpdateBeforSavingProject_checkBox.Name = "UpdateBeforSavingProject_checkBox";
            this.UpdateBeforSavingProject_checkBox.UseVisualStyleBackColor = true;
            this.UpdateBeforSavingProject_checkBox.CheckedChanged += new EventHandler(this.UpdateBeforSavingProject_checkBox_CheckedChanged);
            this.groupBox2.Controls.Add(this.UpdateBeforSavingProject_checkBox);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Option_General";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
