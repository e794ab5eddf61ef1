using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// A folder or volume that may contain files and folders.
	/// </summary>
	public class AFS_Folder : AFS_Node, IFS_ProgressFolder
	{
		/// <summary>
		/// Called if a file with same name and same time stamp already exists.
		/// </summary>
		public override event IFS_File_Handler AskForOverwrite;
		/// <summary>
		/// Removes event call backs, the subscribers of this folder's own AskForOverwrite as well.
		/// </summary>
		public override void RemoveEventCallBacks()
		{
			base.RemoveEventCallBacks();
			AskForOverwrite = null;
		}
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public AFS_Folder()
			: base()
		{
		}
		/// <summary>
		/// Constructor for setting the name and leave time stamp and creater empty.
		/// </summary>
		/// <param name="name">The name of the folder.</param>
		public AFS_Folder(string name)
			: base(name, DateTime.MinValue, "?")
		{
		}
		/// <summary>
		/// Constructor for setting the name, time stamp, and creater of the file.
		/// </summary>
		/// <param name="name">The name of the file.</param>
		/// <param name="time">When was it generated?</param>
		/// <param name="creater">By who?</param>
		public AFS_Folder(string name, DateTime time, string creater)
			: base(name, time, creater)
		{
		}

		#region IFS_Folder Members
		/// <summary>
		/// Creates a folder and add it to the list of childs.
		/// </summary>
		/// <param name="SubFolderName">The folder or volume name.</param>
		/// <param name="time">When was it generated?</param>
		/// <param name="creator">By who?</param>
		/// <returns>Returns the created folder object</returns>
		public virtual IFS_Folder FsMakeSubFolder(string SubFolderName, DateTime time, string creator)
		{
			// The new folder is always a plain AFS_Folder; subclasses override this to create
			// their own folder type.
			AFS_Folder dir = new AFS_Folder(SubFolderName, time, creator);
			this.Add(dir);
			return dir;
		}

		/// <summary>
		/// Creates a folder and add it to the list of childs.
		/// The time stamp is set to now.
		/// </summary>
		/// <param name="SubFolderName">The folder or volume name.</param>
		/// <param name="creator">By who?</param>
		/// <returns>Returns the created folder object</returns>
		public IFS_Folder FsMakeSubFolder(string SubFolderName, string creator)
		{
			// Both shorter overloads go through the virtual overload, so an override there covers
			// all three.
			return FsMakeSubFolder(SubFolderName, DateTime.Now, creator);
		}

		/// <summary>
		/// Creates a folder and add it to the list of childs.
		/// The time stamp is set to now and the creator to what ever.
		/// </summary>
		/// <param name="SubFolderName">The folder or volume name.</param>
		/// <returns>Returns the created folder object</returns>
		public IFS_Folder FsMakeSubFolder(string SubFolderName)
		{
			// The creator is the Windows user running the tool.
			return FsMakeSubFolder(SubFolderName, DateTime.Now, Environment.UserName);
		}

		/// <summary>
		/// Sets the file system to this folder, but only if the file system is online.
		/// </summary>
		public virtual void FsSetWorkingFolder()
		{
		}

		/// <summary>
		/// Loads a file into the connected and writeable file system.
		/// If the file exists, the file will be updated (if time stamp is older).
		/// </summary>
		/// <param name="sourceHostFile">Source host file.</param>
		/// <returns>true, if successfull.</returns>
		public virtual bool FsFileLoadFrom(string sourceHostFile)
		{
			return FsFileLoadFrom(sourceHostFile, false);
		}

		/// <summary>
		/// Loads a file into the connected and writeable file system.
		/// If the file exists, the file will be updated (if time stamp is older).
		/// </summary>
		/// <param name="sourceHostFile">Source host file.</param>
		/// <returns>true, if successfull.</returns>
		public virtual bool FsFileLoadFrom(string sourceHostFile, bool silent)
		{
			IProgressView view = null;
			if (!silent)
				view = BService.Instance.ProgressView;
			// A null view means silent; overrides of the IProgressView overload must accept null.
			return FsFileLoadFrom(sourceHostFile, view);
		}

		/// <summary>
		/// Loads a file into the connected and writeable file system.
		/// If the file exists, the file will be updated (if time stamp is older).
		/// </summary>
		/// <param name="sourceHostFile">Source host file.</param>
		/// <param name="progress">Where to show the progress.</param>
		/// <returns>true, if successfull.</returns>
		public virtual bool FsFileLoadFrom(string sourceHostFile, IProgressView progress)
		{
			// Subclasses must override this overload; the other FsFileLoadFrom overloads end up
			// here.
			throw new Exception("The method or operation is not implemented.");
		}
		
		/// <summary>
		/// Two times count as equal when their date and whole seconds match, compared as text in
		/// the current culture. For example, 10:15:30.100 and 10:15:30.900 on the same day are
		/// equal, so sub-second differences between host and device are ignored.
		/// </summary>
		private bool IsEqual(DateTime d1, DateTime d2)
		{
			return d1.ToShortDateString() == d2.ToShortDateString() && d1.ToLongTimeString() == d2.ToLongTimeString();
		}

		/// <summary>
		/// Called before a file may be overwritten.
		/// </summary>
		/// <param name="file"></param>
		/// <returns></returns>
		public virtual bool CanOverwritePossiblyExistingFile(String file)
		{
			// The result is true (go ahead) unless a handler exists, a file of the same name is
			// here, its time stamp equals the host file's last write time, and the handler answers
			// false.
			try
			{
				// With no subscriber, no comparison is done and overwriting is always allowed.
				if (AskForOverwrite != null)
				{
					String filename = Path.GetFileName(file);

					foreach (IFS_File fileIn in this.FsFiles)
					{
						// Names are matched case-insensitively with the invariant culture.
						if (fileIn.FsName.ToLower(CultureInfo.InvariantCulture).Equals(filename.ToLower(CultureInfo.InvariantCulture)))
						{
							// Only an unchanged file asks; a file with a different time stamp is
							// overwritten without asking.
							if (IsEqual(fileIn.FsTimeStamp, (new FileInfo(file)).LastWriteTime))
							{
								bool ret = AskForOverwrite(fileIn);
								if (!ret)
								{
									// A refusal is logged so the user can see why the file was
									// skipped.
									BService.Instance.MessageCollection.AddInformation("File already up to date", "Device file system", file);
								}
								// Only the first file with a matching name and matching time is
								// decided; any later ones are not checked.
								return (ret);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any error, such as a missing host file, is only reported as a warning, and the
				// method then falls through and allows the overwrite.
				BService.Instance.MessageCollection.AddWarning(ex.Message, this.FsName, this.FsPath);
			}
			return (true);
		}
		/// <summary>
		/// Get all files in this folder.
		/// </summary>
		[XmlIgnore]
		public IFS_File[] FsFiles
		{
			// A new array is built on every read, in Childs order; changing it does not change the
			// folder.
			get
			{
				List<IFS_File> files = new List<IFS_File>();
				foreach (IDmObject child in Childs)
				{
					if (child is IFS_File)
					{
						files.Add(child as IFS_File);
					}
				}
				return (files.ToArray());
			}
		}

		/// <summary>
		/// Get all folders in this folder.
		/// </summary>
		[XmlIgnore]
		public IFS_Folder[] FsFolders
		{
			get
			{
				List<IFS_Folder> folders = new List<IFS_Folder>();
				foreach (IDmObject child in Childs)
				{
					if (child is IFS_Folder)
					{
						folders.Add(child as IFS_Folder);
					}
				}
				return (folders.ToArray());
			}
		}

		/// <summary>
		/// Computes the space used by the files and the folders within this folder.
		/// </summary>
		public ulong FsUsedSpace
		{
			// The sum is recursive: each subfolder adds its own FsUsedSpace, and each file adds
			// its uint size into the ulong total. An empty folder yields 0.
			get
			{
				ulong usedSpace = 0;
				ArrayList allFolders = new ArrayList();
				this.Search(typeof(IFS_Folder), allFolders);
				foreach (IFS_Folder dir in FsFolders)
				{
					usedSpace += dir.FsUsedSpace;
				}
				foreach (IFS_File file in FsFiles)
				{
					usedSpace += file.FsFileSize;
				}
				return (usedSpace);
			}
		}

		/// <param name="clearCaches"></param>
		public override void FsUpdate(bool clearCaches)
		{
		}

		/// <summary>
		/// Can the folder's contence bee read?
		/// </summary>
		public override bool FsIsReadable
		{
			get { return true; }
		}

		/// <summary>
		/// Can the folder's contence bee write?
		/// </summary>
		public override bool FsIsWriteable
		{
			// Unlike files, folders are writeable by default.
			get { return true; }
		}

		/// <summary>
		/// Can the folder (be deleted)?
		/// </summary>
		public override bool FsIsDeleteable
		{
			get { return false; }
		}

		/// <summary>
		/// Is the folder hidden?
		/// </summary>
		public override bool FsIsHidden
		{
			get { return false; }
		}

		/// <summary>
		/// Can the folder been renamed?
		/// </summary>
		public override bool FsIsRenameable
		{
			get { return false; }
		}
		
		/// <summary>
		/// Every file type should have a type designator.
		/// </summary>
		protected override string TypeOfId
		{
			// Volumes override this designator.
			get { return "File system folder"; }
		}
		
		#endregion

		#region IDmObject Members
		static private System.Drawing.Image icon
		{
			get
			{
				System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Vendor.DriveServiceTool.Abstracts.Resource1).Assembly);
				return (System.Drawing.Image)(rm.GetObject(name));
			}
		}

		static private string name
		{
			get
			{
				return "AFS_Folder";
			}
		}

		/// <summary>
		/// The name of this object.
		/// </summary>
		public override string Name
		{
			get { return name; }
		}

		/// <summary>
		/// The icon of this object.
		/// </summary>
		[XmlIgnore]
		public override Image Icon
		{
			get { return icon; }
		}


		/// <summary>
		/// Add a folder dynamically to this folder.
		/// </summary>
		/// <param name="SubFolderName">The folder name.</param>
		/// <returns>Returns the folder object.</returns>
		public virtual IFS_Folder AddSubFolder(string SubFolderName)
		{
			// Unlike FsMakeSubFolder, this uses the one-argument constructor, so the time is
			// DateTime.MinValue and the creator is "?".
			AFS_Folder dir = new AFS_Folder(SubFolderName);
			this.Add(dir);
			return dir;
		}

		#endregion
	}
}
