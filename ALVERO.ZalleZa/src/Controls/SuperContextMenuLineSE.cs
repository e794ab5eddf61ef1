/*
 * Draws one row of an instrument context menu: label1 holds a name and label2 to label5 hold four
 * status cells. The Paint handler copies the backing fields into the labels, showing header
 * strings on a title row and check or cross images on other rows. On a non-title row, clicking a
 * cell toggles the visibility flag or switches the shared view state, repaints, and raises
 * SendInstrumentStatus. Because label3, label4 and label5 all read one ViewState, at most one of
 * them shows a check at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    public class SuperContextMenuLineSE : Vendor.DriveServiceTool.ParaControlBasics.SuperContextMenuLineBasic
    {
        private string strTitleName = string.Empty;
        private string strTitleVisible = string.Empty;
        private string strTitleDrawInstrument = string.Empty;
        private string strTitleDraw3D = string.Empty;
        private string strTitleDrawGauge = string.Empty;
        private string strInstrumentName = string.Empty;
        /// <summary>
        /// True by default, so a new non-title row shows a check in label2.
        /// </summary>
        private bool bInstrumentVisible = true;
        /// <summary>
        /// False by default, so label3 to label5 show crosses and ignore clicks until this is set.
        /// </summary>
        private bool bSwitchable = false;
        private bool bIsTitle = false;
        private int iIdPara = 0;
        private int iIdSubPara = 0;
        /// <summary>
        /// The default DrawLabel matches none of the three state cells, so a switchable row starts
        /// with all three empty.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState bState = Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.DrawLabel;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Raised only after an accepted click has changed a value and the row has repainted. It
        /// carries empty EventArgs, so listeners read the new values from the row's properties.
        /// </summary>
        public event EventHandler SendInstrumentStatus;

        public SuperContextMenuLineSE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These setters only store the value and do not repaint; the text appears on the next
        /// Paint.
        /// </summary>
        public string TitleName
        {
            set { this.strTitleName = value; }
            get { return this.strTitleName; }
        }
        public string TitleVisible
        {
            set { this.strTitleVisible = value; }
            get { return this.strTitleVisible; }
        }
        public string TitleDrawInstrument
        {
            set { this.strTitleDrawInstrument = value; }
            get { return this.strTitleDrawInstrument; }
        }
        public string TitleDraw3D
        {
            set { this.strTitleDraw3D = value; }
            get { return this.strTitleDraw3D; }
        }
        public string TitleDrawGauge
        {
            set { this.strTitleDrawGauge = value; }
            get { return this.strTitleDrawGauge; }
        }
        public string InstrumentName
        {
            set { this.strInstrumentName = value; }
            get { return this.strInstrumentName; }
        }
        public bool InstrumentVisible
        {
            set { this.bInstrumentVisible = value; }
            get { return this.bInstrumentVisible; }
        }
        /// <summary>
        /// Setting State from code does not raise SendInstrumentStatus; only cell clicks do.
        /// </summary>
        public Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState State
        {
            get { return this.bState; }
            set { this.bState = value; }
        }
        public bool Switchable
        {
            get { return this.bSwitchable; }
            set { this.bSwitchable = value; }
        }
        /// <summary>
        /// Chooses the Paint branch, and while it is true all cell clicks are ignored.
        /// </summary>
        public bool IsTitle
        {
            get { return this.bIsTitle; }
            set { this.bIsTitle = value; }
        }
        /// <summary>
        /// IdPara and IdSubPara are stored only and are not read anywhere in this class.
        /// </summary>
        public int IdPara
        {
            get { return this.iIdPara; }
            set { this.iIdPara = value; }
        }
        public int IdSubPara
        {
            get { return this.iIdSubPara; }
            set { this.iIdSubPara = value; }
        }

        /// <summary>
        /// Label contents are set only here, on every paint of the row, and both branches copy
        /// BackgroundColor into BackColor.
        /// </summary>
        private void SuperContextMenuLine_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (bIsTitle)
            {
                this.BackColor = this.BackgroundColor;
                label1.Text = this.strTitleName;

                label2.TextAlign = ContentAlignment.TopCenter;
                label2.Text = this.strTitleVisible;

                label3.TextAlign = ContentAlignment.TopCenter;
                label3.Text = this.strTitleDrawInstrument;

                label4.TextAlign = ContentAlignment.TopCenter;
                label4.Text = this.strTitleDraw3D;

                label5.TextAlign = ContentAlignment.TopCenter;
                label5.Text = this.strTitleDrawGauge;
            }
            else
            {
                this.BackColor = this.BackgroundColor;
                label1.Text = this.strInstrumentName;

                // The visibility check does not depend on Switchable.
                label2.Image = this.bInstrumentVisible ? Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.check_mark : null;
                // For example, with Switchable true and State Instrument3D, label3 and label5 get
                // no image and label4 gets the check; with Switchable false, all three get the
                // cross whatever the state.
                label3.Image = this.bSwitchable ? (this.bState == Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Instrument ? Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.check_mark : null) : Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.cross_mark;
                label4.Image = this.bSwitchable ? (this.bState == Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Instrument3D ? Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.check_mark : null) : Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.cross_mark;
                label5.Image = this.bSwitchable ? (this.bState == Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Gauge ? Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.check_mark : null) : Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.cross_mark;
            }
        }

        /// <summary>
        /// Toggles visibility even on a non-switchable row.
        /// </summary>
        private void label2_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.bIsTitle)
            {
                this.bInstrumentVisible = !this.bInstrumentVisible;
                this.Refresh();
                ChangeInstrumentStatus();
            }
        }

        /// <summary>
        /// If the state is already Instrument, a click returns it to DrawLabel; otherwise it sets
        /// Instrument, replacing Instrument3D or Gauge. For example, from Gauge a click here moves
        /// label5's check to label3.
        /// </summary>
        private void label3_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.bIsTitle)
            {
                if (this.bSwitchable)
                {
                    if (this.bState == Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Instrument)
                    {
                        this.bState = Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.DrawLabel;
                    }
                    else
                    {
                        this.bState = Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Instrument;
                    }
                    // Refresh repaints at once, so the images are current before listeners receive
                    // the event.
                    this.Refresh();
                    ChangeInstrumentStatus();
                }
            }
        }

        /// <summary>
        /// Same toggle as label3, but for Instrument3D.
        /// </summary>
        private void label4_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.bIsTitle)
            {
                if (this.bSwitchable)
                {
                    if (this.bState == Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Instrument3D)
                    {
                        this.bState = Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.DrawLabel;
                    }
                    else
                    {
                        this.bState = Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Instrument3D;
                    }
                    this.Refresh();
                    ChangeInstrumentStatus();
                }
            }
        }

        /// <summary>
        /// Same toggle as label3, but for Gauge.
        /// </summary>
        private void label5_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.bIsTitle)
            {
                if (this.bSwitchable)
                {
                    if (this.bState == Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Gauge)
                    {
                        this.bState = Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.DrawLabel;
                    }
                    else
                    {
                        this.bState = Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState.Gauge;
                    }
                    this.Refresh();
                    ChangeInstrumentStatus();
                }
            }
        }
        private void ChangeInstrumentStatus()
        {
            // Raising the event is skipped when nothing is subscribed.
            if (this.SendInstrumentStatus != null)
            {
                this.SendInstrumentStatus(this, new EventArgs());
            }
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
        /// Wires the four cell click handlers and the Paint handler that fills the labels.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuperContextMenuLineSE));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label2_MouseClick);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseClick);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label4_MouseClick);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label5_MouseClick);
            // 
            // SuperContextMenuLineSE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "SuperContextMenuLineSE";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SuperContextMenuLine_Paint);
            this.ResumeLayout(false);

        }
    }
}
