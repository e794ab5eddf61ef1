/*
 * Connects a XAML trigger to an IBaseCommand, but the command runs when CommandParameter changes
 * rather than when the trigger fires. Invoke does nothing, and the parameter's change callback
 * checks CanExecute with the new parameter and then calls Execute. Command therefore has to be set
 * before the parameter changes, or that change is ignored and nothing runs.
 */
using SafePLC.Core.Commands;
using System.Windows;
using System.Windows.Interactivity;

namespace SafePLC.MVVM.Behaviors
{
    /// <summary>
    /// Behavior class that allows to link button with base command without need
    /// to implement ICommand (for example dynamic variables in tabModels)
    /// </summary>
    public class InvokeBaseCommandAction: TriggerAction<DependencyObject>
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(IBaseCommand), typeof(InvokeBaseCommandAction));
        public IBaseCommand Command
        {
            get { return (IBaseCommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter",
                                    typeof(object),
                                    typeof(InvokeBaseCommandAction),
                                    new PropertyMetadata(null, CommandParameterChangedCallback)
             );

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Runs on every change of CommandParameter, including the first value a binding delivers;
        /// a null command or a false CanExecute skips execution without any error.
        /// </summary>
        private static void CommandParameterChangedCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            InvokeBaseCommandAction invokeBaseCommand = (InvokeBaseCommandAction)dependencyObject;

            IBaseCommand baseCommandPropertyValue = invokeBaseCommand.Command;

            if (baseCommandPropertyValue == null || !baseCommandPropertyValue.CanExecute(invokeBaseCommand.CommandParameter))
                return;

            baseCommandPropertyValue.Execute(invokeBaseCommand.CommandParameter);
        }

        /// <summary>
        /// Firing the trigger itself does nothing; all execution comes from the parameter change
        /// callback above.
        /// </summary>
        protected override void Invoke(object parameter)
        { }
    }
}
