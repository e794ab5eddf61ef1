/*
 * Hides the form's PerformLayout and ResumeLayout so that, outside the designer and when the
 * shared BService instance is an IRegisterService, the form goes through ManageObjectText before
 * the base layout call. A done flag stops nested calls from repeating that step, and exceptions go
 * to BService.ShowDesignModeError. The help handlers read the overridable Help property.
 */
namespace Vendor.DriveServiceTool.AFrame {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;

    public class CultureForm : Form {
        /// <summary>
        /// True only while ManageObjectText runs, so a nested call to these layout methods skips it
        /// but still lays out.
        /// </summary>
        bool done;
        private System.ComponentModel.IContainer components;

        public CultureForm() {
        }

        public new void PerformLayout() {
            try {
                if (!done && !DesignMode && BService.Instance is IRegisterService) {
                    done = true;
                    // The finally clears the flag even when ManageObjectText throws.
                    try { (BService.Instance as IRegisterService).ManageObjectText(this); }
                    finally { done = false; }
                }
                base.PerformLayout();
            } catch (Exception ex) {
                BService.ShowDesignModeError(ex, this);
            }
        }
        public new void ResumeLayout(bool performLayout) {
            try {
                if (!done && !DesignMode && BService.Instance is IRegisterService) {
                    done = true;
                    try { (BService.Instance as IRegisterService).ManageObjectText(this); }
                    finally { done = false; }
                }

                base.ResumeLayout(performLayout);
            } catch (Exception ex) {
                BService.ShowDesignModeError(ex, this);
            }
        }
        /// <summary>
        /// Kept out of the property grid and out of designer-generated code; derived forms override
        /// it to supply help.
        /// </summary>
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual IHelpContext Help {
            get { return AHelpContext.NoHelp; }
        }
        protected void CultureForm_HelpRequested(object sender, HelpEventArgs hlpevent) {
            // Handled is set only for valid help; otherwise default help handling continues.
            if (Help.Valid) {
                Help.Show();
                hlpevent.Handled = true;
            }
        }
        /// <summary>
        /// Cancel stays false, so the default help-button behaviour still follows, and a throwing
        /// Show becomes a warning.
        /// </summary>
        private void CultureForm_HelpButtonClicked(object sender, CancelEventArgs e) {
            try {
                Help.Show();
            }
            catch (Exception ex) {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.HelpButton = true;
            this.Name = "CultureForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CultureForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.CultureForm_HelpButtonClicked);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CultureForm_HelpRequested);
        }
        #endregion
    }
}
