/*
 * Represents one top-level folder of the device file system as a volume. Directory, space and
 * delete operations go through the xFS_System found among its ancestors, and that lookup is
 * repeated on each use. Renaming always fails. The access flags are fixed values, and the space
 * figures come from device-wide commands that carry no volume name.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
	public class xFS_Volume : xFS_Folder, IFS_Volume
	{
		private bool fsIsDeleteable = false;
		private bool fsIsHidden = false;
		private bool fsIsReadable = true;
		private bool fsIsWriteable = true;

		public xFS_Volume() : base(){}
		public xFS_Volume(string name): base(name){}
			
		/// <summary>
		/// Looked up again on each access rather than stored.
		/// </summary>
		private xFS_System system{ get { return base.SearchBackward(typeof(xFS_System)) as xFS_System; }}
		
		public override void FsSetWorkingFolder ()
		{
			// A volume is a directory directly below the root, so its path is "\" plus its name.
			system.ChangeDir("\\"+FsName);
		}

		public override void FsDelete ()
		{
			// The file system's working folder is set first, so "delDir" can address the volume by
			// its bare name before the base removal runs.
			FileSystem.FsSetWorkingFolder();
			system.fs_delDir(FsName);
			base.FsDelete ();
		}

		public override void FsRename (string newName)
		{
			throw new Exception ("Cannot rename target system volumes");
		}

		public override bool FsFileLoadFrom (string sourceHostFile)
		{
			return xFS_Folder.FsFileLoadFrom (sourceHostFile, this);
		}

		public override bool FsIsDeleteable {
			get {
				return fsIsDeleteable;
			}
		}

		public override bool FsIsHidden {
			get {
				return fsIsHidden;
			}
		}

		public override bool FsIsReadable {
			get {
				return fsIsReadable;
			}
		}

		public override bool FsIsWriteable {
			get {
				return fsIsWriteable;
			}
		}

		/// <summary>
		/// total size of volume / true capacity
		/// </summary>
		public virtual UInt64 FsCapacity
		{
			get
			{
				// Sum of the two queries; a failed query counts as 0, so the sum can be smaller
				// than the real capacity.
				return (ulong) FsFreeSpace + (ulong) FsUsedSpace;
			}
		}

		/// <summary>
		/// amount of free space on volume
		/// </summary>
		public virtual UInt64 FsFreeSpace
		{
			get{
				try
				{
					// The command carries no arguments; a failure is reported as information and
					// the property returns 0.
					return system.fs_freeSpace();
				}
				catch (System.Exception exc)
				{
					Service.MessageCollection.AddInformation(exc.Message, this);
				}
				return 0;
			}
		}
		
		public UInt64 FsUsedSpace
		{
			get{
				try
				{
					return system.fs_usedSpace();
				}
				catch (System.Exception exc)
				{
					Service.MessageCollection.AddInformation(exc.Message, this);
				}
				return 0;
			}
		}
		
		protected override string TypeOfId { get{ return "File system volume"; } }
		
		public override string Name { get{ return AFS_Volume.name; }}
		[XmlIgnore]
		public override System.Drawing.Image Icon
		{
			get
			{
				return AFS_Volume.icon;
			}
		}
	}
}
