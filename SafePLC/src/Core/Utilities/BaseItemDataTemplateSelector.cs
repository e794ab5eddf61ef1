/*
 * Maps canvas view-model types to DataTemplates found with FindResource from the container. The
 * type tests run in order and the first match wins, so VisualElementVM is tested only after the
 * connector, text, title and child item types. Connection segments are further split by
 * IsDoubleLine. Anything unmatched, or a call without a FrameworkElement container or without an
 * item, goes to the base selector.
 */
using System.Windows;
using System.Windows.Controls;



namespace SafePLC.Core.Utilities
{
    /// <summary>
    /// Returns the corresponding Datatemplate depending on type
    /// </summary>
    class BaseItemDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Overrides to select corresponding datatemplate
        /// </summary>
        /// <param name="item"></param>
        /// <param name="container"></param>
        /// <returns></returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var element = container as FrameworkElement;
            if (element != null && item != null)
            {
                if (item is MVVM.ViewModel.Document.VisualConnectorVM)
                {
                    // FindResource throws when the key is found neither up the element tree nor in
                    // application resources; a resource that is not a DataTemplate yields null
                    // through as.
                    return element.FindResource("ConnectorDataTemplate") as DataTemplate;
                }
                else if (item is MVVM.ViewModel.Document.VisualTextItemVM ||
                    item is MVVM.ViewModel.Document.VisualTitleItemVM)
                {
                    return element.FindResource("TextItemDataTemplate") as DataTemplate;
                }
                else if (item is MVVM.ViewModel.Document.VisualChildItemVM)
                {
                    return element.FindResource("ChildItemDataTemplate") as DataTemplate;
                }
                else if (item is MVVM.ViewModel.Document.Base.VisualElementVM)
                {
                    //for empty item vm
                    return element.FindResource("ItemDataTemplate") as DataTemplate;
                }
                else if (item is MVVM.ViewModel.Document.ConnectionManagerVM)
                {
                    return element.FindResource("ConnectionManagerDataTemplate") as DataTemplate;
                }
                else if (item is MVVM.ViewModel.Document.ConSegmentVM)
                {
                    var seg = (MVVM.ViewModel.Document.ConSegmentVM) item;
                    // The choice is made when the template is selected; WPF does not rerun the
                    // selector when IsDoubleLine changes later.
                    if (seg.IsDoubleLine)
                    {
                        return element.FindResource("ConDblSegmentDataTemplate") as DataTemplate;
                    }
                    else
                    {
                       return element.FindResource("ConSegmentDataTemplate") as DataTemplate;
                    }
                }
                else if (item is MVVM.ViewModel.Document.ConJunctionVM)
                {
                    return element.FindResource("ConJunctionDataTemplate") as DataTemplate;
                }
            }

            // let the base try
            return base.SelectTemplate(item, container);
        }
    }
}
