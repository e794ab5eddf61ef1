/*
 * Gives user controls the same text-management step before layout as CultureForm, guarded by a
 * re-entry flag, with exceptions sent to BService.ShowDesignModeError. It also forwards GotFocus
 * to an overridable parameterless OnGotFocus and turns that method's exceptions into warnings in
 * the shared message collection.
 */
namespace Vendor.DriveServiceTool.AFrame {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;

    public class CultureUserControl : UserControl {
        bool done;
        private System.ComponentModel.IContainer components;
        public CultureUserControl() {
            InitializeComponent();
            // Routes each GotFocus raise to OnGotFocus; that overload takes no EventArgs and does
            // not replace Control.OnGotFocus.
            this.GotFocus += new EventHandler(CultureUserControl_GotFocus);
        }

        /// <summary>
        /// Empty by default; derived controls override it to react to focus.
        /// </summary>
        public virtual void OnGotFocus() {

        }

        private void CultureUserControl_GotFocus(object sender, EventArgs e) {
            try {
                OnGotFocus();
            }
            catch (Exception ex) {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        public new void PerformLayout() {
            try {
                // Unlike ResumeLayout, base.PerformLayout sits inside this check, so in the
                // designer or during a nested call no layout is performed at all; without an
                // IRegisterService the base call still runs.
                if (!done && !DesignMode) {
                    if (BService.Instance is IRegisterService) {
                        done = true;
                        // The finally resets the flag even if ManageObjectText throws.
                        try { (BService.Instance as IRegisterService).ManageObjectText(this); }
                        finally { done = false; }
                    }
                    base.PerformLayout();
                }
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
        #region Component Designer generated code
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
            // CultureUserControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CultureUserControl";
        }
        #endregion
    }
}
