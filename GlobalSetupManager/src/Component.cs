using System.Windows.Controls;

namespace GlobalSetupManager
{
    /// <summary>
    /// The tile of one installer component in a level container; its view model carries the
    /// component's data model and state.
    /// </summary>
    public class Component : UserControl
    {
        public Component(ViewModel_Component viewModel)
        {
            ViewModel = viewModel;
            DataContext = viewModel;
        }

        public ViewModel_Component ViewModel { get; }
    }
}
