/*
 * Provides the email options page that edits a Settings object through WinForms controls.
 * LoadOptions copies the settings into the controls, converting the attachment limit from bytes to
 * MB and decrypting the stored credentials. SaveOptions writes the controls back, converting MB to
 * bytes and encrypting non-empty credentials. The change handlers raise IsDirty and set dirty only
 * once LoadOptions has set initReady, so filling the controls during a load is not reported as an
 * edit. SetVisibility keeps the panels in step with the check boxes and radio buttons, and the
 * signature button writes straight into the Settings object kept from the last LoadOptions.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.OEM_Resources;
using System.ComponentModel;
using System.Drawing;
using Vendor.DriveServiceTool.Version5.Properties;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Plugs into the host's options pages through IOption, with Key identifying the page and
    /// Control supplying this control itself.
    /// </summary>
    internal class Option_email : CultureUserControl, IOption
    {
        #region Members

        /// <summary>
        /// Holds the Settings passed to the last LoadOptions; button1_Click writes the signature
        /// into it directly, and until LoadOptions runs it is null, so that click fails into
        /// ShowException.
        /// </summary>
        private Settings thissetting;
        /// <summary>
        /// Stays false through construction and until the end of the first LoadOptions, and nothing
        /// resets it, so a later LoadOptions raises IsDirty for every control it changes.
        /// </summary>
        public bool initReady;
        /// <summary>
        /// Set by the change handlers and cleared only by SaveOptions; the signature button raises
        /// IsDirty without setting it.
        /// </summary>
        public bool dirty;

        #endregion
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Recipient;
        private System.Windows.Forms.CheckBox checkBox_Active;
        private System.Windows.Forms.RadioButton radioButton_mailto;
        private System.Windows.Forms.RadioButton radioButton_smtp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Host;
        private System.Windows.Forms.Label label_account;
        private System.Windows.Forms.TextBox textBox_Account;
        private System.Windows.Forms.Panel panel_active;
        private System.Windows.Forms.Panel panel_directmail;
        private System.Windows.Forms.TextBox textBox_cc;
        private System.Windows.Forms.CheckBox checkBox_cc;
        private System.Windows.Forms.NumericUpDown numericUpDown_attachmentSizeLimit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox_Internet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radioButton_Internet;
        private System.Windows.Forms.RadioButton radioButton_Intranet;
        private System.Windows.Forms.Button button1;

        #endregion
        #region Construktor

        public Option_email()
        {
            // initReady is still false here, so any handler that fires while the designer sets
            // values raises no dirty signal.
            InitializeComponent();
        }

        #endregion
        #region IOption

        /// <summary>
        /// The Option Object itself
        /// </summary>
        public Control Control
        {
            get { return this; }
        }
        
        /// <summary>
        /// The referring Key
        /// </summary>
        public string Key
        {
            get { return "Email"; }
        }

        public bool Dirty
        {
            get { return dirty; }
            set { dirty = value; }
        }


        /// <summary>
        /// Raised on every qualifying change, not only the first, so subscribers may receive it
        /// many times before a save.
        /// </summary>
        public event DirtyOptionHandler IsDirty;

        /// <summary>
        /// Save the Settings in a Settings Object
        /// </summary>
        public void SaveOptions(Settings setting)
        {
            // The attachment limit is stored as MB times 1024 squared, e.g. 12 becomes 12582912;
            // the box maximum of 1000 gives 1048576000, which fits an Int32.
            setting.Email_Active = checkBox_Active.Checked;
            setting.Email_Account = textBox_Account.Text;
            setting.Email_DirectSend = radioButton_smtp.Checked;
            setting.Email_Recipient = textBox_Recipient.Text;
            setting.Email_SmtpHost = textBox_Host.Text;

            // cc Context
            if (checkBox_cc.Checked)
            {
                setting.Email_cc = textBox_cc.Text;
            }
            else
            {
                // An unchecked cc box stores empty even when the text box still holds an address,
                // and LoadOptions reads empty as unchecked.
                setting.Email_cc = string.Empty;
            }

            // attachmentsize value is as MB at the dialog, store it in B
            setting.Email_AttachmentSizeLimit = Convert.ToInt32(numericUpDown_attachmentSizeLimit.Value) * 1024 * 1024;

            // An empty user name is written as empty, so no earlier value stays in the setting.
            if (this.textBox_UserName.Text != "")
            {
                // Only non-empty values are encrypted; the empty branches store a plain empty
                // string, which LoadOptions skips instead of decrypting.
                setting.Email_UserName = EmailSupport.Encrypt(this.textBox_UserName.Text);
            }
            else
            {
                setting.Email_UserName = "";
            }

            // Same rule as the user name: an empty password clears the stored password.
            if (this.textBox_Password.Text != "")
            {
                setting.Email_Password = EmailSupport.Encrypt(this.textBox_Password.Text);
            }
            else
            {
                setting.Email_Password = "";
            }


            // Cleared after every field is written, so a host reading Dirty after a save sees no
            // pending edits.
            this.dirty = false;
        }

        /// <summary>
        /// Load the Settings from a Settings Object
        /// </summary>
        public void LoadOptions(Settings setting)
        {
            thissetting = setting;

            checkBox_Active.Checked = setting.Email_Active;
            textBox_Account.Text = setting.Email_Account;
            radioButton_smtp.Checked = setting.Email_DirectSend;
            // Sets the opposite radio explicitly so exactly one of the two is checked whatever
            // value smtp had before.
            radioButton_mailto.Checked = !radioButton_smtp.Checked;

            // Fill Recipient preset value if it is empty
            if (setting.Email_Recipient == string.Empty)
            {
                // The helpline preset fills the box when nothing is stored, and SaveOptions later
                // saves it as if the user had typed it.
                textBox_Recipient.Text = OEM.CompanyHelplineContact_Email;
            }
            else
            {
                textBox_Recipient.Text = setting.Email_Recipient;
            }

            textBox_Host.Text = setting.Email_SmtpHost;

            // cc Email
            checkBox_cc.Checked = setting.Email_cc != string.Empty;
            // The cc text is loaded even when empty; the check box state alone decides whether
            // SetVisibility shows the box.
            textBox_cc.Text = setting.Email_cc;

            // Attachmentsize as MB(Size at the settings are B)
            numericUpDown_attachmentSizeLimit.Value =
                Convert.ToDecimal(setting.Email_AttachmentSizeLimit / 1024 / 1024);

            // The attachment limit above uses integer division, so 12582912 bytes shows as 12 and
            // anything under a whole MB is dropped; a result outside the box's 1 to 1000 range
            // makes the Value setter throw. A credential stored empty leaves the box's current
            // text as it was, and a value that fails to decrypt empties the box.
            if (setting.Email_UserName != "")
            {
                try
                {
                    this.textBox_UserName.Text = EmailSupport.Decrypt(setting.Email_UserName);
                }
                catch
                {
                    this.textBox_UserName.Text = "";
                }
            }

            if (setting.Email_Password != "")
            {
                try
                {
                    this.textBox_Password.Text = EmailSupport.Decrypt(setting.Email_Password);
                }
                catch
                {
                    this.textBox_Password.Text = "";
                }
            }

            // Internet mode is inferred from a decrypted user name, and changing these radios runs
            // SetVisibility through radioButton1_CheckedChanged.
            this.radioButton_Internet.Checked = (this.textBox_UserName.Text != "");
            this.radioButton_Intranet.Checked = !this.radioButton_Internet.Checked;

            // Set last so the control changes made above raise no IsDirty.
            this.initReady = true;
        }

        #endregion IOption
        #region Events

        /// <summary>
        /// This handler raises IsDirty once initReady is set, then updates which panels are
        /// shown.
        /// </summary>
        private void checkBox_Active_CheckedChanged(object sender, EventArgs e)
        {
            // The dirty signal is gated on initReady, while SetVisibility below runs
            // unconditionally so the panels match the loaded values during a load.
            if (this.initReady)
            {
                // Fire Dirty Flag Event
                if (IsDirty != null)
                {
                    IsDirty(this);
                }
                this.dirty = true;
            }

            this.SetVisibility();
        }

        private void checkBox_cc_CheckedChanged(object sender, EventArgs e)
        {
            if (this.initReady)
            {
                // Fire Dirty Flag Event
                if (IsDirty != null)
                {
                    IsDirty(this);
                }
                this.dirty = true;
            }
            this.SetVisibility();
        }

        private void radioButton_smtp_CheckedChanged(object sender, EventArgs e)
        {
            if (this.initReady)
            {
                // Fire Dirty Flag Event
                if (IsDirty != null)
                {
                    IsDirty(this);
                }
                this.dirty = true;
            }
            this.SetVisibility();
        }

        private void radioButton_mailto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.initReady)
            {
                // Fire Dirty Flag Event
                if (IsDirty != null)
                {
                    IsDirty(this);
                }
                this.dirty = true;
            }
            this.SetVisibility();
        }

        /// <summary>
        /// Shared TextChanged handler for the recipient, host, account, cc and credential boxes.
        /// </summary>
        private void textBox_IsDirtyEventTrigger(object sender, EventArgs e)
        {
            if (this.initReady)
            {
                // Fire Dirty Flag Event
                if (IsDirty != null)
                {
                    IsDirty(this);
                }
                this.dirty = true;
            }
        }

        /// <summary>
        /// Shared by the Internet and Intranet radios; it raises no dirty signal itself, but
        /// switching to Intranet clears the credential boxes, whose TextChanged then marks the page
        /// dirty if they held text.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.SetVisibility();
        }

        /// <summary>
        /// Marks the page dirty only after initReady, like the text boxes; the value stays in MB
        /// until SaveOptions converts it.
        /// </summary>
        private void numericUpDown_attachmentSizeLimit_ValueChanged(object sender, EventArgs e)
        {
            if (this.initReady)
            {
                // Fire Dirty Flag Event
                if (IsDirty != null)
                {
                    IsDirty(this);
                }
                this.dirty = true;
            }
        }
        #endregion Events
        #region Misc

        /// <summary>
        /// Set visibility of controls / panels
        /// </summary>
        private void SetVisibility()
        {
            // Any exception from these control updates is reported through the base service's
            // ShowException instead of propagating to the event source.
            try
            {
                // Hides the whole settings panel when email is inactive; the nested panels keep
                // their own visibility settings underneath it.
                this.panel_active.Visible = this.checkBox_Active.Checked;

                this.textBox_cc.Visible = this.checkBox_cc.Checked;

                this.panel_directmail.Visible = this.radioButton_smtp.Checked;

                this.groupBox_Internet.Visible = this.radioButton_Internet.Checked;

                // Selecting Intranet clears both credential boxes. SaveOptions then stores them
                // as empty.
                if (!this.radioButton_Internet.Checked)
                {
                    // Clearing the credentials here means that after a save in Intranet mode both
                    // are stored empty and the next load selects Intranet again.
                    this.textBox_UserName.Text = "";
                    this.textBox_Password.Text = "";
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Call Dialog to create automatic signature for Email
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                EmailAutoSignature dlg = new EmailAutoSignature();
                // The dialog starts from the signature currently held in the kept Settings object.
                dlg.SignatureText = this.thissetting.Email_Signature;

                // Open Dialog
                if (dlg.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    // Handle Data
                    this.thissetting.Email_Signature = dlg.SignatureText;
                    // set Dirty flag
                    if (IsDirty != null)
                    {
                        // The signature has already been written into thissetting, so it does not
                        // pass through SaveOptions and the dirty field stays unchanged.
                        IsDirty(this);
                    }
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        } 

        #endregion Misc
        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every credential, host, account, recipient and cc text box to
        /// textBox_IsDirtyEventTrigger, starts with Intranet checked, and limits the attachment box
        /// to 1 to 1000 with a default of 12.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option_email));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Recipient = new System.Windows.Forms.TextBox();
            this.checkBox_Active = new System.Windows.Forms.CheckBox();
            this.radioButton_mailto = new System.Windows.Forms.RadioButton();
            this.radioButton_smtp = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Host = new System.Windows.Forms.TextBox();
            this.label_account = new System.Windows.Forms.Label();
            this.textBox_Account = new System.Windows.Forms.TextBox();
            this.panel_active = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_cc = new System.Windows.Forms.TextBox();
            this.checkBox_cc = new System.Windows.Forms.CheckBox();
            this.panel_directmail = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.radioButton_Internet = new System.Windows.Forms.RadioButton();
            this.radioButton_Intranet = new System.Windows.Forms.RadioButton();
            this.groupBox_Internet = new System.Windows.Forms.GroupBox();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_attachmentSizeLimit = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_active.SuspendLayout();
            this.panel_directmail.SuspendLayout();
            this.groupBox_Internet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_attachmentSizeLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_Recipient
            // 
            resources.ApplyResources(this.textBox_Recipient, "textBox_Recipient");
            this.textBox_Recipient.Name = "textBox_Recipient";
            this.textBox_Recipient.TextChanged += new System.EventHandler(this.textBox_IsDirtyEventTrigger);
            // 
            // checkBox_Active
            // 
            resources.ApplyResources(this.checkBox_Active, "checkBox_Active");
            this.checkBox_Active.Name = "checkBox_Active";
            this.checkBox_Active.UseVisualStyleBackColor = true;
            this.checkBox_Active.CheckedChanged += new System.EventHandler(this.checkBox_Active_CheckedChanged);
            // 
            // radioButton_mailto
            // 
            resources.ApplyResources(this.radioButton_mailto, "radioButton_mailto");
            this.radioButton_mailto.Name = "radioButton_mailto";
            this.radioButton_mailto.TabStop = true;
            this.radioButton_mailto.UseVisualStyleBackColor = true;
            this.radioButton_mailto.CheckedChanged += new System.EventHandler(this.radioButton_mailto_CheckedChanged);
            // 
            // radioButton_smtp
            // 
            resources.ApplyResources(this.radioButton_smtp, "radioButton_smtp");
            this.radioButton_smtp.Name = "radioButton_smtp";
            this.radioButton_smtp.TabStop = true;
            this.radioButton_smtp.UseVisualStyleBackColor = true;
            this.radioButton_smtp.CheckedChanged += new System.EventHandler(this.radioButton_smtp_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBox_Host
            // 
            resources.ApplyResources(this.textBox_Host, "textBox_Host");
            this.textBox_Host.Name = "textBox_Host";
            this.textBox_Host.TextChanged += new System.EventHandler(this.textBox_IsDirtyEventTrigger);
            // 
            // label_account
            // 
            resources.ApplyResources(this.label_account, "label_account");
            this.label_account.Name = "label_account";
            // 
            // textBox_Account
            // 
            resources.ApplyResources(this.textBox_Account, "textBox_Account");
            this.textBox_Account.Name = "textBox_Account";
            this.textBox_Account.TextChanged += new System.EventHandler(this.textBox_IsDirtyEventTrigger);
            // 
            // panel_active
            // 
            this.panel_active.Controls.Add(this.button1);
            this.panel_active.Controls.Add(this.textBox_cc);
            this.panel_active.Controls.Add(this.checkBox_cc);
            this.panel_active.Controls.Add(this.panel_directmail);
            this.panel_active.Controls.Add(this.numericUpDown_attachmentSizeLimit);
            this.panel_active.Controls.Add(this.label5);
            this.panel_active.Controls.Add(this.textBox_Recipient);
            this.panel_active.Controls.Add(this.label1);
            this.panel_active.Controls.Add(this.label4);
            this.panel_active.Controls.Add(this.radioButton_smtp);
            this.panel_active.Controls.Add(this.radioButton_mailto);
            resources.ApplyResources(this.panel_active, "panel_active");
            this.panel_active.Name = "panel_active";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_cc
            // 
            resources.ApplyResources(this.textBox_cc, "textBox_cc");
            this.textBox_cc.Name = "textBox_cc";
            this.textBox_cc.TextChanged += new System.EventHandler(this.textBox_IsDirtyEventTrigger);
            // 
            // checkBox_cc
            // 
            resources.ApplyResources(this.checkBox_cc, "checkBox_cc");
            this.checkBox_cc.Name = "checkBox_cc";
            this.checkBox_cc.UseVisualStyleBackColor = true;
            this.checkBox_cc.CheckedChanged += new System.EventHandler(this.checkBox_cc_CheckedChanged);
            // 
            // panel_directmail
            // 
            this.panel_directmail.Controls.Add(this.label7);
            this.panel_directmail.Controls.Add(this.radioButton_Internet);
            this.panel_directmail.Controls.Add(this.radioButton_Intranet);
            this.panel_directmail.Controls.Add(this.groupBox_Internet);
            this.panel_directmail.Controls.Add(this.textBox_Account);
            this.panel_directmail.Controls.Add(this.label_account);
            this.panel_directmail.Controls.Add(this.label2);
            this.panel_directmail.Controls.Add(this.textBox_Host);
            resources.ApplyResources(this.panel_directmail, "panel_directmail");
            this.panel_directmail.Name = "panel_directmail";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // radioButton_Internet
            // 
            resources.ApplyResources(this.radioButton_Internet, "radioButton_Internet");
            this.radioButton_Internet.Name = "radioButton_Internet";
            this.radioButton_Internet.UseVisualStyleBackColor = true;
            this.radioButton_Internet.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton_Intranet
            // 
            resources.ApplyResources(this.radioButton_Intranet, "radioButton_Intranet");
            this.radioButton_Intranet.Checked = true;
            this.radioButton_Intranet.Name = "radioButton_Intranet";
            this.radioButton_Intranet.TabStop = true;
            this.radioButton_Intranet.UseVisualStyleBackColor = true;
            this.radioButton_Intranet.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // groupBox_Internet
            // 
            this.groupBox_Internet.Controls.Add(this.textBox_Password);
            this.groupBox_Internet.Controls.Add(this.textBox_UserName);
            this.groupBox_Internet.Controls.Add(this.label6);
            this.groupBox_Internet.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox_Internet, "groupBox_Internet");
            this.groupBox_Internet.Name = "groupBox_Internet";
            this.groupBox_Internet.TabStop = false;
            // 
            // textBox_Password
            // 
            resources.ApplyResources(this.textBox_Password, "textBox_Password");
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.TextChanged += new System.EventHandler(this.textBox_IsDirtyEventTrigger);
            // 
            // textBox_UserName
            // 
            resources.ApplyResources(this.textBox_UserName, "textBox_UserName");
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.TextChanged += new System.EventHandler(this.textBox_IsDirtyEventTrigger);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numericUpDown_attachmentSizeLimit
            // 
            resources.ApplyResources(this.numericUpDown_attachmentSizeLimit, "numericUpDown_attachmentSizeLimit");
            this.numericUpDown_attachmentSizeLimit.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_attachmentSizeLimit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_attachmentSizeLimit.Name = "numericUpDown_attachmentSizeLimit";
            this.numericUpDown_attachmentSizeLimit.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.numericUpDown_attachmentSizeLimit.ValueChanged += new System.EventHandler(this.numericUpDown_attachmentSizeLimit_ValueChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // Option_email
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_active);
            this.Controls.Add(this.checkBox_Active);
            this.Name = "Option_email";
            this.panel_active.ResumeLayout(false);
            this.panel_active.PerformLayout();
            this.panel_directmail.ResumeLayout(false);
            this.panel_directmail.PerformLayout();
            this.groupBox_Internet.ResumeLayout(false);
            this.groupBox_Internet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_attachmentSizeLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
