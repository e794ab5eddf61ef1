/*
 * Walks up the WPF visual tree from an element and returns the nearest ancestor of type T, or null
 * at the root. Both methods do the same walk; GetAncestorOfType only accepts FrameworkElement
 * types.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Controls;
using SafePLC.MVVM.ViewModel.Design;
using SafePLC.MVVM.ViewModel.Base;

namespace SafePLC.Core.ClipboardUtilities
{
  static internal class Extensions
  {
    #region Methods for visual tree

    public static T GetParent<T>(this DependencyObject child) where T : DependencyObject
    {
      // The walk starts at the parent, so the child itself is never returned, even when it is a T.
      DependencyObject parent = VisualTreeHelper.GetParent(child);
      while (parent != null)
      {
        T pt = parent as T;
        if (pt != null) return pt;
        parent = VisualTreeHelper.GetParent(parent);
      }
      return null;
    }
    public static T GetAncestorOfType<T>(this FrameworkElement child)
                          where T : FrameworkElement
    {
      var parent = VisualTreeHelper.GetParent(child);

      while (parent != null)
      {
        var typed = parent as T;
        if (typed != null)
          return typed;

        parent = VisualTreeHelper.GetParent(parent);
      }
      return null;
    }
    #endregion
  }
}
