/*
 * Wraps one OwnerDrawButton in a user control so that a click on it calls CallParaAppli. The
 * constructor builds the docked inner button in InitializeComponent and only then subscribes
 * ButtonWasClicked in Init. The OwnButton property lets a designer or caller swap the inner
 * button, moving both the Controls entry and the click subscription. CheckLevel couples the
 * control's visibility to the base level check.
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
  public class CallParaAppli_OwnButton : CallParaAppli_Control
  {
    #region Fields

    #region Controls

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created in InitializeComponent and docked to fill the control; the OwnButton setter can
    /// replace it or set it to null.
    /// </summary>
    private OwnerDrawButton ownerDrawButton1;

    #endregion Controls

    #endregion Fields

    #region Constructors

    public CallParaAppli_OwnButton()
    {
      //---------------
      // Control
      //---------------
      InitializeComponent();
      // Must follow InitializeComponent, which creates ownerDrawButton1; called earlier, it would
      // dereference a null field.
      Init();
    }

    #endregion Constructors

    #region Methods
    //=============================================================================
    private void Init()
    //=============================================================================
    {
      // The handler is attached to the instance present at this point. A different button assigned
      // later through OwnButton is wired by its setter.
      ownerDrawButton1.OwnButtonClicked += new EventHandler(ButtonWasClicked);
    }
    //=============================================================================
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Sonstiges")]
    [System.ComponentModel.Description("The properties of this button.")]
    [System.ComponentModel.Localizable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public OwnerDrawButton OwnButton
    //=============================================================================
    {
      get
      {
        return this.ownerDrawButton1;
      }
      set
      {
        // Replaces the old button in Controls and moves the click handler to the new one.
        if (this.ownerDrawButton1 != null)
        {
          // Removing a newly built delegate works because delegates compare equal by target and
          // method, so this detaches the one added earlier.
          this.ownerDrawButton1.OwnButtonClicked -= new EventHandler(ButtonWasClicked);
          this.Controls.Remove(this.ownerDrawButton1);
        }
        // A null value leaves no inner button, and the getter then returns null.
        this.ownerDrawButton1 = value;
        if (value != null)
        {
          value.OwnButtonClicked += new EventHandler(ButtonWasClicked);
          this.Controls.Add(value);
        }
      }
    }
    //=============================================================================
    private void ButtonWasClicked(object obj, EventArgs ea)
    //=============================================================================
    {
      CallParaAppli();
    }
    //=============================================================================
    public override bool CheckLevel()
    //=============================================================================
    {
      // Sets Visible to the base result and returns that same value, so a false check hides the
      // control and returns false.
      return this.Visible = base.CheckLevel();
    }

    #endregion Methods

    #region Methods


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The inner button is a child in Controls, so the base Control.Dispose disposes it.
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
      // CallParaAppli_OwnButton
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.ownerDrawButton1);
      this.Name = "CallParaAppli_OwnButton";
      this.Size = new System.Drawing.Size(76, 40);
      this.ResumeLayout(false);

    }

    #endregion Component Designer generated code

    #endregion Methods
  }
}
