/*
 * View model for the visual tree node, which has no icon, uses a localized default name and cannot
 * be deleted by the user. Close requests from children are passed unchanged to its own parent, and
 * GetChildSchemeByType returns the first child scheme of the given type, or null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
 internal class VisualTreeVM : ObjectVM
 {
  public VisualTreeVM(VisualTreeM visualTreeM, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
   : base(visualTreeM, modelToViewModelMap, false)
  {
  }

  public override ImageSource Icon { get { return null; } }

  public override string DefaultNameIDS { get { return "IDS_VisualTree"; } }

  public override bool CanBeDeletedByUser { get { return false; } }

  public override void OnChildRequestClose(ObjectVM child)
  {
   ParentVM.OnChildRequestClose(child);
  }

  public SchemeVM GetChildSchemeByType(SchemeTypeM type)
  {
   return ChildrenVMReadOnly.OfType<SchemeVM>().FirstOrDefault(scheme => scheme.SchemeType == type);
  }
 }
}
