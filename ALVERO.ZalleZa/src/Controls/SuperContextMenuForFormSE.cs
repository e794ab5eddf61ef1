/*
 * Builds a context menu holding one SuperContextMenuLineSE row, with the layout of the row and the
 * menu loaded from the class resources; the row starts as a non-title, non-switchable line with
 * empty texts.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    public class SuperContextMenuForFormSE : Vendor.DriveServiceTool.ParaControlBasics.SuperContextMenu
    {
        private System.ComponentModel.IContainer components = null;
        private SuperContextMenuLineSE superContextMenuLine1;

        public SuperContextMenuForFormSE()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuperContextMenuForFormSE));
            this.superContextMenuLine1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SuperContextMenuLineSE();
            this.SuspendLayout();
            // 
            // superContextMenuLine1
            // 
            resources.ApplyResources(this.superContextMenuLine1, "superContextMenuLine1");
            this.superContextMenuLine1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.superContextMenuLine1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.superContextMenuLine1.IdPara = 0;
            this.superContextMenuLine1.IdSubPara = 0;
            this.superContextMenuLine1.InstrumentName = "";
            this.superContextMenuLine1.InstrumentVisible = true;
            this.superContextMenuLine1.IsTitle = false;
            this.superContextMenuLine1.Name = "superContextMenuLine1";
            this.superContextMenuLine1.Switchable = false;
            this.superContextMenuLine1.TitleDraw3D = "";
            this.superContextMenuLine1.TitleDrawGauge = "";
            this.superContextMenuLine1.TitleDrawInstrument = "";
            this.superContextMenuLine1.TitleName = "";
            this.superContextMenuLine1.TitleVisible = "";
            // 
            // SuperContextMenuForFormSE
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.superContextMenuLine1);
            this.Name = "SuperContextMenuForFormSE";
            this.ResumeLayout(false);

        }
    }
}
