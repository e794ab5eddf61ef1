/*
 * Shows a parameter as a switch drawing that points at one of several connections, with the text
 * label built but kept hidden. On, NumberOfConnections, Reverse and BackColor are kept in fields
 * and pushed straight into the GraphicSwitchMulti child. UpdateValue stops early while the service
 * halts communication or timers and otherwise defers to the base control. ShowValue adds nothing
 * to the base, so the drawing changes only when one of these properties is assigned. Both
 * constructors build the child controls before Init.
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
/// defines subpara switch multi
/// </summary>
public class SubParaSwitchMulti : SubParaTimerControl, IParaTextControl, IParaControl
{
    /// <summary>
    /// Backing value for BackColor, set to LightGray in Init to match the designer; base.BackColor
    /// is not changed.
    /// </summary>
    private Color clrBackColor;
    /// <summary>
    /// Index of the selected connection; it is 0 here and in the designer, so the field and the
    /// drawing agree after construction.
    /// </summary>
    private int switchOn;
    /// <summary>
    /// Starts at 3, the same count the designer gives the graphic.
    /// </summary>
    private int numberOfConnections = 3;
    private bool reverse;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private GraphicSwitchMulti graphicSwitchMulti1;

    /// <summary>
    /// creates a new Switch Multi instance
    /// </summary>
    public SubParaSwitchMulti()
    {
        // Creates label1 and graphicSwitchMulti1 first, because Init reads Label and would throw
        // on null otherwise.
        InitializeComponent();
        this.Init();
    }

    /// <summary>
    /// initializes a SubParaSwitchMulti
    /// </summary>
    /// <param name="SubPara">related subpara object</param>
    public SubParaSwitchMulti(ISubPara SubPara) : base(SubPara)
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
            this.graphicSwitchMulti1.BackColor = this.clrBackColor;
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
    /// description
    /// </summary>
    [Browsable(true)]
    [Description("Sets the swith to the appropriate connection.")]
    [Category("Sonstiges")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue("0")]
    public int On
    {
        get
        {
            return switchOn;
        }
        set
        {
            switchOn = value;
            // The index is passed unchanged to the graphic; no check against NumberOfConnections
            // is made here.
            graphicSwitchMulti1.SwitchOn = switchOn;
        }
    }

    /// <summary>
    /// description
    /// </summary>
    [Browsable(true)]
    [Description("Number of connections.")]
    [Category("Sonstiges")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue("false")]
    public int NumberOfConnections
    {
        get { return numberOfConnections; }
        set
        {
            this.numberOfConnections = value;
            // Only the count is forwarded; On keeps its value.
            this.graphicSwitchMulti1.NumberOfConnections = this.numberOfConnections;
        }
    }

    /// <summary>
    /// description
    /// </summary>
    [Browsable(true)]
    [Description("Reverse the switch.")]
    [Category("Sonstiges")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue("false")]
    public bool Reverse
    {
        get { return reverse; }
        set
        {
            this.reverse = value;
            this.graphicSwitchMulti1.Reverse = this.reverse;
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
        if (graphicSwitchMulti1 == null)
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
        // Only the base work runs; unlike SubParaSwitch there is no redraw step here, so the
        // drawing follows On only through its setter.
        base.ShowValue();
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
            this.graphicSwitchMulti1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicSwitchMulti();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // graphicSwitchMulti1
            // 
            this.graphicSwitchMulti1.BackColor = System.Drawing.Color.LightGray;
            this.graphicSwitchMulti1.ConnectionLength = 15;
            this.graphicSwitchMulti1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicSwitchMulti1.FrameColor = System.Drawing.Color.Black;
            this.graphicSwitchMulti1.Location = new System.Drawing.Point(0, 0);
            this.graphicSwitchMulti1.Name = "graphicSwitchMulti1";
            this.graphicSwitchMulti1.NumberOfConnections = 3;
            this.graphicSwitchMulti1.Reverse = false;
            this.graphicSwitchMulti1.Size = new System.Drawing.Size(170, 146);
            this.graphicSwitchMulti1.SwitchColor = System.Drawing.Color.Black;
            this.graphicSwitchMulti1.SwitchOn = 0;
            this.graphicSwitchMulti1.TabIndex = 1;
            // 
            // SubParaSwitchMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.graphicSwitchMulti1);
            this.Controls.Add(this.label1);
            this.Name = "SubParaSwitchMulti";
            this.Size = new System.Drawing.Size(170, 146);
            this.ResumeLayout(false);

    }
        #endregion
    }
}
