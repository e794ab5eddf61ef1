/*
 * A Windows Forms options page lets the user pick the UI language: either the default, which is
 * BService.BestMatchToInstalledUICulture, or a specific culture from a combo box. LoadOptions
 * fills the combo box with English and German and then any additional cultures from the service
 * environment, and selects the culture saved in Settings. SaveOptions writes the choice back to
 * Settings and applies it to BService.Instance.UiCulture. The event handlers mark the page dirty
 * and raise IsDirty only once initReady is set, so the control changes made while loading are not
 * reported as edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Version5
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;
    using Microsoft.Win32;
    using ServiceEnvironment;
    using Vendor.DriveServiceTool.Controls;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.Version5.Properties;

    internal class Option_Language : CultureUserControl, IOption
    {
        enum Langs { English, German };

        /// <summary>
        /// The order matches the Langs enum, so (int)Langs.English indexes both this array and
        /// combo box slot 0, since these items are added first.
        /// </summary>
        String[] StandardIetfLangs = new String[]{BCultureDictionaryManager.HarmonizeCulture(new CultureInfo("en-US")).IetfLanguageTag,
BCultureDictionaryManager.HarmonizeCulture(new CultureInfo("de-DE")).IetfLanguageTag};

        /// <summary>
        /// This stays false during LoadOptions, which keeps the change handlers from flagging the
        /// page as dirty.
        /// </summary>
        public bool initReady;
        public bool dirty;
        /// <summary>
        /// This is keyed by IETF language tag, so a culture that is already listed is never added
        /// to the combo box twice.
        /// </summary>
        Dictionary<String, CultureItem> visuCulture = new Dictionary<string, CultureItem>();

        private System.ComponentModel.IContainer components;
        private ComboBox comboBox1;
        private GroupBox groupBox1;
        private RadioButton DefaultLang_radioButton;
        private RadioButton SpecialLang_radioButton;

        public Option_Language() {
            InitializeComponent();
        }

        #region IOption Member
        public event DirtyOptionHandler IsDirty;

        public bool Dirty {
            get { return this.dirty; }
            set { this.dirty = value; }
        }

        public Control Control {
            get { return this; }
        }

        public string Key { get { return "Language"; } }

        /// <summary>
        /// Nothing is written unless a change was made. If reading the selection throws, for
        /// example because the combo box has no selected item, the language falls back to English
        /// and the exception is recorded as a warning.
        /// </summary>
        public void SaveOptions(Settings setting)
        {
            if (dirty)
            {
                try {
                    if (SpecialLang_radioButton.Checked) {
                        setting.Language = ((CultureItem)comboBox1.SelectedItem).Culture;
                    }
                    else{
                        setting.Language = BService.BestMatchToInstalledUICulture;
                    }

                }
                catch(Exception ex) {
                    setting.Language = new CultureInfo(StandardIetfLangs[(int)Langs.English]);
                    BService.Instance.MessageCollection.
                        AddWarning(ex);
                }
                // The chosen culture is applied at once, not only stored.
                BService.Instance.UiCulture = setting.Language;

                dirty = false;

            }
        }

        public void LoadOptions(Settings setting)
        {

            initReady = false;
            comboBox1.Items.Clear();
            visuCulture.Clear();

            List<string> standardList = new List<string>(StandardIetfLangs);

            foreach (String lang in standardList){
                visuCulture.Add(lang, new CultureItem(lang));
                comboBox1.Items.Add(visuCulture[lang]);
            }

            foreach (CultureInfo Culture in (BService.Instance as ServiceEnv).AvailableAdditionalCultures){
                if (!visuCulture.ContainsKey(Culture.IetfLanguageTag))
                {
                    visuCulture.Add(Culture.IetfLanguageTag, new CultureItem(Culture));
                    comboBox1.Items.Add(visuCulture[Culture.IetfLanguageTag]);
                }
            }



            // The cultures are compared by LCID, so a saved culture equal to the best-match
            // default is shown under the default option even if it was picked explicitly.
            if (setting.Language.LCID == BService.BestMatchToInstalledUICulture.LCID)
            {
                SpecialLang_radioButton.Checked = false;
                DefaultLang_radioButton.Checked = true;

            }
            else
            {
                try {
                    // This comparison is by reference against the invariant culture instance.
                    if (setting.Language != CultureInfo.InvariantCulture)
                    {
                        CultureInfo harmonizedUiCulture = BCultureDictionaryManager.HarmonizeCulture(setting.Language);
                        // A saved culture that is not among the offered ones is added to the list
                        // so it can still be selected.
                        if (!visuCulture.ContainsKey(harmonizedUiCulture.IetfLanguageTag))
                        {
                            visuCulture.Add(harmonizedUiCulture.IetfLanguageTag, new CultureItem(harmonizedUiCulture));
                        }
                        if (!comboBox1.Items.Contains(visuCulture[harmonizedUiCulture.IetfLanguageTag])) {
                            comboBox1.Items.Add(visuCulture[harmonizedUiCulture.IetfLanguageTag]);
                        }


                        comboBox1.SelectedItem = visuCulture[harmonizedUiCulture.IetfLanguageTag];
                    }
                }

                catch {

                }
                // This is reached when nothing got selected, including after an exception that the
                // empty catch swallowed. English is preselected only when the saved LCID is
                // English; otherwise the radio buttons keep their prior state.
                if (comboBox1.SelectedItem == null) {
                    String lang = StandardIetfLangs[(int)Langs.English];
                    if (!visuCulture.ContainsKey(lang))
                    {
                        visuCulture.Add(lang, new CultureItem(lang));
                    }

                    if (
                        setting.Language.LCID ==
                        (new CultureItem(lang)).Culture.LCID)
                    {
                        SpecialLang_radioButton.Checked = true;
                        comboBox1.SelectedIndex = (int)Langs.English;
                    }
                }

            }


            dirty = false;
            initReady = true;
        }


        #endregion

        /// <summary>
        /// Picking any entry switches the page to the specific-language option.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SpecialLang_radioButton.Checked = true;
            if (initReady){
                dirty = true;
                if (IsDirty != null){
                    IsDirty(this);
                }
            }
        }

        private void SpecialLang_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The combo box is enabled exactly while this button is checked. Checking it with
            // nothing selected picks English at index 0, which in turn fires
            // comboBox1_SelectedIndexChanged.
            if((comboBox1.Enabled = ((RadioButton)sender).Checked))
            {
                if (comboBox1.SelectedIndex == -1){
                    comboBox1.SelectedIndex = (int)Langs.English;
                }
            }

            if (initReady)
            {
                dirty = true;
                if (IsDirty != null)
                {
                    IsDirty(this);
                }
            }
        }

        /// <summary>
        /// Switching options raises CheckedChanged on both radio buttons, so IsDirty can fire twice
        /// for one click.
        /// </summary>
        private void DefaultLang_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (initReady)
            {
                dirty = true;
                if (IsDirty != null)
                {
                    IsDirty(this);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DefaultLang_radioButton starts checked; the texts and layout come from the resource
        /// file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option_Language));
            this.comboBox1 = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.SpecialLang_radioButton = new RadioButton();
            this.DefaultLang_radioButton = new RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SpecialLang_radioButton);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.DefaultLang_radioButton);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // SpecialLang_radioButton
            // 
            resources.ApplyResources(this.SpecialLang_radioButton, "SpecialLang_radioButton");
            this.SpecialLang_radioButton.Name = "SpecialLang_radioButton";
            this.SpecialLang_radioButton.UseVisualStyleBackColor = true;
            this.SpecialLang_radioButton.CheckedChanged += new EventHandler(this.SpecialLang_radioButton_CheckedChanged);
            // 
            // DefaultLang_radioButton
            // 
            resources.ApplyResources(this.DefaultLang_radioButton, "DefaultLang_radioButton");
            this.DefaultLang_radioButton.Checked = true;
            this.DefaultLang_radioButton.Name = "DefaultLang_radioButton";
            this.DefaultLang_radioButton.TabStop = true;
            this.DefaultLang_radioButton.UseVisualStyleBackColor = true;
            this.DefaultLang_radioButton.CheckedChanged += new EventHandler(this.DefaultLang_radioButton_CheckedChanged);
            // 
            // Option_Language
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Option_Language";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
