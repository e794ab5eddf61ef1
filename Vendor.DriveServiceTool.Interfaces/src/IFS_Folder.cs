/*
 * Declares folder operations on top of IFS_Node: making sub-folders, listing files and folders,
 * used space, loading from a host file, and setting the working folder.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IFS_Folder : Vendor.DriveServiceTool.Interfaces.IFS_Node, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{		
		/// <summary>
		/// The three FsMakeSubFolder overloads drop first the DateTime, then the creator, and each
		/// returns the new IFS_Folder.
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IFS_Folder FsMakeSubFolder(string SubFolderName, DateTime time, string creator);
        Vendor.DriveServiceTool.Interfaces.IFS_Folder FsMakeSubFolder(string SubFolderName, string creator);
        Vendor.DriveServiceTool.Interfaces.IFS_Folder FsMakeSubFolder(string SubFolderName);

		void FsSetWorkingFolder();

		IFS_File[] FsFiles {
			get;
		}
        
        IFS_Folder[] FsFolders {
			get;
		}
                
		UInt64 FsUsedSpace
		{
			get;
		}

        bool FsFileLoadFrom(string sourceHostFile);
        bool FsFileLoadFrom(string sourceHostFile, bool silent);
        Vendor.DriveServiceTool.Interfaces.IFS_Folder AddSubFolder(string SubFolderName);
}
}
