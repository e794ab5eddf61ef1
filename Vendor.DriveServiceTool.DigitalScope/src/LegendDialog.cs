/*
 * A settings dialog for three legend flags (show legend, detailed, abbreviation), each kept in a
 * backing field and mirrored in a check box. Setting a property writes the field and then checks
 * the box. Toggling a box raises CheckedChanged, whose handler writes the new state back through
 * the same property, so field and box stay in step. OK and Cancel only set DialogResult, so the
 * caller reads whatever the boxes held when the dialog closed.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public class LegendDialog : CultureForm
    {
        public bool Detailed
        {
            get { return detailed; }
            set
            {
                detailed = value;
                // A changed Checked value fires CheckedChanged, which calls this setter again with
                // the same value; that second assignment changes nothing and raises no event, so
                // the round trip stops there.
                detailed_checkBox.Checked = detailed;
            }
        }

        public bool Abbreviation
        {
            get { return abbreviation; }
            set
            {
                abbreviation = value;
                abbreviation_checkBox.Checked = abbreviation;
            }
        }

        public bool ShowLegend
        {
            get { return showLegend; }
            set
            {
                showLegend = value;
                legend_checkBox.Checked = showLegend;
            }
        }

        /// <summary>
        /// These defaults reach only the fields; the parameterless constructor does not push them
        /// to the check boxes.
        /// </summary>
        private bool detailed = true;
        private bool abbreviation = true;
        private bool showLegend = true;

        private System.ComponentModel.IContainer components = null;

        public LegendDialog()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the check boxes exist before the
        /// setters write to them.
        /// </summary>
        public LegendDialog(bool _detailed, bool _abbreviation, bool _showLegend)
            : this()
        {
            Detailed = _detailed;
            Abbreviation = _abbreviation;
            ShowLegend = _showLegend;
        }

        private void init()
        {

        }

        private void legend_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowLegend = legend_checkBox.Checked;
            }
            catch (Exception ex)
            {
                // A failing setter is logged as a warning instead of escaping the event handler.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void detailed_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Detailed = detailed_checkBox.Checked;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void abbreviation_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Abbreviation = abbreviation_checkBox.Checked;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LegendDialog));
            this.Cancel_button = new System.Windows.Forms.Button();
            this.OK_button = new System.Windows.Forms.Button();
            this.legend_checkBox = new System.Windows.Forms.CheckBox();
            this.detailed_checkBox = new System.Windows.Forms.CheckBox();
            this.abbreviation_checkBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // Cancel_button
            // 
            resources.ApplyResources(this.Cancel_button, "Cancel_button");
            this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.UseVisualStyleBackColor = true;
            // 
            // OK_button
            // 
            resources.ApplyResources(this.OK_button, "OK_button");
            this.OK_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_button.Name = "OK_button";
            this.OK_button.UseVisualStyleBackColor = true;
            // 
            // legend_checkBox
            // 
            resources.ApplyResources(this.legend_checkBox, "legend_checkBox");
            this.legend_checkBox.Name = "legend_checkBox";
            this.legend_checkBox.UseVisualStyleBackColor = true;
            this.legend_checkBox.CheckedChanged += new System.EventHandler(this.legend_checkBox_CheckedChanged);
            // 
            // detailed_checkBox
            // 
            resources.ApplyResources(this.detailed_checkBox, "detailed_checkBox");
            this.detailed_checkBox.Name = "detailed_checkBox";
            this.detailed_checkBox.UseVisualStyleBackColor = true;
            this.detailed_checkBox.CheckedChanged += new System.EventHandler(this.detailed_checkBox_CheckedChanged);
            // 
            // abbreviation_checkBox
            // 
            resources.ApplyResources(this.abbreviation_checkBox, "abbreviation_checkBox");
            this.abbreviation_checkBox.Name = "abbreviation_checkBox";
            this.abbreviation_checkBox.UseVisualStyleBackColor = true;
            this.abbreviation_checkBox.CheckedChanged += new System.EventHandler(this.abbreviation_checkBox_CheckedChanged);
            // 
            // LegendDialog
            // 
            this.AcceptButton = this.OK_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_button;
            this.Controls.Add(this.abbreviation_checkBox);
            this.Controls.Add(this.detailed_checkBox);
            this.Controls.Add(this.legend_checkBox);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.OK_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LegendDialog";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button Cancel_button;
        private System.Windows.Forms.Button OK_button;
        private System.Windows.Forms.CheckBox legend_checkBox;
        private System.Windows.Forms.CheckBox detailed_checkBox;
        private System.Windows.Forms.CheckBox abbreviation_checkBox;
    }
}
