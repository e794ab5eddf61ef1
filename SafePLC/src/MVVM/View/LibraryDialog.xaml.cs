using System.Windows;
using System.Windows.Controls;

namespace SafePLC.MVVM.View
{
    /// <summary>
    /// Interaction logic for LibraryDialog.xaml
    /// </summary>
    public partial class LibraryDialog : Window
    {
        /// <summary>
        /// All of the content is defined in XAML. There is no code-behind logic.
        /// </summary>
        public LibraryDialog()
        {
            InitializeComponent();
        }
    }
}
