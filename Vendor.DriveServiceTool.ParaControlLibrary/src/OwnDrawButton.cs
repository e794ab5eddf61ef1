/*
 * Wraps one OwnerDrawButton, docked to fill the whole user control, and exposes its look as
 * designer-browsable properties. Every property getter and setter forwards straight to the inner
 * button, so the wrapper keeps no appearance state of its own. The constructor builds the inner
 * button in InitializeComponent and only then, in Init, subscribes to its OwnButtonClicked event.
 * The handler re-raises each inner click as this control's own Click. Dispose releases the
 * designer container before the base disposal.
 */
using Vendor.DriveServiceTool.ParaControlBasics;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  /// <summary>
  /// One simple owner drawing button
  /// </summary>
  public class OwnDrawButton : System.Windows.Forms.UserControl
  {
    // Required designer variable.
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Inner button that holds every value the properties below read and write; it stays null until
    /// InitializeComponent creates it.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton ownerDrawButton1;

    public OwnDrawButton()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      // Must follow InitializeComponent, because Init uses ownerDrawButton1 and would throw a
      // NullReferenceException on the still-null field.
      Init();
    }

    private void Init()
    {
      // The inner button fills the control and takes the mouse input, so without this hook a click
      // would never reach handlers attached to this control's Click.
      this.ownerDrawButton1.OwnButtonClicked += new EventHandler(ButtonWasClicked);
    }

    #region own public properties
    /// <summary>
    /// Style of the border.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("Style of the border.")]
    public OwnerDrawButton.BorderStyleEnum BorderStyle
    {
      get
      {
        // The value is read live from the inner button, so a change made on either side is seen at
        // once.
        return this.ownerDrawButton1.BorderStyle;
      }
      set
      {
        this.ownerDrawButton1.BorderStyle = value;
      }
    }

    /// <summary>
    /// The color of the button.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("The color of the button.")]
    [DefaultValue(typeof(System.Drawing.Color), "Color.Gray")]
    public Color ButtonColor
    {
      get
      {
        return this.ownerDrawButton1.ButtonColor;
      }
      set
      {
        this.ownerDrawButton1.ButtonColor = value;
      }
    }

    /// <summary>
    /// InitializeComponent starts this as null; the inner button decides how an image is placed.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("Position of the button text.")]
    public Image ButtonImage
    {
      get
      {
        return this.ownerDrawButton1.ButtonImage;
      }
      set
      {
        this.ownerDrawButton1.ButtonImage = value;
      }
    }

    /// <summary>
    /// The color of the glowing effect, if the mouse is over the button.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("The color of the glowing effect, if the mouse is over the button.")]
    [DefaultValue(typeof(System.Drawing.Color), "Color.Yellow")]
    public Color GlowingColor
    {
      get
      {
        return this.ownerDrawButton1.GlowingColor;
      }
      set
      {
        this.ownerDrawButton1.GlowingColor = value;
      }
    }

    /// <summary>
    /// The color of the shadow, if the button has focus.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("The color of the shadow, if the button has focus.")]
    [DefaultValue(typeof(System.Drawing.Color), "Color.Blue")]
    public Color FocusColor
    {
      get
      {
        return this.ownerDrawButton1.FocusColor;
      }
      set
      {
        this.ownerDrawButton1.FocusColor = value;
      }
    }

    /// <summary>
    /// Position of the button image.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("Position of the button text.")]
    public Point ImagePosition
    {
      get
      {
        // Point is a struct, so this returns a copy; changing X on the result leaves the inner
        // button unchanged, and a whole new Point must be assigned.
        return this.ownerDrawButton1.ImagePosition;
      }
      set
      {
        this.ownerDrawButton1.ImagePosition = value;
      }
    }

    /// <summary>
    /// The color of the light side of the button.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("The color of the light side of the button.")]
    [DefaultValue(typeof(System.Drawing.Color), "Color.White")]
    public Color LightEdgeColor
    {
      get
      {
        return this.ownerDrawButton1.LightEdgeColor;
      }
      set
      {
        this.ownerDrawButton1.LightEdgeColor = value;
      }
    }
    /// <summary>
    /// The color of the shadow on the surface below the button.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("The color of the shadow on the surface below the button.")]
    [DefaultValue(typeof(System.Drawing.Color), "Color.DarkGray")]
    public Color ShadowColor
    {
      get
      {
        return this.ownerDrawButton1.ShadowColor;
      }
      set
      {
        this.ownerDrawButton1.ShadowColor = value;
      }
    }
    /// <summary>
    /// The color of the shadow side of the button.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("The color of the shadow side of the button.")]
    [DefaultValue(typeof(System.Drawing.Color), "Color.Gray")]
    public Color ShadowEdgeColor
    {
      get
      {
        return this.ownerDrawButton1.ShadowEdgeColor;
      }
      set
      {
        this.ownerDrawButton1.ShadowEdgeColor = value;
      }
    }
    /// <summary>
    /// InitializeComponent never sets this, so its starting value comes from the inner button;
    /// DefaultValue(8) only decides when the designer writes the value out.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("Width of the button shadow.")]
    [DefaultValue(8)]
    public int ShadowWidth
    {
      get
      {
        return this.ownerDrawButton1.ShadowWidth;
      }
      set
      {
        this.ownerDrawButton1.ShadowWidth = value;
      }
    }
    /// <summary>
    /// DefaultValue(8) matches the 8 set in InitializeComponent, so the designer serializes this
    /// only after it is changed.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("The width of the 3D border.")]
    [DefaultValue(8)]
    public int BorderWidth
    {
      get
      {
        return this.ownerDrawButton1.BorderWidth;
      }
      set
      {
        this.ownerDrawButton1.BorderWidth = value;
      }
    }
    #endregion own public properties

    #region Normal descriptions of the UserControl
    /// <summary>
    /// The text of the button.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("Text of the button.")]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public override string Text
    {
      // The base Text of a UserControl is normally hidden from the designer; Visible lets a text
      // typed in the designer be saved, and it is stored on the inner button.
      get
      {
        return ownerDrawButton1.Text;
      }
      set
      {
        ownerDrawButton1.Text = value;
      }
    }

    /// <summary>
    /// Position of the button text.
    /// </summary>
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("Position of the button text.")]
    public Point TextPosition
    {
      get
      {
        // Returns a copy like ImagePosition, so assign a new Point to move the text.
        return this.ownerDrawButton1.TextPosition;
      }
      set
      {
        this.ownerDrawButton1.TextPosition = value;
      }
    }
		#endregion noral descriptions of the UserControl

    /// <summary>
    /// The sender is ignored; passing this as the source makes Click subscribers see the wrapper
    /// rather than the inner button.
    /// </summary>
    private void ButtonWasClicked(object obj, EventArgs ea)
    {
      InvokeOnClick(this, ea);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // When disposing is false, the call comes from finalization and managed objects must not be
      // touched.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      // The base call also disposes the child controls, including ownerDrawButton1.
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
      this.ownerDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Enhanced;
      this.ownerDrawButton1.BorderWidth = 8;
      this.ownerDrawButton1.ButtonColor = System.Drawing.Color.Silver;
      this.ownerDrawButton1.ButtonImage = null;
      this.ownerDrawButton1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ownerDrawButton1.FocusColor = System.Drawing.Color.Empty;
      this.ownerDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
      this.ownerDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
      this.ownerDrawButton1.LightEdgeColor = System.Drawing.Color.White;
      this.ownerDrawButton1.Location = new System.Drawing.Point(0, 0);
      this.ownerDrawButton1.Name = "ownerDrawButton1";
      this.ownerDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
      this.ownerDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
      this.ownerDrawButton1.Size = new System.Drawing.Size(75, 40);
      this.ownerDrawButton1.TabIndex = 0;
      this.ownerDrawButton1.TextPosition = new System.Drawing.Point(0, 0);
      // 
      // OwnDrawButton
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ownerDrawButton1);
      this.Name = "OwnDrawButton";
      this.Size = new System.Drawing.Size(75, 40);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
