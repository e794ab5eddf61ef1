using Xceed.Wpf.Toolkit.PropertyGrid;

namespace SafePLC.MVVM.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PropertyGridV.xaml.
    /// </summary>
    public partial class PropertyGridV : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyGridV"/> class.
        /// </summary>
        public PropertyGridV()
        {
            // Builds the Xceed PropertyGrid declared in the XAML; this code-behind has no other
            // logic.
            this.InitializeComponent();
        }
    }
}
