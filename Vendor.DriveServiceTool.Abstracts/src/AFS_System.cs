using System;
using System.Drawing;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Abstract base class for a disk system.
	/// </summary>
	public abstract class AFS_System : ADmComObject, IFS_System
	{
        /// <summary>The service of the running program, as the file-system classes name it.</summary>
        protected static Vendor.DriveServiceTool.IFrame.IService Service { get { return BService.Instance; } }

		/// <summary>
		/// Delegate for file system requests.
		/// </summary>
		public delegate void FileSystemAccess(String cmd, String result);
		/// <summary>
		/// Event for file system access.
		/// </summary>
		public static event FileSystemAccess AfterFileSystemCommandDone;

		private bool _logCommands = false;
		/// <summary>
		/// Removes event call backs.
		/// </summary>
		public override void RemoveEventCallBacks()
		{
			// The base callbacks are removed first, then every subscriber of the static event.
			base.RemoveEventCallBacks();
			// The event is static, so this removes the subscribers added through all instances,
			// not just this one.
			if (AfterFileSystemCommandDone != null)
			{
				Delegate[] invocations = AfterFileSystemCommandDone.GetInvocationList();
				if (invocations != null)
				{
					foreach (Delegate callback in invocations)
					{
						// Each delegate is removed one by one from a snapshot of the invocation
						// list.
						AfterFileSystemCommandDone -= (FileSystemAccess)callback;
					}
				}
			}
		}

		/// <summary>
		/// Returns true is the AfterFileSystemCommandDone event is occupied.
		/// </summary>
		public static bool IsEvent_AfterFileSystemCommandDone
		{
			get { return AfterFileSystemCommandDone != null; }
		}

		/// <summary>
		/// Enables other to react onto commands done by the web interface.
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="result"></param>
		public static void Fire_AfterFileSystemCommandDone(string cmd, string result)
		{
			// Without subscribers this does nothing.
			if (AFS_System.AfterFileSystemCommandDone != null)
			{
				AFS_System.AfterFileSystemCommandDone(cmd, result);
			}
		}

		/// <summary>
		/// The standard constructor.
		/// </summary>
		/// <param name="name">The "real" name of the file system.</param>
		public AFS_System(String name) : base(name) { }
		/// <summary>
		/// Constructs a new object of type "File system".
		/// </summary>
		public AFS_System() : base("File system") { }

		#region IFS_System Members

		/// <summary>
		/// Log into the file system.
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="password"></param>
		public virtual void LogIn(string userId, string password)
		{
		}

		/// <summary>
		/// Log out from the file system.
		/// </summary>
		public virtual void LogOut()
		{
		}

		/// <summary>
		/// Log out a given user.
		/// </summary>
		/// <param name="userName"></param>
		public virtual void LogOut(string userName)
		{
		}

		/// <summary>
		/// Updates this file system and detects volumes and their contence.
		/// </summary>
		public virtual void FsUpdate(IProgressView progress=null)
		{
			// Offline means no detection and no progress change.
			if (!Online)
				return;
			// Volumes are detected again first, so the loop sees the current list.
			DetectVolumes();
			if(progress!=null)
				progress.ValueInPercent=0;
			// Progress uses integer math. For example, with 3 volumes, 100/3 is 33, so the steps
			// are 33, 66, 99. With more than 100 volumes, 100/Length is 0 and progress stays at 0.
			int i=0;
			foreach (IFS_Volume volume in this.Volumes)
			{
				try
				{
					// Going offline partway stops the remaining volumes.
					if (!Online)
						break;
					volume.FsUpdate();
					if(progress!=null)
						progress.ValueInPercent=100/this.Volumes.Length*(++i);
				}
				catch (Exception ex)
				{
					// A failing volume is reported and the loop moves on to the next one.
					BService.Instance.ShowException(ex,this);
				}
			}
		}

		/// <summary>
		/// Detects the volumes (partitions) of this file system.
		/// </summary>
		public virtual void DetectVolumes()
		{
		}

		/// <summary>
		/// Sets the working folder to this folder.
		/// </summary>
		public virtual void FsSetWorkingFolder()
		{
		}

		/// <summary>
		/// Retrieves all volumes (partitions) of this file system.
		/// </summary>
		[XmlIgnore]
		public virtual IFS_Volume[] Volumes
		{
			get
			{
				// By default there are no volumes, so FsUpdate detects nothing and updates
				// nothing.
				return new IFS_Volume[0];
			}
		}

		/// <summary>
		/// Synchronizes the date/time on this file system.
		/// </summary>
		public virtual void SynchronizeDateTime()
		{
		}

		/// <summary>
		/// Returns the systems current time and date.
		/// </summary>
		public virtual DateTime SystemTime
		{
			// DateTime.MinValue means no system time is known.
			get { return DateTime.MinValue; }
		}

		/// <summary>
		/// Status string.
		/// </summary>
		public virtual string Status
		{
			get
			{
				return "Invalid, no real system available";
			}
		}

		/// <summary>
		/// Logged in to the file system.
		/// </summary>
		public virtual bool IsLogged
		{
			get
			{
				// The base class is never logged in; subclasses must override this.
				return false;
			}
		}
		#endregion
		/// <summary>
		/// Every file type should have a type designator.
		/// </summary>
		protected override string TypeOfId
		{
			// This uses the same designator text as AFS_Volume.
			get { return "File system volume"; }
		}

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
				return "AFS_System";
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
		/// Tells if the file system should log every command by generation "File system driver commands" messages.
		/// (Default is false, because set to true would say log all contence because the real application GUI will
		/// implicetly run dir and ls every now and then to get preview pic instances of files or folders).
		/// </summary>
		public virtual bool LogCommands
		{
			get { return _logCommands; }
			// Only stored here; this base class never reads it itself.
			set { _logCommands = value; }
		}
		#endregion
	}
}
