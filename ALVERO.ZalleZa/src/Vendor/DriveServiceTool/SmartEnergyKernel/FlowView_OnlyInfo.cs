/*
 * Displays a command's translated name and introduction beside an icon, with no input controls.
 * Each full constructor chains to the device-only one, which resolves the culture dictionary and
 * builds the controls before the labels are filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class FlowView_OnlyInfo : UserControl
    {
        private IParaDevice _device;
        private ICultureDictionary _dic;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Introduction;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// The dictionary is the device's best match for the application's UI culture.
        /// </summary>
        public FlowView_OnlyInfo(IParaDevice device)
        {
            _device = device;
            _dic = device.CultureManager.GetAny(device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
            InitializeComponent();
            
        }

        /// <summary>
        /// Looks up the command's name and introduction in CommandInfo.CommandDictionary by its
        /// command value.
        /// </summary>
        public FlowView_OnlyInfo(IParaDevice device, FlowCommand flowCommand, String baseDirectory, Bitmap icon)
            : this(device)
        {
            this.label_Name.Text = String.Format("{0} : {1}", _dic.Translate("Name"), _dic.Translate(CommandInfo.CommandDictionary[flowCommand.Command].Name));
            this.label_Introduction.Text = String.Format("{0} : {1}", _dic.Translate("Introduction"), _dic.Translate(CommandInfo.CommandDictionary[flowCommand.Command].Introduction));
            this.pictureBox1.Image = icon;
        }

        /// <summary>
        /// Uses the given CommandInfo directly instead of a dictionary lookup.
        /// </summary>
        public FlowView_OnlyInfo(IParaDevice device, CommandInfo info, String baseDirectory, Bitmap icon)
            : this(device)
        {
            this.label_Name.Text = String.Format("{0} : {1}", _dic.Translate("Name"), _dic.Translate(info.Name));
            this.label_Introduction.Text = String.Format("{0} : {1}", _dic.Translate("Introduction"), _dic.Translate(info.Introduction));
            this.pictureBox1.Image = icon;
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
        /// Fixed layout; the labels start as "---" until a constructor overwrites them.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Introduction = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Introduction
            // 
            this.label_Introduction.AutoSize = true;
            this.label_Introduction.Location = new System.Drawing.Point(22, 109);
            this.label_Introduction.Name = "label_Introduction";
            this.label_Introduction.Size = new System.Drawing.Size(16, 13);
            this.label_Introduction.TabIndex = 5;
            this.label_Introduction.Text = "---";
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(22, 60);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(16, 13);
            this.label_Name.TabIndex = 4;
            this.label_Name.Text = "---";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(175, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(213, 46);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // FlowView_OnlyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_Introduction);
            this.Controls.Add(this.label_Name);
            this.Name = "FlowView_OnlyInfo";
            this.Size = new System.Drawing.Size(400, 175);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
