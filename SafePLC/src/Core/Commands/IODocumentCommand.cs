using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.View.UserControls.Menu;
using AlneZo;
using SafePLCBase.Core.Utilities;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// After a document has been read or written, this command resets the dirty flag, stores the file path
    /// and adds the file to the recently used files.
    /// </summary>
    internal abstract class IODocumentCommand : IOCommand
    {
        protected virtual bool RecordData => true;

        #region ICommand members

        public override bool CanExecute(object parameter)
        {
            return base.CanExecute(parameter) && MainVM.CanManipulateDocument;
        }

        #endregion ICommand members

        /// <summary>
        /// Only a completed, recorded operation clears the dirty flag and stores the path; the
        /// parameter must be the file path string.
        /// </summary>
        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            if (!isAborted && RecordData)
            {
                // reset the dirty flag
                MainVM.DocVM.IsDocumentDirty = false;

                // save file path
                string filename = (string)parameter;
                MainVM.CurrentFilePath = filename;

                // Add the file to the recently used lists and save to setting file.
                AddToRecentFiles(filename);
            }

            base.OnPostExecute(parameter, isAborted);
        }

        #region File Management

        /// <summary>
        /// Add the current file to the recently used file list (and backup to setting file).
        /// </summary>
        /// <param name="filename">The filename to add.</param>
        private void AddToRecentFiles(string filename)
        {
            // Export files are never added to the recent list or used for the default path.
            if (Path.GetExtension(filename) == string.Format(CultureInfo.InvariantCulture, ".{0}", DocumentFileExtension.EXPORT)) // xscp
            {
                // is xscp and not xsconfig so omit adding
                return;
            }

            // first update default path
            String newDefaultDocumentPath = Path.GetDirectoryName(filename);

            if (newDefaultDocumentPath != AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath)
            {
                AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath = newDefaultDocumentPath;
            }

            // update recent files menu
            // If number of recent files greater then 0 
            if (MainVM.RecentFiles.Count > 0)
            {
                // create a copy of current Recent file list
                ObservableCollection<string> oldRecentFilesList = new ObservableCollection<string>(MainVM.RecentFiles);

                // check whether the current file is already in the recent filelist
                bool isContained = MainVM.RecentFiles.Contains(filename);

                // Set first item as current filename
                MainVM.RecentFiles[0] = filename;

                int i;
                // shift recent file list by one position
                for (i = 1; i < MainVM.RecentFiles.Count; i++)
                {
                    // Break if the file is matching with the old list
                    if (oldRecentFilesList[i - 1] == filename)
                    {
                        break;
                    }
                    // else shift
                    MainVM.RecentFiles[i] = oldRecentFilesList[i - 1];
                }

                // at the end, save last file in old list
                if (!isContained && (MainVM.RecentFiles.Count < AppInfo.SettingFile.RecentFilesSettings.MaxNumberOfFiles))
                {
                    MainVM.RecentFiles.Add(oldRecentFilesList.Last());
                }
            }
            else
            {
                // add file to the list
                MainVM.RecentFiles.Add(filename);
            }

            // Write into setting and save setting
            AppInfo.SettingFile.RecentFilesSettings.RecentFilesString = String.Join("|", MainVM.RecentFiles);
            AppInfo.SettingFile.Save();
        }

        #endregion File Management
    }
}
