using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Represents the select bootloader type dialog for firmware downloads.
    /// </summary>
    /// <remarks>
    /// Show a combo box to select the device which should be used to determinate the bootloader and
    /// show a description of the selected item.
    /// </remarks>
    public class SelectBootloaderType : CultureForm
    {
        /// <summary>
        /// Use the first item in the device list.
        /// </summary>
        private void SelectFirstOne()
        {
            // A device already selected through SelectedDevice before showing is kept. Nothing is
            // selected when the list is empty.
            if (device_comboBox.SelectedIndex < 0 && device_comboBox.Items.Count > 0)
            {
                device_comboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Show the dialog box with no owner window.
        /// </summary>
        /// <returns>One of the DialogResult values.</returns>
        public new DialogResult ShowDialog()
        {
            // These methods hide the base methods with new rather than overriding them. A call
            // through a Form reference skips SelectFirstOne.
            SelectFirstOne();
            return base.ShowDialog();
        }

        /// <summary>
        /// Show the dialog box with any Win32 window as its owner.
        /// </summary>
        /// <param name="parent">The Win32 window with which the dialog box is modal.</param>
        /// <returns>One of the DialogResult values.</returns>
        public new DialogResult ShowDialog(IWin32Window parent)
        {
            SelectFirstOne();
            return base.ShowDialog(parent);
        }

        /// <summary>
        /// Returns the help context for this class.
        /// </summary>
        public override IHelpContext Help
        {
            get { return new AHelpContext("9001"); }
        }

        /// <summary>
        /// A Dictionary which saves for the devices the boootloader status.
        /// </summary>
        public Dictionary<object, bool> showBooterDic = new Dictionary<object,bool>();

        /// <summary>
        /// A Dictionary which saves for the devices a description of the bootloader type.
        /// </summary>
        public Dictionary<object, string> showBooterDescription = new Dictionary<object, string>();

        /// <summary>
        /// Create a SelectBootloaderType box.
        /// </summary>
        public SelectBootloaderType()
        {
            InitializeComponent();
        }

       /// <summary>
        /// Sets the dialog result to OK.
        /// </summary>
        private void OK_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Sets the dialog result to Cancel.
        /// </summary>
        private void Cancel_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Add devices into combo box.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="description">The description.</param>
        /// <param name="showBootLoader">true if the bootloader is active, otherwise false.</param>
        public void AddDevice(object device, string description, bool showBootLoader)
        {
            // Devices are matched by Equals and GetHashCode, and the first description and status
            // given for a device win. A repeated device is still added to the combo box again. A
            // null device makes Dictionary.Add throw.
            if (!showBooterDic.ContainsKey(device))
            {
                showBooterDic.Add(device, showBootLoader);
                showBooterDescription.Add(device, description);
            }
            device_comboBox.Items.Add(device);
        }

        /// <summary>
        /// Add new device into the dialog.
        /// </summary>
        /// <param name="device">The device.</param>
        public void AddDevice(object device)
        {
            // The defaults are an empty description and an active bootloader.
            AddDevice(device, "", true);
        }

        /// <summary>
        /// Add new device into the dialog.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="description">The description.</param>
        public void AddDevice(object device, string description)
        {
            AddDevice(device, description, true);
        }

        /// <summary>
        /// Return the selected device.
        /// </summary>
        /// <returns>The selected device.</returns>
        public Object SelectedDevice 
        { 
            get { return device_comboBox.SelectedItem; }
            set { device_comboBox.SelectedItem = value; } 
        }

        /// <summary>
        /// Saves the description of the selected device into a label.
        /// </summary>
        private void device_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (device_comboBox.SelectedItem != null)
            {
                // Items are added only through AddDevice, which always stores a description first,
                // so this lookup finds every item.
                _DeviceDescription.Text = showBooterDescription[device_comboBox.SelectedItem];
            }
        }

        private void Define_button_Click(object sender, EventArgs e)
        {
        }

        private void Help_button_Click(object sender, EventArgs e)
        {
            try
            {
                Help.Show();
            }
            catch (Exception Ex)
            {
                // A help failure is recorded as a warning instead of being thrown from the event
                // handler.
                BService.Instance.MessageCollection.AddWarning(Ex);
            }
        }

        private void SelectBootloaderType_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            try
            {
                Help.Show();
            }
            catch (Exception Ex)
            {
                BService.Instance.MessageCollection.AddWarning(Ex);
            }
        }

        /// <summary>
        /// Displays Help for usermode.
        /// </summary>
        private void SelectBootloaderType_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                Help.Show();
                // The event is marked handled only for valid help, so otherwise the default help
                // handling still runs.
                hlpevent.Handled = Help.Valid;
            }
            catch (Exception Ex)
            {
                BService.Instance.MessageCollection.AddWarning(Ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox device_comboBox;
        private System.Windows.Forms.Button OK_button;
        private System.Windows.Forms.Button Cancel_button;
        private System.Windows.Forms.Button Help_button;
        private System.Windows.Forms.Label _DeviceDescription;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectBootloaderType));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._DeviceDescription = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.device_comboBox = new System.Windows.Forms.ComboBox();
            this.OK_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.Help_button = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this._DeviceDescription);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.device_comboBox);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _DeviceDescription
            // 
            resources.ApplyResources(this._DeviceDescription, "_DeviceDescription");
            this._DeviceDescription.AutoEllipsis = true;
            this._DeviceDescription.Name = "_DeviceDescription";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // device_comboBox
            // 
            resources.ApplyResources(this.device_comboBox, "device_comboBox");
            this.device_comboBox.FormattingEnabled = true;
            this.device_comboBox.Name = "device_comboBox";
            this.device_comboBox.SelectedIndexChanged += new System.EventHandler(this.device_comboBox_SelectedIndexChanged);
            // 
            // OK_button
            // 
            resources.ApplyResources(this.OK_button, "OK_button");
            this.OK_button.Name = "OK_button";
            this.OK_button.UseVisualStyleBackColor = true;
            this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
            // 
            // Cancel_button
            // 
            resources.ApplyResources(this.Cancel_button, "Cancel_button");
            this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // Help_button
            // 
            resources.ApplyResources(this.Help_button, "Help_button");
            this.Help_button.Name = "Help_button";
            this.Help_button.UseVisualStyleBackColor = true;
            this.Help_button.Click += new System.EventHandler(this.Help_button_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.OK_button;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_button;
            this.Controls.Add(this.Help_button);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.OK_button);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectBootloaderType";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SelectBootloaderType_HelpButtonClicked);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SelectBootloaderType_HelpRequested);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
