using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;

namespace SafePLC.MVVM.Behaviors
{
    /// <summary>
    /// Class <c>MouseClickBehavior</c> is used to bind an ICommand onto an element to execute this ICommand when mouse goes down.
    /// </summary>
    internal static class MouseClickBehavior
    {
        /// <summary>
        /// DependencyProperty <c>CommandProperty</c> is the property that triggers method <c>CommandChanged</c> which assigns/removes clickcommand.
        /// </summary>
        public static DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(MouseClickBehavior), new UIPropertyMetadata(CommandChanged));

        /// <summary>
        /// DependencyProperty <c>CommandParameterProperty</c> is the optional property used to pass parameters into command.
        /// </summary>
        public static DependencyProperty CommandParameterProperty = DependencyProperty.RegisterAttached("CommandParameter", typeof(object), typeof(MouseClickBehavior), new UIPropertyMetadata(null));

        /// <summary>
        /// Method <c>SetCommand</c> sets the ICommand it is triggered for.
        /// </summary>
        /// <param name="target">DependencyObject the method is triggered for.</param>
        /// <param name="value">ICommand the method is assigned to to be triggered on specified case.</param>
        public static void SetCommand(DependencyObject target, ICommand value)
        {
			target.SetValue(CommandProperty, value);
        }

        /// <summary>
        /// Method <c>SetCommandParameter</c> sets the object which holds the parameter for ICommand it is triggered for.
        /// </summary>
        /// <param name="target">DependencyObject the method is triggered for.</param>
        /// <param name="value">Parameter for ICommand the method is assigned to to be triggered on specified case.</param>
        public static void SetCommandParameter(DependencyObject target, object value)
        {
			target.SetValue(CommandParameterProperty, value);
        }

        /// <summary>
        /// Method <c>GetCommandParameter</c> gets the object which holds the parameter.
        /// </summary>
        /// <param name="target">DependencyObject the property is assigned to.</param>
        public static object GetCommandParameter(DependencyObject target)
        {
			return target.GetValue(CommandParameterProperty);
        }

        /// <summary>
        /// Method <c>CommandChanged</c> assigns or removes the mouse click event.
        /// </summary>
        /// <param name="target">DependencyObject the method is triggered for.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs containing old/new values.</param>
        private static void CommandChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            // Only a Control raises MouseDown here; the command is silently ignored on any other
            // target.
            Control control = target as Control;

			if (control == null) return;

            // The handler is attached only when the value goes from null to non-null, so swapping
            // one command for another keeps exactly one subscription.
            if(e.NewValue != null && e.OldValue == null)
            {
                control.MouseDown += OnMouseClick;
            }
            // The handler is detached only when the command is cleared to null.
            if(e.NewValue == null && e.OldValue != null)
            {
                control.MouseDown -= OnMouseClick;
            }
        }

        /// <summary>
        /// Method <c>OnMouseClick</c> invokes the command with defined parameter.
        /// </summary>
        /// <param name="sender">Control which raises the event of MouseDown.</param>
        /// <param name="e">Not used.</param>
        private static void OnMouseClick(object sender, RoutedEventArgs e)
        {
            Control control = sender as Control;
            // The command and parameter are read at click time, so a command replaced after
            // attaching is still the one that runs.
            ICommand command = (ICommand)control.GetValue(CommandProperty);
            object CommandParameter = control.GetValue(CommandParameterProperty);
			command.Execute(CommandParameter);
        }
    }
}
