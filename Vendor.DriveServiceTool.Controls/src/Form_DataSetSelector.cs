/*
 * Lays out the selector dialog from resources, with OK answering Enter and Cancel answering Escape
 * with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Controls
{
	/// <summary>
	/// Form_DataSetSelector is a modal form, the call returns either DialogResult.OK when a
	/// file was selected and return the file path
	/// or DialogResults.Cancel when the modal form has been cancelled. 
	/// </summary>
    public partial class Form_DataSetSelector : Form
    {
        /// <summary>
        /// Must run first in the constructor, which then disables OK and hooks selection changes on
        /// the controls created here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DataSetSelector));
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dataSetSelectorX1 = new Vendor.DriveServiceTool.Controls.DataSetSelectorX();
            this.SuspendLayout();
            // 
            // button_Ok
            // 
            resources.ApplyResources(this.button_Ok, "button_Ok");
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Help
            // 
            resources.ApplyResources(this.button_Help, "button_Help");
            this.button_Help.Name = "button_Help";
            this.button_Help.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// dataSetSelectorX1
			// 
			resources.ApplyResources(this.dataSetSelectorX1, "dataSetSelectorX1");
			this.dataSetSelectorX1.Name = "dataSetSelectorX1";
			// 
			// Form_DataSetSelector
			// 
			this.AcceptButton = this.button_Ok;
			resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.button_Cancel;
			this.ControlBox = false;
            this.Controls.Add(this.dataSetSelectorX1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button_Help);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.Name = "Form_DataSetSelector";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
    }
}
