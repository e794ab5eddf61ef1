using System.Collections.Generic;

namespace SafePLCDialogs.Interfaces
{
    // Public interface for all dialogs.
    // This interface do require OpenDialog method with IDictionary<string,object> parameter
    // and nullable bool value for result.
    public interface IDialogVM
    {
        /// <summary>
        /// Returns true or false for the user's choice, or null when no result is given.
        /// </summary>
        bool? OpenDialog(IDictionary<string, object> providedData);
    }
}
