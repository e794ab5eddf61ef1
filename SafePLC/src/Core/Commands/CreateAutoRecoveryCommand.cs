/*
 * Saves the current document as an auto-recovery file by reusing the save-as command, and
 * overrides the script-writing step with an empty body so it writes nothing. Before saving, it
 * checks a block flag and only sets a pending flag when blocked. Otherwise it copies any existing
 * recovery file to a backup path, deletes this instance's old recovery files, clears the file name
 * and passes the recovery path on as the save target. After saving, it deletes this instance's
 * backup file. TryExecute shows any exception in an error dialog and clears the creating flag on
 * every path.
 */
using SafePLC.Core.Utilities;
using System;
using System.IO;
using System.Linq;
using Dialogs = SafePLC.Core.Dialogs;

namespace SafePLC.Core.Commands
{
    class CreateAutoRecoveryCommand : SaveDocumentAsCommand
    {
        protected override bool RecordData { get { return false; } }

        public override bool TryExecute(Object parameter)
        {
            try
            {
                return base.TryExecute(parameter);
            }
            catch (Exception ex)
            {
                // Exceptions from the base save are shown in an error dialog and become a false
                // result instead of propagating.
                SafePlcApi.Current.SimpleDialogProvider.ShowError("Error in Auto-Recovery: " + ex.Message, true);
                return false;
            }
            finally
            {
                // This runs on success, failure and exception, so the flag set in OnPreExecute
                // cannot stay true after a run.
                MainVM.IsCreatingAutoRecovery = false;
            }
        }

        protected override bool OnPreExecute(Object parameter)
        {
            // While blocked, no file is touched; the pending flag records that a save was skipped.
            if(MainVM.IsAutoRecoveryBlocked)
            {
                Utils.PrintTime("AutoRecoveryBlocked --> setting Pending flag: ");
                MainVM.IsAutoRecoveryPending = true;
                return false;
            }

            Utils.PrintTime("AutoRecovery START: ");
            MainVM.IsCreatingAutoRecovery = true;

            //
            // IF there is an existing AutoRecovery file copy it to the designated backup file path:
            //
            string currentAutoRecoveryFilePath = AppInfo.Paths.AutoRecoveryFilePath;
            // The copy overwrites any earlier backup, and a failed copy only shows an error while
            // the save goes on.
            if (File.Exists(currentAutoRecoveryFilePath))
            {
                try
                {
                    File.Copy(currentAutoRecoveryFilePath, AppInfo.Paths.AutoRecoveryBackupFilePath, true);
                }
                catch (Exception ex)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowError("Cannot copy AutoRecovery backup file: " + ex.Message, true);
                }
            }

            //
            // Delete old AutoRecovery files:
            //
            try
            {
                var di = new DirectoryInfo(AppInfo.Paths.AutoRecoveryTempDir);
                // The pattern limits deletion to this instance, so with a short id "ab12" it
                // removes "doc_r_ab12.xml" but not "doc_r_cd34.xml".
                di.EnumerateFiles(String.Format("*_r_{0}.*", AppInfo.InstanceGuidShort)).ForEach<FileInfo>(fi=> { fi.Delete(); });
            }
            catch (Exception ex)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError("Cannot delete AutoRecovery file: " + ex.Message, true);
            }

            // The path is read only after the name is cleared, and it replaces the caller's
            // parameter as the save target.
            AppInfo.Paths.AutoRecoveryFileName = null;
            return base.OnPreExecute(AppInfo.Paths.AutoRecoveryFilePath);
        }

        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            base.OnPostExecute(parameter, isAborted);

            var di = new DirectoryInfo(AppInfo.Paths.AutoRecoveryTempDir);
            // This runs whether or not the save was aborted, and only the first matching backup
            // file is deleted.
            var backupFile = di.EnumerateFiles("backup_b_" + AppInfo.InstanceGuidShort + "*.*").FirstOrDefault();

            if (backupFile != null)
            {
                try
                {
                    backupFile.Delete();
                }
                catch (Exception ex)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowError("Cannot delete AutoRecovery backup file: " + ex.Message, true);
                }
            }

            // The END time is printed only for saves that were not aborted.
            if (!isAborted)
            {
                Utils.PrintTime("AutoRecovery END: ");
            }
        }

        protected override void WriteCommnadToScript(object parameter)
        {
        } // do not write this type to script!!! This causes the script to have a line like "CreateAutoRecovery //CREATEAUTORECOVERY"
    }
}
