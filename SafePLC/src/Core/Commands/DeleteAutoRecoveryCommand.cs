/*
 * Deletes an auto-recovery file, using a string parameter as the path or the application's default
 * path otherwise. It returns whether the deletion counts as successful.
 */
namespace SafePLC.Core.Commands
{
    using System;
    using System.IO;
    using System.Windows;
    using SafePLC.MVVM.ViewModel;

    /// <summary>
    /// Command that deletes the auto recovery file.
    /// </summary>
    internal class DeleteAutoRecoveryCommand : BaseCommand
    {
        /// <summary>
        /// Command is ready to execute with argument
        /// </summary>
        protected override bool OnExecute(object parameter)
        {
            // Only a null or non-string parameter falls back to the default. An empty string is
            // kept, new FileInfo then throws ArgumentException, and the catch reports it.
            string destFilePath = parameter as string ??
                AppInfo.Paths.AutoRecoveryFilePath;

            try
            {
                FileInfo file = new FileInfo(destFilePath);
                if (file.Exists)
                {
                    file.Delete();
                }
                else
                {
                    //if we tried to delete auto recovery file in another location
                    if (!string.IsNullOrEmpty(parameter as string))
                    {
                        // A missing file is an error only when a non-empty path was given
                        // explicitly; a missing default file returns true.
                        SafePlcApi.Current.SimpleDialogProvider.
                            ShowMessageBox(
                            LocalizationMgr.GetStringFormat("IDS_AutoRecovery_Cannot_Delete",
                            destFilePath),
                            "IDS_Error",
                            MessageBoxButton.OK,
                            MessageBoxImage.Error);

                        return false;
                    }
                    //ok, nothing wrong, let's exit!
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from building the FileInfo or deleting the file is shown with its
                // message and stack trace, and the command returns false.
                SafePlcApi.Current.SimpleDialogProvider.ShowError(
                    "Cannot delete autorecovery file from path: " +
                    destFilePath +
                    "\n Message: " + ex.Message + "\n StackTrace: " + ex.StackTrace, true);
                return false;
            }
        }
    }
}
