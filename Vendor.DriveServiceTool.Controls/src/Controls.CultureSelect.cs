using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Multi Culture Selector Dialog
    /// </summary>
    public partial class MultiCultureSelectorForm : CultureForm
    {
        /// <summary>
        /// cached pre selected items
        /// </summary>
        List<CultureInfo> preSelectedCulture = new List<CultureInfo>();

        /// <summary>
        /// Construct dialog with all neutral cultures and no pre-selected items
        /// </summary>
        public MultiCultureSelectorForm() : this(CultureInfo.GetCultures(CultureTypes.NeutralCultures), new CultureInfo[0])
        {
        }
        /// <summary>
        /// Init Multi Culture Selector Dialog with initial culture list and pre-selected items
        /// </summary>
        /// <param name="culture">initial culture list</param>
        /// <param name="preSelectedculture">pre-selected items</param>
        public MultiCultureSelectorForm(CultureInfo[] culture, CultureInfo[] preSelectedculture)
        {
            InitializeComponent();
            this.Culture = culture;
            this.PreSelectedCulture = preSelectedculture;
            // The PreSelectedCulture setter above always enables the button, so this line must
            // come after it to disable the button again when no preset is given.
            this.button_selectPredefined.Enabled = preSelectedculture.Length != 0;
        }

        /// <summary>
        /// Available Culture list
        /// </summary>
        public CultureInfo[] Culture
        {
            get
            {
                List<CultureInfo> cil = new List<CultureInfo>();
                foreach (var item in checkedListBox1.Items)
                    cil.Add(((CultureItem)item).Culture);
                return cil.ToArray();
            }
            set
            {
                foreach (var item in value)
                    checkedListBox1.Items.Add(new CultureItem(item));
            }
        }

        /// <summary>
        /// Pre selected Culture list - used for enable "use pre selected" button
        /// </summary>
        public CultureInfo[] PreSelectedCulture
        {
            get
            {
                // Returns a copy, so callers cannot change the cached list.
                return preSelectedCulture.ToArray();
            }
            set
            {
                // Appends to the cached entries rather than replacing them.
                preSelectedCulture.AddRange(value);
                this.button_selectPredefined.Enabled = true;
            }
        }

        /// <summary>
        /// Text of Pre Selected Button
        /// </summary>
        public string ButtonText_PreSelected
        {
            get
            {
                return button_selectPredefined.Text;
            }
            set
            {
                button_selectPredefined.Text = value;
            }
        }


        /// <summary>
        /// Selected Culture list
        /// </summary>
        public CultureInfo[] SelectedCulture
        {
            get
            {
                List<CultureInfo> cil = new List<CultureInfo>();
                // Results follow list order, not the order in which items were checked.
                foreach (var item in checkedListBox1.CheckedItems)
                    cil.Add(((CultureItem)item).Culture);
                return cil.ToArray();
            }
            set
            {
                foreach (CultureInfo item in value)
                {
                    // Each preset culture must already be in the list; otherwise IndexOf returns
                    // -1 and SetItemChecked throws. This only adds checks and never clears
                    // existing ones.
                    checkedListBox1.SetItemChecked(checkedListBox1.Items.IndexOf(new CultureItem(item)), true);
                }
            }
        }
        /// <summary>
        /// ok button pressed
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// cancel button pressed
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button_Help_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unselect all culture entries
        /// </summary>
        private void button_unselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Each call raises ItemCheck, so the summary refreshes after the loop.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    checkedListBox1.SetItemChecked(i, false);
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Use pre-define culture list
        /// </summary>
        private void button_selectPredefined_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelectedCulture = this.PreSelectedCulture;
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Show selected culture texts after 1 sec
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the new check state is applied, so the summary is read later
            // on the timer tick rather than here.
            timer1.Start();
        }
        /// <summary>
        /// Show selected culture texts after 1 sec
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes the summary run once per start instead of every second.
                timer1.Stop();
                this.label_cultures.Text = "";
                foreach (var item in this.SelectedCulture)
                    this.label_cultures.Text += item.DisplayName + ", ";
                // Removes the trailing separator, e.g. "English, German, " becomes "English,
                // German". With nothing checked the label stays empty.
                this.label_cultures.Text = this.label_cultures.Text.TrimEnd(' ', ',');
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }
    }
}
