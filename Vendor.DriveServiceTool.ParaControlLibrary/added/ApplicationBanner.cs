// Written for the gaps of 045 (used by 086): the banner at the top of a parameter application. It shows
// the application's name and, when BackEnabled, a back button that moves the application (IParaAppli)
// back to the object shown before; the button is enabled while the application can move back.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class ApplicationBanner : UserControl
    {
        private readonly Button back_button = new Button { Dock = DockStyle.Left, Width = 30, Text = "<", Name = "back_button", UseVisualStyleBackColor = true };
        private readonly Label name_label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Name = "name_label" };
        private IParaAppli appli;
        private bool backEnabled = true;

        public ApplicationBanner()
        {
            Controls.Add(name_label);
            Controls.Add(back_button);
            Size = new Size(300, 26);
            Dock = DockStyle.Top;
            name_label.Font = new Font(Font, FontStyle.Bold);
            back_button.Click += (s, e) => { if (appli != null && appli.CanNaviBack) appli.NaviBack(); };
            ParentChanged += (s, e) => Link();
        }

        /// <summary>Shows the back button.</summary>
        [DefaultValue(true)]
        public bool BackEnabled
        {
            get { return backEnabled; }
            set { backEnabled = value; back_button.Visible = value; }
        }

        /// <summary>The application the banner belongs to (the nearest IParaAppli above it).</summary>
        [Browsable(false)]
        public IParaAppli Appli => appli;

        public Button BackButton => back_button;

        /// <summary>Follows the nearest IParaAppli above the banner.</summary>
        public void Link()
        {
            IParaAppli found = null;
            for (Control c = Parent; c != null && found == null; c = c.Parent) found = c as IParaAppli;
            if (found == appli) return;
            if (appli != null) appli.NavigatorStatusChanged -= ShowStatus;
            appli = found;
            if (appli != null) appli.NavigatorStatusChanged += ShowStatus;
            ShowStatus(appli);
        }

        private void ShowStatus(IParaAppli a)
        {
            back_button.Enabled = a != null && a.CanNaviBack;
            Control c = a as Control;
            IDocument doc = a as IDocument;
            try { name_label.Text = doc != null ? doc.ShortName : c != null ? c.Text : ""; }
            catch (NullReferenceException) { name_label.Text = ""; }   // an application not yet linked to its object
        }
    }
}
