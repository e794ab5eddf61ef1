using System.Windows;
using System.Windows.Controls;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Utilities
{
    /// <summary>
    /// A template selector for the document properties template.
    /// </summary>
    /// <remarks>
    /// <para>
    /// There are two templates, one for a logical device and one for any other document.
    /// </para>
    /// </remarks>
    public class DocPropertiesTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // A logical device gets its own template; every other item, also null, gets the
            // document template.
            if (item is LogicalDeviceVM)
            {
                // TryFindResource returns null if the key is missing, which leaves the item
                // without a chosen template.
                return Application.Current.TryFindResource("DevicePropertiesTemplate") as DataTemplate;
            }
            else
            {
                return Application.Current.TryFindResource("DocumentPropertiesTemplate") as DataTemplate;
            }
        }
    }
}
