/*
 * Displays the sub-parameter's ToString text in the inherited label and never fetches a value.
 * UpdateValue reports false for any priority, and its designer setup widens the control to 204
 * pixels.
 */
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using System.ComponentModel;
using System.Drawing;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class SubParaNameLabel : SubParaLabel
    {
        private IContainer? components;

        public SubParaNameLabel() => InitializeComponent();

        public SubParaNameLabel(ISubPara? SubPara) : base(SubPara) => InitializeComponent();

        public override bool UpdateValue(OnlineAccessPriority prio)
        {
            // No online access is done here, so false is returned for every priority.
            return false;
        }

        public override void ShowValue()
        {
            if (SubPara != null) Label.Text = SubPara.ToString();
            else Label.Text = "???";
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
            SuspendLayout();
            // 
            // SubParaNameLabel
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Name = "SubParaNameLabel";
            Size = new Size(204, 13);
            ResumeLayout(false);
        }
    }
}
