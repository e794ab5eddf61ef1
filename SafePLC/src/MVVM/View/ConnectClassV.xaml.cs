/*
 * Code-behind for the ConnectClassV user control; its constructor only loads the XAML-defined
 * content through InitializeComponent.
 */
namespace SafePLC.MVVM.View
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for ConnectClassV.xaml
    /// </summary>
    public partial class ConnectClassV : UserControl
    {
        public ConnectClassV()
        {
            this.InitializeComponent();
        }
    }
}
