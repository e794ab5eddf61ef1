// The editor's command built from a delegate (BaseSimpleDialog's auto-recovery list uses it); no
// first-commit file declares it.
using System;
using System.Windows.Input;

namespace SafePLCBase.Core.RelayCommands
{
    /// <summary>
    /// Wraps a parameterless action, and an optional condition, as a WPF ICommand that ignores the
    /// command parameter.
    /// </summary>
    internal class SafePlcRelayCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public SafePlcRelayCommand(Action execute, Func<bool> canExecute = null)
        {
            // The action is required, but the condition may be null.
            if (execute == null)
                throw new ArgumentNullException("execute");
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // Forwarding to RequerySuggested lets WPF re-ask CanExecute whenever it requeries
            // commands, so nothing here raises the event.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // With no condition, the command can always run.
            return _canExecute == null || _canExecute();
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }
}
