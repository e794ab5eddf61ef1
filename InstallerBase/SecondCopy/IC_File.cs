/*
 * Installs one file by copying SourceFile into InstallDir under the same name, optionally extracts
 * it there as a ZIP archive, and then runs the base installation. Installing creates the
 * directory, deletes any old copy, copies, extracts and then calls base.install. Each failure is
 * logged and rethrown, so the later steps don't run. Uninstalling runs base.uninstall first, then
 * deletes the file and, for archives, the whole target directory. The installed state is simply
 * whether the target file exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace InstallerBase
{
    public class IC_File : InstallerComponent
    {
        private FileInfo _fileSource;
        private FileInfo _fileTarget;
        private bool isZipFile;

        /// <summary>
        /// Both paths are fixed here, so the target uses InstallDir as it is at construction. A
        /// missing AdditionalFileSettings means the file is not a ZIP.
        /// </summary>
        public IC_File(Component_type c) : base(c)
        {
            _fileSource = new FileInfo(SourceFile);
            _fileTarget = new FileInfo(Path.Combine(InstallDir, Path.GetFileName(SourceFile)));
            isZipFile = c.AdditionalFileSettings != null && c.AdditionalFileSettings.IsZipFile;
        }

        /// <summary>
        /// Refresh is needed because FileInfo caches existence from its first query. Without it, a
        /// file copied or deleted since then would be misreported.
        /// </summary>
        protected override bool isInstalled()
        {
            if (_fileTarget != null)
            {
                _fileTarget.Refresh();
                return _fileTarget.Exists;
            }
            else
                return false;   // should not occur

        }

        /// <summary>
        /// Refreshing first makes Directory.Exists and Exists reflect the disk now rather than an
        /// earlier query.
        /// </summary>
        protected override void install(AutoMode mode)
        {
            _fileTarget.Refresh();
            // Create directory if not already exists
            if (!_fileTarget.Directory.Exists)
            {
                AppEnv.Logger.AddDetailsInfo(string.Format("Target directory \"{0}\" doesn´t exist. Try to create it...", _fileTarget));
                _fileTarget.Directory.Create();
                AppEnv.Logger.AddDetailsInfo(string.Format("Target directory \"{0}\" created.", _fileTarget));
            }

            // Delete target file if already exists
            try
            {
                if (_fileTarget.Exists)
                {
                    AppEnv.Logger.AddDetailsInfo(string.Format("Try to delete already existing file \"{0}\" of component {1} does not exist. Try to create it...", _fileSource, _fileTarget));
                    _fileTarget.Delete();
                }
            }
            catch (Exception ex)
            {
                // Rethrowing stops the install before the copy, so no new target file is written.
                AppEnv.Logger.AddLog(string.Format("Cannot delete old target dictionary file \"{0}\"", _fileSource), LogLevel.Error, ex);
                throw;
            }

            AppEnv.Logger.AddDetailsInfo(string.Format("Try to copy file \"{0}\" to target path \"{1}\"", _fileSource, _fileTarget));
            try
            {
                _fileSource.CopyTo(_fileTarget.FullName, true);
                AppEnv.Logger.AddDetailsInfo(string.Format("Copy file \"{0}\" to target path \"{1}\" done.", _fileSource, _fileTarget));
            }
            catch (Exception ex)
            {
                AppEnv.Logger.AddLog(string.Format("Copying file \"{0}\" to target path \"{1}\" failed.", _fileSource, _fileTarget), LogLevel.Error, ex);
                throw;
            }

            // Unzip file after successful copying   
            if (isZipFile)
                unzip();

            // Original installation procedure
            base.install(mode);
        }
        
        /// <summary>
        /// Extracts every entry into the target file's directory and leaves the archive in place,
        /// and a missing target just returns. Close sits in finally so the archive file is released
        /// even when extraction throws.
        /// </summary>
        private void unzip()
        {
            _fileTarget.Refresh();
            if (!_fileTarget.Exists)
                return;
            try
            {
                AppEnv.Logger.AddDetailsInfo(string.Format("Trying to extract ZIP-file (\"{0}\")", _fileTarget.FullName));
                C1.C1Zip.C1ZipFile zipFile = new C1.C1Zip.C1ZipFile(_fileTarget.FullName);
                try
                {
                    zipFile.Entries.ExtractFolder(_fileTarget.Directory.FullName);
                }
                finally
                {
                    zipFile.Close();
                }
                AppEnv.Logger.AddDetailsInfo(string.Format("Extracting ZIP-file (\"{0}\") done.", _fileTarget.FullName));
            }
            catch (Exception ex)
            {
                AppEnv.Logger.AddLog(string.Format("Cannot extract ZIP-file \"{0}\"", _fileTarget.FullName), LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// The base part is undone before the file is deleted. An exception from base.uninstall is
        /// also logged as a file deletion failure and rethrown, and in that case the file is left
        /// in place.
        /// </summary>
        protected override void uninstall()
        {
            try
            {
                base.uninstall();
                
                // Delete File
                _fileTarget.Refresh();
                if (_fileTarget.Exists)
                {
                    AppEnv.Logger.AddDetailsInfo(string.Format("Try to delete file \"{0}\"...", _fileTarget.FullName));
                    _fileTarget.Delete();
                    AppEnv.Logger.AddDetailsInfo(string.Format("File \"{0}\" deleted.", _fileTarget.FullName));
                }
                else
                    AppEnv.Logger.AddDetailsInfo(string.Format("File \"{0}\" was already removed, nothing done.", _fileTarget.FullName));

                // If component is ZIP-file, also delete the unzip target folder
                if (isZipFile)
                    deleteZipTargetFolder();


            }
            catch (Exception ex)
            {
                AppEnv.Logger.AddLog(string.Format("Cannot delete file \"{0}\"", _fileTarget), LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// The folder removed is the target file's own directory, which is InstallDir, so
        /// everything in it is erased and not only the extracted entries. A folder that is already
        /// missing is just logged.
        /// </summary>
        private void deleteZipTargetFolder()
        {
            // Delete unzip folder 
            _fileTarget.Refresh();
            DirectoryInfo unzipTargetFolder = _fileTarget.Directory;
            if (unzipTargetFolder.Exists)
            {
                try
                {
                    AppEnv.Logger.AddDetailsInfo(string.Format("Try to delete directory \"{0}\"...", unzipTargetFolder.FullName));
                    SystemHelper.EraseDir(unzipTargetFolder.FullName);
                    AppEnv.Logger.AddDetailsInfo(string.Format("Directory \"{0}\" deleted.", unzipTargetFolder.FullName));
                }
                catch (Exception ex)
                {
                    AppEnv.Logger.AddLog(string.Format("Cannot delete directory \"{0}\"", unzipTargetFolder), LogLevel.Error, ex);
                    throw;
                }
            }
            else
                AppEnv.Logger.AddDetailsInfo(string.Format("Directory \"{0}\" was already removed, nothing done.", unzipTargetFolder.FullName));
        }
    }
}
