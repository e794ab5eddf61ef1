using System;
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// CreatedFromLibStoredObjectId links an instance back to its stored library object; BeforeSave
	/// runs before the object is written.
	/// </summary>
	internal interface ILibExportableObjectM : ICloneableObj
	{
		string Name { get; set; }

		string CreatedFromLibStoredObjectId { get; set; }

		bool IsCreatingFromStoredObject { get; set; }

		void BeforeSave();

		bool CanExportToLibrary { get; }

		/// <summary>
		/// Export to library is not done from library structure itself but from file structure which is parsed and
		/// rarely changed.. otherwise end-users properties could be overriden with new changes from original Library structure.
		/// </summary>
		bool ExportToLibrary(out Type exportedLibraryType, bool forceToOverrideExisting = false);

		/// <summary>
		/// The icon is given as a folder plus a file name with extension.
		/// </summary>
		void SetCustomIconForVisuals(string pathToFolder, string nameWithExt);

		string CustomIconName { get; set; }

		/// <summary>
		/// Versioning of underlying Library objects has changed. This function should be called after new Library load to
		/// achieve correct functionality without the need of replacing the whole document.
		/// </summary>
		void MigrateExportableObjectByLibrary();
	}
}
