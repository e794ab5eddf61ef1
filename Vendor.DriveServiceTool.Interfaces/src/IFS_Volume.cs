/*
 * Adds FsFreeSpace and FsCapacity, both UInt64, to a node that is also an IFS_Folder.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IFS_Volume : Vendor.DriveServiceTool.Interfaces.IFS_Folder, Vendor.DriveServiceTool.Interfaces.IFS_Node, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{
		UInt64 FsFreeSpace
		{
			get;
		}

		UInt64 FsCapacity
		{
			get;
		}
	}
}
