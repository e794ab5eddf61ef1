using System.Collections.Generic;
using SafePLC.MVVM.Model;
using System;
using System.Windows.Media;
using System.IO;

namespace SafePLC.Core.Interfaces
{
	/// <summary>
	/// Paths below are relative to the library root; failures are reported through the ref error
	/// string together with a false or null result.
	/// </summary>
	internal interface ILibrarySystem
	{
		string RootPath
		{
			get;
		}

		LibraryObject RootObject
		{
			get;
		}

		LibraryStructures LibraryStructures
		{
			get;
		}

		Dictionary<string, LibraryObject> LibDictionary
		{
			get;
		}

		string Branding
		{
			get;
		}

		string Version
		{
			get;
		}

		/// <summary>
		/// On failure returns false and fills error.
		/// </summary>
		bool Load(ref string error);

		void ReloadUserStoredObjects();

		/// <summary>
		/// Use ContainsLibraryObjectId first when the id may be absent.
		/// </summary>
		LibraryObject GetLibraryObject(string id);

		bool ContainsLibraryObjectId(string id);

		/// <summary>
		/// libO is passed by ref so parsing may replace the object.
		/// </summary>
		bool ParseObjectRest(ref LibraryObject libO, ref string error);

		// Path params are "relative" i.e. set directly into new folder e.g. "Database N6000B"
		// If you want to point into actual Library "LibraryDatabase 6.0.0/Database N6000B", you must
		// provide full path at the cost of loosing named Library roots such as "SampleLibrary"

		T ParseXaml<T>(string relPath, ref string error) where T : class;

		ImageSource GetImage(string relPath);

		Stream GetStream(string relPath, ref string error);

		string GetText(string relPath);

		bool FileExists(string relPath);

		bool DirectoryExists(string relPath);

		string GetDescriptionFile(string libEleFolderPath, string fileBaseName, string extension);

		/// <summary>
		/// All relPath arguments follow the same relative rule as ParseXaml.
		/// </summary>
		DateTime GetFileLastModifiedTime(string relPath);
		bool ExportLibrary(string outputPath);
		List<string> EnumerateFiles(string directoryRelPath, string fileNamePrefix, string extension);
		List<string> EnumerateFilesRecursive(string directoryRelPath, string fileNamePrefix, string extension);
		List<string> EnumerateDirectories(string directoryRelPath);
	}
}
