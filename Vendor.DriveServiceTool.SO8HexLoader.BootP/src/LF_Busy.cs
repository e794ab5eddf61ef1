/*
 * Shows a borderless, topmost window with no taskbar entry, holding a busy image and a message
 * label whose text SetMsg can change from any thread.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class LF_Busy : Form
    {
        private delegate void SetMsgDelegate(string txt);

        private IContainer components;
        private Panel _p;
        private Label _l;
        private PictureBox pictureBox1;

        public LF_Busy()
        {
            InitializeComponent();
        }
        private void SetMsgInvoke(string txt)
        {
            this._l.Text = txt;
            // DoEvents processes pending window messages, so the new text can repaint even while
            // the UI thread is still busy with other work.
            Application.DoEvents();
        }
        public void SetMsg(string txt)
        {
            // Invoke runs SetMsgInvoke on the label's UI thread and blocks the caller until it
            // returns.
            if (this._l.InvokeRequired)
                this._l.Invoke(new SetMsgDelegate(this.SetMsgInvoke), new object[] { txt });
            else
                this.SetMsgInvoke(txt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LF_Busy));
            this._p = new Panel();
            this.pictureBox1 = new PictureBox();
            this._l = new Label();
            this._p.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // _p
            // 
            this._p.AccessibleDescription = null;
            this._p.AccessibleName = null;
            resources.ApplyResources(this._p, "_p");
            this._p.BackColor = System.Drawing.Color.WhiteSmoke;
            this._p.BackgroundImage = null;
            this._p.BorderStyle = BorderStyle.FixedSingle;
            this._p.Controls.Add(this.pictureBox1);
            this._p.Controls.Add(this._l);
            this._p.Font = null;
            this._p.Name = "_p";
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = Properties.Resources.busy;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // _l
            // 
            this._l.AccessibleDescription = null;
            this._l.AccessibleName = null;
            resources.ApplyResources(this._l, "_l");
            this._l.Name = "_l";
            // 
            // LF_Busy
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this._p);
            this.Font = null;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = null;
            this.Name = "LF_Busy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this._p.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
