using System.Windows;

namespace StartProductSetup
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Shown by BeginWorking only outside silent mode.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
