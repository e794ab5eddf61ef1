using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Applications
{
    /// <summary>
    /// A 652x12 control with a one-pixel bordered line inside it. It is used as the blank row after
    /// each device's axes and as the width reference for the list column.
    /// </summary>
    public class SelectSeparatorElement : UserControl
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectSeparatorElement()
        {
            // The width used by the dialog comes from this designer size, after font scaling.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            //
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(3, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 1);
            this.panel1.TabIndex = 0;
            // 
            // SelectSeparatorElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "SelectSeparatorElement";
            this.Size = new System.Drawing.Size(652, 12);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel1;
    }
}
