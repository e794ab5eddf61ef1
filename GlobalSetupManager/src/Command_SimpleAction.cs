/*
 * Wraps a parameterless action as a WPF command. CanExecute always returns true, Execute ignores
 * its parameter and runs the action, and CanExecuteChanged is never raised.
 */
using System;
using System.Windows.Input;

namespace GlobalSetupManager
{
    public class Command_SimpleAction : ICommand
    {
        readonly Action _commandTask;

        public Command_SimpleAction(Action toDo)
        {
            _commandTask = toDo;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            _commandTask();
        }
    }
}
