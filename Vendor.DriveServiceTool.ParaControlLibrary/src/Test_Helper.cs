/*
 * Builds a text path that identifies a parameter control, for use in tests.
 */
namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  #region namespaces

  using System;
  using System.Windows.Forms;

  using Vendor.DriveServiceTool.IFrame;
  using Vendor.DriveServiceTool.Interfaces;

  #endregion

  public class Test_Helper
  {
    public static string GetTestPath(IParaControl paraControl)
    {
      Control control = paraControl.BasicControl;

      string path = control.Name;

      // Climbs the parents, putting each name in front with "-->", and stops below the first
      // ancestor that is an IApplication; for example, "lbl" inside "pnl" under such a form gives
      // "pnl-->lbl".
      while (control.Parent != null
             && !(control.Parent is IApplication))
      {
        control = control.Parent;
        path = control.Name + "-->" + path;
      }

      if (paraControl.SubPara != null)
      {
        string subParaName = paraControl.SubPara.Parent.TextId;

        // The sub-parameter's own TextId is added in brackets only when it differs from its
        // parent's.
        if (!subParaName.Equals(paraControl.SubPara.TextId))
        {
          subParaName += " [" + paraControl.SubPara.TextId + "]";
        }

        path += string.Format(", P{0}[{1}] - {2}", 
                              paraControl.SubPara.ParaId,
                              paraControl.SubPara.Id,
                              subParaName);
      }
      
      return path;
    }

  }
}
