namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  #region namespaces

  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using Vendor.DriveServiceTool.Abstracts;
  using Vendor.DriveServiceTool.Interfaces;
  using Vendor.DriveServiceTool.ParaControlBasics;

  #endregion

  /// <summary>
  /// Summary description for SubParaUnitLabel.
  /// </summary>
  public class SubParaUnitLabel : SubParaLabel
  {
    #region fields

    /// <summary>
    /// Designer-owned container; disposed in Dispose only when it has been assigned.
    /// </summary>
    private IContainer components;

    private string unit = "";

    #endregion

    #region ctors

    public SubParaUnitLabel()
    {
      InitializeComponent();
    }

    public SubParaUnitLabel(ISubPara SubPara)
      : base(SubPara)
    {
      InitializeComponent();
    }

    #endregion

    #region methods

    /// <summary>
    /// Lets the base draw first, then overwrites the label with the unit text, so the value the
    /// base shows never stays visible.
    /// </summary>
    public override void ShowValue()
    {
      base.ShowValue();
      if (SubPara != null)
      {
        Label.Text = SubPara.Unit;
      }
    }

    /// <summary>
    /// Refreshes the cached unit with high priority as soon as a different sub-parameter is
    /// attached.
    /// </summary>
    protected override void SubParaChanged()
    {
      UpdateValue(OnlineAccessPriority.High);
    }

    /// <summary>
    /// Updates value.
    /// </summary>
    /// <param name="prio">Priority.</param>
    /// <returns></returns>
    public override bool UpdateValue(OnlineAccessPriority prio)
    {
      // While communication or timers are halted, nothing is read and the cached unit keeps its
      // previous text.
      if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
      {
        return false;
      }

      if (SubPara != null)
      {
        unit = SubPara.Unit;
        return true;
      }
      else
      {
        // With no sub-parameter the cached unit is cleared, so stale text from an earlier binding
        // is not kept.
        unit = "";
        return false;
      }
    }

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

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      SuspendLayout();
      // 
      // SubParaUnitLabel
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      Name = "SubParaUnitLabel";
      Size = new Size(123, 13);
      ResumeLayout(false);
    }

    #endregion
  }
}
