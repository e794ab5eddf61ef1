/*
 * Modal dialog that asks for an IPv4 address, typed into four text boxes, and a connection type,
 * of which only UDP exists. The constructor builds the controls and then runs the radio-button
 * handler once, so the address panel starts out visible. Pressing OK joins the four boxes with
 * dots and parses the result. On success it stores Address and ConType and closes with OK; on
 * failure it closes with Cancel. Callers read Address and ConType after ShowDialog has returned
 * OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class ConnectionForm : Form
    {
        public enum ConnectionType
        {
            /// <summary>
            /// UDP is both the only member and the enum default, so a new form reports UDP before
            /// OK is pressed.
            /// </summary>
            UDP = 0
        }

        private IPAddress _address;
        private ConnectionType _conType;

        private IContainer components;
        private Label labelIPAddress;
        private Button buttonOK;
        private Button buttonCancel;
        private Panel panelIP;
        private TextBox textBoxIP1;
        private Label label3;
        private TextBox textBoxIP4;
        private Label label4;
        private TextBox textBoxIP3;
        private Label label5;
        private TextBox textBoxIP2;
        private RadioButton radioButtonUDP;

        public IPAddress Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        public ConnectionType ConType
        {
            get
            {
                return this._conType;
            }
            set
            {
                this._conType = value;
            }
        }

        public ConnectionForm()
        {
            this.InitializeComponent();
            // Called once with null arguments because CheckedChanged fires only on later changes,
            // not for the Checked value set by the designer.
            this.radioButton1_CheckedChanged(null, null);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {

            if (IPAddress.TryParse(String.Format("{0}.{1}.{2}.{3}", this.textBoxIP1.Text, this.textBoxIP2.Text, this.textBoxIP3.Text, this.textBoxIP4.Text), out this._address))
            {
                if (this.radioButtonUDP.Checked)
                    this.ConType = ConnectionType.UDP;

                this.DialogResult = DialogResult.OK;
            }
            else
                this.DialogResult = DialogResult.Cancel;
        }

        private void IPAddressForm_Load(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The address panel and its label are shown only while UDP is selected.
            this.panelIP.Visible = this.radioButtonUDP.Checked;
            this.labelIPAddress.Visible = this.radioButtonUDP.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConnectionForm));
            this.labelIPAddress = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.panelIP = new Panel();
            this.textBoxIP1 = new TextBox();
            this.label3 = new Label();
            this.textBoxIP4 = new TextBox();
            this.label4 = new Label();
            this.textBoxIP3 = new TextBox();
            this.label5 = new Label();
            this.textBoxIP2 = new TextBox();
            this.radioButtonUDP = new RadioButton();
            this.panelIP.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.labelIPAddress, "labelIPAddress");
            this.labelIPAddress.Name = "labelIPAddress";
            this.buttonOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.panelIP.BackColor = SystemColors.Window;
            this.panelIP.BorderStyle = BorderStyle.FixedSingle;
            this.panelIP.Controls.Add(this.textBoxIP1);
            this.panelIP.Controls.Add(this.label3);
            this.panelIP.Controls.Add(this.textBoxIP4);
            this.panelIP.Controls.Add(this.label4);
            this.panelIP.Controls.Add(this.textBoxIP3);
            this.panelIP.Controls.Add(this.label5);
            this.panelIP.Controls.Add(this.textBoxIP2);
            resources.ApplyResources(this.panelIP, "panelIP");
            this.panelIP.Name = "panelIP";
            this.textBoxIP1.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.textBoxIP1, "textBoxIP1");
            this.textBoxIP1.Name = "textBoxIP1";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.textBoxIP4.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.textBoxIP4, "textBoxIP4");
            this.textBoxIP4.Name = "textBoxIP4";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.textBoxIP3.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.textBoxIP3, "textBoxIP3");
            this.textBoxIP3.Name = "textBoxIP3";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.textBoxIP2.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.textBoxIP2, "textBoxIP2");
            this.textBoxIP2.Name = "textBoxIP2";
            resources.ApplyResources(this.radioButtonUDP, "radioButtonUDP");
            this.radioButtonUDP.Checked = true;
            this.radioButtonUDP.Name = "radioButtonUDP";
            this.radioButtonUDP.TabStop = true;
            this.radioButtonUDP.UseVisualStyleBackColor = true;
            this.radioButtonUDP.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.radioButtonUDP);
            this.Controls.Add(this.panelIP);
            this.Controls.Add(this.labelIPAddress);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "ConnectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.IPAddressForm_Load);
            this.panelIP.ResumeLayout(false);
            this.panelIP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
