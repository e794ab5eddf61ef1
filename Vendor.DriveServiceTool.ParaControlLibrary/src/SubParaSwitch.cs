/*
 * Shows a parameter as a two-state switch drawing that fills the control, with the text label
 * built but kept hidden. On, Reverse and BackColor are stored in fields and pushed straight into
 * the GraphicSwitch child. The timer-driven refresh runs UpdateValue, which stops early while the
 * service halts communication or timers and otherwise defers to the base control. It also runs
 * ShowValue, which after the base work redraws the switch only when On differs from the last drawn
 * state kept in oldOnState. Both constructors build the child controls before Init, since Init
 * reads them.
 */
namespace Vendor.DriveServiceTool.ParaControlLibrary
{
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using ParaControlBasics;

/// <summary>
/// defines subpara switch
/// </summary>
public class SubParaSwitch : SubParaTimerControl, IParaTextControl, IParaControl
{
    /// <summary>
    /// Backing value for BackColor; it is never handed to base.BackColor, and Init sets it to
    /// LightGray to match the designer colors.
    /// </summary>
    private Color clrBackColor;
    /// <summary>
    /// Last state ShowValue sent to the graphic, used to skip redundant redraws.
    /// </summary>
    private bool oldOnState;
    /// <summary>
    /// Backing value for On; it starts false while the designer starts the graphic as on.
    /// </summary>
    private bool switchOn;
    private bool reverse;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicSwitch graphicSwitch1;

    /// <summary>
    /// creates a new Switch instance
    /// </summary>
    public SubParaSwitch()
    {
        // Creates label1 and graphicSwitch1 first; Init dereferences both and would throw on null
        // otherwise.
        InitializeComponent();
        this.Init();
    }

    /// <summary>
    /// initializes a SubParaSwitch
    /// </summary>
    /// <param name="SubPara">related subpara object</param>
    public SubParaSwitch(ISubPara SubPara) : base(SubPara)
    {
        InitializeComponent();
        // Tooltips attach to the control itself and its label; this has to follow
        // InitializeComponent so that label1 exists.
        ToolTipControls = new Control[] { this, label1 };

        this.Init();
    }

    /// <summary>
    /// internal initialization
    /// </summary>
    private void Init()
    {
        this.clrBackColor = Color.LightGray;
        // The label stays hidden so only the drawing shows, but it remains reachable and
        // designer-serialized through Label.
        this.Label.Visible = false;
        // Starts from the state the designer gave the graphic, so the first ShowValue redraws
        // whenever On differs from it.
        this.oldOnState = this.graphicSwitch1.SwitchOn;
    }


    /// <summary>
    /// color description
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("Background color of the switch control.")]
    public override Color BackColor
    {
        get
        {
            return this.clrBackColor;
        }
        set
        {
            this.clrBackColor = value;
            // Only the docked graphic gets the color, and it covers the control's area; Refresh
            // then repaints with the new color.
            this.graphicSwitch1.BackColor = this.clrBackColor;
            this.Refresh();
        }
    }

    /// <summary>
    /// (null-) Property for setting the subpara.
    /// </summary>
    [Browsable(false)]
    public override ISubPara SubPara
    {
        get
        {
            return base.SubPara;
        }
        set
        {
            // A null assignment is ignored, so the current subpara stays bound.
            if (value == null)
                return;
            base.SubPara = value;
        }
    }

    /// <summary>
    /// Describes the label of the control.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public System.Windows.Forms.Label Label
    {
        get
        {
            return label1;
        }
    }

    /// <summary>
    /// sets label auto size
    /// </summary>
    public bool AutoSize
    {
        get
        {
            return base.AutoSize;
        }
        set
        {
            base.AutoSize = value;
            label1.AutoSize = value;
            // An auto-sized label grows to fit its text and needs no ellipsis, while a fixed-size
            // one truncates with an ellipsis instead.
            label1.AutoEllipsis = !value;
        }
    }

    /// <summary>
    /// sets label alignment
    /// </summary>
    public ContentAlignment TextAlign
    {
        get
        {
            return label1.TextAlign;
        }
        set
        {
            label1.TextAlign = value;
        }
    }

    /// <summary>
    /// sets label auto ellipsis
    /// </summary>
    public bool AutoEllipsis
    {
        get
        {
            return label1.AutoEllipsis;
        }
        set
        {
            label1.AutoEllipsis = value;
        }
    }

    /// <summary>
    /// type description
    /// </summary>
    [Browsable(true)]
    [Description("Sets the swith to on or off.")]
    [Category("Sonstiges")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue("false")]
    public bool On
    {
        get
        {
            return switchOn;
        }
        set
        {
            switchOn = value;
            // The graphic is updated at once without touching oldOnState, so a later ShowValue
            // still compares against the state it last drew itself.
            graphicSwitch1.SwitchOn = switchOn;
        }
    }

    /// <summary>
    /// type description
    /// </summary>
    [Browsable(true)]
    [Description("Reverse the switch.")]
    [Category("Sonstiges")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue("false")]
    public bool Reverse
    {
        get
        {
            return reverse;
        }
        set
        {
            reverse = value;
            graphicSwitch1.Reverse = reverse;
        }
    }

    /// <summary>
    /// updates the value of the subpara
    /// </summary>
    public override bool UpdateValue(OnlineAccessPriority prio)
    {
        // Returns false without reading anything while the service halts communication or timers.
        if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
            return false;
        if (graphicSwitch1 == null)
            return false;
        // Otherwise the result is whatever the base update reports.
        if (base.UpdateValue(prio))
        {
            return true;
        }
        else
            return false;
    }

    /// <summary>
    /// show value in this control
    /// </summary>
    public override void ShowValue()
    {
        base.ShowValue();
        if (graphicSwitch1 == null)
            return;
        // update switch only if the visu state changed 
        // because of the updated vars of other paras which
        // may belong to the same switch
        if (this.oldOnState != this.On)
        {
            // Example: oldOnState is true from the designer and On is false, so the graphic is set
            // off and oldOnState becomes false; the next call with On still false writes nothing.
            this.graphicSwitch1.SwitchOn = On;
            this.oldOnState = On;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The container is released only on explicit disposal; base.Dispose then disposes the
        // child controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Von Windows Form-Designer generierter Code

    /// <summary>
    /// Initialisiert alle Zeitweisen
    /// </summary>
    private void InitializeComponent()
    {
            this.label1 = new System.Windows.Forms.Label();
            this.graphicSwitch1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicSwitch();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.Location = new System.Drawing.Point(14, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "???";

            // 
            // graphicSwitch1
            // 
            this.graphicSwitch1.BackColor = System.Drawing.Color.LightGray;
            this.graphicSwitch1.ConnectionLength = 15;
            this.graphicSwitch1.Dock = DockStyle.Fill;
            this.graphicSwitch1.FrameColor = System.Drawing.Color.Black;
            this.graphicSwitch1.Location = new System.Drawing.Point(0, 0);
            this.graphicSwitch1.Name = "graphicSwitch1";
            this.graphicSwitch1.Reverse = false;
            this.graphicSwitch1.Size = new System.Drawing.Size(170, 146);
            this.graphicSwitch1.SwitchColor = System.Drawing.Color.Black;
            this.graphicSwitch1.SwitchOn = true;
            this.graphicSwitch1.TabIndex = 1;
            // 
            // SubParaSwitch
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.graphicSwitch1);
            this.Controls.Add(this.label1);
            this.Name = "SubParaSwitch";
            this.Size = new System.Drawing.Size(170, 146);
            this.ToolTipEnable = false;
            this.ResumeLayout(false);

    }
        #endregion
    }
}
