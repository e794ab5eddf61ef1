/*
 * Provides a placeholder control with no parameter editors, only a hidden 18x16 ParaView at (3,3)
 * on a 266x146 window-colored surface. Its linking constructor wires that view the same way the
 * other encoder panels do: ParaView first, then LinkObject, then the parameter set found backward
 * from the linked object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#region USING

#region STANDARD USING
#endregion STANDARD USING

#region SiNaDatManUsing
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaControlLibrary;
#endregion SiNaDatMan Using

#endregion USING


namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public class None : BasicControl
    {
        #region FIELDS

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

        #endregion FIELDS

        #region Create/Dispose/Init

        public None()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// ParaView must be set before the last line assigns ParaSet through it, and LinkObject
        /// must be set before SearchBackward reads it.
        /// </summary>
        public None(IDmObject _linkObject)
            : this()
        {
            this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;

            this.LinkObject = _linkObject;

            // connect Paraview to ParaSet
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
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
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Location = new System.Drawing.Point(3, 3);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 4;
            this.paraView1.Visible = false;
            // 
            // None
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.paraView1);
            this.Name = "None";
            this.Size = new System.Drawing.Size(266, 146);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
