/*
 * Shows a sub-parameter's value as label text, optionally ANDed with a bit mask, and raises an
 * event whenever the shown text changes. The constructor that takes a sub-parameter runs Init,
 * which turns the Mask text into a numeric mask for unsigned integer sub-parameters. ShowValue
 * then reads that mask to choose between masked numeric output and the sub-parameter's own string.
 */
namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  #region namespaces

  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using Vendor.DriveServiceTool.Abstracts;
  using Vendor.DriveServiceTool.Interfaces;
  using Vendor.DriveServiceTool.ParaControlBasics;

  #endregion

  /// <summary>
  /// Summary description for SubParaVirtualValueLabel.
  /// </summary>
  public class SubParaVirtualValueLabel : SubParaLabel
  {
    #region fields

    /// <summary>
    /// Set once Init has got past its null checks, so any later call returns at once.
    /// </summary>
    private bool IsInit = false;

    private System.ComponentModel.IContainer components;

    private string sMask = "FFFFFFFFFFFFFFFFh";

    /// <summary>
    /// All bits set means no mask: ShowValue prints the plain string while the field keeps this
    /// value.
    /// </summary>
    private ulong mask = 0xFFFFFFFFFFFFFFFF;

    #endregion
    #region events

    /// <summary>
    /// Raised with this label as argument, only when ShowValue writes a text that differs from the
    /// one already shown.
    /// </summary>
    public event Vendor.DriveServiceTool.IFrame.ParaControlHandler AfterSubParameterTimerValueChanged;

    #endregion

    #region ctors

    public SubParaVirtualValueLabel()
    {
      InitializeComponent();
    }

    public SubParaVirtualValueLabel(ISubPara SubPara)
      : base(SubPara)
    {
      InitializeComponent();

      Init();
    }

    #endregion

    #region methods

    private void Init()
    {
      if (IsInit)
      {
        return;
      }

      // Returns without setting IsInit, so a later call can try again once both are present.
      if (ParaSet == null || SubPara == null)
      {
        return;
      }

      // Any failure while parsing or converting is swallowed, which leaves the mask at all bits
      // set and the value unmasked.
      try
      {
        if (SubPara != null
            && SubPara.IsNumerical
            && !SubPara.IsSignedNumerical
            && SubPara.NativeDataType != typeof(double)
            && SubPara.NativeDataType != typeof(float)
            && SubPara.ShowType != ShowTypes.Float)
        {
          mask = Convert.ToUInt64(SubPara.Parse(Mask)); // Problem auf manchen Rechnern: Convert.ToUInt64("1FFFFFFFFFFFFFFFh") geht hier nicht; gibt "value ... was too large" aus???
      }
      }
      catch (Exception)
      {
      }

      IsInit = true;
    }
    #endregion

    #region properties

    public string Mask
    {
      get { return sMask; }
      set { sMask = value; }
    }

    #endregion

    #region ParaValueLabel Members

    public override void ShowValue()
    {
      base.ShowValue();

      if (SubPara == null)
      {
        return;
      }

      string text = "";

      // Example: a mask parsed as 0xFF and an unsigned value 0x1234 give 0x34, shown as "52".
      if (SubPara.IsNumerical && mask != 0xFFFFFFFFFFFFFFFF)
      {
        if (SubPara.IsSignedNumerical)
        {
          text = Convert.ToString(Convert.ToInt64(SubPara.AsDouble) & Convert.ToInt64(SubPara.Parse(Mask)));
        }
        else
        {
          text = Convert.ToString(SubPara.AsUnsigned & mask);
        }
      }
      else
      {
        text = SubPara.AsString;
      }

      // Comparing first keeps the event from firing when a refresh yields the same text.
      if (Label.Text != text)
      {
        Label.Text = text;
        if (AfterSubParameterTimerValueChanged != null)
        {
          AfterSubParameterTimerValueChanged(this);
        }
      }
    }

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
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
      this.SuspendLayout();
      // 
      // SubParaVirtualValueLabel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "SubParaVirtualValueLabel";
      this.Size = new System.Drawing.Size(204, 13);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
