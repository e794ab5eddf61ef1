using System.Windows;
using System.Windows.Interactivity;

namespace SafePLC.MVVM.Behaviors
{
    using System.Windows.Controls;
    /// <summary>
    /// A trigger action that sets the "State" of the main window
    /// </summary>
    public class GoToElementStateAction : TriggerAction<DependencyObject>
    {
        /// <summary>
        /// Identifies the StateName dependency property
        /// </summary>
        public static readonly DependencyProperty StateNameProperty = DependencyProperty.Register(
                "StateName",
                typeof(string),
                typeof(GoToElementStateAction),
                null);

        /// <summary>
        /// Gets or sets the state name.
        /// </summary>
        /// <value>The state name.</value>
        public string StateName
        {
            get { return (string)GetValue(StateNameProperty); }
            set { SetValue(StateNameProperty, value); }
        }

        /// <summary>
        /// Invoke the action.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Invoke(object parameter)
        {
            // Targets the main window's content rather than the associated object; content that is
            // not a FrameworkElement leaves the action doing nothing.
            FrameworkElement fe = Application.Current.MainWindow.Content as FrameworkElement; // Hack alert!
            if (fe != null)
                VisualStateManager.GoToElementState(fe, StateName, false);
        }
    }
}
