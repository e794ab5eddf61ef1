using System;
using System.Collections.Generic;
using System.IO;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class xs2FS_System : AFS_System
    {
		#region Constants, Enums, Embedded Classes   =============================

		public enum Errors : int
		{
			LastCommandFailed = 0
		}

		// permission status of a disk entry
		public enum AccessStatus : uint
		{
			/// <summary>
			/// Single-bit values that combine, e.g. readable | writeable | directory = 0x01 + 0x02
			/// + 0x20 = 0x23.
			/// </summary>
			none = 0x00,
			readable = 0x01,
			writeable = 0x02,
			deleteable = 0x04,
			hidden = 0x08,
			executeable = 0x10,
			directory = 0x20,
			text = 0x40
		}

		// entrys of entry status information
		// return structure of this function is also defined in belsabex driver in "ftpservice.c" (function "dispatch_dirstat")
		private enum StatusEntrys : int
		{
			// compare with structure "file_chunck" in ftpserver.c , starting line 192
			len = 0,				// ulong
			/// <summary>
			/// Indices into the "status" reply; Count is the least number of return values
			/// fs_status accepts.
			/// </summary>
			date = 1,				// string
			creator = 2,   // string
			attrib = 3,		// hex-String
			Count = 4				// status informations sent by belsabex service module
		}

		#endregion


		#region Fields, Properties   =============================================

		/// <summary>
		/// Basic (5 s) applies when no timeout is given; Extended (1 min) is used for open, append,
		/// close, read, write and deletes.
		/// </summary>
		static TimeSpan FTP_TimeoutSec_Basic = new TimeSpan(0, 0, 5); 
		static TimeSpan FTP_TimeoutSec_Extended = new TimeSpan(0, 1, 0);
		/// <summary>
		/// A Busy answer is retried 3 times, 1 s apart, so a command is sent at most 4 times.
		/// </summary>
		const int commandRetryCount = 3;
		const int commandRetryWaitTimeSec = 1;

		private string userId = "";

		/// <summary>
		/// -1 means not yet queried; see MaxServiceBlockSize and Online.
		/// </summary>
		private int maxServiceBlockSize = -1;

		#endregion

		#region Construction and Initializing   ==================================

		/// <summary>
		/// Constructor
		/// </summary>
		public xs2FS_System()
			: base("High speed file system") { }

		/// <summary>
		/// Constructor
		/// </summary>
		public xs2FS_System(string name) : base(name) { }

		#endregion

		#region Accessing   ======================================================

        #region User handling   ==================================================

		public override void LogIn(string userId, string password)
		{

			// Stored before the login attempt, so LogOut() sends quit for this user even after a
			// failed login.
			this.userId = userId;
			try
			{
				string noPasswordStatement = "without";
				// The password itself is never logged, only whether one was given.
				if (password != "")
					noPasswordStatement = "with";
				BService.Instance.MessageCollection.AddLog(String.Format("Login of user \"{0}\" {1} password", userId, noPasswordStatement), this);
				this.fs_user(userId, password);
			}
			catch
			{
				// A failed login with a session still open on the device ends that session and
				// tries once more; a second failure propagates.
				if (this.IsLogged)
				{
					this.LogOut(userId);
					BService.Instance.MessageCollection.AddWarning("Logged out automatically from previous breaked session", this);

					// Try login again
					this.fs_user(userId, password);
				}
				else
					throw;
			}
			// fs_user cleared the cache, so the device directory is read again.
			this.UpdatePathCache();
		}

		public override void LogOut()
		{
			if(this.userId.Length != 0)
				this.LogOut(this.userId);

			this.userId = "";
		}

		public override void LogOut(string userName)
		{
			BService.Instance.MessageCollection.AddLog(String.Format("Log out of user \"{0}\"", this.userId), this);
			this.fs_quit(userName);
		}

		/// <summary>
		/// test if a X-line system has up 
		/// </summary>
		/// <param name="set"></param>
		/// <returns>boolean</returns>
		public static bool IsPresent(IParaSet set)
		{
			// try to retrive software version platform AP
			try
			{
				// Static so presence can be probed before a system object exists; uses a short 2 s
				// timeout.
				xs2FsAnswer answer =
					SetCommand(new xs2FsCommand("version"), true, set.SearchBackward(typeof(ICom)) as x2Channel, new TimeSpan(0, 0, 2));

				// The reply must be exactly 6 bytes: three UInt16 values read little-endian by
				// BinaryReader. Only product is checked.
				if (answer.ReturnValues[0].DataLength == 6)
				{
					BinaryReader reader =
						new BinaryReader(new MemoryStream((byte[])answer.ReturnValues[0].Data, 0, Convert.ToInt16(answer.ReturnValues[0].DataLength)));

					UInt16 product = reader.ReadUInt16();
					UInt16 build = reader.ReadUInt16();
					UInt16 revision = reader.ReadUInt16();
					reader.Close();

					if (product >= 2)
						return true;
				}
			}
			catch (Exception e)
			{
				string txt = e.Message;
				BService.Instance.MessageCollection.AddInformation("xs2FS_System not present", set);
			}
			return false;
		}

		public static bool IsPresent(IxViewDevice device)
		{
			try
			{
				// Only the first parameter set is probed; any exception counts as not present.
				return IsPresent(device[0]);
			}
			catch
			{
				return false;
			}
		}

		#endregion User handling


        /// <summary>
        /// Login on target file system (for exclusive use) without password
        /// </summary>
        /// <param name="username">user name</param>
		public void fs_user(string username)
		{
            fs_user(username, "");
		}


        /// <summary>
        /// Login on target file system (for exclusive use) with password
        /// </summary>
        /// <param name="username">user name</param>
		public void fs_user(string username, string password)
		{
			// A new session may start in another directory, so the cached path is no longer valid.
			this.ClearPathCache();
			// An empty password sends "user" with one argument instead of two.
			if (password.Length == 0)
				this.SetCommand("user", username);
			else
				this.SetCommand("user", username, password);
		}


        /// <summary>
        /// Logoff from target file system (and release lock)
		/// </summary>
        /// <param name="username">user name</param>
		public void fs_quit(string username)
		{
			this.SetCommand("quit", username);
		}

		/// <summary>
		/// return service status
		/// </summary>
		public int fs_serviceStatus()
		{
			// return the only argument in the answer
			return Convert.ToInt32(this.SetCommand("ServiceStatus").ReturnValues[0].Data);
		}

		public string fs_serviceStatusText()
		{
			return (this.SetCommand("ServiceStatusText").ReturnValues[0]).ToString();
		}

        /// <summary>
        /// return maximum string length on this system
        /// </summary>
        /// <returns>maximum string length</returns>
        public uint fs_maxdatalen()
		{
            // The device limit is capped by the channel buffer less a margin: 200 bytes off the
            // gross size for ACom, otherwise 150 off ServiceBufferSize. E.g. gross size 1024 caps
            // the value at 824.
            uint val = Convert.ToUInt32(this.SetCommand("maxDataLen").ReturnValues[0].Data);
			int height = 0;
			if( com is ACom )
				height = (com as ACom).ServiceBufferGrossSize - 200;
			else
				height = com.ServiceBufferSize - 150;

			if (height < val)
				val = Convert.ToUInt32(height);

			return val;
		}

		/// <summary>
		/// return maximum data length in a transfer block 
		/// </summary>
		public int MaxServiceBlockSize
		{
			get
			{
				// Queried once and cached until the system goes from offline to online.
				if (maxServiceBlockSize < 0)
					maxServiceBlockSize = Convert.ToInt32(this.fs_maxdatalen());

				return maxServiceBlockSize;
			}
		}

		[XmlIgnore]
		public override bool Online
		{
			get
			{
				return base.Online;
			}
			set
			{
				// Setting the same value again does nothing, so repeated true keeps the cached
				// block size.
				if (value == this.Online)
					return;

				if (this.Online == false && value == true)
                {
                    // Forces a new query on the next use, since the connection may have changed
                    // while offline.
                    maxServiceBlockSize = -1;
                }

				base.Online = value;
			}
		}

        /// <summary>
        /// Open a file on target file system
        /// </summary>
        /// <param name="mode">Access mode (open|create|createNew|read|write)</param>
        /// <param name="file">pathname of file</param>
        /// <param name="timeStamp">date and time as "month.day.year hour:minute:second" </param>
        public void fs_open(string mode, string file, DateTime timeStamp)
		{
			BService.Instance.MessageCollection.AddLog(String.Format("Opening file \"{0}\" in mode \"{1}\"", file, mode), this.WorkingDir, this.RootPath);
            // Extended timeout: opening may take longer than the basic 5 s.
            this.SetCommand("open", mode, file, FsConvertDateTimeToDeviceString(timeStamp), xs2FS_System.FTP_TimeoutSec_Extended);
		}

        /// <summary>
        /// Append to or open a file on target file system
        /// </summary>
        /// <param name="file">Full path name of file</param>
        /// <param name="timeStamp">time stamp (date) as UTC string</param>
        public void fs_append(string file, DateTime timeStamp)
        {
            this.SetCommand("append", file, FsConvertDateTimeToDeviceString(timeStamp), xs2FS_System.FTP_TimeoutSec_Extended);
        }

		/// <summary>
		/// Schließen der aktuellen Datei
		/// </summary>
		public void fs_close()
		{
			BService.Instance.MessageCollection.AddLog("Closing file", this.WorkingDir, this.RootPath);
            this.SetCommand("close", FTP_TimeoutSec_Extended);
		}

        /// <summary>
        /// Read data from open data file
        /// </summary>
        /// <param name="array">data field</param>
        /// <param name="position">start position in file</param>
        /// <param name="length">number of bytes to send</param>
        /// <returns>the next availible position in file</returns>
        public int fs_Read(out byte[] array, int position, int length)
        {
            // The device may return another position than requested; callers must continue from
            // the returned value, not from position + length.
            xs2FsAnswer answer = this.SetCommand(
                new xs2FsCommand("Read", new xsFsArgument(position), new xsFsArgument(length)), FTP_TimeoutSec_Extended);

            position = Convert.ToInt32(answer.ReturnValues[0].Data);
            int dataLen = Convert.ToInt32(answer.ReturnValues[1].Data);

            // hole Daten
            array = answer.ReturnValues[2].Data as byte[];

            // Check of data length
            if (array.Length != dataLen)
                throw new Exception(string.Format("Mismatch of real data length ({0} and lenght entry ({1}) in \"read\"-command reply", array.Length, dataLen));

            // return current position, value may be modified by file system service!!!
            return position;
        }

		/// <summary>
		/// read a string from a file
		/// </summary>
		/// <param name="str">result string</param>
		/// <param name="position">start position</param>
		/// <returns>current position after last reading</returns>
		public int fs_ReadString(out string str, int position)
		{
			xs2FsAnswer answer = this.SetCommand(
				new xs2FsCommand("ReadString", new xsFsArgument(position)), FTP_TimeoutSec_Extended);

			position = Convert.ToInt32(answer.ReturnValues[0].Data);

			// hole Daten
			if (answer.ReturnValues[1].DataType == xsFsArgument.DataFormat.String)
				str = answer.ReturnValues[1].Data as string;
			else
				throw new Exception("Unmatching delivered data type in argument 1, string expected");

			// return current position, value may be modified by file system service!!!
			return position;
        }

		/// <summary>
		/// Write a string to data file
		/// </summary>
		/// <param name="position">new position in file</param>
		/// <param name="str">new string</param>
		public void fs_WriteString(ref int position, string str)
		{
			position = Convert.ToInt32(this.SetCommand(
				new xs2FsCommand("Write",
				new xsFsArgument(position),
				new xsFsArgument(str)), FTP_TimeoutSec_Extended).ReturnValues[0].Data);
		}

		/// <summary>
		/// Schreiben von Daten in die aktuelle Datei
		/// </summary>
		/// <param name="position">Position als Offset. Hat sich Position geaendert, wird mit der Position der vorhergehenden Daten geschrieben</param>
		/// <param name="data">zu schreibende Daten</param>
		/// <returns></returns>
		public bool fs_Write(ref int position, byte[] data)
		{
			// throwIfError is false, so SetCommand returns the first answer: a Busy reply is not
			// retried and ends in the exception below.
			xs2FsAnswer answer = SetCommand(new xs2FsCommand("Write",
				new xsFsArgument(position),
				new xsFsArgument(data)), false, FTP_TimeoutSec_Extended);

			// The device already holds this data; position is left unchanged.
			if (answer.Status == xs2FsAnswer.ErrorStatus.FileAlreadyUpToDate)
				return false;

			if (answer.Status != 0)
			{
				throw new Exception(
					string.Format("Error while write access to target file system ({0}): {1}!",
					answer.Status.ToString(),
					answer.ErrorText)); 
			}

			// Rueckgabewert = auszuwertende konstante Werte + die naechste fehlende Dateiposition
			position = Convert.ToInt32(answer.ReturnValues[0].Data);
			return true;
		}


        /// <summary>
        /// Change current directory
        /// </summary>
        /// <param name="dir">path of new directory</param>
        public void fs_cd(string dir)
        {
            this.SetCommand("cd", dir);
        }


        /// <summary>
        /// Synchronize date and time with current host time
        /// </summary>
        public void fs_setTime()
        {
            fs_setTime(DateTime.Now);
        }

		/// <summary>
		/// Set date and time
		/// </summary>
		public void fs_setTime(DateTime date)
		{
			// Same format as FsConvertDateTimeToDeviceString: month first and no zero padding,
			// e.g. 14:05:09 is sent as 14:5:9.
			this.SetCommand("setTime", String.Format("{0}.{1}.{2} {3}:{4}:{5}", date.Month, date.Day, date.Year, date.Hour, date.Minute, date.Second));
		}


        /// <summary>
        /// Delete a file on device
        /// </summary>
        /// <param name="file">path and name of file to be deleted</param>
        public void fs_delfile(string file)
        {
            this.SetCommand("delFile", file, FTP_TimeoutSec_Extended);
        }

        /// <summary>
        /// Delete a directory including all subdirectories and files
        /// </summary>
        /// <param name="directory">Full path of directory</param>
        public void fs_delDir(string directory)
        {
            this.SetCommand("delDir", directory, FTP_TimeoutSec_Extended);
        }


        /// <summary>
        /// get list of entrys in given directory on device
        /// </summary>
        /// <returns></returns>
        public string[] fs_dir()
        {
            List<string> dirResult = new List<string>();
            // The first batch comes with "dir"; further batches are fetched with "DirMore" until a
            // reply holds no values.
            xs2FsAnswer answer = this.SetCommand("dir");

            while (answer.ReturnValues.Length != 0)
            {
                for (int i = 0; i < answer.ReturnValues.Length; i++)
                {
                    dirResult.Add(answer.ReturnValues[i].Data as string);
                }
                answer = this.SetCommand("DirMore");
            }
            return dirResult.ToArray();
        }

		/// <summary>
		/// Make a new directory with predefined time stamp
		/// </summary>
		/// <param name="directory">Full path name of new directory</param>
		/// <param name="timeStamp">Time stamp to be set</param>
		public void fs_mkdir(string directory, DateTime timeStamp)
		{
            this.SetCommand("mkDir", directory, FsConvertDateTimeToDeviceString(timeStamp));
        }


        /// <summary>
		/// Get current directory (present working directory)
        /// </summary>
        /// <returns>path of present directory</returns>
        public string fs_pwd()
        {
			xs2FsAnswer answer = this.SetCommand("pwd");

            // An empty reply yields "", which UpdatePathCache treats as root.
            if (answer.ReturnValues.Length != 0)
                return answer.ReturnValues[0].ToString();
            else
                return "";
        }


        /// <summary>
        /// Rename or move a file or a directory with all subdirectories
        /// </summary>
        /// <param name="from">original full path</param>
        /// <param name="to">new full path</param>
        public void fs_rename(string from, string to)
        {
            this.SetCommand("rename", from, to);
        }


		/// <summary>
		/// read entrys status on device
		/// </summary>
		/// <param name="entry">full path of the entry</param>
		/// <returns>status entry length, creation date, creator and permission state</returns>
		public xsFsBasicEntryStatus fs_status(string entry)
		{
			try
			{
				xs2FsAnswer answer = this.SetCommand("status", entry);

				// check correct amount of arguments
				if (answer.ReturnValues.Length < (int)StatusEntrys.Count)
                    throw new Exception(String.Format("To few status information of node \"{0}\", {1} expected by only {2} delevired!",
						entry, (int)StatusEntrys.Count, answer.ReturnValues.Length));

				// argument 0: file length
				uint len = Convert.ToUInt32(answer.ReturnValues[(int)StatusEntrys.len].Data);

				// argument 1: start date
				string date = (answer.ReturnValues[(int)StatusEntrys.date]).ToString();

				string creatorStr = "";
				if (StatusEntrys.creator >= 0)
					creatorStr = (answer.ReturnValues[(int)StatusEntrys.creator]).ToString();

				// argument 3: Access state
				uint accessState = Convert.ToUInt32(answer.ReturnValues[(int)StatusEntrys.attrib].Data as string, 16);

				// success
				return new xsFsBasicEntryStatus(
					FsConvertDeviceStringToDateTime(date), creatorStr, accessState, len);
			}
			catch (Exception e)
			{
				// The wrapped exception only supplies the logged message; throw rethrows the
				// original one.
				e = new Exception(String.Format("Error while determining status of entry \"{0}\"", entry), e);
				BService.Instance.MessageCollection.AddWarning(e.Message, "fs_status", this);
				throw;
			}
		}

		/// <summary>
		/// start file on system
		/// </summary>
		/// <param name="file">file to be executed</param>
		public void fs_execute(string file)
		{
			this.SetCommand("Execute", file);
		}


        /// <summary>
        /// read size of free memory in file system
        /// </summary>
        /// <returns>file system length in byte</returns>
        public UInt64 fs_freeSpace()
        {
            return Convert.ToUInt64(this.SetCommand("FreeSpace").ReturnValues[0].Data);
        }


        /// <summary>
        /// read size of Space in file system used by files
        /// </summary>
        /// <returns>file system used length in byte</returns>
        public UInt64 fs_usedSpace()
        {
            return Convert.ToUInt64(this.SetCommand("UsedSpace").ReturnValues[0].Data);
        }

        #endregion


        #region Accessing   ======================================================

		/// <summary>
		/// Cached device working directory as components, e.g. "\a\b" is { "a", "b" }; empty means
		/// root or unknown.
		/// </summary>
		private string[] oldPath = new string[] { };

		public void ClearPathCache()
		{
			oldPath = new string[] { };
		}
		/// <summary>
		/// verbose working path
		/// </summary>
		public string WorkingDir
		{
			get
			{
				// usage: see "open" command

				string work = "";
				try
				{
					// Root yields "", not "\"; a request for "\" therefore never matches here, so
					// ChangeDir always sends cd for it.
					for (int i = 0; i < this.oldPath.Length; i++)
					{
						work += "\\";
						work += this.oldPath[i];
					}

					return work; 
				}
				catch (Exception e)
				{
					BService.Instance.MessageCollection.AddWarning("Error while determination of working directory", e.Message, this);
				}
				return "";
			}
		}

		/// <summary>
		/// read the name of the current target file system device directory
		/// </summary>
		public void UpdatePathCache()
		{
			string pwd = this.fs_pwd();
			// Empty entries are removed, so "\" and "" both give an empty array.
			this.oldPath = pwd.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Change to a path in another target file system
		/// </summary>
		/// <param name="fullPath"></param>
		public void ChangeDir(string fullPath)
		{
			// Two steps are done for fast and robust operation. Targed file system has to be in correct directory for file system opartaions
			// First step: compare path with cached path name --> increment dir by dir if names match till ther is a difference
			// second step: (if first step failed) --> switch to root and build up new path
			bool anyError;
			// The loop condition gives at most 4 passes; each failed pass resets the device to
			// root and re-reads the cache first.
			int wd = 3;
			Exception e = null;

			do
			{
				anyError = false;

				// if it is the current work directory, there is nothig to do here
				string slashedRefPath = fullPath;
				if (!slashedRefPath.StartsWith("\\"))
					slashedRefPath = "\\" + slashedRefPath;

				// This early check ignores case; the component comparison below does not.
				if (slashedRefPath.ToLower().Equals(this.WorkingDir.ToLower()))
					return;

				// create array of subdirectories
				string[] subDirs = fullPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
				int i = 0;

				// is not a special case ("\")
				bool unvalidCachePath = false;
				if (fullPath != @"\")
				{
					// find first non matching path
					try
					{
						// Finds the first component differing from the cache; if all match, the
						// target is an ancestor of the cached path.
						for (i = 0; i < subDirs.Length; i++)
						{
							if (i >= oldPath.Length)
							{
								unvalidCachePath = true;
								break;
							}
							if (subDirs[i] != oldPath[i])
							{
								unvalidCachePath = true;
								break;
							}
						}
					}
					catch (Exception ex)
					{
						e = ex;
						this.fs_cd(@"\");
						this.UpdatePathCache();

						// retry change dir
						anyError = true;
						continue;
                    }

					// go up 1 step with stepback in common part
					try
					{
						if (!unvalidCachePath)
						{
							// Only steps up, e.g. from cache a\b\c to target a\b is one "..".
							for (int count = oldPath.Length - subDirs.Length; count > 0; count--)
								this.fs_cd("..");

							oldPath = subDirs;
							return;
						}
					}
					catch (Exception ex)
					{
						e = ex;
						this.fs_cd(@"\");
						this.UpdatePathCache();

						// retry change dir
						anyError = true;
						continue;
                    }
				}
				else
				{
					// Root: i stays 0, so the step below sends cd "\" and no subdirectory.
					i = 0;
					oldPath = subDirs;


					// this code may also be done for "\"!!!
				}

				try
				{
					if (i == 0)
					{
						this.fs_cd(@"\");
					}
					else
					{
						// Climbs back to the common part, then descends. E.g. cache a\b\c, target
						// a\x: i = 1, two "..", then cd x.
						for (int count = oldPath.Length - i; count > 0; count--)
							this.fs_cd("..");
					}

					while (i < subDirs.Length)
						this.fs_cd(subDirs[i++]);

					// The cache is updated only after every step has succeeded.
					oldPath = subDirs;
				}
				catch (Exception ex)
				{
					e = ex;
					// Recovery puts the device in a known state; if this cd itself throws, it
					// leaves the loop directly. continue still evaluates the loop condition.
					this.fs_cd(@"\");
					this.UpdatePathCache();

					// retry change dir
					anyError = true;
					continue;
				}

				// normal operation
				return;

			} while (--wd >= 0 && anyError);

			// Reached only after all passes failed; the last cause is reported.
			if(e != null)
				throw new Exception(string.Format("Directory step to \"{0}\" failed. Cause: {1}", fullPath, e.Message));
		}

		/// <summary>
		/// Update all node in FS tree
		/// </summary>
		public override void FsUpdate(IProgressView progress = null)
		{
			this.DetectVolumes();

			// A failing volume is reported and the remaining volumes are still updated.
			foreach (xs2FS_Volume volume in this.Volumes)
			{
				try
				{
					volume.FsUpdate();
				}
				catch (Exception e)
				{
					BService.Instance.ShowException(e, this);
				}
			}
		}

		public override void DetectVolumes()
		{
			this.Clear();

			// switch to root directory
			this.ChangeDir(@"\");

			// Every entry in the device root is taken as a volume.
			string[] entrys = this.fs_dir();
			
			foreach (string entryPath in entrys)
			{
				xs2FS_Volume volume = new xs2FS_Volume(entryPath);
				this.Add(volume);
				volume.Online = this.Online;
			}
		}

		/// <summary>
		/// All Volumes have to be child objects of this object
		/// </summary>
		[XmlIgnore]
		public override IFS_Volume[] Volumes
		{
			get
			{
				List<IFS_Volume> volumes = new List<IFS_Volume>();

				foreach (IDmObject child in this.Childs)
				{
					if (child is IFS_Volume)
						volumes.Add(child as IFS_Volume);
				}

				return volumes.ToArray();
			}
		}

        /// <summary>
        /// set date and time of current host system to service module
        /// </summary>
        public override void SynchronizeDateTime()
        {
            this.SetCommand("setTime", this.FsConvertDateTimeToDeviceString(DateTime.Now));
        }

		/// <summary>
		/// switch to root directory
		/// </summary>
		public virtual void SetWorkingFolder()
		{
			this.ChangeDir(@"\");
		}

        /// <summary>
        /// get time from system
        /// </summary>
        public override DateTime SystemTime
        {
            get
            {
                return FsConvertDeviceStringToDateTime((this.SetCommand("getTime").ReturnValues[0]).ToString());
            }
        }

        /// <summary>
        /// get status string from file system element
        /// </summary>
        public override string Status
        {
            get
            {
				// service() static-Argumente werden derzeit nicht im Device abgespeichert => Es ist also auf jeden Fall der Service zu holen, sonst koennen kein Argumente uebergeben werden
				xs2FsAnswer answer = this.SetCommand("ServiceStatusText");

                if (answer.ReturnValues.Length == 1)
                	return answer.ReturnValues[0].ToString();
                else
                	return "";
            }
        }

        /// <summary>
        /// Check login state on data base systems
        /// </summary>
        public override bool IsLogged
        {
            get
            {
                // service() static-Argumente werden derzeit nicht im Device abgespeichert => Es ist also auf jeden Fall der Service zu holen, sonst koennen kein Argumente uebergeben werden

                try
                {
					xs2FsAnswer answer = this.SetCommand("ServiceStatus");

					// Logged in means a single s32 value of at least 2; any other reply or error
					// gives false.
					if (answer.ReturnValues.Length == 1 && answer.ReturnValues[0].DataType == xsFsArgument.DataFormat.Int32)
						return (Convert.ToInt32(answer.ReturnValues[0].Data) >= 2);
                }
                catch
                {
                }
				return false;
			}
		}


		#region Conversion   =====================================================

		/// <summary>
		/// Convert DateTime by special format for file system commands
		/// </summary>
		/// <param name="date">date and time</param>
		/// <returns>date and time as string</returns>
		public string FsConvertDateTimeToDeviceString(DateTime date)
		{
			// Month first, no zero padding; FsConvertDeviceStringToDateTime reads this layout
			// back.
			return String.Format("{0}.{1}.{2} {3}:{4}:{5}", date.Month, date.Day, date.Year, date.Hour, date.Minute, date.Second);
		}

		/// <summary>
		/// Convert date and time string to DateTime
		/// </summary>
		/// <param name="timeString">time and date string in format </param>
		/// <returns></returns>
		public DateTime FsConvertDeviceStringToDateTime(string timeString)
		{
			// Splitting on space, dot and colon must give 6 fields, else MinValue is returned.
			// Non-numeric fields throw in int.Parse, out-of-range values in the DateTime
			// constructor.
			string[] timeArray = timeString.Split(new char[] { ' ', '.', ':' });

			if (timeArray.Length != 6)
				return DateTime.MinValue;

			return new DateTime(
				int.Parse(timeArray[2]),
				int.Parse(timeArray[0]),
				int.Parse(timeArray[1]),
				int.Parse(timeArray[3]),
				int.Parse(timeArray[4]),
				int.Parse(timeArray[5]),
				DateTimeKind.Local);
		}

		#endregion Conversion

		#endregion Accessing

		#region Communication   ==================================================

		/// <summary>
		/// start xs2FS_System
		/// </summary>
		private void Init()
		{
			this.ClearPathCache();
		}

		public xs2FsAnswer SetCommand(string cmd)
		{
			return this.SetCommand(new xs2FsCommand(cmd), true);
		}

		public xs2FsAnswer SetCommand(string cmd, TimeSpan timeOut)
		{
			return this.SetCommand(new xs2FsCommand(cmd), true, timeOut);
		}

		public xs2FsAnswer SetCommand(string cmd, string arg)
		{
			return this.SetCommand(new xs2FsCommand(cmd, arg), true);
		}

		public xs2FsAnswer SetCommand(string cmd, string arg, TimeSpan timeOut)
		{
			return this.SetCommand(new xs2FsCommand(cmd, arg), true, timeOut);
		}

		public xs2FsAnswer SetCommand(string cmd, string arg, string arg1)
		{
			return this.SetCommand(new xs2FsCommand(cmd, arg, arg1), true);
		}

		public xs2FsAnswer SetCommand(string cmd, string arg, string arg1, TimeSpan timeOut)
		{
			return this.SetCommand(new xs2FsCommand(cmd, arg, arg1), true, timeOut);
		}

		public xs2FsAnswer SetCommand(string cmd, string arg, string arg1, string arg2)
		{
			return this.SetCommand(new xs2FsCommand(cmd, new string[] { arg, arg1, arg2 }), true);
		}

		public xs2FsAnswer SetCommand(string cmd, string arg, string arg1, string arg2, TimeSpan timeOut)
		{
			return this.SetCommand(new xs2FsCommand(cmd, new string[] { arg, arg1, arg2 }), true, timeOut);
		}

		public xs2FsAnswer SetCommand(xs2FsCommand cmd)
		{
			return this.SetCommand(cmd, true);
		}

		public xs2FsAnswer SetCommand(xs2FsCommand cmd, TimeSpan timeOut)
		{
			return this.SetCommand(cmd, true, timeOut);
		}

		public xs2FsAnswer SetCommand(xs2FsCommand cmd, bool throwIfError)
		{
			return SetCommand(cmd, throwIfError, this.SearchBackward(typeof(ICom)) as x2Channel);
		}

		public xs2FsAnswer SetCommand(xs2FsCommand cmd, bool throwIfError, TimeSpan timeOut)
		{
			return SetCommand(cmd, throwIfError, this.SearchBackward(typeof(ICom)) as x2Channel, timeOut);
		}

		public static xs2FsAnswer SetCommand(xs2FsCommand cmd, bool throwIfError, x2Channel com)
		{
			return xs2FS_System.SetCommand(cmd, throwIfError, com, FTP_TimeoutSec_Basic);
		}

		public static xs2FsAnswer SetCommand(xs2FsCommand cmd, bool throwIfError, x2Channel com, TimeSpan timeOut)
		{
			int count = 0;
			xs2FsAnswer answer;

			// build up command name for error output
			string cmdName = cmd.Command;

			// The full command text is built for events and error messages.
			foreach (xsFsArgument arg in cmd.Arguments)
				cmdName += " " + arg.ToString();

			try
			{
				do
				{
					answer = null;
					try
					{
						// set temporary timeOut for ParaSet communication
						xs2FS_System.SetCommandTimeOut(com, timeOut);

						// do command
						answer = new xs2FsAnswer(com.ProcessService(AServiceCom.ServiceId.FileSystem, cmd.Stream, timeOut, OnlineAccessPriority.Normal));
					}
					finally
					{
						// reset temporary ParaSet timeOut
						xs2FS_System.ResetCommandTimeOut(com);

						// fire eventt after successfull command (if Events are send !)
						if (AFS_System.IsEvent_AfterFileSystemCommandDone && answer != null)
						{
							string eventAnswer = "";
							if (answer.Status == xs2FsAnswer.ErrorStatus.NoError)
							{
								foreach (xsFsArgument arg in answer.ReturnValues)
									eventAnswer += " " + arg.ToString();
							}
							else
								eventAnswer += answer.ErrorText;

							AFS_System.Fire_AfterFileSystemCommandDone(cmdName, eventAnswer);
						}
					}

					// Without throwIfError the first answer is returned as is: no Busy retry, no
					// status check.
					if (!throwIfError)
						return answer;

					// retry wenn System beschaeftigt (Busy)
					if (answer.Status != xs2FsAnswer.ErrorStatus.Busy)
						break;

					// operation failed at last instance
					if (count++ >= commandRetryCount)
						break;

					// wait 1 s and Repeat
					BService.Instance.MessageCollection.AddWarning(
						String.Format("File system busy, {0}. command retry", count), cmdName, com);

					BService.Instance.Sleep(commandRetryWaitTimeSec * 1000);

				} while (true);

				// rufe Exception mit Fehlerbeschreibung vom Zielsystem
				if (answer.Status != xs2FsAnswer.ErrorStatus.NoError)
				{
					String argsStr = "";
					foreach (xsFsArgument arg in cmd.Arguments)
						argsStr += arg.Data.ToString() + " ";

					Exception ex = new
						Exception(String.Format("Target system notifies file system error ({0}): {1}!\nLast command was: \"{2}\"",
						answer.Status.ToString(),
						answer.ErrorText,
						cmd.Command + " " + argsStr));
					BService.Instance.MessageCollection.AddWarning(ex);
					// Caught by the handler below and wrapped in belsaBexException like a transport
					// failure.
					throw ex;
				}

				return answer;
			}
			catch (Exception ex)
			{
				string cmdDescr = "???";
				try
				{
					// build up a command description string
					if (cmdName.Length > 128)
					{
						cmdDescr = cmdName.Substring(0, 128);
						cmdDescr += " ...";
					}
					else
					{
						cmdDescr = cmdName;
					}

					// cd failures are only warnings because ChangeDir recovers and retries them.
					if (cmd.Command.Equals("cd"))
						BService.Instance.MessageCollection.AddWarning(ex.Message, String.Format("Last file system command: \"{0}\"", cmdDescr), com);
					else
						BService.Instance.MessageCollection.AddError(ex.Message, String.Format("Last file system command: \"{0}\"", cmdDescr), com);
				}
				catch { }

				throw new belsaBexException(
					baseChannel.UpgradeExceptionClass(ex, ExceptionClassification.GeneralError),
					xs2FS_System.Errors.LastCommandFailed,
					ex.Message + string.Format("{0}last command: \"{1}\"", Environment.NewLine, cmdDescr), ex);
			}
		}

		private static void SetCommandTimeOut(ACom com, TimeSpan to)
		{
			((baseChannel)com).Max_ParaAccess_TimeOut = Convert.ToInt32(to.TotalMilliseconds);
		}

		private static void ResetCommandTimeOut(ACom com)
		{
			// Always 3000 ms, not the value in effect before SetCommandTimeOut.
			((baseChannel)com).Max_ParaAccess_TimeOut = 3000;
		}

		#endregion Communication

	}
}
