/*
 * Builds an enterprise-level view model for this user control and links the control's
 * ComponentContainer element to it as the view model's child container.
 */
using System.Windows.Controls;

namespace GlobalSetupManager
{
	public partial class LevelContainer : UserControl
    {
        ViewModel_EnterpriseLevel _viewModel;

        public LevelContainer()
        {
            InitializeComponent();
            _viewModel = new ViewModel_EnterpriseLevel(null, ComponentContainer);
            DataContext = ViewModel;
        }

        public LevelContainer(Level_type enterpriseLevel)
        {
            _viewModel = new ViewModel_EnterpriseLevel(enterpriseLevel, null);

            InitializeComponent();

            // ComponentContainer exists only after InitializeComponent, so it is assigned here
            // instead of being passed to the view model's constructor.
            _viewModel.ChildContainer = ComponentContainer;
        }

        public ViewModel_EnterpriseLevel ViewModel
        {
            get { return _viewModel; }
        }
    }
}
