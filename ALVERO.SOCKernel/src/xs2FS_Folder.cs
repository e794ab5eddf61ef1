/*
 * Represents one directory of a device file system in which every operation becomes a command sent
 * through the nearest xs2FS_System ancestor. Before listing or creating entries, the folder makes
 * itself the device working directory. Before deleting or renaming itself, it asks the nearest
 * IFS_Folder found by SearchBackward to set the working directory, then passes its own name.
 * FsUpdate rebuilds the children from a listing plus a status query per entry, then recurses into
 * the subfolders. The access flags read the status captured at construction.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// Folder (node) of high-speed kernel file system
    /// </summary>
    public class xs2FS_Folder : AFS_Folder
	{
		/// <summary>
		/// The ancestor is looked up again on every access and is not cached; the result is null if
		/// that ancestor is not an xs2FS_System.
		/// </summary>
		private xs2FS_System system
		{
			get { return this.SearchBackward(typeof(xs2FS_System)) as xs2FS_System; }
		}

		/// <summary>
		/// The parameterless and name-only constructors keep this default status, so the Fs* flags
		/// return whatever it holds.
		/// </summary>
		xsFsBasicEntryStatus status = new xsFsBasicEntryStatus();

		/// <summary>
		/// Constructor
		/// </summary>
		public xs2FS_Folder()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name"></param>
		public xs2FS_Folder(string name)
			: base(name)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name"></param>
		/// <param name="time"></param>
		/// <param name="creator"></param>
		public xs2FS_Folder(string name, DateTime time, string creator)
			: base(name, time, creator)
		{
			status = new xsFsBasicEntryStatus(time, creator);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name"></param>
		/// <param name="stat"></param>
		public xs2FS_Folder(string name, xsFsBasicEntryStatus stat)
			: base(name, stat.Time, stat.Creator)
		{
			this.status = stat;
		}

		/// <summary>
		/// return basic status informations
		/// </summary>
		protected xsFsBasicEntryStatus Status
		{
			get { return status; }
		}

		public override bool FsIsDeleteable
		{
			get { return this.Status.fsIsDeleteable; }
		}

		public override bool FsIsHidden
		{
			get { return this.Status.fsIsHidden; }
		}

		public override bool FsIsReadable
		{
			get { return this.Status.fsIsReadable; }
		}

		public override bool FsIsWriteable
		{
			get { return this.Status.fsIsWriteable; }
		}

		public override bool FsIsRenameable
		{
			get { return this.Status.fsIsRenameable; }
		}

		public override void FsSetWorkingFolder()
		{
			try
			{
				// Backslashes are substituted because ChangeDir splits on backslash and compares
				// the path against its cached device path.
				system.ChangeDir(this.PartialRootPath(system).Replace(ADmObject.PathSeperator, "\\"));
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// read file system entries
		/// </summary>
		/// <param name="clearCache">flag to clear cache of belsabex service</param>
		public override void FsUpdate(bool clearCache)
		{
			if (!this.Online)
				return;

			// Existing children are dropped first, so an exception later in this method leaves the
			// folder only partly filled.
			this.Clear();
			// Re-reading the device pwd keeps ChangeDir from trusting a stale cache; the recursive
			// calls below pass false and reuse it.
			if (clearCache)
				system.UpdatePathCache();

			// switch to current device directory
			this.FsSetWorkingFolder();

			string[] entrys = system.fs_dir();
			xsFsBasicEntryStatus entryStat = new xsFsBasicEntryStatus();
			foreach (string entryPath in entrys)
			{
				// Going offline mid-listing stops the update and keeps only the entries added so
				// far.
				if (!this.Online)
					return;

				try
				{
					// The entry name comes straight from the listing, so this query depends on
					// this folder still being the working directory.
					entryStat = system.fs_status(entryPath);
				}
				catch
				{
					BService.Instance.MessageCollection.AddWarning("Error while status determination of node", entryPath, this.RootPath);
					// The warning is logged and the exception is rethrown, so the whole update
					// aborts.
					throw;
				}

				if (entryStat.fsIsDirectory)
				{
					xs2FS_Folder folder = new xs2FS_Folder(entryPath, entryStat);
					this.Add(folder);
					// The child inherits Online; otherwise its own FsUpdate would return at once.
					folder.Online = this.Online;
				}
				else
				{
					xs2FS_File file = new xs2FS_File(entryPath, entryStat);
					this.Add(file);
				}
			}

			// Recursion runs only after the loop because each child's FsUpdate moves the working
			// directory, which would break the status queries above.
			foreach (IFS_Folder folder in FsFolders)
			{
				folder.FsUpdate(false);
			}
		}

		/// <summary>
		/// this.status-Flags neu setzen durch Lesen von der Belsabex-Box
		/// </summary>
		private void UpdateAccessStatus()
		{
			try
			{
				(this.SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
				this.status = this.system.fs_status(this.FsName);
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddInformation(e.Message, this);
			}
		}

		public override IFS_Folder FsMakeSubFolder(string SubFolderName, DateTime time, string creator)
		{
			this.FsSetWorkingFolder();
			// Both the mkdir and the status query use the bare name, which is resolved relative to
			// this folder.
			system.fs_mkdir(SubFolderName, time);

			xsFsBasicEntryStatus stat = system.fs_status(SubFolderName);
			xs2FS_Folder subFolder = new xs2FS_Folder(SubFolderName, stat);
			this.Add(subFolder);
			subFolder.Online = this.Online;
			return subFolder;
		}

		public override void FsDelete()
		{
			(this.SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
			// If the device command throws, base.FsDelete is never reached and the node stays in
			// the tree.
			system.fs_delDir(this.FsName);
			base.FsDelete();
		}

		public override void FsRename(string newName)
		{
			(this.SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
			system.fs_rename(this.FsName, newName);
			base.FsRename(newName);
		}

		#region IFS_Folder Member
		public override bool FsFileLoadFrom(string sourceHostFile)
		{
			// Returns false without transferring anything when an existing file may not be
			// overwritten.
			if (!this.CanOverwritePossiblyExistingFile(sourceHostFile))
				return false;

			return xs2FS_File.FsFileLoadFrom(sourceHostFile, this);
		}

		public override bool FsFileLoadFrom(string sourceHostFile, IProgressView progress)
		{
			if (!this.CanOverwritePossiblyExistingFile(sourceHostFile))
				return false;

			return xs2FS_File.FsFileLoadFrom(sourceHostFile, this, progress);
		}

		#endregion
	}
}
