/*
 * Shows a modal password prompt for one device and checks the typed password against a hash stored
 * in a device parameter. Text typed by the user is MD5-hashed and compared with the Base64-decoded
 * value of that parameter in parameter set 0. Users with a global level of 2 or more see a link
 * that switches the dialog into change mode, which shows two extra fields. In that mode a correct
 * current password plus two matching new entries writes the new hash back to the same parameter.
 * Success sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class ProtectedPowerStageSettingsPassword : CultureForm
    {
        /// <summary>
        /// Number of the device parameter whose first element holds the Base64 text of the password
        /// hash, read and written through Password.
        /// </summary>
        const uint Passwortparameter = 972;
        /// <summary>
        /// True while the dialog is in change mode; flipped by the link and read by the OK handler.
        /// </summary>
        private bool _changePassword;

        private ICultureDictionary _dic;
        private IParaDevice _device;

        private System.ComponentModel.IContainer components;
        private TextBox textBoxPassword;
        private Button buttonPasswordOk;
        private Label labelDevicePW;
        private LinkLabel linkLabelPW;
        private TextBox textBoxPWNew1;
        private TextBox textBoxPWNew2;
        private Label label2;
        private Label labelNewPW1;
        private Label labelNewPW2;

        /// <summary>
        /// Lazily resolves the translation dictionary for the best-matching UI culture. If the
        /// lookup throws or yields null, a fresh BDictionary is returned each time and is not
        /// cached.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {
                try
                {
                    if (_dic == null) { _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture)); }
                }
                catch (Exception)
                {
                    return new BDictionary();
                }
                if (_dic == null) return new BDictionary();
                return _dic;
            }
        }

        /// <summary>
        /// Trailing spaces are trimmed before Base64 decoding; the setter writes the Base64 text
        /// back without padding.
        /// </summary>
        public byte[] Password
        {
            get { return Convert.FromBase64String(_device.ParaSets[0].Parameter(Passwortparameter)[0].DirectAsString.TrimEnd(' ')); }
            set { _device.ParaSets[0].Parameter(Passwortparameter)[0].DirectAsString =
            Convert.ToBase64String(value); }
        }

        public ProtectedPowerStageSettingsPassword(IParaDevice device)
        {
            _device = device;
            InitializeComponent();
            // Fetched eagerly here, so the Dic getter's fallback only matters if this returns
            // null.
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
            _device = device;
            var showadminpw = BService.Instance.GlobalUserLevel >= 2;
            linkLabelPW.Visible = showadminpw;
            // Must come after InitializeComponent, since it resizes the form and touches controls
            // created there.
            ChangePassword(false);
            try
            {
                // The label's resource text is a format string whose {0} receives the device
                // alias; a format error is swallowed and leaves the text unchanged.
                labelDevicePW.Text = String.Format(labelDevicePW.Text, device.AliasName);
                CenterToScreen();
            }
            catch (Exception)
            {
            }
        }

        private void buttonPasswordOk_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(textBoxPassword.Text))
            {
                MessageBox.Show(this, Dic.Translate("password not ok"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            byte[] pw;
            // Hashes the ASCII bytes of the entered text, giving 16 bytes to compare byte by byte
            // with Password.
            using (var md5 = new MD5Cng())
            {
                md5.Initialize();
                pw = md5.ComputeHash(Encoding.ASCII.GetBytes(textBoxPassword.Text));
            }

            if (_changePassword)
            {
                // In change mode, both new fields must be non-empty and the current password must
                // match before anything is written.
                if (pw.SequenceEqual(Password) && textBoxPWNew1.Text!=string .Empty && textBoxPWNew2.Text !=string .Empty)
                {
                    if (textBoxPWNew1.Text != textBoxPWNew2.Text)
                    {
                        MessageBox.Show(this, Dic.Translate("password 1 is not equal to password 2"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    byte[] newpw;
                    using (var md5 = new MD5Cng())
                    {
                        newpw = md5.ComputeHash(Encoding.ASCII.GetBytes(textBoxPWNew1.Text));
                    }
                    // Writes through the Password setter, so the device parameter receives the
                    // Base64 form of the new hash.
                    Password = newpw;
                    DialogResult = DialogResult.OK;
                    return;

                }
                else MessageBox.Show(this, Dic.Translate("password not ok"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // DialogResult stays unset on this failure path, so the dialog stays open and the
                // user can retry.
                return;
            }
            else
            {
                if (pw.SequenceEqual(Password))
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    MessageBox.Show(this, Dic.Translate("password not ok"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Setting DialogResult closes a modal form, so one wrong password ends the
                    // prompt with Cancel.
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }
        }

        /// <summary>
        /// Wired to all three text boxes, so pressing Enter in any of them runs the same OK logic.
        /// </summary>
        private void textBoxPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonPasswordOk_Click(buttonPasswordOk, new EventArgs());
            }
        }

        private void linkLabelPW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _changePassword = !_changePassword;
            ChangePassword(_changePassword);
        }

        private void ChangePassword(bool mode)
        {
            textBoxPWNew1.Visible = mode;
            textBoxPWNew2.Visible = mode;
            labelNewPW1.Visible = mode;
            labelNewPW2.Visible = mode;
            if (mode)
            {
                // Taller size in change mode, with the link moved below the two new-password
                // fields.
                Size = new System.Drawing.Size(349, 224);
                linkLabelPW.Text = Dic.Translate("back");
                linkLabelPW.Location = new System.Drawing.Point(158, 148);
            }
            else
            {
                    Size = new System.Drawing.Size(349, 156);
                linkLabelPW.Text = Dic.Translate("change password");
                linkLabelPW.Location = new System.Drawing.Point(158, 83);
            }
            // Returns focus to the current-password box after each mode switch.
            textBoxPassword.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtectedPowerStageSettingsPassword));
            textBoxPassword = new TextBox();
            buttonPasswordOk = new Button();
            labelDevicePW = new Label();
            linkLabelPW = new LinkLabel();
            textBoxPWNew1 = new TextBox();
            textBoxPWNew2 = new TextBox();
            label2 = new Label();
            labelNewPW1 = new Label();
            labelNewPW2 = new Label();
            SuspendLayout();
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(textBoxPassword, "textBoxPassword");
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.KeyDown += textBoxPassword_KeyDown;
            // 
            // buttonPasswordOk
            // 
            resources.ApplyResources(buttonPasswordOk, "buttonPasswordOk");
            buttonPasswordOk.Name = "buttonPasswordOk";
            buttonPasswordOk.UseVisualStyleBackColor = true;
            buttonPasswordOk.Click += buttonPasswordOk_Click;
            // 
            // labelDevicePW
            // 
            resources.ApplyResources(labelDevicePW, "labelDevicePW");
            labelDevicePW.Name = "labelDevicePW";
            // 
            // linkLabelPW
            // 
            resources.ApplyResources(linkLabelPW, "linkLabelPW");
            linkLabelPW.Name = "linkLabelPW";
            linkLabelPW.TabStop = true;
            linkLabelPW.LinkClicked += linkLabelPW_LinkClicked;
            // 
            // textBoxPWNew1
            // 
            resources.ApplyResources(textBoxPWNew1, "textBoxPWNew1");
            textBoxPWNew1.Name = "textBoxPWNew1";
            textBoxPWNew1.KeyDown += textBoxPassword_KeyDown;
            // 
            // textBoxPWNew2
            // 
            resources.ApplyResources(textBoxPWNew2, "textBoxPWNew2");
            textBoxPWNew2.Name = "textBoxPWNew2";
            textBoxPWNew2.KeyDown += textBoxPassword_KeyDown;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // labelNewPW1
            // 
            resources.ApplyResources(labelNewPW1, "labelNewPW1");
            labelNewPW1.Name = "labelNewPW1";
            // 
            // labelNewPW2
            // 
            resources.ApplyResources(labelNewPW2, "labelNewPW2");
            labelNewPW2.Name = "labelNewPW2";
            // 
            // ProtectedPowerStageSettingsPassword
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelNewPW2);
            Controls.Add(labelNewPW1);
            Controls.Add(label2);
            Controls.Add(textBoxPWNew2);
            Controls.Add(textBoxPWNew1);
            Controls.Add(linkLabelPW);
            Controls.Add(labelDevicePW);
            Controls.Add(buttonPasswordOk);
            Controls.Add(textBoxPassword);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProtectedPowerStageSettingsPassword";
            ShowIcon = false;
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
