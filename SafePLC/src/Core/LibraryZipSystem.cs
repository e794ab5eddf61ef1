/*
 * Implements the library storage back end over a zip archive opened once from rootPath, and each
 * instance member passes the held ZipFile to ZipMgr. The finalizer disposes the archive. GetStream
 * reads from the archive when the entry exists and otherwise falls back to LibraryFileSystem. The
 * static helpers work from an archive path instead of an open instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using Ionic.Zip;
using SafePLC.MVVM.Model;
using ZipLib;

namespace SafePLC.Core
{
	internal class LibraryZipSystem : LibraryBaseSystem
	{
		readonly ZipFile _zipFile;

		public LibraryZipSystem(string rootPath)
			: base(rootPath)
		{
			_zipFile = ZipMgr.GetZipFile(rootPath);
		}

		/// <summary>
		/// The archive handle is released only when this object is finalized.
		/// </summary>
		~LibraryZipSystem()
		{
			if (_zipFile != null)
				_zipFile.Dispose();
		}

		public override T ParseXaml<T>(string relPath, ref string error)
		{
			// Unlike the base class methods, this overwrites error instead of appending to it.
			if (!FileExists(relPath))
			{
				error = "Xaml not found in library : " + relPath;
				return null;
			}

			using (MemoryStream stream = ZipMgr.GetStreamFromZip(_zipFile, relPath, ref error))
			{
				try
				{
					// A null stream means ZipMgr could not read the entry, and its message is left
					// in error.
					if(stream != null)
						return XamlReader.Load(stream) as T;
				}
				catch (XamlParseException e)
				{
					error = "Xaml parse exception: " + e.StackTrace;
				}
			}

			return null;
		}

		public override Stream GetStream(string relPath, ref string error)
		{
			// Entries absent from the archive are read through LibraryFileSystem with a null root,
			// so GetImage's RootPath-combined paths can resolve outside the archive.
			return FileExists(relPath) ? ZipMgr.GetStreamFromZip(_zipFile, relPath, ref error) : LibraryFileSystem.GetStream(null, relPath, ref error);
		}

		public override string GetText(string relPath)
		{
			if (!FileExists(relPath))
				return null;
			string error = "";
			return ZipMgr.GetTextFromZip(_zipFile, relPath, ref error);
		}

		public override bool FileExists(string relPath)
		{
			return ZipMgr.ContainsFile(_zipFile, relPath);
		}

		public override bool DirectoryExists(string relPath)
		{
			return ZipMgr.ContainsDirectory(_zipFile, relPath);
		}

		public override List<string> EnumerateFiles(string directoryRelPath, string fileNamePrefix, string extension)
		{
			return ZipMgr.EnumerateFiles(_zipFile, directoryRelPath, fileNamePrefix, extension);
		}

		public override List<string> EnumerateFilesRecursive(string directoryRelPath, string fileNamePrefix, string extension)
		{
			var filesEnumerated = new List<string>();

			List<string> files = ZipMgr.EnumerateFiles(_zipFile, directoryRelPath, fileNamePrefix, extension);
			// Entries are prefixed with directoryRelPath so that results are paths from the
			// archive root. For example, a.xml in subfolder Io of Devices comes back from the
			// recursive call as Devices\Io\a.xml.
			var filesWithDirPath = files.Select(t => Path.Combine(directoryRelPath, t));
			filesEnumerated.AddRange(filesWithDirPath);

			var dirs = EnumerateDirectories(directoryRelPath);
			foreach (string dir in dirs)
			{
				filesEnumerated.AddRange(EnumerateFilesRecursive(Path.Combine(directoryRelPath, dir), fileNamePrefix, extension));
			}

			return filesEnumerated;
		}

		public override List<string> EnumerateDirectories(string directoryRelPath)
		{
			return ZipMgr.EnumerateDirectories(_zipFile, directoryRelPath);
		}

		public override DateTime GetFileLastModifiedTime(string relPath)
		{
			return ZipMgr.GetFileLastModifiedTime(_zipFile, relPath);
		}

		public override bool ExportLibrary(string outputPath)
		{
			return ZipMgr.LibraryToZip(_zipFile, outputPath);
		}

		public static Stream GetStream(string rootPath, string relPath, ref string error)
		{
			if (!ZipMgr.IsZipFile(rootPath))
			{
				// When the caller passes a non-null error, the message is appended to it; with
				// null, an error dialog is shown instead. A read exception is handled the same
				// way, and null is returned in both cases.
				if (error != null)
					error += LocalizationMgr.GetString("IDS_Error_File_Not_Found") + " " + rootPath + "\n";
				else
					SafePlcApi.Current.SimpleDialogProvider.ShowError(LocalizationMgr.GetString("IDS_Error_File_Not_Found") + " " + rootPath);
				return null;
			}
			Stream result;
			try
			{
				result = ZipMgr.GetStreamFromZip(rootPath, relPath, ref error);
			}
			catch (Exception e)
			{
				if (error != null)
					error += LocalizationMgr.GetString("IDS_Error_Could_Not_Read_File") + " " + rootPath + "\n";
				else
					SafePlcApi.Current.SimpleDialogProvider.ShowError(LocalizationMgr.GetString("IDS_Error_Could_Not_Read_File") + " " + rootPath + ", " + e.StackTrace);
				result = null;
			}
			return result;
		}

		public static bool IsZipFile(string zipPath)
		{
			return ZipMgr.IsZipFile(zipPath);
		}

		public static string GetLibraryDescriptionXamlText(string rootPath, string currentCulture, string defaultCulture, ref string error)
		{
			return ZipMgr.GetLibraryDescriptionXamlText(rootPath, currentCulture, defaultCulture, ref error);
		}
	}
}
