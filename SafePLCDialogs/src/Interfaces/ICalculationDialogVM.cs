using System.Windows.Input;

namespace SafePLCDialogs.Interfaces
{
    // Private interface for calculation dialogs.
    // This interface do require of store command for return results to dependency objects
    // and property of double type to get stored results from store command execution.
    internal interface ICalculationDialogVM
    {
        // Rerults store command
        ICommand StoreCommand { get; }

        // Calculation result
        double Result { get; }
    }
}
