/*
 * Declares a file node: its size, copying out to a host file, appending from one, type flags,
 * execution and the internal full path.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IFS_File : Vendor.DriveServiceTool.Interfaces.IFS_Node, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{		
		UInt32 FsFileSize
		{
			get;
		}

		void FsFileCopyTo(string targetHostFile);
		void FsFileCopyTo(string targetHostFile, bool silent);
		void FsFileAppendFrom(string sourceHostFile);
		void FsFileAppendFrom(string sourceHostFile, bool silent);

		bool FsIsTextFile
		{
			get;
		}

		bool FsIsExecuteableFile
		{
			get;
		}

		void FsExecute();			

		string FsFullInternalFilePath
		{
			get;
		}				
	}		

	/// <summary>
	/// Handler type for IFS_Node.AskForOverwrite; it returns a bool.
	/// </summary>
	public delegate bool IFS_File_Handler (IFS_File file);		
}
