/*
 * Shows a modal warning whose text, layout and images come from the form's resources. Continue is
 * the AcceptButton and returns OK; Cancel is the CancelButton and returns Cancel, so Enter and
 * Escape map to the two buttons.
 */
namespace Vendor.DriveServiceTool.SOC.VisuTools
{
    using Vendor.DriveServiceTool.Abstracts;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ParameterMightChangeWarning : CultureForm
    {
        private IContainer components;
        private ImageList imageList1;
        private Button Cancel_button;
        private Label label1;
        private Button Continue_button;
        private RichTextBox richTextBox1;
        private Panel panel1;

        public ParameterMightChangeWarning()
        {
            this.InitializeComponent();
        }

        private void Continue_button_Click(object sender, EventArgs e)
        {
            // Only Continue needs a handler, because Cancel returns its result through its own
            // DialogResult property.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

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
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ParameterMightChangeWarning));
            this.imageList1 = new ImageList(this.components);
            this.Cancel_button = new Button();
            this.label1 = new Label();
            this.Continue_button = new Button();
            this.richTextBox1 = new RichTextBox();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Warning_Rotation16.bmp");
            this.imageList1.Images.SetKeyName(1, "Warning_Electric16.bmp");
            this.Cancel_button.AccessibleDescription = null;
            this.Cancel_button.AccessibleName = null;
            manager.ApplyResources(this.Cancel_button, "Cancel_button");
            this.Cancel_button.BackgroundImage = null;
            this.Cancel_button.DialogResult = DialogResult.Cancel;
            this.Cancel_button.Font = null;
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            manager.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = Color.Red;
            this.label1.Name = "label1";
            this.Continue_button.AccessibleDescription = null;
            this.Continue_button.AccessibleName = null;
            manager.ApplyResources(this.Continue_button, "Continue_button");
            this.Continue_button.BackgroundImage = null;
            this.Continue_button.Font = null;
            this.Continue_button.Name = "Continue_button";
            this.Continue_button.UseVisualStyleBackColor = true;
            this.Continue_button.Click += new EventHandler(this.Continue_button_Click);
            this.richTextBox1.AccessibleDescription = null;
            this.richTextBox1.AccessibleName = null;
            this.richTextBox1.AccessibleRole = AccessibleRole.None;
            manager.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.BackColor = SystemColors.Control;
            this.richTextBox1.BackgroundImage = null;
            this.richTextBox1.BorderStyle = BorderStyle.None;
            this.richTextBox1.Cursor = Cursors.Arrow;
            this.richTextBox1.Font = null;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.TabStop = false;
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            manager.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            base.AcceptButton = this.Continue_button;
            base.AccessibleDescription = null;
            base.AccessibleName = null;
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            base.CancelButton = this.Cancel_button;
            base.Controls.Add(this.Cancel_button);
            base.Controls.Add(this.Continue_button);
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.panel1);
            this.Font = null;
            base.Icon = null;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ParameterMightChangeWarning";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
