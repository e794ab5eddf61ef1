/*
 * Exports the current library to a file. ShowFileDialog proposes a name and folder, OnExecute
 * takes the chosen path as its parameter, and ExportLibrary passes it to the library system. A
 * successful export stores the path in MainVM.LastExportedLibraryPath, and the next dialog uses it
 * to prefill both the file name and the folder.
 */
using System.IO;
using Microsoft.Win32;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Commands
{
  class ExportLibraryCommand : IOCommand
  {
    

    #region Public Methos


    public override bool CanExecute(object parameter)
    {
      return base.CanExecute(parameter) && SafePlcApi.Current.LibraryProvider.LibrarySystem != null;
    }


    #endregion


    #region Private Methods
    protected override bool OnExecute(object parameter)
    {
      string path = (string) parameter;
      // A null or empty path returns false without exporting.
      return (!string.IsNullOrEmpty(path) && ExportLibrary(path));
    }

    protected override string ShowFileDialog()
    {
      // Without a previous export, the name is the default library name plus the slib extension.
      string fileName = string.Format("{0}.{1}", Constants.LibraryDefaultFileName, SafePLCBase.Core.Utilities.LibraryFileExtension.slib);

      // Check if a library has an open path - if yes, take the file name as default for saving
      if (!string.IsNullOrEmpty(MainVM.LastExportedLibraryPath))
      {
        fileName = Path.GetFileName(MainVM.LastExportedLibraryPath);
      }

      string directory = "";
      if (!string.IsNullOrEmpty(MainVM.LastExportedLibraryPath))
      {
        // Set save location to the library default save location
        directory = Path.GetDirectoryName(MainVM.LastExportedLibraryPath);
      }
      else
      {
        // Set save location to the default document path
        directory = AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath;
      }

      // A folder that no longer exists is replaced by an empty string, so the dialog opens at its
      // own default location.
      if (!Directory.Exists(directory))
        directory = "";

      var saveDialog = new SaveFileDialog
                         {
                           Title = LocalizationMgr.GetString("IDS_Export_Library", true),
                           Filter = SafePLC.Utils.GetExportLibraryFilterString(false),
                           InitialDirectory = directory,
                           FileName = fileName
                         };
      if (saveDialog.ShowDialog() == true)
      {
        return saveDialog.FileName;
      }
      // Null means the user cancelled the dialog.
      return null;
    }

    private bool ExportLibrary(string outputPath)
    {
      ILibrarySystem ls = SafePlcApi.Current.LibraryProvider.LibrarySystem;
      // The library system is checked again here because it can change between CanExecute and
      // execution.
      if (ls == null) return false;

      if (ls.ExportLibrary(outputPath))
      {
        // The path is stored only on success, so a failed export leaves the earlier path for the
        // next dialog.
        MainVM.LastExportedLibraryPath = outputPath;
        return true;
      }
      return false;
    }

    #endregion
  }
}
