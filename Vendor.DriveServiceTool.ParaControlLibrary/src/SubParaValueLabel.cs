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
  public class SubParaValueLabel : SubParaLabel
  {
    #region fields

    private bool IsInit = false;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private string sMask = "FFFFFFFFFFFFFFFFh";

    private ulong mask = 0xFFFFFFFFFFFFFFFF;

    #endregion

    #region ctors

    public SubParaValueLabel()
    {
      InitializeComponent();
    }

    public SubParaValueLabel(ISubPara SubPara)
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

      // Returns before IsInit is set, so SubParaChanged can run Init again once a parameter set
      // and sub-parameter are present.
      if (ParaSet == null || SubPara == null)
      {
        return;
      }

      try
      {
        // Only unsigned integer sub-parameters get a parsed mask; all others keep the all-ones
        // mask.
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

      // Set even when parsing throws, so an unparsable Mask is never retried and masking stays
      // off.
      IsInit = true;
    }

    protected override void SubParaChanged()
    {
      // Init runs after the base has taken the new sub-parameter; the stored mask is reset first,
      // so it is derived again for the new sub-parameter.
      base.SubParaChanged();

      IsInit = false;
      mask = 0xFFFFFFFFFFFFFFFF;
      Init();
    }
    #endregion

    #region properties

    public string Mask
    {
      get { return sMask; }
      set { sMask = value; }
    }

    /// <summary>
    /// Hides the base member so the property is declared on this type; it reads and writes the same
    /// base value.
    /// </summary>
    public new System.Drawing.ContentAlignment TextAlign
    {
      get { return base.TextAlign; }
      set { base.TextAlign = value; }
    }

    #endregion

    #region ParaValueLabel Members

    public override void ShowValue()
    {
      if (SubPara == null)
      {
        return;
      }

      // The all-ones mask means "no masking" and shows the sub-parameter's own text.
      if (SubPara.IsNumerical && (mask != 0xFFFFFFFFFFFFFFFF || (SubPara.IsSignedNumerical && sMask != "FFFFFFFFFFFFFFFFh")))
      {
        if (SubPara.IsSignedNumerical)
        {
          // Signed sub-parameters never get a stored mask, so Mask is parsed here on each call and
          // applied to the value rounded to Int64.
          Label.Text = Convert.ToString(Convert.ToInt64(SubPara.AsDouble) & Convert.ToInt64(SubPara.Parse(Mask)));
        }
        else
        {
          // Example: value 0x1234 with mask 0xFF shows 52.
          Label.Text = Convert.ToString(SubPara.AsUnsigned & mask);
        }
      }
      else
      {
        Label.Text = SubPara.AsString;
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
      SuspendLayout();
      // 
      // SubParaValueLabel
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      Name = "SubParaValueLabel";
      Size = new Size(204, 13);
      ResumeLayout(false);
    }

    #endregion
  }
}
