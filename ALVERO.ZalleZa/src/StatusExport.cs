/*
 * Lets the user choose CSV target files for the two status-word grids of a Status form and exports
 * them on OK. Each browse button fills a read-only path box, and cancelling the file dialog clears
 * that box. OK exports only the grids whose path is non-empty; errors go to the shared message
 * collection.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class StatusExport : CultureForm
    {
        private readonly Status _status;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Button buttonAbort;
        private Button buttonOk;
        private Label label1;
        private TextBox textBoxStatusWord1;
        private Button buttonSelectSW1;
        private GroupBox groupBox2;
        private Label label2;
        private TextBox textBoxStatusWord2;
        private Button buttonSelectSW2;

        /// <summary>
        /// The grids are read from the given Status instance when OK is pressed, not when the form
        /// is built.
        /// </summary>
        public StatusExport(Status status)
        {
            InitializeComponent();
            _status = status;
        }

        private void buttonSelectSW1_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = new SaveFileDialog { DefaultExt = "csv", Filter = "CSV Files (*.csv)|*.csv|" + "All files (*.*)|*.*", FilterIndex = 1 };
                // The box is read-only, so this dialog is the only way to set the path.
                textBoxStatusWord1.Text = dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }
        }

        private void buttonSelectSW2_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = new SaveFileDialog { DefaultExt = "csv", Filter = "CSV Files (*.csv)|*.csv|" + "All files (*.*)|*.*", FilterIndex = 1 };
                textBoxStatusWord2.Text = dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before exporting, and the button's design-time DialogResult is also OK, so
                // the form closes with OK even when an export throws.
                DialogResult = DialogResult.OK;

                if (textBoxStatusWord1.Text != string.Empty)
                {
                    Status.ExportDataGrid(_status.c1FlexGridSW1, textBoxStatusWord1.Text);
                }
                if (textBoxStatusWord2.Text != string.Empty)
                {
                    // The two exports are independent; if the first throws, the second is skipped.
                    Status.ExportDataGrid(_status.c1FlexGridSW2, textBoxStatusWord2.Text);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusExport));
            groupBox1 = new GroupBox();
            label1 = new Label();
            textBoxStatusWord1 = new TextBox();
            buttonSelectSW1 = new Button();
            buttonAbort = new Button();
            buttonOk = new Button();
            groupBox2 = new GroupBox();
            label2 = new Label();
            textBoxStatusWord2 = new TextBox();
            buttonSelectSW2 = new Button();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.AccessibleDescription = null;
            groupBox1.AccessibleName = null;
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.BackgroundImage = null;
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(textBoxStatusWord1);
            groupBox1.Controls.Add(buttonSelectSW1);
            groupBox1.Font = null;
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AccessibleDescription = null;
            label1.AccessibleName = null;
            resources.ApplyResources(label1, "label1");
            label1.Font = null;
            label1.Name = "label1";
            // 
            // textBoxStatusWord1
            // 
            textBoxStatusWord1.AccessibleDescription = null;
            textBoxStatusWord1.AccessibleName = null;
            resources.ApplyResources(textBoxStatusWord1, "textBoxStatusWord1");
            textBoxStatusWord1.BackgroundImage = null;
            textBoxStatusWord1.Font = null;
            textBoxStatusWord1.Name = "textBoxStatusWord1";
            textBoxStatusWord1.ReadOnly = true;
            // 
            // buttonSelectSW1
            // 
            buttonSelectSW1.AccessibleDescription = null;
            buttonSelectSW1.AccessibleName = null;
            resources.ApplyResources(buttonSelectSW1, "buttonSelectSW1");
            buttonSelectSW1.BackgroundImage = null;
            buttonSelectSW1.Font = null;
            buttonSelectSW1.Name = "buttonSelectSW1";
            buttonSelectSW1.UseVisualStyleBackColor = true;
            buttonSelectSW1.Click += buttonSelectSW1_Click;
            // 
            // buttonAbort
            // 
            buttonAbort.AccessibleDescription = null;
            buttonAbort.AccessibleName = null;
            resources.ApplyResources(buttonAbort, "buttonAbort");
            buttonAbort.BackgroundImage = null;
            buttonAbort.DialogResult = DialogResult.Cancel;
            buttonAbort.Font = null;
            buttonAbort.Name = "buttonAbort";
            buttonAbort.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            buttonOk.AccessibleDescription = null;
            buttonOk.AccessibleName = null;
            resources.ApplyResources(buttonOk, "buttonOk");
            buttonOk.BackgroundImage = null;
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Font = null;
            buttonOk.Name = "buttonOk";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += buttonOk_Click;
            // 
            // groupBox2
            // 
            groupBox2.AccessibleDescription = null;
            groupBox2.AccessibleName = null;
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.BackgroundImage = null;
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(textBoxStatusWord2);
            groupBox2.Controls.Add(buttonSelectSW2);
            groupBox2.Font = null;
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // label2
            // 
            label2.AccessibleDescription = null;
            label2.AccessibleName = null;
            resources.ApplyResources(label2, "label2");
            label2.Font = null;
            label2.Name = "label2";
            // 
            // textBoxStatusWord2
            // 
            textBoxStatusWord2.AccessibleDescription = null;
            textBoxStatusWord2.AccessibleName = null;
            resources.ApplyResources(textBoxStatusWord2, "textBoxStatusWord2");
            textBoxStatusWord2.BackgroundImage = null;
            textBoxStatusWord2.Font = null;
            textBoxStatusWord2.Name = "textBoxStatusWord2";
            textBoxStatusWord2.ReadOnly = true;
            // 
            // buttonSelectSW2
            // 
            buttonSelectSW2.AccessibleDescription = null;
            buttonSelectSW2.AccessibleName = null;
            resources.ApplyResources(buttonSelectSW2, "buttonSelectSW2");
            buttonSelectSW2.BackgroundImage = null;
            buttonSelectSW2.Font = null;
            buttonSelectSW2.Name = "buttonSelectSW2";
            buttonSelectSW2.UseVisualStyleBackColor = true;
            buttonSelectSW2.Click += buttonSelectSW2_Click;
            // 
            // StatusExport
            // 
            AccessibleDescription = null;
            AccessibleName = null;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = null;
            ControlBox = false;
            Controls.Add(groupBox2);
            Controls.Add(buttonOk);
            Controls.Add(buttonAbort);
            Controls.Add(groupBox1);
            Font = null;
            Icon = null;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "StatusExport";
            ShowIcon = false;
            ShowInTaskbar = false;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
