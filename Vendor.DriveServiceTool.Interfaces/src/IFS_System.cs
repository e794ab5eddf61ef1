/*
 * Declares a file-system root: log in and out, volume detection with a Volumes array, time sync,
 * and status queries.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IFS_System : Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{
		void LogIn(string userId, string password);
		void LogOut();
		void LogOut(string userName);
		/// <summary>
		/// progress defaults to null, so callers may omit the progress view.
		/// </summary>
		void FsUpdate(Vendor.DriveServiceTool.Interfaces.IProgressView progress = null);
		void DetectVolumes();
		IFS_Volume[] Volumes
		{
			get;
		}
		void SynchronizeDateTime();
		void FsSetWorkingFolder();

		DateTime SystemTime
		{
			get;
		}

		string Status
		{
			get;
		}

		bool IsLogged
		{
			get;
		}
        bool LogCommands
        {
            get;
            set;
        }
	}
}
