/*
 * Wraps an OwnerDrawButton in a user control and re-exposes its look as the wrapper's own designer
 * properties, so a view can style the button without reaching the child. Each property forwards
 * get and set straight to ownerDrawButton1 and keeps no copy, so the inner button holds all the
 * values. InitializeComponent creates the docked inner button, and Init then subscribes
 * ButtonWasClicked. A click raises this control's Click and calls CallParaAppli only when Guid
 * holds text, while CheckLevel ties visibility to the base level check.
 */
#region Imported Types

using ALVERO.Abstracts;
using ALVERO.Interfaces;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using ALVERO.Controls;
#endregion Imported Types

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  public class CallParaAppli_OwnDrawButton : CallParaAppli_Control
  {
    #region Fields

    #region Controls

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Assigned only in InitializeComponent and never replaced in this class, so every forwarding
    /// property can use it without a null check.
    /// </summary>
    private OwnerDrawButton ownerDrawButton1;

    #endregion Controls

    #endregion Fields

    /// <summary>The border styles as the views name them through this class (values of OwnerDrawButton.BorderStyleEnum).</summary>
    public static class BorderStyleEnum { public const OwnerDrawButton.BorderStyleEnum Raised = OwnerDrawButton.BorderStyleEnum.Raised; }

    #region Constructors

    public CallParaAppli_OwnDrawButton()
    {
      //---------------
      // Control
      //---------------
      InitializeComponent();
      // Must run after InitializeComponent, which creates ownerDrawButton1; called earlier, it
      // would dereference a null field.
      Init();
    }

    #endregion Constructors

    #region Methods
    //=============================================================================
    private void Init()
    //=============================================================================
    {
      // Subscribed once in the constructor and not removed here, because the inner button is never
      // swapped.
      ownerDrawButton1.OwnButtonClicked += new EventHandler(ButtonWasClicked);
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.Description("Style of the border.")]
    public OwnerDrawButton.BorderStyleEnum BorderStyle
    //=============================================================================
    {
      // Starts as Edged from InitializeComponent; the nested BorderStyleEnum lets views name
      // Raised through this class.
      get
      {
        return ownerDrawButton1.BorderStyle;
      }
      set
      {
        // The value goes straight to the inner button; this control stores nothing and triggers no
        // repaint itself.
        ownerDrawButton1.BorderStyle = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The width of the 3D border.")]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.DefaultValue(typeof(int), "8")]
    public int BorderWidth
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.BorderWidth;
      }
      set
      {
        // No range check here: any width, including zero or a negative number, reaches the inner
        // button unchanged, and the inner button alone decides how it is drawn.
        ownerDrawButton1.BorderWidth = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The color of the button.")]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.DefaultValue(typeof(Color), "Color.Gray")]
    public Color ButtonColor
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.ButtonColor;
      }
      set
      {
        ownerDrawButton1.ButtonColor = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.Description("Position of the button text.")]
    public Image ButtonImage
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.ButtonImage;
      }
      set
      {
        // The image is handed on by reference; the wrapper itself neither copies nor disposes it.
        ownerDrawButton1.ButtonImage = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The color of the glowing effect, if the mouse is over the button.")]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.DefaultValue(typeof(Color), "Color.Yellow")]
    public Color GlowingColor
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.GlowingColor;
      }
      set
      {
        ownerDrawButton1.GlowingColor = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The color of the shadow, if the button has focus.")]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.DefaultValue(typeof(Color), "Color.Blue")]
    public Color FocusColor
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.FocusColor;
      }
      set
      {
        // Unlike the other colors, FocusColor is not set by InitializeComponent, so the inner
        // button keeps its own initial value.
        ownerDrawButton1.FocusColor = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.Description("Position of the button text.")]
    public Point ImagePosition
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.ImagePosition;
      }
      set
      {
        // Point is a struct, so reads and writes pass copies; InitializeComponent starts both
        // ImagePosition and TextPosition at (0, 0).
        ownerDrawButton1.ImagePosition = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The color of the light side of the button.")]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.DefaultValue(typeof(Color), "Color.White")]
    public Color LightEdgeColor
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.LightEdgeColor;
      }
      set
      {
        ownerDrawButton1.LightEdgeColor = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The color of the shadow on the surface below the button.")]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.DefaultValue(typeof(Color), "Color.DarkGray")]
    public Color ShadowColor
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.ShadowColor;
      }
      set
      {
        ownerDrawButton1.ShadowColor = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The color of the shadow side of the button.")]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.DefaultValue(typeof(Color), "Color.Gray")]
    public Color ShadowEdgeColor
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.ShadowEdgeColor;
      }
      set
      {
        ownerDrawButton1.ShadowEdgeColor = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.Description("Width of the button shadow.")]
    [System.ComponentModel.DefaultValue(typeof(int), "8")]
    public int ShadowWidth
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.ShadowWidth;
      }
      set
      {
        // InitializeComponent sets no ShadowWidth, so the starting value comes from the inner
        // button itself.
        ownerDrawButton1.ShadowWidth = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.Description("Text of the button.")]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public override string Text
    //=============================================================================
    {
      get
      {
        // The control's own Text storage is not used: get and set both go to ownerDrawButton1,
        // which InitializeComponent starts with null text. The Visible serialization setting makes
        // the designer write the value into the view's generated code.
        return ownerDrawButton1.Text;
      }
      set
      {
        ownerDrawButton1.Text = value;
      }
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.Description("Position of the button text.")]
    public Point TextPosition
    //=============================================================================
    {
      get
      {
        return ownerDrawButton1.TextPosition;
      }
      set
      {
        ownerDrawButton1.TextPosition = value;
      }
    }
    //=============================================================================
    private void ButtonWasClicked(object obj, EventArgs ea)
    //=============================================================================
    {
      // Only a control with a Guid that is neither null nor empty reacts; otherwise the click does
      // nothing, and neither Click subscribers nor CallParaAppli run.
      if (Guid != null && Guid != "")
      {
        // Raises this wrapper's own Click event, so handlers attached to the wrapper run before
        // CallParaAppli starts.
        InvokeOnClick(this, ea);
        CallParaAppli();
      }
    }
    //=============================================================================
    public override bool CheckLevel()
    //=============================================================================
    {
      // The returned value is the base result itself, not a re-read of Visible, which could still
      // read false under a hidden parent. For example, a true check makes the control visible and
      // returns true.
      return this.Visible = base.CheckLevel();
    }

    #endregion Methods

    #region Methods


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        // The inner button is a child in Controls, so the base Control.Dispose disposes it.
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
      this.ownerDrawButton1 = new Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton();
      this.SuspendLayout();
      // 
      // ownerDrawButton1
      // 
      this.ownerDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged;
      this.ownerDrawButton1.BorderWidth = 8;
      this.ownerDrawButton1.ButtonColor = System.Drawing.Color.Silver;
      this.ownerDrawButton1.ButtonImage = null;
      this.ownerDrawButton1.Text = null;
      this.ownerDrawButton1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ownerDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
      this.ownerDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
      this.ownerDrawButton1.LightEdgeColor = System.Drawing.Color.White;
      this.ownerDrawButton1.Location = new System.Drawing.Point(0, 0);
      this.ownerDrawButton1.Name = "ownerDrawButton1";
      this.ownerDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
      this.ownerDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
      this.ownerDrawButton1.Size = new System.Drawing.Size(76, 40);
      this.ownerDrawButton1.TabIndex = 0;
      this.ownerDrawButton1.TextPosition = new System.Drawing.Point(0, 0);
      // 
      // CallParaAppli_OwnDrawButton
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.ownerDrawButton1);
      this.Name = "CallParaAppli_OwnDrawButton";
      this.Size = new System.Drawing.Size(76, 40);
      this.ResumeLayout(false);

    }

    #endregion Component Designer generated code

    #endregion Methods
  }
}
