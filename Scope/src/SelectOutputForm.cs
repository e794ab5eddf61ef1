/*
 * Asks the user to pick one output for export; OK stores the combo box's SelectedIndex, where 0 is
 * None and -1 means nothing was chosen, and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace Scope
{
    public partial class SelectOutputForm : Form
    {
        public int SelectedOutput;

        public SelectOutputForm()
        {
            InitializeComponent();
        }

        private void ComfirmButton_Click(object sender, EventArgs e)
        {
            this.SelectedOutput = this.OutputCombo.SelectedIndex;
            this.Close();
        }
    }
}
