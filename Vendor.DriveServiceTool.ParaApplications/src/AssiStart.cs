/*
 * First step of the assistant, with no Back button. Continue flushes the view, closes this dialog
 * and opens ContinueForm. Close leaves without flushing. Help is disabled.
 */
namespace Vendor.DriveServiceTool.ParaApplications
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;

    public class AssiStart : Assi
    {
        private IContainer components;
        protected Button button_Cancel;
        protected Button button_Continue;
        protected Button button1;
        private Panel panel1;
        private Panel panel2;

        public AssiStart()
        {
            this.InitializeComponent();
        }

        public AssiStart(IDmObject paraSet) : base(paraSet)
        {
            this.InitializeComponent();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Wait cursor while the step changes. It is reset on error before the message and again
        /// once CallContinueForm returns, which is after the next dialog has closed.
        /// </summary>
        private void button_Continue_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            try
            {
                this.Apply();
                this.CloseAssi();
                this.CallContinueForm();
            }
            catch (Exception exception)
            {
                this.Cursor = Cursors.Default;
                ((IBaseService)BService.Instance).ShowException(exception, this);
            }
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
        /// panel2 is docked to the bottom here, while the middle and last steps anchor it
        /// bottom-left at a fixed position.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.button_Continue = new Button();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.button_Cancel = new Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.panel2.Controls.Add(this.button_Continue);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button_Cancel);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 181);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(330, 55);
            this.panel2.TabIndex = 19;
            this.button_Continue.Location = new Point(13, 19);
            this.button_Continue.Name = "button_Continue";
            this.button_Continue.Size = new Size(97, 23);
            this.button_Continue.TabIndex = 14;
            this.button_Continue.Text = "&Continue >>";
            this.button_Continue.UseVisualStyleBackColor = true;
            this.button_Continue.Click += new EventHandler(this.button_Continue_Click);
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Location = new Point(14, 8);
            this.panel1.Margin = new Padding(10, 3, 10, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(301, 4);
            this.panel1.TabIndex = 17;
            this.button1.Enabled = false;
            this.button1.Location = new Point(240, 19);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "&Help";
            this.button1.UseVisualStyleBackColor = true;
            this.button_Cancel.Location = new Point(140, 19);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 15;
            this.button_Cancel.Text = "&Close";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.ClientSize = new Size(330, 236);
            this.Controls.Add(this.panel2);
            this.Description = "ServoOne Assi 0";
            this.Name = "AssiStart";
            this.Text = "ServoOne Assi 0";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
