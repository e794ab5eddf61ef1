namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  #region namespaces

  using System.ComponentModel;
  using System.Windows.Forms;

  using Vendor.DriveServiceTool.Abstracts;
  using Vendor.DriveServiceTool.Interfaces;
  using Vendor.DriveServiceTool.ParaControlBasics;

  #endregion

  /// <summary>
  /// Summary description for ParaValueLabel.
  /// </summary>
  public class SubParaValueExponentLabel : SubParaValueLabel
  {
    #region fields

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Hidden from the designer property grid and from IntelliSense; set through UnitKey.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string strUnitKey = "";

    private string unit = "";

    #endregion

    #region ctors

    public SubParaValueExponentLabel()
    {
      InitializeComponent();
    }

    public SubParaValueExponentLabel(ISubPara SubPara)
      : base(SubPara)
    {
      InitializeComponent();
    }

    #endregion

    #region properties

    public string UnitKey
    {
      get { return strUnitKey; }
      set { strUnitKey = value; }
    }

    #endregion

    #region methods

    /// <summary>
    /// The base shows the value first, then the label text is replaced by the user's unit last read
    /// in UpdateValue.
    /// </summary>
    public override void ShowValue()
    {
      base.ShowValue();

      Label.Text = unit;
    }

    /// <summary>
    /// Updates value.
    /// </summary>
    /// <param name="prio">Priority.</param>
    /// <returns></returns>
    public override bool UpdateValue(OnlineAccessPriority prio)
    {
      // While communication or timers are halted the label and cached unit stay unchanged.
      if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
      {
        return false;
      }

      if (ParaSet != null)
      {
        // An empty UnitKey means no user unit is looked up, and the label is cleared.
        if (UnitKey != "")
        {
          // The user unit comes from the owning device, found by searching up from the parameter
          // set.
          IParaDevice paraDevice = ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
          unit = paraDevice.GetUsersUnit(UnitKey);

          return true;
        }
        // The label and the cached unit are both cleared here.
        unit = "";
        Label.Text = "";
        return false;
      }
      unit = "";
      Label.Text = "";
      return false;
    }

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
      this.components = new System.ComponentModel.Container();
    }

    #endregion

    #endregion
  }
}
