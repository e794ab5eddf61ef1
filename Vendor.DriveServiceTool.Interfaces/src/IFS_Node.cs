/*
 * Declares what files and folders share: name, timestamp and creator, permission flags, paths,
 * update, delete and rename, plus an AskForOverwrite event.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IFS_Node : Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{
		event Vendor.DriveServiceTool.Interfaces.IFS_File_Handler AskForOverwrite;
		
		string FsName
		{
			get;
		}

		DateTime FsTimeStamp
		{
			get;
		}

		string FsCreator
		{
			get;
		}

		void FsUpdate();
		/// <summary>
		/// FsUpdate has a clearCaches overload, and FsLocalUpdate passes false for recursive when
		/// it is omitted.
		/// </summary>
		void FsUpdate(bool clearCaches);
        void FsLocalUpdate(bool recursive = false);
		void FsDelete();
		void FsRename(string newName);

		bool FsIsReadable
		{
			get;
		}

		bool FsIsWriteable
		{
			get;
		}

		bool FsIsDeleteable
		{
			get;
		}

		bool FsIsHidden
		{
			get;
		}

		bool FsIsRenameable
		{
			get;
		}

		string FsPath
		{
			get;
        }

        string FsTargetPath
        {
            get;
        }
	}
	
}
