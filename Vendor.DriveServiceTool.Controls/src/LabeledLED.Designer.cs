using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Controls
{
    partial class LabeledLED
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label LED_label;
        private Label Name_label;
        private Timer Blink_timer;
        private ImageList imageLilst_Led;
        private ToolTip toolTip1;
        private Timer BlinkOff_timer;
        public bool state =false;
        private LED_Colors offColor = LED_Colors.Off;
        private bool blinker = false;
        private bool blinkerOff = false;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabeledLED));
            this.LED_label = new System.Windows.Forms.Label();
            this.imageLilst_Led = new System.Windows.Forms.ImageList(this.components);
            this.Name_label = new System.Windows.Forms.Label();
            this.Blink_timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BlinkOff_timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // LED_label
            // 
            this.LED_label.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.LED_label, "LED_label");
            this.LED_label.ImageList = this.imageLilst_Led;
            this.LED_label.Name = "LED_label";
            // 
            // imageLilst_Led
            // 
            this.imageLilst_Led.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLilst_Led.ImageStream")));
            this.imageLilst_Led.TransparentColor = System.Drawing.Color.Transparent;
            this.imageLilst_Led.Images.SetKeyName(0, "Led_grey_14x14.png");
            this.imageLilst_Led.Images.SetKeyName(1, "Led_green_14x14.png");
            this.imageLilst_Led.Images.SetKeyName(2, "Led_red_14x14.png");
            this.imageLilst_Led.Images.SetKeyName(3, "Led_yellow_14x14.png");
            // 
            // Name_label
            // 
            resources.ApplyResources(this.Name_label, "Name_label");
            this.Name_label.AutoEllipsis = true;
            this.Name_label.BackColor = System.Drawing.Color.Transparent;
            this.Name_label.Name = "Name_label";
            // 
            // Blink_timer
            // 
            this.Blink_timer.Interval = 1000;
            this.Blink_timer.Tick += new System.EventHandler(this.Blink_timer_Tick);
            // 
            // BlinkOff_timer
            // 
            this.BlinkOff_timer.Interval = 1000;
            this.BlinkOff_timer.Tick += new System.EventHandler(this.BlinkOff_timer_Tick);
            // 
            // LabeledLED
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Name_label);
            this.Controls.Add(this.LED_label);
            this.Name = "LabeledLED";
            this.ResumeLayout(false);

        }


        #endregion
    }
}
