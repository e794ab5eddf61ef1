/*
 * A dialog that shows an IDmObject and its children in a static tree view, with the root
 * preselected, and returns whatever node is selected when OK is pressed. Every rebuild of the tree
 * goes through a BeginProjectUpdate/EndProjectUpdate pair that receives the root and a user level.
 * That level is taken from the service's global user level when the dialog is built with a root.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Applications
{
    public class DmObjectSelectorForm : CultureForm
    {
        IDmObject root;
        /// <summary>
        /// User level passed to EndProjectUpdate. It is left at zero when the parameterless
        /// constructor is used.
        /// </summary>
        uint level;

        private System.ComponentModel.IContainer components;
        private Button button_Ok;
        private Button button_Cancel;
        private Button button_Help;
        private DmStaticTreeView dmStaticTreeView1;

        public DmObjectSelectorForm()
        {
            InitializeComponent();
        }

        public DmObjectSelectorForm(IDmObject root) 
            : this()
        {
            this.level = BService.Instance.GlobalUserLevel;
            this.Root = root;
        }

        #region Property

        /// <summary>
        /// Setting the root removes the previous root from the tree, adds the new one and selects
        /// it. EndProjectUpdate runs in finally with the stored root and level, even if adding
        /// throws.
        /// </summary>
        public IDmObject Root
        {
            get
            {
                return this.root;
            }
            set
            {
                this.dmStaticTreeView1.BeginProjectUpdate();
                try
                {
					if (this.root != null)
						this.dmStaticTreeView1.Remove(this.root);
                    this.dmStaticTreeView1.Add(value);
                    this.root = value;
                    this.dmStaticTreeView1.SelectedObject = this.root;
                }
                finally 
                {
                    this.dmStaticTreeView1.EndProjectUpdate(this.root, level);
                   
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree only when the level actually changes, using an empty update pair with
        /// the new value. The field is stored after that rebuild.
        /// </summary>
        public uint Level
        {
            set
            {
                if (this.level != value)
                {
                    this.dmStaticTreeView1.BeginProjectUpdate();
                    this.dmStaticTreeView1.EndProjectUpdate(this.Root, value);
                }
                    this.level = value;
            }
            get
            {
                return this.level;
            }
        }

        /// <summary>
        /// Reads the tree view's current selection; it is the root until another node is selected.
        /// </summary>
        public IDmObject SelectedObject
        {
            get
            {
                return this.dmStaticTreeView1.SelectedObject;
            }
        }
        #endregion


        #region EventHandlers
        /// <summary>
        /// Closes the dialog with OK so the caller can read SelectedObject.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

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
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.button_Help = new Button();
            this.dmStaticTreeView1 = new DmStaticTreeView();
            this.SuspendLayout();
            // 
            // button_Ok
            // 
            this.button_Ok.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button_Ok.Location = new Point(24, 382);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.TabIndex = 1;
            this.button_Ok.Text = "&OK";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(120, 382);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "&Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            // 
            // button_Help
            // 
            this.button_Help.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button_Help.Enabled = false;
            this.button_Help.Location = new Point(285, 382);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new Size(75, 23);
            this.button_Help.TabIndex = 1;
            this.button_Help.Text = "&Help";
            this.button_Help.UseVisualStyleBackColor = true;
            // 
            // dmStaticTreeView1
            // 
            this.dmStaticTreeView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dmStaticTreeView1.HideParameter = false;
            this.dmStaticTreeView1.HideSignals = true;
            this.dmStaticTreeView1.IncludeCrudeSignals = false;
            this.dmStaticTreeView1.Location = new Point(-2, -1);
            this.dmStaticTreeView1.MarkedObject = null;
            this.dmStaticTreeView1.Name = "dmStaticTreeView1";
            this.dmStaticTreeView1.SelectedObject = null;
            this.dmStaticTreeView1.Size = new Size(379, 368);
            this.dmStaticTreeView1.TabIndex = 2;
            // 
            // DmObjectSelectorForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(379, 417);
            this.Controls.Add(this.dmStaticTreeView1);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Name = "DmObjectSelectorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select project node";
            this.ResumeLayout(false);
        }

    }
}
