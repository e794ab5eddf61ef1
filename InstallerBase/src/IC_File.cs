/*
 * Installs a component by copying a source file to a target path. If the component is a zip
 * archive, the copied file is also extracted into the target's directory and then deleted. A
 * profile-based check from the base class takes precedence when enabled. Otherwise a plain file
 * counts as installed when the target file exists, and an archive when its target directory
 * exists. Install and uninstall each write to their own log file, named from `UniqueID`. That log
 * is flushed, attached to the main log and disposed in `finally`, even when the step fails.
 */
using System.IO;
using System;


using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Interfaces;

namespace InstallerBase
{
  /// <summary>
  /// Implements a component that is file base.
  /// </summary>
  public class IC_File : InstallerComponent
  {
    #region Fields (3)

    private FileInfo _fileSource;
    private FileInfo _fileTarget;
    /// <summary>
    /// Switches install, uninstall and the installed check between the single-file and archive
    /// paths.
    /// </summary>
    private bool _isZipFile;

    #endregion Fields

    #region Methods (7)

    // Protected Methods (7) 

    /// <summary>
    /// Returns installation state for base file or zip archive
    /// </summary>
    /// <returns></returns>
    protected override bool isInstalled()
    {
      if (_fileTarget == null)
        return false;

      if (isIsinstalledProfile)
        return base.isInstalled();

      // The archive itself is deleted after extraction, so its directory is what is checked;
      // `Refresh` drops the state `FileInfo`/`DirectoryInfo` cached earlier.
      if (_isZipFile)
      {
        DirectoryInfo fileDir = _fileTarget.Directory;
        fileDir.Refresh();
        return fileDir.Exists;
      }

      _fileTarget.Refresh();
      return _fileTarget.Exists;
    }

    /// <summary>
    /// Install the base file or zip archive
    /// </summary>
    protected override void install(InstallerComponent.AutoMode mode)
    {
      MessageLogger localLogger = new MessageLogger(Path.Combine(AppEnv.LogFolder, AppEnv.Logger.CreateLogInstallFileName(UniqueID)), null);
      try
      {
        _fileTarget.Refresh();
        // A missing target directory is created before copying.
        if (!_fileTarget.Directory.Exists)
        {
          localLogger.AddLog(string.Format("Target directory \"{0}\" doesn´t exist. Try to create it...", _fileTarget.DirectoryName));
          _fileTarget.Directory.Create();
          localLogger.AddLog(string.Format("Target directory \"{0}\" created.", _fileTarget.DirectoryName));
        }

        try
        {
          // An existing target is deleted first; if that fails, the error is logged and the
          // install stops.
          if (_fileTarget.Exists)
          {
            localLogger.AddLog(string.Format("Try to delete already existing file \"{0}\" ", _fileTarget));
            _fileTarget.Delete();
            localLogger.AddLog(string.Format("File \"{0}\" deleted", _fileTarget.Name));
          }
        }
        catch (Exception e)
        {
          localLogger.AddLog(string.Format("Cannot delete already existing target file \"{0}\"", _fileTarget), LogLevel.Warning, e);
          throw;
        }

        localLogger.AddLog(string.Format("Try to copy file \"{0}\" to target path \"{1}\"", _fileSource, _fileTarget));
        try
        {
          // The copy overwrites the target in any case.
          _fileSource.CopyTo(_fileTarget.FullName, true);
          localLogger.AddLog(string.Format("Copy file \"{0}\" to target path \"{1}\" done.", _fileSource, _fileTarget));
        }
        catch (Exception e)
        {
          localLogger.AddLog(string.Format("Copy file \"{0}\" to target path \"{1}\" failed.", _fileSource, _fileTarget), LogLevel.Warning, e);
          throw;
        }

        if (_isZipFile)
        {
          // A failed unzip is logged and stops the installation, so the component is not left
          // half installed.
          try
          {
            localLogger.AddLog(string.Format("Try to unzip file \"{0}\" in target folder \"{1}\"", _fileSource.Name, _fileTarget.DirectoryName));
            unzip();
            localLogger.AddLog(string.Format("Unzip of file \"{0}\" done.", _fileSource.Name));
            // The archive copy is removed only after extraction succeeded.
            if (_fileTarget.Exists)
            {
              localLogger.AddLog(string.Format("Deleting ready unzipped file archive\"{0}\" ", _fileTarget));
              _fileTarget.Delete();
              localLogger.AddLog(string.Format("File \"{0}\" deleted", _fileTarget.Name));
            }
          }
          catch (Exception e)
          {
            localLogger.AddLog(string.Format("Unzip of file \"{0}\" failed.", _fileSource.Name), LogLevel.Warning, e);
            throw;
          }
        }

        // The base installation runs last, so any failed copy or extraction skips it.
        base.install(mode);
      }
      finally
      {
        localLogger.Flush();
        AppEnv.Logger.AddExternalLogFile(localLogger.LoggerFilePath, true, true, true, this.Name, true);
        localLogger.Dispose();
      }

    }

    /// <summary>
    /// Returns without doing anything when the copied archive is missing. It extracts into the
    /// archive's own directory and closes the zip in `finally`, whether or not extraction succeeds.
    /// </summary>
    private void unzip()
    {
      _fileTarget.Refresh();
      if (!_fileTarget.Exists) return;
      try
      {
        AppEnv.Logger.AddDetailsInfo(string.Format("Trying to extract ZIP-file (\"{0}\")", _fileTarget.FullName));
        ZentemexZipFile zipFile = new ZentemexZipFile(_fileTarget.FullName);
        try
        {
          zipFile.ExtractToFolder(_fileTarget.Directory.FullName);
        }
        finally
        {
          zipFile.Close();
        }
        AppEnv.Logger.AddDetailsInfo(string.Format("Extracting ZIP-file (\"{0}\") done.", _fileTarget.FullName));
      }
      catch (Exception e)
      {
        AppEnv.Logger.AddLog(string.Format("Cannot extract ZIP-file \"{0}\"", _fileTarget.FullName), LogLevel.Warning, e);
        throw;
      }
    }


    /// <summary>
    /// Uninstall the base file or zip archive
    /// </summary>
    protected override void uninstall()
    {
      MessageLogger localLogger = new MessageLogger(Path.Combine(AppEnv.LogFolder, AppEnv.Logger.CreateLogUninstallFileName(UniqueID)), null);
      try
      {
        // The base uninstall runs before any file is removed; if it throws, nothing is deleted.
        base.uninstall();

        // For an archive the whole target directory goes. For a plain file a failed delete is only
        // logged, while a failed directory removal is rethrown.
        if (_isZipFile)
          deleteZipTargetFolder(localLogger);
        else
        {
          _fileTarget.Refresh();
          if (_fileTarget.Exists)
          {
            localLogger.AddLog(string.Format("Try to delete file \"{0}\"...", _fileTarget.FullName));
            try
            {
              _fileTarget.Delete();
              localLogger.AddLog(string.Format("File \"{0}\" deleted.", _fileTarget.FullName));
            }
            catch (Exception e)
            {
              localLogger.AddLog(string.Format("Deletion of file \"{0}\" failed.", _fileTarget.FullName));
              localLogger.AddLog(e);
            }
          }
          else
            localLogger.AddLog(string.Format("File \"{0}\" was already removed, nothing done.", _fileTarget.FullName));
        }
      }
      catch (Exception e)
      {
        localLogger.AddLog(string.Format("Cannot delete file \"{0}\"", _fileTarget), LogLevel.Warning, e);
        throw;
      }
      finally
      {
        localLogger.Flush();
        AppEnv.Logger.AddExternalLogFile(localLogger.LoggerFilePath, true, true, true, this.Name, true);
        localLogger.Dispose();
      }
    }

    private void deleteZipTargetFolder(MessageLogger localLogger)
    {
      _fileTarget.Refresh();
      DirectoryInfo targetDir = _fileTarget.Directory;
      if (targetDir.Exists)
      {
        try
        {
          localLogger.AddLog(string.Format("Try to delete directory \"{0}\"...", targetDir.FullName));
          // Two erasures of the same directory run in turn; messages from
          // `FileAndFolderTools.EraseFolder` are passed to the main logger.
          SystemHelper.EraseDir(targetDir.FullName);

          MessageCollection messages = new MessageCollection();
          FileAndFolderTools.EraseFolder(targetDir.FullName, messages, false, false);
          AppEnv.Logger.AddMessageCollection(messages);

          localLogger.AddLog(string.Format("Directory \"{0}\" deleted.", targetDir.FullName));

        }
        catch (Exception e)
        {
          localLogger.AddLog(string.Format("Cannot delete directory \"{0}\"", targetDir), LogLevel.Warning, e);
          throw;
        }
      }
      else
        localLogger.AddLog(string.Format("Directory \"{0}\" was already removed, nothing done.", targetDir.FullName));
    }

    #endregion Methods
  }
}
