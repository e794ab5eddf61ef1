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
  /// Summary description for SubParaValueLabel.
  /// </summary>
  public class SubParaValueDescriptionLabel : SubParaValueLabel
  {
    #region fields

    private bool IsInit = false;

    private IContainer components;

    /// <summary>
    /// Default text mask; the all-ones numeric mask below marks "no masking", which ShowValue
    /// treats as showing the full value.
    /// </summary>
    private string sMask = "FFFFFFFFFFFFFFFFh";

    private ulong mask = 0xFFFFFFFFFFFFFFFF;

    #endregion

    #region ctors

    public SubParaValueDescriptionLabel()
    {
      InitializeComponent();
    }

    public SubParaValueDescriptionLabel(ISubPara SubPara)
      : base(SubPara)
    {
      InitializeComponent();

      // Only this constructor runs Init; the parameterless one leaves the all-ones mask until
      // something else sets it up.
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

      // Without a parameter set or sub-parameter Init returns before setting IsInit, so a later
      // call can still try again.
      if (ParaSet == null || SubPara == null)
      {
        return;
      }

      try
      {
        // The mask is parsed only for unsigned integer sub-parameters; signed and floating types
        // keep the all-ones mask.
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

      // Set even when parsing failed, so a bad Mask string leaves the all-ones mask and is not
      // retried.
      IsInit = true;
    }

    protected override void SubParaChanged()
    {
      // The stored mask is reset, so ShowValue derives it again for the new sub-parameter.
      base.SubParaChanged();

      IsInit = false;
      mask = 0xFFFFFFFFFFFFFFFF;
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
      if (SubPara == null)
      {
        return;
      }

      Init();

      // An all-ones mask means no masking; that case falls through to the range description
      // instead of a number.
      if (SubPara.IsNumerical && (mask != 0xFFFFFFFFFFFFFFFF || (SubPara.IsSignedNumerical && sMask != "FFFFFFFFFFFFFFFFh")))
      {
        if (SubPara.IsSignedNumerical)
        {
          // Signed values re-parse Mask on every call and mask the value rounded to Int64, because
          // Init never stores a mask for signed types.
          Label.Text = Convert.ToString(Convert.ToInt64(SubPara.AsDouble) & Convert.ToInt64(SubPara.Parse(Mask)));
        }
        else
        {
          Label.Text = Convert.ToString(SubPara.AsUnsigned & mask);
        }
      }
      else
      {
        // Range lists start at IMin, so the current value is shifted by it to index them; for IMin
        // 1 and value 3, entry 2 is shown.
        long index = SubPara.IMin;
        int i = Convert.ToInt32(SubPara.AsInt);
        Label.Text = string.Format("{0}({1}) = {2}", SubPara.RangeAsList[i - index], i, SubPara.RangeIntroAsList[i - index]);
      }
    }

    #endregion

    /// <summary>
    /// Releases the unmanaged resources used by the Component and optionally releases the 
    /// managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed 
    /// and unmanaged resources; <c>false</c> to release only 
    /// unmanaged resources.</param>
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
      this.SuspendLayout();
      // 
      // SubParaValueDescriptionLabel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "SubParaValueDescriptionLabel";
      this.ResumeLayout(false);

    }

    #endregion
  }
}
