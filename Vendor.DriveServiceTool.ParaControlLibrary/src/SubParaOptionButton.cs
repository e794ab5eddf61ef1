/*
 * Shows a button that opens, for editing, the object named by its subparameter's group reference.
 * After each subparameter change and each ShowValue, showStatus looks that reference up in the
 * parameter set of the nearest enclosing application and stores the result in editObject. The
 * button is enabled only when that lookup finds an object. A click passes the stored object to the
 * application's edit routine and turns any exception into a warning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.ComponentModel.Design;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  /// <summary>
  ///   The control describes link on other parameters.
  /// </summary>
  public class SubParaOptionButton : SubParaTimerControl
  {
    #region Private attributes

    /// <summary>
    /// Written by showStatus and read by the click handler; null whenever there is no reference or
    /// the lookup failed.
    /// </summary>
    private IDmObject editObject;

    #endregion

    #region Constructors


    /// <summary>public constructor.</summary>
    public SubParaOptionButton()
    {
      InitializeComponent();
    }

    /// <summary>public constructor.</summary>
    /// <param name="subPara">Subparameter.</param>
    public SubParaOptionButton(ISubPara subPara)
      : base(subPara)
    {
      InitializeComponent();
      // Only this constructor subscribes, so a control made with the parameterless constructor
      // refreshes its state only through ShowValue.
      AfterSubParameterChanged += new ParaControlHandler(SubParaOptionButton_AfterSubParameterChanged);
    }
    
    #endregion

    #region OVERRIDES

    public override Control BasicControl
    {
      get
      {
        return button1;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Category("Sonstiges")]
    [Description("Button text.")]
    public override string Text
    {
      get
      {
        return button1.Text;
      }
      set
      {
        button1.Text = value;
      }
    }

    /// <summary>The button has no value to read or write.</summary>
    /// <returns>Always true.</returns>
    public override bool UpdateValue(OnlineAccessPriority prio)
    {
      // There is nothing to read, so success is reported at once.
      return true;
    }
    /// <summary>This function show the control data.</summary>
    /// <remarks>Calls base function.</remarks>
    public override void ShowValue()
    {
      base.ShowValue();
      showStatus();
    }

    #endregion

    private void SubParaOptionButton_AfterSubParameterChanged(IParaControl control)
    {
      showStatus();
    }

    private void showStatus()
    {
      try
      {
        // An empty Guid means there is no reference, and the button ends up disabled below.
        if (SubPara.ActualGroupReference != Guid.Empty)
        {
          // If no enclosing application is found, Appli is null and the exception is swallowed, so
          // the button is disabled.
          editObject = Appli.ParaView.ParaSet.Search(SubPara.ActualGroupReference);
          button1.Enabled = editObject != null;
          return;
        }
      }
      catch (Exception)
      {
      }
      // Reached when there is no reference or the lookup threw.
      editObject = null;
      button1.Enabled = false;
    }

    private void button1_Click(object sender, EventArgs e)
    {
      try
      {
        Appli.EditObject(editObject);
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    private IParaSimpleAppli Appli
    {
      get
      {
        // Walks up the parent chain, starting with this control, and returns the first control
        // that implements IParaSimpleAppli.
        for(Control control = this; control != null; control = control.Parent)
        {
          if((control as IParaSimpleAppli) != null)
          {
            return control as IParaSimpleAppli;
          }
        }
        return null;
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

    #region Windows Form Designer generated code

    private IContainer components;

    protected Button button1;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.button1 = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // button1
      // 
      this.button1.AutoSize = true;
      this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.button1.Location = new System.Drawing.Point(0, 0);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(82, 24);
      this.button1.TabIndex = 0;
      this.button1.Text = "button1";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // SubParaOptionButton
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.button1);
      this.Name = "SubParaOptionButton";
      this.Size = new System.Drawing.Size(82, 24);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
