/*
 * WPF command contract extended with checked execution, a busy flag, requery and a shortcut.
 */
using System.Windows.Input;

namespace SafePLC.Core.Commands
{
    public interface IBaseCommand : ICommand
    {
        bool TryExecute(object parameter);
        bool IsExecuting { get; }
        void RaiseCanExecuteChanged();
        KeyGesture Gesture { get; }
    }
}
