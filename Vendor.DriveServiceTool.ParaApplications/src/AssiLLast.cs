/*
 * Last step of the assistant, with Back, Ready, Close and a disabled Help button. Ready flushes
 * the view and closes without opening another form. Back flushes, closes and opens BackForm. Close
 * leaves without flushing.
 */
namespace Vendor.DriveServiceTool.ParaApplications
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;

    public class AssiLLast : Assi
    {
        private IContainer components;
        protected Button button1;
        protected Button button_back;
        protected Button button_Cancel;
        protected Button button_Continue;
        private Panel panel1;
        private Panel panel2;

        public AssiLLast()
        {
            this.InitializeComponent();
        }

        public AssiLLast(IDmObject paraSet) : base(paraSet)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes without Apply, so this handler does not flush pending view values.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// If Apply throws, the error is shown and the form stays open.
        /// </summary>
        private void button_Ready_Click(object sender, EventArgs e)
        {
            try
            {
                this.Apply();
                this.Close();
            }
            catch (Exception exception)
            {
                ((IBaseService)BService.Instance).ShowException(exception, this);
            }
        }

        /// <summary>
        /// CloseAssi runs before CallBackForm, so with no BackForm the dialog still closes and
        /// nothing replaces it.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            try
            {
                this.Apply();
                this.CloseAssi();
                this.CallBackForm();
            }
            catch (Exception exception)
            {
                this.Cursor = Cursors.Default;
                ((IBaseService)BService.Instance).ShowException(exception, this);
            }
            // Runs only after CallBackForm returns, which happens once the earlier dialog it
            // showed has closed.
            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button_Continue field is labelled "&amp;Ready" and wired to button_Ready_Click.
        /// panel2 sits at y 659 in a client area 715 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.button_Continue = new Button();
            this.panel1 = new Panel();
            this.button_back = new Button();
            this.button1 = new Button();
            this.button_Cancel = new Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel2.Controls.Add(this.button_Continue);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.button_back);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button_Cancel);
            this.panel2.Location = new Point(0, 659);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(449, 55);
            this.panel2.TabIndex = 19;
            this.button_Continue.Location = new Point(129, 19);
            this.button_Continue.Name = "button_Continue";
            this.button_Continue.Size = new Size(97, 23);
            this.button_Continue.TabIndex = 14;
            this.button_Continue.Text = "&Ready";
            this.button_Continue.UseVisualStyleBackColor = true;
            this.button_Continue.Click += new EventHandler(this.button_Ready_Click);
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Location = new Point(14, 8);
            this.panel1.Margin = new Padding(10, 3, 10, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(420, 4);
            this.panel1.TabIndex = 17;
            this.button_back.Location = new Point(13, 19);
            this.button_back.Name = "button_back";
            this.button_back.Size = new Size(97, 23);
            this.button_back.TabIndex = 13;
            this.button_back.Text = " << &Back";
            this.button_back.UseVisualStyleBackColor = true;
            this.button_back.Click += new EventHandler(this.button_back_Click);
            this.button1.Enabled = false;
            this.button1.Location = new Point(358, 19);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "&Help";
            this.button1.UseVisualStyleBackColor = true;
            this.button_Cancel.Location = new Point(264, 19);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 15;
            this.button_Cancel.Text = "&Close";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.ClientSize = new Size(451, 715);
            this.Controls.Add(this.panel2);
            this.Name = "AssiLLast";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
