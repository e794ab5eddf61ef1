/*
 * Code-behind for the device description control; it only initializes the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace SafePLC.MVVM.View
{
    /// <summary>
    /// Interaktionslogik für DeviceDescriptionV.xaml
    /// </summary>
    public partial class DeviceDescriptionV : UserControl
    {
        public DeviceDescriptionV()
        {
            InitializeComponent();
        }
    }
}
