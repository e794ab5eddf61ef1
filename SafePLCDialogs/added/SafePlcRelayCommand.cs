// The dialogs' commands built from delegates. SafePLC's own SafePlcRelayCommand is internal there,
// so the dialogs (another assembly) carry this public one; no first-commit file declares it.
using System;
using System.Windows.Input;

namespace SafePLCBase.Core.RelayCommands
{
    public class SafePlcRelayCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public SafePlcRelayCommand(Action execute, Func<bool> canExecute = null)
        {
            // A null action is rejected at construction, so Execute never needs its own null
            // check.
            if (execute == null)
                throw new ArgumentNullException("execute");
            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>
        /// Subscribers are handed to CommandManager.RequerySuggested, so WPF re-asks CanExecute on
        /// its own triggers such as focus or input changes. This class has no way to raise the
        /// event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // With no predicate given, the command can always execute.
            return _canExecute == null || _canExecute();
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }

    /// <summary>A command whose parameter is passed to the delegate as T.</summary>
    public class SafePlcRelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public SafePlcRelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // The parameter is cast straight to T. A null parameter gives null for a reference
            // type T, but unboxing null to a value type T throws; a parameter of another type
            // throws InvalidCastException.
            return _canExecute == null || _canExecute((T)parameter);
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }
}
