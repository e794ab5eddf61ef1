/*
 * Picks the item-container style for canvas items by view-model type, using FindResource on the
 * container. Child items get their own style; items, text items and junctions share the canvas
 * style; connection managers and segments get the ZIndexOnly style. Unmatched types, or a missing
 * container or item, go to the base selector.
 */
using System.Windows;
using System.Windows.Controls;

using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Utilities
{
    /// <summary>
    /// Selector returns styles for visual contents and manager
    /// </summary>
    internal class CanvasObjectContainerStyleSelector : StyleSelector
    {
        /// <summary>
        /// Overrides to select corresponding style
        /// </summary>
        /// <param name="item"></param>
        /// <param name="container"></param>
        /// <returns></returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            var e = container as FrameworkElement;
            if (e != null && item != null)
            {
                // Tested first, so a VisualChildItemVM always gets ItemChildContainerStyle even if
                // it would also pass a later test.
                if (item is VisualChildItemVM)
                {
                    return e.FindResource("ItemChildContainerStyle") as Style;
                }
                else if (item is VisualItemVM || item is VisualTextItemVM || item is ConJunctionVM)
                {
                    return e.FindResource("CanvasContainerStyle") as Style;
                }
                else if (item is ConnectionManagerVM || item is ConSegmentVM)
                {
                    return e.FindResource("CanvasContainerStyleZIndexOnly") as Style;
                }
            }

            // let the base try
            return base.SelectStyle(item, container);
        }
    }
}
