/*
 * Modal Windows Forms dialog reporting that an action failed for a device object. Setting
 * Exception fills both the device label, through CommObject, and a joined chain of exception
 * messages. Result tells the caller which button closed the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.GuiServices
{
    public class ActionActuallyNotAllowed_ErrorDialog : System.Windows.Forms.Form
    {
        private IException exception;
        private IDmObject commObject;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _details;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button _ok;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label _device;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _FurtherInfo_label;
        private System.Windows.Forms.Panel _FurtherInfo_panel;
        /// <summary>
        /// Starts as ShowDetails, so if the dialog closes without the OK button being clicked,
        /// Result reports ShowDetails.
        /// </summary>
        private ReturnCodes result = ReturnCodes.ShowDetails;
        
        public ActionActuallyNotAllowed_ErrorDialog()
        {
            InitializeComponent();
            // Empty text hides the further-information panel until an exception supplies messages.
            FurtherInformation = "";
        }
        
        public IException Exception
        {
            get { return exception; }
            set {
                exception = value;
                if (value != null)
                {
                    this.CommObject = value.ErrorObject;

                    List<string> errList = new List<string>();
                    // Walks the InnerException chain and keeps each distinct message once, in
                    // order. For example, messages "A", "B", "A" yield the list "A", "B".
                    for (Exception ex = value as Exception; ex != null; ex = ex.InnerException)
                        if (!errList.Contains(ex.Message))
                            errList.Add(ex.Message);

                    int count = 0;
                    FurtherInformation = "";
                    foreach (string str in errList)
                    {
                        FurtherInformation += str;
                        // The separator goes only between entries. For the list "A", "B" the text
                        // becomes "A ---> B", with nothing after the last entry.
                        if (++count < errList.Count)
                            FurtherInformation += " ---> ";
                    }
                } // if (value != null)
            }
        }

        public string FurtherInformation
        {
            get { return this._FurtherInfo_label.Text; }
            set {
                // Null or empty text hides the whole panel instead of showing a blank label.
                if ((value != null) && (value.Length != 0)) {
                    this._FurtherInfo_panel.Visible = true;
                    this._FurtherInfo_label.Text    = value;
                }else{
                    this._FurtherInfo_panel.Visible = false;
                    this._FurtherInfo_label.Text    = "";
                } }
        }

        public IDmObject CommObject
        {
            get { return commObject; }
            set {
                commObject = value;
                if (commObject == null)
                {
                    _device.Text = "";
                    return;
                }
                try
                {
                    // Shows the path relative to the nearest enclosing IProject, in parentheses.
                    // If that lookup throws, the catch falls back to the full RootPath without
                    // parentheses.
                    _device.Text = String.Format("({0})", commObject.PartialRootPath(commObject.SearchBackward(typeof(IProject)))) ;
                } catch
                {
                    _device.Text = commObject.RootPath;
                }
            }
        }

        public ReturnCodes Result {
            get{return result;}
        }

        private void _ok_Click(object sender, System.EventArgs e)
        {
            result = ReturnCodes.Ok;
            // Both buttons set DialogResult.OK, so callers must read Result to tell them apart.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void _details_Click(object sender, System.EventArgs e)
        {
            result = ReturnCodes.ShowDetails;
            DialogResult = DialogResult.OK; 
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionActuallyNotAllowed_ErrorDialog));
            this._details = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this._ok = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this._device = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._FurtherInfo_label = new System.Windows.Forms.Label();
            this._FurtherInfo_panel = new System.Windows.Forms.Panel();
            this._FurtherInfo_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _details
            // 
            resources.ApplyResources(this._details, "_details");
            this._details.Name = "_details";
            this._details.UseVisualStyleBackColor = true;
            this._details.Click += new System.EventHandler(this._details_Click);
            // 
            // label4
            // 
            this.label4.Image = Vendor.DriveServiceTool.GuiServices.Properties.Resources.MessageInfo_64x64;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // _ok
            // 
            this._ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._ok, "_ok");
            this._ok.Name = "_ok";
            this._ok.UseVisualStyleBackColor = true;
            this._ok.Click += new System.EventHandler(this._ok_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // _device
            // 
            resources.ApplyResources(this._device, "_device");
            this._device.Name = "_device";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _FurtherInfo_label
            // 
            this._FurtherInfo_label.AutoEllipsis = true;
            resources.ApplyResources(this._FurtherInfo_label, "_FurtherInfo_label");
            this._FurtherInfo_label.Name = "_FurtherInfo_label";
            // 
            // _FurtherInfo_panel
            // 
            this._FurtherInfo_panel.Controls.Add(this._FurtherInfo_label);
            this._FurtherInfo_panel.Controls.Add(this.label1);
            resources.ApplyResources(this._FurtherInfo_panel, "_FurtherInfo_panel");
            this._FurtherInfo_panel.Name = "_FurtherInfo_panel";
            // 
            // ActionActuallyNotAllowed_ErrorDialog
            // 
            this.AcceptButton = this._ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ok;
            this.ControlBox = false;
            this.Controls.Add(this._FurtherInfo_panel);
            this.Controls.Add(this._details);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._ok);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._device);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ActionActuallyNotAllowed_ErrorDialog";
            this.TopMost = false;
            this._FurtherInfo_panel.ResumeLayout(false);
            this._FurtherInfo_panel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Ok means the user dismissed the dialog; ShowDetails means the details button was clicked
        /// or it is the default.
        /// </summary>
        public enum ReturnCodes{Ok, ShowDetails}
    }
}
