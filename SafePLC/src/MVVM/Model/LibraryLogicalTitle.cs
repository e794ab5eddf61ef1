/*
 * Library element whose instance factory ignores the visual data, logical parent and active
 * master, building a LogicalTitleM from Version and the element data.
 */
using System;

using System.Windows;
using System.Windows.Media.Effects;



using SafePLC.Core.Utilities;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
  class LibraryLogicalTitle : LibraryLogicalElement
  {
    protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
    {
      return new LogicalTitleM(Version, elementData);
    }
  }
}
