/*
 * A dialog that lets the user choose between exporting separate files or one project container,
 * with optional password protection for the container. Choosing the container radio button enables
 * the protection group, and ticking the protection box enables the two password fields and their
 * labels. The Export button closes the dialog with OK unless protection is requested and the two
 * passwords differ. Cancel closes it through the DialogResult set in the designer. The chosen
 * options stay readable afterwards through the public controls.
 */
using System;
using System.Windows.Forms;
using AlneZo;

namespace LorbeRex
{
    public partial class ExportForm : Form
    {
        public ExportForm()
        {
            InitializeComponent();
        }

        private int CLanguageID;
        public int LanguageID
        {
            get
            {
                return CLanguageID;
            }
            // Each set re-translates every caption at once, using the English designer texts as
            // lookup keys, so captions stay English until this is set.
            set
            {

                CLanguageID = value;

                SFradioButton.Text = FastTranslate.Translate("Export as separate files", CLanguageID);

                PCradioButton.Text = FastTranslate.Translate("Export as project container", CLanguageID);
                PPCgroupBox.Text = FastTranslate.Translate("Protect project container", CLanguageID);

                EPcheckBox.Text = FastTranslate.Translate("Enable Protection", CLanguageID);
                Passwordlabel.Text = FastTranslate.Translate("Password:", CLanguageID);
                CPasswordlabel.Text = FastTranslate.Translate("Password Confirm:", CLanguageID);

                Okbutton.Text = FastTranslate.Translate("Export", CLanguageID);
                Cancelbutton.Text = FastTranslate.Translate("Cancel", CLanguageID);
            }
        }

        private void PCradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The group follows the radio button, so switching back to separate files greys out
            // the protection settings but does not clear them.
            PPCgroupBox.Enabled = PCradioButton.Checked;
        }

        private void EPcheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            // The chained assignment gives both password boxes and both labels the checkbox's
            // current state in one step.
            PasstextBox.Enabled = CPasstextBox.Enabled = CPasswordlabel.Enabled = Passwordlabel.Enabled = EPcheckBox.Checked;
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
            // The password check runs only for a protected container, so separate-file exports
            // pass even if protection was ticked earlier.
            if(PCradioButton.Checked && EPcheckBox.Checked)
            {
                // On a mismatch such as "abc" versus "abd", both boxes are emptied and the method
                // returns without setting DialogResult, so the dialog stays open for retyping.
                if(CPasstextBox.Text != PasstextBox.Text)
                {
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Passwords are not the same! Please retype passwords.", LanguageID));
                    CPasstextBox.Text = PasstextBox.Text = "";
                    return;
                }
            }
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void ExportForm_Load(object sender, EventArgs e)
        {

        }
    }
}
