/*
 * A settings page where the user picks either the default UI language or one of two fixed cultures
 * from a combo box. LoadOptions maps the stored Settings.Language onto the radio buttons and combo
 * box, then clears the dirty flag and turns on change notifications. After that, user edits set
 * isDirty and raise IsDirty. SaveOptions writes the choice back only when the page is dirty,
 * updates BService's UiCulture and has the open project translated to it.
 */
namespace Vendor.DriveServiceTool.xloaderApplication
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;

    internal class Option_Language : UserControl, IOption
    {
        /// <summary>
        /// Stays false until LoadOptions finishes, so handler runs caused by the designer or by
        /// loading never raise IsDirty.
        /// </summary>
        private bool changeMessageEnable;
        private bool isDirty;
        private IContainer components;
        private ComboBox comboBox1;
        private GroupBox groupBox1;
        private RadioButton DefaultLang_radioButton;
        private RadioButton SpecialLang_radioButton;
        /// <summary>
        /// The order sets the combo box indexes: 0 is en-US and 1 is de-DE, which LoadOptions and
        /// SaveOptions rely on. The array must not have more entries than Langs has members,
        /// because StandardCultures is sized from Langs.
        /// </summary>
        private string[] StandardIetfLangs = new string[] { "en-US", "de-DE" };
        private CultureInfo[] StandardCultures = new CultureInfo[Enum.GetNames(typeof(Langs)).Length];

        public Option_Language()
        {
            this.InitializeComponent();
            int index = 0;
            foreach (string name in this.StandardIetfLangs)
            {
                CultureInfo info = new CultureInfo(name);
                // Lists the parent culture, so "en-US" appears as its neutral language "en"
                // without the region.
                this.comboBox1.Items.Add(info.Parent.DisplayName);
                this.StandardCultures[index++] = info;
            }
        }

        private void ChangedProjectCulture()
        {
            try
            {
                if (BService.Instance.Project != null)
                {
                    ((ICultureDictionaryClient)BService.Instance.Project).CultureManager.Translate(BService.Instance.Project, BService.Instance.UiCulture);
                }
            }
            catch (Exception exception)
            {
                BService.Instance.ShowException(exception, this);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.isDirty = true;
            // Picking an entry also checks the special-language button, whose handler keeps the
            // combo box enabled.
            this.SpecialLang_radioButton.Checked = true;
            if (this.changeMessageEnable && (this.IsDirty != null))
            {
                this.IsDirty(this);
            }
        }

        private void DefaultLang_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.isDirty = true;
            if (this.changeMessageEnable && (this.IsDirty != null))
            {
                this.IsDirty(this);
            }
        }

        private void SpecialLang_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.isDirty = true;
            // The assignment enables the combo box exactly while this button is checked. If it
            // becomes checked with nothing selected, index 0 (English) is chosen, which raises
            // comboBox1_SelectedIndexChanged as well.
            if ((this.comboBox1.Enabled = (sender as RadioButton).Checked) && (this.comboBox1.SelectedIndex == -1))
            {
                this.comboBox1.SelectedIndex = 0;
            }
            if (this.changeMessageEnable && (this.IsDirty != null))
            {
                this.IsDirty(this);
            }
        }

        public Control Control =>
            this;

        public string Key =>
            "Language";

        public void LoadOptions(xloaderApplication.Properties.Settings setting)
        {
            // Any language matching none of these branches, such as the InvariantCulture that
            // SaveOptions stores for the default, leaves the controls as they were, with the
            // default button checked by the designer.
            if ((setting.Language == CultureInfo.InstalledUICulture) || (setting.Language == BService.BestMatchToInstalledUICulture))
            {
                this.SpecialLang_radioButton.Checked = false;
            }
            else if (setting.Language.LCID == new CultureInfo("de-DE").LCID)
            {
                this.SpecialLang_radioButton.Checked = true;
                this.comboBox1.SelectedIndex = 1;
            }
            else if (setting.Language.LCID == new CultureInfo("en-US").LCID)
            {
                this.SpecialLang_radioButton.Checked = true;
                this.comboBox1.SelectedIndex = 0;
            }
            // Setting the controls above may run the handlers and set isDirty; this reset makes a
            // freshly loaded page count as unchanged.
            this.isDirty = false;
            this.changeMessageEnable = true;
        }

        public void SaveOptions(xloaderApplication.Properties.Settings setting)
        {
            if (this.isDirty)
            {
                if (this.SpecialLang_radioButton.Checked)
                {
                    // Only index 1 saves de-DE; index 0 or any other index saves en-US.
                    if (this.comboBox1.SelectedIndex == 1)
                    {
                        setting.Language = new CultureInfo("de-DE");
                    }
                    else
                    {
                        setting.Language = new CultureInfo("en-US");
                    }
                    BService.Instance.UiCulture = setting.Language;
                }
                else
                {
                    // The default choice is stored as InvariantCulture, while the running UI
                    // switches to the best match for the installed UI culture.
                    setting.Language = CultureInfo.InvariantCulture;
                    BService.Instance.UiCulture = BService.BestMatchToInstalledUICulture;
                }
                // Runs after UiCulture is updated, because the translation reads
                // BService.Instance.UiCulture.
                this.ChangedProjectCulture();
                this.isDirty = false;
            }
        }

        public event DirtyOptionHandler IsDirty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Option_Language));
            this.comboBox1 = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.SpecialLang_radioButton = new RadioButton();
            this.DefaultLang_radioButton = new RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.groupBox1.Controls.Add(this.SpecialLang_radioButton);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.DefaultLang_radioButton);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.SpecialLang_radioButton, "SpecialLang_radioButton");
            this.SpecialLang_radioButton.Name = "SpecialLang_radioButton";
            this.SpecialLang_radioButton.UseVisualStyleBackColor = true;
            this.SpecialLang_radioButton.CheckedChanged += new EventHandler(this.SpecialLang_radioButton_CheckedChanged);
            resources.ApplyResources(this.DefaultLang_radioButton, "DefaultLang_radioButton");
            this.DefaultLang_radioButton.Checked = true;
            this.DefaultLang_radioButton.Name = "DefaultLang_radioButton";
            this.DefaultLang_radioButton.TabStop = true;
            this.DefaultLang_radioButton.UseVisualStyleBackColor = true;
            this.DefaultLang_radioButton.CheckedChanged += new EventHandler(this.DefaultLang_radioButton_CheckedChanged);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Option_Language";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private enum Langs
        {
            English,
            German
        }
    }
}
