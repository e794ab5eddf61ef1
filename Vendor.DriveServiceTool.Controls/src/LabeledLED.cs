/*
 * Shows a coloured lamp image next to a caption, and switches the image and caption whenever State
 * changes. Two timers blink the lamp, one while State is on and one while it is off. The tooltip
 * properties pass through to the shared toolTip1. Setting OnColor or OffColor only marks the
 * control for repaint, so the new colour appears at the next State assignment.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Controls
{
    public partial class LabeledLED : UserControl
    {
        /// <summary>
        /// The numeric values are used directly as ImageList indices, so 0 to 3 must match the
        /// image order in imageLilst_Led (grey, green, red, yellow). Each alias reuses one of those
        /// indices; for example, Orange = Yellow gives index 3.
        /// </summary>
        public enum LED_Colors
        {
            Off = 0,
            Green = 1,
            Red = 2,
            Yellow = 3,
            // the names the device views set
            Gray = Off, Orange = Yellow, LED_Red = Red, LED_Green = Green, GREEN = Green

        }

        public LabeledLED()
            : base()
        {
          // InitializeComponent must run first because it creates toolTip1 and Name_label, which
          // the following lines configure.
          InitializeComponent();
          toolTip1.ToolTipIcon = ToolTipIcon.Info;
          toolTip1.ToolTipTitle = "";
          Name_label.AutoEllipsis = true;
          // With AutoSize off, the caption keeps a fixed width and long text is truncated with an
          // ellipsis, which matches AutoEllipsis defaulting to true.
          Name_label.AutoSize = false;
        }

		/// <summary>
		/// Bit is only stored and returned by this control.
		/// </summary>
		private int bit = -1;
        [Browsable(true)]
        [DefaultValue(-1)]
        public int Bit
        {
            get { return bit; }
            set { bit = value; }
        }

	    [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public bool Blink
		{
			// Blink has no field of its own; it is the enabled state of Blink_timer. Turning it
			// off leaves the lamp showing whichever image the last tick set.
			get { return Blink_timer.Enabled; }
			set { Blink_timer.Enabled = value; }
		}

	    [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public bool BlinkOff
		{
			get { return BlinkOff_timer.Enabled; }
			set { BlinkOff_timer.Enabled = value; }
		}

        private LED_Colors onColor = LED_Colors.Green;
        [Browsable(true)]
        [DefaultValue(LED_Colors.Green)]
        public LED_Colors OnColor
        {
			get { return onColor; }
			// Setting firstInit makes the next State assignment repaint even when the value is
			// unchanged; until then the old colour stays visible.
			set { onColor = value; firstInit = true; }
		}

        [Browsable(true)]
        [DefaultValue(LED_Colors.Off)]
        public LED_Colors OffColor
        {
			get { return offColor; }
			set { offColor = value; firstInit = true; }
		}
		/// <summary>
		/// This starts as true so that the first State assignment, even false, paints the image and
		/// caption.
		/// </summary>
		private bool firstInit = true;

		[Browsable(true)]
        [DefaultValue(false)]
        public bool State
        {
            get { return state;}
            set
            {
                // A repaint happens only on a real change, or when firstInit was set by the
                // constructor or a colour setter.
                if((state != value) || firstInit)
                {
                    firstInit = false;
                    state = value;
                    // Resetting the phase means the next Blink tick re-shows OnColor, and the tick
                    // after that shows grey.
                    blinker = false;
                    if(state)
                    {
                        LED_label.ImageIndex = (int)this.OnColor;
                        // When TextOn is empty the caption falls back to Text. Text reads
                        // Name_label itself, so the fallback keeps whatever caption is currently
                        // shown.
                        if (this.TextOn != "")
                            this.Name_label.Text = this.TextOn;
                        else
                            this.Name_label.Text = this.Text;
                    }
                    else
                    {
                        LED_label.ImageIndex = (int)this.OffColor;
                        if (this.TextOff != "")
                            this.Name_label.Text = this.TextOff;
                        else
                            this.Name_label.Text = this.Text;
                    }
                }
            }
        }

        [Browsable(true)]
        [DefaultValue("")]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Text has no backing field, and State overwrites Name_label.Text whenever it
            // repaints.
            get { return Name_label.Text; }
            set { Name_label.Text = value; }
        }

        [Browsable(true)]
        [DefaultValue("")]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TextOn
        {
            get { return textOn; }
            set { textOn = value; }
        }

        [Browsable(true)]
        [DefaultValue("")]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TextOff
        {
            get { return textOff; }
            set { textOff = value; }
        }
 
        [Browsable(true)]
        [DefaultValue("")]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                // An empty value only deactivates the tooltip. The previous toolTipText is kept,
                // and Reparent and ToString still use it.
                if(value != "")
                {
                    toolTip1.Active = true;
                    toolTipText = value; 
                    toolTip1.SetToolTip(this.Name_label, toolTipText);
                }
                else
                    toolTip1.Active = false;
            }
        }

        public void Reparent()
        {
            // The tip is registered again on the caption, the lamp and the control itself, and is
            // reactivated even if ToolTipText was last cleared.
            toolTip1.RemoveAll();
            toolTip1.SetToolTip(this.Name_label, toolTipText);
            toolTip1.SetToolTip(this.LED_label, toolTipText);
            toolTip1.SetToolTip(this, toolTipText);
            toolTip1.Active = true;
        }
        private string textOn = "";
        private string textOff = "";
        private string toolTipText = "";

        public override string ToString()
        {
            // ToString returns the tooltip text when it is non-empty, otherwise the base
            // description.
            if(toolTipText != null && toolTipText != "")
            {
                return toolTipText;
            }
            else
            {
                return base.ToString();
            }
        }   

        [Browsable(true)]
        [DefaultValue("")]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string ToolTipTitle
        {
            get { return toolTip1.ToolTipTitle; }
            set { toolTip1.ToolTipTitle = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipIcon ToolTipIcon
        {
            get { return toolTip1.ToolTipIcon; }
            set { toolTip1.ToolTipIcon = value; }
        }

        /// <summary>
        /// The lamp toggles once per 1000 ms tick and only while State is true. The first tick
        /// shows OnColor and the second shows image 0 (grey).
        /// </summary>
        private void Blink_timer_Tick(object sender, EventArgs e)
        {
          if(State)
          {
            if(blinker)
              LED_label.ImageIndex = 0;
            else
              LED_label.ImageIndex = (int)this.OnColor;
             
            blinker = !blinker;
          }
        }

        /// <summary>
        /// This mirrors Blink_timer_Tick for the off state. When OffColor is Off, both phases show
        /// index 0, so no flicker is visible.
        /// </summary>
        private void BlinkOff_timer_Tick(object sender, EventArgs e)
        {
            if (!State)
            {
                if (blinkerOff)
                    LED_label.ImageIndex = 0;
                else
                    LED_label.ImageIndex = (int)this.OffColor;

                blinkerOff = !blinkerOff;
            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public override bool AutoSize
        {
            get{return base.AutoSize;}
            set
            {
                // Turning AutoSize on lets the caption grow and disables its ellipsis, and turning
                // it off does the reverse.
                base.AutoSize = value;
                Name_label.AutoSize = value;
                Name_label.AutoEllipsis = !value;
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool AutoEllipsis
        {
            get{return Name_label.AutoEllipsis;}
            set
            {
                // The caption's AutoEllipsis and AutoSize are always set opposite, so whichever of
                // AutoEllipsis and AutoSize was assigned last decides the caption's behaviour.
                Name_label.AutoEllipsis = value;
                Name_label.AutoSize = !value;
            }
        }
    
        private bool simplifyToolTips = false;
        /// <summary>
        /// These hold the tooltip settings from before SimplifyToolTips was turned on, so turning
        /// it off can restore them.
        /// </summary>
        private bool oldUseAnimation;
        private bool oldUseFading;
        private int oldAutomaticDelay;

        [Browsable(true)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool SimplifyToolTips
        {
            get { return simplifyToolTips; }
            set
            {
                // The old values are saved only on a false-to-true transition, so setting true
                // twice does not overwrite them with the simplified ones.
                if(value && value != simplifyToolTips)
                { 
                    oldUseAnimation = toolTip1.UseAnimation; 
                    oldUseFading = toolTip1.UseFading; 
                    oldAutomaticDelay = toolTip1.AutomaticDelay;
                    toolTip1.UseAnimation = false;
                    toolTip1.UseFading = false;
                    // Setting AutomaticDelay to 0 removes the delay before the tip appears.
                    toolTip1.AutomaticDelay = 0;
                    simplifyToolTips = true;
                }
                else if (!value && simplifyToolTips)
                {
                    toolTip1.UseAnimation = oldUseAnimation;
                    toolTip1.UseFading = oldUseFading;
                    toolTip1.AutomaticDelay = oldAutomaticDelay;
                    simplifyToolTips = false;
                }
            }
        }
    }
}
