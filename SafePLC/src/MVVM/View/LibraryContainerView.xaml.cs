/*
 * Code-behind for a XAML user control; the constructor only loads the markup-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace SafePLC.MVVM.View
{
    /// <summary>
    /// Interaction logic for LibraryContainerV.xaml
    /// </summary>
    public partial class LibraryContainerV : UserControl
    {
        public LibraryContainerV()
        {
            InitializeComponent();
        }

    }
}
