/*
 * Hosts only a hidden ParaView bound to the given parameter set, with SetRadioButtons and
 * InitControls present but doing nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
namespace Vendor.DriveServiceTool.SE.ZalleZa.Grid
{
    public class UserControlNoFunction : ParaSimpleAppli
    {
        private System.ComponentModel.IContainer components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

        /// <summary>
        /// The dictionary argument is not stored; the parameter set reaches only paraView1, which
        /// becomes this control's ParaView.
        /// </summary>
        public UserControlNoFunction(IParaSet set, ICultureDictionary dic)
            : this()
        {

            paraView1.ParaSet = set;
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }
        public void SetRadioButtons()
        {


        }
        public UserControlNoFunction()
        {
            InitializeComponent();
        }
        public void InitControls()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// paraView1 is set invisible and sized 18 by 16 pixels, so the control shows no visible
        /// content.
        /// </summary>
        private void InitializeComponent()
        {
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Location = new System.Drawing.Point(306, 283);
            this.paraView1.Margin = new System.Windows.Forms.Padding(4);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 292;
            this.paraView1.Visible = false;
            // 
            // UserControlNoFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.paraView1);
            this.Name = "UserControlNoFunction";
            this.Size = new System.Drawing.Size(630, 582);
            this.ResumeLayout(false);
        }

    }
}
