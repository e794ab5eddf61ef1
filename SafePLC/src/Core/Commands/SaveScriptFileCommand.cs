using System.IO;
using System.Text;
using System.Windows;
using Microsoft.Win32;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Saves the script file command.
    /// </summary>
    internal class SaveScriptFileCommand : IOCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SaveScriptFileCommand"/> class.
        /// </summary>
        public SaveScriptFileCommand()
        {
        }

        /// <summary>
        /// Writes the Script file to disk.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>True, if the save command was successful.</returns>
        protected override bool OnExecute(object parameter)
        {
            // Convert the parameter to string.
            string fileName = parameter as string;

            // Check the file name.
            if (string.IsNullOrEmpty(fileName))
            {
                // A null, empty or non-string parameter is reported to the user and nothing is
                // written.
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Cannot save because file name is missing or empty.", "Script is not saved", MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }

            // Write the Script file to disk.
            File.WriteAllText(fileName, ScriptRecord.ToString(), Encoding.UTF8);

            // Return success.
            return true;
        }

        /// <summary>
        /// Shows the save Script file dialog and returns the path to the file that will be saved.
        /// </summary>
        /// <returns>A file path.</returns>
        protected override string ShowFileDialog()
        {
            // Get the document's file name.
            string defaultFileName = Constants.DocumentDefaultFileName + ".splcs";
            // The default name is taken from the document path as it is, extension included, so
            // the .splcs default is only used for unsaved documents.
            if (!string.IsNullOrEmpty(MainVM.CurrentFilePath))
            {
                // The document has a file path - extract the file name from the path.
                defaultFileName = Path.GetFileName(MainVM.CurrentFilePath);
            }

            // Read the application setting for the default document path.
            string initialDirectory = AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath;

            // A missing or deleted default folder falls back to an empty initial directory and the
            // dialog's own choice.
            if (!Directory.Exists(initialDirectory))
            {
                initialDirectory = string.Empty;
            }

            // Initialize the save file dialog.
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Title = LocalizationMgr.GetString("Save script file", true),
                Filter = "SafePLC Script|*.splcs",
                FilterIndex = 1,
                InitialDirectory = initialDirectory,
                FileName = defaultFileName
            };

            // Show the save file dialog.
            bool result = saveFileDialog.ShowDialog().Value;
            // Returning null on cancel tells the caller that no file should be saved.
            if (!result)
            {
                // The user canceled the save file dialog, the user does not want to save the file.
                return null;
            }

            // Return the file path.
            return saveFileDialog.FileName;
        }

        /// <summary>
        /// Write save script command to script: diable serializing to this command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void WriteCommnadToScript(object parameter)
        {
            // Do nothing.
        }
    }
}
